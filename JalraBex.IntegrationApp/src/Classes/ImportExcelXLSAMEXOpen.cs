/*
 * Converts an AMEX Open card spreadsheet into expense detail records by reading its "Transaction
 * Details" sheet through OLE DB and mapping fixed column positions onto XmlExpenseDetaill objects.
 * Each row is then matched to an employee through the expense service, keyed on card account
 * number. The service settings choose whether a row's Category or its Comments text selects its
 * bank comment mapping. That mapping supplies the expense type, and sometimes the vendor. Rows
 * with no employee match or no mapping match are left out of the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalraBex.IntegrationApp;
using ExpenseService = JalraBex.IntegrationApp.GorillaService_Expense;
using LoginService = JalraBex.IntegrationApp.GorillaService_Login;
using ExService = JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        #region AMEX XLSX




        /// <summary>
        /// Returns only rows that passed all three stages: the sheet filter, the employee join and
        /// the mapping join. If the connection string cannot be set, the list stays empty and the
        /// service calls still run with empty input.
        /// </summary>
        public List<ExpenseService.XmlExpenseDetaill> ReadImportAMEXOpenExcel(string FileName)
        {
            List<ExService.XmlExpenseDetaill> listXmlExpenseDetaills = new List<ExService.XmlExpenseDetaill>();
            var proxy = ServiceHelper.GetExpenseProxy();
            List<LoginService.ImportUserModal> listImportUserModal = new List<LoginService.ImportUserModal>();
            try
            {
                listXmlExpenseDetaills = new List<ExpenseService.XmlExpenseDetaill>();

                if (SetConnectionString(FileName))
                {
                    OleDbConnection myConn = new OleDbConnection(ConnectionString);

                    OleDbDataAdapter myCommand =
                        new OleDbDataAdapter("Select * from [Transaction Details$]", myConn);
                    DataSet myDataSet = new DataSet();
                    // Fill opens and closes the connection itself, so no explicit Open call is
                    // needed here.
                    myCommand.Fill(myDataSet);

                    // Only the first table is used, which holds the rows of the "Transaction
                    // Details" sheet.
                    DataTable table = myDataSet.Tables[0];

                    // Six rows at the top of the sheet are dropped by removing index 0 six times;
                    // each removal shifts the next row to index 0. A sheet with fewer than six
                    // rows makes RemoveAt throw.
                    table.Rows.RemoveAt(0);
                    table.Rows.RemoveAt(0);
                    table.Rows.RemoveAt(0);
                    table.Rows.RemoveAt(0);
                    table.Rows.RemoveAt(0);
                    table.Rows.RemoveAt(0);


                    // Card payment rows, whose column 2 contains "ONLINE PAYMENT - THANK YOU", are
                    // skipped. Column 5 fills both amounts, with an empty cell giving 0, and the
                    // conversion rate is fixed at 1. Column 10 is parsed twice, once for city and
                    // once for state.
                    listXmlExpenseDetaills = (from DataRow row in table.AsEnumerable()
                                              where !row[2].ToString().Contains("ONLINE PAYMENT - THANK YOU")
                                              select new ExpenseService.XmlExpenseDetaill()
                                              {
                                                  // TransactionDate keeps only the date part
                                                  // of column 0, so "MM/dd/yyyy hh:mm:ss" becomes
                                                  // "MM/dd/yyyy". An empty cell gives the current
                                                  // time.
                                                  AccountNumber = row[4].ToString(),
                                                  TransactionDate = string.IsNullOrEmpty(Convert.ToString(row[0])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[0])).Date,
                                                  AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(row[5])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[5])),
                                                  AmountInPostedCurrency = string.IsNullOrEmpty(Convert.ToString(row[5])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[5])),
                                                  PostedConversionRate = 1,
                                                  Comments = row[2].ToString(),
                                                  TransactionName = row[12].ToString(),
                                                  Country = "",
                                                  Vendor = row[8].ToString(),
                                                  Category = row[13].ToString(),
                                                  City = getcityXLS(row[10].ToString()),
                                                  State = getstateXLS(row[10].ToString()),
                                                  OtherComments = row[7].ToString()
                                              }).ToList();





                }

                List<ExpenseService.XmlExpenseDetaill> mapped = new List<ExpenseService.XmlExpenseDetaill>();

                // Only distinct, non-empty account numbers are sent to the service. Rows with an
                // empty account therefore find no key in the join below.
                string[] accountlist = listXmlExpenseDetaills.Select(p => p.AccountNumber).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToArray();

                // Each dictionary value is expected as "name|id". The part after the pipe is
                // stored in UserEmail and later converted to an int.
                Dictionary<string, string> employeeNames = proxy.GetEmployeeNames(accountlist, Global.Username, Global.password);

                // This is an inner join, so rows whose account is missing from the dictionary are
                // dropped. For example, "Jane Roe | 42" gives EmployeeName "Jane Roe" and
                // UserEmail "42". An empty value gives an empty name and "0". A value with no '|'
                // makes index [1] throw.
                mapped = listXmlExpenseDetaills.Join(employeeNames, acc => acc.AccountNumber, acn => acn.Key, (acc, acn) => new ExpenseService.XmlExpenseDetaill
                {
                    AccountNumber = acc.AccountNumber,
                    EmployeeName = !string.IsNullOrEmpty(acn.Value) ? acn.Value.Split('|')[0].Trim() : string.Empty,
                    UserEmail = !string.IsNullOrEmpty(acn.Value) ? acn.Value.Split('|')[1].Trim() : "0",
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
                    Vendor = acc.Vendor,
                    Category = acc.Category,
                    TransactionSource = "Bank",
                    OtherComments = acc.OtherComments
                }).ToList();

                //Bank comment map

                ExService.TblSettings[] SettingsCollection = proxy.GetSettings(Global.Username, Global.password);

                // A missing setting yields null, and the comparison is case-sensitive against
                // "YES". Any other value therefore selects the Comments-based mapping.
                string BankImportMapCategoryToComments = SettingsCollection.Where(p => p.SettingKey == "BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                string mapVendorFromFile = SettingsCollection.Where(p => p.SettingKey == "BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                List<ExService.BankCommentMapping> BankCommentMapping = new List<ExService.BankCommentMapping>();
                // Mapping keys pair the chosen text with the employee id. Convert.ToInt32 throws
                // if UserEmail is not numeric. BankCommentMappingComparer decides which pairs
                // count as duplicates.
                if ("YES".Equals(BankImportMapCategoryToComments))
                {
                    BankCommentMapping = mapped.Select(uc => new ExService.BankCommentMapping { Comment = uc.Category, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                else
                {
                    BankCommentMapping = mapped.Select(uc => new ExService.BankCommentMapping { Comment = uc.Comments, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();
                }


                // The returned mappings carry ExpenseType and VendorName for each matched Comment
                // and UserId pair.
                ExService.BankCommentMapping[] BankCommentMappingCollection = proxy.GetBankCommentsMappingList(BankCommentMapping.ToArray(), Global.Username, Global.password);

                if ("YES".Equals(BankImportMapCategoryToComments))
                {
                    // This is a cross join filtered on Category and user id. A row matching no
                    // mapping is dropped, and a row matching two mappings appears twice.
                    mapped = (from acc in mapped
                              from c in BankCommentMappingCollection
                              where acc.Category == c.Comment && acc.UserEmail == c.UserId.ToString()
                              select new ExService.XmlExpenseDetaill
                              {
                                  // Vendor comes from the spreadsheet only when
                                  // BankImportMapVendorFromFile is exactly "YES"; otherwise the
                                  // mapping's VendorName replaces it. An empty currency code
                                  // becomes "USD", and a zero rate becomes 1.
                                  AccountNumber = acc.AccountNumber,
                                  EmployeeName = acc.EmployeeName,
                                  TransactionDate = acc.TransactionDate,
                                  AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                                  OriginalCurrencyCode = string.IsNullOrEmpty(acc.OriginalCurrencyCode) ? "USD" : acc.OriginalCurrencyCode,
                                  AmountInPostedCurrency = acc.AmountInPostedCurrency,
                                  PostedConversionRate = acc.PostedConversionRate == 0 ? 1 : acc.PostedConversionRate,
                                  Comments = acc.Comments,
                                  TransactionName = acc.TransactionName,
                                  Country = acc.Country,
                                  City = acc.City,
                                  State = acc.State,
                                  ExpenseType = c.ExpenseType,
                                  Vendor = "YES".Equals(mapVendorFromFile) ? acc.Vendor : c.VendorName,
                                  Category = acc.Category,
                                  TransactionSource = "Bank",
                                  OtherComments = acc.OtherComments
                              }
                       ).ToList();
                }
                else
                {
                    // This works like the Category branch but matches on the row's Comments text,
                    // which is column 2 of the sheet. Rows without a matching mapping are dropped
                    // here too.
                    mapped = (from acc in mapped
                              from c in BankCommentMappingCollection
                              where acc.Comments == c.Comment && acc.UserEmail == c.UserId.ToString()
                              select new ExService.XmlExpenseDetaill
                              {
                                  // The defaults are the same as in the Category branch: "USD" for
                                  // an empty currency code, 1 for a zero rate, and the vendor
                                  // taken from the file or from the mapping.
                                  AccountNumber = acc.AccountNumber,
                                  EmployeeName = acc.EmployeeName,
                                  TransactionDate = acc.TransactionDate,
                                  AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                                  OriginalCurrencyCode = string.IsNullOrEmpty(acc.OriginalCurrencyCode) ? "USD" : acc.OriginalCurrencyCode,
                                  AmountInPostedCurrency = acc.AmountInPostedCurrency,
                                  PostedConversionRate = acc.PostedConversionRate == 0 ? 1 : acc.PostedConversionRate,
                                  Comments = acc.Comments,
                                  TransactionName = acc.TransactionName,
                                  Country = acc.Country,
                                  City = acc.City,
                                  State = acc.State,
                                  ExpenseType = c.ExpenseType,
                                  Vendor = "YES".Equals(mapVendorFromFile) ? acc.Vendor : c.VendorName,
                                  Category = acc.Category,
                                  TransactionSource = "Bank",
                                  OtherComments = acc.OtherComments
                              }
                        ).ToList();
                }

                // The result can be shorter than the sheet, or longer when a row matches more than
                // one mapping.
                return mapped;
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" passes the same exception object to the caller, but
                // its stack trace restarts at this line.
                throw ex;
            }
        }
        #endregion



    }


}
