/*
 * Sets up a SOAP client proxy built on SoapHttpClientProtocol. Its endpoint comes from the
 * ValdeBex_DynamicsGPService2013Legacy_DynamicsGP project setting, and whether it sends default
 * credentials follows from that endpoint. The Url and UseDefaultCredentials properties hide the
 * base ones so both can share the useDefaultCredentialsSetExplicitly flag. The
 * UseDefaultCredentials setter marks a caller's own choice. The Url setter reads the flag to
 * decide whether default credentials that were switched on automatically for a local endpoint must
 * be dropped when the endpoint moves elsewhere. The rest of the class declares completion events,
 * each typed by its own matching ...CompletedEventHandler delegate.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Picks the starting endpoint and the starting credential mode. The setting is assigned
        /// through the hiding Url property, so the credential check in its setter runs during
        /// construction as well. The branch below then fixes the flag, and the flag decides how
        /// every later Url change treats credentials.
        /// </summary>
        public DynamicsGP() {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
            // If IsLocalFileSystemWebService returns true for the configured URL, default
            // credentials are switched on and the flag is left false. A false flag marks that
            // choice as automatic, not the caller's.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which also
                // sets the flag to true. That side effect is why the next line has to come after
                // this one.
                this.UseDefaultCredentials = true;
                // Undoes the flag change made by the previous line. If these two lines were
                // swapped, the flag would end up true, and a later move to a non-local Url would
                // leave default credentials switched on.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For any other URL, default credentials stay as the base class has them, and the
                // flag is set to true. With the flag true, the Url setter never clears
                // UseDefaultCredentials for this instance, whatever URL is assigned later.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Hides the base Url, so every assignment made through a DynamicsGP reference passes
        /// through the credential check. A member declared with new is not a virtual override. Code
        /// that holds the object as SoapHttpClientProtocol or another base type therefore reaches
        /// base.Url directly and skips this logic.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the endpoint in place now is local, default
                // credentials were switched on automatically (flag false), and the incoming value
                // is not local. Example: an instance built with a local URL has the flag false;
                // setting Url to a remote address then turns UseDefaultCredentials off. Setting it
                // to another local address instead changes nothing. Once a caller has assigned
                // UseDefaultCredentials, the flag is true and this branch is never taken.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes to base.UseDefaultCredentials rather than the hiding property, so the
                    // flag stays false. Nothing in this setter turns default credentials back on.
                    // Moving the Url back to a local address afterwards fails the first condition
                    // and leaves them off.
                    base.UseDefaultCredentials = false;
                }
                // The assignment comes last because the check above has to see the endpoint in
                // place before this change. If it were stored first, the first condition would
                // test the new value instead.
                base.Url = value;
            }
        }

        /// <summary>
        /// Hides the base property so that any assignment by a caller, true or false, is recorded
        /// as explicit. From then on the Url setter leaves the caller's value alone.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Set after the base value is stored. The constructor relies on this side effect
                // and resets the flag straight away for local endpoints.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Each event below is a field-like event typed by its own delegate. It holds null until a
        /// subscriber attaches a handler with += and goes back to null once every handler is
        /// removed with -=. A handler method can only be attached to an event whose delegate
        /// signature it matches. Each event has a distinct delegate type, so a handler written for
        /// one event cannot be reused on another without a matching signature.
        /// </summary>
        public event GetCountryRegionCodeListCompletedEventHandler GetCountryRegionCodeListCompleted;

        public event GetGLAccountFormatListCompletedEventHandler GetGLAccountFormatListCompleted;

        public event GetPaymentCardTypeByKeyCompletedEventHandler GetPaymentCardTypeByKeyCompleted;

        public event GetPaymentCardTypeListCompletedEventHandler GetPaymentCardTypeListCompleted;

        public event GetPaymentTermsByKeyCompletedEventHandler GetPaymentTermsByKeyCompleted;

        public event GetPaymentTermsListCompletedEventHandler GetPaymentTermsListCompleted;

        public event GetSalespersonByKeyCompletedEventHandler GetSalespersonByKeyCompleted;

        public event GetSalespersonListCompletedEventHandler GetSalespersonListCompleted;

        public event GetSalesTerritoryByKeyCompletedEventHandler GetSalesTerritoryByKeyCompleted;

        public event GetSalesTerritoryListCompletedEventHandler GetSalesTerritoryListCompleted;

        public event GetShippingMethodByKeyCompletedEventHandler GetShippingMethodByKeyCompleted;

        public event GetShippingMethodListCompletedEventHandler GetShippingMethodListCompleted;

        public event GetTaxScheduleByKeyCompletedEventHandler GetTaxScheduleByKeyCompleted;

        public event GetTaxScheduleListCompletedEventHandler GetTaxScheduleListCompleted;

        /// <summary>
        /// The tax schedule and tax detail events come as ByKey and List pairs, with
        /// TaxScheduleDetail adding a third record type. A subscriber must attach to each of these
        /// events separately; attaching to one does not cover the others.
        /// </summary>
        public event GetTaxScheduleDetailListCompletedEventHandler GetTaxScheduleDetailListCompleted;

        public event GetTaxScheduleDetailByKeyCompletedEventHandler GetTaxScheduleDetailByKeyCompleted;

        public event GetTaxDetailByKeyCompletedEventHandler GetTaxDetailByKeyCompleted;

        public event GetTaxDetailListCompletedEventHandler GetTaxDetailListCompleted;

        public event GetDynamicsOnlineConfigurationByKeyCompletedEventHandler GetDynamicsOnlineConfigurationByKeyCompleted;

        public event GetDynamicsOnlineConfigurationListCompletedEventHandler GetDynamicsOnlineConfigurationListCompleted;

        public event GetCompanyByKeyCompletedEventHandler GetCompanyByKeyCompleted;

        public event GetCompanyAddressByKeyCompletedEventHandler GetCompanyAddressByKeyCompleted;

        public event GetCompanyListCompletedEventHandler GetCompanyListCompleted;

        public event GetWSEnabledCompanyListCompletedEventHandler GetWSEnabledCompanyListCompleted;

        public event GetWSEnabledCompanyForUserListCompletedEventHandler GetWSEnabledCompanyForUserListCompleted;

        public event GetCompanyAddressListCompletedEventHandler GetCompanyAddressListCompleted;

        public event GetCurrencyByKeyCompletedEventHandler GetCurrencyByKeyCompleted;

        public event GetCurrencyPostingAccountByKeyCompletedEventHandler GetCurrencyPostingAccountByKeyCompleted;

        public event GetCurrencyAccessByKeyCompletedEventHandler GetCurrencyAccessByKeyCompleted;

        public event GetMulticurrencySetupByKeyCompletedEventHandler GetMulticurrencySetupByKeyCompleted;

        public event GetCurrencyListCompletedEventHandler GetCurrencyListCompleted;

        public event GetCurrencyAccessListCompletedEventHandler GetCurrencyAccessListCompleted;

        public event GetCurrencyPostingAccountListCompletedEventHandler GetCurrencyPostingAccountListCompleted;

        public event GetMulticurrencySetupListCompletedEventHandler GetMulticurrencySetupListCompleted;

        /// <summary>
        /// The logged-exception group mixes reads with two deletes.
        /// DeleteLoggedExceptionDataByKeyCompleted and DeleteAllLoggedExceptionDataCompleted are
        /// separate events with separate delegate types. Code that needs to react to both kinds of
        /// deletion has to subscribe to both.
        /// </summary>
        public event GetLoggedExceptionDataListCompletedEventHandler GetLoggedExceptionDataListCompleted;

        public event GetLoggedExceptionDataByKeyCompletedEventHandler GetLoggedExceptionDataByKeyCompleted;

        public event GetLoggedValidationResultByKeyCompletedEventHandler GetLoggedValidationResultByKeyCompleted;

        public event DeleteLoggedExceptionDataByKeyCompletedEventHandler DeleteLoggedExceptionDataByKeyCompleted;

        public event DeleteAllLoggedExceptionDataCompletedEventHandler DeleteAllLoggedExceptionDataCompleted;

        /// <summary>
        /// The policy events cover reads by list, by role key, by operation and by key, plus
        /// GetCompletePolicyByKey, then create, update and delete. A listener for every policy
        /// change needs three subscriptions: CreatePolicyCompleted, UpdatePolicyCompleted and
        /// DeletePolicyCompleted.
        /// </summary>
        public event GetPolicyListCompletedEventHandler GetPolicyListCompleted;

        public event GetPolicyListByRoleKeyCompletedEventHandler GetPolicyListByRoleKeyCompleted;

        public event GetPolicyRolesCompletedEventHandler GetPolicyRolesCompleted;

        public event GetPolicyByOperationCompletedEventHandler GetPolicyByOperationCompleted;

        public event GetPolicyByKeyCompletedEventHandler GetPolicyByKeyCompleted;

        public event GetCompletePolicyByKeyCompletedEventHandler GetCompletePolicyByKeyCompleted;

        public event CreatePolicyCompletedEventHandler CreatePolicyCompleted;

        public event UpdatePolicyCompletedEventHandler UpdatePolicyCompleted;

        public event DeletePolicyCompletedEventHandler DeletePolicyCompleted;

        /// <summary>
        /// Business object user assignments and back office role assignments each have their own
        /// List and Create events. Only the business object user assignment also has a Delete event
        /// among these declarations.
        /// </summary>
        public event GetBusinessObjectUserAssignmentListCompletedEventHandler GetBusinessObjectUserAssignmentListCompleted;

        public event GetUserAssignableBusinessObjectListCompletedEventHandler GetUserAssignableBusinessObjectListCompleted;

        public event GetBusinessObjectSummaryListCompletedEventHandler GetBusinessObjectSummaryListCompleted;

        public event GetBackOfficeRoleAssignmentListCompletedEventHandler GetBackOfficeRoleAssignmentListCompleted;

        public event GetBackOfficeRoleListCompletedEventHandler GetBackOfficeRoleListCompleted;

        public event GetBackOfficeRoleByKeyCompletedEventHandler GetBackOfficeRoleByKeyCompleted;

        public event CreateBusinessObjectUserAssignmentCompletedEventHandler CreateBusinessObjectUserAssignmentCompleted;

        public event CreateBackOfficeRoleAssignmentCompletedEventHandler CreateBackOfficeRoleAssignmentCompleted;

        public event DeleteBusinessObjectUserAssignmentCompletedEventHandler DeleteBusinessObjectUserAssignmentCompleted;

        /// <summary>
        /// Batch and bank records each get one ByKey and one List event, declared next to each
        /// other. GetCountryRegionCodeByKeyCompleted follows here, apart from
        /// GetCountryRegionCodeListCompleted at the top of the list. The order in which events are
        /// declared has no effect on how they behave.
        /// </summary>
        public event GetBatchByKeyCompletedEventHandler GetBatchByKeyCompleted;

        public event GetBatchListCompletedEventHandler GetBatchListCompleted;

        public event GetBankByKeyCompletedEventHandler GetBankByKeyCompleted;

        public event GetBankListCompletedEventHandler GetBankListCompleted;

        public event GetCountryRegionCodeByKeyCompletedEventHandler GetCountryRegionCodeByKeyCompleted;

        /// <summary>
        /// The GetChanged...KeyList events form their own group, separate from the plain List
        /// events for the same records. For example, attaching to GetCurrencyListCompleted does not
        /// make a handler hear GetChangedCurrencyKeyListCompleted.
        /// </summary>
        public event GetChangedCurrencyKeyListCompletedEventHandler GetChangedCurrencyKeyListCompleted;

        public event GetChangedInternetAddressKeyListCompletedEventHandler GetChangedInternetAddressKeyListCompleted;

        public event GetChangedTaxScheduleDetailKeyListCompletedEventHandler GetChangedTaxScheduleDetailKeyListCompleted;

        public event GetChangedTaxDetailKeyListCompletedEventHandler GetChangedTaxDetailKeyListCompleted;

        public event GetChangedShippingMethodKeyListCompletedEventHandler GetChangedShippingMethodKeyListCompleted;

        /// <summary>
        /// Service equipment, service quote, service call and return material authorization have
        /// exactly four events each here: Create, Update, ByKey and List, in that order.
        /// </summary>
        public event CreateServiceEquipmentCompletedEventHandler CreateServiceEquipmentCompleted;

        public event UpdateServiceEquipmentCompletedEventHandler UpdateServiceEquipmentCompleted;

        public event GetServiceEquipmentByKeyCompletedEventHandler GetServiceEquipmentByKeyCompleted;

        public event GetServiceEquipmentListCompletedEventHandler GetServiceEquipmentListCompleted;

        public event CreateServiceQuoteCompletedEventHandler CreateServiceQuoteCompleted;

        public event UpdateServiceQuoteCompletedEventHandler UpdateServiceQuoteCompleted;

        public event GetServiceQuoteByKeyCompletedEventHandler GetServiceQuoteByKeyCompleted;

        public event GetServiceQuoteListCompletedEventHandler GetServiceQuoteListCompleted;

        public event CreateServiceCallCompletedEventHandler CreateServiceCallCompleted;

        public event UpdateServiceCallCompletedEventHandler UpdateServiceCallCompleted;

        public event GetServiceCallByKeyCompletedEventHandler GetServiceCallByKeyCompleted;

        public event GetServiceCallListCompletedEventHandler GetServiceCallListCompleted;

        public event CreateReturnMaterialAuthorizationCompletedEventHandler CreateReturnMaterialAuthorizationCompleted;

        public event UpdateReturnMaterialAuthorizationCompletedEventHandler UpdateReturnMaterialAuthorizationCompleted;

        public event GetReturnMaterialAuthorizationByKeyCompletedEventHandler GetReturnMaterialAuthorizationByKeyCompleted;

        public event GetReturnMaterialAuthorizationListCompletedEventHandler GetReturnMaterialAuthorizationListCompleted;

        /// <summary>
        /// The GL group starts with five Create events, then List events, then ByKey events.
        /// GetGLPostedTransactionByKeyCompleted sits beside GetGLTransactionByKeyCompleted but is a
        /// different event with its own delegate type.
        /// </summary>
        public event CreateGLTransactionCompletedEventHandler CreateGLTransactionCompleted;

        public event CreateGLFixedAllocationAccountCompletedEventHandler CreateGLFixedAllocationAccountCompleted;

        public event CreateGLPostingAccountCompletedEventHandler CreateGLPostingAccountCompleted;

        public event CreateGLUnitAccountCompletedEventHandler CreateGLUnitAccountCompleted;

        public event CreateGLVariableAllocationAccountCompletedEventHandler CreateGLVariableAllocationAccountCompleted;

        public event GetGLTransactionListCompletedEventHandler GetGLTransactionListCompleted;

        public event GetGLAccountCategoryListCompletedEventHandler GetGLAccountCategoryListCompleted;

        public event GetGLPostingAccountListCompletedEventHandler GetGLPostingAccountListCompleted;

        public event GetGLUnitAccountListCompletedEventHandler GetGLUnitAccountListCompleted;

        public event GetGLAccountListCompletedEventHandler GetGLAccountListCompleted;

        public event GetGLFixedAllocationAccountListCompletedEventHandler GetGLFixedAllocationAccountListCompleted;

        public event GetGLVariableAllocationAccountListCompletedEventHandler GetGLVariableAllocationAccountListCompleted;

        public event GetGLTransactionByKeyCompletedEventHandler GetGLTransactionByKeyCompleted;

        public event GetGLPostedTransactionByKeyCompletedEventHandler GetGLPostedTransactionByKeyCompleted;

        public event GetGLPostingAccountByKeyCompletedEventHandler GetGLPostingAccountByKeyCompleted;

        public event GetGLUnitAccountByKeyCompletedEventHandler GetGLUnitAccountByKeyCompleted;

        public event GetGLAccountByKeyCompletedEventHandler GetGLAccountByKeyCompleted;

        public event GetGLFixedAllocationAccountByKeyCompletedEventHandler GetGLFixedAllocationAccountByKeyCompleted;

        public event GetGLVariableAllocationAccountByKeyCompletedEventHandler GetGLVariableAllocationAccountByKeyCompleted;

        /// <summary>
        /// Employee address events include Create, Update and Delete. The employee pay code events
        /// that follow have Create and Update but no Delete among these declarations.
        /// </summary>
        public event GetEmployeeAddressByKeyCompletedEventHandler GetEmployeeAddressByKeyCompleted;

        public event GetEmployeeAddressListCompletedEventHandler GetEmployeeAddressListCompleted;

        public event CreateEmployeeAddressCompletedEventHandler CreateEmployeeAddressCompleted;

        public event UpdateEmployeeAddressCompletedEventHandler UpdateEmployeeAddressCompleted;

        public event DeleteEmployeeAddressCompletedEventHandler DeleteEmployeeAddressCompleted;

        public event GetEmployeePayCodeByKeyCompletedEventHandler GetEmployeePayCodeByKeyCompleted;

        public event GetEmployeePayCodeListCompletedEventHandler GetEmployeePayCodeListCompleted;

        public event CreateEmployeePayCodeCompletedEventHandler CreateEmployeePayCodeCompleted;

        public event UpdateEmployeePayCodeCompletedEventHandler UpdateEmployeePayCodeCompleted;

        public event GetHRRequisitionByKeyCompletedEventHandler GetHRRequisitionByKeyCompleted;

        public event GetHRRequisitionListCompletedEventHandler GetHRRequisitionListCompleted;

        public event CreateHRRequisitionCompletedEventHandler CreateHRRequisitionCompleted;

        public event UpdateHRRequisitionCompletedEventHandler UpdateHRRequisitionCompleted;

        /// <summary>
        /// Skill and skill set events each run ByKey, List, Create, Update and Delete, so each
        /// record type has five distinct events to subscribe to.
        /// </summary>
        public event GetSkillByKeyCompletedEventHandler GetSkillByKeyCompleted;

        public event GetSkillListCompletedEventHandler GetSkillListCompleted;

        public event CreateSkillCompletedEventHandler CreateSkillCompleted;

        public event UpdateSkillCompletedEventHandler UpdateSkillCompleted;

        public event DeleteSkillCompletedEventHandler DeleteSkillCompleted;

        public event GetSkillSetByKeyCompletedEventHandler GetSkillSetByKeyCompleted;

        public event GetSkillSetListCompletedEventHandler GetSkillSetListCompleted;

        public event CreateSkillSetCompletedEventHandler CreateSkillSetCompleted;

        public event UpdateSkillSetCompletedEventHandler UpdateSkillSetCompleted;

        public event DeleteSkillSetCompletedEventHandler DeleteSkillSetCompleted;

        /// <summary>
        /// The applicant events repeat the ByKey, List, Create, Update and Delete pattern across
        /// several related record types: education, reference, interview, test, work history and
        /// skill. ApplicantApplication differs, with only ByKey, List and Delete declared here.
        /// </summary>
        public event GetApplicantByKeyCompletedEventHandler GetApplicantByKeyCompleted;

        public event GetApplicantListCompletedEventHandler GetApplicantListCompleted;

        public event CreateApplicantCompletedEventHandler CreateApplicantCompleted;

        public event UpdateApplicantCompletedEventHandler UpdateApplicantCompleted;

        public event DeleteApplicantCompletedEventHandler DeleteApplicantCompleted;

        public event GetApplicantApplicationByKeyCompletedEventHandler GetApplicantApplicationByKeyCompleted;

        public event GetApplicantApplicationListCompletedEventHandler GetApplicantApplicationListCompleted;

        public event DeleteApplicantApplicationCompletedEventHandler DeleteApplicantApplicationCompleted;

        public event GetApplicantEducationByKeyCompletedEventHandler GetApplicantEducationByKeyCompleted;

        public event GetApplicantEducationListCompletedEventHandler GetApplicantEducationListCompleted;

        public event CreateApplicantEducationCompletedEventHandler CreateApplicantEducationCompleted;

        public event UpdateApplicantEducationCompletedEventHandler UpdateApplicantEducationCompleted;

        public event DeleteApplicantEducationCompletedEventHandler DeleteApplicantEducationCompleted;

        public event GetApplicantReferenceByKeyCompletedEventHandler GetApplicantReferenceByKeyCompleted;

        public event GetApplicantReferenceListCompletedEventHandler GetApplicantReferenceListCompleted;

        public event CreateApplicantReferenceCompletedEventHandler CreateApplicantReferenceCompleted;

        public event UpdateApplicantReferenceCompletedEventHandler UpdateApplicantReferenceCompleted;

        public event DeleteApplicantReferenceCompletedEventHandler DeleteApplicantReferenceCompleted;

        public event GetApplicantInterviewByKeyCompletedEventHandler GetApplicantInterviewByKeyCompleted;

        public event GetApplicantInterviewListCompletedEventHandler GetApplicantInterviewListCompleted;

        public event CreateApplicantInterviewCompletedEventHandler CreateApplicantInterviewCompleted;

        public event UpdateApplicantInterviewCompletedEventHandler UpdateApplicantInterviewCompleted;

        public event DeleteApplicantInterviewCompletedEventHandler DeleteApplicantInterviewCompleted;

        public event GetApplicantTestByKeyCompletedEventHandler GetApplicantTestByKeyCompleted;

        public event GetApplicantTestListCompletedEventHandler GetApplicantTestListCompleted;

        public event CreateApplicantTestCompletedEventHandler CreateApplicantTestCompleted;

        public event UpdateApplicantTestCompletedEventHandler UpdateApplicantTestCompleted;

        public event DeleteApplicantTestCompletedEventHandler DeleteApplicantTestCompleted;

        public event GetApplicantWorkHistoryByKeyCompletedEventHandler GetApplicantWorkHistoryByKeyCompleted;

        public event GetApplicantWorkHistoryListCompletedEventHandler GetApplicantWorkHistoryListCompleted;

        public event CreateApplicantWorkHistoryCompletedEventHandler CreateApplicantWorkHistoryCompleted;

        public event UpdateApplicantWorkHistoryCompletedEventHandler UpdateApplicantWorkHistoryCompleted;

        public event DeleteApplicantWorkHistoryCompletedEventHandler DeleteApplicantWorkHistoryCompleted;

        public event GetApplicantSkillByKeyCompletedEventHandler GetApplicantSkillByKeyCompleted;

        public event GetApplicantSkillListCompletedEventHandler GetApplicantSkillListCompleted;

        public event CreateApplicantSkillCompletedEventHandler CreateApplicantSkillCompleted;

        public event UpdateApplicantSkillCompletedEventHandler UpdateApplicantSkillCompleted;

        public event DeleteApplicantSkillCompletedEventHandler DeleteApplicantSkillCompleted;

        /// <summary>
        /// Employee events have ByKey, List, Create and Update, with no Delete declared among them.
        /// </summary>
        public event GetEmployeeByKeyCompletedEventHandler GetEmployeeByKeyCompleted;

        public event GetEmployeeListCompletedEventHandler GetEmployeeListCompleted;

        public event CreateEmployeeCompletedEventHandler CreateEmployeeCompleted;

        public event UpdateEmployeeCompletedEventHandler UpdateEmployeeCompleted;

        /// <summary>
        /// UpdateItemVendorCompleted is declared ahead of the other item events, far from
        /// CreateItemVendorCompleted and GetItemVendorByKeyCompleted further down. That placement
        /// has no effect at runtime.
        /// </summary>
        public event UpdateItemVendorCompletedEventHandler UpdateItemVendorCompleted;

        public event GetWarehouseListCompletedEventHandler GetWarehouseListCompleted;

        public event GetItemListCompletedEventHandler GetItemListCompleted;

        public event GetInventoriedItemListCompletedEventHandler GetInventoriedItemListCompleted;

        public event GetFeeListCompletedEventHandler GetFeeListCompleted;

        public event GetServiceListCompletedEventHandler GetServiceListCompleted;

        public event GetPricingListCompletedEventHandler GetPricingListCompleted;

        public event GetUofMScheduleListCompletedEventHandler GetUofMScheduleListCompleted;

        public event GetItemVendorListCompletedEventHandler GetItemVendorListCompleted;

        public event GetItemWarehouseListCompletedEventHandler GetItemWarehouseListCompleted;

        public event GetItemCurrencyListCompletedEventHandler GetItemCurrencyListCompleted;

        public event GetPriceLevelListCompletedEventHandler GetPriceLevelListCompleted;

        public event GetPriceLevelByKeyCompletedEventHandler GetPriceLevelByKeyCompleted;

        public event GetItemClassListCompletedEventHandler GetItemClassListCompleted;

        /// <summary>
        /// Inventory adjustment, variance and transfer events appear three times each in this list:
        /// as List events here, as ByKey events below, and as Create events after
        /// DiscontinueSalesItemCompleted.
        /// </summary>
        public event GetInventoryAdjustmentListCompletedEventHandler GetInventoryAdjustmentListCompleted;

        public event GetInventoryVarianceListCompletedEventHandler GetInventoryVarianceListCompleted;

        public event GetInventoryTransferListCompletedEventHandler GetInventoryTransferListCompleted;

        public event GetWarehouseByKeyCompletedEventHandler GetWarehouseByKeyCompleted;

        public event GetItemByKeyCompletedEventHandler GetItemByKeyCompleted;

        public event GetInventoriedItemByKeyCompletedEventHandler GetInventoriedItemByKeyCompleted;

        public event GetFeeByKeyCompletedEventHandler GetFeeByKeyCompleted;

        public event GetServiceByKeyCompletedEventHandler GetServiceByKeyCompleted;

        public event GetPricingByKeyCompletedEventHandler GetPricingByKeyCompleted;

        public event GetUofMScheduleByKeyCompletedEventHandler GetUofMScheduleByKeyCompleted;

        public event GetItemVendorByKeyCompletedEventHandler GetItemVendorByKeyCompleted;

        public event GetItemWarehouseByKeyCompletedEventHandler GetItemWarehouseByKeyCompleted;

        public event GetItemCurrencyByKeyCompletedEventHandler GetItemCurrencyByKeyCompleted;

        public event GetInventoryAdjustmentByKeyCompletedEventHandler GetInventoryAdjustmentByKeyCompleted;

        public event GetInventoryVarianceByKeyCompletedEventHandler GetInventoryVarianceByKeyCompleted;

        public event GetInventoryTransferByKeyCompletedEventHandler GetInventoryTransferByKeyCompleted;

        /// <summary>
        /// DiscontinueSalesItemCompleted stands alone among the item events. It is followed by a
        /// run of Create events for warehouses, sales items, kits, fees, services, pricing, item
        /// vendors, item warehouses and item currencies.
        /// </summary>
        public event DiscontinueSalesItemCompletedEventHandler DiscontinueSalesItemCompleted;

        public event CreateWarehouseCompletedEventHandler CreateWarehouseCompleted;

        public event CreateSalesItemCompletedEventHandler CreateSalesItemCompleted;

        public event CreateKitCompletedEventHandler CreateKitCompleted;

        public event CreateFeeCompletedEventHandler CreateFeeCompleted;

        public event CreateServiceCompletedEventHandler CreateServiceCompleted;

        public event CreatePricingCompletedEventHandler CreatePricingCompleted;

        public event CreateItemVendorCompletedEventHandler CreateItemVendorCompleted;

        public event CreateItemWarehouseCompletedEventHandler CreateItemWarehouseCompleted;

        public event CreateItemCurrencyCompletedEventHandler CreateItemCurrencyCompleted;

        public event CreateInventoryAdjustmentCompletedEventHandler CreateInventoryAdjustmentCompleted;

        public event CreateInventoryVarianceCompletedEventHandler CreateInventoryVarianceCompleted;

        public event CreateInventoryTransferCompletedEventHandler CreateInventoryTransferCompleted;

        /// <summary>
        /// These changed-key-list events for UofM schedules, price levels, pricing and items are
        /// separate from GetUofMScheduleListCompleted, GetPriceLevelListCompleted,
        /// GetPricingListCompleted and GetItemListCompleted above.
        /// </summary>
        public event GetChangedUofMScheduleKeyListCompletedEventHandler GetChangedUofMScheduleKeyListCompleted;

        public event GetChangedPriceLevelKeyListCompletedEventHandler GetChangedPriceLevelKeyListCompleted;

        public event GetChangedPricingKeyListCompletedEventHandler GetChangedPricingKeyListCompleted;

        public event GetChangedItemKeyListCompletedEventHandler GetChangedItemKeyListCompleted;

        /// <summary>
        /// Planned orders and manufacturing orders each come in a plain form and a Vendor form.
        /// Every form has its own ByKey and List events, giving eight distinct events for these two
        /// record kinds.
        /// </summary>
        public event GetPlannedOrderByKeyCompletedEventHandler GetPlannedOrderByKeyCompleted;

        public event GetPlannedOrderListCompletedEventHandler GetPlannedOrderListCompleted;

        public event GetVendorPlannedOrderByKeyCompletedEventHandler GetVendorPlannedOrderByKeyCompleted;

        public event GetVendorPlannedOrderListCompletedEventHandler GetVendorPlannedOrderListCompleted;

        public event GetManufacturingOrderByKeyCompletedEventHandler GetManufacturingOrderByKeyCompleted;

        public event GetManufacturingOrderListCompletedEventHandler GetManufacturingOrderListCompleted;

        public event GetVendorManufacturingOrderByKeyCompletedEventHandler GetVendorManufacturingOrderByKeyCompleted;

        public event GetVendorManufacturingOrderListCompletedEventHandler GetVendorManufacturingOrderListCompleted;

        /// <summary>
        /// The project events list seven List events first and then the seven matching ByKey events
        /// in the same order, from MiscellaneousLog through EmployeeExpense.
        /// </summary>
        public event GetProjectMiscellaneousLogListCompletedEventHandler GetProjectMiscellaneousLogListCompleted;

        public event GetProjectBudgetListCompletedEventHandler GetProjectBudgetListCompleted;

        public event GetProjectChangeOrderListCompletedEventHandler GetProjectChangeOrderListCompleted;

        public event GetProjectContractListCompletedEventHandler GetProjectContractListCompleted;

        public event GetProjectListCompletedEventHandler GetProjectListCompleted;

        public event GetProjectTimesheetListCompletedEventHandler GetProjectTimesheetListCompleted;

        public event GetProjectEmployeeExpenseListCompletedEventHandler GetProjectEmployeeExpenseListCompleted;

        public event GetProjectMiscellaneousLogByKeyCompletedEventHandler GetProjectMiscellaneousLogByKeyCompleted;

        public event GetProjectBudgetByKeyCompletedEventHandler GetProjectBudgetByKeyCompleted;

        public event GetProjectChangeOrderByKeyCompletedEventHandler GetProjectChangeOrderByKeyCompleted;

        public event GetProjectContractByKeyCompletedEventHandler GetProjectContractByKeyCompleted;

        public event GetProjectByKeyCompletedEventHandler GetProjectByKeyCompleted;

        public event GetProjectTimesheetByKeyCompletedEventHandler GetProjectTimesheetByKeyCompleted;

        public event GetProjectEmployeeExpenseByKeyCompletedEventHandler GetProjectEmployeeExpenseByKeyCompleted;

        /// <summary>
        /// Vendor and vendor address events have Create, Update, ByKey and List. Only the address
        /// also has a Delete event.
        /// </summary>
        public event CreateVendorCompletedEventHandler CreateVendorCompleted;

        public event CreateVendorAddressCompletedEventHandler CreateVendorAddressCompleted;

        public event UpdateVendorCompletedEventHandler UpdateVendorCompleted;

        public event UpdateVendorAddressCompletedEventHandler UpdateVendorAddressCompleted;

        public event DeleteVendorAddressCompletedEventHandler DeleteVendorAddressCompleted;

        public event GetVendorByKeyCompletedEventHandler GetVendorByKeyCompleted;

        public event GetVendorAddressByKeyCompletedEventHandler GetVendorAddressByKeyCompleted;

        public event GetVendorListCompletedEventHandler GetVendorListCompleted;

        public event GetVendorAddressListCompletedEventHandler GetVendorAddressListCompleted;

        /// <summary>
        /// The payables group declares five Create events: invoice, finance charge, miscellaneous
        /// charge, return and credit memo. Only invoice and finance charge have ByKey events among
        /// these declarations.
        /// </summary>
        public event CreatePayablesInvoiceCompletedEventHandler CreatePayablesInvoiceCompleted;

        public event CreatePayablesFinanceChargeCompletedEventHandler CreatePayablesFinanceChargeCompleted;

        public event CreatePayablesMiscellaneousChargeCompletedEventHandler CreatePayablesMiscellaneousChargeCompleted;

        public event CreatePayablesReturnCompletedEventHandler CreatePayablesReturnCompleted;

        public event CreatePayablesCreditMemoCompletedEventHandler CreatePayablesCreditMemoCompleted;

        public event GetPayablesInvoiceByKeyCompletedEventHandler GetPayablesInvoiceByKeyCompleted;

        /// <summary>
        /// This is the last event declared in this part of the class. Like every event above, it
        /// stays null until a handler is attached.
        /// </summary>
        public event GetPayablesFinanceChargeByKeyCompletedEventHandler GetPayablesFinanceChargeByKeyCompleted;
    }
}
