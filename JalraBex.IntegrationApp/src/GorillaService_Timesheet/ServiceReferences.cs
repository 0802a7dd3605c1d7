namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectRoleMappingInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    public class ProjectRoleMappingInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string AlternateAmountLabelField;

        [System.Runtime.Serialization.OptionalField()]
        private string AlternateRateLabelField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal BudgetAmountField;

        [System.Runtime.Serialization.OptionalField()]
        private string BudgetCurrencyCodeField;

        [System.Runtime.Serialization.OptionalField()]
        private string BudgetTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private string ExpenseTypeDescriptionField;

        [System.Runtime.Serialization.OptionalField()]
        private string ExpenseTypeERPIdField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ExpenseTypePolicyLimitField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsBudgetEnabledField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsExpensePolicyEnabledField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsMileageTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsReceiptPolicyField;

        [System.Runtime.Serialization.OptionalField()]
        private string ProjectDescriptionField;

        [System.Runtime.Serialization.OptionalField()]
        private string ProjectERPIdField;

        [System.Runtime.Serialization.OptionalField()]
        private string ProjectMisc1Field;

        [System.Runtime.Serialization.OptionalField()]
        private string ProjectMisc2Field;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ReceiptPolicyAmountField;

        [System.Runtime.Serialization.OptionalField()]
        private string RoleField;
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeDescription {
            get {
                return this.ExpenseTypeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeDescriptionField, value) != true)) {
                    this.ExpenseTypeDescriptionField = value;
                    this.RaisePropertyChanged("ExpenseTypeDescription");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeERPId {
            get {
                return this.ExpenseTypeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeERPIdField, value) != true)) {
                    this.ExpenseTypeERPIdField = value;
                    this.RaisePropertyChanged("ExpenseTypeERPId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExpenseTypePolicyLimit {
            get {
                return this.ExpenseTypePolicyLimitField;
            }
            set {
                if ((this.ExpenseTypePolicyLimitField.Equals(value) != true)) {
                    this.ExpenseTypePolicyLimitField = value;
                    this.RaisePropertyChanged("ExpenseTypePolicyLimit");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBudgetEnabled {
            get {
                return this.IsBudgetEnabledField;
            }
            set {
                if ((this.IsBudgetEnabledField.Equals(value) != true)) {
                    this.IsBudgetEnabledField = value;
                    this.RaisePropertyChanged("IsBudgetEnabled");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExpensePolicyEnabled {
            get {
                return this.IsExpensePolicyEnabledField;
            }
            set {
                if ((this.IsExpensePolicyEnabledField.Equals(value) != true)) {
                    this.IsExpensePolicyEnabledField = value;
                    this.RaisePropertyChanged("IsExpensePolicyEnabled");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMileageType {
            get {
                return this.IsMileageTypeField;
            }
            set {
                if ((this.IsMileageTypeField.Equals(value) != true)) {
                    this.IsMileageTypeField = value;
                    this.RaisePropertyChanged("IsMileageType");
                }
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectDescription {
            get {
                return this.ProjectDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectDescriptionField, value) != true)) {
                    this.ProjectDescriptionField = value;
                    this.RaisePropertyChanged("ProjectDescription");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectERPId {
            get {
                return this.ProjectERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectERPIdField, value) != true)) {
                    this.ProjectERPIdField = value;
                    this.RaisePropertyChanged("ProjectERPId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectMisc1 {
            get {
                return this.ProjectMisc1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectMisc1Field, value) != true)) {
                    this.ProjectMisc1Field = value;
                    this.RaisePropertyChanged("ProjectMisc1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectMisc2 {
            get {
                return this.ProjectMisc2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectMisc2Field, value) != true)) {
                    this.ProjectMisc2Field = value;
                    this.RaisePropertyChanged("ProjectMisc2");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Role {
            get {
                return this.RoleField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleField, value) != true)) {
                    this.RoleField = value;
                    this.RaisePropertyChanged("Role");
                }
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserRoleMappingInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    public class UserRoleMappingInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.OptionalField()]
        private string ActionField;

        [System.Runtime.Serialization.OptionalField()]
        private string AlternateAmountLabelField;

        [System.Runtime.Serialization.OptionalField()]
        private string AlternateRateLabelField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal BudgetAmountField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal BudgetConvertedAmountField;

        [System.Runtime.Serialization.OptionalField()]
        private string BudgetCurrencyCodeField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal BudgetCurrencyRateField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> BudgetPeriodEndDateField;

        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> BudgetPeriodStartDateField;

        [System.Runtime.Serialization.OptionalField()]
        private string BudgetTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private string CopyConfigurationFromRoleField;

        [System.Runtime.Serialization.OptionalField()]
        private string ExpenseTypeCategoryField;

        [System.Runtime.Serialization.OptionalField()]
        private string ExpenseTypeDescriptionField;

        [System.Runtime.Serialization.OptionalField()]
        private string ExpenseTypeERPIdField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ExpenseTypePolicyLimitField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsBudgetEnabledField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsExpensePolicyEnabledField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsMileageTypeField;

        [System.Runtime.Serialization.OptionalField()]
        private bool IsReceiptPolicyEnabledField;

        [System.Runtime.Serialization.OptionalField()]
        private decimal ReceiptPolicyAmountField;

        [System.Runtime.Serialization.OptionalField()]
        private string UserEmailOrCodeField;
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionField, value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CopyConfigurationFromRole {
            get {
                return this.CopyConfigurationFromRoleField;
            }
            set {
                if ((object.ReferenceEquals(this.CopyConfigurationFromRoleField, value) != true)) {
                    this.CopyConfigurationFromRoleField = value;
                    this.RaisePropertyChanged("CopyConfigurationFromRole");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeDescription {
            get {
                return this.ExpenseTypeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeDescriptionField, value) != true)) {
                    this.ExpenseTypeDescriptionField = value;
                    this.RaisePropertyChanged("ExpenseTypeDescription");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeERPId {
            get {
                return this.ExpenseTypeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeERPIdField, value) != true)) {
                    this.ExpenseTypeERPIdField = value;
                    this.RaisePropertyChanged("ExpenseTypeERPId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExpenseTypePolicyLimit {
            get {
                return this.ExpenseTypePolicyLimitField;
            }
            set {
                if ((this.ExpenseTypePolicyLimitField.Equals(value) != true)) {
                    this.ExpenseTypePolicyLimitField = value;
                    this.RaisePropertyChanged("ExpenseTypePolicyLimit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBudgetEnabled {
            get {
                return this.IsBudgetEnabledField;
            }
            set {
                if ((this.IsBudgetEnabledField.Equals(value) != true)) {
                    this.IsBudgetEnabledField = value;
                    this.RaisePropertyChanged("IsBudgetEnabled");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExpensePolicyEnabled {
            get {
                return this.IsExpensePolicyEnabledField;
            }
            set {
                if ((this.IsExpensePolicyEnabledField.Equals(value) != true)) {
                    this.IsExpensePolicyEnabledField = value;
                    this.RaisePropertyChanged("IsExpensePolicyEnabled");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMileageType {
            get {
                return this.IsMileageTypeField;
            }
            set {
                if ((this.IsMileageTypeField.Equals(value) != true)) {
                    this.IsMileageTypeField = value;
                    this.RaisePropertyChanged("IsMileageType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReceiptPolicyEnabled {
            get {
                return this.IsReceiptPolicyEnabledField;
            }
            set {
                if ((this.IsReceiptPolicyEnabledField.Equals(value) != true)) {
                    this.IsReceiptPolicyEnabledField = value;
                    this.RaisePropertyChanged("IsReceiptPolicyEnabled");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserEmailOrCode {
            get {
                return this.UserEmailOrCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailOrCodeField, value) != true)) {
                    this.UserEmailOrCodeField = value;
                    this.RaisePropertyChanged("UserEmailOrCode");
                }
            }
        }

        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
