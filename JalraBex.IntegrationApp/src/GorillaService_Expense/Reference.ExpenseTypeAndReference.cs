namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblExpenseType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateAmountLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateRateLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BudgetCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BudgetIsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableCityFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableCountryFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableReceiptFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableStateFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableVATFieldsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DisableVendorFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnableMultiplierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseTypeCategoryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExpenseTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMileageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsReceiptPolicyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PolicyFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ReceiptPolicyAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankCommentMapping[] TblBankCommentMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompanyExpenseTypeMapping[] TblCompanyExpenseTypeMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpeneTypeViolationMappings[] TblExpeneTypeViolationMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseTypeCategory TblExpenseTypeCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectExpenseTypeMapping[] TblProjectExpenseTypeMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleExpenseType[] TblRoleExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTaxRateData[] TblTaxRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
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
        public System.Nullable<bool> Active {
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
        public System.Nullable<decimal> Amount {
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
        public System.Nullable<decimal> BudgetAmount {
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
        public System.Nullable<decimal> BudgetConvertedAmount {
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
        public System.Nullable<int> BudgetCurrencyId {
            get {
                return this.BudgetCurrencyIdField;
            }
            set {
                if ((this.BudgetCurrencyIdField.Equals(value) != true)) {
                    this.BudgetCurrencyIdField = value;
                    this.RaisePropertyChanged("BudgetCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BudgetCurrencyRate {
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
        public System.Nullable<bool> BudgetIsEnabled {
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
        public System.Nullable<int> CreatedByUserId {
            get {
                return this.CreatedByUserIdField;
            }
            set {
                if ((this.CreatedByUserIdField.Equals(value) != true)) {
                    this.CreatedByUserIdField = value;
                    this.RaisePropertyChanged("CreatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.RaisePropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableCityField {
            get {
                return this.DisableCityFieldField;
            }
            set {
                if ((this.DisableCityFieldField.Equals(value) != true)) {
                    this.DisableCityFieldField = value;
                    this.RaisePropertyChanged("DisableCityField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableCountryField {
            get {
                return this.DisableCountryFieldField;
            }
            set {
                if ((this.DisableCountryFieldField.Equals(value) != true)) {
                    this.DisableCountryFieldField = value;
                    this.RaisePropertyChanged("DisableCountryField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableReceiptField {
            get {
                return this.DisableReceiptFieldField;
            }
            set {
                if ((this.DisableReceiptFieldField.Equals(value) != true)) {
                    this.DisableReceiptFieldField = value;
                    this.RaisePropertyChanged("DisableReceiptField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableStateField {
            get {
                return this.DisableStateFieldField;
            }
            set {
                if ((this.DisableStateFieldField.Equals(value) != true)) {
                    this.DisableStateFieldField = value;
                    this.RaisePropertyChanged("DisableStateField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableVATFields {
            get {
                return this.DisableVATFieldsField;
            }
            set {
                if ((this.DisableVATFieldsField.Equals(value) != true)) {
                    this.DisableVATFieldsField = value;
                    this.RaisePropertyChanged("DisableVATFields");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DisableVendorField {
            get {
                return this.DisableVendorFieldField;
            }
            set {
                if ((this.DisableVendorFieldField.Equals(value) != true)) {
                    this.DisableVendorFieldField = value;
                    this.RaisePropertyChanged("DisableVendorField");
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
        public System.Nullable<bool> EnableMultiplier {
            get {
                return this.EnableMultiplierField;
            }
            set {
                if ((this.EnableMultiplierField.Equals(value) != true)) {
                    this.EnableMultiplierField = value;
                    this.RaisePropertyChanged("EnableMultiplier");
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
        public System.Nullable<int> ExpenseTypeCategoryId {
            get {
                return this.ExpenseTypeCategoryIdField;
            }
            set {
                if ((this.ExpenseTypeCategoryIdField.Equals(value) != true)) {
                    this.ExpenseTypeCategoryIdField = value;
                    this.RaisePropertyChanged("ExpenseTypeCategoryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpenseTypeId {
            get {
                return this.ExpenseTypeIdField;
            }
            set {
                if ((this.ExpenseTypeIdField.Equals(value) != true)) {
                    this.ExpenseTypeIdField = value;
                    this.RaisePropertyChanged("ExpenseTypeId");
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
        public System.Nullable<bool> IsMileage {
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
        public System.Nullable<bool> IsReceiptPolicy {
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
        public System.Nullable<bool> PolicyFlag {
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
        public System.Nullable<decimal> ReceiptPolicyAmount {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankCommentMapping[] TblBankCommentMappings {
            get {
                return this.TblBankCommentMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankCommentMappingsField, value) != true)) {
                    this.TblBankCommentMappingsField = value;
                    this.RaisePropertyChanged("TblBankCommentMappings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCompanyExpenseTypeMapping[] TblCompanyExpenseTypeMapping {
            get {
                return this.TblCompanyExpenseTypeMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCompanyExpenseTypeMappingField, value) != true)) {
                    this.TblCompanyExpenseTypeMappingField = value;
                    this.RaisePropertyChanged("TblCompanyExpenseTypeMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpeneTypeViolationMappings[] TblExpeneTypeViolationMappings {
            get {
                return this.TblExpeneTypeViolationMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpeneTypeViolationMappingsField, value) != true)) {
                    this.TblExpeneTypeViolationMappingsField = value;
                    this.RaisePropertyChanged("TblExpeneTypeViolationMappings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail[] TblExpenseDetail {
            get {
                return this.TblExpenseDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailField, value) != true)) {
                    this.TblExpenseDetailField = value;
                    this.RaisePropertyChanged("TblExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseTypeCategory TblExpenseTypeCategory {
            get {
                return this.TblExpenseTypeCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseTypeCategoryField, value) != true)) {
                    this.TblExpenseTypeCategoryField = value;
                    this.RaisePropertyChanged("TblExpenseTypeCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectExpenseTypeMapping[] TblProjectExpenseTypeMappings {
            get {
                return this.TblProjectExpenseTypeMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectExpenseTypeMappingsField, value) != true)) {
                    this.TblProjectExpenseTypeMappingsField = value;
                    this.RaisePropertyChanged("TblProjectExpenseTypeMappings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReceiptBox[] TblReceiptBox {
            get {
                return this.TblReceiptBoxField;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBoxField, value) != true)) {
                    this.TblReceiptBoxField = value;
                    this.RaisePropertyChanged("TblReceiptBox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleExpenseType[] TblRoleExpenseType {
            get {
                return this.TblRoleExpenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleExpenseTypeField, value) != true)) {
                    this.TblRoleExpenseTypeField = value;
                    this.RaisePropertyChanged("TblRoleExpenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTaxRateData[] TblTaxRateData {
            get {
                return this.TblTaxRateDataField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTaxRateDataField, value) != true)) {
                    this.TblTaxRateDataField = value;
                    this.RaisePropertyChanged("TblTaxRateData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser TblUser {
            get {
                return this.TblUserField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserField, value) != true)) {
                    this.TblUserField = value;
                    this.RaisePropertyChanged("TblUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser TblUser1 {
            get {
                return this.TblUser1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser1Field, value) != true)) {
                    this.TblUser1Field = value;
                    this.RaisePropertyChanged("TblUser1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedByUserId {
            get {
                return this.UpdatedByUserIdField;
            }
            set {
                if ((this.UpdatedByUserIdField.Equals(value) != true)) {
                    this.UpdatedByUserIdField = value;
                    this.RaisePropertyChanged("UpdatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedTimestamp {
            get {
                return this.UpdatedTimestampField;
            }
            set {
                if ((this.UpdatedTimestampField.Equals(value) != true)) {
                    this.UpdatedTimestampField = value;
                    this.RaisePropertyChanged("UpdatedTimestamp");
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


namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblReference", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblReference : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDefaultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReferenceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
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
        public System.Nullable<bool> Active {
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
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeField, value) != true)) {
                    this.CodeField = value;
                    this.RaisePropertyChanged("Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedByUserId {
            get {
                return this.CreatedByUserIdField;
            }
            set {
                if ((this.CreatedByUserIdField.Equals(value) != true)) {
                    this.CreatedByUserIdField = value;
                    this.RaisePropertyChanged("CreatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.RaisePropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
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
        public System.Nullable<bool> IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((this.IsDefaultField.Equals(value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReferenceId {
            get {
                return this.ReferenceIdField;
            }
            set {
                if ((this.ReferenceIdField.Equals(value) != true)) {
                    this.ReferenceIdField = value;
                    this.RaisePropertyChanged("ReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile[] TblBankProfile {
            get {
                return this.TblBankProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankProfileField, value) != true)) {
                    this.TblBankProfileField = value;
                    this.RaisePropertyChanged("TblBankProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail[] TblExpenseDetail {
            get {
                return this.TblExpenseDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailField, value) != true)) {
                    this.TblExpenseDetailField = value;
                    this.RaisePropertyChanged("TblExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReceiptBox[] TblReceiptBox {
            get {
                return this.TblReceiptBoxField;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBoxField, value) != true)) {
                    this.TblReceiptBoxField = value;
                    this.RaisePropertyChanged("TblReceiptBox");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser TblUser {
            get {
                return this.TblUserField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserField, value) != true)) {
                    this.TblUserField = value;
                    this.RaisePropertyChanged("TblUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser TblUser1 {
            get {
                return this.TblUser1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser1Field, value) != true)) {
                    this.TblUser1Field = value;
                    this.RaisePropertyChanged("TblUser1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedByUserId {
            get {
                return this.UpdatedByUserIdField;
            }
            set {
                if ((this.UpdatedByUserIdField.Equals(value) != true)) {
                    this.UpdatedByUserIdField = value;
                    this.RaisePropertyChanged("UpdatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedTimestamp {
            get {
                return this.UpdatedTimestampField;
            }
            set {
                if ((this.UpdatedTimestampField.Equals(value) != true)) {
                    this.UpdatedTimestampField = value;
                    this.RaisePropertyChanged("UpdatedTimestamp");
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
