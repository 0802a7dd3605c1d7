namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IntegrationDescriptionSetting", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.ExpenseReportsExport.Dynamic3" +
        "65BCPI")]
    [System.SerializableAttribute()]
    public partial class IntegrationDescriptionSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingDescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingDescription {
            get {
                return this.SettingDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingDescriptionField, value) != true)) {
                    this.SettingDescriptionField = value;
                    this.RaisePropertyChanged("SettingDescription");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Represents the data contract for the ExpenseType.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpenseTypeInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ExpenseTypeInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateAmountLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateRateLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BudgetIsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMileageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsReceiptPolicyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PolicyFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ReceiptPolicyAmountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateAmountLabel {
            get {
                return this.AlternateAmountLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateAmountLabelField, value) != true)) {
                    this.AlternateAmountLabelField = value;
                    this.RaisePropertyChanged("AlternateAmountLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateRateLabel {
            get {
                return this.AlternateRateLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateRateLabelField, value) != true)) {
                    this.AlternateRateLabelField = value;
                    this.RaisePropertyChanged("AlternateRateLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetAmount {
            get {
                return this.BudgetAmountField;
            }
            set {
                if ((this.BudgetAmountField.Equals(value) != true)) {
                    this.BudgetAmountField = value;
                    this.RaisePropertyChanged("BudgetAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetConvertedAmount {
            get {
                return this.BudgetConvertedAmountField;
            }
            set {
                if ((this.BudgetConvertedAmountField.Equals(value) != true)) {
                    this.BudgetConvertedAmountField = value;
                    this.RaisePropertyChanged("BudgetConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetCurrencyCode {
            get {
                return this.BudgetCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetCurrencyCodeField, value) != true)) {
                    this.BudgetCurrencyCodeField = value;
                    this.RaisePropertyChanged("BudgetCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetCurrencyRate {
            get {
                return this.BudgetCurrencyRateField;
            }
            set {
                if ((this.BudgetCurrencyRateField.Equals(value) != true)) {
                    this.BudgetCurrencyRateField = value;
                    this.RaisePropertyChanged("BudgetCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BudgetIsEnabled {
            get {
                return this.BudgetIsEnabledField;
            }
            set {
                if ((this.BudgetIsEnabledField.Equals(value) != true)) {
                    this.BudgetIsEnabledField = value;
                    this.RaisePropertyChanged("BudgetIsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodEndDate {
            get {
                return this.BudgetPeriodEndDateField;
            }
            set {
                if ((this.BudgetPeriodEndDateField.Equals(value) != true)) {
                    this.BudgetPeriodEndDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodStartDate {
            get {
                return this.BudgetPeriodStartDateField;
            }
            set {
                if ((this.BudgetPeriodStartDateField.Equals(value) != true)) {
                    this.BudgetPeriodStartDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetType {
            get {
                return this.BudgetTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetTypeField, value) != true)) {
                    this.BudgetTypeField = value;
                    this.RaisePropertyChanged("BudgetType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ERPId {
            get {
                return this.ERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ERPIdField, value) != true)) {
                    this.ERPIdField = value;
                    this.RaisePropertyChanged("ERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseType {
            get {
                return this.ExpenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeField, value) != true)) {
                    this.ExpenseTypeField = value;
                    this.RaisePropertyChanged("ExpenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeCategory {
            get {
                return this.ExpenseTypeCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeCategoryField, value) != true)) {
                    this.ExpenseTypeCategoryField = value;
                    this.RaisePropertyChanged("ExpenseTypeCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsClosed {
            get {
                return this.IsClosedField;
            }
            set {
                if ((object.ReferenceEquals(this.IsClosedField, value) != true)) {
                    this.IsClosedField = value;
                    this.RaisePropertyChanged("IsClosed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMileage {
            get {
                return this.IsMileageField;
            }
            set {
                if ((this.IsMileageField.Equals(value) != true)) {
                    this.IsMileageField = value;
                    this.RaisePropertyChanged("IsMileage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReceiptPolicy {
            get {
                return this.IsReceiptPolicyField;
            }
            set {
                if ((this.IsReceiptPolicyField.Equals(value) != true)) {
                    this.IsReceiptPolicyField = value;
                    this.RaisePropertyChanged("IsReceiptPolicy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PolicyFlag {
            get {
                return this.PolicyFlagField;
            }
            set {
                if ((this.PolicyFlagField.Equals(value) != true)) {
                    this.PolicyFlagField = value;
                    this.RaisePropertyChanged("PolicyFlag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ReceiptPolicyAmount {
            get {
                return this.ReceiptPolicyAmountField;
            }
            set {
                if ((this.ReceiptPolicyAmountField.Equals(value) != true)) {
                    this.ReceiptPolicyAmountField = value;
                    this.RaisePropertyChanged("ReceiptPolicyAmount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Represents the default data object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DefaultTransaction", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class DefaultTransaction : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultApproverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBPPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCurrencyERPIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultProjectTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultStaffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultcountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserMailField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DCity {
            get {
                return this.DCityField;
            }
            set {
                if ((object.ReferenceEquals(this.DCityField, value) != true)) {
                    this.DCityField = value;
                    this.RaisePropertyChanged("DCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DCurrencyRate {
            get {
                return this.DCurrencyRateField;
            }
            set {
                if ((this.DCurrencyRateField.Equals(value) != true)) {
                    this.DCurrencyRateField = value;
                    this.RaisePropertyChanged("DCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultApprover {
            get {
                return this.DefaultApproverField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultApproverField, value) != true)) {
                    this.DefaultApproverField = value;
                    this.RaisePropertyChanged("DefaultApprover");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBPPurpose {
            get {
                return this.DefaultBPPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBPPurposeField, value) != true)) {
                    this.DefaultBPPurposeField = value;
                    this.RaisePropertyChanged("DefaultBPPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBillingCode {
            get {
                return this.DefaultBillingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBillingCodeField, value) != true)) {
                    this.DefaultBillingCodeField = value;
                    this.RaisePropertyChanged("DefaultBillingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBusinessActivity {
            get {
                return this.DefaultBusinessActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBusinessActivityField, value) != true)) {
                    this.DefaultBusinessActivityField = value;
                    this.RaisePropertyChanged("DefaultBusinessActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBusinessUnit {
            get {
                return this.DefaultBusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBusinessUnitField, value) != true)) {
                    this.DefaultBusinessUnitField = value;
                    this.RaisePropertyChanged("DefaultBusinessUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCompany {
            get {
                return this.DefaultCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCompanyField, value) != true)) {
                    this.DefaultCompanyField = value;
                    this.RaisePropertyChanged("DefaultCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCostCenter {
            get {
                return this.DefaultCostCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCostCenterField, value) != true)) {
                    this.DefaultCostCenterField = value;
                    this.RaisePropertyChanged("DefaultCostCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCurrencyERPID {
            get {
                return this.DefaultCurrencyERPIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCurrencyERPIDField, value) != true)) {
                    this.DefaultCurrencyERPIDField = value;
                    this.RaisePropertyChanged("DefaultCurrencyERPID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCustomer {
            get {
                return this.DefaultCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCustomerField, value) != true)) {
                    this.DefaultCustomerField = value;
                    this.RaisePropertyChanged("DefaultCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultPayMethod {
            get {
                return this.DefaultPayMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultPayMethodField, value) != true)) {
                    this.DefaultPayMethodField = value;
                    this.RaisePropertyChanged("DefaultPayMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultProject {
            get {
                return this.DefaultProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultProjectField, value) != true)) {
                    this.DefaultProjectField = value;
                    this.RaisePropertyChanged("DefaultProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultProjectTask {
            get {
                return this.DefaultProjectTaskField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultProjectTaskField, value) != true)) {
                    this.DefaultProjectTaskField = value;
                    this.RaisePropertyChanged("DefaultProjectTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultReference {
            get {
                return this.DefaultReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultReferenceField, value) != true)) {
                    this.DefaultReferenceField = value;
                    this.RaisePropertyChanged("DefaultReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultStaff {
            get {
                return this.DefaultStaffField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultStaffField, value) != true)) {
                    this.DefaultStaffField = value;
                    this.RaisePropertyChanged("DefaultStaff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultState {
            get {
                return this.DefaultStateField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultStateField, value) != true)) {
                    this.DefaultStateField = value;
                    this.RaisePropertyChanged("DefaultState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Defaultcountry {
            get {
                return this.DefaultcountryField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultcountryField, value) != true)) {
                    this.DefaultcountryField = value;
                    this.RaisePropertyChanged("Defaultcountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMail {
            get {
                return this.UserMailField;
            }
            set {
                if ((object.ReferenceEquals(this.UserMailField, value) != true)) {
                    this.UserMailField = value;
                    this.RaisePropertyChanged("UserMail");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    
    /// <summary>
    /// Represents the bank profile data object.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BankProfile", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model", IsReference=true)]
    [System.SerializableAttribute()]
    public partial class BankProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultApproverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultProjectTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultStaffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoutingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountType {
            get {
                return this.AccountTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountTypeField, value) != true)) {
                    this.AccountTypeField = value;
                    this.RaisePropertyChanged("AccountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankName {
            get {
                return this.BankNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BankNameField, value) != true)) {
                    this.BankNameField = value;
                    this.RaisePropertyChanged("BankName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditCardScheme {
            get {
                return this.CreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditCardSchemeField, value) != true)) {
                    this.CreditCardSchemeField = value;
                    this.RaisePropertyChanged("CreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultApprover {
            get {
                return this.DefaultApproverField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultApproverField, value) != true)) {
                    this.DefaultApproverField = value;
                    this.RaisePropertyChanged("DefaultApprover");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBankProfile {
            get {
                return this.DefaultBankProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBankProfileField, value) != true)) {
                    this.DefaultBankProfileField = value;
                    this.RaisePropertyChanged("DefaultBankProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBillingCode {
            get {
                return this.DefaultBillingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBillingCodeField, value) != true)) {
                    this.DefaultBillingCodeField = value;
                    this.RaisePropertyChanged("DefaultBillingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBusinessActivity {
            get {
                return this.DefaultBusinessActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBusinessActivityField, value) != true)) {
                    this.DefaultBusinessActivityField = value;
                    this.RaisePropertyChanged("DefaultBusinessActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBusinessUnit {
            get {
                return this.DefaultBusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBusinessUnitField, value) != true)) {
                    this.DefaultBusinessUnitField = value;
                    this.RaisePropertyChanged("DefaultBusinessUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCard {
            get {
                return this.DefaultCardField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCardField, value) != true)) {
                    this.DefaultCardField = value;
                    this.RaisePropertyChanged("DefaultCard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCity {
            get {
                return this.DefaultCityField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCityField, value) != true)) {
                    this.DefaultCityField = value;
                    this.RaisePropertyChanged("DefaultCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCompany {
            get {
                return this.DefaultCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCompanyField, value) != true)) {
                    this.DefaultCompanyField = value;
                    this.RaisePropertyChanged("DefaultCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCostCenter {
            get {
                return this.DefaultCostCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCostCenterField, value) != true)) {
                    this.DefaultCostCenterField = value;
                    this.RaisePropertyChanged("DefaultCostCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCountry {
            get {
                return this.DefaultCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCountryField, value) != true)) {
                    this.DefaultCountryField = value;
                    this.RaisePropertyChanged("DefaultCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCurrency {
            get {
                return this.DefaultCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCurrencyField, value) != true)) {
                    this.DefaultCurrencyField = value;
                    this.RaisePropertyChanged("DefaultCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultCustomer {
            get {
                return this.DefaultCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultCustomerField, value) != true)) {
                    this.DefaultCustomerField = value;
                    this.RaisePropertyChanged("DefaultCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultPayMethod {
            get {
                return this.DefaultPayMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultPayMethodField, value) != true)) {
                    this.DefaultPayMethodField = value;
                    this.RaisePropertyChanged("DefaultPayMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultProject {
            get {
                return this.DefaultProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultProjectField, value) != true)) {
                    this.DefaultProjectField = value;
                    this.RaisePropertyChanged("DefaultProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultProjectTask {
            get {
                return this.DefaultProjectTaskField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultProjectTaskField, value) != true)) {
                    this.DefaultProjectTaskField = value;
                    this.RaisePropertyChanged("DefaultProjectTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultReference {
            get {
                return this.DefaultReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultReferenceField, value) != true)) {
                    this.DefaultReferenceField = value;
                    this.RaisePropertyChanged("DefaultReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultStaff {
            get {
                return this.DefaultStaffField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultStaffField, value) != true)) {
                    this.DefaultStaffField = value;
                    this.RaisePropertyChanged("DefaultStaff");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultState {
            get {
                return this.DefaultStateField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultStateField, value) != true)) {
                    this.DefaultStateField = value;
                    this.RaisePropertyChanged("DefaultState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileName {
            get {
                return this.ProfileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfileNameField, value) != true)) {
                    this.ProfileNameField = value;
                    this.RaisePropertyChanged("ProfileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoutingNumber {
            get {
                return this.RoutingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RoutingNumberField, value) != true)) {
                    this.RoutingNumberField = value;
                    this.RaisePropertyChanged("RoutingNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserEmail {
            get {
                return this.UserEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailField, value) != true)) {
                    this.UserEmailField = value;
                    this.RaisePropertyChanged("UserEmail");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
