/*
 * Reads card transactions from a spreadsheet into expense detail records. It then asks a remote
 * expense service which employees match each amount, asks it again for an expense type per comment
 * and user, and returns the enriched, deduplicated records. ReadHomeDepotFile opens the first
 * sheet over OLE DB once SetConnectionString returns true, and parses dates, name, comment, amount
 * and location from fixed column positions. It then runs two joins against the service results.
 * BankCommentMappingComparer decides which comment-and-user pairs count as duplicates before the
 * second service call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using JalraBex.IntegrationApp.Classes;
using System.Text.RegularExpressions;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        private LoginSettins settings = new LoginSettins();

        /// <summary>
        /// Column positions are fixed: 1 is the date, 2 is the location text, 3 is the amount and 4
        /// and 5 build the name and comment. If SetConnectionString returns false, nothing is read,
        /// but both service calls still run with the empty list.
        /// </summary>
        public List<XmlExpenseDetaill> ReadHomeDepotFile(string FileName)
        {
            OleDbConnection excelCon = null;
            DataTable dt = null;

            try
            {
                List<XmlExpenseDetaill> xmlExpenseDetaill = new List<XmlExpenseDetaill>();

                // The same proxy serves both service calls further down, so it is created before
                // the file is opened.
                Service_ExpenseClient GorillaService = ServiceHelper.GetExpenseProxy();

                // Holds the number of ASCII letters found in a cell, not a row count. Zero means
                // the cell has no letters, and that is the test for whether the cell counts as
                // numeric.
                int RowsToSkip = 0;

                if (SetConnectionString(FileName))
                {
                    excelCon = new OleDbConnection(ConnectionString);
                    excelCon.Open();

                    // Every sheet name is collected from the schema table, but only the first
                    // entry is queried. A workbook with no sheets makes excelSheets[0] throw, and
                    // the finally block still closes the connection.
                    dt = excelCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                    String[] excelSheets = new String[dt.Rows.Count];
                    int t = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        excelSheets[t] = row["TABLE_NAME"].ToString();
                        t++;
                    }

                    OleDbDataAdapter odbd = new OleDbDataAdapter("Select * from [" + excelSheets[0] + "] ", excelCon);
                    DataTable excelFieldNames = new DataTable();
                    odbd.Fill(excelFieldNames);

                    // The first eight rows of the first sheet are dropped before any row is read
                    // as a transaction. If the sheet has eight or fewer rows, an empty table with
                    // the same columns is used, so no rows are read.
                    var dataRows = excelFieldNames.Rows.Cast<DataRow>().Skip(8);
                    excelFieldNames = dataRows.Any() ? dataRows.CopyToDataTable() : excelFieldNames.Clone();

                    foreach (DataRow rw in excelFieldNames.Rows)
                    {
                        XmlExpenseDetaill xdd = new XmlExpenseDetaill();

                        // A blank cell, a single space or "{}" falls back to the current time.
                        // Text holding "-" or "/" goes through Convert.ToDateTime. A plain number
                        // such as 45000.5 goes through DateTime.FromOADate, where the fraction is
                        // the time of day. Anything else also falls back to the current time.
                        if (!string.IsNullOrEmpty(Convert.ToString(rw[1])) && Convert.ToString(rw[1]) != " " && Convert.ToString(rw[1]) != "{}")
                        {
                            bool resultParse = double.TryParse(Convert.ToString(rw[1]), out double number);
                            if (Convert.ToString(rw[1]).Contains("-") || Convert.ToString(rw[1]).Contains("/"))
                            {
                                xdd.TransactionDate = Convert.ToDateTime(Convert.ToString(rw[1]));
                            }
                            else if (resultParse)
                            {
                                xdd.TransactionDate = (DateTime.FromOADate(number));
                            }
                            else
                            {
                                xdd.TransactionDate = Convert.ToDateTime(DateTime.Now);
                            }
                        }
                        else
                        {
                            xdd.TransactionDate = Convert.ToDateTime(DateTime.Now);
                        }

                        if (!string.IsNullOrEmpty(Convert.ToString(rw[1])) && Convert.ToString(rw[1]) != " " && Convert.ToString(rw[1]) != "{}")
                        {
                            // The posting date comes from the same column as the transaction date
                            // and is read the same way: text dates and numeric serials are both
                            // honoured.
                            bool resultPostDateParse = double.TryParse(Convert.ToString(rw[1]), out double numberInt);
                            if (Convert.ToString(rw[1]).Contains("-") || Convert.ToString(rw[1]).Contains("/"))
                            {
                                xdd.PostingDate = Convert.ToDateTime(Convert.ToString(rw[1]));
                            }
                            else if (resultPostDateParse)
                            {
                                xdd.PostingDate = (DateTime.FromOADate(numberInt));
                            }
                            else
                            {
                                xdd.PostingDate = Convert.ToDateTime(DateTime.Now);
                            }
                        }
                        else
                        {
                            xdd.PostingDate = Convert.ToDateTime(DateTime.Now);
                        }

                        // The name is taken from column 4 only when the cell has no letters.
                        // "12345" becomes the name, while "Paint" leaves TransactionName at its
                        // default.
                        RowsToSkip = Regex.Matches(Convert.ToString(rw[4]), "[a-zA-Z]").Count;
                        if (RowsToSkip == 0)
                        {
                            xdd.TransactionName = Convert.ToString(rw[4]);
                        }


                        // A letter-free column 4 is joined to column 5 with no separator: "123"
                        // and "45" give "12345". A blank column 4 gives an empty comment. A column
                        // 4 with letters leaves Comments unassigned, so these two cases can differ
                        // when comments are compared later.
                        if (!string.IsNullOrEmpty(Convert.ToString(rw[4])) && Convert.ToString(rw[4]) != " " && Convert.ToString(rw[4]) != "{}")
                        {
                            RowsToSkip = Regex.Matches(Convert.ToString(rw[4]), "[a-zA-Z]").Count;

                            if (RowsToSkip == 0)
                            {
                                xdd.Comments = Convert.ToString(rw[4]) + Convert.ToString(rw[5]);
                            }
                        }
                        else
                        {
                            xdd.Comments = string.Empty;
                        }

                        // An amount cell with letters, or a blank one, becomes zero. Otherwise
                        // every character except digits, dot, comma and minus is removed, so
                        // "$1,234.50" becomes "1,234.50" before Convert.ToDecimal parses it with
                        // the current culture.
                        if (!string.IsNullOrEmpty(Convert.ToString(rw[3])) && Convert.ToString(rw[3]) != " " && Convert.ToString(rw[3]) != "{}")
                        {
                            RowsToSkip = Regex.Matches(Convert.ToString(rw[3]), "[a-zA-Z]").Count;
                            if (RowsToSkip == 0)
                            {
                                String TotalAmount = Convert.ToString(rw[3]);
                                TotalAmount = Regex.Replace(TotalAmount, @"[^.0-9,-]+", "");
                                // Strips trailing dots that survive the filter, so "12.." becomes
                                // "12" before parsing.
                                while (TotalAmount.EndsWith("."))
                                {
                                    TotalAmount = TotalAmount.Substring(0, TotalAmount.Length - 1);
                                }

                                xdd.AmountInOriginalCurrency = Convert.ToDecimal(TotalAmount);
                                xdd.AmountInPostedCurrency = Convert.ToDecimal(TotalAmount);
                            }
                            else
                            {
                                xdd.AmountInOriginalCurrency = Convert.ToDecimal(0.00);
                                xdd.AmountInPostedCurrency = Convert.ToDecimal(0.00);
                            }
                        }
                        else
                        {
                            xdd.AmountInOriginalCurrency = Convert.ToDecimal(0.00);
                            xdd.AmountInPostedCurrency = Convert.ToDecimal(0.00);
                        }

                        xdd.Vendor = "HOME DEPOT";
                        // Location is split only when the date cell reads as text or as a number.
                        // Column 2 is cut on double spaces, so "STORE  ATLANTA  GA" yields City
                        // "ATLANTA" and State "GA". Fewer than three pieces leave both unset. A
                        // blank date cell sets City to "Default" and leaves State unset.
                        if (!string.IsNullOrEmpty(Convert.ToString(rw[1])) && Convert.ToString(rw[1]) != " " && Convert.ToString(rw[1]) != "{}")
                        {
                            string[] splitStr = new string[] { };

                            bool resultParse = double.TryParse(Convert.ToString(rw[1]), out double number);
                            if (Convert.ToString(rw[1]).Contains("-") || Convert.ToString(rw[1]).Contains("/"))
                            {
                                splitStr = Convert.ToString(rw[2]).Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                            }
                            else if (resultParse)
                            {
                                splitStr = Convert.ToString(rw[2]).Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries);
                            }

                            if (splitStr.Length >= 3)
                            {
                                xdd.City = splitStr[1].Trim();
                                xdd.State = splitStr[2].Trim();
                            }
                        }
                        else
                        {
                            xdd.City = "Default";
                        }
                        xdd.Country = "Default";

                        xmlExpenseDetaill.Add(xdd);
                    }
                }
                // Sends all parsed rows with the global credentials. The result is used twice: for
                // matching amounts here and for matching user IDs in the second join.
                var lstUserBasedReceiptDataModel = GorillaService.GetEmployeesBasedOnReceiptData(xmlExpenseDetaill.ToArray(), Global.Username, Global.password);
                // Rows are paired with employees only by exact amount equality. A row with no
                // matching amount is dropped. An amount returned for several users produces one
                // row per user; the final grouping step keeps one row per row and user.
                List<XmlExpenseDetaill> xmlExpenseDataWithEmployeeNames = xmlExpenseDetaill.Join
                          (
                              lstUserBasedReceiptDataModel,
                              acc => acc.AmountInOriginalCurrency,
                              acn => acn.Amount,
                              (acc, acn) => new XmlExpenseDetaill()
                              {
                                  AccountNumber = acc.AccountNumber,
                                  EmployeeName = acn.Username,
                                  UserEmail = acn.UserID.ToString(),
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
                                  Vendor = acc.Vendor,
                              }
                          ).ToList();

                // UserEmail still holds the numeric user ID from the first join, so
                // Convert.ToInt32 recovers it. The comparer's Distinct removes repeated
                // comment-and-user pairs before they are sent.
                var lstBankTransactionCommentsMapping = xmlExpenseDataWithEmployeeNames.Select(uc => new BankCommentMapping
                {
                    Comment = uc.Comments,
                    UserId = Convert.ToInt32(uc.UserEmail)
                }).Distinct(new BankCommentMappingComparer()).ToList();

                // Each returned mapping carries an ExpenseType, which is copied onto every row
                // whose comment and user ID it matches.
                BankCommentMapping[] BankCommentMappingCollection = GorillaService.GetBankCommentsMappingList(lstBankTransactionCommentsMapping.ToArray(), Global.Username, Global.password);

                // Every row is paired with every returned mapping, joined to the receipt data by
                // user ID, and then filtered to the mapping with the same comment and user. Rows
                // with no such mapping are dropped. UserEmail is replaced by the real address from
                // the receipt data. An empty currency code becomes "USD" and a zero conversion
                // rate becomes 1. If user 7 has two receipt amounts, each of that user's rows
                // appears twice after the join, and the GroupBy keeps only the first.
                List<XmlExpenseDetaill> xmlExpenseData = xmlExpenseDataWithEmployeeNames.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                          .Join
                          (
                              lstUserBasedReceiptDataModel,
                              c => c.c.UserId,
                              acn => acn.UserID,
                              (c, acn) => new
                              {
                                  c,
                                  acn
                              }
                          ).Where(c => c.c.acc.Comments == c.c.c.Comment && c.c.acc.UserEmail == c.c.c.UserId.ToString())
                          .Select(c => new XmlExpenseDetaill()
                          {
                              AccountNumber = c.c.acc.AccountNumber,
                              EmployeeName = c.c.acc.EmployeeName,
                              TransactionDate = c.c.acc.TransactionDate,
                              AmountInOriginalCurrency = c.c.acc.AmountInOriginalCurrency,
                              OriginalCurrencyCode = string.IsNullOrEmpty(c.c.acc.OriginalCurrencyCode) ? "USD" : c.c.acc.OriginalCurrencyCode,
                              AmountInPostedCurrency = c.c.acc.AmountInPostedCurrency,
                              PostedConversionRate = c.c.acc.PostedConversionRate == 0 ? 1 : c.c.acc.PostedConversionRate,
                              Comments = c.c.acc.Comments,
                              TransactionName = c.c.acc.TransactionName,
                              Country = c.c.acc.Country,
                              City = c.c.acc.City,
                              State = c.c.acc.State,
                              ExpenseType = c.c.c.ExpenseType,
                              Vendor = c.c.acc.Vendor,
                              TransactionSource = "Bank",
                              UserEmail = c.acn.Email,
                          }).GroupBy(x => new { x.TransactionName, x.Comments, x.TransactionDate, x.AmountInOriginalCurrency, x.UserEmail }).Select(c => c.FirstOrDefault()).ToList();

                return xmlExpenseData;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; the catch adds nothing
                // else.
                throw;
            }
            finally
            {
                // Runs on both success and failure. dt is checked separately because the
                // connection may open before the schema table is fetched.
                if (excelCon != null)
                {
                    excelCon.Close();
                    excelCon.Dispose();
                }
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Two mappings are equal when their comment strings and user IDs are both equal. Two nulls are
    /// equal; a null and a non-null are not.
    /// </summary>
    public class BankCommentMappingComparer : IEqualityComparer<BankCommentMapping>
    {
        public bool Equals(BankCommentMapping x, BankCommentMapping y)
        {
            if (Object.ReferenceEquals(x, y)) return true;
            if (x == null || y == null)
                return false;

            return x.Comment == y.Comment && x.UserId == y.UserId;
        }

        public int GetHashCode(BankCommentMapping bankCommentMapping)
        {
            if (bankCommentMapping == null) return 0;
            // A null comment hashes to 0, which matches Equals treating two null comments as
            // equal. Combining with XOR keeps equal mappings on equal hashes, as Distinct
            // requires.
            var hashProductNameComment = bankCommentMapping.Comment == null ? 0 : bankCommentMapping.Comment.GetHashCode();
            var hashUserId = bankCommentMapping.UserId.GetHashCode();
            return hashProductNameComment ^ hashUserId;
        }
    }

}
