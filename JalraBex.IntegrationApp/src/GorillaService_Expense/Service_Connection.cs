namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileTransferRequest", WrapperNamespace="http://www.valdebex.net", IsWrapped=true)]
    public class FileTransferRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public System.Nullable<decimal> Amount;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string City;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string CountryCode;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string FileName;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string Latitude;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string Longitude;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public System.Nullable<System.DateTime> TransactionDate;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string UploadFolder;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string Vendor;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.valdebex.net", Order=0)]
        public System.IO.Stream Data;
        
        public FileTransferRequest() {
        }
        
        public FileTransferRequest(System.Nullable<decimal> Amount, string City, string CountryCode, string FileName, string Latitude, string Longitude, System.Nullable<System.DateTime> TransactionDate, string UploadFolder, string Vendor, string password, string username, System.IO.Stream Data) {
            this.Amount = Amount;
            this.City = City;
            this.CountryCode = CountryCode;
            this.FileName = FileName;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.TransactionDate = TransactionDate;
            this.UploadFolder = UploadFolder;
            this.Vendor = Vendor;
            this.password = password;
            this.username = username;
            this.Data = Data;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReceiptUploadInfo", WrapperNamespace="http://www.valdebex.net", IsWrapped=true)]
    public class ReceiptUploadInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string Message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.valdebex.net", Order=0)]
        public vw_Receiptbox UploadedReceiptInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.valdebex.net", Order=1)]
        public bool UploadSucceeded;
        
        public ReceiptUploadInfo() {
        }
        
        public ReceiptUploadInfo(string Message, vw_Receiptbox UploadedReceiptInfo, bool UploadSucceeded) {
            this.Message = Message;
            this.UploadedReceiptInfo = UploadedReceiptInfo;
            this.UploadSucceeded = UploadSucceeded;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FileReceivedInfo", WrapperNamespace="http://www.valdebex.net", IsWrapped=true)]
    public class FileReceivedInfo {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string Message;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public string ReceiptPath;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.valdebex.net")]
        public bool UploadSucceeded;
        
        public FileReceivedInfo() {
        }
        
        public FileReceivedInfo(string Message, string ReceiptPath, bool UploadSucceeded) {
            this.Message = Message;
            this.ReceiptPath = ReceiptPath;
            this.UploadSucceeded = UploadSucceeded;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service_ExpenseClient : System.ServiceModel.ClientBase<Service_Expense>, Service_Expense {
        
        public Service_ExpenseClient() {
        }
        
        public Service_ExpenseClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_ExpenseClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_ExpenseClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_ExpenseClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TblSettings[] GetSettings(string username, string password) {
            return base.Channel.GetSettings(username, password);
        }
        
        public string GetCustomerName(string email, string username, string password) {
            return base.Channel.GetCustomerName(email, username, password);
        }
        
        public ConfigLabelInfo[] GetConfigLablesVATInfo(int UserId, string username, string password) {
            return base.Channel.GetConfigLablesVATInfo(UserId, username, password);
        }
        
        public TblStatus[] GetStatusListByCategory(string Category, string username, string password) {
            return base.Channel.GetStatusListByCategory(Category, username, password);
        }
        
        public ExpenseInfo[] GetManagerAllLevelApprovedExpenseList(string username, string password) {
            return base.Channel.GetManagerAllLevelApprovedExpenseList(username, password);
        }
        
        public vw_Company[] GetCompanyList(string username, string password) {
            return base.Channel.GetCompanyList(username, password);
        }
        
        public ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByCompany(string username, string password, int companyId) {
            return base.Channel.GetManagerAllLevelApprovedExpenseFileStreamByCompany(username, password, companyId);
        }
        
        public ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByFileType(string username, string password, int CompanyId, bool IsExpenseExportEnabled, bool IsPaymentExportEnabled, bool IsEREMExportEnabled, bool IsPDFExportEnabled) {
            return base.Channel.GetManagerAllLevelApprovedExpenseFileStreamByFileType(username, password, CompanyId, IsExpenseExportEnabled, IsPaymentExportEnabled, IsEREMExportEnabled, IsPDFExportEnabled);
        }
        
        public BankCommentMapping[] GetBankCommentsMappingList(BankCommentMapping[] bankCommentUserMappings, string username, string password) {
            return base.Channel.GetBankCommentsMappingList(bankCommentUserMappings, username, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReceiptUploadInfo Service_Expense.UploadReceiptInBox(FileTransferRequest request) {
            return base.Channel.UploadReceiptInBox(request);
        }
        
        public string UploadReceiptInBox(System.Nullable<decimal> Amount, string City, string CountryCode, string FileName, string Latitude, string Longitude, System.Nullable<System.DateTime> TransactionDate, string UploadFolder, string Vendor, string password, string username, System.IO.Stream Data, out vw_Receiptbox UploadedReceiptInfo, out bool UploadSucceeded) {
            FileTransferRequest inValue = new FileTransferRequest();
            inValue.Amount = Amount;
            inValue.City = City;
            inValue.CountryCode = CountryCode;
            inValue.FileName = FileName;
            inValue.Latitude = Latitude;
            inValue.Longitude = Longitude;
            inValue.TransactionDate = TransactionDate;
            inValue.UploadFolder = UploadFolder;
            inValue.Vendor = Vendor;
            inValue.password = password;
            inValue.username = username;
            inValue.Data = Data;
            ReceiptUploadInfo retVal = ((Service_Expense)(this)).UploadReceiptInBox(inValue);
            UploadedReceiptInfo = retVal.UploadedReceiptInfo;
            UploadSucceeded = retVal.UploadSucceeded;
            return retVal.Message;
        }
        
        public PelvevexUserDetails[] GetPelvevexEmployeeDetails(string[] EmployeeNames, string username, string password) {
            return base.Channel.GetPelvevexEmployeeDetails(EmployeeNames, username, password);
        }
        
        public UserBasedReceiptDataModel[] GetEmployeesBasedOnReceiptData(XmlExpenseDetaill[] xmlExpenseDetail, string username, string password) {
            return base.Channel.GetEmployeesBasedOnReceiptData(xmlExpenseDetail, username, password);
        }
        
        public IntegrationSettings GetIntegrationSettings(string username, string password, string Category, string SubCategory, int CompanyId) {
            return base.Channel.GetIntegrationSettings(username, password, Category, SubCategory, CompanyId);
        }
        
        public bool CreateExpenseType(ExpenseTypeInfo expenseTypeToCreate, string username, string password) {
            return base.Channel.CreateExpenseType(expenseTypeToCreate, username, password);
        }
        
        public bool CreateCurrencyRate(TblCurrencyRateData currencyrateToCreate, string username, string password) {
            return base.Channel.CreateCurrencyRate(currencyrateToCreate, username, password);
        }
        
        public bool CreateExpenseDetailUsingXML(XmlExpenseDetaill xmlExpenseDetailInfo, string username, string password) {
            return base.Channel.CreateExpenseDetailUsingXML(xmlExpenseDetailInfo, username, password);
        }
        
        public System.Collections.Generic.Dictionary<string, string> GetEmployeeNames(string[] AccountNumbers, string username, string password) {
            return base.Channel.GetEmployeeNames(AccountNumbers, username, password);
        }
        
        public bool CreateDefaultTransaction(DefaultTransaction TblExpenseDetails_DefaultValuesToCreate, string username, string password) {
            return base.Channel.CreateDefaultTransaction(TblExpenseDetails_DefaultValuesToCreate, username, password);
        }

        public bool CreateBankProfile(BankProfile Tblbankprofile_ToCreate, string username, string password)
        {
            return base.Channel.CreateBankProfile(Tblbankprofile_ToCreate, username, password);
        }

        public bool CreateCashAdvance(CashAdvance cashAdvanceToCreate, string username, string password) {
            return base.Channel.CreateCashAdvance(cashAdvanceToCreate, username, password);
        }
        
        public bool UpdateStatusWEmail(int ExpenseId, int StatusId, string ReviewerRemark, string username, string password) {
            return base.Channel.UpdateStatusWEmail(ExpenseId, StatusId, ReviewerRemark, username, password);
        }
        
        public bool UpdateExpenseReportsAsAPApproved(System.Nullable<long>[] ExpenseIdsList, string username, string password) {
            return base.Channel.UpdateExpenseReportsAsAPApproved(ExpenseIdsList, username, password);
        }
        
        public bool SendEmailAfterExpenseReportsAsAPApproved(System.Nullable<long>[] ExpenseIdsList, string username, string password) {
            return base.Channel.SendEmailAfterExpenseReportsAsAPApproved(ExpenseIdsList, username, password);
        }

        public bool SendEmailForExpensePDFReport(string pdfDownloadPath, string ValdeBexRefNo, string strEmailIds, string username, string password)
        {
            return base.Channel.SendEmailForExpensePDFReport(pdfDownloadPath, ValdeBexRefNo, strEmailIds, username, password);
        }

        public int UploadPaymentsReturnFile(string username, string password, ImportFileStream _ImportFileStream)
        {
            return base.Channel.UploadPaymentsReturnFile(username, password, _ImportFileStream);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileReceivedInfo Service_Expense.UploadFileStreamed(FileTransferRequest request) {
            return base.Channel.UploadFileStreamed(request);
        }
        
        public string UploadFileStreamed(System.Nullable<decimal> Amount, string City, string CountryCode, string FileName, string Latitude, string Longitude, System.Nullable<System.DateTime> TransactionDate, string UploadFolder, string Vendor, string password, string username, System.IO.Stream Data, out string ReceiptPath, out bool UploadSucceeded) {
            FileTransferRequest inValue = new FileTransferRequest();
            inValue.Amount = Amount;
            inValue.City = City;
            inValue.CountryCode = CountryCode;
            inValue.FileName = FileName;
            inValue.Latitude = Latitude;
            inValue.Longitude = Longitude;
            inValue.TransactionDate = TransactionDate;
            inValue.UploadFolder = UploadFolder;
            inValue.Vendor = Vendor;
            inValue.password = password;
            inValue.username = username;
            inValue.Data = Data;
            FileReceivedInfo retVal = ((Service_Expense)(this)).UploadFileStreamed(inValue);
            ReceiptPath = retVal.ReceiptPath;
            UploadSucceeded = retVal.UploadSucceeded;
            return retVal.Message;
        }
        
        public ConfigLabelInfo[] GetAllConfigLablesInfo(int UserId, string username, string password) {
            return base.Channel.GetAllConfigLablesInfo(UserId, username, password);
        }
        
        public void SendExpenseReminders(string username, string password) {
            base.Channel.SendExpenseReminders(username, password);
        }
        
        public void SendReportSchedularMail(string username, string password) {
            base.Channel.SendReportSchedularMail(username, password);
        }
    }
}
