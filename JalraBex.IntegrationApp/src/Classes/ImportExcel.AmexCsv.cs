/*
 * Reads card statement CSV files through OleDb into expense records, then asks the expense service
 * for employee names keyed by account number and keeps only the rows it matches. ReadAMEXCardCSV
 * expects the file to carry its own header row. ReadImportAMEXOpenCSV adds a fixed header to the
 * file on disk so OleDb can address columns by name, fills a DataSet, then strips the header
 * again. It then makes a second service call that adds expense type and vendor by comment and
 * user. Both methods query the file only when SetConnectionString returns true; otherwise the
 * expense list stays empty and the lookups return nothing to join.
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
        /// Returns the rows whose AccountNumber the service knows, each with EmployeeName taken
        /// from the service value and TransactionSource set to "Bank". A blank TransactionDate
        /// becomes the current time, and a blank amount or rate becomes 0.
        /// </summary>
        public List<XmlExpenseDetaill> ReadAMEXCardCSV(string FileName)
        {
            try
            {
                List<XmlExpenseDetaill> ExpenseList = new List<XmlExpenseDetaill>();
                // The proxy is created before the file is read and is used only for the employee
                // name lookup below.
                Service_ExpenseClient GorillaService = ServiceHelper.GetExpenseProxy();

                if (SetConnectionString(FileName))
                {
                    OleDbConnection OleDbConnectioObj = new OleDbConnection(ConnectionString);
                    // The file name without its folder is used as the table name in the query.
                    OleDbDataAdapter OleDbDataAdapterObj = new OleDbDataAdapter("Select * from [" + Path.GetFileName(FileName) + "]", OleDbConnectioObj);
                    DataSet dt = new DataSet();
                    OleDbDataAdapterObj.Fill(dt);

                    // Columns are read by header name, so the file's first row must name
                    // AccountNumber, TransactionDate, AmountInPostedCurrency,
                    // PostedConversionRate, Comments, Country, City and State; a missing column
                    // makes the DataRow indexer throw.
                    ExpenseList = dt.Tables[0].AsEnumerable().Select(row => new XmlExpenseDetaill
                    {
                        AccountNumber = row["AccountNumber"].ToString(),
                        TransactionDate = string.IsNullOrEmpty(System.Convert.ToString(row["TransactionDate"])) ? System.Convert.ToDateTime(DateTime.Now) : System.Convert.ToDateTime(System.Convert.ToString(row["TransactionDate"])),
                        AmountInPostedCurrency = string.IsNullOrEmpty(System.Convert.ToString(row["AmountInPostedCurrency"])) ? System.Convert.ToDecimal(0.00) : System.Convert.ToDecimal(Convert.ToString(row["AmountInPostedCurrency"])),
                        PostedConversionRate = string.IsNullOrEmpty(System.Convert.ToString(row["PostedConversionRate"])) ? Convert.ToDecimal(0.00) : System.Convert.ToDecimal(System.Convert.ToString(row["PostedConversionRate"])),
                        Comments = row["Comments"].ToString(),
                        Country = row["Country"].ToString(),
                        City = row["City"].ToString(),
                        State = row["State"].ToString()

                    }).ToList();
                }

                // Distinct sends each account to the service once, while the join below still
                // covers every expense row.
                var AccountNumberArray = ExpenseList.Select(p => p.AccountNumber).Distinct().ToArray();

                // The result is paired by Key and Value; if the same key comes back twice, Join
                // yields one output row per match, so that expense appears twice.
                var nameValueData = GorillaService.GetEmployeeNames(AccountNumberArray, Global.Username, Global.password);

                // Inner join on account number: rows with no employee from the service are
                // silently left out of the result.
                var data = ExpenseList.Join(nameValueData, acc => acc.AccountNumber, acn => acn.Key, (acc, acn) => new XmlExpenseDetaill
                {
                    AccountNumber = acc.AccountNumber,
                    EmployeeName = acn.Value,
                    TransactionDate = acc.TransactionDate,
                    AmountInPostedCurrency = acc.AmountInPostedCurrency,
                    PostedConversionRate = acc.PostedConversionRate,
                    Comments = acc.Comments,
                    Country = acc.Country,
                    City = acc.City,
                    State = acc.State,
                    TransactionSource = "Bank"
                }).ToList();

                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Handles a headerless file. It overwrites the file in place, first with a headed copy and
        /// then with the header removed, so the file on disk ends with its original lines.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportAMEXOpenCSV(string FileName)
        { 
            try
            {
                List<XmlExpenseDetaill> ExpenseList = new List<XmlExpenseDetaill>();
                Service_ExpenseClient GorillaService = ServiceHelper.GetExpenseProxy();
                if (SetConnectionString(FileName))
                {
                    // One temp file serves twice: first for the headed copy, later for the copy
                    // without the header.
                    string tempFileName = Path.GetTempFileName();

                    // The header names map columns by position: first TransactionDate, third
                    // Comments, fifth AccountNumber, eighth AmountInPostedCurrency, twelfth City,
                    // fifteenth Reference; the single letters and ReferenceOld only fill unused
                    // positions.
                    StreamWriter wr = new StreamWriter(tempFileName);
                    StreamReader r = new StreamReader(FileName);

                    // creation of header in excel to work with it

                    wr.WriteLine("TransactionDate,B,Comments,D,AccountNumber,F,G,AmountInPostedCurrency,I,J,K,City,M,ReferenceOld,Reference");

                    // copying excel data to temp file

                    while (!r.EndOfStream)
                        wr.WriteLine(r.ReadLine());
                    // Both streams are closed before File.Copy so the buffered lines are flushed
                    // and neither file is still held open when it is overwritten.
                    wr.Close();
                    r.Close();

                    // OleDb reads by file name, so the headed copy has to replace the original
                    // before the query runs.
                    File.Copy(tempFileName, FileName, true);
                    
                    OleDbConnection OleDbConnectioObj = new OleDbConnection(ConnectionString);
                    OleDbDataAdapter OleDbDataAdapterObj = new OleDbDataAdapter("Select * from [" + Path.GetFileName(FileName) + "] ", OleDbConnectioObj);
                    DataSet dt = new DataSet();
                    // Fill loads every row into memory here, so the rewrite of the file that
                    // follows does not change the data in dt.
                    OleDbDataAdapterObj.Fill(dt);

                    // removing the added header line again

                    var fileStreamIn = File.OpenText(FileName);
                    // This first line is the header added above and is discarded.
                    var line = fileStreamIn.ReadLine();

                    if (line != null)
                    {
                        // CreateText truncates the temp file, replacing the headed copy with the
                        // lines that follow.
                        var fileStreamOut = File.CreateText(tempFileName);

                        line = fileStreamIn.ReadLine();
                        while (line != null)
                        {
                            fileStreamOut.WriteLine(line);
                            line = fileStreamIn.ReadLine();
                        }
                        fileStreamOut.Close();
                    }

                    fileStreamIn.Close();

                    File.Copy(tempFileName, FileName, true);

                    // Only the text before the first space of the date is parsed, which drops
                    // any trailing time part. Both amounts come from one column and the rate is
                    // fixed at 1.
                    ExpenseList = dt.Tables[0].AsEnumerable().Select(row => new XmlExpenseDetaill
                    {
                        AccountNumber = row["AccountNumber"].ToString(),
                        TransactionDate = string.IsNullOrEmpty(System.Convert.ToString(row["TransactionDate"])) ? System.Convert.ToDateTime(DateTime.Now) : System.Convert.ToDateTime(System.Convert.ToString(row["TransactionDate"]).Split(' ')[0]),
                        AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(row["AmountInPostedCurrency"])) ? System.Convert.ToDecimal(0.00) : System.Convert.ToDecimal(System.Convert.ToString(row["AmountInPostedCurrency"])),
                        AmountInPostedCurrency = string.IsNullOrEmpty(System.Convert.ToString(row["AmountInPostedCurrency"])) ? System.Convert.ToDecimal(0.00) : System.Convert.ToDecimal(Convert.ToString(row["AmountInPostedCurrency"])),
                        PostedConversionRate = Convert.ToDecimal(1.00),
                        Comments = row["Comments"].ToString(),
                        TransactionName = splitsinglequote(row["Reference"].ToString(), row["AccountNumber"].ToString(), System.Convert.ToString(row["AmountInPostedCurrency"]), System.Convert.ToString(row["TransactionDate"]), row["Comments"].ToString()),
                        Country = "",
                        City = getcity(row["Comments"].ToString()),
                        State = getstate(row["Comments"].ToString()),
                    }).ToList();
                }

                var AccountNumberArray = ExpenseList.Select(p => p.AccountNumber).Distinct().ToArray();

                var nameValueData = GorillaService.GetEmployeeNames(AccountNumberArray, Global.Username, Global.password);
                  
                // The service value is expected as "name|id": "Name | 42" gives EmployeeName
                // "Name" and UserEmail "42". An empty value gives an empty name and "0", which
                // keeps the Convert.ToInt32 below from failing on that row.
                var data = ExpenseList.Join(nameValueData, acc => acc.AccountNumber, acn => acn.Key, (acc, acn) => new XmlExpenseDetaill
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
                    TransactionSource = "Bank",
                }).ToList();
                // Builds one (Comment, UserId) pair per distinct combination, as judged by
                // BankCommentMappingComparer, so the second service call gets no repeated keys.
                var list = data.Select(uc => new BankCommentMapping()
                {
                    Comment = uc.Comments,
                    UserId = Convert.ToInt32(uc.UserEmail)
                }).Distinct(new BankCommentMappingComparer()).ToList();
                // The returned mappings carry the ExpenseType and VendorName that are copied onto
                // each matching expense.
                var BankCommentMappingCollection = GorillaService.GetBankCommentsMappingList(list.ToArray(), Global.Username, Global.password);
                // The cross product filtered on equal comment and on UserId as text acts as an
                // inner join: expenses with no mapping are dropped, and an expense with several
                // mappings appears once per mapping. A blank currency code becomes "USD", and a
                // zero rate becomes 1.
                var modifieddata = data.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c }).Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString()).Select(c => new XmlExpenseDetaill
                {
                    AccountNumber = c.acc.AccountNumber,
                    EmployeeName = c.acc.EmployeeName,
                    TransactionDate = c.acc.TransactionDate,
                    TransactionName = c.acc.TransactionName,
                    AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                    OriginalCurrencyCode = string.IsNullOrEmpty(c.acc.OriginalCurrencyCode) == true ? "USD" : c.acc.OriginalCurrencyCode,
                    AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                    PostedConversionRate = c.acc.PostedConversionRate == Convert.ToDecimal(0) ? Convert.ToDecimal(1) : c.acc.PostedConversionRate,
                    Comments = c.acc.Comments,
                    Country = c.acc.Country,
                    City = c.acc.City,
                    State = c.acc.State,
                    ExpenseType = c.c.ExpenseType,
                    Vendor = c.c.VendorName,
                    TransactionSource = "Bank",
                }).ToList();

                return modifieddata;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
