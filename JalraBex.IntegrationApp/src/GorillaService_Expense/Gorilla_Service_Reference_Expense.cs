namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblRole", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblRole : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleFileExportFormatTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RoleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblProjectRoleMapping[] TblProjectRoleMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblRoleExpenseType[] TblRoleExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblRoleTravelType[] TblRoleTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser[] TblUsersField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleCode {
            get {
                return this.RoleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleCodeField, value) != true)) {
                    this.RoleCodeField = value;
                    this.RaisePropertyChanged("RoleCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleFileExportFormatType {
            get {
                return this.RoleFileExportFormatTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleFileExportFormatTypeField, value) != true)) {
                    this.RoleFileExportFormatTypeField = value;
                    this.RaisePropertyChanged("RoleFileExportFormatType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleId {
            get {
                return this.RoleIdField;
            }
            set {
                if ((this.RoleIdField.Equals(value) != true)) {
                    this.RoleIdField = value;
                    this.RaisePropertyChanged("RoleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpense {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabels {
            get {
                return this.TblExpenseDetailsMappingConfigLabelsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailsMappingConfigLabelsField, value) != true)) {
                    this.TblExpenseDetailsMappingConfigLabelsField = value;
                    this.RaisePropertyChanged("TblExpenseDetailsMappingConfigLabels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblProjectRoleMapping[] TblProjectRoleMapping {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblRoleExpenseType[] TblRoleExpenseType {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblRoleTravelType[] TblRoleTravelType {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1 {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser[] TblUsers {
            get {
                return this.TblUsersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUsersField, value) != true)) {
                    this.TblUsersField = value;
                    this.RaisePropertyChanged("TblUsers");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblState", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationHeader[] TblHCPAllocationHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTaxRateData[] TblTaxRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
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
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StateId {
            get {
                return this.StateIdField;
            }
            set {
                if ((this.StateIdField.Equals(value) != true)) {
                    this.StateIdField = value;
                    this.RaisePropertyChanged("StateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfiles {
            get {
                return this.TblBankProfilesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankProfilesField, value) != true)) {
                    this.TblBankProfilesField = value;
                    this.RaisePropertyChanged("TblBankProfiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetail {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpenses {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationHeader[] TblHCPAllocationHeader {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblReceiptBox[] TblReceiptBox {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTaxRateData[] TblTaxRateData {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1 {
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
