namespace JalraBex.IntegrationApp.GorillaService_Expense {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblBillingCodes", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblBillingCodes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BillingCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedOnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblProjectNumber[] TblProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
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
        public string BillingCode {
            get {
                return this.BillingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCodeField, value) != true)) {
                    this.BillingCodeField = value;
                    this.RaisePropertyChanged("BillingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BillingCodeId {
            get {
                return this.BillingCodeIdField;
            }
            set {
                if ((this.BillingCodeIdField.Equals(value) != true)) {
                    this.BillingCodeIdField = value;
                    this.RaisePropertyChanged("BillingCodeId");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfile {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblProjectNumber[] TblProjectNumber {
            get {
                return this.TblProjectNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectNumberField, value) != true)) {
                    this.TblProjectNumberField = value;
                    this.RaisePropertyChanged("TblProjectNumber");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblBusinessActivity", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblBusinessActivity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BusinessActivityIdField;
        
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
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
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
        public int BusinessActivityId {
            get {
                return this.BusinessActivityIdField;
            }
            set {
                if ((this.BusinessActivityIdField.Equals(value) != true)) {
                    this.BusinessActivityIdField = value;
                    this.RaisePropertyChanged("BusinessActivityId");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfile {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCreditCardScheme", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblCreditCardScheme : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreditCardSchemeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditCardSchemeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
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
        public int CreditCardSchemeId {
            get {
                return this.CreditCardSchemeIdField;
            }
            set {
                if ((this.CreditCardSchemeIdField.Equals(value) != true)) {
                    this.CreditCardSchemeIdField = value;
                    this.RaisePropertyChanged("CreditCardSchemeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditCardSchemeName {
            get {
                return this.CreditCardSchemeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditCardSchemeNameField, value) != true)) {
                    this.CreditCardSchemeNameField = value;
                    this.RaisePropertyChanged("CreditCardSchemeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this.CurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyCodeField, value) != true)) {
                    this.CurrencyCodeField = value;
                    this.RaisePropertyChanged("CurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseTypeCode {
            get {
                return this.ExpenseTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseTypeCodeField, value) != true)) {
                    this.ExpenseTypeCodeField = value;
                    this.RaisePropertyChanged("ExpenseTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherReference {
            get {
                return this.OtherReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherReferenceField, value) != true)) {
                    this.OtherReferenceField = value;
                    this.RaisePropertyChanged("OtherReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectCodeField, value) != true)) {
                    this.ProjectCodeField = value;
                    this.RaisePropertyChanged("ProjectCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBankProfile[] TblBankProfile {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfile {
            get {
                return this.TblCreditCardReimbursementProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCreditCardReimbursementProfileField, value) != true)) {
                    this.TblCreditCardReimbursementProfileField = value;
                    this.RaisePropertyChanged("TblCreditCardReimbursementProfile");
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
