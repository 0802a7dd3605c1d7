// Data types that the proxy files use and no shipped file declares, in the style of the
// generated types beside them: the base classes and XML names the WSDL gives them, and only
// the members that the program and the GP web-service stand-in set or read.
namespace JalraBex.IntegrationApp.DynamicsGPService {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class AXCompanyKey : OrganizationKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class AddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class AgingAmounts {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BackOfficeRole {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BackOfficeRoleAssignment {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BackOfficeRoleAssignmentKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BackOfficeRoleKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Bank {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BankAccountKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BankCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BankKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseChangedSalesDocumentKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerAddressChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InternetAddressKeyChangedCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippingMethodChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleDetailChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UofMScheduleChangedKeyCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BaseChangedKeyCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BaseChangedSalesDocument : Key {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesInvoiceChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrderChangedKeyCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BaseChangedSalesDocumentKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Batch {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BatchCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BatchKey : ReferenceKey {
        /// <summary>
        /// Holds the batch id exactly as the caller sets it. Nothing here trims it, checks its
        /// length or rejects null, so XmlSerializer writes whatever string was assigned.
        /// </summary>
        private string idField;
        /// <summary>
        /// XmlSerializer writes this as an element named Id inside the BatchKey element. A null
        /// value leaves the element out, while an empty string writes an empty element, so those
        /// two cases look different on the wire.
        /// </summary>
        public string Id {
            get {
                // Returns the stored string as it is, with no fallback. A key whose Id was never
                // set reads back as null.
                return this.idField;
            }
            set {
                // Accepts any string, including null or text with surrounding spaces, and replaces
                // the previous value without keeping it.
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class BehaviorKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class BehaviorOptionKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BetweenRestrictionOfNullableOfDateTime : ListRestrictionOfNullableOfDateTime {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BetweenRestrictionOfNullableOfInt32 : ListRestrictionOfNullableOfInt32 {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BetweenRestrictionOfNullableOfServiceCallType : ListRestrictionOfNullableOfServiceCallType {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerReceivablesSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicsOnlineConfiguration))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesCommission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesProcessHold))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTrackingNumber))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetail))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxSchedule))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleDetail))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BusinessObject {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BusinessObjectSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BusinessObjectSummaryCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BusinessObjectUserAssignment {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class BuyerKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CashReceipt {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CashReceiptCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CashReceiptSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedBusinessObjectKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedCurrencyKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedCustomerAddressKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedCustomerKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedInternetAddressKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedItemKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedPriceLevelKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedPricingKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedSalesInvoiceKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedSalesOrderKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedSalespersonKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedShippingMethodKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedTaxDetailKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedTaxScheduleDetailKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ChangedUofMScheduleKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CommentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Company {
        /// <summary>
        /// The company's key is held by reference. The same CompanyKey instance can sit in a
        /// Company and in a Context at once, and a change made through one shows in the other.
        /// </summary>
        private CompanyKey keyField;
        /// <summary>
        /// Typed CompanyKey rather than OrganizationKey, so only a CompanyKey can be assigned here
        /// and the serializer writes no xsi:type for it. A null key leaves the Key element out.
        /// </summary>
        public CompanyKey Key {
            get {
                // Hands back the stored key object itself, not a copy. Reading Key and then
                // setting its Id changes this company's key.
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// The company name as a plain string. Nothing here checks it against the key or limits its
        /// length.
        /// </summary>
        private string nameField;
        /// <summary>
        /// Serialized as an element named Name. A null name is left out, and an empty string writes
        /// an empty element.
        /// </summary>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                // Replaces the name outright. There is no change notification, so anything that
                // copied the old name keeps the old text.
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CompanyAddress {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CompanyAddressCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CompanyAddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CompanyCriteria : Criteria {
        /// <summary>
        /// The only filter this criteria type carries. It is a LikeRestrictionOfString whose Like
        /// text holds the pattern. Leaving it null writes a CompanyCriteria element with no Name
        /// child, so the request carries no name filter.
        /// </summary>
        private LikeRestrictionOfString nameField;
        /// <summary>
        /// CompanyCriteria derives from Criteria and is named in Criteria's XmlInclude list. An
        /// instance can therefore go where a Criteria is expected and is written with an xsi:type
        /// naming CompanyCriteria.
        /// </summary>
        public LikeRestrictionOfString Name {
            get {
                // Returns the restriction object itself, so setting Like on the returned object
                // changes this criteria's filter.
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class CompanyKey : OrganizationKey {
        /// <summary>
        /// An int, so an unset key holds 0 and is still written as an Id element with the value 0.
        /// In the XML, a key that was never set and a key set to 0 cannot be told apart.
        /// </summary>
        private int idField;
        /// <summary>
        /// Id is a value-type property with no XmlIgnore'd Specified companion, unlike the GLEntry
        /// fields in the Dynamics 365 proxy. The serializer therefore always emits it.
        /// </summary>
        public int Id {
            get {
                // Returns the stored number. There is no lookup here that would confirm a company
                // with this id exists.
                return this.idField;
            }
            set {
                // Stores any int, including 0 and negative values, because there is no range
                // check.
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class Context {
        /// <summary>
        /// Declared as the base OrganizationKey so it can hold a CompanyKey, an AXCompanyKey or a
        /// NAVCompanyKey. OrganizationKey's XmlInclude attributes name exactly these three, which
        /// lets the serializer write the one stored with an xsi:type attribute instead of failing
        /// on an unknown derived type.
        /// </summary>
        private OrganizationKey organizationKeyField;
        /// <summary>
        /// Example: setting this to new CompanyKey { Id = 2 } serializes as an OrganizationKey
        /// element typed CompanyKey with an Id child of 2. A type derived from OrganizationKey but
        /// missing from those attributes makes serialization throw InvalidOperationException.
        /// </summary>
        public OrganizationKey OrganizationKey {
            get {
                // Returns whichever derived key was stored. A caller that needs the company number
                // must cast to CompanyKey, and a direct cast throws InvalidCastException when one
                // of the other two key types is held.
                return this.organizationKeyField;
            }
            set {
                // Accepts any OrganizationKey subtype, or null. With null, the Context element
                // carries no OrganizationKey child at all.
                this.organizationKeyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CorporateAccount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CorporateAccountMemberKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CostCategoryKey : ReferenceKey {
        /// <summary>
        /// Holds the cost category id as a string. PurchaseReceiptLine refers to this key type
        /// through its CostCategoryKey property.
        /// </summary>
        private string idField;
        /// <summary>
        /// The element is named Id, as in the other key types here. Only the enclosing element and
        /// its type tell the ids apart.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                // Stores the string unchanged. Nothing here checks that a cost category with this
                // id exists.
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CountryRegionCode {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CountryRegionCodeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CountryRegionCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CreditLimit {
    }
    // These XmlInclude attributes register every criteria type derived directly or indirectly from
    // Criteria. An instance of any of them can then travel in a slot typed Criteria and be
    // written, and read back, as its own type through xsi:type. A new derived criteria used that
    // way needs its own entry in this list, or serialization throws InvalidOperationException.
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseChangedKeyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessObjectSummaryCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CashReceiptCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyAddressCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryRegionCodeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyAccessCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyPostingAccountCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomerReceivablesSummaryCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicsOnlineConfigurationCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EmployeeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FeeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountFormatCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLTransactionCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoriedItemCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryAdjustmentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryTransferCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventoryVarianceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemClassCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemCurrencyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemVendorCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemWarehouseCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MulticurrencySetupCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesCreditMemoCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesDocumentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesFinanceChargeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesInvoiceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesMiscellaneousChargeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesReturnCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentCardTypeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentTermsCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceLevelCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBudgetCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectChangeOrderCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectContractCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectEmployeeExpenseCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectMiscellaneousLogCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectTimesheetCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseInvoiceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseOrderCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PurchaseReceiptCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesCreditMemoCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDebitMemoCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDocumentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesFinanceChargeCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesInvoiceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesReturnCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesServiceRepairCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesWarrantyCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesBackorderCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesFulfillmentOrderCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesInvoiceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesOrderCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesProcessHoldSetupCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesQuoteCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesReturnCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesTerritoryCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonCommissionsCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalespersonCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDocumentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceEquipmentCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShippingMethodCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxScheduleDetailCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UofMScheduleCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VendorCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(WarehouseCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Currency {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyAccess {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyAccessCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyAccessKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyPostingAccount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyPostingAccountCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CurrencyPostingAccountKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Customer {
        /// <summary>
        /// The customer's key, stored by reference. When unset it stays null and the Key element is
        /// omitted.
        /// </summary>
        private CustomerKey keyField;
        /// <summary>
        /// Uses the same CustomerKey type as SalesInvoice.CustomerKey, so a key read from a
        /// Customer can be assigned straight to an invoice without copying fields.
        /// </summary>
        public CustomerKey Key {
            get {
                // Returns the stored key instance, not a copy, so changes made to it through a
                // SalesInvoice that shares it show here too.
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// The customer name as a plain string. Nothing here keeps it in step with the key.
        /// </summary>
        private string nameField;
        /// <summary>
        /// Serialized as an element named Name. Null omits it.
        /// </summary>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerAddress {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerAddressChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerAddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerClassKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerCriteria : Criteria {
        /// <summary>
        /// Filters customers by name only, through a like pattern. A null Name writes a
        /// CustomerCriteria element with no name filter in it.
        /// </summary>
        private LikeRestrictionOfString nameField;
        /// <summary>
        /// Because CustomerCriteria is in Criteria's XmlInclude list, it can be passed where a
        /// Criteria is expected and is written with an xsi:type naming it.
        /// </summary>
        public LikeRestrictionOfString Name {
            get {
                return this.nameField;
            }
            set {
                // Replaces the restriction object. Setting it to null removes the filter from the
                // next request built from this criteria.
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerReceivablesSummaryCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class DepartmentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class DistributionTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class DivisionKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class DynamicsOnlineConfigurationCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Employee {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class EmployeeAddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class EmployeeClassKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class EmployeeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class EmployeeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class EmployeeSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Fee {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class FeeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class FeeSummary {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLPostingAccount))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccount {
        /// <summary>
        /// The account's key is a GLAccountNumberKey whose Id string holds the account number.
        /// GLPostingAccountSummary and PayablesDistribution use the same key type, so a key can be
        /// moved between them unchanged.
        /// </summary>
        private GLAccountNumberKey keyField;
        /// <summary>
        /// GLPostingAccount derives from GLAccount and adds no key of its own, so this Key is also
        /// the key of every posting account.
        /// </summary>
        public GLAccountNumberKey Key {
            get {
                // Returns the stored key object. A null result means no account number was set,
                // not an empty one.
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Free-text description of the account. Null omits the element.
        /// </summary>
        private string descriptionField;
        /// <summary>
        /// A GLPostingAccount inherits this property, so a description set through a
        /// GLAccount-typed reference is the one written for the posting account.
        /// </summary>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        /// <summary>
        /// A bool with no Specified companion. An account whose flag was never set reads false and
        /// is written as false, the same as an account marked inactive.
        /// </summary>
        private bool isActiveField;
        /// <summary>
        /// Written as the lowercase text true or false, the forms xs:boolean uses.
        /// </summary>
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                // Stores the flag with no side effects. Changing it does nothing else to the
                // object.
                this.isActiveField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountCategory {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountCategoryKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountCriteria : GLAccountCriteriaBase {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLFixedAllocationAccountCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLPostingAccountCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLUnitAccountCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLVariableAllocationAccountCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountCriteriaBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountCurrencyKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountFormat {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountFormatCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountFormatKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountNumberKey : ReferenceKey {
        /// <summary>
        /// The account number as a string, kept exactly as given. Leading zeros and any separator
        /// characters survive, which they would not if the number were converted to a numeric type.
        /// </summary>
        private string idField;
        /// <summary>
        /// The one member of the key type that GLAccount.Key, GLPostingAccountSummary.Key and
        /// PayablesDistribution.GLAccountKey all use.
        /// </summary>
        public string Id {
            get {
                // Returns the number text unchanged. Comparing two keys means comparing these
                // strings, since the class defines no equality of its own here.
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAccountSummaryBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLAllocationDistributionAccountKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLFixedAllocationAccount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLFixedAllocationAccountCriteria : GLAccountCriteriaBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLFixedAllocationAccountSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLPostingAccount : GLAccount {
        /// <summary>
        /// An enum with two members and no Specified companion, so it is always written. A posting
        /// account created without setting it reports BalanceSheet, the enum's first member and its
        /// default.
        /// </summary>
        private PostingType postingTypeField;
        /// <summary>
        /// Written as the XmlEnum text. For example, ProfitandLoss goes out as "Profit and Loss",
        /// not as the member name or a number.
        /// </summary>
        public PostingType PostingType {
            get {
                return this.postingTypeField;
            }
            set {
                // An int cast to PostingType outside the two declared members can be stored here,
                // but serializing it then throws, because such a value has no XML text.
                this.postingTypeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLPostingAccountCriteria : GLAccountCriteriaBase {
        /// <summary>
        /// Filters posting accounts by account id with a like pattern. This type derives from
        /// GLAccountCriteriaBase, not from Criteria, so it is GLAccountCriteriaBase's XmlInclude
        /// list that lets it travel in a base-typed slot.
        /// </summary>
        private LikeRestrictionOfString gLAccountIdField;
        /// <summary>
        /// The element is named GLAccountId after the property. The lowercase-g field name never
        /// reaches the XML.
        /// </summary>
        public LikeRestrictionOfString GLAccountId {
            get {
                return this.gLAccountIdField;
            }
            set {
                // Replaces the restriction. Null removes the account-id filter, leaving an empty
                // criteria element.
                this.gLAccountIdField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLPostingAccountSummary {
        /// <summary>
        /// The summary repeats Key, Description and PostingType as its own members rather than
        /// deriving from GLAccount. A summary therefore cannot be assigned where a GLAccount is
        /// expected, and values must be copied field by field.
        /// </summary>
        private GLAccountNumberKey keyField;
        /// <summary>
        /// Same GLAccountNumberKey type as GLAccount.Key, so the key instance itself can be handed
        /// from a summary to an account.
        /// </summary>
        public GLAccountNumberKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Description text of the summarized account. Null omits the element.
        /// </summary>
        private string descriptionField;
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        /// <summary>
        /// Behaves like GLPostingAccount.PostingType: unset it reads BalanceSheet, and it is always
        /// written.
        /// </summary>
        private PostingType postingTypeField;
        /// <summary>
        /// Written with the same XmlEnum texts, so a summary and a full posting account show the
        /// same type in the same words.
        /// </summary>
        public PostingType PostingType {
            get {
                return this.postingTypeField;
            }
            set {
                this.postingTypeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLTransaction {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLTransactionCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLTransactionPostedKey : GLTransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLTransactionSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLUnitAccount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLUnitAccountCriteria : GLAccountCriteriaBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLUnitAccountSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLVariableAllocationAccount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLVariableAllocationAccountCriteria : GLAccountCriteriaBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLVariableAllocationAccountSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class GLVariableAllocationBreakdownAccountKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InternetAddressKeyChangedCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoriedItem {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoriedItemCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoriedItemSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryAdjustment {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryAdjustmentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryAdjustmentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryBinKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryLineKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryLotKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventorySerialKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventorySummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryTransfer {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryTransferCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryTransferSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryVariance {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryVarianceCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class InventoryVarianceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Item {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemClass {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemClassCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemClassKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemCurrency {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemCurrencyCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemCurrencyKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemKey : ReferenceKey {
        /// <summary>
        /// The item id as a string. PurchaseReceiptLine.ItemKey and SalesInvoiceLine.ItemKey share
        /// this key type.
        /// </summary>
        private string idField;
        /// <summary>
        /// Serialized as an Id element inside whichever ItemKey element holds it. Null leaves that
        /// Id element out.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                // Stores the id unchanged. Nothing here checks it against an item list.
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemSummaryBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemTaxScheduleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemVendor {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemVendorCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemVendorKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemVendorSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemWarehouse {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemWarehouseBinKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemWarehouseCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemWarehouseKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ItemWarehouseSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class JobTitleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Key1 {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Kit {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class KitComponentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LandedCostGroupKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LanguageKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LikeRestrictionOfNullableOfServiceCallType : BetweenRestrictionOfNullableOfServiceCallType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LikeRestrictionOfString : BetweenRestrictionOfString {
        /// <summary>
        /// Holds the pattern text of the restriction. This type derives from
        /// BetweenRestrictionOfString, so the members it inherits from there are written along with
        /// Like.
        /// </summary>
        private string likeField;
        /// <summary>
        /// Nothing here adds, escapes or removes wildcard characters. The string is sent exactly as
        /// set, so any pattern characters must already be in it.
        /// </summary>
        public string Like {
            get {
                // Returns the pattern as stored. A null result means the restriction carries no
                // Like element.
                return this.likeField;
            }
            set {
                // Example: new VendorCriteria { Name = new LikeRestrictionOfString { Like = p } }
                // sends p unchanged as the Like child of the Name element inside the criteria.
                this.likeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfDateTime))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfDateTime : RestrictionOfNullableOfDateTime {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfFeeType : RestrictionOfNullableOfFeeType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfGLAccountSummaryType : RestrictionOfNullableOfGLAccountSummaryType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfGLTransactionState : RestrictionOfNullableOfGLTransactionState {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfInt32 : RestrictionOfNullableOfInt32 {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfInventoriedItemType : RestrictionOfNullableOfInventoriedItemType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfInventoryTransactionState : RestrictionOfNullableOfInventoryTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfItemType : RestrictionOfNullableOfItemType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfPayablesDocumentType : RestrictionOfNullableOfPayablesDocumentType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfPayablesTransactionState : RestrictionOfNullableOfPayablesTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfProjectTransactionState : RestrictionOfNullableOfProjectTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfPurchaseOrderStatus : RestrictionOfNullableOfPurchaseOrderStatus {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfPurchaseTransactionState : RestrictionOfNullableOfPurchaseTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfReceivablesDocumentType : RestrictionOfNullableOfReceivablesDocumentType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfReceivablesTransactionState : RestrictionOfNullableOfReceivablesTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfReturnMaterialAuthorizationType : RestrictionOfNullableOfReturnMaterialAuthorizationType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfSalesCommissionTransactionState : RestrictionOfNullableOfSalesCommissionTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfSalesDocumentType : RestrictionOfNullableOfSalesDocumentType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfSalesTransactionState : RestrictionOfNullableOfSalesTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfSalespersonCommissionsDocumentType : RestrictionOfNullableOfSalespersonCommissionsDocumentType {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfServiceCallType : RestrictionOfNullableOfServiceCallType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfServiceTransactionState : RestrictionOfNullableOfServiceTransactionState {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfTaxDetailBase : RestrictionOfNullableOfTaxDetailBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ListRestrictionOfNullableOfTaxDetailType : RestrictionOfNullableOfTaxDetailType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LoggedExceptionData {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LoggedExceptionDataSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class LotCategoryKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class MiscellaneousKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class MoneyAmount {
        /// <summary>
        /// The currency code as a plain string. Nothing here checks it or ties it to Value, and
        /// null leaves the Currency element out.
        /// </summary>
        private string currencyField;
        /// <summary>
        /// Each MoneyAmount carries its own currency text, so two amounts on one document can name
        /// different currencies and nothing here objects.
        /// </summary>
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        /// <summary>
        /// A decimal, so an unset amount is 0 and is always written. A MoneyAmount created only to
        /// name a currency still sends an amount of 0.
        /// </summary>
        private decimal valueField;
        /// <summary>
        /// XmlSerializer writes decimals in invariant form with a period as the decimal separator,
        /// whatever the machine's culture. For example, 1234.5 goes out as 1234.5 and never as
        /// 1234,5.
        /// </summary>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                // No rounding happens here. A value with more decimal places than the currency
                // uses is sent as it is.
                this.valueField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class MulticurrencySetup {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class MulticurrencySetupCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class MulticurrencySetupKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class NAVCompanyKey : OrganizationKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class OfficeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AXCompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CompanyKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NAVCompanyKey))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class OrganizationKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ParameterKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesCreditMemo {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesCreditMemoCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesCreditMemoSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesDistribution {
        /// <summary>
        /// The G/L account that this distribution line posts to, given by its number key.
        /// </summary>
        private GLAccountNumberKey gLAccountKeyField;
        /// <summary>
        /// Shares GLAccountNumberKey with GLAccount.Key, so an account's key can be assigned here
        /// directly.
        /// </summary>
        public GLAccountNumberKey GLAccountKey {
            get {
                return this.gLAccountKeyField;
            }
            set {
                this.gLAccountKeyField = value;
            }
        }
        /// <summary>
        /// Debit and credit are two separate MoneyAmount objects rather than one signed amount.
        /// Either can be left null, and its element is then omitted. Nothing here stops both from
        /// being set, or both from being null.
        /// </summary>
        private MoneyAmount debitAmountField;
        /// <summary>
        /// A debit of 0 is still written when the MoneyAmount exists, because MoneyAmount.Value has
        /// no Specified companion.
        /// </summary>
        public MoneyAmount DebitAmount {
            get {
                return this.debitAmountField;
            }
            set {
                this.debitAmountField = value;
            }
        }
        /// <summary>
        /// The credit side, held by reference. Assigning the same MoneyAmount instance to both
        /// DebitAmount and CreditAmount makes both show any later change to it.
        /// </summary>
        private MoneyAmount creditAmountField;
        public MoneyAmount CreditAmount {
            get {
                return this.creditAmountField;
            }
            set {
                this.creditAmountField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesDocumentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesDocumentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesDocumentSummaryBase {
        /// <summary>
        /// The document key. PayablesInvoice declares a Key of the same PayablesDocumentKey type
        /// even though the two classes share no base, so a summary's key instance can be assigned
        /// to an invoice's Key.
        /// </summary>
        private PayablesDocumentKey keyField;
        public PayablesDocumentKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Vendor reference by key. It shares the VendorKey type with Vendor.Key,
        /// VendorSummary.Key, PayablesInvoice.VendorKey and PurchaseReceipt.VendorKey.
        /// </summary>
        private VendorKey vendorKeyField;
        public VendorKey VendorKey {
            get {
                return this.vendorKeyField;
            }
            set {
                this.vendorKeyField = value;
            }
        }
        /// <summary>
        /// The vendor's own document number as a plain string, kept apart from the document key.
        /// </summary>
        private string vendorDocumentNumberField;
        public string VendorDocumentNumber {
            get {
                return this.vendorDocumentNumberField;
            }
            set {
                this.vendorDocumentNumberField = value;
            }
        }
        /// <summary>
        /// A non-nullable DateTime written as xs:dateTime with its time part. If unset it holds
        /// DateTime.MinValue and is written as 0001-01-01T00:00:00.
        /// </summary>
        private System.DateTime dateField;
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesFinanceCharge {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesFinanceChargeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesFinanceChargeSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesInvoice {
        /// <summary>
        /// The invoice's document key. Null omits it from the XML.
        /// </summary>
        private PayablesDocumentKey keyField;
        /// <summary>
        /// The element name is Key, as in the summary classes, so a reader tells the document kind
        /// from the enclosing element rather than from this one.
        /// </summary>
        public PayablesDocumentKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Places the invoice in a batch by batch id. Null omits the element.
        /// </summary>
        private BatchKey batchKeyField;
        /// <summary>
        /// Uses the same BatchKey type as PurchaseReceipt.BatchKey and SalesInvoice.BatchKey, so
        /// one batch key instance can be shared across documents.
        /// </summary>
        public BatchKey BatchKey {
            get {
                return this.batchKeyField;
            }
            set {
                this.batchKeyField = value;
            }
        }
        /// <summary>
        /// The vendor the invoice belongs to, given by key.
        /// </summary>
        private VendorKey vendorKeyField;
        public VendorKey VendorKey {
            get {
                return this.vendorKeyField;
            }
            set {
                this.vendorKeyField = value;
            }
        }
        /// <summary>
        /// The vendor's own document number, a string stored apart from Key. Nothing here keeps the
        /// two in step.
        /// </summary>
        private string vendorDocumentNumberField;
        public string VendorDocumentNumber {
            get {
                return this.vendorDocumentNumberField;
            }
            set {
                this.vendorDocumentNumberField = value;
            }
        }
        /// <summary>
        /// Invoice description text. Null omits it.
        /// </summary>
        private string descriptionField;
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        /// <summary>
        /// Serialized as xs:dateTime, and the offset written depends on the value's Kind.
        /// Unspecified writes no offset, Local writes the machine's offset and Utc writes Z. A
        /// value taken from DateTime.Today has Kind Local.
        /// </summary>
        private System.DateTime dateField;
        /// <summary>
        /// Unlike GLEntry.Posting_Date, this property has no DataType="date" attribute, so the time
        /// of day is written as well.
        /// </summary>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        /// <summary>
        /// The purchases total as a MoneyAmount. Nothing here sums Distributions into it, so it
        /// stays whatever the caller sets.
        /// </summary>
        private MoneyAmount purchasesAmountField;
        public MoneyAmount PurchasesAmount {
            get {
                return this.purchasesAmountField;
            }
            set {
                this.purchasesAmountField = value;
            }
        }
        /// <summary>
        /// An array of distribution lines, written as a Distributions element with one
        /// PayablesDistribution element per entry. Null omits the wrapper, and an empty array
        /// writes an empty wrapper.
        /// </summary>
        private PayablesDistribution[] distributionsField;
        public PayablesDistribution[] Distributions {
            get {
                // Returns the stored array itself. Assigning to an element of the returned array
                // changes this invoice's distributions. Arrays cannot grow, so adding a line means
                // building a new array and setting it here.
                return this.distributionsField;
            }
            set {
                this.distributionsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesInvoiceCriteria : Criteria {
        /// <summary>
        /// Filters invoices by vendor id with a like pattern. This is the only filter member the
        /// type declares.
        /// </summary>
        private LikeRestrictionOfString vendorIdField;
        /// <summary>
        /// PayablesInvoiceCriteria is named in Criteria's XmlInclude list, so it is written with
        /// its own xsi:type when passed as a Criteria.
        /// </summary>
        public LikeRestrictionOfString VendorId {
            get {
                return this.vendorIdField;
            }
            set {
                this.vendorIdField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesInvoiceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesMiscellaneousCharge {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesMiscellaneousChargeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesMiscellaneousChargeSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesReturn {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesReturnCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayablesReturnSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentCardAccountKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentCardType {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentCardTypeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentCardTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentTerms {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentTermsCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PaymentTermsKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PayrollDepartmentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Percent {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PhoneNumber {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PlannerKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class Policy {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class PolicyKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PolicySummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PositionKey : ReferenceKey {
    }
    /// <summary>
    /// A two-member enum used by GLPostingAccount and GLPostingAccountSummary. The numeric values,
    /// BalanceSheet 0 and ProfitandLoss 1, never reach the XML; only the XmlEnum texts do.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum PostingType {
        /// <summary>
        /// Maps the member to the text "Balance Sheet", which cannot be a C# identifier because of
        /// the space. Being first, it is also the value of an unset PostingType.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Balance Sheet")]
        BalanceSheet,
        /// <summary>
        /// Maps to "Profit and Loss". Reading any text other than these two for this type throws
        /// while deserializing.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Profit and Loss")]
        ProfitandLoss,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PriceLevel {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PriceLevelChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PriceLevelCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PriceLevelKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Pricing {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PricingChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PricingCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PricingDetailKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PricingKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PricingSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PrimaryPayCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Profit {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProfitCalculation {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Project {
        /// <summary>
        /// The project's key, a ProjectKey. The same type serves ProjectSummary.Key and
        /// PurchaseReceiptLine.ProjectKey.
        /// </summary>
        private ProjectKey keyField;
        /// <summary>
        /// Returned and stored by reference, like the other key properties in this file.
        /// </summary>
        public ProjectKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// The project name as a plain string. Null omits it.
        /// </summary>
        private string nameField;
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectAccountTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectAmount {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBilledBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBillingCycleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudget {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudgetBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudgetCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudgetKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectBudgetSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrder {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderBudgetKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderFeeKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderFeeLineKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderFeeLineScheduleKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderPayCodeHourlyKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderPayCodeSalaryKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectChangeOrderSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectClassKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContract {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractAccountTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractBillingCycleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectContractSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectCriteria : Criteria {
        /// <summary>
        /// Filter on the project id as a like pattern. It is independent of Name, and each is
        /// omitted when null.
        /// </summary>
        private LikeRestrictionOfString idField;
        /// <summary>
        /// Typed LikeRestrictionOfString even though ProjectKey.Id is a plain string, so a single
        /// exact id is sent as a pattern with no wildcard characters in it.
        /// </summary>
        public LikeRestrictionOfString Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// Filter on the project name as a like pattern. When both Id and Name are set, both
        /// elements are written in the same criteria.
        /// </summary>
        private LikeRestrictionOfString nameField;
        public LikeRestrictionOfString Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectDepartmentKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpense {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseDistributionKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseLineKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseLineTaxKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEmployeeExpenseSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEquipmentItemKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEquipmentKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectEquipmentRateTableKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectFeeItemKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectFeeKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectFeeScheduleKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectHeaderBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectKey : ReferenceKey {
        /// <summary>
        /// The project id as a string, used by Project, ProjectSummary and PurchaseReceiptLine.
        /// </summary>
        private string idField;
        /// <summary>
        /// Serialized as an Id element inside the ProjectKey element. Null leaves it out.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectLaborRateTableKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLog {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLogCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLogDistributionKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLogKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLogLineKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectMiscellaneousLogSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectSummary {
        /// <summary>
        /// Same Key and Name shape as Project, but a separate class. A summary cannot be assigned
        /// where a Project is expected, though its Key instance can be.
        /// </summary>
        private ProjectKey keyField;
        public ProjectKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Summary name text. Nothing here keeps it equal to a Project's Name.
        /// </summary>
        private string nameField;
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheet {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheetCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheetDistributionKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheetKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheetLineKey : Key {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ProjectTimesheetSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseBinDetailKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseDistributionKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseInvoice {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseInvoiceApplyReceiptKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseInvoiceCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseInvoiceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseLotDetailKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseOrder {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseOrderCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseOrderSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseReceipt {
        /// <summary>
        /// The receipt key is a PurchaseTransactionKey, not a PayablesDocumentKey, so receipt and
        /// payables invoice keys cannot be swapped for each other.
        /// </summary>
        private PurchaseTransactionKey keyField;
        /// <summary>
        /// Returns the stored key. Its Id string is the receipt's id when set.
        /// </summary>
        public PurchaseTransactionKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// The vendor on the receipt, by VendorKey.
        /// </summary>
        private VendorKey vendorKeyField;
        public VendorKey VendorKey {
            get {
                return this.vendorKeyField;
            }
            set {
                this.vendorKeyField = value;
            }
        }
        /// <summary>
        /// The vendor's document number for the receipt, as a plain string.
        /// </summary>
        private string vendorDocumentNumberField;
        public string VendorDocumentNumber {
            get {
                return this.vendorDocumentNumberField;
            }
            set {
                this.vendorDocumentNumberField = value;
            }
        }
        /// <summary>
        /// The batch that holds the receipt. Null omits the element.
        /// </summary>
        private BatchKey batchKeyField;
        public BatchKey BatchKey {
            get {
                return this.batchKeyField;
            }
            set {
                this.batchKeyField = value;
            }
        }
        /// <summary>
        /// Receipt date as a non-nullable DateTime. If unset it is DateTime.MinValue, and it is
        /// always written with its time part.
        /// </summary>
        private System.DateTime dateField;
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        /// <summary>
        /// Receipt lines, written as a Lines element with one PurchaseReceiptLine element per
        /// entry. Null omits the wrapper.
        /// </summary>
        private PurchaseReceiptLine[] linesField;
        public PurchaseReceiptLine[] Lines {
            get {
                // Returns the array itself, so lines edited through the returned array change this
                // receipt.
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseReceiptCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseReceiptLine {
        /// <summary>
        /// The item received, by ItemKey.
        /// </summary>
        private ItemKey itemKeyField;
        public ItemKey ItemKey {
            get {
                return this.itemKeyField;
            }
            set {
                this.itemKeyField = value;
            }
        }
        /// <summary>
        /// The vendor's item number as a separate string. Nothing here maps it to ItemKey.
        /// </summary>
        private string vendorItemNumberField;
        public string VendorItemNumber {
            get {
                return this.vendorItemNumberField;
            }
            set {
                this.vendorItemNumberField = value;
            }
        }
        /// <summary>
        /// A bool with no Specified companion. It reads false when unset and is always written as
        /// true or false.
        /// </summary>
        private bool isNonInventoryField;
        public bool IsNonInventory {
            get {
                return this.isNonInventoryField;
            }
            set {
                this.isNonInventoryField = value;
            }
        }
        /// <summary>
        /// The quantity as a Quantity object whose Value is a decimal. Null omits the element.
        /// </summary>
        private Quantity quantityShippedField;
        public Quantity QuantityShipped {
            get {
                return this.quantityShippedField;
            }
            set {
                this.quantityShippedField = value;
            }
        }
        /// <summary>
        /// UnitCost and ExtendedCost are stored separately. Nothing here multiplies UnitCost by
        /// QuantityShipped.Value, so a caller that sets only one sends the other as whatever it
        /// holds.
        /// </summary>
        private MoneyAmount unitCostField;
        public MoneyAmount UnitCost {
            get {
                return this.unitCostField;
            }
            set {
                this.unitCostField = value;
            }
        }
        /// <summary>
        /// Extended cost as its own MoneyAmount, held by reference and never derived from the other
        /// members here.
        /// </summary>
        private MoneyAmount extendedCostField;
        public MoneyAmount ExtendedCost {
            get {
                return this.extendedCostField;
            }
            set {
                this.extendedCostField = value;
            }
        }
        /// <summary>
        /// The warehouse, by WarehouseKey id.
        /// </summary>
        private WarehouseKey warehouseKeyField;
        public WarehouseKey WarehouseKey {
            get {
                return this.warehouseKeyField;
            }
            set {
                this.warehouseKeyField = value;
            }
        }
        /// <summary>
        /// The project the line is charged to, by ProjectKey. Null omits it.
        /// </summary>
        private ProjectKey projectKeyField;
        public ProjectKey ProjectKey {
            get {
                return this.projectKeyField;
            }
            set {
                this.projectKeyField = value;
            }
        }
        /// <summary>
        /// The cost category, by CostCategoryKey. It is independent of ProjectKey; nothing here
        /// requires the two to be set together.
        /// </summary>
        private CostCategoryKey costCategoryKeyField;
        public CostCategoryKey CostCategoryKey {
            get {
                return this.costCategoryKeyField;
            }
            set {
                this.costCategoryKeyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseReceiptSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseSerialDetailKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseTaxKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseTransactionKey : TransactionKey {
        /// <summary>
        /// The purchase transaction id as a string, used as PurchaseReceipt.Key.
        /// </summary>
        private string idField;
        /// <summary>
        /// Serialized as Id inside the key element. Null leaves it out.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseTransactionLineKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class PurchaseUserDefinedKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Quantity {
        /// <summary>
        /// A decimal, so quantities can be fractional, for example 2.5. An unset Quantity object
        /// still sends 0.
        /// </summary>
        private decimal valueField;
        /// <summary>
        /// Written in invariant culture, with a period as the decimal separator.
        /// </summary>
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RateTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesCreditMemo {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesCreditMemoCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesCreditMemoSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDebitMemo {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDebitMemoCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDebitMemoSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDocumentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDocumentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesDocumentSummaryBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesFinanceCharge {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesFinanceChargeCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesFinanceChargeSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesInvoice {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesInvoiceCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesInvoiceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesReturn {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesReturnCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesReturnSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesServiceRepair {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesServiceRepairCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesServiceRepairSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesWarranty {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesWarrantyCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReceivablesWarrantySummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfDataModificationAction : Restriction {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfBoolean : Restriction {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfDataModificationAction : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfDateTime))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfDateTime : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfFeeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfFeeType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfGLAccountSummaryType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfGLAccountSummaryType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfGLTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfGLTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfInt32 : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInventoriedItemType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfInventoriedItemType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInventoryTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfInventoryTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfItemType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfItemType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPayablesDocumentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfPayablesDocumentType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPayablesTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfPayablesTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfProjectTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfProjectTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPurchaseOrderStatus))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfPurchaseOrderStatus : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPurchaseTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfPurchaseTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReceivablesDocumentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfReceivablesDocumentType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReceivablesTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfReceivablesTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReturnMaterialAuthorizationType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfReturnMaterialAuthorizationType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesCommissionTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfSalesCommissionTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesDocumentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfSalesDocumentType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfSalesTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalespersonCommissionsDocumentType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfSalespersonCommissionsDocumentType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfServiceCallType : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfServiceTransactionState))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfServiceTransactionState : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfTaxDetailBase))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfTaxDetailBase : Restriction {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfTaxDetailType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class RestrictionOfNullableOfTaxDetailType : Restriction {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorization {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorizationCriteria : ServiceDocumentCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorizationReasonCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorizationStatusCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorizationSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ReturnMaterialAuthorizationTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01")]
    public partial class RoleKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SUTAStateKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesAmounts {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesBackorder {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesBackorderCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesBackorderSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesCommissionKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesComponentBinKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesComponentKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesComponentLotKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesComponentSerialKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDistributionKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentSummaryBase {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentTaxKey : TransactionKey {
    }
    /// <summary>
    /// A six-member enum. Members take the values 0 to 5 in the order written, so Quote is 0 and is
    /// the value of an unset SalesDocumentType.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum SalesDocumentType {
        /// <summary>
        /// Quote is the default. A SalesDocumentTypeKey whose Type was never set therefore sends
        /// Quote.
        /// </summary>
        Quote,
        /// <summary>
        /// Order has the value 1. The member name is written as the XML text.
        /// </summary>
        Order,
        /// <summary>
        /// Invoice has the value 2. Because an unset Type reads Quote, a key meant to describe an
        /// invoice must have this member set explicitly.
        /// </summary>
        Invoice,
        /// <summary>
        /// Return has the value 3, written as the text Return.
        /// </summary>
        Return,
        /// <summary>
        /// Backorder has the value 4, written as the text Backorder.
        /// </summary>
        Backorder,
        /// <summary>
        /// Maps FulfillmentOrder, value 5, to the text "Fulfillment Order", whose space rules it
        /// out as an identifier.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Fulfillment Order")]
        FulfillmentOrder,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesDocumentTypeKey : ReferenceKey {
        /// <summary>
        /// The document type stored as the enum, with no Specified companion, so it is always
        /// written. Example: a new SalesDocumentTypeKey() with nothing set writes a Type of Quote.
        /// </summary>
        private SalesDocumentType typeField;
        /// <summary>
        /// Serialized by member name, or by the XmlEnum text for FulfillmentOrder. An int cast
        /// outside 0 to 5 throws when serialized.
        /// </summary>
        public SalesDocumentType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesFulfillmentOrder {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesFulfillmentOrderComponent {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesFulfillmentOrderCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesFulfillmentOrderSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesInvoice {
        /// <summary>
        /// The document type key of the invoice. With it null, no DocumentTypeKey element is
        /// written at all, which differs from a key whose Type defaults to Quote.
        /// </summary>
        private SalesDocumentTypeKey documentTypeKeyField;
        public SalesDocumentTypeKey DocumentTypeKey {
            get {
                return this.documentTypeKeyField;
            }
            set {
                this.documentTypeKeyField = value;
            }
        }
        /// <summary>
        /// The customer billed, by CustomerKey.
        /// </summary>
        private CustomerKey customerKeyField;
        public CustomerKey CustomerKey {
            get {
                return this.customerKeyField;
            }
            set {
                this.customerKeyField = value;
            }
        }
        /// <summary>
        /// The batch that holds the invoice. Null omits it.
        /// </summary>
        private BatchKey batchKeyField;
        public BatchKey BatchKey {
            get {
                return this.batchKeyField;
            }
            set {
                this.batchKeyField = value;
            }
        }
        /// <summary>
        /// Invoice date, non-nullable. If unset it is DateTime.MinValue, and it is always written
        /// with its time part.
        /// </summary>
        private System.DateTime dateField;
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        /// <summary>
        /// Invoice lines, written as a Lines element with one SalesInvoiceLine element per entry.
        /// Null omits the wrapper, and an empty array writes an empty one.
        /// </summary>
        private SalesInvoiceLine[] linesField;
        public SalesInvoiceLine[] Lines {
            get {
                // Returns the array itself, so replacing an element of it changes this invoice's
                // lines.
                return this.linesField;
            }
            set {
                this.linesField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesInvoiceChangedKeyCriteria : BaseChangedSalesDocumentKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesInvoiceCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesInvoiceLine {
        /// <summary>
        /// The item sold, by ItemKey.
        /// </summary>
        private ItemKey itemKeyField;
        public ItemKey ItemKey {
            get {
                return this.itemKeyField;
            }
            set {
                this.itemKeyField = value;
            }
        }
        /// <summary>
        /// The quantity as a Quantity object. Null omits the element, while a Quantity left at 0 is
        /// written as 0.
        /// </summary>
        private Quantity quantityField;
        public Quantity Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        /// <summary>
        /// The UofM as a plain string. Nothing here checks it against the item.
        /// </summary>
        private string uofMField;
        public string UofM {
            get {
                return this.uofMField;
            }
            set {
                this.uofMField = value;
            }
        }
        /// <summary>
        /// The line total. TotalAmount and UnitPrice are both stored as given, and nothing here
        /// computes one from the other and Quantity.
        /// </summary>
        private MoneyAmount totalAmountField;
        public MoneyAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        /// <summary>
        /// Unit price as its own MoneyAmount, held by reference.
        /// </summary>
        private MoneyAmount unitPriceField;
        public MoneyAmount UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        /// <summary>
        /// A non-nullable DateTime. A line with no requested date still sends DateTime.MinValue,
        /// written as 0001-01-01T00:00:00.
        /// </summary>
        private System.DateTime requestedShipDateField;
        public System.DateTime RequestedShipDate {
            get {
                return this.requestedShipDateField;
            }
            set {
                this.requestedShipDateField = value;
            }
        }
        /// <summary>
        /// Also non-nullable, so a line that has not shipped still carries a date,
        /// DateTime.MinValue unless set, and it is always written.
        /// </summary>
        private System.DateTime actualShipDateField;
        public System.DateTime ActualShipDate {
            get {
                return this.actualShipDateField;
            }
            set {
                this.actualShipDateField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesInvoiceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesItem {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesFulfillmentOrderLine))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLine {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineBin {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineBinKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineLot {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineLotKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineSerial {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineSerialKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesLineTaxKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesOrder {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesOrderChangedKeyCriteria : BaseChangedSalesDocumentKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesOrderCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesOrderSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesPaymentKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesProcessHoldKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesProcessHoldSetup {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesProcessHoldSetupCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesProcessHoldSetupKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesQuote {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesQuoteCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesQuoteSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesReturn {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesReturnCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesReturnSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTerritory {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTerritoryCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTerritoryHistoryKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTerritoryKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTerritorySummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalesTrackingNumberKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Salesperson {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonCommissions {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonCommissionsCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonCommissionsKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonCommissionsSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonHistoryKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SalespersonSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Service {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceAreaKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCall {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallCriteria : ServiceCallDocumentCriteria {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceQuoteCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallDocumentCriteria : ServiceDocumentCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallLineCauseCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallLineProblemCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallLineRepairCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallStatusCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCallSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReturnMaterialAuthorizationCriteria))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceCallDocumentCriteria))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceDocumentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceDocumentKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceDocumentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceEquipment {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceEquipmentCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceEquipmentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceEquipmentReadingKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceEquipmentSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceLineDetailKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceLineKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceQuote {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceQuoteCriteria : ServiceCallDocumentCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceQuoteSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceSerialLotKey : TransactionKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceStatusKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceTechnicianKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceTimeZoneKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceWarrantyCodeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ServiceWorkTypeKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ShipToAddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ShippingMethod {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ShippingMethodCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ShippingMethodKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SourceDocumentKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class SupervisorKey : ReferenceKey {
    }
    /// <summary>
    /// A single-member enum. Its only member is also its default, so an unset value still
    /// serializes as that member's text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum TaxDetailBase {
        /// <summary>
        /// Maps to the text "Percent of Sale/Purchase", which contains spaces and a slash. Only
        /// this exact text is accepted when reading this type.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Percent of Sale/Purchase")]
        PercentofSalePurchase,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxDetailChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxDetailCriteria : Criteria {
    }
    /// <summary>
    /// A single-member enum. Any value read or written for this type has to be its one member.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum TaxDetailRangeType {
        /// <summary>
        /// Maps EntireAmount to the text "Entire Amount". Other text for this type fails to
        /// deserialize.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Entire Amount")]
        EntireAmount,
    }
    /// <summary>
    /// A single-member enum whose member is also its default.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum TaxDetailRounding {
        /// <summary>
        /// Maps RoundUp to the text "Round Up".
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Round Up")]
        RoundUp,
    }
    /// <summary>
    /// A two-member enum with no XmlEnum attributes, so the member names themselves are the XML
    /// texts.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public enum TaxDetailType {
        /// <summary>
        /// Sales has the value 0 and is the default of an unset TaxDetailType.
        /// </summary>
        Sales,
        /// <summary>
        /// Purchases has the value 1 and is written as the text Purchases.
        /// </summary>
        Purchases,
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleDetailChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleDetailCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleDetailKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TimeAwayFromWork {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UnionKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMSchedule {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMScheduleChangedKeyCriteria : BaseChangedKeyCriteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMScheduleCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMScheduleDetailKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMScheduleKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UofMScheduleSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UserAssignableBusinessObject {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class UserKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ValidationItem {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class ValidationResult {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Vendor {
        /// <summary>
        /// The vendor's key, by reference. Null omits it.
        /// </summary>
        private VendorKey keyField;
        /// <summary>
        /// Shares VendorKey with the payables and receipt classes, so a vendor's key instance can
        /// be assigned to PayablesInvoice.VendorKey or PurchaseReceipt.VendorKey directly.
        /// </summary>
        public VendorKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// The vendor name as a plain string.
        /// </summary>
        private string nameField;
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorAddress {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorAddressKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorClassKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorCriteria : Criteria {
        /// <summary>
        /// Filters vendors by id with a like pattern. Null leaves the id filter out.
        /// </summary>
        private LikeRestrictionOfString idField;
        public LikeRestrictionOfString Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        /// <summary>
        /// Filters vendors by name with a like pattern. It is independent of Id, and both may be
        /// set in one criteria.
        /// </summary>
        private LikeRestrictionOfString nameField;
        /// <summary>
        /// VendorCriteria is in Criteria's XmlInclude list, so it is written with its own xsi:type
        /// when passed as a Criteria.
        /// </summary>
        public LikeRestrictionOfString Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorKey : ReferenceKey {
        /// <summary>
        /// The vendor id as a string, kept unchanged.
        /// </summary>
        private string idField;
        /// <summary>
        /// Serialized as Id inside whichever vendor key element holds it. Null leaves it out.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class VendorSummary {
        /// <summary>
        /// Same Key and Name shape as Vendor, but a separate class that cannot be assigned where a
        /// Vendor is expected.
        /// </summary>
        private VendorKey keyField;
        public VendorKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        /// <summary>
        /// Summary name text. Nothing here keeps it equal to the Vendor's name.
        /// </summary>
        private string nameField;
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class Warehouse {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class WarehouseBinKey : ReferenceKey {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class WarehouseCriteria : Criteria {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class WarehouseKey : ReferenceKey {
        /// <summary>
        /// The warehouse id as a string, used by PurchaseReceiptLine.WarehouseKey.
        /// </summary>
        private string idField;
        /// <summary>
        /// Serialized as Id inside the WarehouseKey element. Null omits it.
        /// </summary>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class WarehouseSummary {
    }
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class WorkersCompensationKey : Key {
    }
}
