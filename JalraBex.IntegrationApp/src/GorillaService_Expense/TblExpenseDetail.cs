namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseDetail", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblExpenseDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ApproverIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPBusinessPartnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BPDaysHoursPeopleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BPPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BankProfileIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BilledConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BilledCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BilledCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BillingCodeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessActivityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CountryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreditCardSchemeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EXIFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ExpenseCreatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ExpenseDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ImpersonatorUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsInvalidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsReceiptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsSubmittedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastUpdatedByUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastUpdatedfromDeviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MCCCodeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MergedFromIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MethodIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MileageRangeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> NotReimbursableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherAmount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherAmount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherAmount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OtherAmount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostingPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectTaskIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PurchasedCashAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PurchasedCashConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PurchasedCashCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PurchasedCashCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReceiptViolationIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StaffMemberIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> StateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SystemConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SystemCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SystemCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TaxRateDataIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAttestation[] TblAttestationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBillingCodes TblBillingCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessActivity TblBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCity TblCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAllocation[] TblCostAllocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostAllocationHCPDetail[] TblCostAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCountry TblCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardScheme TblCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrency1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrency11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrency12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrency3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail111Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail31Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetail5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseType TblExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryAirfare[] TblItineraryAirfareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryCarRental[] TblItineraryCarRentalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryHotel[] TblItineraryHotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageRange TblMileageRangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblNetworkNumber TblNetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPayMethod TblPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber TblProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReference TblReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblState TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1 TblTSProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTaxRateData TblTaxRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblVendor TblVendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblViolation TblViolationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblViolation TblViolation1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionSourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserCurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VendorIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ViolationIdField;
        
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
        public string Activity {
            get {
                return this.ActivityField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivityField, value) != true)) {
                    this.ActivityField = value;
                    this.RaisePropertyChanged("Activity");
                }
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
        public System.Nullable<int> BPDaysHoursPeople {
            get {
                return this.BPDaysHoursPeopleField;
            }
            set {
                if ((this.BPDaysHoursPeopleField.Equals(value) != true)) {
                    this.BPDaysHoursPeopleField = value;
                    this.RaisePropertyChanged("BPDaysHoursPeople");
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
        public System.Nullable<int> BankProfileId {
            get {
                return this.BankProfileIdField;
            }
            set {
                if ((this.BankProfileIdField.Equals(value) != true)) {
                    this.BankProfileIdField = value;
                    this.RaisePropertyChanged("BankProfileId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BilledConvertedAmount {
            get {
                return this.BilledConvertedAmountField;
            }
            set {
                if ((this.BilledConvertedAmountField.Equals(value) != true)) {
                    this.BilledConvertedAmountField = value;
                    this.RaisePropertyChanged("BilledConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BilledCurrencyId {
            get {
                return this.BilledCurrencyIdField;
            }
            set {
                if ((this.BilledCurrencyIdField.Equals(value) != true)) {
                    this.BilledCurrencyIdField = value;
                    this.RaisePropertyChanged("BilledCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BilledCurrencyRate {
            get {
                return this.BilledCurrencyRateField;
            }
            set {
                if ((this.BilledCurrencyRateField.Equals(value) != true)) {
                    this.BilledCurrencyRateField = value;
                    this.RaisePropertyChanged("BilledCurrencyRate");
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
        public System.Nullable<int> CurrencyId {
            get {
                return this.CurrencyIdField;
            }
            set {
                if ((this.CurrencyIdField.Equals(value) != true)) {
                    this.CurrencyIdField = value;
                    this.RaisePropertyChanged("CurrencyId");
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
        public System.Nullable<System.DateTime> ExpenseCreatedDate {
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
        public System.DateTime ExpenseDate {
            get {
                return this.ExpenseDateField;
            }
            set {
                if ((this.ExpenseDateField.Equals(value) != true)) {
                    this.ExpenseDateField = value;
                    this.RaisePropertyChanged("ExpenseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpenseDetailId {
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
        public System.Nullable<bool> IsInvalid {
            get {
                return this.IsInvalidField;
            }
            set {
                if ((this.IsInvalidField.Equals(value) != true)) {
                    this.IsInvalidField = value;
                    this.RaisePropertyChanged("IsInvalid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsReceipt {
            get {
                return this.IsReceiptField;
            }
            set {
                if ((this.IsReceiptField.Equals(value) != true)) {
                    this.IsReceiptField = value;
                    this.RaisePropertyChanged("IsReceipt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSubmitted {
            get {
                return this.IsSubmittedField;
            }
            set {
                if ((this.IsSubmittedField.Equals(value) != true)) {
                    this.IsSubmittedField = value;
                    this.RaisePropertyChanged("IsSubmitted");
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
        public System.Nullable<int> MergedFromID {
            get {
                return this.MergedFromIDField;
            }
            set {
                if ((this.MergedFromIDField.Equals(value) != true)) {
                    this.MergedFromIDField = value;
                    this.RaisePropertyChanged("MergedFromID");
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
        public System.Nullable<int> MileageRangeId {
            get {
                return this.MileageRangeIdField;
            }
            set {
                if ((this.MileageRangeIdField.Equals(value) != true)) {
                    this.MileageRangeIdField = value;
                    this.RaisePropertyChanged("MileageRangeId");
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
        public System.Nullable<decimal> OtherAmount1 {
            get {
                return this.OtherAmount1Field;
            }
            set {
                if ((this.OtherAmount1Field.Equals(value) != true)) {
                    this.OtherAmount1Field = value;
                    this.RaisePropertyChanged("OtherAmount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OtherAmount2 {
            get {
                return this.OtherAmount2Field;
            }
            set {
                if ((this.OtherAmount2Field.Equals(value) != true)) {
                    this.OtherAmount2Field = value;
                    this.RaisePropertyChanged("OtherAmount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OtherAmount3 {
            get {
                return this.OtherAmount3Field;
            }
            set {
                if ((this.OtherAmount3Field.Equals(value) != true)) {
                    this.OtherAmount3Field = value;
                    this.RaisePropertyChanged("OtherAmount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OtherAmount4 {
            get {
                return this.OtherAmount4Field;
            }
            set {
                if ((this.OtherAmount4Field.Equals(value) != true)) {
                    this.OtherAmount4Field = value;
                    this.RaisePropertyChanged("OtherAmount4");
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
        public System.Nullable<decimal> PurchasedCashAmount {
            get {
                return this.PurchasedCashAmountField;
            }
            set {
                if ((this.PurchasedCashAmountField.Equals(value) != true)) {
                    this.PurchasedCashAmountField = value;
                    this.RaisePropertyChanged("PurchasedCashAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PurchasedCashConvertedAmount {
            get {
                return this.PurchasedCashConvertedAmountField;
            }
            set {
                if ((this.PurchasedCashConvertedAmountField.Equals(value) != true)) {
                    this.PurchasedCashConvertedAmountField = value;
                    this.RaisePropertyChanged("PurchasedCashConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PurchasedCashCurrencyId {
            get {
                return this.PurchasedCashCurrencyIdField;
            }
            set {
                if ((this.PurchasedCashCurrencyIdField.Equals(value) != true)) {
                    this.PurchasedCashCurrencyIdField = value;
                    this.RaisePropertyChanged("PurchasedCashCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PurchasedCashCurrencyRate {
            get {
                return this.PurchasedCashCurrencyRateField;
            }
            set {
                if ((this.PurchasedCashCurrencyRateField.Equals(value) != true)) {
                    this.PurchasedCashCurrencyRateField = value;
                    this.RaisePropertyChanged("PurchasedCashCurrencyRate");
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
        public System.Nullable<int> ReceiptViolationId {
            get {
                return this.ReceiptViolationIdField;
            }
            set {
                if ((this.ReceiptViolationIdField.Equals(value) != true)) {
                    this.ReceiptViolationIdField = value;
                    this.RaisePropertyChanged("ReceiptViolationId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceExpenseDetailId {
            get {
                return this.ReferenceExpenseDetailIdField;
            }
            set {
                if ((this.ReferenceExpenseDetailIdField.Equals(value) != true)) {
                    this.ReferenceExpenseDetailIdField = value;
                    this.RaisePropertyChanged("ReferenceExpenseDetailId");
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
        public System.Nullable<decimal> SystemConvertedAmount {
            get {
                return this.SystemConvertedAmountField;
            }
            set {
                if ((this.SystemConvertedAmountField.Equals(value) != true)) {
                    this.SystemConvertedAmountField = value;
                    this.RaisePropertyChanged("SystemConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SystemCurrencyId {
            get {
                return this.SystemCurrencyIdField;
            }
            set {
                if ((this.SystemCurrencyIdField.Equals(value) != true)) {
                    this.SystemCurrencyIdField = value;
                    this.RaisePropertyChanged("SystemCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SystemCurrencyRate {
            get {
                return this.SystemCurrencyRateField;
            }
            set {
                if ((this.SystemCurrencyRateField.Equals(value) != true)) {
                    this.SystemCurrencyRateField = value;
                    this.RaisePropertyChanged("SystemCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaxRateDataId {
            get {
                return this.TaxRateDataIdField;
            }
            set {
                if ((this.TaxRateDataIdField.Equals(value) != true)) {
                    this.TaxRateDataIdField = value;
                    this.RaisePropertyChanged("TaxRateDataId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAttestation[] TblAttestation {
            get {
                return this.TblAttestationField;
            }
            set {
                if ((this.TblAttestationField == value) != true) {
                    this.TblAttestationField = value;
                    this.RaisePropertyChanged("TblAttestation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile TblBankProfile {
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
        public TblCity TblCity {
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
        public TblCostAllocation[] TblCostAllocation {
            get {
                return this.TblCostAllocationField;
            }
            set {
                if ((this.TblCostAllocationField == value) != true) {
                    this.TblCostAllocationField = value;
                    this.RaisePropertyChanged("TblCostAllocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostAllocationHCPDetail[] TblCostAllocationHCPDetail {
            get {
                return this.TblCostAllocationHCPDetailField;
            }
            set {
                if ((this.TblCostAllocationHCPDetailField == value) != true) {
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
        public TblCurrency TblCurrency1 {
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
        public TblCurrency TblCurrency11 {
            get {
                return this.TblCurrency11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency11Field, value) != true)) {
                    this.TblCurrency11Field = value;
                    this.RaisePropertyChanged("TblCurrency11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCurrency TblCurrency12 {
            get {
                return this.TblCurrency12Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency12Field, value) != true)) {
                    this.TblCurrency12Field = value;
                    this.RaisePropertyChanged("TblCurrency12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCurrency TblCurrency3 {
            get {
                return this.TblCurrency3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency3Field, value) != true)) {
                    this.TblCurrency3Field = value;
                    this.RaisePropertyChanged("TblCurrency3");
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
        public TblExpenseDetail[] TblExpenseDetail1 {
            get {
                return this.TblExpenseDetail1Field;
            }
            set {
                if ((this.TblExpenseDetail1Field == value) != true) {
                    this.TblExpenseDetail1Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail11 {
            get {
                return this.TblExpenseDetail11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail11Field, value) != true)) {
                    this.TblExpenseDetail11Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail[] TblExpenseDetail111 {
            get {
                return this.TblExpenseDetail111Field;
            }
            set {
                if ((this.TblExpenseDetail111Field == value) != true) {
                    this.TblExpenseDetail111Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail111");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail12 {
            get {
                return this.TblExpenseDetail12Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail12Field, value) != true)) {
                    this.TblExpenseDetail12Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail13 {
            get {
                return this.TblExpenseDetail13Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail13Field, value) != true)) {
                    this.TblExpenseDetail13Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail2 {
            get {
                return this.TblExpenseDetail2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail2Field, value) != true)) {
                    this.TblExpenseDetail2Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail3 {
            get {
                return this.TblExpenseDetail3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail3Field, value) != true)) {
                    this.TblExpenseDetail3Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail31 {
            get {
                return this.TblExpenseDetail31Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail31Field, value) != true)) {
                    this.TblExpenseDetail31Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail31");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail4 {
            get {
                return this.TblExpenseDetail4Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail4Field, value) != true)) {
                    this.TblExpenseDetail4Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail TblExpenseDetail5 {
            get {
                return this.TblExpenseDetail5Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail5Field, value) != true)) {
                    this.TblExpenseDetail5Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseType TblExpenseType {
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
        public TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail {
            get {
                return this.TblHCPAllocationExpenseDetailField;
            }
            set {
                if ((this.TblHCPAllocationExpenseDetailField == value) != true) {
                    this.TblHCPAllocationExpenseDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryAirfare[] TblItineraryAirfare {
            get {
                return this.TblItineraryAirfareField;
            }
            set {
                if ((this.TblItineraryAirfareField == value) != true) {
                    this.TblItineraryAirfareField = value;
                    this.RaisePropertyChanged("TblItineraryAirfare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryCarRental[] TblItineraryCarRental {
            get {
                return this.TblItineraryCarRentalField;
            }
            set {
                if ((this.TblItineraryCarRentalField == value) != true) {
                    this.TblItineraryCarRentalField = value;
                    this.RaisePropertyChanged("TblItineraryCarRental");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryHotel[] TblItineraryHotel {
            get {
                return this.TblItineraryHotelField;
            }
            set {
                if ((this.TblItineraryHotelField == value) != true) {
                    this.TblItineraryHotelField = value;
                    this.RaisePropertyChanged("TblItineraryHotel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageRange TblMileageRange {
            get {
                return this.TblMileageRangeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageRangeField, value) != true)) {
                    this.TblMileageRangeField = value;
                    this.RaisePropertyChanged("TblMileageRange");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblNetworkNumber TblNetworkNumber {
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
        public TblReceiptBox[] TblReceiptBox {
            get {
                return this.TblReceiptBoxField;
            }
            set {
                if ((this.TblReceiptBoxField == value) != true) {
                    this.TblReceiptBoxField = value;
                    this.RaisePropertyChanged("TblReceiptBox");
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
        public TblTaxRateData TblTaxRateData {
            get {
                return this.TblTaxRateDataField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTaxRateDataField, value) != true)) {
                    this.TblTaxRateDataField = value;
                    this.RaisePropertyChanged("TblTaxRateData");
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
        public TblUser TblUser11 {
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
        public TblUser TblUser12 {
            get {
                return this.TblUser12Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser12Field, value) != true)) {
                    this.TblUser12Field = value;
                    this.RaisePropertyChanged("TblUser12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser TblUser13 {
            get {
                return this.TblUser13Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser13Field, value) != true)) {
                    this.TblUser13Field = value;
                    this.RaisePropertyChanged("TblUser13");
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
        public TblVendor TblVendor {
            get {
                return this.TblVendorField;
            }
            set {
                if ((object.ReferenceEquals(this.TblVendorField, value) != true)) {
                    this.TblVendorField = value;
                    this.RaisePropertyChanged("TblVendor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblViolation TblViolation {
            get {
                return this.TblViolationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblViolationField, value) != true)) {
                    this.TblViolationField = value;
                    this.RaisePropertyChanged("TblViolation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblViolation TblViolation1 {
            get {
                return this.TblViolation1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblViolation1Field, value) != true)) {
                    this.TblViolation1Field = value;
                    this.RaisePropertyChanged("TblViolation1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails {
            get {
                return this.TblWorkflowAssignmentDetailsField;
            }
            set {
                if ((this.TblWorkflowAssignmentDetailsField == value) != true) {
                    this.TblWorkflowAssignmentDetailsField = value;
                    this.RaisePropertyChanged("TblWorkflowAssignmentDetails");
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
        public System.Nullable<int> UserCurrencyId {
            get {
                return this.UserCurrencyIdField;
            }
            set {
                if ((this.UserCurrencyIdField.Equals(value) != true)) {
                    this.UserCurrencyIdField = value;
                    this.RaisePropertyChanged("UserCurrencyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VendorId {
            get {
                return this.VendorIdField;
            }
            set {
                if ((this.VendorIdField.Equals(value) != true)) {
                    this.VendorIdField = value;
                    this.RaisePropertyChanged("VendorId");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ViolationId {
            get {
                return this.ViolationIdField;
            }
            set {
                if ((this.ViolationIdField.Equals(value) != true)) {
                    this.ViolationIdField = value;
                    this.RaisePropertyChanged("ViolationId");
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
