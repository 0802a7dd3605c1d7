/*
 * Reads expense rows from the Invoice sheet of an Excel workbook and turns them into bank expense
 * records for known users. The sheet is read row by row into iVL; when a follow-up row carries an
 * amount, that amount is written into the latest earlier row that still has none, and that earlier
 * row is queued in eTs. The queued rows' employee names are sent to the expense service to find
 * users, then their comments are sent to get expense types. Rows that match both are returned with
 * duplicates removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text.RegularExpressions;
using JalraBex.IntegrationApp.GorillaService_Expense;
namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {

        #region Methods

        public List<XmlExpenseDetaill> ReadPelvevexExcel(string FileName)
        {
            // Declared outside the try so the value set at its end can be returned after it.
            List<XmlExpenseDetaill> expenseDetails;
            try
            {
                // iVL keeps every sheet row, so later rows can find earlier ones still waiting for
                // an amount; eTs keeps only the rows that received one.
                List<XmlExpenseDetaill> iVL = new List<XmlExpenseDetaill>();
                List<XmlExpenseDetaill> eTs = new List<XmlExpenseDetaill>();
                Service_ExpenseClient proxy = ServiceHelper.GetExpenseProxy();
                // When this returns false nothing is read, both lists stay empty, and the service
                // calls below still run with empty input.
                if (SetConnectionString(FileName))
                {
                    OleDbConnection connection = new OleDbConnection(ConnectionString);

                    OleDbDataAdapter dataAdapter = new OleDbDataAdapter("Select * from [Invoice$] ", connection);

                    DataSet dataSet = new DataSet();
                    // Fill opens and closes the connection itself when it is closed, so no
                    // explicit Open is needed here.
                    dataAdapter.Fill(dataSet);
                    foreach (DataRow item in dataSet.Tables[0].Rows)
                    {
                        XmlExpenseDetaill obj = new XmlExpenseDetaill();

                        // A cell counts as blank when it is empty, a single space or "{}"; DBNull
                        // cells convert to an empty string.
                        if (!string.IsNullOrEmpty(Convert.ToString(item[1])) && Convert.ToString(item[1]) != " " && Convert.ToString(item[1]) != "{}")
                        {
                            // A non-blank date must match MM/dd/yyyy exactly, or the parse throws
                            // and the whole read fails through the catch below.
                            obj.TransactionDate = DateTime.ParseExact(Convert.ToString(item[1]), "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            obj.TransactionDate = Convert.ToDateTime(DateTime.Now);
                        }

                        // Posting date comes from the same cell as the transaction date; the
                        // fallback calls DateTime.Now again, so it can differ from the transaction
                        // date by a few ticks.
                        if (!string.IsNullOrEmpty(Convert.ToString(item[1])) && Convert.ToString(item[1]) != " " && Convert.ToString(item[1]) != "{}")
                        {
                            obj.PostingDate = DateTime.ParseExact(Convert.ToString(item[1]), "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            obj.PostingDate = Convert.ToDateTime(DateTime.Now);
                        }

                        obj.TransactionName = Convert.ToString(item[2]);

                        if (!string.IsNullOrEmpty(Convert.ToString(item[2])) && Convert.ToString(item[2]) != " " && Convert.ToString(item[2]) != "{}")
                        {
                            // The name and the column 3 text are joined with no separator, and the
                            // result is later used to look up the expense type.
                            obj.Comments = Convert.ToString(item[2]) + Convert.ToString(item[3]);
                        }
                        else
                        {
                            obj.Comments = string.Empty;
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(item[15])) && Convert.ToString(item[15]) != " " && Convert.ToString(item[15]) != "{}")
                        {
                            string code = Convert.ToString(item[15]);
                            // Every character except digits, dot, comma and minus is removed, so
                            // "$12.50." becomes "12.50." and the loop then trims it to "12.50".
                            string Currencycode = Regex.Replace(code, "[^.0-9,-]", "");
                            while (Currencycode.EndsWith("."))
                            {
                                Currencycode = Currencycode.Substring(0, Currencycode.Length - 1);
                            }
                            // Commas are left in, so a value like "1,234.50" parses as 1234.50
                            // only under a culture that uses comma as the group separator.
                            obj.AmountInOriginalCurrency = Convert.ToDecimal(Currencycode);

                            // The row counts as a follow-up row if its date cell is empty, or its
                            // date is a single space and its name is empty, or its name is a
                            // single space.
                            if (string.IsNullOrEmpty(Convert.ToString(item[1])) ||
                                (Convert.ToString(item[1]) == " " && string.IsNullOrEmpty(Convert.ToString(item[2]))) ||
                                Convert.ToString(item[2]) == " ")
                            {
                                // obj is not yet in iVL, so it cannot pick itself. For example, if
                                // row A has a date, a name and no amount (0) and row B has no date
                                // and 12.50, then A gets 12.50 and is queued.
                                var IVDetails = iVL.LastOrDefault(c => c.AmountInOriginalCurrency == 0M);
                                IVDetails.AmountInOriginalCurrency = obj.AmountInOriginalCurrency;
                                // The filled row, not the follow-up row, is queued. Only rows
                                // added here go on to user matching and import.
                                eTs.Add(IVDetails);
                            }
                        }
                        else
                        {
                            // An empty amount cell leaves the row at zero, which makes it a
                            // candidate for the next follow-up row's amount.
                            obj.AmountInOriginalCurrency = Convert.ToDecimal(0);
                        }
                        obj.Vendor = "Lowe's";
                        obj.Country = "Default";
                        obj.City = "Default";
                        obj.EmployeeName = Convert.ToString(item[5]);
                        // Follow-up rows are kept as well; once they carry a non-zero amount they
                        // are never picked as a target.
                        iVL.Add(obj);
                    }
                }
                // Only queued rows are looked up, each distinct name once.
                string[] Names = eTs.Select(p => p.EmployeeName).Distinct().ToArray();
                // Entries the service returns as null are dropped before the join.
                PelvevexUserDetails[] accountNoName = proxy.GetPelvevexEmployeeDetails(Names,Global.Username,Global.password).Where(x => x != null).ToArray();
                // Matching ignores all whitespace, so "A  B" and "AB" join. After grouping, only
                // the first of the copies of a purchase for the same user survives.
                var tempPelvevex = (from acc in eTs
                                 join acn in accountNoName on Regex.Replace(acc.EmployeeName, @"\s+", "") equals
                                     Regex.Replace(acn.EmployeeName, @"\s+", "")
                                 select new XmlExpenseDetaill
                                 {
                                     // The reader above never assigns AccountNumber,
                                     // OriginalCurrencyCode, AmountInPostedCurrency,
                                     // PostedConversionRate or State, so these carry whatever the
                                     // object starts with. UserEmail temporarily holds the user id
                                     // as text.
                                     AccountNumber = acc.AccountNumber,
                                     EmployeeName = acn.EmployeeName,
                                     UserEmail = acn.UserId.ToString(),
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
                                 }).GroupBy(x => new { x.TransactionName, x.Comments, x.TransactionDate, x.AmountInOriginalCurrency, x.UserEmail })
                                   .Select(c => c.FirstOrDefault())
                                   .ToList();

                // The user id is parsed back from UserEmail, and each comment and user pair is
                // sent once.
                var bankComments = tempPelvevex.Select(uc => new BankCommentMapping() { Comment = uc.Comments, UserId = Convert.ToInt32(uc.UserEmail) })
                                 .Distinct(new BankCommentMappingComparer()).ToList();
                BankCommentMapping[] BankCommentMappingCollection = proxy.GetBankCommentsMappingList(bankComments.ToArray(), Global.Username, Global.password);

                // Each matched row is paired with its own user's entry in accountNoName, which
                // gives its UserEmail.
                var tempData = (from acc in tempPelvevex
                                from c in BankCommentMappingCollection
                                from acn in accountNoName
                                where (acc.Comments == c.Comment && acc.UserEmail == c.UserId.ToString() && acc.UserEmail == acn.UserId.ToString())
                                select new
                                {
                                    // A row with no mapping for its comment and user is dropped.
                                    // In the projection, an empty currency code becomes USD, a
                                    // zero rate becomes 1.00, and UserEmail is replaced by the
                                    // user's real email.
                                    acc,
                                    c,
                                    acn
                                }
                           ).Select(c => new XmlExpenseDetaill
                           {
                               AccountNumber = c.acc.AccountNumber,
                               EmployeeName = c.acc.EmployeeName,
                               TransactionDate = c.acc.TransactionDate,
                               AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                               OriginalCurrencyCode = string.IsNullOrEmpty(c.acc.OriginalCurrencyCode)==true? "USD": c.acc.OriginalCurrencyCode,
                               AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                               PostedConversionRate = c.acc.PostedConversionRate ==0.00M?1.00M: c.acc.PostedConversionRate,
                               Comments = c.acc.Comments,
                               TransactionName = c.acc.TransactionName,
                               Country = c.acc.Country,
                               City = c.acc.City,
                               State = c.acc.State,
                               ExpenseType = c.c.ExpenseType,
                               Vendor = c.acc.Vendor,
                               TransactionSource = "Bank",
                               PostingDate = c.acc.PostingDate,
                               UserEmail = c.acn.UserEmail,
                           }).GroupBy(x => new { x.TransactionName, x.Comments, x.TransactionDate, x.AmountInOriginalCurrency, x.UserEmail })
                                     .Select(c => c.FirstOrDefault())
                                     .ToList();
                // The result keeps only rows that got an amount, matched a user and matched a
                // comment mapping, after a second duplicate pass.
                expenseDetails = tempData;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed parse or service call, is rethrown as a plain
                // Exception whose message is the full text of the original, stack trace included.
                throw new Exception(ex.ToString());
            }
            return expenseDetails;
        }
        #endregion
    }
}
