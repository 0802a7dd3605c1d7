namespace JalraBex.IntegrationApp.GorillaService_Expense {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblReceiptBox", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblReceiptBox : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ApproverIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPBusinessPartnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BillingCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessActivityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CountryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EXIFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ImpersonatorUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsAttachedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdatedfromDeviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MethodIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileThumbnailReceiptPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NotReimbursableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectTaskIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReceiptBoxIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> ReceiptScanIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptScanningStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StaffMemberIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBillingCodes TblBillingCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBusinessActivity TblBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCountry TblCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseType TblExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblNetworkNumber TblNetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblPayMethod TblPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblReference TblReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblState TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTSProject1 TblTSProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TransactionDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdateDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VAT1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VAT2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VAT3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> VAT4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WebThumbnailReceiptPathField;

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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser11 {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser2 {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser3 {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser4 {
            get {
                return this.TblUser4Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser4Field, value) != true)) {
                    this.TblUser4Field = value;
                    this.RaisePropertyChanged("TblUser4");
                }
            }
        }
        
        [System.ComponentModel.BrowsableAttribute(false)]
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
        public System.Nullable<decimal> Amount {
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
        public System.Nullable<int> ApproverId {
            get {
                return this.ApproverIdField;
            }
            set {
                if ((this.ApproverIdField.Equals(value) != true)) {
                    this.ApproverIdField = value;
                    this.RaisePropertyChanged("ApproverId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPBusinessPartner {
            get {
                return this.BPBusinessPartnerField;
            }
            set {
                if ((object.ReferenceEquals(this.BPBusinessPartnerField, value) != true)) {
                    this.BPBusinessPartnerField = value;
                    this.RaisePropertyChanged("BPBusinessPartner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPComments {
            get {
                return this.BPCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.BPCommentsField, value) != true)) {
                    this.BPCommentsField = value;
                    this.RaisePropertyChanged("BPComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BPPurpose {
            get {
                return this.BPPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.BPPurposeField, value) != true)) {
                    this.BPPurposeField = value;
                    this.RaisePropertyChanged("BPPurpose");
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
        public System.Nullable<int> BusinessActivityId {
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
        public System.Nullable<int> CountryId {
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
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedByUserID {
            get {
                return this.CreatedByUserIDField;
            }
            set {
                if ((this.CreatedByUserIDField.Equals(value) != true)) {
                    this.CreatedByUserIDField = value;
                    this.RaisePropertyChanged("CreatedByUserID");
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
        public string EXIF {
            get {
                return this.EXIFField;
            }
            set {
                if ((object.ReferenceEquals(this.EXIFField, value) != true)) {
                    this.EXIFField = value;
                    this.RaisePropertyChanged("EXIF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseCategory {
            get {
                return this.ExpenseCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseCategoryField, value) != true)) {
                    this.ExpenseCategoryField = value;
                    this.RaisePropertyChanged("ExpenseCategory");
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
        public System.Nullable<int> ImpersonatorUserId {
            get {
                return this.ImpersonatorUserIdField;
            }
            set {
                if ((this.ImpersonatorUserIdField.Equals(value) != true)) {
                    this.ImpersonatorUserIdField = value;
                    this.RaisePropertyChanged("ImpersonatorUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsAttached {
            get {
                return this.IsAttachedField;
            }
            set {
                if ((this.IsAttachedField.Equals(value) != true)) {
                    this.IsAttachedField = value;
                    this.RaisePropertyChanged("IsAttached");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastUpdatedfromDevice {
            get {
                return this.LastUpdatedfromDeviceField;
            }
            set {
                if ((object.ReferenceEquals(this.LastUpdatedfromDeviceField, value) != true)) {
                    this.LastUpdatedfromDeviceField = value;
                    this.RaisePropertyChanged("LastUpdatedfromDevice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MethodId {
            get {
                return this.MethodIdField;
            }
            set {
                if ((this.MethodIdField.Equals(value) != true)) {
                    this.MethodIdField = value;
                    this.RaisePropertyChanged("MethodId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileThumbnailReceiptPath {
            get {
                return this.MobileThumbnailReceiptPathField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileThumbnailReceiptPathField, value) != true)) {
                    this.MobileThumbnailReceiptPathField = value;
                    this.RaisePropertyChanged("MobileThumbnailReceiptPath");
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
        public System.Nullable<int> ProjectTaskId {
            get {
                return this.ProjectTaskIdField;
            }
            set {
                if ((this.ProjectTaskIdField.Equals(value) != true)) {
                    this.ProjectTaskIdField = value;
                    this.RaisePropertyChanged("ProjectTaskId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReceiptBoxId {
            get {
                return this.ReceiptBoxIdField;
            }
            set {
                if ((this.ReceiptBoxIdField.Equals(value) != true)) {
                    this.ReceiptBoxIdField = value;
                    this.RaisePropertyChanged("ReceiptBoxId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptPath {
            get {
                return this.ReceiptPathField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptPathField, value) != true)) {
                    this.ReceiptPathField = value;
                    this.RaisePropertyChanged("ReceiptPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ReceiptScanId {
            get {
                return this.ReceiptScanIdField;
            }
            set {
                if ((this.ReceiptScanIdField.Equals(value) != true)) {
                    this.ReceiptScanIdField = value;
                    this.RaisePropertyChanged("ReceiptScanId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptScanningStatus {
            get {
                return this.ReceiptScanningStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptScanningStatusField, value) != true)) {
                    this.ReceiptScanningStatusField = value;
                    this.RaisePropertyChanged("ReceiptScanningStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptType {
            get {
                return this.ReceiptTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptTypeField, value) != true)) {
                    this.ReceiptTypeField = value;
                    this.RaisePropertyChanged("ReceiptType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceId {
            get {
                return this.ReferenceIdField;
            }
            set {
                if ((this.ReferenceIdField.Equals(value) != true)) {
                    this.ReferenceIdField = value;
                    this.RaisePropertyChanged("ReferenceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Source {
            get {
                return this.SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceField, value) != true)) {
                    this.SourceField = value;
                    this.RaisePropertyChanged("Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StaffMemberId {
            get {
                return this.StaffMemberIdField;
            }
            set {
                if ((this.StaffMemberIdField.Equals(value) != true)) {
                    this.StaffMemberIdField = value;
                    this.RaisePropertyChanged("StaffMemberId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> StateId {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBillingCodes TblBillingCodes {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBusinessActivity TblBusinessActivity {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblBusinessUnit TblBusinessUnit {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCompany TblCompany {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCostCenter TblCostCenter {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCountry TblCountry {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpense TblExpense {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail TblExpenseDetail {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseType TblExpenseType {
            get {
                return this.TblExpenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseTypeField, value) != true)) {
                    this.TblExpenseTypeField = value;
                    this.RaisePropertyChanged("TblExpenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblNetworkNumber TblNetworkNumber {
            get {
                return this.TblNetworkNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TblNetworkNumberField, value) != true)) {
                    this.TblNetworkNumberField = value;
                    this.RaisePropertyChanged("TblNetworkNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblPayMethod TblPayMethod {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblReference TblReference {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblState TblState {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTSProject1 TblTSProject {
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
        public System.Nullable<System.DateTime> TransactionDate {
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
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                if ((this.UpdateDateField.Equals(value) != true)) {
                    this.UpdateDateField = value;
                    this.RaisePropertyChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedByUserID {
            get {
                return this.UpdatedByUserIDField;
            }
            set {
                if ((this.UpdatedByUserIDField.Equals(value) != true)) {
                    this.UpdatedByUserIDField = value;
                    this.RaisePropertyChanged("UpdatedByUserID");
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
        public System.Nullable<decimal> VAT1 {
            get {
                return this.VAT1Field;
            }
            set {
                if ((this.VAT1Field.Equals(value) != true)) {
                    this.VAT1Field = value;
                    this.RaisePropertyChanged("VAT1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT2 {
            get {
                return this.VAT2Field;
            }
            set {
                if ((this.VAT2Field.Equals(value) != true)) {
                    this.VAT2Field = value;
                    this.RaisePropertyChanged("VAT2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT3 {
            get {
                return this.VAT3Field;
            }
            set {
                if ((this.VAT3Field.Equals(value) != true)) {
                    this.VAT3Field = value;
                    this.RaisePropertyChanged("VAT3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> VAT4 {
            get {
                return this.VAT4Field;
            }
            set {
                if ((this.VAT4Field.Equals(value) != true)) {
                    this.VAT4Field = value;
                    this.RaisePropertyChanged("VAT4");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WebThumbnailReceiptPath {
            get {
                return this.WebThumbnailReceiptPathField;
            }
            set {
                if ((object.ReferenceEquals(this.WebThumbnailReceiptPathField, value) != true)) {
                    this.WebThumbnailReceiptPathField = value;
                    this.RaisePropertyChanged("WebThumbnailReceiptPath");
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
