namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExpenseInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.Entities")]
    [System.SerializableAttribute()]
    public partial class ExpenseInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CABusinessUnitCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CACompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CACostAccountingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CACostCenterCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CACostPercentageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> CAExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> CAExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAValdeBexRefNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CAOtherValuesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GrandTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDAPGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDBankAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDBankControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDBankKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCashAdvanceGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCompanyMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCompanyMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCostCenterCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCreditCardReimbBankAccNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCreditCardReimbBankAccTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDCreditCardReimbBankRoutingNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDDefaultCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HRDEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HRDExpenseCashInAdvanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HRDExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDExpenseReportPDFExportPathField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDExpenseStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HRDExpenseStatusIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HRDExpenseSubmitDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDValdeBexRefNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HRDGrandTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDNetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDProjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDReimbBankCreditCardSchemeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDReviewCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HRDReviewDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> HRDReviewIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDRoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDRoleCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HRDStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserAddress1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserAddress2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserBusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCompanyAdditionalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCompanyConnectionStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCreditCardAccNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCreditCardAccTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCreditCardRoutingNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserCreditCardSchemeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserERPNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HRDUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserReimbBankAccNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserReimbBankAccTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserReimbBankRoutingNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserTeamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDUserZipCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRDVendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNAccountTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNActualAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBPBusinessPartnerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TRNBPDaysHoursPeopleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBPPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBankCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBillableCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNBilledConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBilledCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNBilledCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBusinessActivityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBusinessActivityTaskNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNCashAdvanceConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCompanyAdditionalIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCompanyConnectionStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCompanyMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCompanyMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCountryIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TRNCreditCardProfileIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TRNCreditCardSchemeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCurrencyCodeCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCurrencyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNCustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNExchangeRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TRNExpenseDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TRNExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> TRNExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNExpenseTypeCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNExpenseTypeCodeCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNGLAccount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNGLAccount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNGLAccount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNGLAccount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNValdeBexRefNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TRNIsMileageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNMCCCodeDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNMethodIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TRNNotReimbursableField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNOthCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNOtherAmount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNOtherAmount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNOtherAmount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNOtherAmount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNOtherReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNOtherReferenceCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TRNPostingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNPostingPeriodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectCodeCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectTaskBillingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectTaskMiscField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNProjectTaskMiscField2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReceiptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReferenceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReferenceCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TRNReferenceExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReferenceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReportEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReportNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReportStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReportSubTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReportTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNReviewedbyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNSAPExpenseTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNStateErpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTaxAreaCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTaxRateGLAccount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTaxRateGLAccount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTaxRateGLAccount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTaxRateGLAccount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNTranxNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TRNUSDAMountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRNVendorField;
        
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
        public string CABusinessUnitCode {
            get {
                return this.CABusinessUnitCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CABusinessUnitCodeField, value) != true)) {
                    this.CABusinessUnitCodeField = value;
                    this.RaisePropertyChanged("CABusinessUnitCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CACompany {
            get {
                return this.CACompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CACompanyField, value) != true)) {
                    this.CACompanyField = value;
                    this.RaisePropertyChanged("CACompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CACostAccounting {
            get {
                return this.CACostAccountingField;
            }
            set {
                if ((object.ReferenceEquals(this.CACostAccountingField, value) != true)) {
                    this.CACostAccountingField = value;
                    this.RaisePropertyChanged("CACostAccounting");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CACostCenterCode {
            get {
                return this.CACostCenterCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CACostCenterCodeField, value) != true)) {
                    this.CACostCenterCodeField = value;
                    this.RaisePropertyChanged("CACostCenterCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CACostPercentage {
            get {
                return this.CACostPercentageField;
            }
            set {
                if ((this.CACostPercentageField.Equals(value) != true)) {
                    this.CACostPercentageField = value;
                    this.RaisePropertyChanged("CACostPercentage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CAExpenseDetailId {
            get {
                return this.CAExpenseDetailIdField;
            }
            set {
                if ((this.CAExpenseDetailIdField.Equals(value) != true)) {
                    this.CAExpenseDetailIdField = value;
                    this.RaisePropertyChanged("CAExpenseDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CAExpenseId {
            get {
                return this.CAExpenseIdField;
            }
            set {
                if ((this.CAExpenseIdField.Equals(value) != true)) {
                    this.CAExpenseIdField = value;
                    this.RaisePropertyChanged("CAExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CAValdeBexRefNo {
            get {
                return this.CAValdeBexRefNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CAValdeBexRefNoField, value) != true)) {
                    this.CAValdeBexRefNoField = value;
                    this.RaisePropertyChanged("CAValdeBexRefNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CAOtherValues {
            get {
                return this.CAOtherValuesField;
            }
            set {
                if ((object.ReferenceEquals(this.CAOtherValuesField, value) != true)) {
                    this.CAOtherValuesField = value;
                    this.RaisePropertyChanged("CAOtherValues");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GrandTotal {
            get {
                return this.GrandTotalField;
            }
            set {
                if ((this.GrandTotalField.Equals(value) != true)) {
                    this.GrandTotalField = value;
                    this.RaisePropertyChanged("GrandTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDAPGLCode {
            get {
                return this.HRDAPGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDAPGLCodeField, value) != true)) {
                    this.HRDAPGLCodeField = value;
                    this.RaisePropertyChanged("HRDAPGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDBankAccount {
            get {
                return this.HRDBankAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDBankAccountField, value) != true)) {
                    this.HRDBankAccountField = value;
                    this.RaisePropertyChanged("HRDBankAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDBankControl {
            get {
                return this.HRDBankControlField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDBankControlField, value) != true)) {
                    this.HRDBankControlField = value;
                    this.RaisePropertyChanged("HRDBankControl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDBankKey {
            get {
                return this.HRDBankKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDBankKeyField, value) != true)) {
                    this.HRDBankKeyField = value;
                    this.RaisePropertyChanged("HRDBankKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCashAdvanceGLCode {
            get {
                return this.HRDCashAdvanceGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCashAdvanceGLCodeField, value) != true)) {
                    this.HRDCashAdvanceGLCodeField = value;
                    this.RaisePropertyChanged("HRDCashAdvanceGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDComment {
            get {
                return this.HRDCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCommentField, value) != true)) {
                    this.HRDCommentField = value;
                    this.RaisePropertyChanged("HRDComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCompanyMiscField1 {
            get {
                return this.HRDCompanyMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCompanyMiscField1Field, value) != true)) {
                    this.HRDCompanyMiscField1Field = value;
                    this.RaisePropertyChanged("HRDCompanyMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCompanyMiscField2 {
            get {
                return this.HRDCompanyMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCompanyMiscField2Field, value) != true)) {
                    this.HRDCompanyMiscField2Field = value;
                    this.RaisePropertyChanged("HRDCompanyMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCostCenterCode {
            get {
                return this.HRDCostCenterCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCostCenterCodeField, value) != true)) {
                    this.HRDCostCenterCodeField = value;
                    this.RaisePropertyChanged("HRDCostCenterCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCreditCardReimbBankAccNo {
            get {
                return this.HRDCreditCardReimbBankAccNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCreditCardReimbBankAccNoField, value) != true)) {
                    this.HRDCreditCardReimbBankAccNoField = value;
                    this.RaisePropertyChanged("HRDCreditCardReimbBankAccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCreditCardReimbBankAccType {
            get {
                return this.HRDCreditCardReimbBankAccTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCreditCardReimbBankAccTypeField, value) != true)) {
                    this.HRDCreditCardReimbBankAccTypeField = value;
                    this.RaisePropertyChanged("HRDCreditCardReimbBankAccType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDCreditCardReimbBankRoutingNo {
            get {
                return this.HRDCreditCardReimbBankRoutingNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDCreditCardReimbBankRoutingNoField, value) != true)) {
                    this.HRDCreditCardReimbBankRoutingNoField = value;
                    this.RaisePropertyChanged("HRDCreditCardReimbBankRoutingNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDDefaultCurrencyCode {
            get {
                return this.HRDDefaultCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDDefaultCurrencyCodeField, value) != true)) {
                    this.HRDDefaultCurrencyCodeField = value;
                    this.RaisePropertyChanged("HRDDefaultCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HRDEndDate {
            get {
                return this.HRDEndDateField;
            }
            set {
                if ((this.HRDEndDateField.Equals(value) != true)) {
                    this.HRDEndDateField = value;
                    this.RaisePropertyChanged("HRDEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HRDExpenseCashInAdvance {
            get {
                return this.HRDExpenseCashInAdvanceField;
            }
            set {
                if ((this.HRDExpenseCashInAdvanceField.Equals(value) != true)) {
                    this.HRDExpenseCashInAdvanceField = value;
                    this.RaisePropertyChanged("HRDExpenseCashInAdvance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HRDExpenseId {
            get {
                return this.HRDExpenseIdField;
            }
            set {
                if ((this.HRDExpenseIdField.Equals(value) != true)) {
                    this.HRDExpenseIdField = value;
                    this.RaisePropertyChanged("HRDExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDExpenseReportPDFExportPath {
            get {
                return this.HRDExpenseReportPDFExportPathField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDExpenseReportPDFExportPathField, value) != true)) {
                    this.HRDExpenseReportPDFExportPathField = value;
                    this.RaisePropertyChanged("HRDExpenseReportPDFExportPath");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDExpenseStatus {
            get {
                return this.HRDExpenseStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDExpenseStatusField, value) != true)) {
                    this.HRDExpenseStatusField = value;
                    this.RaisePropertyChanged("HRDExpenseStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HRDExpenseStatusId {
            get {
                return this.HRDExpenseStatusIdField;
            }
            set {
                if ((this.HRDExpenseStatusIdField.Equals(value) != true)) {
                    this.HRDExpenseStatusIdField = value;
                    this.RaisePropertyChanged("HRDExpenseStatusId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HRDExpenseSubmitDate {
            get {
                return this.HRDExpenseSubmitDateField;
            }
            set {
                if ((this.HRDExpenseSubmitDateField.Equals(value) != true)) {
                    this.HRDExpenseSubmitDateField = value;
                    this.RaisePropertyChanged("HRDExpenseSubmitDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDValdeBexRefNo {
            get {
                return this.HRDValdeBexRefNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDValdeBexRefNoField, value) != true)) {
                    this.HRDValdeBexRefNoField = value;
                    this.RaisePropertyChanged("HRDValdeBexRefNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HRDGrandTotal {
            get {
                return this.HRDGrandTotalField;
            }
            set {
                if ((this.HRDGrandTotalField.Equals(value) != true)) {
                    this.HRDGrandTotalField = value;
                    this.RaisePropertyChanged("HRDGrandTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDNetworkNumber {
            get {
                return this.HRDNetworkNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDNetworkNumberField, value) != true)) {
                    this.HRDNetworkNumberField = value;
                    this.RaisePropertyChanged("HRDNetworkNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDProjectNumber {
            get {
                return this.HRDProjectNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDProjectNumberField, value) != true)) {
                    this.HRDProjectNumberField = value;
                    this.RaisePropertyChanged("HRDProjectNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDProjectType {
            get {
                return this.HRDProjectTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDProjectTypeField, value) != true)) {
                    this.HRDProjectTypeField = value;
                    this.RaisePropertyChanged("HRDProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDReferenceNumber {
            get {
                return this.HRDReferenceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDReferenceNumberField, value) != true)) {
                    this.HRDReferenceNumberField = value;
                    this.RaisePropertyChanged("HRDReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDReimbBankCreditCardSchemeID {
            get {
                return this.HRDReimbBankCreditCardSchemeIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDReimbBankCreditCardSchemeIDField, value) != true)) {
                    this.HRDReimbBankCreditCardSchemeIDField = value;
                    this.RaisePropertyChanged("HRDReimbBankCreditCardSchemeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDReportName {
            get {
                return this.HRDReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDReportNameField, value) != true)) {
                    this.HRDReportNameField = value;
                    this.RaisePropertyChanged("HRDReportName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDReviewComment {
            get {
                return this.HRDReviewCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDReviewCommentField, value) != true)) {
                    this.HRDReviewCommentField = value;
                    this.RaisePropertyChanged("HRDReviewComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HRDReviewDate {
            get {
                return this.HRDReviewDateField;
            }
            set {
                if ((this.HRDReviewDateField.Equals(value) != true)) {
                    this.HRDReviewDateField = value;
                    this.RaisePropertyChanged("HRDReviewDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HRDReviewId {
            get {
                return this.HRDReviewIdField;
            }
            set {
                if ((this.HRDReviewIdField.Equals(value) != true)) {
                    this.HRDReviewIdField = value;
                    this.RaisePropertyChanged("HRDReviewId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDRole {
            get {
                return this.HRDRoleField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDRoleField, value) != true)) {
                    this.HRDRoleField = value;
                    this.RaisePropertyChanged("HRDRole");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDRoleCode {
            get {
                return this.HRDRoleCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDRoleCodeField, value) != true)) {
                    this.HRDRoleCodeField = value;
                    this.RaisePropertyChanged("HRDRoleCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HRDStartDate {
            get {
                return this.HRDStartDateField;
            }
            set {
                if ((this.HRDStartDateField.Equals(value) != true)) {
                    this.HRDStartDateField = value;
                    this.RaisePropertyChanged("HRDStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDTravelType {
            get {
                return this.HRDTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDTravelTypeField, value) != true)) {
                    this.HRDTravelTypeField = value;
                    this.RaisePropertyChanged("HRDTravelType");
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
        public string HRDUserBusinessUnit {
            get {
                return this.HRDUserBusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserBusinessUnitField, value) != true)) {
                    this.HRDUserBusinessUnitField = value;
                    this.RaisePropertyChanged("HRDUserBusinessUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserBusinessUnitId {
            get {
                return this.HRDUserBusinessUnitIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserBusinessUnitIdField, value) != true)) {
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
        public string HRDUserCompanyAdditionalId {
            get {
                return this.HRDUserCompanyAdditionalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCompanyAdditionalIdField, value) != true)) {
                    this.HRDUserCompanyAdditionalIdField = value;
                    this.RaisePropertyChanged("HRDUserCompanyAdditionalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCompanyConnectionString {
            get {
                return this.HRDUserCompanyConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCompanyConnectionStringField, value) != true)) {
                    this.HRDUserCompanyConnectionStringField = value;
                    this.RaisePropertyChanged("HRDUserCompanyConnectionString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCompanyId {
            get {
                return this.HRDUserCompanyIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCompanyIdField, value) != true)) {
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
        public string HRDUserCreditCardAccNo {
            get {
                return this.HRDUserCreditCardAccNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCreditCardAccNoField, value) != true)) {
                    this.HRDUserCreditCardAccNoField = value;
                    this.RaisePropertyChanged("HRDUserCreditCardAccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCreditCardAccType {
            get {
                return this.HRDUserCreditCardAccTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCreditCardAccTypeField, value) != true)) {
                    this.HRDUserCreditCardAccTypeField = value;
                    this.RaisePropertyChanged("HRDUserCreditCardAccType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCreditCardRoutingNo {
            get {
                return this.HRDUserCreditCardRoutingNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCreditCardRoutingNoField, value) != true)) {
                    this.HRDUserCreditCardRoutingNoField = value;
                    this.RaisePropertyChanged("HRDUserCreditCardRoutingNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserCreditCardSchemeID {
            get {
                return this.HRDUserCreditCardSchemeIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserCreditCardSchemeIDField, value) != true)) {
                    this.HRDUserCreditCardSchemeIDField = value;
                    this.RaisePropertyChanged("HRDUserCreditCardSchemeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserERPId {
            get {
                return this.HRDUserERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserERPIdField, value) != true)) {
                    this.HRDUserERPIdField = value;
                    this.RaisePropertyChanged("HRDUserERPId");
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
        public string HRDUserFirstName {
            get {
                return this.HRDUserFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserFirstNameField, value) != true)) {
                    this.HRDUserFirstNameField = value;
                    this.RaisePropertyChanged("HRDUserFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserGroup {
            get {
                return this.HRDUserGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserGroupField, value) != true)) {
                    this.HRDUserGroupField = value;
                    this.RaisePropertyChanged("HRDUserGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HRDUserId {
            get {
                return this.HRDUserIdField;
            }
            set {
                if ((this.HRDUserIdField.Equals(value) != true)) {
                    this.HRDUserIdField = value;
                    this.RaisePropertyChanged("HRDUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserLastName {
            get {
                return this.HRDUserLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserLastNameField, value) != true)) {
                    this.HRDUserLastNameField = value;
                    this.RaisePropertyChanged("HRDUserLastName");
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
        public string HRDUserProject {
            get {
                return this.HRDUserProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserProjectField, value) != true)) {
                    this.HRDUserProjectField = value;
                    this.RaisePropertyChanged("HRDUserProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserReimbBankAccNo {
            get {
                return this.HRDUserReimbBankAccNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserReimbBankAccNoField, value) != true)) {
                    this.HRDUserReimbBankAccNoField = value;
                    this.RaisePropertyChanged("HRDUserReimbBankAccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserReimbBankAccType {
            get {
                return this.HRDUserReimbBankAccTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserReimbBankAccTypeField, value) != true)) {
                    this.HRDUserReimbBankAccTypeField = value;
                    this.RaisePropertyChanged("HRDUserReimbBankAccType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HRDUserReimbBankRoutingNo {
            get {
                return this.HRDUserReimbBankRoutingNoField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserReimbBankRoutingNoField, value) != true)) {
                    this.HRDUserReimbBankRoutingNoField = value;
                    this.RaisePropertyChanged("HRDUserReimbBankRoutingNo");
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
        public string HRDUserTeam {
            get {
                return this.HRDUserTeamField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDUserTeamField, value) != true)) {
                    this.HRDUserTeamField = value;
                    this.RaisePropertyChanged("HRDUserTeam");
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
        public string HRDVendorNumber {
            get {
                return this.HRDVendorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HRDVendorNumberField, value) != true)) {
                    this.HRDVendorNumberField = value;
                    this.RaisePropertyChanged("HRDVendorNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNAccountType {
            get {
                return this.TRNAccountTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNAccountTypeField, value) != true)) {
                    this.TRNAccountTypeField = value;
                    this.RaisePropertyChanged("TRNAccountType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNActualAmount {
            get {
                return this.TRNActualAmountField;
            }
            set {
                if ((this.TRNActualAmountField.Equals(value) != true)) {
                    this.TRNActualAmountField = value;
                    this.RaisePropertyChanged("TRNActualAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBPBusinessPartner {
            get {
                return this.TRNBPBusinessPartnerField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBPBusinessPartnerField, value) != true)) {
                    this.TRNBPBusinessPartnerField = value;
                    this.RaisePropertyChanged("TRNBPBusinessPartner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TRNBPDaysHoursPeople {
            get {
                return this.TRNBPDaysHoursPeopleField;
            }
            set {
                if ((this.TRNBPDaysHoursPeopleField.Equals(value) != true)) {
                    this.TRNBPDaysHoursPeopleField = value;
                    this.RaisePropertyChanged("TRNBPDaysHoursPeople");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBPPurpose {
            get {
                return this.TRNBPPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBPPurposeField, value) != true)) {
                    this.TRNBPPurposeField = value;
                    this.RaisePropertyChanged("TRNBPPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBankCreditCardScheme {
            get {
                return this.TRNBankCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBankCreditCardSchemeField, value) != true)) {
                    this.TRNBankCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNBankCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBillableCode {
            get {
                return this.TRNBillableCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBillableCodeField, value) != true)) {
                    this.TRNBillableCodeField = value;
                    this.RaisePropertyChanged("TRNBillableCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNBilledConvertedAmount {
            get {
                return this.TRNBilledConvertedAmountField;
            }
            set {
                if ((this.TRNBilledConvertedAmountField.Equals(value) != true)) {
                    this.TRNBilledConvertedAmountField = value;
                    this.RaisePropertyChanged("TRNBilledConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBilledCurrencyCode {
            get {
                return this.TRNBilledCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBilledCurrencyCodeField, value) != true)) {
                    this.TRNBilledCurrencyCodeField = value;
                    this.RaisePropertyChanged("TRNBilledCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNBilledCurrencyRate {
            get {
                return this.TRNBilledCurrencyRateField;
            }
            set {
                if ((this.TRNBilledCurrencyRateField.Equals(value) != true)) {
                    this.TRNBilledCurrencyRateField = value;
                    this.RaisePropertyChanged("TRNBilledCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBusinessActivityCode {
            get {
                return this.TRNBusinessActivityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBusinessActivityCodeField, value) != true)) {
                    this.TRNBusinessActivityCodeField = value;
                    this.RaisePropertyChanged("TRNBusinessActivityCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBusinessActivityTaskNo {
            get {
                return this.TRNBusinessActivityTaskNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBusinessActivityTaskNoField, value) != true)) {
                    this.TRNBusinessActivityTaskNoField = value;
                    this.RaisePropertyChanged("TRNBusinessActivityTaskNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNBusinessUnit {
            get {
                return this.TRNBusinessUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNBusinessUnitField, value) != true)) {
                    this.TRNBusinessUnitField = value;
                    this.RaisePropertyChanged("TRNBusinessUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNCashAdvanceConvertedAmount {
            get {
                return this.TRNCashAdvanceConvertedAmountField;
            }
            set {
                if ((this.TRNCashAdvanceConvertedAmountField.Equals(value) != true)) {
                    this.TRNCashAdvanceConvertedAmountField = value;
                    this.RaisePropertyChanged("TRNCashAdvanceConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCity {
            get {
                return this.TRNCityField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCityField, value) != true)) {
                    this.TRNCityField = value;
                    this.RaisePropertyChanged("TRNCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNComment {
            get {
                return this.TRNCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCommentField, value) != true)) {
                    this.TRNCommentField = value;
                    this.RaisePropertyChanged("TRNComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCompany {
            get {
                return this.TRNCompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCompanyField, value) != true)) {
                    this.TRNCompanyField = value;
                    this.RaisePropertyChanged("TRNCompany");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCompanyAdditionalId {
            get {
                return this.TRNCompanyAdditionalIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCompanyAdditionalIdField, value) != true)) {
                    this.TRNCompanyAdditionalIdField = value;
                    this.RaisePropertyChanged("TRNCompanyAdditionalId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCompanyConnectionString {
            get {
                return this.TRNCompanyConnectionStringField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCompanyConnectionStringField, value) != true)) {
                    this.TRNCompanyConnectionStringField = value;
                    this.RaisePropertyChanged("TRNCompanyConnectionString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCompanyMiscField1 {
            get {
                return this.TRNCompanyMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCompanyMiscField1Field, value) != true)) {
                    this.TRNCompanyMiscField1Field = value;
                    this.RaisePropertyChanged("TRNCompanyMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCompanyMiscField2 {
            get {
                return this.TRNCompanyMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCompanyMiscField2Field, value) != true)) {
                    this.TRNCompanyMiscField2Field = value;
                    this.RaisePropertyChanged("TRNCompanyMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCostCenter {
            get {
                return this.TRNCostCenterField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCostCenterField, value) != true)) {
                    this.TRNCostCenterField = value;
                    this.RaisePropertyChanged("TRNCostCenter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCountry {
            get {
                return this.TRNCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCountryField, value) != true)) {
                    this.TRNCountryField = value;
                    this.RaisePropertyChanged("TRNCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCountryID {
            get {
                return this.TRNCountryIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCountryIDField, value) != true)) {
                    this.TRNCountryIDField = value;
                    this.RaisePropertyChanged("TRNCountryID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TRNCreditCardProfileId {
            get {
                return this.TRNCreditCardProfileIdField;
            }
            set {
                if ((this.TRNCreditCardProfileIdField.Equals(value) != true)) {
                    this.TRNCreditCardProfileIdField = value;
                    this.RaisePropertyChanged("TRNCreditCardProfileId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TRNCreditCardSchemeId {
            get {
                return this.TRNCreditCardSchemeIdField;
            }
            set {
                if ((this.TRNCreditCardSchemeIdField.Equals(value) != true)) {
                    this.TRNCreditCardSchemeIdField = value;
                    this.RaisePropertyChanged("TRNCreditCardSchemeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCurrencyCodeCreditCardScheme {
            get {
                return this.TRNCurrencyCodeCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCurrencyCodeCreditCardSchemeField, value) != true)) {
                    this.TRNCurrencyCodeCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNCurrencyCodeCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCurrencyID {
            get {
                return this.TRNCurrencyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCurrencyIDField, value) != true)) {
                    this.TRNCurrencyIDField = value;
                    this.RaisePropertyChanged("TRNCurrencyID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNCustomer {
            get {
                return this.TRNCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNCustomerField, value) != true)) {
                    this.TRNCustomerField = value;
                    this.RaisePropertyChanged("TRNCustomer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNExchangeRate {
            get {
                return this.TRNExchangeRateField;
            }
            set {
                if ((this.TRNExchangeRateField.Equals(value) != true)) {
                    this.TRNExchangeRateField = value;
                    this.RaisePropertyChanged("TRNExchangeRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TRNExpenseDate {
            get {
                return this.TRNExpenseDateField;
            }
            set {
                if ((this.TRNExpenseDateField.Equals(value) != true)) {
                    this.TRNExpenseDateField = value;
                    this.RaisePropertyChanged("TRNExpenseDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TRNExpenseDetailId {
            get {
                return this.TRNExpenseDetailIdField;
            }
            set {
                if ((this.TRNExpenseDetailIdField.Equals(value) != true)) {
                    this.TRNExpenseDetailIdField = value;
                    this.RaisePropertyChanged("TRNExpenseDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TRNExpenseId {
            get {
                return this.TRNExpenseIdField;
            }
            set {
                if ((this.TRNExpenseIdField.Equals(value) != true)) {
                    this.TRNExpenseIdField = value;
                    this.RaisePropertyChanged("TRNExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNExpenseType {
            get {
                return this.TRNExpenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNExpenseTypeField, value) != true)) {
                    this.TRNExpenseTypeField = value;
                    this.RaisePropertyChanged("TRNExpenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNExpenseTypeCategory {
            get {
                return this.TRNExpenseTypeCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNExpenseTypeCategoryField, value) != true)) {
                    this.TRNExpenseTypeCategoryField = value;
                    this.RaisePropertyChanged("TRNExpenseTypeCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNExpenseTypeCodeCreditCardScheme {
            get {
                return this.TRNExpenseTypeCodeCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNExpenseTypeCodeCreditCardSchemeField, value) != true)) {
                    this.TRNExpenseTypeCodeCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNExpenseTypeCodeCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNGLAccount1 {
            get {
                return this.TRNGLAccount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNGLAccount1Field, value) != true)) {
                    this.TRNGLAccount1Field = value;
                    this.RaisePropertyChanged("TRNGLAccount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNGLAccount2 {
            get {
                return this.TRNGLAccount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNGLAccount2Field, value) != true)) {
                    this.TRNGLAccount2Field = value;
                    this.RaisePropertyChanged("TRNGLAccount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNGLAccount3 {
            get {
                return this.TRNGLAccount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNGLAccount3Field, value) != true)) {
                    this.TRNGLAccount3Field = value;
                    this.RaisePropertyChanged("TRNGLAccount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNGLAccount4 {
            get {
                return this.TRNGLAccount4Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNGLAccount4Field, value) != true)) {
                    this.TRNGLAccount4Field = value;
                    this.RaisePropertyChanged("TRNGLAccount4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNValdeBexRefNo {
            get {
                return this.TRNValdeBexRefNoField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNValdeBexRefNoField, value) != true)) {
                    this.TRNValdeBexRefNoField = value;
                    this.RaisePropertyChanged("TRNValdeBexRefNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TRNIsMileage {
            get {
                return this.TRNIsMileageField;
            }
            set {
                if ((this.TRNIsMileageField.Equals(value) != true)) {
                    this.TRNIsMileageField = value;
                    this.RaisePropertyChanged("TRNIsMileage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNMCCCodeDescription {
            get {
                return this.TRNMCCCodeDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNMCCCodeDescriptionField, value) != true)) {
                    this.TRNMCCCodeDescriptionField = value;
                    this.RaisePropertyChanged("TRNMCCCodeDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNMethodID {
            get {
                return this.TRNMethodIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNMethodIDField, value) != true)) {
                    this.TRNMethodIDField = value;
                    this.RaisePropertyChanged("TRNMethodID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TRNNotReimbursable {
            get {
                return this.TRNNotReimbursableField;
            }
            set {
                if ((this.TRNNotReimbursableField.Equals(value) != true)) {
                    this.TRNNotReimbursableField = value;
                    this.RaisePropertyChanged("TRNNotReimbursable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNOthComment {
            get {
                return this.TRNOthCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNOthCommentField, value) != true)) {
                    this.TRNOthCommentField = value;
                    this.RaisePropertyChanged("TRNOthComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNOtherAmount1 {
            get {
                return this.TRNOtherAmount1Field;
            }
            set {
                if ((this.TRNOtherAmount1Field.Equals(value) != true)) {
                    this.TRNOtherAmount1Field = value;
                    this.RaisePropertyChanged("TRNOtherAmount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNOtherAmount2 {
            get {
                return this.TRNOtherAmount2Field;
            }
            set {
                if ((this.TRNOtherAmount2Field.Equals(value) != true)) {
                    this.TRNOtherAmount2Field = value;
                    this.RaisePropertyChanged("TRNOtherAmount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNOtherAmount3 {
            get {
                return this.TRNOtherAmount3Field;
            }
            set {
                if ((this.TRNOtherAmount3Field.Equals(value) != true)) {
                    this.TRNOtherAmount3Field = value;
                    this.RaisePropertyChanged("TRNOtherAmount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNOtherAmount4 {
            get {
                return this.TRNOtherAmount4Field;
            }
            set {
                if ((this.TRNOtherAmount4Field.Equals(value) != true)) {
                    this.TRNOtherAmount4Field = value;
                    this.RaisePropertyChanged("TRNOtherAmount4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNOtherReference {
            get {
                return this.TRNOtherReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNOtherReferenceField, value) != true)) {
                    this.TRNOtherReferenceField = value;
                    this.RaisePropertyChanged("TRNOtherReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNOtherReferenceCreditCardScheme {
            get {
                return this.TRNOtherReferenceCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNOtherReferenceCreditCardSchemeField, value) != true)) {
                    this.TRNOtherReferenceCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNOtherReferenceCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TRNPostingDate {
            get {
                return this.TRNPostingDateField;
            }
            set {
                if ((this.TRNPostingDateField.Equals(value) != true)) {
                    this.TRNPostingDateField = value;
                    this.RaisePropertyChanged("TRNPostingDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNPostingPeriod {
            get {
                return this.TRNPostingPeriodField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNPostingPeriodField, value) != true)) {
                    this.TRNPostingPeriodField = value;
                    this.RaisePropertyChanged("TRNPostingPeriod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProject {
            get {
                return this.TRNProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectField, value) != true)) {
                    this.TRNProjectField = value;
                    this.RaisePropertyChanged("TRNProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectCodeCreditCardScheme {
            get {
                return this.TRNProjectCodeCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectCodeCreditCardSchemeField, value) != true)) {
                    this.TRNProjectCodeCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNProjectCodeCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectMiscField1 {
            get {
                return this.TRNProjectMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectMiscField1Field, value) != true)) {
                    this.TRNProjectMiscField1Field = value;
                    this.RaisePropertyChanged("TRNProjectMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectMiscField2 {
            get {
                return this.TRNProjectMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectMiscField2Field, value) != true)) {
                    this.TRNProjectMiscField2Field = value;
                    this.RaisePropertyChanged("TRNProjectMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectName {
            get {
                return this.TRNProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectNameField, value) != true)) {
                    this.TRNProjectNameField = value;
                    this.RaisePropertyChanged("TRNProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectTask {
            get {
                return this.TRNProjectTaskField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectTaskField, value) != true)) {
                    this.TRNProjectTaskField = value;
                    this.RaisePropertyChanged("TRNProjectTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectTaskBillingCode {
            get {
                return this.TRNProjectTaskBillingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectTaskBillingCodeField, value) != true)) {
                    this.TRNProjectTaskBillingCodeField = value;
                    this.RaisePropertyChanged("TRNProjectTaskBillingCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectTaskMiscField1 {
            get {
                return this.TRNProjectTaskMiscField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectTaskMiscField1Field, value) != true)) {
                    this.TRNProjectTaskMiscField1Field = value;
                    this.RaisePropertyChanged("TRNProjectTaskMiscField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNProjectTaskMiscField2 {
            get {
                return this.TRNProjectTaskMiscField2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNProjectTaskMiscField2Field, value) != true)) {
                    this.TRNProjectTaskMiscField2Field = value;
                    this.RaisePropertyChanged("TRNProjectTaskMiscField2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReceipt {
            get {
                return this.TRNReceiptField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReceiptField, value) != true)) {
                    this.TRNReceiptField = value;
                    this.RaisePropertyChanged("TRNReceipt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReferenceCode {
            get {
                return this.TRNReferenceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReferenceCodeField, value) != true)) {
                    this.TRNReferenceCodeField = value;
                    this.RaisePropertyChanged("TRNReferenceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReferenceCreditCardScheme {
            get {
                return this.TRNReferenceCreditCardSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReferenceCreditCardSchemeField, value) != true)) {
                    this.TRNReferenceCreditCardSchemeField = value;
                    this.RaisePropertyChanged("TRNReferenceCreditCardScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TRNReferenceExpenseDetailId {
            get {
                return this.TRNReferenceExpenseDetailIdField;
            }
            set {
                if ((this.TRNReferenceExpenseDetailIdField.Equals(value) != true)) {
                    this.TRNReferenceExpenseDetailIdField = value;
                    this.RaisePropertyChanged("TRNReferenceExpenseDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReferenceType {
            get {
                return this.TRNReferenceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReferenceTypeField, value) != true)) {
                    this.TRNReferenceTypeField = value;
                    this.RaisePropertyChanged("TRNReferenceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReportEndDate {
            get {
                return this.TRNReportEndDateField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReportEndDateField, value) != true)) {
                    this.TRNReportEndDateField = value;
                    this.RaisePropertyChanged("TRNReportEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReportName {
            get {
                return this.TRNReportNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReportNameField, value) != true)) {
                    this.TRNReportNameField = value;
                    this.RaisePropertyChanged("TRNReportName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReportStartDate {
            get {
                return this.TRNReportStartDateField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReportStartDateField, value) != true)) {
                    this.TRNReportStartDateField = value;
                    this.RaisePropertyChanged("TRNReportStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReportSubType {
            get {
                return this.TRNReportSubTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReportSubTypeField, value) != true)) {
                    this.TRNReportSubTypeField = value;
                    this.RaisePropertyChanged("TRNReportSubType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReportType {
            get {
                return this.TRNReportTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReportTypeField, value) != true)) {
                    this.TRNReportTypeField = value;
                    this.RaisePropertyChanged("TRNReportType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNReviewedby {
            get {
                return this.TRNReviewedbyField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNReviewedbyField, value) != true)) {
                    this.TRNReviewedbyField = value;
                    this.RaisePropertyChanged("TRNReviewedby");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNSAPExpenseTypeID {
            get {
                return this.TRNSAPExpenseTypeIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNSAPExpenseTypeIDField, value) != true)) {
                    this.TRNSAPExpenseTypeIDField = value;
                    this.RaisePropertyChanged("TRNSAPExpenseTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNState {
            get {
                return this.TRNStateField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNStateField, value) != true)) {
                    this.TRNStateField = value;
                    this.RaisePropertyChanged("TRNState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNStateErp {
            get {
                return this.TRNStateErpField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNStateErpField, value) != true)) {
                    this.TRNStateErpField = value;
                    this.RaisePropertyChanged("TRNStateErp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTaxAreaCode {
            get {
                return this.TRNTaxAreaCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTaxAreaCodeField, value) != true)) {
                    this.TRNTaxAreaCodeField = value;
                    this.RaisePropertyChanged("TRNTaxAreaCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTaxRateGLAccount1 {
            get {
                return this.TRNTaxRateGLAccount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTaxRateGLAccount1Field, value) != true)) {
                    this.TRNTaxRateGLAccount1Field = value;
                    this.RaisePropertyChanged("TRNTaxRateGLAccount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTaxRateGLAccount2 {
            get {
                return this.TRNTaxRateGLAccount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTaxRateGLAccount2Field, value) != true)) {
                    this.TRNTaxRateGLAccount2Field = value;
                    this.RaisePropertyChanged("TRNTaxRateGLAccount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTaxRateGLAccount3 {
            get {
                return this.TRNTaxRateGLAccount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTaxRateGLAccount3Field, value) != true)) {
                    this.TRNTaxRateGLAccount3Field = value;
                    this.RaisePropertyChanged("TRNTaxRateGLAccount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTaxRateGLAccount4 {
            get {
                return this.TRNTaxRateGLAccount4Field;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTaxRateGLAccount4Field, value) != true)) {
                    this.TRNTaxRateGLAccount4Field = value;
                    this.RaisePropertyChanged("TRNTaxRateGLAccount4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNTranxName {
            get {
                return this.TRNTranxNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNTranxNameField, value) != true)) {
                    this.TRNTranxNameField = value;
                    this.RaisePropertyChanged("TRNTranxName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TRNUSDAMount {
            get {
                return this.TRNUSDAMountField;
            }
            set {
                if ((this.TRNUSDAMountField.Equals(value) != true)) {
                    this.TRNUSDAMountField = value;
                    this.RaisePropertyChanged("TRNUSDAMount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TRNVendor {
            get {
                return this.TRNVendorField;
            }
            set {
                if ((object.ReferenceEquals(this.TRNVendorField, value) != true)) {
                    this.TRNVendorField = value;
                    this.RaisePropertyChanged("TRNVendor");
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
