namespace JalraBex.IntegrationApp.GorillaService_Expense {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblTravelTypeExpenseTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblTravelTypeExpenseTypeMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TTETMapplingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTravelType TblTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TeavelTypeIdField;
        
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
        public System.Nullable<int> ExpenseTypeId {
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
        public int TTETMapplingId {
            get {
                return this.TTETMapplingIdField;
            }
            set {
                if ((this.TTETMapplingIdField.Equals(value) != true)) {
                    this.TTETMapplingIdField = value;
                    this.RaisePropertyChanged("TTETMapplingId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense TblExpense {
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
        public TblTravelType TblTravelType {
            get {
                return this.TblTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelTypeField, value) != true)) {
                    this.TblTravelTypeField = value;
                    this.RaisePropertyChanged("TblTravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TeavelTypeId {
            get {
                return this.TeavelTypeIdField;
            }
            set {
                if ((this.TeavelTypeIdField.Equals(value) != true)) {
                    this.TeavelTypeIdField = value;
                    this.RaisePropertyChanged("TeavelTypeId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TblBankProfile", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblBankProfile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberEncryptedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BankDetailsIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreditCardSchemeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultApproverIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultBillableCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultBusinessActivityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultBusinessPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultBusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DefaultCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultCompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultCostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultCustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultOtherCoWoerkersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DefaultOtherCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultProjectTaskIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultReferenceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefaultStaffMemberIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NotReimbursableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProfileIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoutingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBillingCodes TblBillingCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessActivity TblBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCountry TblCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardScheme TblCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPayMethod TblPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber TblProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber TblProjectNumber1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReference TblReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblState TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1 TblTSProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIdField;
        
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
        public string AccountNumberEncrypted {
            get {
                return this.AccountNumberEncryptedField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberEncryptedField, value) != true)) {
                    this.AccountNumberEncryptedField = value;
                    this.RaisePropertyChanged("AccountNumberEncrypted");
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
        public System.Nullable<int> BankDetailsId {
            get {
                return this.BankDetailsIdField;
            }
            set {
                if ((this.BankDetailsIdField.Equals(value) != true)) {
                    this.BankDetailsIdField = value;
                    this.RaisePropertyChanged("BankDetailsId");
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
        public System.Nullable<int> CreditCardSchemeId {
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
        public System.Nullable<int> DefaultApproverId {
            get {
                return this.DefaultApproverIdField;
            }
            set {
                if ((this.DefaultApproverIdField.Equals(value) != true)) {
                    this.DefaultApproverIdField = value;
                    this.RaisePropertyChanged("DefaultApproverId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultBillableCodeId {
            get {
                return this.DefaultBillableCodeIdField;
            }
            set {
                if ((this.DefaultBillableCodeIdField.Equals(value) != true)) {
                    this.DefaultBillableCodeIdField = value;
                    this.RaisePropertyChanged("DefaultBillableCodeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultBusinessActivityId {
            get {
                return this.DefaultBusinessActivityIdField;
            }
            set {
                if ((this.DefaultBusinessActivityIdField.Equals(value) != true)) {
                    this.DefaultBusinessActivityIdField = value;
                    this.RaisePropertyChanged("DefaultBusinessActivityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultBusinessPurpose {
            get {
                return this.DefaultBusinessPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultBusinessPurposeField, value) != true)) {
                    this.DefaultBusinessPurposeField = value;
                    this.RaisePropertyChanged("DefaultBusinessPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultBusinessUnitId {
            get {
                return this.DefaultBusinessUnitIdField;
            }
            set {
                if ((this.DefaultBusinessUnitIdField.Equals(value) != true)) {
                    this.DefaultBusinessUnitIdField = value;
                    this.RaisePropertyChanged("DefaultBusinessUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DefaultCard {
            get {
                return this.DefaultCardField;
            }
            set {
                if ((this.DefaultCardField.Equals(value) != true)) {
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
        public System.Nullable<int> DefaultCompanyId {
            get {
                return this.DefaultCompanyIdField;
            }
            set {
                if ((this.DefaultCompanyIdField.Equals(value) != true)) {
                    this.DefaultCompanyIdField = value;
                    this.RaisePropertyChanged("DefaultCompanyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultCostCenterId {
            get {
                return this.DefaultCostCenterIdField;
            }
            set {
                if ((this.DefaultCostCenterIdField.Equals(value) != true)) {
                    this.DefaultCostCenterIdField = value;
                    this.RaisePropertyChanged("DefaultCostCenterId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultCustomerId {
            get {
                return this.DefaultCustomerIdField;
            }
            set {
                if ((this.DefaultCustomerIdField.Equals(value) != true)) {
                    this.DefaultCustomerIdField = value;
                    this.RaisePropertyChanged("DefaultCustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultOtherCoWoerkers {
            get {
                return this.DefaultOtherCoWoerkersField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultOtherCoWoerkersField, value) != true)) {
                    this.DefaultOtherCoWoerkersField = value;
                    this.RaisePropertyChanged("DefaultOtherCoWoerkers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultOtherComments {
            get {
                return this.DefaultOtherCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultOtherCommentsField, value) != true)) {
                    this.DefaultOtherCommentsField = value;
                    this.RaisePropertyChanged("DefaultOtherComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultProjectId {
            get {
                return this.DefaultProjectIdField;
            }
            set {
                if ((this.DefaultProjectIdField.Equals(value) != true)) {
                    this.DefaultProjectIdField = value;
                    this.RaisePropertyChanged("DefaultProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultProjectTaskId {
            get {
                return this.DefaultProjectTaskIdField;
            }
            set {
                if ((this.DefaultProjectTaskIdField.Equals(value) != true)) {
                    this.DefaultProjectTaskIdField = value;
                    this.RaisePropertyChanged("DefaultProjectTaskId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultReferenceId {
            get {
                return this.DefaultReferenceIdField;
            }
            set {
                if ((this.DefaultReferenceIdField.Equals(value) != true)) {
                    this.DefaultReferenceIdField = value;
                    this.RaisePropertyChanged("DefaultReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DefaultStaffMemberID {
            get {
                return this.DefaultStaffMemberIDField;
            }
            set {
                if ((this.DefaultStaffMemberIDField.Equals(value) != true)) {
                    this.DefaultStaffMemberIDField = value;
                    this.RaisePropertyChanged("DefaultStaffMemberID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> NotReimbursable {
            get {
                return this.NotReimbursableField;
            }
            set {
                if ((this.NotReimbursableField.Equals(value) != true)) {
                    this.NotReimbursableField = value;
                    this.RaisePropertyChanged("NotReimbursable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProfileId {
            get {
                return this.ProfileIdField;
            }
            set {
                if ((this.ProfileIdField.Equals(value) != true)) {
                    this.ProfileIdField = value;
                    this.RaisePropertyChanged("ProfileId");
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
        public TblBillingCodes TblBillingCodes {
            get {
                return this.TblBillingCodesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBillingCodesField, value) != true)) {
                    this.TblBillingCodesField = value;
                    this.RaisePropertyChanged("TblBillingCodes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBusinessActivity TblBusinessActivity {
            get {
                return this.TblBusinessActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBusinessActivityField, value) != true)) {
                    this.TblBusinessActivityField = value;
                    this.RaisePropertyChanged("TblBusinessActivity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBusinessUnit TblBusinessUnit {
            get {
                return this.TblBusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBusinessUnitField, value) != true)) {
                    this.TblBusinessUnitField = value;
                    this.RaisePropertyChanged("TblBusinessUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCompany TblCompany {
            get {
                return this.TblCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCompanyField, value) != true)) {
                    this.TblCompanyField = value;
                    this.RaisePropertyChanged("TblCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostCenter TblCostCenter {
            get {
                return this.TblCostCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostCenterField, value) != true)) {
                    this.TblCostCenterField = value;
                    this.RaisePropertyChanged("TblCostCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCountry TblCountry {
            get {
                return this.TblCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCountryField, value) != true)) {
                    this.TblCountryField = value;
                    this.RaisePropertyChanged("TblCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCreditCardScheme TblCreditCardScheme {
            get {
                return this.TblCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCreditCardSchemeField, value) != true)) {
                    this.TblCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TblCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCurrency TblCurrency {
            get {
                return this.TblCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrencyField, value) != true)) {
                    this.TblCurrencyField = value;
                    this.RaisePropertyChanged("TblCurrency");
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
        public TblPayMethod TblPayMethod {
            get {
                return this.TblPayMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.TblPayMethodField, value) != true)) {
                    this.TblPayMethodField = value;
                    this.RaisePropertyChanged("TblPayMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectNumber TblProjectNumber {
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
        public TblProjectNumber TblProjectNumber1 {
            get {
                return this.TblProjectNumber1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectNumber1Field, value) != true)) {
                    this.TblProjectNumber1Field = value;
                    this.RaisePropertyChanged("TblProjectNumber1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReference TblReference {
            get {
                return this.TblReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.TblReferenceField, value) != true)) {
                    this.TblReferenceField = value;
                    this.RaisePropertyChanged("TblReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblState TblState {
            get {
                return this.TblStateField;
            }
            set {
                if ((object.ReferenceEquals(this.TblStateField, value) != true)) {
                    this.TblStateField = value;
                    this.RaisePropertyChanged("TblState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTSProject1 TblTSProject {
            get {
                return this.TblTSProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTSProjectField, value) != true)) {
                    this.TblTSProjectField = value;
                    this.RaisePropertyChanged("TblTSProject");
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
        public TblUser TblUser2 {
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
        public TblUser TblUser3 {
            get {
                return this.TblUser3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser3Field, value) != true)) {
                    this.TblUser3Field = value;
                    this.RaisePropertyChanged("TblUser3");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserId {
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
}
