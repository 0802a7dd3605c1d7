namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUser", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblUser : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string APGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AddressCountryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLine2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AddressStateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowAllReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowIntegrationAccessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AllowQueryExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BusinessUnitIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CashAdvanceGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CompanyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CostCenterIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CurrencyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomDateFormatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EmailNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EngineCapacityIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EscalationContactField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HireDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMainTrialUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsTrailUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastLoginTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastPasswordChangedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LimitCompanyOnQueryExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LimitCompanyOnReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LimitRoleOnQueryExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> LimitRoleOnReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LimitedCompaniesOnExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LimitedCompaniesOnReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LimitedRolesOnExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LimitedRolesOnReportsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiddleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MilageRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MileageTypeField;
        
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
        private string MiscGLAccount1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MiscGLAccount4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutOfOfficeEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OutOfOfficeStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PDFTemplateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PerDeimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonalEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ResponsibilityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RoleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ShowActiveUsersOnReportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAddressCountry TblAddressCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAddressState TblAddressStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblApplicationHelp[] TblApplicationHelpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblApplicationHelp[] TblApplicationHelp1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAttestation[] TblAttestationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAttestation[] TblAttestation1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAuthorization[] TblAuthorizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAuthorization[] TblAuthorization1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblAuthorization[] TblAuthorization2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankCommentMapping[] TblBankCommentMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankCommentMapping[] TblBankCommentMapping1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfile1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfile2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBankProfile[] TblBankProfile3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBillingCodes[] TblBillingCodesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBillingCodes[] TblBillingCodes1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessActivity[] TblBusinessActivityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessActivity[] TblBusinessActivity1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit TblBusinessUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit[] TblBusinessUnit1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblBusinessUnit[] TblBusinessUnit11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCashAdvance[] TblCashAdvanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCashAdvance[] TblCashAdvance1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCashAdvance[] TblCashAdvance2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCity[] TblCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCity[] TblCity1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany TblCompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany[] TblCompany1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCompany[] TblCompany11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblConfigurationLabel[] TblConfigurationLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblConfigurationLabel[] TblConfigurationLabel1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter TblCostCenterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter[] TblCostCenter1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCostCenter[] TblCostCenter11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCountry[] TblCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCountry[] TblCountry1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfilesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfiles1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardScheme[] TblCreditCardSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCreditCardScheme[] TblCreditCardScheme1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency TblCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency[] TblCurrency1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrency[] TblCurrency11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrencyRateData[] TblCurrencyRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCurrencyRateData[] TblCurrencyRateData1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCustomFooter[] TblCustomFooterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblCustomFooter[] TblCustomFooter1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblEngineCapacity[] TblEngineCapacityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblEngineCapacity[] TblEngineCapacity1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblEngineCapacity TblEngineCapacity2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail[] TblExpenseDetail2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabel1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseHeaderMapping[] TblExpenseHeaderMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseHeaderMapping[] TblExpenseHeaderMapping1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseReviewerComment[] TblExpenseReviewerCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseReviewerComment[] TblExpenseReviewerComment1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseReviewerComment[] TblExpenseReviewerComment2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseType[] TblExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseType[] TblExpenseType1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpensesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenses1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenses2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenses3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense[] TblExpenses4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAffiliate[] TblHCPAffiliateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAffiliate[] TblHCPAffiliate1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetail1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHeader[] TblHCPAllocationHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHeader[] TblHCPAllocationHeader1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationProduct[] TblHCPAllocationProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationProduct[] TblHCPAllocationProduct1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblImpersonateUserMapping[] TblImpersonateUserMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblImpersonateUserMapping[] TblImpersonateUserMapping1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblImpersonateUserMapping[] TblImpersonateUserMapping2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblImpersonateUserMapping[] TblImpersonateUserMapping3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryAirfare[] TblItineraryAirfareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryAirfare[] TblItineraryAirfare1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryCarRental[] TblItineraryCarRentalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryCarRental[] TblItineraryCarRental1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryHotel[] TblItineraryHotelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryHotel[] TblItineraryHotel1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageAddressMatrix[] TblMileageAddressMatricesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageAddressMatrix[] TblMileageAddressMatrices1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageAddress[] TblMileageAddressesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageAddress[] TblMileageAddresses1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageRange[] TblMileageRangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblMileageRange[] TblMileageRange1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblNetworkNumber[] TblNetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblNetworkNumber[] TblNetworkNumber1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPayMethod[] TblPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPayMethod[] TblPayMethod1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPaymentAdjustment[] TblPaymentAdjustmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPaymentAdjustmentDetails[] TblPaymentAdjustmentDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPaymentReturnData[] TblPaymentReturnDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPaymentReturnData[] TblPaymentReturnData1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPaymentReturnData[] TblPaymentReturnData2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectAffiliateTitle[] TblProjectAffiliateTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectAffiliateTitle[] TblProjectAffiliateTitle1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber[] TblProjectNumbersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectNumber[] TblProjectNumbers1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectPurpose[] TblProjectPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectPurpose[] TblProjectPurpose1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectRoleMapping[] TblProjectRoleMappingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectRoleMapping[] TblProjectRoleMapping1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBoxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBox1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBox11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBox2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReceiptBox[] TblReceiptBox3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReference[] TblReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblReference[] TblReference1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRole TblRoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRole[] TblRole1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRole[] TblRole11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleExpenseType[] TblRoleExpenseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleExpenseType[] TblRoleExpenseType1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleTravelType[] TblRoleTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblRoleTravelType[] TblRoleTravelType1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblSignUpAccountingInformation[] TblSignUpAccountingInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblSignUpAccountingInformation[] TblSignUpAccountingInformation1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblSignUpAccountingInformation[] TblSignUpAccountingInformation2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblState[] TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblState[] TblState1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblStatus[] TblStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblStatus[] TblStatus1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1 TblTSProject2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1[] TblTSProjectsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1[] TblTSProjects1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTaxRateData[] TblTaxRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTaxRateData[] TblTaxRateData1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTeam TblTeamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTeam[] TblTeam1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTeam[] TblTeam11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTemoraryURLs[] TblTemoraryURLsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTemoraryURLs[] TblTemoraryURLs1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTemoraryURLs[] TblTemoraryURLs2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTravelType[] TblTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTravelType[] TblTravelType1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUser11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUser12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser[] TblUser13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserLoginHistory[] TblUserLoginHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserManager[] TblUserManagersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserManager[] TblUserManagers1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserManager[] TblUserManagers2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserManager[] TblUserManagers3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserMileageRateData[] TblUserMileageRateDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserMileageRateData[] TblUserMileageRateData1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserMileageRateData[] TblUserMileageRateData2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserReimbursableProfile[] TblUserReimbursableProfileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserReimbursableProfile[] TblUserReimbursableProfile1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUserReimbursableProfile[] TblUserReimbursableProfile2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblVendor[] TblVendorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblVendor[] TblVendor1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblWorkflowAssignment[] TblWorkflowAssignmentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TeamIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TerminationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TimesheetResponsibilityIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TrialExpirationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UnitOfTravelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserLanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WindowsOrNetworkIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private aspnet_Users aspnet_UsersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> aspnet_userIdField;
        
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
        public System.Nullable<int> AddressCountryId {
            get {
                return this.AddressCountryIdField;
            }
            set {
                if ((this.AddressCountryIdField.Equals(value) != true)) {
                    this.AddressCountryIdField = value;
                    this.RaisePropertyChanged("AddressCountryId");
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
        public System.Nullable<int> AddressStateId {
            get {
                return this.AddressStateIdField;
            }
            set {
                if ((this.AddressStateIdField.Equals(value) != true)) {
                    this.AddressStateIdField = value;
                    this.RaisePropertyChanged("AddressStateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowAllReports {
            get {
                return this.AllowAllReportsField;
            }
            set {
                if ((this.AllowAllReportsField.Equals(value) != true)) {
                    this.AllowAllReportsField = value;
                    this.RaisePropertyChanged("AllowAllReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowIntegrationAccess {
            get {
                return this.AllowIntegrationAccessField;
            }
            set {
                if ((this.AllowIntegrationAccessField.Equals(value) != true)) {
                    this.AllowIntegrationAccessField = value;
                    this.RaisePropertyChanged("AllowIntegrationAccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowQueryExpense {
            get {
                return this.AllowQueryExpenseField;
            }
            set {
                if ((this.AllowQueryExpenseField.Equals(value) != true)) {
                    this.AllowQueryExpenseField = value;
                    this.RaisePropertyChanged("AllowQueryExpense");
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
        public string CashAdvanceGLCode {
            get {
                return this.CashAdvanceGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CashAdvanceGLCodeField, value) != true)) {
                    this.CashAdvanceGLCodeField = value;
                    this.RaisePropertyChanged("CashAdvanceGLCode");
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
        public string CustomDateFormat {
            get {
                return this.CustomDateFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomDateFormatField, value) != true)) {
                    this.CustomDateFormatField = value;
                    this.RaisePropertyChanged("CustomDateFormat");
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
        public System.Nullable<int> EmailNotify {
            get {
                return this.EmailNotifyField;
            }
            set {
                if ((this.EmailNotifyField.Equals(value) != true)) {
                    this.EmailNotifyField = value;
                    this.RaisePropertyChanged("EmailNotify");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EngineCapacityId {
            get {
                return this.EngineCapacityIdField;
            }
            set {
                if ((this.EngineCapacityIdField.Equals(value) != true)) {
                    this.EngineCapacityIdField = value;
                    this.RaisePropertyChanged("EngineCapacityId");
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
        public System.Nullable<bool> IsMainTrialUser {
            get {
                return this.IsMainTrialUserField;
            }
            set {
                if ((this.IsMainTrialUserField.Equals(value) != true)) {
                    this.IsMainTrialUserField = value;
                    this.RaisePropertyChanged("IsMainTrialUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTrailUser {
            get {
                return this.IsTrailUserField;
            }
            set {
                if ((this.IsTrailUserField.Equals(value) != true)) {
                    this.IsTrailUserField = value;
                    this.RaisePropertyChanged("IsTrailUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastLoginTimestamp {
            get {
                return this.LastLoginTimestampField;
            }
            set {
                if ((this.LastLoginTimestampField.Equals(value) != true)) {
                    this.LastLoginTimestampField = value;
                    this.RaisePropertyChanged("LastLoginTimestamp");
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
        public System.Nullable<System.DateTime> LastPasswordChangedTimestamp {
            get {
                return this.LastPasswordChangedTimestampField;
            }
            set {
                if ((this.LastPasswordChangedTimestampField.Equals(value) != true)) {
                    this.LastPasswordChangedTimestampField = value;
                    this.RaisePropertyChanged("LastPasswordChangedTimestamp");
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
        public System.Nullable<bool> LimitCompanyOnQueryExpense {
            get {
                return this.LimitCompanyOnQueryExpenseField;
            }
            set {
                if ((this.LimitCompanyOnQueryExpenseField.Equals(value) != true)) {
                    this.LimitCompanyOnQueryExpenseField = value;
                    this.RaisePropertyChanged("LimitCompanyOnQueryExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LimitCompanyOnReports {
            get {
                return this.LimitCompanyOnReportsField;
            }
            set {
                if ((this.LimitCompanyOnReportsField.Equals(value) != true)) {
                    this.LimitCompanyOnReportsField = value;
                    this.RaisePropertyChanged("LimitCompanyOnReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LimitRoleOnQueryExpense {
            get {
                return this.LimitRoleOnQueryExpenseField;
            }
            set {
                if ((this.LimitRoleOnQueryExpenseField.Equals(value) != true)) {
                    this.LimitRoleOnQueryExpenseField = value;
                    this.RaisePropertyChanged("LimitRoleOnQueryExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> LimitRoleOnReports {
            get {
                return this.LimitRoleOnReportsField;
            }
            set {
                if ((this.LimitRoleOnReportsField.Equals(value) != true)) {
                    this.LimitRoleOnReportsField = value;
                    this.RaisePropertyChanged("LimitRoleOnReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitedCompaniesOnExpense {
            get {
                return this.LimitedCompaniesOnExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitedCompaniesOnExpenseField, value) != true)) {
                    this.LimitedCompaniesOnExpenseField = value;
                    this.RaisePropertyChanged("LimitedCompaniesOnExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitedCompaniesOnReports {
            get {
                return this.LimitedCompaniesOnReportsField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitedCompaniesOnReportsField, value) != true)) {
                    this.LimitedCompaniesOnReportsField = value;
                    this.RaisePropertyChanged("LimitedCompaniesOnReports");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitedRolesOnExpense {
            get {
                return this.LimitedRolesOnExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitedRolesOnExpenseField, value) != true)) {
                    this.LimitedRolesOnExpenseField = value;
                    this.RaisePropertyChanged("LimitedRolesOnExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitedRolesOnReports {
            get {
                return this.LimitedRolesOnReportsField;
            }
            set {
                if ((object.ReferenceEquals(this.LimitedRolesOnReportsField, value) != true)) {
                    this.LimitedRolesOnReportsField = value;
                    this.RaisePropertyChanged("LimitedRolesOnReports");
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
        public System.Nullable<decimal> MilageRate {
            get {
                return this.MilageRateField;
            }
            set {
                if ((this.MilageRateField.Equals(value) != true)) {
                    this.MilageRateField = value;
                    this.RaisePropertyChanged("MilageRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MileageType {
            get {
                return this.MileageTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.MileageTypeField, value) != true)) {
                    this.MileageTypeField = value;
                    this.RaisePropertyChanged("MileageType");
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
        public System.Nullable<System.DateTime> OutOfOfficeEndDate {
            get {
                return this.OutOfOfficeEndDateField;
            }
            set {
                if ((this.OutOfOfficeEndDateField.Equals(value) != true)) {
                    this.OutOfOfficeEndDateField = value;
                    this.RaisePropertyChanged("OutOfOfficeEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OutOfOfficeStartDate {
            get {
                return this.OutOfOfficeStartDateField;
            }
            set {
                if ((this.OutOfOfficeStartDateField.Equals(value) != true)) {
                    this.OutOfOfficeStartDateField = value;
                    this.RaisePropertyChanged("OutOfOfficeStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PDFTemplate {
            get {
                return this.PDFTemplateField;
            }
            set {
                if ((object.ReferenceEquals(this.PDFTemplateField, value) != true)) {
                    this.PDFTemplateField = value;
                    this.RaisePropertyChanged("PDFTemplate");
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
        public System.Nullable<decimal> PerDeim {
            get {
                return this.PerDeimField;
            }
            set {
                if ((this.PerDeimField.Equals(value) != true)) {
                    this.PerDeimField = value;
                    this.RaisePropertyChanged("PerDeim");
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
        public System.Nullable<int> ResponsibilityID {
            get {
                return this.ResponsibilityIDField;
            }
            set {
                if ((this.ResponsibilityIDField.Equals(value) != true)) {
                    this.ResponsibilityIDField = value;
                    this.RaisePropertyChanged("ResponsibilityID");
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
        public System.Nullable<bool> ShowActiveUsersOnReport {
            get {
                return this.ShowActiveUsersOnReportField;
            }
            set {
                if ((this.ShowActiveUsersOnReportField.Equals(value) != true)) {
                    this.ShowActiveUsersOnReportField = value;
                    this.RaisePropertyChanged("ShowActiveUsersOnReport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAddressCountry TblAddressCountry {
            get {
                return this.TblAddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.TblAddressCountryField, value) != true)) {
                    this.TblAddressCountryField = value;
                    this.RaisePropertyChanged("TblAddressCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAddressState TblAddressState {
            get {
                return this.TblAddressStateField;
            }
            set {
                if ((object.ReferenceEquals(this.TblAddressStateField, value) != true)) {
                    this.TblAddressStateField = value;
                    this.RaisePropertyChanged("TblAddressState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblApplicationHelp[] TblApplicationHelp {
            get {
                return this.TblApplicationHelpField;
            }
            set {
                if ((object.ReferenceEquals(this.TblApplicationHelpField, value) != true)) {
                    this.TblApplicationHelpField = value;
                    this.RaisePropertyChanged("TblApplicationHelp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblApplicationHelp[] TblApplicationHelp1 {
            get {
                return this.TblApplicationHelp1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblApplicationHelp1Field, value) != true)) {
                    this.TblApplicationHelp1Field = value;
                    this.RaisePropertyChanged("TblApplicationHelp1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAttestation[] TblAttestation {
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
        public TblAttestation[] TblAttestation1 {
            get {
                return this.TblAttestation1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblAttestation1Field, value) != true)) {
                    this.TblAttestation1Field = value;
                    this.RaisePropertyChanged("TblAttestation1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAuthorization[] TblAuthorization {
            get {
                return this.TblAuthorizationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblAuthorizationField, value) != true)) {
                    this.TblAuthorizationField = value;
                    this.RaisePropertyChanged("TblAuthorization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAuthorization[] TblAuthorization1 {
            get {
                return this.TblAuthorization1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblAuthorization1Field, value) != true)) {
                    this.TblAuthorization1Field = value;
                    this.RaisePropertyChanged("TblAuthorization1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblAuthorization[] TblAuthorization2 {
            get {
                return this.TblAuthorization2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblAuthorization2Field, value) != true)) {
                    this.TblAuthorization2Field = value;
                    this.RaisePropertyChanged("TblAuthorization2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankCommentMapping[] TblBankCommentMapping {
            get {
                return this.TblBankCommentMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankCommentMappingField, value) != true)) {
                    this.TblBankCommentMappingField = value;
                    this.RaisePropertyChanged("TblBankCommentMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankCommentMapping[] TblBankCommentMapping1 {
            get {
                return this.TblBankCommentMapping1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankCommentMapping1Field, value) != true)) {
                    this.TblBankCommentMapping1Field = value;
                    this.RaisePropertyChanged("TblBankCommentMapping1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile[] TblBankProfile {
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
        public TblBankProfile[] TblBankProfile1 {
            get {
                return this.TblBankProfile1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankProfile1Field, value) != true)) {
                    this.TblBankProfile1Field = value;
                    this.RaisePropertyChanged("TblBankProfile1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile[] TblBankProfile2 {
            get {
                return this.TblBankProfile2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankProfile2Field, value) != true)) {
                    this.TblBankProfile2Field = value;
                    this.RaisePropertyChanged("TblBankProfile2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBankProfile[] TblBankProfile3 {
            get {
                return this.TblBankProfile3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBankProfile3Field, value) != true)) {
                    this.TblBankProfile3Field = value;
                    this.RaisePropertyChanged("TblBankProfile3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBillingCodes[] TblBillingCodes {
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
        public TblBillingCodes[] TblBillingCodes1 {
            get {
                return this.TblBillingCodes1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBillingCodes1Field, value) != true)) {
                    this.TblBillingCodes1Field = value;
                    this.RaisePropertyChanged("TblBillingCodes1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBusinessActivity[] TblBusinessActivity {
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
        public TblBusinessActivity[] TblBusinessActivity1 {
            get {
                return this.TblBusinessActivity1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBusinessActivity1Field, value) != true)) {
                    this.TblBusinessActivity1Field = value;
                    this.RaisePropertyChanged("TblBusinessActivity1");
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
        public TblBusinessUnit[] TblBusinessUnit1 {
            get {
                return this.TblBusinessUnit1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBusinessUnit1Field, value) != true)) {
                    this.TblBusinessUnit1Field = value;
                    this.RaisePropertyChanged("TblBusinessUnit1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblBusinessUnit[] TblBusinessUnit11 {
            get {
                return this.TblBusinessUnit11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblBusinessUnit11Field, value) != true)) {
                    this.TblBusinessUnit11Field = value;
                    this.RaisePropertyChanged("TblBusinessUnit11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCashAdvance[] TblCashAdvance {
            get {
                return this.TblCashAdvanceField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCashAdvanceField, value) != true)) {
                    this.TblCashAdvanceField = value;
                    this.RaisePropertyChanged("TblCashAdvance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCashAdvance[] TblCashAdvance1 {
            get {
                return this.TblCashAdvance1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCashAdvance1Field, value) != true)) {
                    this.TblCashAdvance1Field = value;
                    this.RaisePropertyChanged("TblCashAdvance1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCashAdvance[] TblCashAdvance2 {
            get {
                return this.TblCashAdvance2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCashAdvance2Field, value) != true)) {
                    this.TblCashAdvance2Field = value;
                    this.RaisePropertyChanged("TblCashAdvance2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCity[] TblCity {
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
        public TblCity[] TblCity1 {
            get {
                return this.TblCity1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCity1Field, value) != true)) {
                    this.TblCity1Field = value;
                    this.RaisePropertyChanged("TblCity1");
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
        public TblCompany[] TblCompany1 {
            get {
                return this.TblCompany1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCompany1Field, value) != true)) {
                    this.TblCompany1Field = value;
                    this.RaisePropertyChanged("TblCompany1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCompany[] TblCompany11 {
            get {
                return this.TblCompany11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCompany11Field, value) != true)) {
                    this.TblCompany11Field = value;
                    this.RaisePropertyChanged("TblCompany11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblConfigurationLabel[] TblConfigurationLabel {
            get {
                return this.TblConfigurationLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblConfigurationLabelField, value) != true)) {
                    this.TblConfigurationLabelField = value;
                    this.RaisePropertyChanged("TblConfigurationLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblConfigurationLabel[] TblConfigurationLabel1 {
            get {
                return this.TblConfigurationLabel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblConfigurationLabel1Field, value) != true)) {
                    this.TblConfigurationLabel1Field = value;
                    this.RaisePropertyChanged("TblConfigurationLabel1");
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
        public TblCostCenter[] TblCostCenter1 {
            get {
                return this.TblCostCenter1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostCenter1Field, value) != true)) {
                    this.TblCostCenter1Field = value;
                    this.RaisePropertyChanged("TblCostCenter1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCostCenter[] TblCostCenter11 {
            get {
                return this.TblCostCenter11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostCenter11Field, value) != true)) {
                    this.TblCostCenter11Field = value;
                    this.RaisePropertyChanged("TblCostCenter11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCountry[] TblCountry {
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
        public TblCountry[] TblCountry1 {
            get {
                return this.TblCountry1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCountry1Field, value) != true)) {
                    this.TblCountry1Field = value;
                    this.RaisePropertyChanged("TblCountry1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfiles {
            get {
                return this.TblCreditCardReimbursementProfilesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCreditCardReimbursementProfilesField, value) != true)) {
                    this.TblCreditCardReimbursementProfilesField = value;
                    this.RaisePropertyChanged("TblCreditCardReimbursementProfiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCreditCardReimbursementProfile[] TblCreditCardReimbursementProfiles1 {
            get {
                return this.TblCreditCardReimbursementProfiles1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCreditCardReimbursementProfiles1Field, value) != true)) {
                    this.TblCreditCardReimbursementProfiles1Field = value;
                    this.RaisePropertyChanged("TblCreditCardReimbursementProfiles1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCreditCardScheme[] TblCreditCardScheme {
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
        public TblCreditCardScheme[] TblCreditCardScheme1 {
            get {
                return this.TblCreditCardScheme1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCreditCardScheme1Field, value) != true)) {
                    this.TblCreditCardScheme1Field = value;
                    this.RaisePropertyChanged("TblCreditCardScheme1");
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
        public TblCurrency[] TblCurrency1 {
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
        public TblCurrency[] TblCurrency11 {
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
        public TblCurrencyRateData[] TblCurrencyRateData {
            get {
                return this.TblCurrencyRateDataField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrencyRateDataField, value) != true)) {
                    this.TblCurrencyRateDataField = value;
                    this.RaisePropertyChanged("TblCurrencyRateData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCurrencyRateData[] TblCurrencyRateData1 {
            get {
                return this.TblCurrencyRateData1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrencyRateData1Field, value) != true)) {
                    this.TblCurrencyRateData1Field = value;
                    this.RaisePropertyChanged("TblCurrencyRateData1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCustomFooter[] TblCustomFooter {
            get {
                return this.TblCustomFooterField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCustomFooterField, value) != true)) {
                    this.TblCustomFooterField = value;
                    this.RaisePropertyChanged("TblCustomFooter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblCustomFooter[] TblCustomFooter1 {
            get {
                return this.TblCustomFooter1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCustomFooter1Field, value) != true)) {
                    this.TblCustomFooter1Field = value;
                    this.RaisePropertyChanged("TblCustomFooter1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblEngineCapacity[] TblEngineCapacity {
            get {
                return this.TblEngineCapacityField;
            }
            set {
                if ((object.ReferenceEquals(this.TblEngineCapacityField, value) != true)) {
                    this.TblEngineCapacityField = value;
                    this.RaisePropertyChanged("TblEngineCapacity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblEngineCapacity[] TblEngineCapacity1 {
            get {
                return this.TblEngineCapacity1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblEngineCapacity1Field, value) != true)) {
                    this.TblEngineCapacity1Field = value;
                    this.RaisePropertyChanged("TblEngineCapacity1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblEngineCapacity TblEngineCapacity2 {
            get {
                return this.TblEngineCapacity2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblEngineCapacity2Field, value) != true)) {
                    this.TblEngineCapacity2Field = value;
                    this.RaisePropertyChanged("TblEngineCapacity2");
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
        public TblExpenseDetail[] TblExpenseDetail1 {
            get {
                return this.TblExpenseDetail1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetail1Field, value) != true)) {
                    this.TblExpenseDetail1Field = value;
                    this.RaisePropertyChanged("TblExpenseDetail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetail[] TblExpenseDetail11 {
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
        public TblExpenseDetail[] TblExpenseDetail12 {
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
        public TblExpenseDetail[] TblExpenseDetail13 {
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
        public TblExpenseDetail[] TblExpenseDetail2 {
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
        public TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabel {
            get {
                return this.TblExpenseDetailsMappingConfigLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailsMappingConfigLabelField, value) != true)) {
                    this.TblExpenseDetailsMappingConfigLabelField = value;
                    this.RaisePropertyChanged("TblExpenseDetailsMappingConfigLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseDetailsMappingConfigLabel[] TblExpenseDetailsMappingConfigLabel1 {
            get {
                return this.TblExpenseDetailsMappingConfigLabel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailsMappingConfigLabel1Field, value) != true)) {
                    this.TblExpenseDetailsMappingConfigLabel1Field = value;
                    this.RaisePropertyChanged("TblExpenseDetailsMappingConfigLabel1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseHeaderMapping[] TblExpenseHeaderMapping {
            get {
                return this.TblExpenseHeaderMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseHeaderMappingField, value) != true)) {
                    this.TblExpenseHeaderMappingField = value;
                    this.RaisePropertyChanged("TblExpenseHeaderMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseHeaderMapping[] TblExpenseHeaderMapping1 {
            get {
                return this.TblExpenseHeaderMapping1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseHeaderMapping1Field, value) != true)) {
                    this.TblExpenseHeaderMapping1Field = value;
                    this.RaisePropertyChanged("TblExpenseHeaderMapping1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseReviewerComment[] TblExpenseReviewerComment {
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
        public TblExpenseReviewerComment[] TblExpenseReviewerComment1 {
            get {
                return this.TblExpenseReviewerComment1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseReviewerComment1Field, value) != true)) {
                    this.TblExpenseReviewerComment1Field = value;
                    this.RaisePropertyChanged("TblExpenseReviewerComment1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseReviewerComment[] TblExpenseReviewerComment2 {
            get {
                return this.TblExpenseReviewerComment2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseReviewerComment2Field, value) != true)) {
                    this.TblExpenseReviewerComment2Field = value;
                    this.RaisePropertyChanged("TblExpenseReviewerComment2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpenseType[] TblExpenseType {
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
        public TblExpenseType[] TblExpenseType1 {
            get {
                return this.TblExpenseType1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseType1Field, value) != true)) {
                    this.TblExpenseType1Field = value;
                    this.RaisePropertyChanged("TblExpenseType1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses {
            get {
                return this.TblExpensesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpensesField, value) != true)) {
                    this.TblExpensesField = value;
                    this.RaisePropertyChanged("TblExpenses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses1 {
            get {
                return this.TblExpenses1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenses1Field, value) != true)) {
                    this.TblExpenses1Field = value;
                    this.RaisePropertyChanged("TblExpenses1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses2 {
            get {
                return this.TblExpenses2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenses2Field, value) != true)) {
                    this.TblExpenses2Field = value;
                    this.RaisePropertyChanged("TblExpenses2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses3 {
            get {
                return this.TblExpenses3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenses3Field, value) != true)) {
                    this.TblExpenses3Field = value;
                    this.RaisePropertyChanged("TblExpenses3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblExpense[] TblExpenses4 {
            get {
                return this.TblExpenses4Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenses4Field, value) != true)) {
                    this.TblExpenses4Field = value;
                    this.RaisePropertyChanged("TblExpenses4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAffiliate[] TblHCPAffiliate {
            get {
                return this.TblHCPAffiliateField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAffiliateField, value) != true)) {
                    this.TblHCPAffiliateField = value;
                    this.RaisePropertyChanged("TblHCPAffiliate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAffiliate[] TblHCPAffiliate1 {
            get {
                return this.TblHCPAffiliate1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAffiliate1Field, value) != true)) {
                    this.TblHCPAffiliate1Field = value;
                    this.RaisePropertyChanged("TblHCPAffiliate1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail {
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
        public TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail1 {
            get {
                return this.TblHCPAllocationExpenseDetail1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationExpenseDetail1Field, value) != true)) {
                    this.TblHCPAllocationExpenseDetail1Field = value;
                    this.RaisePropertyChanged("TblHCPAllocationExpenseDetail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetail {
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
        public TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetail1 {
            get {
                return this.TblHCPAllocationHCPAffiliateDetail1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPAffiliateDetail1Field, value) != true)) {
                    this.TblHCPAllocationHCPAffiliateDetail1Field = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPAffiliateDetail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetail {
            get {
                return this.TblHCPAllocationHCPDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPDetailField, value) != true)) {
                    this.TblHCPAllocationHCPDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetail1 {
            get {
                return this.TblHCPAllocationHCPDetail1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPDetail1Field, value) != true)) {
                    this.TblHCPAllocationHCPDetail1Field = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPDetail1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHeader[] TblHCPAllocationHeader {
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
        public TblHCPAllocationHeader[] TblHCPAllocationHeader1 {
            get {
                return this.TblHCPAllocationHeader1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHeader1Field, value) != true)) {
                    this.TblHCPAllocationHeader1Field = value;
                    this.RaisePropertyChanged("TblHCPAllocationHeader1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationProduct[] TblHCPAllocationProduct {
            get {
                return this.TblHCPAllocationProductField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationProductField, value) != true)) {
                    this.TblHCPAllocationProductField = value;
                    this.RaisePropertyChanged("TblHCPAllocationProduct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationProduct[] TblHCPAllocationProduct1 {
            get {
                return this.TblHCPAllocationProduct1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationProduct1Field, value) != true)) {
                    this.TblHCPAllocationProduct1Field = value;
                    this.RaisePropertyChanged("TblHCPAllocationProduct1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblImpersonateUserMapping[] TblImpersonateUserMapping {
            get {
                return this.TblImpersonateUserMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblImpersonateUserMappingField, value) != true)) {
                    this.TblImpersonateUserMappingField = value;
                    this.RaisePropertyChanged("TblImpersonateUserMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblImpersonateUserMapping[] TblImpersonateUserMapping1 {
            get {
                return this.TblImpersonateUserMapping1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblImpersonateUserMapping1Field, value) != true)) {
                    this.TblImpersonateUserMapping1Field = value;
                    this.RaisePropertyChanged("TblImpersonateUserMapping1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblImpersonateUserMapping[] TblImpersonateUserMapping2 {
            get {
                return this.TblImpersonateUserMapping2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblImpersonateUserMapping2Field, value) != true)) {
                    this.TblImpersonateUserMapping2Field = value;
                    this.RaisePropertyChanged("TblImpersonateUserMapping2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblImpersonateUserMapping[] TblImpersonateUserMapping3 {
            get {
                return this.TblImpersonateUserMapping3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblImpersonateUserMapping3Field, value) != true)) {
                    this.TblImpersonateUserMapping3Field = value;
                    this.RaisePropertyChanged("TblImpersonateUserMapping3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryAirfare[] TblItineraryAirfare {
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
        public TblItineraryAirfare[] TblItineraryAirfare1 {
            get {
                return this.TblItineraryAirfare1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryAirfare1Field, value) != true)) {
                    this.TblItineraryAirfare1Field = value;
                    this.RaisePropertyChanged("TblItineraryAirfare1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryCarRental[] TblItineraryCarRental {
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
        public TblItineraryCarRental[] TblItineraryCarRental1 {
            get {
                return this.TblItineraryCarRental1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryCarRental1Field, value) != true)) {
                    this.TblItineraryCarRental1Field = value;
                    this.RaisePropertyChanged("TblItineraryCarRental1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryHotel[] TblItineraryHotel {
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
        public TblItineraryHotel[] TblItineraryHotel1 {
            get {
                return this.TblItineraryHotel1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryHotel1Field, value) != true)) {
                    this.TblItineraryHotel1Field = value;
                    this.RaisePropertyChanged("TblItineraryHotel1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageAddressMatrix[] TblMileageAddressMatrices {
            get {
                return this.TblMileageAddressMatricesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageAddressMatricesField, value) != true)) {
                    this.TblMileageAddressMatricesField = value;
                    this.RaisePropertyChanged("TblMileageAddressMatrices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageAddressMatrix[] TblMileageAddressMatrices1 {
            get {
                return this.TblMileageAddressMatrices1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageAddressMatrices1Field, value) != true)) {
                    this.TblMileageAddressMatrices1Field = value;
                    this.RaisePropertyChanged("TblMileageAddressMatrices1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageAddress[] TblMileageAddresses {
            get {
                return this.TblMileageAddressesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageAddressesField, value) != true)) {
                    this.TblMileageAddressesField = value;
                    this.RaisePropertyChanged("TblMileageAddresses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageAddress[] TblMileageAddresses1 {
            get {
                return this.TblMileageAddresses1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageAddresses1Field, value) != true)) {
                    this.TblMileageAddresses1Field = value;
                    this.RaisePropertyChanged("TblMileageAddresses1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblMileageRange[] TblMileageRange {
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
        public TblMileageRange[] TblMileageRange1 {
            get {
                return this.TblMileageRange1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblMileageRange1Field, value) != true)) {
                    this.TblMileageRange1Field = value;
                    this.RaisePropertyChanged("TblMileageRange1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblNetworkNumber[] TblNetworkNumber {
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
        public TblNetworkNumber[] TblNetworkNumber1 {
            get {
                return this.TblNetworkNumber1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblNetworkNumber1Field, value) != true)) {
                    this.TblNetworkNumber1Field = value;
                    this.RaisePropertyChanged("TblNetworkNumber1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblPayMethod[] TblPayMethod {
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
        public TblPayMethod[] TblPayMethod1 {
            get {
                return this.TblPayMethod1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblPayMethod1Field, value) != true)) {
                    this.TblPayMethod1Field = value;
                    this.RaisePropertyChanged("TblPayMethod1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblPaymentAdjustment[] TblPaymentAdjustment {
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
        public TblPaymentAdjustmentDetails[] TblPaymentAdjustmentDetails {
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
        public TblPaymentReturnData[] TblPaymentReturnData {
            get {
                return this.TblPaymentReturnDataField;
            }
            set {
                if ((object.ReferenceEquals(this.TblPaymentReturnDataField, value) != true)) {
                    this.TblPaymentReturnDataField = value;
                    this.RaisePropertyChanged("TblPaymentReturnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblPaymentReturnData[] TblPaymentReturnData1 {
            get {
                return this.TblPaymentReturnData1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblPaymentReturnData1Field, value) != true)) {
                    this.TblPaymentReturnData1Field = value;
                    this.RaisePropertyChanged("TblPaymentReturnData1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblPaymentReturnData[] TblPaymentReturnData2 {
            get {
                return this.TblPaymentReturnData2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblPaymentReturnData2Field, value) != true)) {
                    this.TblPaymentReturnData2Field = value;
                    this.RaisePropertyChanged("TblPaymentReturnData2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectAffiliateTitle[] TblProjectAffiliateTitle {
            get {
                return this.TblProjectAffiliateTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectAffiliateTitleField, value) != true)) {
                    this.TblProjectAffiliateTitleField = value;
                    this.RaisePropertyChanged("TblProjectAffiliateTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectAffiliateTitle[] TblProjectAffiliateTitle1 {
            get {
                return this.TblProjectAffiliateTitle1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectAffiliateTitle1Field, value) != true)) {
                    this.TblProjectAffiliateTitle1Field = value;
                    this.RaisePropertyChanged("TblProjectAffiliateTitle1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectNumber[] TblProjectNumbers {
            get {
                return this.TblProjectNumbersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectNumbersField, value) != true)) {
                    this.TblProjectNumbersField = value;
                    this.RaisePropertyChanged("TblProjectNumbers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectNumber[] TblProjectNumbers1 {
            get {
                return this.TblProjectNumbers1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectNumbers1Field, value) != true)) {
                    this.TblProjectNumbers1Field = value;
                    this.RaisePropertyChanged("TblProjectNumbers1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectPurpose[] TblProjectPurpose {
            get {
                return this.TblProjectPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectPurposeField, value) != true)) {
                    this.TblProjectPurposeField = value;
                    this.RaisePropertyChanged("TblProjectPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectPurpose[] TblProjectPurpose1 {
            get {
                return this.TblProjectPurpose1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectPurpose1Field, value) != true)) {
                    this.TblProjectPurpose1Field = value;
                    this.RaisePropertyChanged("TblProjectPurpose1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectRoleMapping[] TblProjectRoleMapping {
            get {
                return this.TblProjectRoleMappingField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectRoleMappingField, value) != true)) {
                    this.TblProjectRoleMappingField = value;
                    this.RaisePropertyChanged("TblProjectRoleMapping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectRoleMapping[] TblProjectRoleMapping1 {
            get {
                return this.TblProjectRoleMapping1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectRoleMapping1Field, value) != true)) {
                    this.TblProjectRoleMapping1Field = value;
                    this.RaisePropertyChanged("TblProjectRoleMapping1");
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
        public TblReceiptBox[] TblReceiptBox1 {
            get {
                return this.TblReceiptBox1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBox1Field, value) != true)) {
                    this.TblReceiptBox1Field = value;
                    this.RaisePropertyChanged("TblReceiptBox1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReceiptBox[] TblReceiptBox11 {
            get {
                return this.TblReceiptBox11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBox11Field, value) != true)) {
                    this.TblReceiptBox11Field = value;
                    this.RaisePropertyChanged("TblReceiptBox11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReceiptBox[] TblReceiptBox2 {
            get {
                return this.TblReceiptBox2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBox2Field, value) != true)) {
                    this.TblReceiptBox2Field = value;
                    this.RaisePropertyChanged("TblReceiptBox2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReceiptBox[] TblReceiptBox3 {
            get {
                return this.TblReceiptBox3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblReceiptBox3Field, value) != true)) {
                    this.TblReceiptBox3Field = value;
                    this.RaisePropertyChanged("TblReceiptBox3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblReference[] TblReference {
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
        public TblReference[] TblReference1 {
            get {
                return this.TblReference1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblReference1Field, value) != true)) {
                    this.TblReference1Field = value;
                    this.RaisePropertyChanged("TblReference1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRole TblRole {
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
        public TblRole[] TblRole1 {
            get {
                return this.TblRole1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblRole1Field, value) != true)) {
                    this.TblRole1Field = value;
                    this.RaisePropertyChanged("TblRole1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRole[] TblRole11 {
            get {
                return this.TblRole11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblRole11Field, value) != true)) {
                    this.TblRole11Field = value;
                    this.RaisePropertyChanged("TblRole11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleExpenseType[] TblRoleExpenseType {
            get {
                return this.TblRoleExpenseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleExpenseTypeField, value) != true)) {
                    this.TblRoleExpenseTypeField = value;
                    this.RaisePropertyChanged("TblRoleExpenseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleExpenseType[] TblRoleExpenseType1 {
            get {
                return this.TblRoleExpenseType1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleExpenseType1Field, value) != true)) {
                    this.TblRoleExpenseType1Field = value;
                    this.RaisePropertyChanged("TblRoleExpenseType1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleTravelType[] TblRoleTravelType {
            get {
                return this.TblRoleTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleTravelTypeField, value) != true)) {
                    this.TblRoleTravelTypeField = value;
                    this.RaisePropertyChanged("TblRoleTravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblRoleTravelType[] TblRoleTravelType1 {
            get {
                return this.TblRoleTravelType1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleTravelType1Field, value) != true)) {
                    this.TblRoleTravelType1Field = value;
                    this.RaisePropertyChanged("TblRoleTravelType1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblSignUpAccountingInformation[] TblSignUpAccountingInformation {
            get {
                return this.TblSignUpAccountingInformationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblSignUpAccountingInformationField, value) != true)) {
                    this.TblSignUpAccountingInformationField = value;
                    this.RaisePropertyChanged("TblSignUpAccountingInformation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblSignUpAccountingInformation[] TblSignUpAccountingInformation1 {
            get {
                return this.TblSignUpAccountingInformation1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblSignUpAccountingInformation1Field, value) != true)) {
                    this.TblSignUpAccountingInformation1Field = value;
                    this.RaisePropertyChanged("TblSignUpAccountingInformation1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblSignUpAccountingInformation[] TblSignUpAccountingInformation2 {
            get {
                return this.TblSignUpAccountingInformation2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblSignUpAccountingInformation2Field, value) != true)) {
                    this.TblSignUpAccountingInformation2Field = value;
                    this.RaisePropertyChanged("TblSignUpAccountingInformation2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblState[] TblState {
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
        public TblState[] TblState1 {
            get {
                return this.TblState1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblState1Field, value) != true)) {
                    this.TblState1Field = value;
                    this.RaisePropertyChanged("TblState1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblStatus[] TblStatus {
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
        public TblStatus[] TblStatus1 {
            get {
                return this.TblStatus1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblStatus1Field, value) != true)) {
                    this.TblStatus1Field = value;
                    this.RaisePropertyChanged("TblStatus1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTSProject1 TblTSProject2 {
            get {
                return this.TblTSProject2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTSProject2Field, value) != true)) {
                    this.TblTSProject2Field = value;
                    this.RaisePropertyChanged("TblTSProject2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTSProject1[] TblTSProjects {
            get {
                return this.TblTSProjectsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTSProjectsField, value) != true)) {
                    this.TblTSProjectsField = value;
                    this.RaisePropertyChanged("TblTSProjects");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTSProject1[] TblTSProjects1 {
            get {
                return this.TblTSProjects1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTSProjects1Field, value) != true)) {
                    this.TblTSProjects1Field = value;
                    this.RaisePropertyChanged("TblTSProjects1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTaxRateData[] TblTaxRateData {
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
        public TblTaxRateData[] TblTaxRateData1 {
            get {
                return this.TblTaxRateData1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTaxRateData1Field, value) != true)) {
                    this.TblTaxRateData1Field = value;
                    this.RaisePropertyChanged("TblTaxRateData1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTeam TblTeam {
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
        public TblTeam[] TblTeam1 {
            get {
                return this.TblTeam1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTeam1Field, value) != true)) {
                    this.TblTeam1Field = value;
                    this.RaisePropertyChanged("TblTeam1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTeam[] TblTeam11 {
            get {
                return this.TblTeam11Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTeam11Field, value) != true)) {
                    this.TblTeam11Field = value;
                    this.RaisePropertyChanged("TblTeam11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTemoraryURLs[] TblTemoraryURLs {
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
        public TblTemoraryURLs[] TblTemoraryURLs1 {
            get {
                return this.TblTemoraryURLs1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTemoraryURLs1Field, value) != true)) {
                    this.TblTemoraryURLs1Field = value;
                    this.RaisePropertyChanged("TblTemoraryURLs1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTemoraryURLs[] TblTemoraryURLs2 {
            get {
                return this.TblTemoraryURLs2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTemoraryURLs2Field, value) != true)) {
                    this.TblTemoraryURLs2Field = value;
                    this.RaisePropertyChanged("TblTemoraryURLs2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTravelType[] TblTravelType {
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
        public TblTravelType[] TblTravelType1 {
            get {
                return this.TblTravelType1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelType1Field, value) != true)) {
                    this.TblTravelType1Field = value;
                    this.RaisePropertyChanged("TblTravelType1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUser[] TblUser1 {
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
        public TblUser[] TblUser11 {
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
        public TblUser[] TblUser12 {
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
        public TblUser[] TblUser13 {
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
        public TblUser TblUser4 {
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
        public TblUser TblUser5 {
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
        public TblUserLoginHistory[] TblUserLoginHistory {
            get {
                return this.TblUserLoginHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserLoginHistoryField, value) != true)) {
                    this.TblUserLoginHistoryField = value;
                    this.RaisePropertyChanged("TblUserLoginHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserManager[] TblUserManagers {
            get {
                return this.TblUserManagersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserManagersField, value) != true)) {
                    this.TblUserManagersField = value;
                    this.RaisePropertyChanged("TblUserManagers");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserManager[] TblUserManagers1 {
            get {
                return this.TblUserManagers1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserManagers1Field, value) != true)) {
                    this.TblUserManagers1Field = value;
                    this.RaisePropertyChanged("TblUserManagers1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserManager[] TblUserManagers2 {
            get {
                return this.TblUserManagers2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserManagers2Field, value) != true)) {
                    this.TblUserManagers2Field = value;
                    this.RaisePropertyChanged("TblUserManagers2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserManager[] TblUserManagers3 {
            get {
                return this.TblUserManagers3Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserManagers3Field, value) != true)) {
                    this.TblUserManagers3Field = value;
                    this.RaisePropertyChanged("TblUserManagers3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserMileageRateData[] TblUserMileageRateData {
            get {
                return this.TblUserMileageRateDataField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserMileageRateDataField, value) != true)) {
                    this.TblUserMileageRateDataField = value;
                    this.RaisePropertyChanged("TblUserMileageRateData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserMileageRateData[] TblUserMileageRateData1 {
            get {
                return this.TblUserMileageRateData1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserMileageRateData1Field, value) != true)) {
                    this.TblUserMileageRateData1Field = value;
                    this.RaisePropertyChanged("TblUserMileageRateData1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserMileageRateData[] TblUserMileageRateData2 {
            get {
                return this.TblUserMileageRateData2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserMileageRateData2Field, value) != true)) {
                    this.TblUserMileageRateData2Field = value;
                    this.RaisePropertyChanged("TblUserMileageRateData2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserReimbursableProfile[] TblUserReimbursableProfile {
            get {
                return this.TblUserReimbursableProfileField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserReimbursableProfileField, value) != true)) {
                    this.TblUserReimbursableProfileField = value;
                    this.RaisePropertyChanged("TblUserReimbursableProfile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserReimbursableProfile[] TblUserReimbursableProfile1 {
            get {
                return this.TblUserReimbursableProfile1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserReimbursableProfile1Field, value) != true)) {
                    this.TblUserReimbursableProfile1Field = value;
                    this.RaisePropertyChanged("TblUserReimbursableProfile1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblUserReimbursableProfile[] TblUserReimbursableProfile2 {
            get {
                return this.TblUserReimbursableProfile2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserReimbursableProfile2Field, value) != true)) {
                    this.TblUserReimbursableProfile2Field = value;
                    this.RaisePropertyChanged("TblUserReimbursableProfile2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblVendor[] TblVendor {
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
        public TblVendor[] TblVendor1 {
            get {
                return this.TblVendor1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblVendor1Field, value) != true)) {
                    this.TblVendor1Field = value;
                    this.RaisePropertyChanged("TblVendor1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails {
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
        public TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails1 {
            get {
                return this.TblWorkflowAssignmentDetails1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentDetails1Field, value) != true)) {
                    this.TblWorkflowAssignmentDetails1Field = value;
                    this.RaisePropertyChanged("TblWorkflowAssignmentDetails1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails2 {
            get {
                return this.TblWorkflowAssignmentDetails2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentDetails2Field, value) != true)) {
                    this.TblWorkflowAssignmentDetails2Field = value;
                    this.RaisePropertyChanged("TblWorkflowAssignmentDetails2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblWorkflowAssignment[] TblWorkflowAssignments {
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
        public System.Nullable<int> TeamId {
            get {
                return this.TeamIdField;
            }
            set {
                if ((this.TeamIdField.Equals(value) != true)) {
                    this.TeamIdField = value;
                    this.RaisePropertyChanged("TeamId");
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
        public System.Nullable<int> TimesheetResponsibilityID {
            get {
                return this.TimesheetResponsibilityIDField;
            }
            set {
                if ((this.TimesheetResponsibilityIDField.Equals(value) != true)) {
                    this.TimesheetResponsibilityIDField = value;
                    this.RaisePropertyChanged("TimesheetResponsibilityID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TrialExpirationDate {
            get {
                return this.TrialExpirationDateField;
            }
            set {
                if ((this.TrialExpirationDateField.Equals(value) != true)) {
                    this.TrialExpirationDateField = value;
                    this.RaisePropertyChanged("TrialExpirationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UnitOfTravel {
            get {
                return this.UnitOfTravelField;
            }
            set {
                if ((this.UnitOfTravelField.Equals(value) != true)) {
                    this.UnitOfTravelField = value;
                    this.RaisePropertyChanged("UnitOfTravel");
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
        public string UserLanguage {
            get {
                return this.UserLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLanguageField, value) != true)) {
                    this.UserLanguageField = value;
                    this.RaisePropertyChanged("UserLanguage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public aspnet_Users aspnet_Users {
            get {
                return this.aspnet_UsersField;
            }
            set {
                if ((object.ReferenceEquals(this.aspnet_UsersField, value) != true)) {
                    this.aspnet_UsersField = value;
                    this.RaisePropertyChanged("aspnet_Users");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> aspnet_userId {
            get {
                return this.aspnet_userIdField;
            }
            set {
                if ((this.aspnet_userIdField.Equals(value) != true)) {
                    this.aspnet_userIdField = value;
                    this.RaisePropertyChanged("aspnet_userId");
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
