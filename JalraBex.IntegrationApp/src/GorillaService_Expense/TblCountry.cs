namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCountry", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblCountry : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CountryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISOCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDefaultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblReceiptBox[] TblReceiptBoxField;
        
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
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return this.CountryIdField;
            }
            set {
                if ((this.CountryIdField.Equals(value) != true)) {
                    this.CountryIdField = value;
                    this.RaisePropertyChanged("CountryId");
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
        public string ISOCode {
            get {
                return this.ISOCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ISOCodeField, value) != true)) {
                    this.ISOCodeField = value;
                    this.RaisePropertyChanged("ISOCode");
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
