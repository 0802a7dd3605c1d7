/*
 * Reads credit-card transaction files into XmlExpenseDetaill lists for import as bank-sourced
 * expenses. One reader loads an Excel or delimited-text file through OLE DB, using the provider
 * string that SetConnectionString builds from the file extension. The two other readers parse
 * comma-separated text line by line in fixed column layouts. Every reader then asks the expense
 * service for employee names keyed by account number and inner-joins the rows on them. It sends
 * distinct comment/user pairs to GetBankCommentsMappingList and keeps only rows matching a
 * returned mapping, whose ExpenseType they take.
 */
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Bank;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;


namespace JalraBex.IntegrationApp.ImportCCCustomCSV
{
    /// <summary>
    /// Holds one piece of state, ConnectionString, which SetConnectionString writes and
    /// ReadGenericCreditCardExcel reads after calling it; the two text readers ignore it and open
    /// the file themselves, so the readers need no call order between them.
    /// </summary>
    public class ImportCCCustomCSV
    {
        /// <summary>
        /// Holds a complete OLE DB connection string once SetConnectionString has run; before that
        /// it is null, and the public setter lets callers overwrite it.
        /// </summary>
        public string ConnectionString { get; set; }
        LoginSettins settings = new LoginSettins();

        //set path and connection string as per excel
        public bool SetConnectionString(string FileName)
        {
            // Picks a provider template by extension, then fills its {0} placeholder with the file
            // path for Excel or the containing folder for text files; it returns true on every
            // path that does not throw.
            try
            {
                bool Flag = false;
                // The .xlsx test must come before the .xls test because any name containing
                // ".xlsx" also contains ".xls"; Contains is used, not an ending check, so a name
                // such as a.xlsx.csv is treated as Excel.
                if (FileName.ToLower().Contains(".xlsx"))
                {
                    // HDR=Yes makes the first sheet row column names rather than data; IMEX=1 asks
                    // the driver to return mixed-type columns as text, which the reader then
                    // converts itself.
                    this.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR=Yes;IMEX=1""";
                }
                else if (FileName.ToLower().Contains(".xls"))
                {
                    // Older .xls workbooks go through the Jet 4.0 provider with the Excel 8.0
                    // format.
                    this.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1""";
                }
                else if (FileName.ToLower().Contains(".csv"))
                {
                    // The text driver treats a folder as the database and each file in it as a
                    // table, which is why the Data Source below becomes the directory rather than
                    // the file.
                    this.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }
                else if (FileName.ToLower().Contains(".txt"))
                {
                    // .txt files get the same delimited-text template as .csv.
                    this.ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }
                // If no extension matched, ConnectionString keeps whatever value it already had;
                // when that is null, String.Format throws ArgumentNullException and the call
                // fails.
                if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
                { this.ConnectionString = String.Format(this.ConnectionString, FileName); }
                else
                {
                    // For folder\feed.csv the source becomes folder; the file name must then be
                    // used as the table name in the query.
                    string dir_path = System.IO.Path.GetDirectoryName(FileName);

                    this.ConnectionString = String.Format(this.ConnectionString, dir_path);
                }
                Flag = true;
                return Flag;
            }
            catch (Exception ex)
            {
                // Failures reach the caller with their original exception type.
                throw ex;
            }
        }

        //ImportCreditCard Custom Excel Format
        public List<XmlExpenseDetaill> ReadGenericCreditCardExcel(string FileName)
        {
            // Reads every row of the first table the OLE DB query returns, maps fixed column
            // positions to expense fields, then narrows and enriches the rows through the employee
            // lookup, the comment-mapping lookup and a filtering cross join.
            try
            {
                List<XmlExpenseDetaill> ExpenseDetailList = new List<XmlExpenseDetaill>();
                // One expense-service proxy serves the settings, employee-name and comment-mapping
                // calls below, each authenticated with Global.Username and Global.password.
                Service_ExpenseClient eacc = ServiceHelper.GetExpenseProxy();
                if (SetConnectionString(FileName))
                {
                    TblSettings[] tblSettings = eacc.GetSettings(Global.Username, Global.password);
                    var csCulture = tblSettings.Where(p => p.SettingKey == "IntegrationAppCulture").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                    // The IntegrationAppCulture setting must exist: when it is absent
                    // FirstOrDefault yields null and new CultureInfo(null) throws
                    // ArgumentNullException.
                    var _IntegrationAppCulture = new CultureInfo(csCulture);
                    // Only en-GB gets a day-first short date; every other culture name is forced
                    // to month-first. This culture is used only to format PostingPeriod, while
                    // Convert.ToDateTime below parses with the thread's current culture.
                    if (csCulture == "en-GB")
                    {
                        _IntegrationAppCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                    }
                    else
                    {
                        _IntegrationAppCulture.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
                    }

                    // The connection is not opened here: OleDbDataAdapter.Fill opens a closed
                    // connection for the query and closes it again afterwards.
                    OleDbConnection oCon = new OleDbConnection(this.ConnectionString);
                    // The sheet or table name comes from ImportExcel.SheetTable and is
                    // concatenated into the query text as given.
                    OleDbDataAdapter oda = new OleDbDataAdapter("Select * from " + ImportExcel.SheetTable(FileName), oCon);
                    DataSet ds = new DataSet();
                    oda.Fill(ds);
                    // The column count lets the mapping read column 7 as a currency code only when
                    // the file has an eighth column. Empty cells arrive as DBNull, which
                    // Convert.ToString turns into an empty string, so the emptiness checks below
                    // also cover them.
                    var columns = ds.Tables[0].Columns.Count;
                    // Columns are read by position, not header: 0 transaction date, 1 posting
                    // date, 2 transaction name, 3 comments, 4 amount, 5 account number, 6 vendor,
                    // 7 optional currency. Empty dates become the current time, an empty amount
                    // becomes 0, and the one amount fills both original and posted amounts at rate
                    // 1. A blank name is built by getCustomReferenceNumber from account, amount,
                    // date text and comments; PostingPeriod is the posting date's short date in
                    // the culture above, or null when column 1 is blank.
                    ExpenseDetailList = ds.Tables[0].AsEnumerable()
                     .Select(row => new XmlExpenseDetaill
                     {
                         TransactionDate = string.IsNullOrEmpty(Convert.ToString(row[0])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[0])),
                         PostingDate = string.IsNullOrEmpty(Convert.ToString(row[1])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[1])),
                         TransactionName = !string.IsNullOrEmpty(Convert.ToString(row[2])) ? Convert.ToString(row[2]) : getCustomReferenceNumber(Convert.ToString(row[5]), Convert.ToString(Convert.ToString(row[4])), Convert.ToString(row[0]), Convert.ToString(row[3])),
                         Comments = !string.IsNullOrEmpty(Convert.ToString(row[3])) ? Convert.ToString(row[3]) : string.Empty,
                         AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(row[4])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[4])),
                         PostedConversionRate = 1,
                         AmountInPostedCurrency = string.IsNullOrEmpty(Convert.ToString(row[4])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row[4])),
                         AccountNumber = Convert.ToString(row[5]),
                         Vendor = !string.IsNullOrEmpty(Convert.ToString(row[6])) ? Convert.ToString(row[6]) : string.Empty,
                         Country = "Default",
                         City = "Default",
                         State = "Default",
                         PostingPeriod = (String.IsNullOrEmpty(Convert.ToString(row[1])) ? null : Convert.ToDateTime(Convert.ToString(row[1])).ToString("d", _IntegrationAppCulture)),
                         OriginalCurrencyCode = (columns > 7 && row[7] != null && !String.IsNullOrEmpty(Convert.ToString(row[7]))) ? Convert.ToString(Convert.ToString(row[7])) : ""
                     }).ToList();
                }
                // Each account number is looked up once, however many transactions carry it.
                var AccountNumberList = ExpenseDetailList.Select(p => p.AccountNumber).Distinct().ToArray();
                // Each value is read as name|id: text before the first '|' becomes EmployeeName
                // and the second part becomes UserEmail, which later steps convert to an integer
                // user id.
                Dictionary<string, string> Accountnames = eacc.GetEmployeeNames(AccountNumberList, Global.Username, Global.password);

                // An inner join, so rows whose account number is not a key in the returned
                // dictionary are dropped. A value of 'A B | 42' gives EmployeeName 'A B' and
                // UserEmail '42'; an empty value gives an empty name and '0'; a non-empty value
                // without '|' throws IndexOutOfRangeException.
                var employeeAccountWithId = ExpenseDetailList.Join(
                    Accountnames,
                    acc => acc.AccountNumber,
                    acn => acn.Key,
                    (acc, acn) => new XmlExpenseDetaill
                    {
                        AccountNumber = acc.AccountNumber,
                        EmployeeName = !string.IsNullOrEmpty(acn.Value) ? (acn.Value.Split('|')[0]).Trim() : string.Empty,
                        UserEmail = !string.IsNullOrEmpty(acn.Value) ? (acn.Value.Split('|')[1]).Trim() : "0",
                        TransactionDate = acc.TransactionDate,
                        TransactionName = acc.TransactionName,
                        AmountInOriginalCurrency = acc.AmountInOriginalCurrency,
                        OriginalCurrencyCode = acc.OriginalCurrencyCode,
                        AmountInPostedCurrency = acc.AmountInPostedCurrency,
                        PostedConversionRate = acc.PostedConversionRate,
                        Comments = acc.Comments,
                        Vendor = acc.Vendor,
                        Country = acc.Country,
                        City = acc.City,
                        State = acc.State,
                        TransactionSource = "Bank",
                        PostingDate = acc.PostingDate,
                        PostingPeriod = acc.PostingPeriod
                    }).ToList();
                // Convert.ToInt32 requires UserEmail to be numeric text, so the second part of
                // every employee value must be an integer. Pairs that BankCommentMappingComparer
                // judges equal are sent only once.
                var distinictBankComment = employeeAccountWithId.Select(uc => new BankCommentMapping
                {
                    Comment = uc.Comments,
                    UserId = Convert.ToInt32(uc.UserEmail)
                }).Distinct(new BankCommentMappingComparer()).ToList();
                // The returned mappings carry the ExpenseType that the next step copies onto each
                // matched transaction.
                BankCommentMapping[] BankCommentMappingCollection = eacc.GetBankCommentsMappingList(distinictBankComment.ToArray(), Global.Username, Global.password);

                // Pairs every row with every mapping and keeps those whose comment and user id
                // both match, the id compared as text, so UserEmail '42' matches UserId 42. A row
                // with no match is dropped and a row matching two mappings appears twice. Empty
                // currency codes default to USD and a zero rate to 1.
                List<XmlExpenseDetaill> resultList = employeeAccountWithId.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c }).Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == Convert.ToString(c.c.UserId)).Select(c => new XmlExpenseDetaill { AccountNumber = c.acc.AccountNumber, EmployeeName = c.acc.EmployeeName, TransactionDate = c.acc.TransactionDate, AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency, OriginalCurrencyCode = string.IsNullOrEmpty(c.acc.OriginalCurrencyCode) ? "USD" : c.acc.OriginalCurrencyCode, AmountInPostedCurrency = c.acc.AmountInPostedCurrency, PostedConversionRate = c.acc.PostedConversionRate == 0 ? 1 : c.acc.PostedConversionRate, Comments = c.acc.Comments, TransactionName = c.acc.TransactionName, Country = c.acc.Country, City = c.acc.City, State = c.acc.State, ExpenseType = c.c.ExpenseType, Vendor = c.acc.Vendor, TransactionSource = "Bank", PostingDate = c.acc.PostingDate, PostingPeriod = c.acc.PostingPeriod }).ToList();

                return resultList;
            }
            catch (Exception ex)
            {
                // Service faults and parse errors from any step above reach the caller here.
                throw ex;
            }
        }

        //ImportCreditCard CSV Format CofAUS
        public List<XmlExpenseDetaill> ReadImportExpericeCoAUSCCFeed(string FileName, string username, string password)
        {
            // Parses a comma-separated feed line by line in a fixed layout, then runs the rows
            // through the employee lookup, the merchant lookup and comment mapping. Settings are
            // fetched once at the start with the caller's credentials and later decide the mapping
            // key and the vendor source.
            try
            {
                List<XmlExpenseDetaill> ExpenseDetailList = new List<XmlExpenseDetaill>();
                Service_ExpenseClient eacc = ServiceHelper.GetExpenseProxy();
                TblSettings[] tblSettings = eacc.GetSettings(username, password);
                // The bank-service proxy is used only for the merchant-description lookup after
                // parsing.
                Service_BankClient ebank = ServiceHelper.GetBankProxy();
                using (StreamReader sr = File.OpenText(FileName))
                {
                    string sInput;
                    // The first line is read and discarded as a header; an empty file skips the
                    // loop and leaves the list empty.
                    sInput = sr.ReadLine();
                    if (sInput != null)
                    {
                        sInput = sr.ReadLine();
                        while (sInput != null)
                        {
                            //Comments containing commas
                            if (sInput.Contains(@""""))
                            {
                                // Commas inside quotes are removed so the split below keeps a
                                // quoted comment in one column. The span runs from the first quote
                                // up to but not including the last, so A,"x, y",B becomes A,"x
                                // y",B; the quote marks stay in the field text.
                                var index = sInput.IndexOf(@"""");
                                var Lindex = sInput.LastIndexOf(@"""");
                                var substring = sInput.Substring(index, Lindex - index);
                                var commarep = substring.Replace(",", "");
                                // With exactly one quote character in the line the span is empty
                                // and String.Replace throws ArgumentException, failing the whole
                                // import.
                                sInput = sInput.Replace(substring, commarep);
                            }
                            // Layout: 0 account number, 1 date, 2 comments, 4 currency code, 5 and
                            // 6 two amount columns of which one is expected filled; column 3 is
                            // not read. A line with fewer than six fields throws
                            // IndexOutOfRangeException.
                            string[] str = sInput.Split(',');
                            XmlExpenseDetaill objExpense = new XmlExpenseDetaill();
                            objExpense.AccountNumber = (Convert.ToString(str[0])).Trim();
                            // Dashes are stripped, so an account written 1234-5678 is looked up as
                            // 12345678.
                            objExpense.AccountNumber = objExpense.AccountNumber.Replace("-", "");
                            // INVALID is a placeholder; rows that reach the result take
                            // ExpenseType from their matched mapping instead.
                            objExpense.ExpenseType = "INVALID";
                            string tdate = str[1];
                            // The date is read as day/month/year whatever the culture, so text of
                            // the form 05/03/yyyy means day 5 of month 3. An empty date leaves
                            // TransactionDate at its default; missing parts, non-numeric parts or
                            // an impossible day throw.
                            if (!string.IsNullOrEmpty(str[1]))
                            {
                                var transactiondate = str[1].Split('/');
                                int day = Convert.ToInt32(transactiondate[0]);
                                int month = Convert.ToInt32(transactiondate[1]);
                                int year = Convert.ToInt32(transactiondate[2]);

                                objExpense.TransactionDate = new DateTime(year, month, day);
                            }
                            objExpense.Comments = !string.IsNullOrEmpty(str[2]) ? Convert.ToString(str[2]).Trim() : string.Empty;
                            objExpense.OriginalCurrencyCode = !string.IsNullOrEmpty(str[4]) ? Convert.ToString(str[4]) : string.Empty;
                            // Column 5 holds one direction of amount and column 6 the other: a
                            // column-5 value is stored positive and a column-6 value negative. For
                            // example 5 = -12.50 gives 12.50, and 5 empty with 6 = 30 gives -30.
                            if (!string.IsNullOrEmpty(str[5]))
                            {
                                objExpense.AmountInOriginalCurrency = Convert.ToDecimal(str[5]);
                                if (objExpense.AmountInOriginalCurrency < 0)
                                {
                                    objExpense.AmountInOriginalCurrency = objExpense.AmountInOriginalCurrency * -1;
                                }
                            }
                            else
                            {
                                // If both amount columns are empty, Convert.ToDecimal on the empty
                                // string throws FormatException.
                                objExpense.AmountInOriginalCurrency = Convert.ToDecimal(str[6]);
                                if (objExpense.AmountInOriginalCurrency > 0)
                                {
                                    objExpense.AmountInOriginalCurrency = objExpense.AmountInOriginalCurrency * -1;
                                }
                            }
                            // A zero amount gets rate 0; such rows are removed later by the
                            // non-zero filter in the mapping join.
                            if (objExpense.AmountInOriginalCurrency == 0)
                            {
                                objExpense.PostedConversionRate = 0;
                            }
                            else
                            {
                                objExpense.PostedConversionRate = 1;
                            }
                            // The posted amount repeats the same rule, so for this feed it always
                            // equals AmountInOriginalCurrency.
                            if (!string.IsNullOrEmpty(str[5]))
                            {
                                objExpense.AmountInPostedCurrency = Convert.ToDecimal(str[5]);
                                if (objExpense.AmountInPostedCurrency < 0)
                                {
                                    objExpense.AmountInPostedCurrency = objExpense.AmountInPostedCurrency * -1;
                                }
                            }
                            else
                            {
                                objExpense.AmountInPostedCurrency = Convert.ToDecimal(str[6]);
                                if (objExpense.AmountInPostedCurrency > 0)
                                {
                                    objExpense.AmountInPostedCurrency = objExpense.AmountInPostedCurrency * -1;
                                }
                            }
                            // The feed carries no vendor or category, so both start empty;
                            // Category stays the empty string that the merchant join below looks
                            // up.
                            objExpense.Vendor = string.Empty;
                            objExpense.Category = string.Empty;
                            objExpense.Country = "Default";
                            objExpense.State = "Default";
                            objExpense.City = "Default";
                            string CommentsforName = string.IsNullOrEmpty(str[2]) ? string.Empty : Convert.ToString(str[2]);
                            // DateTime.Now.ToString() uses the current culture, so the prefix
                            // format depends on machine settings.
                            string Systime = System.DateTime.Now.ToString();
                            string TransactionId = Systime + "-" + CommentsforName;
                            TransactionId = TransactionId.Replace(" ", "").Replace("/", "").Replace(":", "");
                            // TransactionName is the current time, a '-', and the raw comment with
                            // spaces, slashes and colons stripped, cut to 100 characters. Two
                            // lines with equal comments read within the same second get equal
                            // names.
                            objExpense.TransactionName = TransactionId.Length > 100 ? TransactionId.Substring(0, 100) : TransactionId;
                            // Billed currency and billed amount mirror the currency and posted
                            // amount of the same line.
                            objExpense.BilledCurrencyCode = !string.IsNullOrEmpty(str[4]) ? Convert.ToString(str[4]) : string.Empty;
                            objExpense.BilledAmount = objExpense.AmountInPostedCurrency;
                            // Concatenating string, char and string yields a single space here,
                            // because Category and Vendor are both empty.
                            objExpense.MCCCodeDescription = objExpense.Category + ' ' + objExpense.Vendor;
                            ExpenseDetailList.Add(objExpense);
                            // Reading the next line at the loop's end makes end of file, a null
                            // line, the exit condition.
                            sInput = sr.ReadLine();
                            if (!string.IsNullOrEmpty(sInput))
                                str = sInput.Split('\t');
                        }
                    }
                }
                // Each distinct account is looked up once with the caller's credentials rather
                // than the global ones.
                var AccountNumberList = ExpenseDetailList.Select(p => p.AccountNumber).Distinct().ToArray();
                Dictionary<string, string> Accountnames = eacc.GetEmployeeNames(AccountNumberList, username, password);

                // Every Category is empty at this point, so this array holds a single empty
                // string.
                var CategoryNameList = ExpenseDetailList.Select(p => p.Category).Distinct().ToArray();
                // The join below matches the returned keys against each row's Category.
                Dictionary<string, string> merchants = ebank.GetMCCodeDescription(CategoryNameList, "CDF");

                // Two inner joins: a row survives only if its account number is a key in the
                // employee dictionary and its empty Category is a key in the merchant dictionary.
                // If the bank service returns no entry for the empty string, every row is dropped.
                // The matched merchant value replaces Category.
                var mergedDataList = ExpenseDetailList.Join(Accountnames,
                     acc => acc.AccountNumber,
                     acn => acn.Key,
                     (acc, acn) => new { acc, acn }
                    ).Join(merchants,
                     c => c.acc.Category,
                     merchant => merchant.Key,
                    (c, merchant) => new XmlExpenseDetaill
                    {
                        AccountNumber = c.acc.AccountNumber,
                        EmployeeName = !string.IsNullOrEmpty(c.acn.Value) ? (c.acn.Value.Split('|')[0]).Trim() : string.Empty,
                        UserEmail = !string.IsNullOrEmpty(c.acn.Value) ? (c.acn.Value.Split('|')[1]).Trim() : "0",
                        TransactionDate = c.acc.TransactionDate,
                        TransactionName = c.acc.TransactionName,
                        AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                        OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                        AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                        PostedConversionRate = c.acc.PostedConversionRate,
                        Comments = c.acc.Comments,
                        Vendor = c.acc.Vendor,
                        Country = c.acc.Country,
                        City = c.acc.City,
                        State = c.acc.State,
                        TransactionSource = "Bank",
                        Category = !string.IsNullOrEmpty(merchant.Value) ? merchant.Value : string.Empty,
                        BilledCurrencyCode = c.acc.BilledCurrencyCode,
                        BilledAmount = c.acc.BilledAmount,
                        MCCCodeDescription = c.acc.MCCCodeDescription,
                        PostingPeriod = c.acc.PostingPeriod,
                        PostingDate = c.acc.PostingDate
                    }
                    ).ToList();

                // Both settings are compared with case-sensitive Equals("YES"), so 'yes' counts as
                // no. A missing setting leaves null and throws NullReferenceException at its first
                // Equals call.
                var BankCommentsMapping = tblSettings.Where(p => p.SettingKey == @"BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                var mapVendorFromFile = tblSettings.Where(p => p.SettingKey == @"BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                List<BankCommentMapping> distinictBankComment = new List<BankCommentMapping>();
                // YES keys the mapping by the merchant-derived Category; any other value keys it
                // by the comment text.
                if (BankCommentsMapping.Equals("YES"))
                {
                    distinictBankComment = mergedDataList.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Category,
                        UserId = String.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                else
                {
                    distinictBankComment = mergedDataList.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Comments,
                        UserId = String.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                // Only pairs that BankCommentMappingComparer judges distinct are sent; an empty
                // UserEmail becomes user 0.
                BankCommentMapping[] BankCommentMappingCollection = eacc.GetBankCommentsMappingList(distinictBankComment.ToArray(), username, password);

                List<XmlExpenseDetaill> resultList = new List<XmlExpenseDetaill>();
                // Uses the same key choice as above, so rows are matched on the field that was
                // sent. Each row is paired with every mapping and kept when key text and user id
                // match and the amount is non-zero. With mapVendorFromFile YES the vendor stays as
                // read, empty for this feed; otherwise it is the mapping's VendorName.
                if (BankCommentsMapping.Equals("YES"))
                {
                    resultList = mergedDataList.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                          .Where(c => c.acc.Category == c.c.Comment && c.acc.UserEmail == Convert.ToString(c.c.UserId) && c.acc.AmountInOriginalCurrency != 0).Select(c => new XmlExpenseDetaill
                          {
                              AccountNumber = c.acc.AccountNumber,
                              EmployeeName = c.acc.EmployeeName,
                              UserEmail = c.acc.UserEmail,
                              TransactionDate = c.acc.TransactionDate,
                              TransactionName = c.acc.TransactionName,
                              AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                              OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                              AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                              PostedConversionRate = c.acc.PostedConversionRate,
                              Comments = c.acc.Comments,
                              Country = c.acc.Country,
                              City = c.acc.City,
                              State = c.acc.State,
                              ExpenseType = c.c.ExpenseType,
                              Vendor = mapVendorFromFile.Equals("YES") ? c.acc.Vendor : c.c.VendorName,
                              TransactionSource = "Bank",
                              Category = c.acc.Category,
                              BilledCurrencyCode = c.acc.BilledCurrencyCode,
                              BilledAmount = c.acc.BilledAmount,
                              MCCCodeDescription = c.acc.MCCCodeDescription,
                              PostingPeriod = c.acc.PostingPeriod,
                              PostingDate = c.acc.PostingDate
                          }).ToList();
                }
                else
                {
                    // Identical to the branch above except that Comments, not Category, is
                    // compared with the mapping's Comment.
                    resultList = mergedDataList.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                          .Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == Convert.ToString(c.c.UserId) && c.acc.AmountInOriginalCurrency != 0).Select(c => new XmlExpenseDetaill
                          {
                              AccountNumber = c.acc.AccountNumber,
                              EmployeeName = c.acc.EmployeeName,
                              UserEmail = c.acc.UserEmail,
                              TransactionDate = c.acc.TransactionDate,
                              TransactionName = c.acc.TransactionName,
                              AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                              OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                              AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                              PostedConversionRate = c.acc.PostedConversionRate,
                              Comments = c.acc.Comments,
                              Country = c.acc.Country,
                              City = c.acc.City,
                              State = c.acc.State,
                              ExpenseType = c.c.ExpenseType,
                              Vendor = mapVendorFromFile.Equals("YES") ? c.acc.Vendor : c.c.VendorName,
                              TransactionSource = "Bank",
                              Category = c.acc.Category,
                              BilledCurrencyCode = c.acc.BilledCurrencyCode,
                              BilledAmount = c.acc.BilledAmount,
                              MCCCodeDescription = c.acc.MCCCodeDescription,
                              PostingPeriod = c.acc.PostingPeriod,
                              PostingDate = c.acc.PostingDate
                          }).ToList();
                }
                return resultList;
            }

            catch (Exception ex)
            {
                // Wraps any failure in a plain Exception whose message is the full text of the
                // original, including its type and stack trace, so callers cannot catch the
                // original exception type.
                throw new Exception(ex.ToString());
            }
        }


        //ImportCreditCard CSV Format CofNZ
        public List<XmlExpenseDetaill> ReadImportExpericeCoNZCCFeed(string FileName, string username, string password)
        {
            // Runs the same pipeline as the AUS reader over a different layout: date first, one
            // signed amount, vendor and comment text, a currency field cut to three characters and
            // the account number last.
            try
            {
                List<XmlExpenseDetaill> ExpenseDetailList = new List<XmlExpenseDetaill>();
                Service_ExpenseClient eacc = ServiceHelper.GetExpenseProxy();
                TblSettings[] tblSettings = eacc.GetSettings(username, password);
                Service_BankClient ebank = ServiceHelper.GetBankProxy();
                using (StreamReader sr = File.OpenText(FileName))
                {
                    string sInput;
                    // The header line is skipped as in the AUS reader, and an empty file yields no
                    // rows.
                    sInput = sr.ReadLine();
                    if (sInput != null)
                    {
                        sInput = sr.ReadLine();
                        while (sInput != null)
                        {
                            //Comments containing commas
                            if (sInput.Contains(@""""))
                            {
                                // Quoted commas are stripped the same way as in the AUS reader,
                                // with the same ArgumentException when a line holds only one
                                // quote.
                                var index = sInput.IndexOf(@"""");
                                var Lindex = sInput.LastIndexOf(@"""");
                                var substring = sInput.Substring(index, Lindex - index);
                                var commarep = substring.Replace(",", "");
                                sInput = sInput.Replace(substring, commarep);
                            }

                            // Layout: 0 date, 1 amount, 2 vendor, 3 comment text, 4 currency, 5
                            // account number. Every column up to 5 is read unconditionally, so a
                            // line with fewer than six fields throws IndexOutOfRangeException.
                            string[] str = sInput.Split(',');
                            XmlExpenseDetaill objExpense = new XmlExpenseDetaill();
                            objExpense.ExpenseType = "INVALID";
                            string tdate = str[1];
                            // Day/month/year as in the AUS reader, but taken from column 0.
                            if (!string.IsNullOrEmpty(str[0]))
                            {
                                var transactiondate = str[0].Split('/');
                                int day = Convert.ToInt32(transactiondate[0]);
                                int month = Convert.ToInt32(transactiondate[1]);
                                int year = Convert.ToInt32(transactiondate[2]);

                                objExpense.TransactionDate = new DateTime(year, month, day);
                            }

                            // Column 1 is the only amount. A charge (negative) is stored as
                            // positive and a credit (positive) as negative. Example: "-45.00"
                            // gives 45.00 and "45.00" gives -45.00.
                            if (Convert.ToDecimal(str[1]) < 0)
                            {
                                objExpense.AmountInOriginalCurrency = Convert.ToDecimal(str[1]);
                                if (objExpense.AmountInOriginalCurrency < 0)
                                {
                                    objExpense.AmountInOriginalCurrency = objExpense.AmountInOriginalCurrency * -1;
                                }
                            }
                            else
                            {
                                objExpense.AmountInOriginalCurrency = Convert.ToDecimal(str[1]);
                                if (objExpense.AmountInOriginalCurrency > 0)
                                {
                                    objExpense.AmountInOriginalCurrency = objExpense.AmountInOriginalCurrency * -1;
                                }
                            }
                            // The posted amount follows the same sign rule, so it equals the
                            // original amount. An empty amount column throws FormatException at
                            // the first conversion above.
                            if (Convert.ToDecimal(str[1]) < 0)
                            {
                                objExpense.AmountInPostedCurrency = Convert.ToDecimal(str[1]);
                                if (objExpense.AmountInPostedCurrency < 0)
                                {
                                    objExpense.AmountInPostedCurrency = objExpense.AmountInPostedCurrency * -1;
                                }
                            }
                            else
                            {
                                objExpense.AmountInPostedCurrency = Convert.ToDecimal(str[1]);
                                if (objExpense.AmountInPostedCurrency > 0)
                                {
                                    objExpense.AmountInPostedCurrency = objExpense.AmountInPostedCurrency * -1;
                                }
                            }
                            // Zero-amount rows get rate 0 and are filtered out by the mapping
                            // join.
                            if (objExpense.AmountInOriginalCurrency == 0)
                            {
                                objExpense.PostedConversionRate = 0;
                            }
                            else
                            {
                                objExpense.PostedConversionRate = 1;
                            }
                            // The vendor is trimmed here, but the comment built below uses the
                            // untrimmed column.
                            objExpense.Vendor = !string.IsNullOrEmpty(str[2]) ? Convert.ToString(str[2]).Trim() : string.Empty;
                            string CommentsforName = string.IsNullOrEmpty(str[3]) ? string.Empty : Convert.ToString(str[3]);
                            string CommentsforName1 = string.IsNullOrEmpty(str[2]) ? string.Empty : Convert.ToString(str[2]);
                            // Comments joins vendor and comment text with no separator, so 'Cafe'
                            // and ' lunch' give 'Cafe lunch', while 'Cafe' and 'lunch' give
                            // 'Cafelunch'.
                            objExpense.Comments = CommentsforName1 + CommentsforName;
                            string Systime = System.DateTime.Now.ToString();
                            // Unlike the AUS feed there is no '-' between time and text; spaces,
                            // slashes and colons are stripped and the name is capped at 100
                            // characters the same way.
                            string TransactionId = Systime + objExpense.Comments;
                            TransactionId = TransactionId.Replace(" ", "").Replace("/", "").Replace(":", "");
                            objExpense.TransactionName = TransactionId.Length > 100 ? TransactionId.Substring(0, 100) : TransactionId;
                            // Only the first three characters are kept, so 'NZD ' gives 'NZD'; a
                            // non-empty value shorter than three characters throws
                            // ArgumentOutOfRangeException.
                            objExpense.OriginalCurrencyCode = !string.IsNullOrEmpty(str[4]) ? Convert.ToString(str[4]).Substring(0, 3) : string.Empty;
                            objExpense.AccountNumber = (Convert.ToString(str[5])).Trim();
                            // Dashes are stripped so the account is looked up in its undashed
                            // form.
                            objExpense.AccountNumber = objExpense.AccountNumber.Replace("-", "");
                            objExpense.Category = string.Empty;
                            objExpense.Country = "Default";
                            objExpense.State = "Default";
                            objExpense.City = "Default";
                            objExpense.BilledCurrencyCode = !string.IsNullOrEmpty(str[4]) ? Convert.ToString(str[4]).Substring(0, 3) : string.Empty;
                            objExpense.BilledAmount = objExpense.AmountInPostedCurrency;
                            // Empty here, whereas the AUS reader stores a single space.
                            objExpense.MCCCodeDescription = string.Empty;
                            ExpenseDetailList.Add(objExpense);
                            sInput = sr.ReadLine();
                            if (!string.IsNullOrEmpty(sInput))
                                str = sInput.Split('\t');
                        }
                    }
                }
                var AccountNumberList = ExpenseDetailList.Select(p => p.AccountNumber).Distinct().ToArray();
                Dictionary<string, string> Accountnames = eacc.GetEmployeeNames(AccountNumberList, username, password);

                var CategoryNameList = ExpenseDetailList.Select(p => p.Category).Distinct().ToArray();
                // Category is empty for every row, so the merchant lookup sends one empty key and
                // the join below depends on an entry for it, as in the AUS reader.
                Dictionary<string, string> merchants = ebank.GetMCCodeDescription(CategoryNameList, "CDF");

                var mergedDataList = ExpenseDetailList.Join(Accountnames,
                     acc => acc.AccountNumber,
                     acn => acn.Key,
                     (acc, acn) => new { acc, acn }
                    ).Join(merchants,
                     c => c.acc.Category,
                     merchant => merchant.Key,
                    (c, merchant) => new XmlExpenseDetaill
                    {
                        AccountNumber = c.acc.AccountNumber,
                        EmployeeName = !string.IsNullOrEmpty(c.acn.Value) ? (c.acn.Value.Split('|')[0]).Trim() : string.Empty,
                        UserEmail = !string.IsNullOrEmpty(c.acn.Value) ? (c.acn.Value.Split('|')[1]).Trim() : "0",
                        TransactionDate = c.acc.TransactionDate,
                        TransactionName = c.acc.TransactionName,
                        AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                        OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                        AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                        PostedConversionRate = c.acc.PostedConversionRate,
                        Comments = c.acc.Comments,
                        Vendor = c.acc.Vendor,
                        Country = c.acc.Country,
                        City = c.acc.City,
                        State = c.acc.State,
                        TransactionSource = "Bank",
                        Category = !string.IsNullOrEmpty(merchant.Value) ? merchant.Value : string.Empty,
                        BilledCurrencyCode = c.acc.BilledCurrencyCode,
                        BilledAmount = c.acc.BilledAmount,
                        MCCCodeDescription = c.acc.MCCCodeDescription,
                        PostingPeriod = c.acc.PostingPeriod,
                        PostingDate = c.acc.PostingDate
                    }
                    ).ToList();

                // Same settings and the same case-sensitive YES rules as the AUS reader, including
                // the NullReferenceException when a setting is absent.
                var BankCommentsMapping = tblSettings.Where(p => p.SettingKey == @"BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                var mapVendorFromFile = tblSettings.Where(p => p.SettingKey == @"BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                List<BankCommentMapping> distinictBankComment = new List<BankCommentMapping>();

                // YES keys the mapping by Category; anything else by Comments, which here is
                // vendor plus comment text.
                if (BankCommentsMapping.Equals("YES"))
                {
                    distinictBankComment = mergedDataList.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Category,
                        UserId = String.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                else
                {
                    distinictBankComment = mergedDataList.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Comments,
                        UserId = String.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                BankCommentMapping[] BankCommentMappingCollection = eacc.GetBankCommentsMappingList(distinictBankComment.ToArray(), username, password);

                List<XmlExpenseDetaill> resultList = new List<XmlExpenseDetaill>();
                // The filter must use the same field that was sent to the service, or no row would
                // find its mapping.
                if (BankCommentsMapping.Equals("YES"))
                {
                    resultList = mergedDataList.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                          .Where(c => c.acc.Category == c.c.Comment && c.acc.UserEmail == Convert.ToString(c.c.UserId) && c.acc.AmountInOriginalCurrency != 0).Select(c => new XmlExpenseDetaill
                          {
                              AccountNumber = c.acc.AccountNumber,
                              EmployeeName = c.acc.EmployeeName,
                              UserEmail = c.acc.UserEmail,
                              TransactionDate = c.acc.TransactionDate,
                              TransactionName = c.acc.TransactionName,
                              AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                              OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                              AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                              PostedConversionRate = c.acc.PostedConversionRate,
                              Comments = c.acc.Comments,
                              Country = c.acc.Country,
                              City = c.acc.City,
                              State = c.acc.State,
                              ExpenseType = c.c.ExpenseType,
                              Vendor = mapVendorFromFile.Equals("YES") ? c.acc.Vendor : c.c.VendorName,
                              TransactionSource = "Bank",
                              Category = c.acc.Category,
                              BilledCurrencyCode = c.acc.BilledCurrencyCode,
                              BilledAmount = c.acc.BilledAmount,
                              MCCCodeDescription = c.acc.MCCCodeDescription,
                              PostingPeriod = c.acc.PostingPeriod,
                              PostingDate = c.acc.PostingDate
                          }).ToList();
                }
                else
                {
                    resultList = mergedDataList.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                          .Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == Convert.ToString(c.c.UserId) && c.acc.AmountInOriginalCurrency != 0).Select(c => new XmlExpenseDetaill
                          {
                              AccountNumber = c.acc.AccountNumber,
                              EmployeeName = c.acc.EmployeeName,
                              UserEmail = c.acc.UserEmail,
                              TransactionDate = c.acc.TransactionDate,
                              TransactionName = c.acc.TransactionName,
                              AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                              OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                              AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                              PostedConversionRate = c.acc.PostedConversionRate,
                              Comments = c.acc.Comments,
                              Country = c.acc.Country,
                              City = c.acc.City,
                              State = c.acc.State,
                              ExpenseType = c.c.ExpenseType,
                              Vendor = mapVendorFromFile.Equals("YES") ? c.acc.Vendor : c.c.VendorName,
                              TransactionSource = "Bank",
                              Category = c.acc.Category,
                              BilledCurrencyCode = c.acc.BilledCurrencyCode,
                              BilledAmount = c.acc.BilledAmount,
                              MCCCodeDescription = c.acc.MCCCodeDescription,
                              PostingPeriod = c.acc.PostingPeriod,
                              PostingDate = c.acc.PostingDate
                          }).ToList();
                }
                return resultList;
            }

            catch (Exception ex)
            {
                // Same wrapping as the AUS reader: a plain Exception carrying the original's full
                // text.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// This method generates Unique Reference Number that can be used to uniquely identify a transaction
        /// </summary>
        private string getCustomReferenceNumber(string AccountNumber, string AmountInPostedCurrency, string TransactionDate, string Comments)
        {
            // Concatenates account, amount text, date text and comments, then drops spaces, so
            // equal inputs always give equal strings; '123', '45.00', '1/2' and 'x y' give
            // '12345.001/2xy'.
            string UniqueString = AccountNumber + AmountInPostedCurrency + TransactionDate + Comments;
            UniqueString = UniqueString.Replace(" ", "");
            // Strings longer than 150 characters are cut to 148, so lengths 149 and 150 pass
            // unchanged while 151 becomes 148.
            if (UniqueString != null && UniqueString.Length > 150)
            {
                UniqueString = UniqueString.Substring(0, 148);
            }

            return UniqueString;
        }
    }
}
