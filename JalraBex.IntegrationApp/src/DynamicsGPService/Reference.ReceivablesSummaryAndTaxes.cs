namespace JalraBex.IntegrationApp.DynamicsGPService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class CustomerReceivablesSummary : BusinessObject {
        
        private CustomerKey keyField;
        
        private AgingAmounts agingField;
        
        private SalesAmounts lastYearField;
        
        private SalesAmounts lifeToDateField;
        
        private SalesAmounts yearToDateField;
        
        private MoneyAmount onOrderAmountField;
        
        private MoneyAmount lastPaymentAmountField;
        
        private System.Nullable<System.DateTime> lastPaymentDateField;
        
        private MoneyAmount lastStatementAmountField;
        
        private System.Nullable<System.DateTime> lastStatementDateField;
        
        private MoneyAmount lastTransactionAmountField;
        
        private System.Nullable<System.DateTime> lastTransactionDateField;
        
        /// <remarks/>
        public CustomerKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public AgingAmounts Aging {
            get {
                return this.agingField;
            }
            set {
                this.agingField = value;
            }
        }
        
        /// <remarks/>
        public SalesAmounts LastYear {
            get {
                return this.lastYearField;
            }
            set {
                this.lastYearField = value;
            }
        }
        
        /// <remarks/>
        public SalesAmounts LifeToDate {
            get {
                return this.lifeToDateField;
            }
            set {
                this.lifeToDateField = value;
            }
        }
        
        /// <remarks/>
        public SalesAmounts YearToDate {
            get {
                return this.yearToDateField;
            }
            set {
                this.yearToDateField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount OnOrderAmount {
            get {
                return this.onOrderAmountField;
            }
            set {
                this.onOrderAmountField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount LastPaymentAmount {
            get {
                return this.lastPaymentAmountField;
            }
            set {
                this.lastPaymentAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastPaymentDate {
            get {
                return this.lastPaymentDateField;
            }
            set {
                this.lastPaymentDateField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount LastStatementAmount {
            get {
                return this.lastStatementAmountField;
            }
            set {
                this.lastStatementAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastStatementDate {
            get {
                return this.lastStatementDateField;
            }
            set {
                this.lastStatementDateField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount LastTransactionAmount {
            get {
                return this.lastTransactionAmountField;
            }
            set {
                this.lastTransactionAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastTransactionDate {
            get {
                return this.lastTransactionDateField;
            }
            set {
                this.lastTransactionDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class DynamicsOnlineConfiguration : BusinessObject {
        
        private CustomerKey customerNumberField;
        
        private string companyNameField;
        
        private CompanyKey companyKeyField;
        
        private string onlineCommerceAccountNumberField;
        
        private string onlineCommerceOrganizationIDField;
        
        private SalesDocumentKey eCommOrderTypeField;
        
        private SalesDocumentKey eCommInvoiceTypeField;
        
        private System.Nullable<bool> isOnlineCommerceActiveField;
        
        private System.Nullable<bool> isPaymentServicesActiveField;
        
        private string paymentServicesIdField;
        
        private PaymentCardTypeKey dynamicsOnlineCardTypeField;
        
        private string onlineCertificateField;
        
        /// <remarks/>
        public CustomerKey CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public CompanyKey CompanyKey {
            get {
                return this.companyKeyField;
            }
            set {
                this.companyKeyField = value;
            }
        }
        
        /// <remarks/>
        public string OnlineCommerceAccountNumber {
            get {
                return this.onlineCommerceAccountNumberField;
            }
            set {
                this.onlineCommerceAccountNumberField = value;
            }
        }
        
        /// <remarks/>
        public string OnlineCommerceOrganizationID {
            get {
                return this.onlineCommerceOrganizationIDField;
            }
            set {
                this.onlineCommerceOrganizationIDField = value;
            }
        }
        
        /// <remarks/>
        public SalesDocumentKey ECommOrderType {
            get {
                return this.eCommOrderTypeField;
            }
            set {
                this.eCommOrderTypeField = value;
            }
        }
        
        /// <remarks/>
        public SalesDocumentKey ECommInvoiceType {
            get {
                return this.eCommInvoiceTypeField;
            }
            set {
                this.eCommInvoiceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOnlineCommerceActive {
            get {
                return this.isOnlineCommerceActiveField;
            }
            set {
                this.isOnlineCommerceActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsPaymentServicesActive {
            get {
                return this.isPaymentServicesActiveField;
            }
            set {
                this.isPaymentServicesActiveField = value;
            }
        }
        
        /// <remarks/>
        public string PaymentServicesId {
            get {
                return this.paymentServicesIdField;
            }
            set {
                this.paymentServicesIdField = value;
            }
        }
        
        /// <remarks/>
        public PaymentCardTypeKey DynamicsOnlineCardType {
            get {
                return this.dynamicsOnlineCardTypeField;
            }
            set {
                this.dynamicsOnlineCardTypeField = value;
            }
        }
        
        /// <remarks/>
        public string OnlineCertificate {
            get {
                return this.onlineCertificateField;
            }
            set {
                this.onlineCertificateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxSchedule : BusinessObject {
        
        private TaxScheduleKey taxScheduleKeyField;
        
        private string taxScheduleDescriptionField;
        
        private string notesField;
        
        /// <remarks/>
        public TaxScheduleKey TaxScheduleKey {
            get {
                return this.taxScheduleKeyField;
            }
            set {
                this.taxScheduleKeyField = value;
            }
        }
        
        /// <remarks/>
        public string TaxScheduleDescription {
            get {
                return this.taxScheduleDescriptionField;
            }
            set {
                this.taxScheduleDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxScheduleDetail : BusinessObject {
        
        private TaxScheduleDetailKey taxScheduleDetailKeyField;
        
        private System.Nullable<TaxDetailBase> taxDetailBaseField;
        
        private System.Nullable<bool> isTaxDetailTaxableField;
        
        private System.Nullable<bool> isAutoCalculateField;
        
        /// <remarks/>
        public TaxScheduleDetailKey TaxScheduleDetailKey {
            get {
                return this.taxScheduleDetailKeyField;
            }
            set {
                this.taxScheduleDetailKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TaxDetailBase> TaxDetailBase {
            get {
                return this.taxDetailBaseField;
            }
            set {
                this.taxDetailBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsTaxDetailTaxable {
            get {
                return this.isTaxDetailTaxableField;
            }
            set {
                this.isTaxDetailTaxableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsAutoCalculate {
            get {
                return this.isAutoCalculateField;
            }
            set {
                this.isAutoCalculateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public partial class TaxDetail : BusinessObject {
        
        private TaxDetailKey taxDetailKeyField;
        
        private TaxDetailType taxDetailTypeField;
        
        private string taxDetailDescriptionField;
        
        private System.Nullable<int> accountIndexField;
        
        private string taxIdNumberField;
        
        private System.Nullable<TaxDetailBase> taxDetailBaseField;
        
        private System.Nullable<decimal> taxDetailPercentField;
        
        private MoneyAmount taxDetailAmountField;
        
        private System.Nullable<TaxDetailRounding> taxDetailRoundingField;
        
        private TaxDetailKey taxDetailBasedOnDetailKeyField;
        
        private MoneyAmount taxDetailTaxableMinimumField;
        
        private MoneyAmount taxDetailTaxableMaximumField;
        
        private MoneyAmount taxDetailTaxMinimumField;
        
        private MoneyAmount taxDetailTaxMaximumField;
        
        private System.Nullable<TaxDetailRangeType> taxDetailRangeTypeField;
        
        private System.Nullable<int> taxDetailBaseQualifiersField;
        
        private System.Nullable<bool> isTaxDetailTaxableField;
        
        private System.Nullable<bool> isTaxDetailPrintOnDocumentsField;
        
        private string taxDetailPrintCharecterField;
        
        private System.Nullable<bool> isTaxDetailExcludeDiscountsField;
        
        private System.Nullable<decimal> taxDetailTaxablePercentField;
        
        /// <remarks/>
        public TaxDetailKey TaxDetailKey {
            get {
                return this.taxDetailKeyField;
            }
            set {
                this.taxDetailKeyField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType TaxDetailType {
            get {
                return this.taxDetailTypeField;
            }
            set {
                this.taxDetailTypeField = value;
            }
        }
        
        /// <remarks/>
        public string TaxDetailDescription {
            get {
                return this.taxDetailDescriptionField;
            }
            set {
                this.taxDetailDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AccountIndex {
            get {
                return this.accountIndexField;
            }
            set {
                this.accountIndexField = value;
            }
        }
        
        /// <remarks/>
        public string TaxIdNumber {
            get {
                return this.taxIdNumberField;
            }
            set {
                this.taxIdNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TaxDetailBase> TaxDetailBase {
            get {
                return this.taxDetailBaseField;
            }
            set {
                this.taxDetailBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TaxDetailPercent {
            get {
                return this.taxDetailPercentField;
            }
            set {
                this.taxDetailPercentField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount TaxDetailAmount {
            get {
                return this.taxDetailAmountField;
            }
            set {
                this.taxDetailAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TaxDetailRounding> TaxDetailRounding {
            get {
                return this.taxDetailRoundingField;
            }
            set {
                this.taxDetailRoundingField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailKey TaxDetailBasedOnDetailKey {
            get {
                return this.taxDetailBasedOnDetailKeyField;
            }
            set {
                this.taxDetailBasedOnDetailKeyField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount TaxDetailTaxableMinimum {
            get {
                return this.taxDetailTaxableMinimumField;
            }
            set {
                this.taxDetailTaxableMinimumField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount TaxDetailTaxableMaximum {
            get {
                return this.taxDetailTaxableMaximumField;
            }
            set {
                this.taxDetailTaxableMaximumField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount TaxDetailTaxMinimum {
            get {
                return this.taxDetailTaxMinimumField;
            }
            set {
                this.taxDetailTaxMinimumField = value;
            }
        }
        
        /// <remarks/>
        public MoneyAmount TaxDetailTaxMaximum {
            get {
                return this.taxDetailTaxMaximumField;
            }
            set {
                this.taxDetailTaxMaximumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<TaxDetailRangeType> TaxDetailRangeType {
            get {
                return this.taxDetailRangeTypeField;
            }
            set {
                this.taxDetailRangeTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TaxDetailBaseQualifiers {
            get {
                return this.taxDetailBaseQualifiersField;
            }
            set {
                this.taxDetailBaseQualifiersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsTaxDetailTaxable {
            get {
                return this.isTaxDetailTaxableField;
            }
            set {
                this.isTaxDetailTaxableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsTaxDetailPrintOnDocuments {
            get {
                return this.isTaxDetailPrintOnDocumentsField;
            }
            set {
                this.isTaxDetailPrintOnDocumentsField = value;
            }
        }
        
        /// <remarks/>
        public string TaxDetailPrintCharecter {
            get {
                return this.taxDetailPrintCharecterField;
            }
            set {
                this.taxDetailPrintCharecterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsTaxDetailExcludeDiscounts {
            get {
                return this.isTaxDetailExcludeDiscountsField;
            }
            set {
                this.isTaxDetailExcludeDiscountsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> TaxDetailTaxablePercent {
            get {
                return this.taxDetailTaxablePercentField;
            }
            set {
                this.taxDetailTaxablePercentField = value;
            }
        }
    }
}
