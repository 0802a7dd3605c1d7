namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpense", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public class TblExpense : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ActivateCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivityNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetConversionRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BudgetCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CashAdvanceAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CashAdvanceConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CashAdvanceCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CashAdvanceCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CountryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomField6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EXIFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.TimeSpan> EndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseConfNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseCreatedByUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExpenseCreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpenseReportPDFExportPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ExpenseSubmitDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ImpersonatorUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSubmitedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsVisibleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastUpdatedByUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PurchaseOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RedirectedManagerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReviewByIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReviewDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReviewerRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RoleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SAPExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.TimeSpan> StartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StatusIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblAttestation[] TblAttestationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCity TblCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocation[] TblCostAllocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocationHCPDetail[] TblCostAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCountry TblCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpense1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpense TblExpense2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseReviewerComment[] TblExpenseReviewerCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationHeader[] TblHCPAllocationHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRentalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblPaymentAdjustment[] TblPaymentAdjustmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblPaymentAdjustmentDetails[] TblPaymentAdjustmentDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblRole TblRoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblState TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblStatus TblStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTSProject1 TblTSProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTeam TblTeamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTemoraryURLs[] TblTemoraryURLsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType TblTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTravelTypeExpenseTypeMapping[] TblTravelTypeExpenseTypeMappingsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblWorkflowAssignment[] TblWorkflowAssignmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TimeStampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TravelQuoteReceiptPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserProfileBusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserProfileCompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserProfileCostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileMiscField7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserProfileProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserProfileTeamIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserProfileUserGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WBSElementField;
        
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
        public System.Nullable<int> ActivateCurrency {
            get {
                return this.ActivateCurrencyField;
            }
            set {
                if ((this.ActivateCurrencyField.Equals(value) != true)) {
                    this.ActivateCurrencyField = value;
                    this.RaisePropertyChanged("ActivateCurrency");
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
        public string ActivityNo {
            get {
                return this.ActivityNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivityNoField, value) != true)) {
                    this.ActivityNoField = value;
                    this.RaisePropertyChanged("ActivityNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BudgetAmount {
            get {
                return this.BudgetAmountField;
            }
            set {
                if ((this.BudgetAmountField.Equals(value) != true)) {
                    this.BudgetAmountField = value;
                    this.RaisePropertyChanged("BudgetAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BudgetConversionRate {
            get {
                return this.BudgetConversionRateField;
            }
            set {
                if ((this.BudgetConversionRateField.Equals(value) != true)) {
                    this.BudgetConversionRateField = value;
                    this.RaisePropertyChanged("BudgetConversionRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BudgetConvertedAmount {
            get {
                return this.BudgetConvertedAmountField;
            }
            set {
                if ((this.BudgetConvertedAmountField.Equals(value) != true)) {
                    this.BudgetConvertedAmountField = value;
                    this.RaisePropertyChanged("BudgetConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BudgetCurrencyId {
            get {
                return this.BudgetCurrencyIdField;
            }
            set {
                if ((this.BudgetCurrencyIdField.Equals(value) != true)) {
                    this.BudgetCurrencyIdField = value;
                    this.RaisePropertyChanged("BudgetCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CashAdvanceAmount {
            get {
                return this.CashAdvanceAmountField;
            }
            set {
                if ((this.CashAdvanceAmountField.Equals(value) != true)) {
                    this.CashAdvanceAmountField = value;
                    this.RaisePropertyChanged("CashAdvanceAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CashAdvanceConvertedAmount {
            get {
                return this.CashAdvanceConvertedAmountField;
            }
            set {
                if ((this.CashAdvanceConvertedAmountField.Equals(value) != true)) {
                    this.CashAdvanceConvertedAmountField = value;
                    this.RaisePropertyChanged("CashAdvanceConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CashAdvanceCurrencyId {
            get {
                return this.CashAdvanceCurrencyIdField;
            }
            set {
                if ((this.CashAdvanceCurrencyIdField.Equals(value) != true)) {
                    this.CashAdvanceCurrencyIdField = value;
                    this.RaisePropertyChanged("CashAdvanceCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CashAdvanceCurrencyRate {
            get {
                return this.CashAdvanceCurrencyRateField;
            }
            set {
                if ((this.CashAdvanceCurrencyRateField.Equals(value) != true)) {
                    this.CashAdvanceCurrencyRateField = value;
                    this.RaisePropertyChanged("CashAdvanceCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CityId {
            get {
                return this.CityIdField;
            }
            set {
                if ((this.CityIdField.Equals(value) != true)) {
                    this.CityIdField = value;
                    this.RaisePropertyChanged("CityId");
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
        public System.Nullable<int> CurrencyID {
            get {
                return this.CurrencyIDField;
            }
            set {
                if ((this.CurrencyIDField.Equals(value) != true)) {
                    this.CurrencyIDField = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField1 {
            get {
                return this.CustomField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField1Field, value) != true)) {
                    this.CustomField1Field = value;
                    this.RaisePropertyChanged("CustomField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField2 {
            get {
                return this.CustomField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField2Field, value) != true)) {
                    this.CustomField2Field = value;
                    this.RaisePropertyChanged("CustomField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField3 {
            get {
                return this.CustomField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField3Field, value) != true)) {
                    this.CustomField3Field = value;
                    this.RaisePropertyChanged("CustomField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField4 {
            get {
                return this.CustomField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField4Field, value) != true)) {
                    this.CustomField4Field = value;
                    this.RaisePropertyChanged("CustomField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField5 {
            get {
                return this.CustomField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField5Field, value) != true)) {
                    this.CustomField5Field = value;
                    this.RaisePropertyChanged("CustomField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomField6 {
            get {
                return this.CustomField6Field;
            }
            set {
                if ((object.ReferenceEquals(this.CustomField6Field, value) != true)) {
                    this.CustomField6Field = value;
                    this.RaisePropertyChanged("CustomField6");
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
        public System.Nullable<System.TimeSpan> EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((this.EndTimeField.Equals(value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseConfNo {
            get {
                return this.ExpenseConfNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseConfNoField, value) != true)) {
                    this.ExpenseConfNoField = value;
                    this.RaisePropertyChanged("ExpenseConfNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExpenseCreatedByUserID {
            get {
                return this.ExpenseCreatedByUserIDField;
            }
            set {
                if ((this.ExpenseCreatedByUserIDField.Equals(value) != true)) {
                    this.ExpenseCreatedByUserIDField = value;
                    this.RaisePropertyChanged("ExpenseCreatedByUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExpenseCreatedDate {
            get {
                return this.ExpenseCreatedDateField;
            }
            set {
                if ((this.ExpenseCreatedDateField.Equals(value) != true)) {
                    this.ExpenseCreatedDateField = value;
                    this.RaisePropertyChanged("ExpenseCreatedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpenseId {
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
        public string ExpenseName {
            get {
                return this.ExpenseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseNameField, value) != true)) {
                    this.ExpenseNameField = value;
                    this.RaisePropertyChanged("ExpenseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpenseReportPDFExportPath {
            get {
                return this.ExpenseReportPDFExportPathField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpenseReportPDFExportPathField, value) != true)) {
                    this.ExpenseReportPDFExportPathField = value;
                    this.RaisePropertyChanged("ExpenseReportPDFExportPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExpenseSubmitDate {
            get {
                return this.ExpenseSubmitDateField;
            }
            set {
                if ((this.ExpenseSubmitDateField.Equals(value) != true)) {
                    this.ExpenseSubmitDateField = value;
                    this.RaisePropertyChanged("ExpenseSubmitDate");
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
        public bool IsSubmited {
            get {
                return this.IsSubmitedField;
            }
            set {
                if ((this.IsSubmitedField.Equals(value) != true)) {
                    this.IsSubmitedField = value;
                    this.RaisePropertyChanged("IsSubmited");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                if ((this.IsVisibleField.Equals(value) != true)) {
                    this.IsVisibleField = value;
                    this.RaisePropertyChanged("IsVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastUpdatedByUserID {
            get {
                return this.LastUpdatedByUserIDField;
            }
            set {
                if ((this.LastUpdatedByUserIDField.Equals(value) != true)) {
                    this.LastUpdatedByUserIDField = value;
                    this.RaisePropertyChanged("LastUpdatedByUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedDate {
            get {
                return this.LastUpdatedDateField;
            }
            set {
                if ((this.LastUpdatedDateField.Equals(value) != true)) {
                    this.LastUpdatedDateField = value;
                    this.RaisePropertyChanged("LastUpdatedDate");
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
        public string ProjectNumber {
            get {
                return this.ProjectNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNumberField, value) != true)) {
                    this.ProjectNumberField = value;
                    this.RaisePropertyChanged("ProjectNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectType {
            get {
                return this.ProjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTypeField, value) != true)) {
                    this.ProjectTypeField = value;
                    this.RaisePropertyChanged("ProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PurchaseOrder {
            get {
                return this.PurchaseOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.PurchaseOrderField, value) != true)) {
                    this.PurchaseOrderField = value;
                    this.RaisePropertyChanged("PurchaseOrder");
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
        public System.Nullable<int> RedirectedManagerId {
            get {
                return this.RedirectedManagerIdField;
            }
            set {
                if ((this.RedirectedManagerIdField.Equals(value) != true)) {
                    this.RedirectedManagerIdField = value;
                    this.RaisePropertyChanged("RedirectedManagerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceExpenseId {
            get {
                return this.ReferenceExpenseIdField;
            }
            set {
                if ((this.ReferenceExpenseIdField.Equals(value) != true)) {
                    this.ReferenceExpenseIdField = value;
                    this.RaisePropertyChanged("ReferenceExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNumber {
            get {
                return this.ReferenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceNumberField, value) != true)) {
                    this.ReferenceNumberField = value;
                    this.RaisePropertyChanged("ReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceType {
            get {
                return this.ReferenceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceTypeField, value) != true)) {
                    this.ReferenceTypeField = value;
                    this.RaisePropertyChanged("ReferenceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReviewById {
            get {
                return this.ReviewByIdField;
            }
            set {
                if ((this.ReviewByIdField.Equals(value) != true)) {
                    this.ReviewByIdField = value;
                    this.RaisePropertyChanged("ReviewById");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReviewDate {
            get {
                return this.ReviewDateField;
            }
            set {
                if ((this.ReviewDateField.Equals(value) != true)) {
                    this.ReviewDateField = value;
                    this.RaisePropertyChanged("ReviewDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReviewerRemark {
            get {
                return this.ReviewerRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.ReviewerRemarkField, value) != true)) {
                    this.ReviewerRemarkField = value;
                    this.RaisePropertyChanged("ReviewerRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RoleId {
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
        public string SAPExpenseId {
            get {
                return this.SAPExpenseIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SAPExpenseIdField, value) != true)) {
                    this.SAPExpenseIdField = value;
                    this.RaisePropertyChanged("SAPExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.TimeSpan> StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((this.StartTimeField.Equals(value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartingDate {
            get {
                return this.StartingDateField;
            }
            set {
                if ((this.StartingDateField.Equals(value) != true)) {
                    this.StartingDateField = value;
                    this.RaisePropertyChanged("StartingDate");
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
        public System.Nullable<int> StatusId {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblAttestation[] TblAttestation {
            get {
                return this.TblAttestationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblAttestationField, value) != true)) {
                    this.TblAttestationField = value;
                    this.RaisePropertyChanged("TblAttestation");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCity TblCity {
            get {
                return this.TblCityField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCityField, value) != true)) {
                    this.TblCityField = value;
                    this.RaisePropertyChanged("TblCity");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocation[] TblCostAllocation {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocationHCPDetail[] TblCostAllocationHCPDetail {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency1 {
            get {
                return this.TblCurrency1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency1Field, value) != true)) {
                    this.TblCurrency1Field = value;
                    this.RaisePropertyChanged("TblCurrency1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency2 {
            get {
                return this.TblCurrency2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency2Field, value) != true)) {
                    this.TblCurrency2Field = value;
                    this.RaisePropertyChanged("TblCurrency2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpense[] TblExpense1 {
            get {
                return this.TblExpense1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpense1Field, value) != true)) {
                    this.TblExpense1Field = value;
                    this.RaisePropertyChanged("TblExpense1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpense TblExpense2 {
            get {
                return this.TblExpense2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpense2Field, value) != true)) {
                    this.TblExpense2Field = value;
                    this.RaisePropertyChanged("TblExpense2");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblExpenseReviewerComment[] TblExpenseReviewerComment {
            get {
                return this.TblExpenseReviewerCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseReviewerCommentField, value) != true)) {
                    this.TblExpenseReviewerCommentField = value;
                    this.RaisePropertyChanged("TblExpenseReviewerComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail {
            get {
                return this.TblHCPAllocationExpenseDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationExpenseDetailField, value) != true)) {
                    this.TblHCPAllocationExpenseDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetail {
            get {
                return this.TblHCPAllocationHCPAffiliateDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPAffiliateDetailField, value) != true)) {
                    this.TblHCPAllocationHCPAffiliateDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPAffiliateDetail");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfare {
            get {
                return this.TblItineraryAirfareField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryAirfareField, value) != true)) {
                    this.TblItineraryAirfareField = value;
                    this.RaisePropertyChanged("TblItineraryAirfare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRental {
            get {
                return this.TblItineraryCarRentalField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryCarRentalField, value) != true)) {
                    this.TblItineraryCarRentalField = value;
                    this.RaisePropertyChanged("TblItineraryCarRental");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotel {
            get {
                return this.TblItineraryHotelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryHotelField, value) != true)) {
                    this.TblItineraryHotelField = value;
                    this.RaisePropertyChanged("TblItineraryHotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblPaymentAdjustment[] TblPaymentAdjustment {
            get {
                return this.TblPaymentAdjustmentField;
            }
            set {
                if ((object.ReferenceEquals(this.TblPaymentAdjustmentField, value) != true)) {
                    this.TblPaymentAdjustmentField = value;
                    this.RaisePropertyChanged("TblPaymentAdjustment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblPaymentAdjustmentDetails[] TblPaymentAdjustmentDetails {
            get {
                return this.TblPaymentAdjustmentDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblPaymentAdjustmentDetailsField, value) != true)) {
                    this.TblPaymentAdjustmentDetailsField = value;
                    this.RaisePropertyChanged("TblPaymentAdjustmentDetails");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblRole TblRole {
            get {
                return this.TblRoleField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleField, value) != true)) {
                    this.TblRoleField = value;
                    this.RaisePropertyChanged("TblRole");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblStatus TblStatus {
            get {
                return this.TblStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.TblStatusField, value) != true)) {
                    this.TblStatusField = value;
                    this.RaisePropertyChanged("TblStatus");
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTeam TblTeam {
            get {
                return this.TblTeamField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTeamField, value) != true)) {
                    this.TblTeamField = value;
                    this.RaisePropertyChanged("TblTeam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTemoraryURLs[] TblTemoraryURLs {
            get {
                return this.TblTemoraryURLsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTemoraryURLsField, value) != true)) {
                    this.TblTemoraryURLsField = value;
                    this.RaisePropertyChanged("TblTemoraryURLs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType TblTravelType {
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
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTravelTypeExpenseTypeMapping[] TblTravelTypeExpenseTypeMappings {
            get {
                return this.TblTravelTypeExpenseTypeMappingsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelTypeExpenseTypeMappingsField, value) != true)) {
                    this.TblTravelTypeExpenseTypeMappingsField = value;
                    this.RaisePropertyChanged("TblTravelTypeExpenseTypeMappings");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser5 {
            get {
                return this.TblUser5Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser5Field, value) != true)) {
                    this.TblUser5Field = value;
                    this.RaisePropertyChanged("TblUser5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails {
            get {
                return this.TblWorkflowAssignmentDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentDetailsField, value) != true)) {
                    this.TblWorkflowAssignmentDetailsField = value;
                    this.RaisePropertyChanged("TblWorkflowAssignmentDetails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblWorkflowAssignment[] TblWorkflowAssignments {
            get {
                return this.TblWorkflowAssignmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentsField, value) != true)) {
                    this.TblWorkflowAssignmentsField = value;
                    this.RaisePropertyChanged("TblWorkflowAssignments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TimeStamp {
            get {
                return this.TimeStampField;
            }
            set {
                if ((this.TimeStampField.Equals(value) != true)) {
                    this.TimeStampField = value;
                    this.RaisePropertyChanged("TimeStamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TravelQuoteReceiptPath {
            get {
                return this.TravelQuoteReceiptPathField;
            }
            set {
                if ((object.ReferenceEquals(this.TravelQuoteReceiptPathField, value) != true)) {
                    this.TravelQuoteReceiptPathField = value;
                    this.RaisePropertyChanged("TravelQuoteReceiptPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TravelType {
            get {
                return this.TravelTypeField;
            }
            set {
                if ((this.TravelTypeField.Equals(value) != true)) {
                    this.TravelTypeField = value;
                    this.RaisePropertyChanged("TravelType");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserProfileBusinessUnitId {
            get {
                return this.UserProfileBusinessUnitIdField;
            }
            set {
                if ((this.UserProfileBusinessUnitIdField.Equals(value) != true)) {
                    this.UserProfileBusinessUnitIdField = value;
                    this.RaisePropertyChanged("UserProfileBusinessUnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserProfileCompanyId {
            get {
                return this.UserProfileCompanyIdField;
            }
            set {
                if ((this.UserProfileCompanyIdField.Equals(value) != true)) {
                    this.UserProfileCompanyIdField = value;
                    this.RaisePropertyChanged("UserProfileCompanyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserProfileCostCenterId {
            get {
                return this.UserProfileCostCenterIdField;
            }
            set {
                if ((this.UserProfileCostCenterIdField.Equals(value) != true)) {
                    this.UserProfileCostCenterIdField = value;
                    this.RaisePropertyChanged("UserProfileCostCenterId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField1 {
            get {
                return this.UserProfileMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField1Field, value) != true)) {
                    this.UserProfileMiscField1Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField2 {
            get {
                return this.UserProfileMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField2Field, value) != true)) {
                    this.UserProfileMiscField2Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField3 {
            get {
                return this.UserProfileMiscField3Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField3Field, value) != true)) {
                    this.UserProfileMiscField3Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField4 {
            get {
                return this.UserProfileMiscField4Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField4Field, value) != true)) {
                    this.UserProfileMiscField4Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField5 {
            get {
                return this.UserProfileMiscField5Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField5Field, value) != true)) {
                    this.UserProfileMiscField5Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField6 {
            get {
                return this.UserProfileMiscField6Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField6Field, value) != true)) {
                    this.UserProfileMiscField6Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileMiscField7 {
            get {
                return this.UserProfileMiscField7Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileMiscField7Field, value) != true)) {
                    this.UserProfileMiscField7Field = value;
                    this.RaisePropertyChanged("UserProfileMiscField7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserProfileProjectId {
            get {
                return this.UserProfileProjectIdField;
            }
            set {
                if ((this.UserProfileProjectIdField.Equals(value) != true)) {
                    this.UserProfileProjectIdField = value;
                    this.RaisePropertyChanged("UserProfileProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserProfileTeamId {
            get {
                return this.UserProfileTeamIdField;
            }
            set {
                if ((this.UserProfileTeamIdField.Equals(value) != true)) {
                    this.UserProfileTeamIdField = value;
                    this.RaisePropertyChanged("UserProfileTeamId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserProfileUserGroup {
            get {
                return this.UserProfileUserGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.UserProfileUserGroupField, value) != true)) {
                    this.UserProfileUserGroupField = value;
                    this.RaisePropertyChanged("UserProfileUserGroup");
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
        public string WBSElement {
            get {
                return this.WBSElementField;
            }
            set {
                if ((object.ReferenceEquals(this.WBSElementField, value) != true)) {
                    this.WBSElementField = value;
                    this.RaisePropertyChanged("WBSElement");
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
