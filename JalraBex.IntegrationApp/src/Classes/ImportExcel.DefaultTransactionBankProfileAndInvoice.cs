/*
 * Reads spreadsheet and CSV files through OLE DB and turns their rows into lists of
 * default-transaction settings, bank profiles and bank expense lines. Each reader calls
 * SetConnectionString on the file first and reads only when it returns true, using the
 * ConnectionString it leaves behind. It then fills a DataSet from one SELECT and maps the rows of
 * its first table. The invoice reader goes on to make two expense-service calls. The first
 * resolves service numbers to an employee name and a numeric user id. The second maps each comment
 * and user pair to an expense type and vendor. Rows that match neither call are dropped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using JalraBex.IntegrationApp.GorillaService_Expense;


namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Maps each row by column position: 0 to 18 become the default fields. Fewer than 19
        /// columns throws IndexOutOfRangeException. If SetConnectionString returns false, the
        /// method returns an empty list.
        /// </summary>
        public List<DefaultTransaction> ReadDefaultTransactionExcel(string FileName)
        {

            List<DefaultTransaction> lstExl = new List<DefaultTransaction>();

            try
            {
                lstExl = new List<DefaultTransaction>();
                // ConnectionString is shared state of the partial class, so it is only valid after
                // this call has succeeded for the same file.
                if (SetConnectionString(FileName))
                {
                    OleDbConnection excelConn = new OleDbConnection(ConnectionString);
                    OleDbDataAdapter OleAdap = new OleDbDataAdapter("Select * from " + SheetTable(FileName), excelConn);
                    DataSet oleDs = new DataSet();

                    OleAdap.Fill(oleDs);
                    // Only Tables[0] is read. An empty cell gives an empty string through
                    // ToString. For the rate in column 2, an empty cell becomes 0. Any other text
                    // goes through Convert.ToDecimal, so a value like "abc" throws
                    // FormatException, and the catch below passes it on.
                    lstExl = oleDs.Tables[0].AsEnumerable()
                        .Select(row => new DefaultTransaction()
                        {
                            UserMail = row[0].ToString(),
                            DefaultCurrencyERPID = row[1].ToString(),
                            DCurrencyRate = String.IsNullOrEmpty(Convert.ToString(row[2])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[2])),
                            Defaultcountry = row[3].ToString(),
                            DefaultState = row[4].ToString(),
                            DCity = row[5].ToString(),
                            DefaultPayMethod = row[6].ToString(),
                            DefaultBPPurpose = row[7].ToString(),
                            DefaultCompany = row[8].ToString(),
                            DefaultBusinessUnit = row[9].ToString(),
                            DefaultCostCenter = row[10].ToString(),
                            DefaultCustomer = row[11].ToString(),
                            DefaultProject = row[12].ToString(),
                            DefaultProjectTask = row[13].ToString(),
                            DefaultBillingCode = row[14].ToString(),
                            DefaultApprover = row[15].ToString(),
                            DefaultBusinessActivity = row[16].ToString(),
                            DefaultStaff = row[17].ToString(),
                            DefaultReference = row[18].ToString()
                        }).ToList();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return lstExl;
        }

        /// <summary>
        /// Same flow as the default-transaction reader, but it maps 24 columns by position (0 to
        /// 23). A sheet with fewer columns throws IndexOutOfRangeException.
        /// </summary>
        public List<BankProfile> ReadBankProfileExcel(string FileName)
        {
            List<BankProfile> lstExl = new List<BankProfile>();
            try
            {
                lstExl = new List<BankProfile>();
                if (SetConnectionString(FileName))
                {
                    OleDbConnection excelConn = new OleDbConnection(ConnectionString);
                    OleDbDataAdapter OleAdap = new OleDbDataAdapter("Select * from " + SheetTable(FileName), excelConn);
                    DataSet oleDs = new DataSet();

                    OleAdap.Fill(oleDs);
                    // Only AccountNumber is trimmed, so a cell like " 12345 " is stored as
                    // "12345". Every other field keeps its spacing.
                    lstExl = oleDs.Tables[0].AsEnumerable()
                        .Select(row => new BankProfile()
                        {
                            UserEmail = row[0].ToString(),
                            ProfileName = row[1].ToString(),
                            BankName = row[2].ToString(),
                            AccountType = row[3].ToString(),
                            AccountNumber = row[4].ToString().Trim(),
                            RoutingNumber = row[5].ToString(),
                            DefaultCountry = row[6].ToString(),
                            DefaultState = row[7].ToString(),
                            DefaultCity = row[8].ToString(),
                            DefaultCurrency = row[9].ToString(),
                            DefaultPayMethod = row[10].ToString(),
                            DefaultCard = row[11].ToString(),
                            DefaultCompany = row[12].ToString(),
                            DefaultBusinessUnit = row[13].ToString(),
                            DefaultCostCenter = row[14].ToString(),
                            DefaultApprover = row[15].ToString(),
                            DefaultBusinessActivity = row[16].ToString(),
                            DefaultStaff = row[17].ToString(),
                            DefaultReference = row[18].ToString(),
                            DefaultProject = row[19].ToString(),
                            DefaultProjectTask = row[20].ToString(),
                            DefaultCustomer = row[21].ToString(),
                            DefaultBillingCode = row[22].ToString(),
                            CreditCardScheme = row[23].ToString(),
                        }).ToList();
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return lstExl;
        }
        /// <summary>
        /// Builds expense lines from a call-detail file and enriches them through the expense
        /// service. The result holds only rows whose service number resolves to a user and whose
        /// comment has a mapping for that user.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportInvoiceCSV(string FileName)
        {
            List<XmlExpenseDetaill> lstExl = new List<XmlExpenseDetaill>();
            List<XmlExpenseDetaill> lstImportExpense = new List<XmlExpenseDetaill>();

            try
            {
                lstExl = new List<XmlExpenseDetaill>();

                // The proxy is created before the file is read and is used for both lookups
                // further down.
                Service_ExpenseClient obj = ServiceHelper.GetExpenseProxy();

                if (SetConnectionString(FileName))
                {
                    OleDbConnection excelConn = new OleDbConnection(ConnectionString);
                    // The table name is the bare file name in square brackets, with each ] doubled
                    // so the bracket quoting holds. For example, "bill]1.csv" becomes
                    // [bill]]1.csv]. The other readers get their table name from SheetTable
                    // instead.
                    OleDbDataAdapter OleAdap = new OleDbDataAdapter("Select * from [" + Path.GetFileName(FileName).Replace("]", "]]") + "] ", excelConn);
                    DataSet oleDs = new DataSet();
                    OleAdap.Fill(oleDs);
                    // Columns are read by header name: Service Number, Date, Charge, Usage Type
                    // Category, Number Called and Time. A missing header throws. An empty Date
                    // becomes the current time and an empty Charge becomes 0. The charge fills
                    // both the original and the posted amount, with a rate of 1. Country, City and
                    // State are set to "Default".
                    lstExl = oleDs.Tables[0].AsEnumerable()
                        .Select(row => new XmlExpenseDetaill()
                        {
                            AccountNumber = row["Service Number"].ToString(),
                            TransactionDate = String.IsNullOrEmpty(Convert.ToString(row["Date"])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row["Date"])),
                            AmountInOriginalCurrency = String.IsNullOrEmpty(Convert.ToString(row["Charge"])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row["Charge"])),
                            PostedConversionRate = Decimal.One,
                            AmountInPostedCurrency = String.IsNullOrEmpty(Convert.ToString(row["Charge"])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row["Charge"])),
                            Comments = row["Usage Type Category"].ToString(),
                            TransactionName = GenerateTransactionName(row["Service Number"].ToString(), row["Number Called"].ToString(), row["Date"].ToString(), row["Time"].ToString()),
                            Country = "Default",
                            City = "Default",
                            State = "Default"
                        }).ToList();
                }

                // Call EmailID from Api
                string[] EmplNameUnique = lstExl.Select(p => p.AccountNumber).Distinct().ToArray();
                // Each service number is sent once. If the file was not read, lstExl is empty and
                // the service is still called with an empty array.
                Dictionary<string, string> dr = obj.GetEmployeeNames(EmplNameUnique, Global.Username, Global.password);


                // This is an inner join, so rows whose service number is not a key in the returned
                // dictionary are dropped. A value is split on '|' into a name and an id, so "Jane
                // Doe|1042" gives the name "Jane Doe" and UserEmail "1042". A non-empty value
                // without '|' throws IndexOutOfRangeException. An empty value gives an empty name
                // and UserEmail "0".
                lstImportExpense = (from acc in lstExl
                                    join acn in dr on acc.AccountNumber equals acn.Key
                                    select new XmlExpenseDetaill
                                    {
                                        // OriginalCurrencyCode is copied here but is never set by
                                        // the first projection. The second projection fills it in.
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
                                        TransactionSource = "Bank",
                                    }).ToList();


                // UserEmail holds the numeric id from the name lookup, so Convert.ToInt32 needs
                // digits. For example, "1042" becomes 1042, while a non-numeric value throws
                // FormatException. BankCommentMappingComparer decides which pairs count as
                // duplicates before they are sent.
                List<BankCommentMapping> UserComment = lstImportExpense.Select(uc => new BankCommentMapping
                {
                    Comment = uc.Comments,
                    UserId = Convert.ToInt32(uc.UserEmail)
                }).Distinct(new BankCommentMappingComparer()).ToList();

                BankCommentMapping[] BankCommentMappingCollection = obj.GetBankCommentsMappingList(UserComment.ToArray(), Global.Username, Global.password);

                // This is a cross join filtered by where. Each row is emitted once for every
                // mapping that matches it, so two mappings for the same comment and user double
                // that row, and a row with no mapping is dropped. The user match compares the text
                // "1042" to the id's ToString, so only the plain decimal form of the id matches.
                lstImportExpense = (from acc in lstImportExpense
                                    from c in BankCommentMappingCollection
                                    where acc.Comments == c.Comment && acc.UserEmail == c.UserId.ToString()
                                    select new XmlExpenseDetaill
                                    {
                                        AccountNumber = acc.AccountNumber,
                                        EmployeeName = acc.EmployeeName,
                                        TransactionDate = acc.TransactionDate,
                                        AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                                        OriginalCurrencyCode = string.IsNullOrEmpty(acc.OriginalCurrencyCode) == true ? "USD" : acc.OriginalCurrencyCode,
                                        AmountInPostedCurrency = acc.AmountInPostedCurrency,
                                        PostedConversionRate = acc.PostedConversionRate == 0 ? decimal.One : acc.PostedConversionRate,
                                        Comments = acc.Comments,
                                        TransactionName = acc.TransactionName,
                                        Country = acc.Country,
                                        City = acc.City,
                                        State = acc.State,
                                        ExpenseType = c.ExpenseType,
                                        Vendor = c.VendorName,
                                        TransactionSource = "Bank"
                                    }).ToList();

            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Returns the enriched list, not the raw rows. A file whose rows all fail a lookup
            // yields an empty list.
            return lstImportExpense;
        }
        
    }
}
