namespace JalraBex.IntegrationApp.GorillaService_Expense
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCompany", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblCompany : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AccountCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyAdditionalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConnectionStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IRSEmployerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentExportTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoutingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceUserNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit[] TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompanyExpenseTypeMapping[] TblCompanyExpenseTypeMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAllocation[] TblCostAllocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter[] TblCostCentersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUsersField;
        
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
        public System.Nullable<int> AccountCurrencyId {
            get {
                return this.AccountCurrencyIdField;
            }
            set {
                if ((this.AccountCurrencyIdField.Equals(value) != true)) {
                    this.AccountCurrencyIdField = value;
                    this.RaisePropertyChanged("AccountCurrencyId");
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
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryCodeField, value) != true)) {
                    this.CountryCodeField = value;
                    this.RaisePropertyChanged("CountryCode");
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
        public System.Nullable<int> IRSEmployerID {
            get {
                return this.IRSEmployerIDField;
            }
            set {
                if ((this.IRSEmployerIDField.Equals(value) != true)) {
                    this.IRSEmployerIDField = value;
                    this.RaisePropertyChanged("IRSEmployerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Logo {
            get {
                return this.LogoField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoField, value) != true)) {
                    this.LogoField = value;
                    this.RaisePropertyChanged("Logo");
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
        public string PaymentExportType {
            get {
                return this.PaymentExportTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentExportTypeField, value) != true)) {
                    this.PaymentExportTypeField = value;
                    this.RaisePropertyChanged("PaymentExportType");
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
        public string ServiceUserNumber {
            get {
                return this.ServiceUserNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceUserNumberField, value) != true)) {
                    this.ServiceUserNumberField = value;
                    this.RaisePropertyChanged("ServiceUserNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile[] TblBankProfiles {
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
        public TblBusinessUnit[] TblBusinessUnit {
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
        public TblCompanyExpenseTypeMapping[] TblCompanyExpenseTypeMapping {
            get {
                return this.TblCompanyExpenseTypeMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCompanyExpenseTypeMappingField, value) != true)) {
                    this.TblCompanyExpenseTypeMappingField = value;
                    this.RaisePropertyChanged("TblCompanyExpenseTypeMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostAllocation[] TblCostAllocation {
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
        public TblCostCenter[] TblCostCenters {
            get {
                return this.TblCostCentersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostCentersField, value) != true)) {
                    this.TblCostCentersField = value;
                    this.RaisePropertyChanged("TblCostCenters");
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
        public TblUser[] TblUsers {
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
}
