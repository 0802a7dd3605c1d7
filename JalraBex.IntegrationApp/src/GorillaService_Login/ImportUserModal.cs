namespace JalraBex.IntegrationApp.GorillaService_Login {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportUserModal", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    public class ImportUserModal : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string APGLCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressCountryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressStateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BankDetailsIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostCenterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisableUserField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpCreateStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpFirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpFullNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpLastNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmpMiddleNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EscalationContactField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HireDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDefaultField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerActionStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerActionStatusLevel2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerActionStatusLevel3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerActionStatusLevel4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerActionStatusLevel5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ManagerIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrCreateStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrCreateStatusLevel2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrCreateStatusLevel3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrCreateStatusLevel4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrCreateStatusLevel5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MileageRateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField7Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLCode1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLCode2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLCode3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLCode4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonalEmailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleAssignedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoutingNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeamERPIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TerminationDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnitOfTravelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGroupField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WindowsOrNetworkIdField;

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
        public string APGLCode {
            get {
                return this.APGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.APGLCodeField, value) != true)) {
                    this.APGLCodeField = value;
                    this.RaisePropertyChanged("APGLCode");
                }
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressCountry {
            get {
                return this.AddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressCountryField, value) != true)) {
                    this.AddressCountryField = value;
                    this.RaisePropertyChanged("AddressCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLine1Field, value) != true)) {
                    this.AddressLine1Field = value;
                    this.RaisePropertyChanged("AddressLine1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLine2Field, value) != true)) {
                    this.AddressLine2Field = value;
                    this.RaisePropertyChanged("AddressLine2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressState {
            get {
                return this.AddressStateField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressStateField, value) != true)) {
                    this.AddressStateField = value;
                    this.RaisePropertyChanged("AddressState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BankDetailsId {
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
        public string BusinessUnit {
            get {
                return this.BusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessUnitField, value) != true)) {
                    this.BusinessUnitField = value;
                    this.RaisePropertyChanged("BusinessUnit");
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
        public string Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CostCenter {
            get {
                return this.CostCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCenterField, value) != true)) {
                    this.CostCenterField = value;
                    this.RaisePropertyChanged("CostCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisableUser {
            get {
                return this.DisableUserField;
            }
            set {
                if ((object.ReferenceEquals(this.DisableUserField, value) != true)) {
                    this.DisableUserField = value;
                    this.RaisePropertyChanged("DisableUser");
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
        public string EmpCode {
            get {
                return this.EmpCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpCodeField, value) != true)) {
                    this.EmpCodeField = value;
                    this.RaisePropertyChanged("EmpCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpCreateStatus {
            get {
                return this.EmpCreateStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpCreateStatusField, value) != true)) {
                    this.EmpCreateStatusField = value;
                    this.RaisePropertyChanged("EmpCreateStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpFirstName {
            get {
                return this.EmpFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpFirstNameField, value) != true)) {
                    this.EmpFirstNameField = value;
                    this.RaisePropertyChanged("EmpFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpFullName {
            get {
                return this.EmpFullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpFullNameField, value) != true)) {
                    this.EmpFullNameField = value;
                    this.RaisePropertyChanged("EmpFullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpLastName {
            get {
                return this.EmpLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpLastNameField, value) != true)) {
                    this.EmpLastNameField = value;
                    this.RaisePropertyChanged("EmpLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpMiddleName {
            get {
                return this.EmpMiddleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EmpMiddleNameField, value) != true)) {
                    this.EmpMiddleNameField = value;
                    this.RaisePropertyChanged("EmpMiddleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EscalationContact {
            get {
                return this.EscalationContactField;
            }
            set {
                if ((object.ReferenceEquals(this.EscalationContactField, value) != true)) {
                    this.EscalationContactField = value;
                    this.RaisePropertyChanged("EscalationContact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimit {
            get {
                return this.ExpensePolicyLimitField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitField, value) != true)) {
                    this.ExpensePolicyLimitField = value;
                    this.RaisePropertyChanged("ExpensePolicyLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel2 {
            get {
                return this.ExpensePolicyLimitLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel2Field, value) != true)) {
                    this.ExpensePolicyLimitLevel2Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel3 {
            get {
                return this.ExpensePolicyLimitLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel3Field, value) != true)) {
                    this.ExpensePolicyLimitLevel3Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel4 {
            get {
                return this.ExpensePolicyLimitLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel4Field, value) != true)) {
                    this.ExpensePolicyLimitLevel4Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel5 {
            get {
                return this.ExpensePolicyLimitLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel5Field, value) != true)) {
                    this.ExpensePolicyLimitLevel5Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HireDate {
            get {
                return this.HireDateField;
            }
            set {
                if ((this.HireDateField.Equals(value) != true)) {
                    this.HireDateField = value;
                    this.RaisePropertyChanged("HireDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((object.ReferenceEquals(this.IsDefaultField, value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseType {
            get {
                return this.LicenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseTypeField, value) != true)) {
                    this.LicenseTypeField = value;
                    this.RaisePropertyChanged("LicenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerActionStatus {
            get {
                return this.ManagerActionStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerActionStatusField, value) != true)) {
                    this.ManagerActionStatusField = value;
                    this.RaisePropertyChanged("ManagerActionStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerActionStatusLevel2 {
            get {
                return this.ManagerActionStatusLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerActionStatusLevel2Field, value) != true)) {
                    this.ManagerActionStatusLevel2Field = value;
                    this.RaisePropertyChanged("ManagerActionStatusLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerActionStatusLevel3 {
            get {
                return this.ManagerActionStatusLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerActionStatusLevel3Field, value) != true)) {
                    this.ManagerActionStatusLevel3Field = value;
                    this.RaisePropertyChanged("ManagerActionStatusLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerActionStatusLevel4 {
            get {
                return this.ManagerActionStatusLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerActionStatusLevel4Field, value) != true)) {
                    this.ManagerActionStatusLevel4Field = value;
                    this.RaisePropertyChanged("ManagerActionStatusLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerActionStatusLevel5 {
            get {
                return this.ManagerActionStatusLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerActionStatusLevel5Field, value) != true)) {
                    this.ManagerActionStatusLevel5Field = value;
                    this.RaisePropertyChanged("ManagerActionStatusLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmail {
            get {
                return this.ManagerEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailField, value) != true)) {
                    this.ManagerEmailField = value;
                    this.RaisePropertyChanged("ManagerEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel2 {
            get {
                return this.ManagerEmailLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel2Field, value) != true)) {
                    this.ManagerEmailLevel2Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel3 {
            get {
                return this.ManagerEmailLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel3Field, value) != true)) {
                    this.ManagerEmailLevel3Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel4 {
            get {
                return this.ManagerEmailLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel4Field, value) != true)) {
                    this.ManagerEmailLevel4Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel5 {
            get {
                return this.ManagerEmailLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel5Field, value) != true)) {
                    this.ManagerEmailLevel5Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ManagerId {
            get {
                return this.ManagerIdField;
            }
            set {
                if ((this.ManagerIdField.Equals(value) != true)) {
                    this.ManagerIdField = value;
                    this.RaisePropertyChanged("ManagerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrCreateStatus {
            get {
                return this.MgrCreateStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.MgrCreateStatusField, value) != true)) {
                    this.MgrCreateStatusField = value;
                    this.RaisePropertyChanged("MgrCreateStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrCreateStatusLevel2 {
            get {
                return this.MgrCreateStatusLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrCreateStatusLevel2Field, value) != true)) {
                    this.MgrCreateStatusLevel2Field = value;
                    this.RaisePropertyChanged("MgrCreateStatusLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrCreateStatusLevel3 {
            get {
                return this.MgrCreateStatusLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrCreateStatusLevel3Field, value) != true)) {
                    this.MgrCreateStatusLevel3Field = value;
                    this.RaisePropertyChanged("MgrCreateStatusLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrCreateStatusLevel4 {
            get {
                return this.MgrCreateStatusLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrCreateStatusLevel4Field, value) != true)) {
                    this.MgrCreateStatusLevel4Field = value;
                    this.RaisePropertyChanged("MgrCreateStatusLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrCreateStatusLevel5 {
            get {
                return this.MgrCreateStatusLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrCreateStatusLevel5Field, value) != true)) {
                    this.MgrCreateStatusLevel5Field = value;
                    this.RaisePropertyChanged("MgrCreateStatusLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MileageRate {
            get {
                return this.MileageRateField;
            }
            set {
                if ((object.ReferenceEquals(this.MileageRateField, value) != true)) {
                    this.MileageRateField = value;
                    this.RaisePropertyChanged("MileageRate");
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
        public string MiscField3 {
            get {
                return this.MiscField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField3Field, value) != true)) {
                    this.MiscField3Field = value;
                    this.RaisePropertyChanged("MiscField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscField4 {
            get {
                return this.MiscField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField4Field, value) != true)) {
                    this.MiscField4Field = value;
                    this.RaisePropertyChanged("MiscField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscField5 {
            get {
                return this.MiscField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField5Field, value) != true)) {
                    this.MiscField5Field = value;
                    this.RaisePropertyChanged("MiscField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscField6 {
            get {
                return this.MiscField6Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField6Field, value) != true)) {
                    this.MiscField6Field = value;
                    this.RaisePropertyChanged("MiscField6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscField7 {
            get {
                return this.MiscField7Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscField7Field, value) != true)) {
                    this.MiscField7Field = value;
                    this.RaisePropertyChanged("MiscField7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLCode1 {
            get {
                return this.MiscGLCode1Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLCode1Field, value) != true)) {
                    this.MiscGLCode1Field = value;
                    this.RaisePropertyChanged("MiscGLCode1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLCode2 {
            get {
                return this.MiscGLCode2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLCode2Field, value) != true)) {
                    this.MiscGLCode2Field = value;
                    this.RaisePropertyChanged("MiscGLCode2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLCode3 {
            get {
                return this.MiscGLCode3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLCode3Field, value) != true)) {
                    this.MiscGLCode3Field = value;
                    this.RaisePropertyChanged("MiscGLCode3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLCode4 {
            get {
                return this.MiscGLCode4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLCode4Field, value) != true)) {
                    this.MiscGLCode4Field = value;
                    this.RaisePropertyChanged("MiscGLCode4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PersonalEmail {
            get {
                return this.PersonalEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonalEmailField, value) != true)) {
                    this.PersonalEmailField = value;
                    this.RaisePropertyChanged("PersonalEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneNumberField, value) != true)) {
                    this.PhoneNumberField = value;
                    this.RaisePropertyChanged("PhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PinCode {
            get {
                return this.PinCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PinCodeField, value) != true)) {
                    this.PinCodeField = value;
                    this.RaisePropertyChanged("PinCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Project {
            get {
                return this.ProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectField, value) != true)) {
                    this.ProjectField = value;
                    this.RaisePropertyChanged("Project");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleAssigned {
            get {
                return this.RoleAssignedField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleAssignedField, value) != true)) {
                    this.RoleAssignedField = value;
                    this.RaisePropertyChanged("RoleAssigned");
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
        public string TeamERPId {
            get {
                return this.TeamERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TeamERPIdField, value) != true)) {
                    this.TeamERPIdField = value;
                    this.RaisePropertyChanged("TeamERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TerminationDate {
            get {
                return this.TerminationDateField;
            }
            set {
                if ((this.TerminationDateField.Equals(value) != true)) {
                    this.TerminationDateField = value;
                    this.RaisePropertyChanged("TerminationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitOfTravel {
            get {
                return this.UnitOfTravelField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitOfTravelField, value) != true)) {
                    this.UnitOfTravelField = value;
                    this.RaisePropertyChanged("UnitOfTravel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserGroup {
            get {
                return this.UserGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.UserGroupField, value) != true)) {
                    this.UserGroupField = value;
                    this.RaisePropertyChanged("UserGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserType {
            get {
                return this.UserTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTypeField, value) != true)) {
                    this.UserTypeField = value;
                    this.RaisePropertyChanged("UserType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorNumber {
            get {
                return this.VendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNumberField, value) != true)) {
                    this.VendorNumberField = value;
                    this.RaisePropertyChanged("VendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WindowsOrNetworkId {
            get {
                return this.WindowsOrNetworkIdField;
            }
            set {
                if ((object.ReferenceEquals(this.WindowsOrNetworkIdField, value) != true)) {
                    this.WindowsOrNetworkIdField = value;
                    this.RaisePropertyChanged("WindowsOrNetworkId");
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
