namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_ts_TimesheetDataGenericReport", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.TimesheetModel")]
    public class vw_ts_TimesheetDataGenericReport : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string APGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCodeERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BillingCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessUnitDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyAdditionalIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyConnectionStringField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostCenterDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailMiscField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserAddress1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserAddress2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HRDUserBusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HRDUserCompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserERPNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserZipCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskBillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskBillingCodeERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectTaskBillingCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TSStatusIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TimeEntryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeTypeERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TimeTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TimesheetDetailAdditioanlIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TimesheetDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimesheetDetailStatusCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TimesheetHeaderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimesheetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimesheetStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimesheetStatusCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TimesheetStatusIsFinalStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TimesheetStatusIsInitialStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimesheetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTeamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNumberField;
        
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
        public string BillingCodeERPId {
            get {
                return this.BillingCodeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCodeERPIdField, value) != true)) {
                    this.BillingCodeERPIdField = value;
                    this.RaisePropertyChanged("BillingCodeERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BillingCodeId {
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
        public string BusinessUnitDescription {
            get {
                return this.BusinessUnitDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessUnitDescriptionField, value) != true)) {
                    this.BusinessUnitDescriptionField = value;
                    this.RaisePropertyChanged("BusinessUnitDescription");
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
        public string CompanyConnectionString {
            get {
                return this.CompanyConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyConnectionStringField, value) != true)) {
                    this.CompanyConnectionStringField = value;
                    this.RaisePropertyChanged("CompanyConnectionString");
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
        public string CostCenterDescription {
            get {
                return this.CostCenterDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.CostCenterDescriptionField, value) != true)) {
                    this.CostCenterDescriptionField = value;
                    this.RaisePropertyChanged("CostCenterDescription");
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
        public string CustomerERPId {
            get {
                return this.CustomerERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerERPIdField, value) != true)) {
                    this.CustomerERPIdField = value;
                    this.RaisePropertyChanged("CustomerERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((this.CustomerIdField.Equals(value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailComment {
            get {
                return this.DetailCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailCommentField, value) != true)) {
                    this.DetailCommentField = value;
                    this.RaisePropertyChanged("DetailComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailMiscField1 {
            get {
                return this.DetailMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DetailMiscField1Field, value) != true)) {
                    this.DetailMiscField1Field = value;
                    this.RaisePropertyChanged("DetailMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailMiscField2 {
            get {
                return this.DetailMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.DetailMiscField2Field, value) != true)) {
                    this.DetailMiscField2Field = value;
                    this.RaisePropertyChanged("DetailMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailMiscField3 {
            get {
                return this.DetailMiscField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.DetailMiscField3Field, value) != true)) {
                    this.DetailMiscField3Field = value;
                    this.RaisePropertyChanged("DetailMiscField3");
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
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserAddress1 {
            get {
                return this.HRDUserAddress1Field;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserAddress1Field, value) != true)) {
                    this.HRDUserAddress1Field = value;
                    this.RaisePropertyChanged("HRDUserAddress1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserAddress2 {
            get {
                return this.HRDUserAddress2Field;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserAddress2Field, value) != true)) {
                    this.HRDUserAddress2Field = value;
                    this.RaisePropertyChanged("HRDUserAddress2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HRDUserBusinessUnitId {
            get {
                return this.HRDUserBusinessUnitIdField;
            }
            set {
                if ((this.HRDUserBusinessUnitIdField.Equals(value) != true)) {
                    this.HRDUserBusinessUnitIdField = value;
                    this.RaisePropertyChanged("HRDUserBusinessUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCity {
            get {
                return this.HRDUserCityField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCityField, value) != true)) {
                    this.HRDUserCityField = value;
                    this.RaisePropertyChanged("HRDUserCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HRDUserCompanyId {
            get {
                return this.HRDUserCompanyIdField;
            }
            set {
                if ((this.HRDUserCompanyIdField.Equals(value) != true)) {
                    this.HRDUserCompanyIdField = value;
                    this.RaisePropertyChanged("HRDUserCompanyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCountry {
            get {
                return this.HRDUserCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCountryField, value) != true)) {
                    this.HRDUserCountryField = value;
                    this.RaisePropertyChanged("HRDUserCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserERPName {
            get {
                return this.HRDUserERPNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserERPNameField, value) != true)) {
                    this.HRDUserERPNameField = value;
                    this.RaisePropertyChanged("HRDUserERPName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserEmail {
            get {
                return this.HRDUserEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserEmailField, value) != true)) {
                    this.HRDUserEmailField = value;
                    this.RaisePropertyChanged("HRDUserEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserPhone {
            get {
                return this.HRDUserPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserPhoneField, value) != true)) {
                    this.HRDUserPhoneField = value;
                    this.RaisePropertyChanged("HRDUserPhone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserState {
            get {
                return this.HRDUserStateField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserStateField, value) != true)) {
                    this.HRDUserStateField = value;
                    this.RaisePropertyChanged("HRDUserState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserZipCode {
            get {
                return this.HRDUserZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserZipCodeField, value) != true)) {
                    this.HRDUserZipCodeField = value;
                    this.RaisePropertyChanged("HRDUserZipCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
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
        public string MiscGLAccount1 {
            get {
                return this.MiscGLAccount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLAccount1Field, value) != true)) {
                    this.MiscGLAccount1Field = value;
                    this.RaisePropertyChanged("MiscGLAccount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLAccount2 {
            get {
                return this.MiscGLAccount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLAccount2Field, value) != true)) {
                    this.MiscGLAccount2Field = value;
                    this.RaisePropertyChanged("MiscGLAccount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLAccount3 {
            get {
                return this.MiscGLAccount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLAccount3Field, value) != true)) {
                    this.MiscGLAccount3Field = value;
                    this.RaisePropertyChanged("MiscGLAccount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiscGLAccount4 {
            get {
                return this.MiscGLAccount4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MiscGLAccount4Field, value) != true)) {
                    this.MiscGLAccount4Field = value;
                    this.RaisePropertyChanged("MiscGLAccount4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NetworkNumber {
            get {
                return this.NetworkNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NetworkNumberField, value) != true)) {
                    this.NetworkNumberField = value;
                    this.RaisePropertyChanged("NetworkNumber");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProjectId {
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
        public string ProjectTask {
            get {
                return this.ProjectTaskField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskField, value) != true)) {
                    this.ProjectTaskField = value;
                    this.RaisePropertyChanged("ProjectTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectTaskBillingCode {
            get {
                return this.ProjectTaskBillingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskBillingCodeField, value) != true)) {
                    this.ProjectTaskBillingCodeField = value;
                    this.RaisePropertyChanged("ProjectTaskBillingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectTaskBillingCodeERPId {
            get {
                return this.ProjectTaskBillingCodeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskBillingCodeERPIdField, value) != true)) {
                    this.ProjectTaskBillingCodeERPIdField = value;
                    this.RaisePropertyChanged("ProjectTaskBillingCodeERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProjectTaskBillingCodeId {
            get {
                return this.ProjectTaskBillingCodeIdField;
            }
            set {
                if ((this.ProjectTaskBillingCodeIdField.Equals(value) != true)) {
                    this.ProjectTaskBillingCodeIdField = value;
                    this.RaisePropertyChanged("ProjectTaskBillingCodeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectTaskERPId {
            get {
                return this.ProjectTaskERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskERPIdField, value) != true)) {
                    this.ProjectTaskERPIdField = value;
                    this.RaisePropertyChanged("ProjectTaskERPId");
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
        public int StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                if ((this.StatusIdField.Equals(value) != true)) {
                    this.StatusIdField = value;
                    this.RaisePropertyChanged("StatusId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TSStatusId {
            get {
                return this.TSStatusIdField;
            }
            set {
                if ((this.TSStatusIdField.Equals(value) != true)) {
                    this.TSStatusIdField = value;
                    this.RaisePropertyChanged("TSStatusId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Time {
            get {
                return this.TimeField;
            }
            set {
                if ((this.TimeField.Equals(value) != true)) {
                    this.TimeField = value;
                    this.RaisePropertyChanged("Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeEntryDate {
            get {
                return this.TimeEntryDateField;
            }
            set {
                if ((this.TimeEntryDateField.Equals(value) != true)) {
                    this.TimeEntryDateField = value;
                    this.RaisePropertyChanged("TimeEntryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeType {
            get {
                return this.TimeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeTypeField, value) != true)) {
                    this.TimeTypeField = value;
                    this.RaisePropertyChanged("TimeType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeTypeERPId {
            get {
                return this.TimeTypeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeTypeERPIdField, value) != true)) {
                    this.TimeTypeERPIdField = value;
                    this.RaisePropertyChanged("TimeTypeERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeTypeId {
            get {
                return this.TimeTypeIdField;
            }
            set {
                if ((this.TimeTypeIdField.Equals(value) != true)) {
                    this.TimeTypeIdField = value;
                    this.RaisePropertyChanged("TimeTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimesheetDetailAdditioanlId {
            get {
                return this.TimesheetDetailAdditioanlIdField;
            }
            set {
                if ((this.TimesheetDetailAdditioanlIdField.Equals(value) != true)) {
                    this.TimesheetDetailAdditioanlIdField = value;
                    this.RaisePropertyChanged("TimesheetDetailAdditioanlId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimesheetDetailId {
            get {
                return this.TimesheetDetailIdField;
            }
            set {
                if ((this.TimesheetDetailIdField.Equals(value) != true)) {
                    this.TimesheetDetailIdField = value;
                    this.RaisePropertyChanged("TimesheetDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimesheetDetailStatusCategory {
            get {
                return this.TimesheetDetailStatusCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.TimesheetDetailStatusCategoryField, value) != true)) {
                    this.TimesheetDetailStatusCategoryField = value;
                    this.RaisePropertyChanged("TimesheetDetailStatusCategory");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimesheetHeaderId {
            get {
                return this.TimesheetHeaderIdField;
            }
            set {
                if ((this.TimesheetHeaderIdField.Equals(value) != true)) {
                    this.TimesheetHeaderIdField = value;
                    this.RaisePropertyChanged("TimesheetHeaderId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimesheetName {
            get {
                return this.TimesheetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TimesheetNameField, value) != true)) {
                    this.TimesheetNameField = value;
                    this.RaisePropertyChanged("TimesheetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimesheetStatus {
            get {
                return this.TimesheetStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.TimesheetStatusField, value) != true)) {
                    this.TimesheetStatusField = value;
                    this.RaisePropertyChanged("TimesheetStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimesheetStatusCategory {
            get {
                return this.TimesheetStatusCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.TimesheetStatusCategoryField, value) != true)) {
                    this.TimesheetStatusCategoryField = value;
                    this.RaisePropertyChanged("TimesheetStatusCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TimesheetStatusIsFinalStatus {
            get {
                return this.TimesheetStatusIsFinalStatusField;
            }
            set {
                if ((this.TimesheetStatusIsFinalStatusField.Equals(value) != true)) {
                    this.TimesheetStatusIsFinalStatusField = value;
                    this.RaisePropertyChanged("TimesheetStatusIsFinalStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TimesheetStatusIsInitialStatus {
            get {
                return this.TimesheetStatusIsInitialStatusField;
            }
            set {
                if ((this.TimesheetStatusIsInitialStatusField.Equals(value) != true)) {
                    this.TimesheetStatusIsInitialStatusField = value;
                    this.RaisePropertyChanged("TimesheetStatusIsInitialStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimesheetType {
            get {
                return this.TimesheetTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TimesheetTypeField, value) != true)) {
                    this.TimesheetTypeField = value;
                    this.RaisePropertyChanged("TimesheetType");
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
        public string UserTeam {
            get {
                return this.UserTeamField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTeamField, value) != true)) {
                    this.UserTeamField = value;
                    this.RaisePropertyChanged("UserTeam");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
