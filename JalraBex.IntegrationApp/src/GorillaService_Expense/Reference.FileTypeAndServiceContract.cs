namespace JalraBex.IntegrationApp.GorillaService_Expense {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FileStreamsFileType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FileStreamsFileType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NACHA,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SAP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EREM,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RIP,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSV,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftDynamics365,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BACSDCT,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.valdebex.net", ConfigurationName="GorillaService_Expense.Service_Expense")]
    public interface Service_Expense {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetSettings", ReplyAction="http://www.valdebex.net/Service_Expense/GetSettingsResponse")]
        TblSettings[] GetSettings(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetCustomerName", ReplyAction="http://www.valdebex.net/Service_Expense/GetCustomerNameResponse")]
        string GetCustomerName(string email, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetConfigLablesVATInfo", ReplyAction="http://www.valdebex.net/Service_Expense/GetConfigLablesVATInfoResponse")]
        ConfigLabelInfo[] GetConfigLablesVATInfo(int UserId, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetStatusListByCategory", ReplyAction="http://www.valdebex.net/Service_Expense/GetStatusListByCategoryResponse")]
        TblStatus[] GetStatusListByCategory(string Category, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseList", ReplyAction="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseListResponse")]
        ExpenseInfo[] GetManagerAllLevelApprovedExpenseList(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetCompanyList", ReplyAction="http://www.valdebex.net/Service_Expense/GetCompanyListResponse")]
        vw_Company[] GetCompanyList(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseFileStrea" +
            "mByCompany", ReplyAction="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseFileStrea" +
            "mByCompanyResponse")]
        ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByCompany(string username, string password, int companyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseFileStrea" +
            "mByFileType", ReplyAction="http://www.valdebex.net/Service_Expense/GetManagerAllLevelApprovedExpenseFileStrea" +
            "mByFileTypeResponse")]
        ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByFileType(string username, string password, int CompanyId, bool IsExpenseExportEnabled, bool IsPaymentExportEnabled, bool IsEREMExportEnabled, bool IsPDFExportEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetBankCommentsMappingList", ReplyAction="http://www.valdebex.net/Service_Expense/GetBankCommentsMappingListResponse")]
        BankCommentMapping[] GetBankCommentsMappingList(BankCommentMapping[] bankCommentUserMappings, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/UploadReceiptInBox", ReplyAction="http://www.valdebex.net/Service_Expense/UploadReceiptInBoxResponse")]
        ReceiptUploadInfo UploadReceiptInBox(FileTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetPelvevexEmployeeDetails", ReplyAction="http://www.valdebex.net/Service_Expense/GetPelvevexEmployeeDetailsResponse")]
        PelvevexUserDetails[] GetPelvevexEmployeeDetails(string[] EmployeeNames, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetEmployeesBasedOnReceiptData", ReplyAction="http://www.valdebex.net/Service_Expense/GetEmployeesBasedOnReceiptDataResponse")]
        UserBasedReceiptDataModel[] GetEmployeesBasedOnReceiptData(XmlExpenseDetaill[] xmlExpenseDetail, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetIntegrationSettings", ReplyAction="http://www.valdebex.net/Service_Expense/GetIntegrationSettingsResponse")]
        IntegrationSettings GetIntegrationSettings(string username, string password, string Category, string SubCategory, int CompanyId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateExpenseType", ReplyAction="http://www.valdebex.net/Service_Expense/CreateExpenseTypeResponse")]
        bool CreateExpenseType(ExpenseTypeInfo expenseTypeToCreate, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateCurrencyRate", ReplyAction="http://www.valdebex.net/Service_Expense/CreateCurrencyRateResponse")]
        bool CreateCurrencyRate(TblCurrencyRateData currencyrateToCreate, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateExpenseDetailUsingXML", ReplyAction="http://www.valdebex.net/Service_Expense/CreateExpenseDetailUsingXMLResponse")]
        bool CreateExpenseDetailUsingXML(XmlExpenseDetaill xmlExpenseDetailInfo, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetEmployeeNames", ReplyAction="http://www.valdebex.net/Service_Expense/GetEmployeeNamesResponse")]
        System.Collections.Generic.Dictionary<string, string> GetEmployeeNames(string[] AccountNumbers, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateDefaultTransaction", ReplyAction="http://www.valdebex.net/Service_Expense/CreateDefaultTransactionResponse")]
        bool CreateDefaultTransaction(DefaultTransaction TblExpenseDetails_DefaultValuesToCreate, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateBankProfile", ReplyAction="http://www.valdebex.net/Service_Expense/CreateBankProfileResponse")]
        bool CreateBankProfile(BankProfile Tblbankprofile_ToCreate, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/CreateCashAdvance", ReplyAction="http://www.valdebex.net/Service_Expense/CreateCashAdvanceResponse")]
        bool CreateCashAdvance(CashAdvance cashAdvanceToCreate, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/UpdateStatusWEmail", ReplyAction="http://www.valdebex.net/Service_Expense/UpdateStatusWEmailResponse")]
        bool UpdateStatusWEmail(int ExpenseId, int StatusId, string ReviewerRemark, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/UpdateExpenseReportsAsAPApproved", ReplyAction="http://www.valdebex.net/Service_Expense/UpdateExpenseReportsAsAPApprovedResponse")]
        bool UpdateExpenseReportsAsAPApproved(Nullable<long>[] ExpenseIdsList, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/SendEmailAfterExpenseReportsAsAPApproved", ReplyAction="http://www.valdebex.net/Service_Expense/SendEmailAfterExpenseReportsAsAPApprovedResponse")]
        bool SendEmailAfterExpenseReportsAsAPApproved(Nullable<long>[] ExpenseIdsList, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/SendEmailForExpensePDFReport", ReplyAction="http://www.valdebex.net/Service_Expense/SendEmailForExpensePDFReportResponse")]
        bool SendEmailForExpensePDFReport(string pdfDownloadPath, string ValdeBexRefNo, string strEmailIds, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/UploadPaymentsReturnFile", ReplyAction="http://www.valdebex.net/Service_Expense/UploadPaymentsReturnFileResponse")]
        int UploadPaymentsReturnFile(string username, string password, ImportFileStream _ImportFileStream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/UploadFileStreamed", ReplyAction="http://www.valdebex.net/Service_Expense/UploadFileStreamedResponse")]
        FileReceivedInfo UploadFileStreamed(FileTransferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/GetAllConfigLablesInfo", ReplyAction="http://www.valdebex.net/Service_Expense/GetAllConfigLablesInfoResponse")]
        ConfigLabelInfo[] GetAllConfigLablesInfo(int UserId, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/SendExpenseReminders", ReplyAction="http://www.valdebex.net/Service_Expense/SendExpenseRemindersResponse")]
        void SendExpenseReminders(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Expense/SendReportSchedularMail", ReplyAction="http://www.valdebex.net/Service_Expense/SendReportSchedularMailResponse")]
        void SendReportSchedularMail(string username, string password);
    }
}
