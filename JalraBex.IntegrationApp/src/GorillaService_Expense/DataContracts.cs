// Data contracts that the service proxies and their callers name and that no file of the first
// commit declares, written from their use in the generated DataContract style of the files beside them.
namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XmlExpenseDetaill", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class XmlExpenseDetaill : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountInOriginalCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountInPostedCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BilledAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilledCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MCCCodeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PostedConversionRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime PostingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostingPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorField;
        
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
        public decimal AmountInOriginalCurrency {
            get {
                return this.AmountInOriginalCurrencyField;
            }
            set {
                if ((this.AmountInOriginalCurrencyField.Equals(value) != true)) {
                    this.AmountInOriginalCurrencyField = value;
                    this.RaisePropertyChanged("AmountInOriginalCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AmountInPostedCurrency {
            get {
                return this.AmountInPostedCurrencyField;
            }
            set {
                if ((this.AmountInPostedCurrencyField.Equals(value) != true)) {
                    this.AmountInPostedCurrencyField = value;
                    this.RaisePropertyChanged("AmountInPostedCurrency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BilledAmount {
            get {
                return this.BilledAmountField;
            }
            set {
                if ((this.BilledAmountField.Equals(value) != true)) {
                    this.BilledAmountField = value;
                    this.RaisePropertyChanged("BilledAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilledCurrencyCode {
            get {
                return this.BilledCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BilledCurrencyCodeField, value) != true)) {
                    this.BilledCurrencyCodeField = value;
                    this.RaisePropertyChanged("BilledCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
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
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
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
        public string MCCCodeDescription {
            get {
                return this.MCCCodeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.MCCCodeDescriptionField, value) != true)) {
                    this.MCCCodeDescriptionField = value;
                    this.RaisePropertyChanged("MCCCodeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalCurrencyCode {
            get {
                return this.OriginalCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalCurrencyCodeField, value) != true)) {
                    this.OriginalCurrencyCodeField = value;
                    this.RaisePropertyChanged("OriginalCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherComments {
            get {
                return this.OtherCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherCommentsField, value) != true)) {
                    this.OtherCommentsField = value;
                    this.RaisePropertyChanged("OtherComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PostedConversionRate {
            get {
                return this.PostedConversionRateField;
            }
            set {
                if ((this.PostedConversionRateField.Equals(value) != true)) {
                    this.PostedConversionRateField = value;
                    this.RaisePropertyChanged("PostedConversionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostingDate {
            get {
                return this.PostingDateField;
            }
            set {
                if ((this.PostingDateField.Equals(value) != true)) {
                    this.PostingDateField = value;
                    this.RaisePropertyChanged("PostingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostingPeriod {
            get {
                return this.PostingPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.PostingPeriodField, value) != true)) {
                    this.PostingPeriodField = value;
                    this.RaisePropertyChanged("PostingPeriod");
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
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionName {
            get {
                return this.TransactionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionNameField, value) != true)) {
                    this.TransactionNameField = value;
                    this.RaisePropertyChanged("TransactionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionSource {
            get {
                return this.TransactionSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionSourceField, value) != true)) {
                    this.TransactionSourceField = value;
                    this.RaisePropertyChanged("TransactionSource");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vendor {
            get {
                return this.VendorField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorField, value) != true)) {
                    this.VendorField = value;
                    this.RaisePropertyChanged("Vendor");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BankCommentMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class BankCommentMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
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
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentField, value) != true)) {
                    this.CommentField = value;
                    this.RaisePropertyChanged("Comment");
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
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNameField, value) != true)) {
                    this.VendorNameField = value;
                    this.RaisePropertyChanged("VendorName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="IntegrationSettings", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class IntegrationSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SLConnectionStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SLTimesheetGetCompanyInfoFromWebField;
        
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
        public string SLConnectionString {
            get {
                return this.SLConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.SLConnectionStringField, value) != true)) {
                    this.SLConnectionStringField = value;
                    this.RaisePropertyChanged("SLConnectionString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SLTimesheetGetCompanyInfoFromWeb {
            get {
                return this.SLTimesheetGetCompanyInfoFromWebField;
            }
            set {
                if ((this.SLTimesheetGetCompanyInfoFromWebField.Equals(value) != true)) {
                    this.SLTimesheetGetCompanyInfoFromWebField = value;
                    this.RaisePropertyChanged("SLTimesheetGetCompanyInfoFromWeb");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CashAdvance", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class CashAdvance : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CashAdvanceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditCardNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayMethodCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionUniqueNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserCodeField;
        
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
        public System.DateTime CashAdvanceDate {
            get {
                return this.CashAdvanceDateField;
            }
            set {
                if ((this.CashAdvanceDateField.Equals(value) != true)) {
                    this.CashAdvanceDateField = value;
                    this.RaisePropertyChanged("CashAdvanceDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ConvertedAmount {
            get {
                return this.ConvertedAmountField;
            }
            set {
                if ((this.ConvertedAmountField.Equals(value) != true)) {
                    this.ConvertedAmountField = value;
                    this.RaisePropertyChanged("ConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditCardNumber {
            get {
                return this.CreditCardNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditCardNumberField, value) != true)) {
                    this.CreditCardNumberField = value;
                    this.RaisePropertyChanged("CreditCardNumber");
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
        public decimal CurrencyRate {
            get {
                return this.CurrencyRateField;
            }
            set {
                if ((this.CurrencyRateField.Equals(value) != true)) {
                    this.CurrencyRateField = value;
                    this.RaisePropertyChanged("CurrencyRate");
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
        public string PayMethodCode {
            get {
                return this.PayMethodCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PayMethodCodeField, value) != true)) {
                    this.PayMethodCodeField = value;
                    this.RaisePropertyChanged("PayMethodCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionUniqueNumber {
            get {
                return this.TransactionUniqueNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionUniqueNumberField, value) != true)) {
                    this.TransactionUniqueNumberField = value;
                    this.RaisePropertyChanged("TransactionUniqueNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserCodeField, value) != true)) {
                    this.UserCodeField = value;
                    this.RaisePropertyChanged("UserCode");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PelvevexUserDetails", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class PelvevexUserDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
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
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="UserBasedReceiptDataModel", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class UserBasedReceiptDataModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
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
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportFileStream", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ImportFileStream : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFileStreams", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ExportFileStreams : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_Company", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class vw_Company : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyAdditionalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectionStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField2Field;
        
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
        public string CompanyAdditionalId {
            get {
                return this.CompanyAdditionalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyAdditionalIdField, value) != true)) {
                    this.CompanyAdditionalIdField = value;
                    this.RaisePropertyChanged("CompanyAdditionalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompanyId {
            get {
                return this.CompanyIdField;
            }
            set {
                if ((this.CompanyIdField.Equals(value) != true)) {
                    this.CompanyIdField = value;
                    this.RaisePropertyChanged("CompanyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConnectionString {
            get {
                return this.ConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.ConnectionStringField, value) != true)) {
                    this.ConnectionStringField = value;
                    this.RaisePropertyChanged("ConnectionString");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_Receiptbox", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class vw_Receiptbox : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="aspnet_Users", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class aspnet_Users : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAddressCountry", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAddressCountry : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAddressState", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAddressState : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblApplicationHelp", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblApplicationHelp : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAuthorization", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAuthorization : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblBankCommentMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblBankCommentMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCompanyExpenseTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblCompanyExpenseTypeMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblEngineCapacity", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblEngineCapacity : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpeneTypeViolationMappings", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblExpeneTypeViolationMappings : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseTypeCategory", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblExpenseTypeCategory : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryCarRental", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblItineraryCarRental : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryHotel", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblItineraryHotel : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblPaymentAdjustment", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblPaymentAdjustment : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblPaymentReturnReasonCode", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblPaymentReturnReasonCode : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectExpenseTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectExpenseTypeMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectPurpose", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectPurpose : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectRoleMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectRoleMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblRoleExpenseType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblRoleExpenseType : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblRoleTravelType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblRoleTravelType : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblSignUpAccountingInformation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblSignUpAccountingInformation : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserLoginHistory", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserLoginHistory : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserMileageRateData", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserMileageRateData : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserReimbursableProfile", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserReimbursableProfile : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblVendor", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblVendor : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblViolation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblViolation : object {
    }
}
