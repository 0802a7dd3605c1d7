/*
 * Reads an AMEX-style Excel statement through OLE DB into expense records, adds employee data from
 * the expense service, and keeps only rows that match a bank comment mapping for the same user.
 * The main method runs in this order: SetConnectionString(FileName), filling a DataSet from the
 * "Transaction Details" sheet, mapping columns by a layout chosen from the column count, an inner
 * join on account number with names from GetEmployeeNames, a lookup of two settings, then
 * GetBankCommentsMappingList and a cross-join filter. The remaining helpers turn single cell
 * strings into fields. They split multi-line address cells into city, state and country, cap text
 * lengths, and build reference numbers and transaction names from joined fields.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Login;
using JalraBex.IntegrationApp.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {

        /// <summary>
        /// Rows drop out at two points: the inner join with the employee dictionary and the filter
        /// against the mapping list. Only rows whose account is known and whose comment or category
        /// maps for that user are returned. If SetConnectionString returns false, importData stays
        /// empty, so the result is empty as well.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportAMEXOpenExcel2019andAbove(string FileName)
        {
            try
            {
                List<XmlExpenseDetaill> importData = new List<XmlExpenseDetaill>();

                // One proxy serves all three service calls below (employee names, settings and
                // comment mappings).
                Service_ExpenseClient expendetailsclienservice = ServiceHelper.GetExpenseProxy();
                List<ImportUserModal> LstEmployee = new List<ImportUserModal>();

                if (SetConnectionString(FileName))
                {
                    // The connection is never opened here; OleDbDataAdapter.Fill opens a closed
                    // connection itself and closes it again afterwards.
                    var connection = new OleDbConnection(ConnectionString);
                    // The square brackets and trailing "$" address a worksheet by name in the OLE
                    // DB Excel provider.
                    var adapter = new OleDbDataAdapter("Select * from [Transaction Details$]", connection);
                    var ds = new DataSet();

                    adapter.Fill(ds);

                    var dt = ds.Tables[0];
                    // Each RemoveAt(0) removes the current first row, so these six calls strip the
                    // six leading rows. A table with fewer than six rows makes RemoveAt throw, and
                    // that exception reaches the caller.
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);
                    dt.Rows.RemoveAt(0);

                    var columnCount = dt.Columns.Count;
                    bool isReceiptColumnExist = false;
                    // Eleven or more columns select the wider layout. For example, 14 columns fill
                    // TransactionName, Country and Category from columns 12, 11 and 13, while
                    // exactly 11 columns leave all three empty.
                    if (!(columnCount < 11))
                    {
                        isReceiptColumnExist = true;
                    }

                    if (isReceiptColumnExist)
                    {
                        // Wide layout: account in column 4, amount in column 5 (copied to both
                        // amount fields with rate 1), and the address in column 9. City is its
                        // first newline-separated line and State its last. For the date, an empty
                        // cell gives DateTime.Now; both other branches parse the full string,
                        // because Substring(0, 8) on an 8-character value is the whole value.
                        // Unparsable dates or amounts throw FormatException.
                        importData = dt.AsEnumerable().Select(row => new XmlExpenseDetaill
                        {
                            AccountNumber = row[4].ToString(),
                            TransactionDate = string.IsNullOrEmpty(Convert.ToString(row[0])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToString(row[0]).Length == 8 ? Convert.ToDateTime(Convert.ToString(row[0]).Substring(0, 8)) : Convert.ToDateTime(Convert.ToString(row[0]).Substring(0, Convert.ToString(row[0]).Length)),
                            AmountInOriginalCurrency = (string.IsNullOrEmpty(Convert.ToString(row[5]))) ? Convert.ToDecimal(0.00) : Convert.ToDecimal(Convert.ToString(row[5])),
                            AmountInPostedCurrency = (string.IsNullOrEmpty(Convert.ToString(row[5]))) ? Convert.ToDecimal(0.00) : Convert.ToDecimal(Convert.ToString(row[5])),
                            PostedConversionRate = Decimal.One,
                            Comments = row[2].ToString(),
                            TransactionName = columnCount > 12 ? row[12].ToString() : string.Empty,
                            Country = columnCount > 11 ? row[11].ToString() : string.Empty,
                            Vendor = row[7].ToString(),
                            Category = columnCount > 13 ? row[13].ToString() : string.Empty,
                            City = getcityname(row[9].ToString(), isReceiptColumnExist),
                            State = getstatename(row[9].ToString(), isReceiptColumnExist),
                            OtherComments = row[6].ToString()
                        }).ToList();
                    }
                    else
                    {
                        // Narrow layout: account in column 3, amount in column 4, and the address
                        // in column 7. City, State and Country come from its second, third and
                        // fifth lines. Reading row[9] requires at least ten columns.
                        importData = dt.AsEnumerable().Select(row => new XmlExpenseDetaill
                        {
                            AccountNumber = row[3].ToString(),
                            TransactionDate = string.IsNullOrEmpty(Convert.ToString(row[0])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToString(row[0]).Length == 8 ? Convert.ToDateTime(Convert.ToString(row[0]).Substring(0, 8)) : Convert.ToDateTime(Convert.ToString(row[0]).Substring(0, Convert.ToString(row[0]).Length)),
                            AmountInOriginalCurrency = (string.IsNullOrEmpty(Convert.ToString(row[4]))) ? Convert.ToDecimal(0.00) : Convert.ToDecimal(Convert.ToString(row[4])),
                            AmountInPostedCurrency = (string.IsNullOrEmpty(Convert.ToString(row[4]))) ? Convert.ToDecimal(0.00) : Convert.ToDecimal(Convert.ToString(row[4])),
                            PostedConversionRate = Decimal.One,
                            Comments = row[1].ToString(),
                            TransactionName = row[8].ToString(),
                            Country = getcountryname(row[7].ToString()),
                            Vendor = row[6].ToString(),
                            Category = row[9].ToString(),
                            City = getcityname(row[7].ToString(), false),
                            State = getstatename(row[7].ToString(), false),
                            OtherComments = row[5].ToString()
                        }).ToList();
                    }
                }

                // Empty account cells are left out of the service query, so those rows can never
                // match in the join below.
                var AccountNumbers = importData.Select(p => p.AccountNumber).Where(x => !string.IsNullOrEmpty(x)).Distinct().ToArray();
                Dictionary<string, string> Employees = expendetailsclienservice.GetEmployeeNames(AccountNumbers, Global.Username, Global.password);

                // The join keeps only rows whose account is a dictionary key, and each value is
                // split on '|'. For example, "A B|42" gives EmployeeName "A B" and UserEmail "42".
                // An empty value gives UserEmail "0", so the later Convert.ToInt32 still receives
                // a number.
                List<XmlExpenseDetaill> importDataWithEmpName = importData.Join(Employees, acc => acc.AccountNumber, acn => acn.Key,
                              (acc, acn) => new XmlExpenseDetaill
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


                // A missing setting key makes FirstOrDefault return null, and "YES".Equals
                // compares case-sensitively. So both a missing key and "yes" count as not YES.
                TblSettings[] LstSettings = expendetailsclienservice.GetSettings(Global.Username, Global.password);
                string bankimportmap = LstSettings.Where(p => p.SettingKey == "BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                string mapVendorFromFile = LstSettings.Where(p => p.SettingKey == "BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                List<BankCommentMapping> comments = new List<BankCommentMapping>();
                // The setting chooses which text is matched against the mapping table: the
                // Category column when it is "YES", otherwise the Comments column, also when the
                // setting is missing and FirstOrDefault returns null.
                if ("YES".Equals(bankimportmap))
                {
                    // UserEmail is parsed as an integer user id, and any non-numeric text there
                    // throws FormatException. The comparer removes repeated comment and user
                    // pairs, so each key is sent to the service once.
                    comments = importDataWithEmpName.Select(uc => new BankCommentMapping { Comment = uc.Category, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();
                }
                else
                {
                    comments = importDataWithEmpName.Select(uc => new BankCommentMapping { Comment = uc.Comments, UserId = Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();
                }

                // The service receives the distinct keys and returns the mapping rows that supply
                // ExpenseType and VendorName below.
                BankCommentMapping[] BankCommentMappingCollection = expendetailsclienservice.GetBankCommentsMappingList(comments.ToArray(), Global.Username, Global.password);
                List<XmlExpenseDetaill> result;
                if ("YES".Equals(bankimportmap))
                {
                    // Every row is paired with every mapping, so the work grows with rows times
                    // mappings. A row matching two mappings is emitted twice, and a row matching
                    // none is dropped. In each pair, a blank currency becomes "USD" and a zero
                    // rate becomes 1. Vendor comes from the file when BankImportMapVendorFromFile
                    // is "YES" and from the mapping otherwise.
                    result = importDataWithEmpName.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c }).Where(c => c.acc.Category == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString()).Select(c => new XmlExpenseDetaill
                    {
                        AccountNumber = c.acc.AccountNumber,
                        EmployeeName = c.acc.EmployeeName,
                        TransactionDate = c.acc.TransactionDate,
                        AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                        OriginalCurrencyCode = string.IsNullOrEmpty(c.acc.OriginalCurrencyCode) ? "USD" : c.acc.OriginalCurrencyCode,
                        AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                        PostedConversionRate = c.acc.PostedConversionRate == Decimal.Zero ? Decimal.One : c.acc.PostedConversionRate,
                        Comments = c.acc.Comments,
                        TransactionName = c.acc.TransactionName,
                        Country = c.acc.Country,
                        City = c.acc.City,
                        State = c.acc.State,
                        ExpenseType = c.c.ExpenseType,
                        Vendor = "YES".Equals(mapVendorFromFile) ? c.acc.Vendor : c.c.VendorName,
                        Category = c.acc.Category,
                        TransactionSource = "Bank",
                        OtherComments = c.acc.OtherComments
                    }).ToList();
                }
                else
                {
                    // Same projection as the category branch, except that the row's Comments text
                    // must equal the mapping's Comment.
                    result = importDataWithEmpName.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c }).Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString()).Select(c => new XmlExpenseDetaill
                    {
                        AccountNumber = c.acc.AccountNumber,
                        EmployeeName = c.acc.EmployeeName,
                        TransactionDate = c.acc.TransactionDate,
                        AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                        OriginalCurrencyCode = string.IsNullOrEmpty(c.acc.OriginalCurrencyCode) ? "USD" : c.acc.OriginalCurrencyCode,
                        AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                        PostedConversionRate = c.acc.PostedConversionRate == Decimal.Zero ? Decimal.One : c.acc.PostedConversionRate,
                        Comments = c.acc.Comments,
                        TransactionName = c.acc.TransactionName,
                        Country = c.acc.Country,
                        City = c.acc.City,
                        State = c.acc.State,
                        ExpenseType = c.c.ExpenseType,
                        Vendor = "YES".Equals(mapVendorFromFile) ? c.acc.Vendor : c.c.VendorName,
                        Category = c.acc.Category,
                        TransactionSource = "Bank",
                        OtherComments = c.acc.OtherComments
                    }).ToList();
                }

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// The file is opened lazily on the first enumeration and closed when enumeration completes
        /// or the enumerator is disposed.
        /// </summary>
        static IEnumerable<string> ReadAsLines(string filename)
        {
            using (var reader = new StreamReader(filename))
                while (!reader.EndOfStream)
                    yield return reader.ReadLine();
        }

        /// <summary>
        /// Takes the second dash-separated part when it has exactly five characters and drops its
        /// first character. For example, "X-12345-Y" gives "2345". Any other shape, or a null
        /// input, gives an empty string.
        /// </summary>
        public string getAccount(string account)
        {
            string[] accountarr = null;
            if (account != null && account.Contains("-"))
            {
                accountarr = account.Split('-');
                if (accountarr[1].Length == 5)
                    return accountarr[1].Substring(1);
                else
                    return string.Empty;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Text under 50 characters is kept and anything longer becomes empty; a null argument
        /// throws.
        /// </summary>
        public string getcity(string city)
        {
            if (city.Length < 50)
                return city;
            else
                return string.Empty;
        }

        /// <summary>
        /// With a newline, splitting yields at least two lines, and the second-to-last line decides
        /// the result. A line longer than 2 characters is returned as is; one of 1–2 characters is
        /// joined to the last line, so "Main St\nNY\n10001" gives "NY 10001"; an empty one gives an
        /// empty string. Without a newline, text over 50 characters is cut to 48, and text of
        /// exactly 50 gives an empty string.
        /// </summary>
        public string getcityXLS(string city)
        {
            if (city.Contains("\n"))
            {
                var arr = city.Split('\n');
                if (arr.Length > 1)
                {
                    var lastvalue = arr[arr.Length - 2];
                    if (lastvalue.Length > 2)
                        return lastvalue;
                    else if (lastvalue.Length > 0 && lastvalue.Length < 3)
                        return arr[arr.Length - 2] + " " + arr[arr.Length - 1];
                    else
                        return string.Empty;
                }
                else if (city.Length > 50)
                    return city.Replace("\n", " ").Substring(0, 48);
                else if (city.Length < 50)
                    return city.Replace("\n", " ");
                else
                    return string.Empty;
            }
            else if (city.Length < 50)
                return city;
            else if (city.Length > 50)
                return city.Substring(0, 48);
            else
                return string.Empty;
        }
        /// <summary>
        /// For "1 Main St\nSPRINGFIELD\nIL", the wide layout returns "1 Main St" and the narrow
        /// layout returns "SPRINGFIELD". Fewer than two lines gives an empty string in the narrow
        /// case.
        /// </summary>
        public string getcityname(string address, bool isReceiptColumnExist = false)
        {
            var arr = address.Split('\n');
            string cityname = "";

            if (isReceiptColumnExist)
            {
                if (!(arr == null || arr.Count() == 0 || arr.Count() < 1))
                {
                    cityname = arr[0].ToString();
                }
            }
            else
            {
                if (!(arr == null || arr.Count() == 0 || arr.Count() < 2))
                {
                    cityname = arr[1].ToString();
                }
            }
            return cityname;
        }
        /// <summary>
        /// For the same "1 Main St\nSPRINGFIELD\nIL", the wide layout returns the last line, "IL",
        /// and the narrow layout returns the third line, also "IL". With one line, the wide layout
        /// returns that line and the narrow layout returns an empty string.
        /// </summary>
        public string getstatename(string address, bool isReceiptColumnExist = false)
        {
            var arr = address.Split('\n');

            string statename = "";
            if (isReceiptColumnExist)
            {
                if (!(arr == null || arr.Count() == 0))
                {
                    statename = arr.LastOrDefault();
                }
            }
            else
            {
                if (!(arr == null || arr.Count() == 0 || arr.Count() < 3))
                {
                    statename = arr[2].ToString();
                }
            }
            return statename;
        }

        /// <summary>
        /// The country is the fifth line of the address cell. Cells with fewer than five lines give
        /// an empty string.
        /// </summary>
        public string getcountryname(string address)
        {
            var arr = address.Split('\n');
            string countryname = "";

            if (!(arr == null || arr.Count() == 0 || arr.Count() < 5))
            {
                countryname = arr[4].ToString();
            }
            return countryname;
        }
        /// <summary>
        /// Returns the last space-separated token only when it has exactly two characters.
        /// "Springfield IL" gives "IL", while "Springfield" gives an empty string.
        /// </summary>
        public string getstate(string state)
        {
            var arr = state.Split(' ');
            var lastval = arr[arr.Length - 1];
            if (lastval.Length == 2)
                return lastval;
            else
                return string.Empty;
        }

        /// <summary>
        /// Same rule as getstate, but the last line of a newline-separated cell is tested instead.
        /// </summary>
        public string getstateXLS(string state)
        {
            var arr = state.Split('\n');
            var lastval = arr[arr.Length - 1];
            if (lastval.Length == 2)
                return lastval;
            else
                return string.Empty;
        }

        /// <summary>
        /// The custom reference is always computed first. A non-empty Reference loses its first
        /// character and any trailing quotes. If the remainder parses as a number, the two are
        /// joined: "'12345'" becomes "12345|" followed by the custom reference. Otherwise, or when
        /// Reference is empty, only the custom reference is returned.
        /// </summary>
        public string splitsinglequote(string Reference, string AccountNumber, string AmountInPostedCurrency, string TransactionDate, string Comments)
        {
            string referencenumbervalue = "";
            string referencenumber = getCustomReferenceNumber(AccountNumber, AmountInPostedCurrency, TransactionDate, Comments);
            if (Reference.Length > 0)
            {
                var val = Reference.Remove(0, 1);
                referencenumbervalue = val.TrimEnd('\'');

                double temp = 0;
                if (!Double.TryParse(referencenumbervalue, out temp))
                {
                    referencenumbervalue = referencenumber;
                }
                else
                {
                    referencenumbervalue = referencenumbervalue + '|' + referencenumber;
                }
            }
            else
            {
                referencenumbervalue = referencenumber;
            }
            return referencenumbervalue;
        }

        /// <summary>
        /// The four fields are concatenated with all spaces removed. A result over 150 characters
        /// is cut to 148, so 151 characters become 148 and exactly 150 stays whole.
        /// </summary>
        string getCustomReferenceNumber(string AccountNumber, string AmountInPostedCurrency, string TransactionDate, string Comments)
        {
            var customreferencenumber = AccountNumber + AmountInPostedCurrency + TransactionDate + Comments;
            customreferencenumber = customreferencenumber.Replace(" ", "");
            if (customreferencenumber != null && customreferencenumber.Length > 150)
            {
                customreferencenumber = customreferencenumber.Substring(0, 148);
            }
            return customreferencenumber;
        }


        /// <summary>
        /// The fields are concatenated, then slashes, colons, spaces and the "AM" and "PM" markers
        /// are removed. For example, the time "10:30 AM" contributes "1030".
        /// </summary>
        string GenerateTransactionName(string ServiceNumber, string NumberCalled, string Date, string Time)
        {
            var nospaceservice = ServiceNumber + NumberCalled + Date + Time;
            var transactionname = nospaceservice.Replace("/", "");
            var transactionnationname = transactionname.Replace(":", "");
            var space = transactionnationname.Replace(" ", "");
            var withoutam = space.Replace("AM", "");
            var withoutpm = withoutam.Replace("PM", "");

            return withoutpm;
        }

        /// <summary>
        /// Returns the second-to-last space-separated token, so "REF 123 X" gives "123". Input with
        /// fewer than two tokens throws IndexOutOfRangeException.
        /// </summary>
        public string getrefrencenumber(string RefNum)
        {
            var arr = RefNum.Split(' ');
            var lastvalue = arr[arr.Length - 2];

            return lastvalue;
        }

        /// <summary>
        /// Returns the third-from-last space-separated token, so "A 1234 B C" gives "1234". At
        /// least three tokens are required.
        /// </summary>
        public string getAccountNumber(string Accountnumber)
        {
            var arr = Accountnumber.Split(' ');
            var lastvalue = arr[arr.Length - 3];

            return lastvalue;
        }

        /// <summary>
        /// Takes the fourth-from-last space-separated token and returns it only when it has two
        /// characters, so "X CA 1 2 3" gives "CA". Fewer than four tokens throws.
        /// </summary>
        public string getvisastate(string state)
        {
            var arr = state.Split(' ');
            var lastval = arr[arr.Length - 4];
            if (lastval.Length == 2)
                return lastval;
            else
                return string.Empty;
        }

        /// <summary>
        /// After trailing spaces are trimmed, everything past the last space is dropped, and then
        /// 34 more characters are removed from the end. A 45-character text whose last space is at
        /// index 40 keeps 41 characters and returns the first 7. Fewer than 34 kept characters
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public string getvisacomment(string comment)
        {
            string tempcomment = comment.TrimEnd(' ');
            string tcomment = tempcomment.Remove(tempcomment.LastIndexOf(' ') + 1);
            tcomment = tcomment.Remove(tcomment.Length - 34);
            return tcomment;
        }


    }
}
