// Stand-in for the expense service, which can't be had: Service_Expense (settings, labels,
// statuses, companies, approved expense reports and their export status, and the rows the
// import windows create) on the tables of the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace ValdeBexService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ExpenseService : StandInService, Service_Expense
    {
        public ExpenseService(Store store) : base(store) { }

        public TblSettings[] GetSettings(string username, string password)
        {
            return Run(username, password, user => Store.Rows("Settings").Select(Store.To<TblSettings>).ToArray());
        }

        /// <summary>The labels of the user's company and those of every company.</summary>
        public ConfigLabelInfo[] GetAllConfigLablesInfo(int UserId, string username, string password)
        {
            return Run(username, password, user => Labels(UserId).Select(Store.To<ConfigLabelInfo>).ToArray());
        }

        /// <summary>The user's labels that carry VAT information (DataType "VAT").</summary>
        public ConfigLabelInfo[] GetConfigLablesVATInfo(int UserId, string username, string password)
        {
            return Run(username, password, user => Labels(UserId).Where(r => Store.Same(Store.Get(r, "DataType"), "VAT")).Select(Store.To<ConfigLabelInfo>).ToArray());
        }

        public TblStatus[] GetStatusListByCategory(string Category, string username, string password)
        {
            return Run(username, password, user => Store.Rows("Statuses").Where(r => Store.Same(Store.Get(r, "Category"), Category)).Select(Store.To<TblStatus>).ToArray());
        }

        /// <summary>
        /// The lines of the reports that every manager level has approved (their status is the
        /// final status of the "Manager" category), one ExpenseInfo per line.
        /// </summary>
        public ExpenseInfo[] GetManagerAllLevelApprovedExpenseList(string username, string password)
        {
            return Run(username, password, user =>
            {
                HashSet<string> approved = FinalStatusIds("Manager");
                return Store.Rows("Expenses").Where(r => approved.Contains(Store.Get(r, "HRDExpenseStatusId"))).Select(Store.To<ExpenseInfo>).ToArray();
            });
        }

        public vw_Company[] GetCompanyList(string username, string password)
        {
            return Run(username, password, user => Store.Rows("Companies").Select(Store.To<vw_Company>).ToArray());
        }

        public IntegrationSettings GetIntegrationSettings(string username, string password, string Category, string SubCategory, int CompanyId)
        {
            return Run(username, password, user => Store.Rows("IntegrationSettings")
                .Where(r => Store.Same(Store.Get(r, "Category"), Category) && Store.Same(Store.Get(r, "SubCategory"), SubCategory) && Store.Int(r, "CompanyId") == CompanyId)
                .Select(Store.To<IntegrationSettings>).FirstOrDefault());
        }

        /// <summary>The saved expense type and vendor of each (comment, user) pair that has a mapping.</summary>
        public BankCommentMapping[] GetBankCommentsMappingList(BankCommentMapping[] bankCommentUserMappings, string username, string password)
        {
            return Run(username, password, user => bankCommentUserMappings
                .Select(m => new { m, row = Store.Rows("BankCommentMappings").FirstOrDefault(r => Store.Same(Store.Get(r, "Comment"), m.Comment) && Store.Int(r, "UserId") == m.UserId) })
                .Where(x => x.row != null)
                .Select(x => new BankCommentMapping { Comment = x.m.Comment, UserId = x.m.UserId, ExpenseType = Store.Get(x.row, "ExpenseType"), VendorName = Store.Get(x.row, "VendorName") })
                .ToArray());
        }

        /// <summary>"First Last|UserId" of the employee holding each known card account number.</summary>
        public Dictionary<string, string> GetEmployeeNames(string[] AccountNumbers, string username, string password)
        {
            return Run(username, password, user =>
            {
                Dictionary<string, string> names = new Dictionary<string, string>();
                foreach (string account in AccountNumbers.Where(a => a != null).Distinct())
                {
                    DataRow card = Store.Find("Cards", "AccountNumber", account);
                    DataRow holder = card == null ? null : Store.Find("Users", "UserId", Store.Get(card, "UserId"));
                    if (holder != null)
                        names[account] = Name(holder) + "|" + Store.Get(holder, "UserId");
                }
                return names;
            });
        }

        /// <summary>The employee of each name (spaces and case ignored), null where there is none.</summary>
        public PelvevexUserDetails[] GetPelvevexEmployeeDetails(string[] EmployeeNames, string username, string password)
        {
            return Run(username, password, user => EmployeeNames.Select(name =>
            {
                DataRow match = Store.Rows("Users").FirstOrDefault(r => Store.Same(Regex.Replace(Name(r), @"\s+", ""), Regex.Replace(name ?? "", @"\s+", "")));
                return match == null ? null : new PelvevexUserDetails { EmployeeName = Name(match), UserEmail = Store.Get(match, "Email"), UserId = Store.Int(match, "UserId") };
            }).ToArray());
        }

        /// <summary>The employees whose receipt box holds a receipt of each row's amount.</summary>
        public UserBasedReceiptDataModel[] GetEmployeesBasedOnReceiptData(XmlExpenseDetaill[] xmlExpenseDetail, string username, string password)
        {
            return Run(username, password, user =>
            {
                HashSet<decimal> amounts = new HashSet<decimal>(xmlExpenseDetail.Select(x => x.AmountInOriginalCurrency));
                return Store.Rows("Receipts").Where(r => amounts.Contains(Store.Dec(r, "Amount")))
                    .Select(r => new { r, owner = Store.Find("Users", "UserId", Store.Get(r, "UserId")) })
                    .Where(x => x.owner != null)
                    .Select(x => new UserBasedReceiptDataModel { Amount = Store.Dec(x.r, "Amount"), UserID = Store.Int(x.owner, "UserId"), Email = Store.Get(x.owner, "Email"), Username = Name(x.owner) })
                    .ToArray();
            });
        }

        /// <summary>Creates the expense type, or updates the one with that ERP id.</summary>
        public bool CreateExpenseType(ExpenseTypeInfo expenseTypeToCreate, string username, string password)
        {
            return Run(username, password, user =>
            {
                List<string> errors = new List<string>();
                if (string.IsNullOrWhiteSpace(expenseTypeToCreate.ERPId)) errors.Add("Expense type ERP id is required");
                if (string.IsNullOrWhiteSpace(expenseTypeToCreate.ExpenseType)) errors.Add("Expense type is required");
                Store.Refuse(errors);
                Store.Set(Store.Find("ExpenseTypes", "ERPId", expenseTypeToCreate.ERPId) ?? Store.Add("ExpenseTypes", null), expenseTypeToCreate);
                return true;
            });
        }

        /// <summary>Creates the rate between two currencies from a date, or replaces the one already given for it.</summary>
        public bool CreateCurrencyRate(TblCurrencyRateData currencyrateToCreate, string username, string password)
        {
            return Run(username, password, user =>
            {
                List<string> errors = new List<string>();
                if (string.IsNullOrWhiteSpace(currencyrateToCreate.FromCurrencyERPID) || string.IsNullOrWhiteSpace(currencyrateToCreate.ToCurrencyERPID)) errors.Add("Currency is required");
                if (!(currencyrateToCreate.CurrencyRate > 0)) errors.Add("Currency rate must be greater than zero");
                Store.Refuse(errors);
                DataRow rate = Store.Rows("CurrencyRates").FirstOrDefault(r => Store.Same(Store.Get(r, "FromCurrencyERPID"), currencyrateToCreate.FromCurrencyERPID)
                    && Store.Same(Store.Get(r, "ToCurrencyERPID"), currencyrateToCreate.ToCurrencyERPID)
                    && Store.To<TblCurrencyRateData>(r).FromDate == currencyrateToCreate.FromDate)
                    ?? Store.Add("CurrencyRates", null, "CurrencyRateId", Store.NextId("CurrencyRates", "CurrencyRateId"));
                // The row keeps the id the store gave it, not the one the program sends.
                string id = Store.Get(rate, "CurrencyRateId");
                Store.Set(rate, currencyrateToCreate);
                Store.Set(rate, "CurrencyRateId", id);
                return true;
            });
        }

        /// <summary>
        /// Stores a card or bank transaction for the employee named by UserEmail (a user id or an
        /// e-mail) or by the card account number. False when there is no such employee; a fault
        /// "Transaction is duplicate" when the employee already has it.
        /// </summary>
        public bool CreateExpenseDetailUsingXML(XmlExpenseDetaill xmlExpenseDetailInfo, string username, string password)
        {
            return Run(username, password, user =>
            {
                XmlExpenseDetaill x = xmlExpenseDetailInfo;
                DataRow card = Store.Find("Cards", "AccountNumber", x.AccountNumber);
                DataRow owner = Store.Find("Users", "UserId", x.UserEmail) ?? Store.Find("Users", "Email", x.UserEmail)
                    ?? (card == null ? null : Store.Find("Users", "UserId", Store.Get(card, "UserId")));
                if (owner == null)
                    return false;
                bool duplicate = Store.Rows("ExpenseDetails").Select(r => new { r, d = Store.To<XmlExpenseDetaill>(r) }).Any(e => Store.Get(e.r, "UserId") == Store.Get(owner, "UserId")
                    && e.d.TransactionDate == x.TransactionDate && e.d.AmountInOriginalCurrency == x.AmountInOriginalCurrency
                    && Store.Same(e.d.TransactionName, x.TransactionName) && Store.Same(e.d.Vendor, x.Vendor));
                if (duplicate)
                    Store.Refuse(new List<string> { "Transaction is duplicate" });
                Store.Add("ExpenseDetails", x, "ExpenseDetailId", Store.NextId("ExpenseDetails", "ExpenseDetailId"), "UserId", Store.Get(owner, "UserId"));
                return true;
            });
        }

        /// <summary>Keeps the default values of an employee's new transactions.</summary>
        public bool CreateDefaultTransaction(DefaultTransaction TblExpenseDetails_DefaultValuesToCreate, string username, string password)
        {
            return Run(username, password, user =>
            {
                DefaultTransaction d = TblExpenseDetails_DefaultValuesToCreate;
                if (Store.Find("Users", "Email", d.UserMail) == null)
                    Store.Refuse(new List<string> { "User " + d.UserMail + " does not exist" });
                Store.Set(Store.Find("DefaultTransactions", "UserMail", d.UserMail) ?? Store.Add("DefaultTransactions", null), d);
                return true;
            });
        }

        /// <summary>Creates the bank profile, or updates the one of that name.</summary>
        public bool CreateBankProfile(BankProfile Tblbankprofile_ToCreate, string username, string password)
        {
            return Run(username, password, user =>
            {
                BankProfile b = Tblbankprofile_ToCreate;
                List<string> errors = new List<string>();
                if (string.IsNullOrWhiteSpace(b.ProfileName)) errors.Add("Profile name is required");
                if (!string.IsNullOrWhiteSpace(b.UserEmail) && Store.Find("Users", "Email", b.UserEmail) == null) errors.Add("User " + b.UserEmail + " does not exist");
                Store.Refuse(errors);
                Store.Set(Store.Find("BankProfiles", "ProfileName", b.ProfileName) ?? Store.Add("BankProfiles", null), b);
                return true;
            });
        }

        /// <summary>Stores a cash advance of an employee (by e-mail or code); each transaction number once.</summary>
        public bool CreateCashAdvance(CashAdvance cashAdvanceToCreate, string username, string password)
        {
            return Run(username, password, user =>
            {
                CashAdvance c = cashAdvanceToCreate;
                List<string> errors = new List<string>();
                if (User(c.UserCode) == null) errors.Add("User " + c.UserCode + " does not exist");
                if (!string.IsNullOrWhiteSpace(c.TransactionUniqueNumber) && Store.Find("CashAdvances", "TransactionUniqueNumber", c.TransactionUniqueNumber) != null) errors.Add("Transaction is duplicate");
                Store.Refuse(errors);
                Store.Add("CashAdvances", c);
                return true;
            });
        }

        /// <summary>Moves a report to a status and tells its employee by e-mail.</summary>
        public bool UpdateStatusWEmail(int ExpenseId, int StatusId, string ReviewerRemark, string username, string password)
        {
            return Run(username, password, user =>
            {
                DataRow status = Store.Find("Statuses", "StatusId", StatusId.ToString());
                List<DataRow> lines = Store.Rows("Expenses").Where(r => Store.Int(r, "HRDExpenseId") == ExpenseId).ToList();
                if (status == null || lines.Count == 0)
                    return false;
                foreach (DataRow line in lines)
                {
                    Store.Set(line, "HRDExpenseStatusId", StatusId);
                    Store.Set(line, "HRDExpenseStatus", Store.Get(status, "Status"));
                    Store.Set(line, "HRDReviewComment", ReviewerRemark);
                    Store.Set(line, "HRDReviewDate", DateTime.Now);
                }
                Store.Mail(Store.Get(lines[0], "HRDUserEmail"), "Expense report " + Store.Get(lines[0], "HRDValdeBexRefNo") + " is " + Store.Get(status, "Status"), ReviewerRemark, null);
                return true;
            });
        }

        /// <summary>Sends the PDF of a known report to each address of the list.</summary>
        public bool SendEmailForExpensePDFReport(string pdfDownloadPath, string ValdeBexRefNo, string strEmailIds, string username, string password)
        {
            return Run(username, password, user =>
            {
                string[] to = (strEmailIds ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                if (Store.Find("Expenses", "HRDValdeBexRefNo", ValdeBexRefNo) == null || to.Length == 0)
                    return false;
                foreach (string address in to)
                    Store.Mail(address.Trim(), "Expense report " + ValdeBexRefNo, "The expense report is attached.", pdfDownloadPath);
                return true;
            });
        }

        public string GetCustomerName(string email, string username, string password) { throw NotCalled(); }
        public ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByCompany(string username, string password, int companyId) { throw NotCalled(); }
        public ExportFileStreams[] GetManagerAllLevelApprovedExpenseFileStreamByFileType(string username, string password, int CompanyId, bool IsExpenseExportEnabled, bool IsPaymentExportEnabled, bool IsEREMExportEnabled, bool IsPDFExportEnabled) { throw NotCalled(); }
        public ReceiptUploadInfo UploadReceiptInBox(FileTransferRequest request) { throw NotCalled(); }
        public bool UpdateExpenseReportsAsAPApproved(long?[] ExpenseIdsList, string username, string password) { throw NotCalled(); }
        public bool SendEmailAfterExpenseReportsAsAPApproved(long?[] ExpenseIdsList, string username, string password) { throw NotCalled(); }
        public int UploadPaymentsReturnFile(string username, string password, ImportFileStream _ImportFileStream) { throw NotCalled(); }
        public FileReceivedInfo UploadFileStreamed(FileTransferRequest request) { throw NotCalled(); }
        public void SendExpenseReminders(string username, string password) { throw NotCalled(); }
        public void SendReportSchedularMail(string username, string password) { throw NotCalled(); }

        private IEnumerable<DataRow> Labels(int userId)
        {
            DataRow owner = Store.Find("Users", "UserId", userId.ToString());
            if (owner == null)
                throw new FaultException("User " + userId + " does not exist.");
            return Labels(owner);
        }
    }
}
