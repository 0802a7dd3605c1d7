using System;

namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCostAllocation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblCostAllocation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostAccountingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostAllocationGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CostAllocationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CostPercentageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAccounting TblCostAccountingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAllocationHCPDetail[] TblCostAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetailField;
        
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
        public System.Nullable<int> BusinessUnitId {
            get {
                return this.BusinessUnitIdField;
            }
            set {
                if ((this.BusinessUnitIdField.Equals(value) != true)) {
                    this.BusinessUnitIdField = value;
                    this.RaisePropertyChanged("BusinessUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CompanyId {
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
        public System.Nullable<int> CostAccountingId {
            get {
                return this.CostAccountingIdField;
            }
            set {
                if ((this.CostAccountingIdField.Equals(value) != true)) {
                    this.CostAccountingIdField = value;
                    this.RaisePropertyChanged("CostAccountingId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CostAllocationGroup {
            get {
                return this.CostAllocationGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.CostAllocationGroupField, value) != true)) {
                    this.CostAllocationGroupField = value;
                    this.RaisePropertyChanged("CostAllocationGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CostAllocationId {
            get {
                return this.CostAllocationIdField;
            }
            set {
                if ((this.CostAllocationIdField.Equals(value) != true)) {
                    this.CostAllocationIdField = value;
                    this.RaisePropertyChanged("CostAllocationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CostCenterId {
            get {
                return this.CostCenterIdField;
            }
            set {
                if ((this.CostCenterIdField.Equals(value) != true)) {
                    this.CostCenterIdField = value;
                    this.RaisePropertyChanged("CostCenterId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CostPercentage {
            get {
                return this.CostPercentageField;
            }
            set {
                if ((this.CostPercentageField.Equals(value) != true)) {
                    this.CostPercentageField = value;
                    this.RaisePropertyChanged("CostPercentage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExpenseDetailId {
            get {
                return this.ExpenseDetailIdField;
            }
            set {
                if ((this.ExpenseDetailIdField.Equals(value) != true)) {
                    this.ExpenseDetailIdField = value;
                    this.RaisePropertyChanged("ExpenseDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExpenseId {
            get {
                return this.ExpenseIdField;
            }
            set {
                if ((this.ExpenseIdField.Equals(value) != true)) {
                    this.ExpenseIdField = value;
                    this.RaisePropertyChanged("ExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherValues {
            get {
                return this.OtherValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherValuesField, value) != true)) {
                    this.OtherValuesField = value;
                    this.RaisePropertyChanged("OtherValues");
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
        public TblCostAccounting TblCostAccounting {
            get {
                return this.TblCostAccountingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostAccountingField, value) != true)) {
                    this.TblCostAccountingField = value;
                    this.RaisePropertyChanged("TblCostAccounting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostAllocationHCPDetail[] TblCostAllocationHCPDetail {
            get {
                return this.TblCostAllocationHCPDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostAllocationHCPDetailField, value) != true)) {
                    this.TblCostAllocationHCPDetailField = value;
                    this.RaisePropertyChanged("TblCostAllocationHCPDetail");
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
        public TblExpenseDetail TblExpenseDetail {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCostAllocationHCPDetail", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblCostAllocationHCPDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLineOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLineTwoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AffiliatedOrgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostAllocationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerPractitionerNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesignationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HCPDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsInUniverseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsPreviouslySearchedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiddleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPINumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPIOnPecosOAndRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPISLNNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPISLNStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryTaxonomyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrimaryTaxonomyDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProviderUniqueIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateOfLicenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateSpecificField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAllocation TblCostAllocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VPLSLNNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VPLSLNStateIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VPLVersionOfFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VPLVersionOfLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipCodeField;
        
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
        public string AddressLineOne {
            get {
                return this.AddressLineOneField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLineOneField, value) != true)) {
                    this.AddressLineOneField = value;
                    this.RaisePropertyChanged("AddressLineOne");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLineTwo {
            get {
                return this.AddressLineTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLineTwoField, value) != true)) {
                    this.AddressLineTwoField = value;
                    this.RaisePropertyChanged("AddressLineTwo");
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
        public string AffiliatedOrg {
            get {
                return this.AffiliatedOrgField;
            }
            set {
                if ((object.ReferenceEquals(this.AffiliatedOrgField, value) != true)) {
                    this.AffiliatedOrgField = value;
                    this.RaisePropertyChanged("AffiliatedOrg");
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
        public System.Nullable<int> CostAllocationId {
            get {
                return this.CostAllocationIdField;
            }
            set {
                if ((this.CostAllocationIdField.Equals(value) != true)) {
                    this.CostAllocationIdField = value;
                    this.RaisePropertyChanged("CostAllocationId");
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
        public string CustomerPractitionerNumber {
            get {
                return this.CustomerPractitionerNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerPractitionerNumberField, value) != true)) {
                    this.CustomerPractitionerNumberField = value;
                    this.RaisePropertyChanged("CustomerPractitionerNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Designation {
            get {
                return this.DesignationField;
            }
            set {
                if ((object.ReferenceEquals(this.DesignationField, value) != true)) {
                    this.DesignationField = value;
                    this.RaisePropertyChanged("Designation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExpenseDetailId {
            get {
                return this.ExpenseDetailIdField;
            }
            set {
                if ((this.ExpenseDetailIdField.Equals(value) != true)) {
                    this.ExpenseDetailIdField = value;
                    this.RaisePropertyChanged("ExpenseDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExpenseId {
            get {
                return this.ExpenseIdField;
            }
            set {
                if ((this.ExpenseIdField.Equals(value) != true)) {
                    this.ExpenseIdField = value;
                    this.RaisePropertyChanged("ExpenseId");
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
        public int HCPDetailId {
            get {
                return this.HCPDetailIdField;
            }
            set {
                if ((this.HCPDetailIdField.Equals(value) != true)) {
                    this.HCPDetailIdField = value;
                    this.RaisePropertyChanged("HCPDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsInUniverse {
            get {
                return this.IsInUniverseField;
            }
            set {
                if ((this.IsInUniverseField.Equals(value) != true)) {
                    this.IsInUniverseField = value;
                    this.RaisePropertyChanged("IsInUniverse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsPreviouslySearched {
            get {
                return this.IsPreviouslySearchedField;
            }
            set {
                if ((this.IsPreviouslySearchedField.Equals(value) != true)) {
                    this.IsPreviouslySearchedField = value;
                    this.RaisePropertyChanged("IsPreviouslySearched");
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
        public string MiddleName {
            get {
                return this.MiddleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MiddleNameField, value) != true)) {
                    this.MiddleNameField = value;
                    this.RaisePropertyChanged("MiddleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NPINumber {
            get {
                return this.NPINumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NPINumberField, value) != true)) {
                    this.NPINumberField = value;
                    this.RaisePropertyChanged("NPINumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NPIOnPecosOAndR {
            get {
                return this.NPIOnPecosOAndRField;
            }
            set {
                if ((object.ReferenceEquals(this.NPIOnPecosOAndRField, value) != true)) {
                    this.NPIOnPecosOAndRField = value;
                    this.RaisePropertyChanged("NPIOnPecosOAndR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NPISLNNumber {
            get {
                return this.NPISLNNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.NPISLNNumberField, value) != true)) {
                    this.NPISLNNumberField = value;
                    this.RaisePropertyChanged("NPISLNNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NPISLNState {
            get {
                return this.NPISLNStateField;
            }
            set {
                if ((object.ReferenceEquals(this.NPISLNStateField, value) != true)) {
                    this.NPISLNStateField = value;
                    this.RaisePropertyChanged("NPISLNState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryTaxonomyCode {
            get {
                return this.PrimaryTaxonomyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryTaxonomyCodeField, value) != true)) {
                    this.PrimaryTaxonomyCodeField = value;
                    this.RaisePropertyChanged("PrimaryTaxonomyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryTaxonomyDescription {
            get {
                return this.PrimaryTaxonomyDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryTaxonomyDescriptionField, value) != true)) {
                    this.PrimaryTaxonomyDescriptionField = value;
                    this.RaisePropertyChanged("PrimaryTaxonomyDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProviderUniqueID {
            get {
                return this.ProviderUniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ProviderUniqueIDField, value) != true)) {
                    this.ProviderUniqueIDField = value;
                    this.RaisePropertyChanged("ProviderUniqueID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateLicenseNumber {
            get {
                return this.StateLicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StateLicenseNumberField, value) != true)) {
                    this.StateLicenseNumberField = value;
                    this.RaisePropertyChanged("StateLicenseNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateOfLicense {
            get {
                return this.StateOfLicenseField;
            }
            set {
                if ((object.ReferenceEquals(this.StateOfLicenseField, value) != true)) {
                    this.StateOfLicenseField = value;
                    this.RaisePropertyChanged("StateOfLicense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateSpecific {
            get {
                return this.StateSpecificField;
            }
            set {
                if ((object.ReferenceEquals(this.StateSpecificField, value) != true)) {
                    this.StateSpecificField = value;
                    this.RaisePropertyChanged("StateSpecific");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suffix {
            get {
                return this.SuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.SuffixField, value) != true)) {
                    this.SuffixField = value;
                    this.RaisePropertyChanged("Suffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostAllocation TblCostAllocation {
            get {
                return this.TblCostAllocationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostAllocationField, value) != true)) {
                    this.TblCostAllocationField = value;
                    this.RaisePropertyChanged("TblCostAllocation");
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
        public TblExpenseDetail TblExpenseDetail {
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
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionID {
            get {
                return this.TransactionIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionIDField, value) != true)) {
                    this.TransactionIDField = value;
                    this.RaisePropertyChanged("TransactionID");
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
        public string VPLSLNNumber {
            get {
                return this.VPLSLNNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.VPLSLNNumberField, value) != true)) {
                    this.VPLSLNNumberField = value;
                    this.RaisePropertyChanged("VPLSLNNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VPLSLNStateID {
            get {
                return this.VPLSLNStateIDField;
            }
            set {
                if ((object.ReferenceEquals(this.VPLSLNStateIDField, value) != true)) {
                    this.VPLSLNStateIDField = value;
                    this.RaisePropertyChanged("VPLSLNStateID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VPLVersionOfFirstName {
            get {
                return this.VPLVersionOfFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VPLVersionOfFirstNameField, value) != true)) {
                    this.VPLVersionOfFirstNameField = value;
                    this.RaisePropertyChanged("VPLVersionOfFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VPLVersionOfLastName {
            get {
                return this.VPLVersionOfLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VPLVersionOfLastNameField, value) != true)) {
                    this.VPLVersionOfLastNameField = value;
                    this.RaisePropertyChanged("VPLVersionOfLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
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
