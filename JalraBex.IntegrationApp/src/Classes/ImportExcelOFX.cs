/*
 * Turns an OFX statement file into expense detail rows that carry an employee, expense type and
 * vendor. Both methods parse the file with the SyvaTro statement reader and map each transaction
 * to an XmlExpenseDetaill with its amount sign flipped. They then ask the expense service for the
 * employee behind each distinct account number, keeping only known accounts. A second call takes
 * distinct comment and user id pairs and returns mappings, and only transactions with a matching
 * mapping are returned. The credit-card method derives the account from each memo and uses the
 * payee as comment, while the bank method uses the statement's account id and the memo.
 */
using nsoftware.SyvaTro;
using System;
using System.Collections.Generic;
using System.Linq;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Reads a credit-card OFX file. A transaction that resolves to no employee or matches no
        /// comment mapping is dropped, and one matching several mappings appears once per mapping.
        /// Parsing and service errors propagate to the caller.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportOFX( string FileName)
        {
            List<XmlExpenseDetaill> importDefs = new List<XmlExpenseDetaill>();
            // One proxy serves both service calls below, each passing Global.Username and
            // Global.password as credentials.
            Service_ExpenseClient serviceClient = ServiceHelper.GetExpenseProxy();
            nsoftware.SyvaTro.Ccstatement CCS = new nsoftware.SyvaTro.Ccstatement();
            // The file must be loaded before Transactions is enumerated, since every row of the
            // query below comes from it.
            CCS.ReadOFXDataFile(FileName);
            // Each transaction becomes one row. The amount is negated, so -25.40 in the file
            // becomes 25.40 and a credit of 10.00 becomes -10.00, while empty amount text gives 0.
            // Only the first ten characters of the date text are parsed, and shorter text makes
            // Substring throw. An empty date falls back to the current time. The currency code is
            // not assigned and the rate is fixed at 1.
            importDefs = (from ofx in CCS.Transactions
                          select new XmlExpenseDetaill
                          {
                              // The account number is whatever getAccount returns for the memo, so
                              // rows from one file can carry different accounts.
                              AccountNumber = getAccount(ofx.Memo),
                              TransactionDate = string.IsNullOrEmpty(Convert.ToString(ofx.DatePosted)) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(ofx.DatePosted).Substring(0, 10)),
                              AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(ofx.Amount)) ? Convert.ToDecimal(0.0) : Convert.ToDecimal(Convert.ToString(ofx.Amount)) * (-1),
                              AmountInPostedCurrency = string.IsNullOrEmpty(Convert.ToString(ofx.Amount)) ? Convert.ToDecimal(0.0) : Convert.ToDecimal(Convert.ToString(ofx.Amount)) * (-1),
                              PostedConversionRate = 1,
                              Comments = ofx.PayeeName.ToString(),
                              TransactionName = ofx.FITID,
                              Country = "",
                              City = "",
                              State = "",
                          }
                ).ToList();

            // Get Employee Names and email id based on the account Nos.
            var distinctaccIds = importDefs.Select(p => p.AccountNumber).Distinct().ToArray();
            // Only distinct account numbers are sent. The result is read as key/value pairs keyed
            // by account number.
            var employeeNames = serviceClient.GetEmployeeNames(distinctaccIds,Global.Username, Global.password);

            // This is an inner join, so rows whose account has no entry in the result are dropped.
            // A non-empty value is split on '|' into name and user id and needs at least one '|'
            // or index 1 throws. An empty value gives an empty name and user id "0".
            List<XmlExpenseDetaill> xmlexpenseList = (from acc in importDefs
                                                      join acn in employeeNames on acc.AccountNumber equals acn.Key
                                                      select new XmlExpenseDetaill
                                                      {
                                                          AccountNumber = acc.AccountNumber,
                                                          EmployeeName = (!string.IsNullOrEmpty(acn.Value)) ? acn.Value.Split('|')[0].Trim() : string.Empty,
                                                          UserEmail = (!string.IsNullOrEmpty(acn.Value)) ? acn.Value.Split('|')[1].Trim() : "0",
                                                          TransactionDate = acc.TransactionDate,
                                                          TransactionName = acc.TransactionName,
                                                          AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                                                          OriginalCurrencyCode = acc.OriginalCurrencyCode,
                                                          AmountInPostedCurrency = acc.AmountInPostedCurrency,
                                                          PostedConversionRate = acc.PostedConversionRate,
                                                          Comments = acc.Comments,
                                                          Country = acc.Country,
                                                          City = acc.City,
                                                          State = acc.State,
                                                          TransactionSource = "Bank",
                                                      }).ToList();

            // Builds one key per comment and integer user id, deduplicated by
            // BankCommentMappingComparer, so repeated payees for one user are sent once.
            // Convert.ToInt32 throws when UserEmail is not numeric text, ending the import.
            var bankCommentLookup = (from uc in xmlexpenseList select new BankCommentMapping { Comment = uc.Comments, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();

            // Keys that the service holds no mapping for are simply absent from the returned
            // collection.
            var BankCommentMappingCollection = serviceClient.GetBankCommentsMappingList(bankCommentLookup.ToArray(), Global.Username, Global.password);

            // Each row is paired with every mapping whose comment and user id both match. The id
            // is compared as text, so UserEmail "42" matches UserId 42 but "042" would not.
            var matchedData = ((from acc in xmlexpenseList
                                from ac in BankCommentMappingCollection
                                where acc.Comments == ac.Comment && acc.UserEmail == ac.UserId.ToString()
                                select new
                                {
                                    // Expense type and vendor come from the mapping, and the other
                                    // fields are copied from the row. An empty currency code
                                    // becomes USD, since the earlier projections never assign it,
                                    // and a zero rate becomes 1.
                                    Account = acc,
                                    Comments = ac
                                })).Select(c => new XmlExpenseDetaill
                                       {
                                           AccountNumber = c.Account.AccountNumber,
                                           EmployeeName = c.Account.EmployeeName,
                                           TransactionDate = c.Account.TransactionDate,
                                           TransactionName = c.Account.TransactionName,
                                           AmountInOriginalCurrency = c.Account.AmountInOriginalCurrency,
                                           OriginalCurrencyCode = string.IsNullOrEmpty(c.Account.OriginalCurrencyCode)?"USD":c.Account.OriginalCurrencyCode,
                                           AmountInPostedCurrency = c.Account.AmountInPostedCurrency,
                                           PostedConversionRate = c.Account.PostedConversionRate == 0 ? 1 : c.Account.PostedConversionRate,
                                           Comments = c.Account.Comments,
                                           Country = c.Account.Country,
                                           City = c.Account.City,
                                           State = c.Account.State,
                                           ExpenseType = c.Comments.ExpenseType,
                                           Vendor = c.Comments.VendorName
                                           ,TransactionSource="Bank"
                                       })
                                   .ToList();

            // The list is empty when no account resolves or no mapping matches.
            return matchedData;
        }


        /// <summary>
        /// Runs the same pipeline for a bank-account OFX file, changing only where the account
        /// number and comment come from.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportOFXBank(string FileName)
        {
            List<XmlExpenseDetaill> importDefs = new List<XmlExpenseDetaill>();
            Service_ExpenseClient serviceClient = ServiceHelper.GetExpenseProxy();
            // ReadOFXDataFile must run before AccountId and Transactions are read.
            nsoftware.SyvaTro.Bankstatement CCS = new nsoftware.SyvaTro.Bankstatement();
            CCS.ReadOFXDataFile(FileName);
            // The statement's single account id is read once and stamped on every transaction.
            var accountid = CCS.AccountId;
            // Date and sign rules match the credit-card import, so -25.40 becomes 25.40 and empty
            // amount text becomes 0. The memo, not the payee, becomes the comment used for
            // mapping.
            importDefs = (from ofx in CCS.Transactions
                          select new XmlExpenseDetaill
                          {
                              AccountNumber = accountid,
                              TransactionDate = string.IsNullOrEmpty(Convert.ToString(ofx.DatePosted)) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(ofx.DatePosted).Substring(0, 10)),
                              AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(ofx.Amount)) ? Convert.ToDecimal(0.0) : Convert.ToDecimal(Convert.ToString(ofx.Amount)) * (-1),
                              AmountInPostedCurrency = string.IsNullOrEmpty(Convert.ToString(ofx.Amount)) ? Convert.ToDecimal(0.0) : Convert.ToDecimal(Convert.ToString(ofx.Amount)) * (-1),
                              PostedConversionRate = 1,
                              Comments = ofx.Memo.ToString(),
                              TransactionName = ofx.FITID,
                              Country = "",
                              City = "",
                              State = "",
                          }
                ).ToList();

            // Get Employee Names and email id based on the account Nos.
            var distinctaccIds = importDefs.Select(p => p.AccountNumber).Distinct().ToArray();
            // Because every row shares one account id, this array holds one element, or none when
            // the statement has no transactions.
            var employeeNames = serviceClient.GetEmployeeNames(distinctaccIds,Global.Username, Global.password);


            // If the service has no entry for the statement's account, the join drops every row
            // and an empty list is returned. The '|' split rule is the same as in the credit-card
            // import.
            List<XmlExpenseDetaill> xmlexpenseList = (from acc in importDefs
                                                      join acn in employeeNames on acc.AccountNumber equals acn.Key
                                                      select new XmlExpenseDetaill
                                                      {
                                                          AccountNumber = acc.AccountNumber,
                                                          EmployeeName = (!string.IsNullOrEmpty(acn.Value)) ? acn.Value.Split('|')[0].Trim() : string.Empty,
                                                          UserEmail = (!string.IsNullOrEmpty(acn.Value)) ? acn.Value.Split('|')[1].Trim() : "0",
                                                          TransactionDate = acc.TransactionDate,
                                                          TransactionName = acc.TransactionName,
                                                          AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                                                          OriginalCurrencyCode = acc.OriginalCurrencyCode,
                                                          AmountInPostedCurrency = acc.AmountInPostedCurrency,
                                                          PostedConversionRate = acc.PostedConversionRate,
                                                          Comments = acc.Comments,
                                                          Country = acc.Country,
                                                          City = acc.City,
                                                          State = acc.State,
                                                          TransactionSource = "Bank",
                                                      }).ToList();

            // Convert.ToInt32 throws on user id text that is not numeric, ending the whole import.
            var bankCommentLookup = (from uc in xmlexpenseList select new BankCommentMapping { Comment = uc.Comments, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();

            // Memos with no mapping on the service side cause those transactions to be dropped in
            // the next step.
            var BankCommentMappingCollection = serviceClient.GetBankCommentsMappingList(bankCommentLookup.ToArray(), Global.Username, Global.password);

            // Memo text is compared with ==, which is exact and case-sensitive, so memos that
            // differ by one character or by spacing count as different comments.
            var matchedData = ((from acc in xmlexpenseList
                                from ac in BankCommentMappingCollection
                                where acc.Comments == ac.Comment && acc.UserEmail == ac.UserId.ToString()
                                select new
                                {
                                    Account = acc,
                                    Comments = ac
                                })).Select(c => new XmlExpenseDetaill
                                {
                                    AccountNumber = c.Account.AccountNumber,
                                    EmployeeName = c.Account.EmployeeName,
                                    TransactionDate = c.Account.TransactionDate,
                                    TransactionName = c.Account.TransactionName,
                                    AmountInOriginalCurrency = c.Account.AmountInOriginalCurrency,
                                    OriginalCurrencyCode = string.IsNullOrEmpty(c.Account.OriginalCurrencyCode) ? "USD" : c.Account.OriginalCurrencyCode,
                                    AmountInPostedCurrency = c.Account.AmountInPostedCurrency,
                                    PostedConversionRate = c.Account.PostedConversionRate == 0 ? 1 : c.Account.PostedConversionRate,
                                    Comments = c.Account.Comments,
                                    Country = c.Account.Country,
                                    City = c.Account.City,
                                    State = c.Account.State,
                                    ExpenseType = c.Comments.ExpenseType,
                                    Vendor = c.Comments.VendorName
                                    ,
                                    TransactionSource = "Bank"
                                })
                                   .ToList();

            // Each returned row carries the statement account, employee, expense type and vendor,
            // with TransactionSource set to Bank.
            return matchedData;
        }

        
    }
}
