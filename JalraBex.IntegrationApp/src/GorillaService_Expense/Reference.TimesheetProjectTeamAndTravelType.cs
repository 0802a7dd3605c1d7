namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblTSProject1", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblTSProject1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BudgetCurrencyIdField;
        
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
        private System.Nullable<System.DateTime> CreatedOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAffiliate[] TblHCPAffiliateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHeader[] TblHCPAllocationHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectAffiliateTitle[] TblProjectAffiliateTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectExpenseTypeMapping[] TblProjectExpenseTypeMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber[] TblProjectNumbersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectPurpose[] TblProjectPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectRoleMapping[] TblProjectRoleMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUser2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedOnField;
        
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
        public System.Nullable<System.DateTime> CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                if ((this.CreatedOnField.Equals(value) != true)) {
                    this.CreatedOnField = value;
                    this.RaisePropertyChanged("CreatedOn");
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
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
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
        public string MiscField1 {
            get {
                return this.MiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField1Field, value) != true)) {
                    this.MiscField1Field = value;
                    this.RaisePropertyChanged("MiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscField2 {
            get {
                return this.MiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField2Field, value) != true)) {
                    this.MiscField2Field = value;
                    this.RaisePropertyChanged("MiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectId {
            get {
                return this.ProjectIdField;
            }
            set {
                if ((this.ProjectIdField.Equals(value) != true)) {
                    this.ProjectIdField = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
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
        public TblExpense[] TblExpense {
            get {
                return this.TblExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseField, value) != true)) {
                    this.TblExpenseField = value;
                    this.RaisePropertyChanged("TblExpense");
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
        public TblHCPAffiliate[] TblHCPAffiliate {
            get {
                return this.TblHCPAffiliateField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAffiliateField, value) != true)) {
                    this.TblHCPAffiliateField = value;
                    this.RaisePropertyChanged("TblHCPAffiliate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHeader[] TblHCPAllocationHeader {
            get {
                return this.TblHCPAllocationHeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHeaderField, value) != true)) {
                    this.TblHCPAllocationHeaderField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHeader");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectAffiliateTitle[] TblProjectAffiliateTitle {
            get {
                return this.TblProjectAffiliateTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectAffiliateTitleField, value) != true)) {
                    this.TblProjectAffiliateTitleField = value;
                    this.RaisePropertyChanged("TblProjectAffiliateTitle");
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
        public TblProjectNumber[] TblProjectNumbers {
            get {
                return this.TblProjectNumbersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectNumbersField, value) != true)) {
                    this.TblProjectNumbersField = value;
                    this.RaisePropertyChanged("TblProjectNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectPurpose[] TblProjectPurpose {
            get {
                return this.TblProjectPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectPurposeField, value) != true)) {
                    this.TblProjectPurposeField = value;
                    this.RaisePropertyChanged("TblProjectPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectRoleMapping[] TblProjectRoleMapping {
            get {
                return this.TblProjectRoleMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectRoleMappingField, value) != true)) {
                    this.TblProjectRoleMappingField = value;
                    this.RaisePropertyChanged("TblProjectRoleMapping");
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
        public TblUser[] TblUser2 {
            get {
                return this.TblUser2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser2Field, value) != true)) {
                    this.TblUser2Field = value;
                    this.RaisePropertyChanged("TblUser2");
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
        public System.Nullable<System.DateTime> UpdatedOn {
            get {
                return this.UpdatedOnField;
            }
            set {
                if ((this.UpdatedOnField.Equals(value) != true)) {
                    this.UpdatedOnField = value;
                    this.RaisePropertyChanged("UpdatedOn");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblTeam", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblTeam : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TeamIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedOnField;
        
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
        public System.Nullable<System.DateTime> CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                if ((this.CreatedOnField.Equals(value) != true)) {
                    this.CreatedOnField = value;
                    this.RaisePropertyChanged("CreatedOn");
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
        public TblExpense[] TblExpense {
            get {
                return this.TblExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseField, value) != true)) {
                    this.TblExpenseField = value;
                    this.RaisePropertyChanged("TblExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser[] TblUser {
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
        public TblUser TblUser11 {
            get {
                return this.TblUser11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser11Field, value) != true)) {
                    this.TblUser11Field = value;
                    this.RaisePropertyChanged("TblUser11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamId {
            get {
                return this.TeamIdField;
            }
            set {
                if ((this.TeamIdField.Equals(value) != true)) {
                    this.TeamIdField = value;
                    this.RaisePropertyChanged("TeamId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TeamName {
            get {
                return this.TeamNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TeamNameField, value) != true)) {
                    this.TeamNameField = value;
                    this.RaisePropertyChanged("TeamName");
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
        public System.Nullable<System.DateTime> UpdatedOn {
            get {
                return this.UpdatedOnField;
            }
            set {
                if ((this.UpdatedOnField.Equals(value) != true)) {
                    this.UpdatedOnField = value;
                    this.RaisePropertyChanged("UpdatedOn");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblTravelType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblTravelType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RejectionTimeInDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetailMapping[] TblExpenseDetailMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseHeaderMapping[] TblExpenseHeaderMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleTravelType[] TblRoleTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblSubTravelType TblSubTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTravelTypeExpenseTypeMapping[] TblTravelTypeExpenseTypeMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TravelTypeIdField;
        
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
        public string ProjectType {
            get {
                return this.ProjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTypeField, value) != true)) {
                    this.ProjectTypeField = value;
                    this.RaisePropertyChanged("ProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RejectionTimeInDays {
            get {
                return this.RejectionTimeInDaysField;
            }
            set {
                if ((this.RejectionTimeInDaysField.Equals(value) != true)) {
                    this.RejectionTimeInDaysField = value;
                    this.RaisePropertyChanged("RejectionTimeInDays");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetailMapping[] TblExpenseDetailMapping {
            get {
                return this.TblExpenseDetailMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailMappingField, value) != true)) {
                    this.TblExpenseDetailMappingField = value;
                    this.RaisePropertyChanged("TblExpenseDetailMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseHeaderMapping[] TblExpenseHeaderMappings {
            get {
                return this.TblExpenseHeaderMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseHeaderMappingsField, value) != true)) {
                    this.TblExpenseHeaderMappingsField = value;
                    this.RaisePropertyChanged("TblExpenseHeaderMappings");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses {
            get {
                return this.TblExpensesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpensesField, value) != true)) {
                    this.TblExpensesField = value;
                    this.RaisePropertyChanged("TblExpenses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleTravelType[] TblRoleTravelType {
            get {
                return this.TblRoleTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleTravelTypeField, value) != true)) {
                    this.TblRoleTravelTypeField = value;
                    this.RaisePropertyChanged("TblRoleTravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblSubTravelType TblSubTravelType {
            get {
                return this.TblSubTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblSubTravelTypeField, value) != true)) {
                    this.TblSubTravelTypeField = value;
                    this.RaisePropertyChanged("TblSubTravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTravelTypeExpenseTypeMapping[] TblTravelTypeExpenseTypeMappings {
            get {
                return this.TblTravelTypeExpenseTypeMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelTypeExpenseTypeMappingsField, value) != true)) {
                    this.TblTravelTypeExpenseTypeMappingsField = value;
                    this.RaisePropertyChanged("TblTravelTypeExpenseTypeMappings");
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
        public string TravelType {
            get {
                return this.TravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TravelTypeField, value) != true)) {
                    this.TravelTypeField = value;
                    this.RaisePropertyChanged("TravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TravelTypeId {
            get {
                return this.TravelTypeIdField;
            }
            set {
                if ((this.TravelTypeIdField.Equals(value) != true)) {
                    this.TravelTypeIdField = value;
                    this.RaisePropertyChanged("TravelTypeId");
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
