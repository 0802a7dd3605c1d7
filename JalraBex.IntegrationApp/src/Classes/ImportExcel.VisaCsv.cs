/*
 * Imports a Visa-format CSV of card transactions as expense detail records. A temporary header row
 * gives the file column names so an OleDb query can select negative-amount rows, and the header is
 * then stripped again. The selected rows become records, and their account numbers are resolved to
 * employee names and user ids through the expense service. Each distinct comment and user pair is
 * sent for bank comment mapping, and only records matching both an employee and a mapping are
 * returned, with expense type and vendor.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using nsoftware.SyvaTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Added to read CSV file of Visa Format
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportVisaCSV(string FileName)
        {
            List<XmlExpenseDetaill> lstXmlExpenseDetaill = new List<XmlExpenseDetaill>();
            Service_ExpenseClient objService_Expense = ServiceHelper.GetExpenseProxy();

            // When this returns false nothing is read, so the list stays empty and the service
            // calls below run on empty input.
            if (SetConnectionString(FileName))
            {
                // The header line goes first and every original line follows, so after the copy
                // the CSV starts with one row naming five columns.
                string tempfile = Path.GetTempFileName();
                StreamWriter s1 = new StreamWriter(tempfile);
                StreamReader s2 = new StreamReader(FileName);

                // Change the File format
                s1.WriteLine("TransactionDate,AmountInPostedCurrency,C,D,common");
                while (!s2.EndOfStream)
                    s1.WriteLine(s2.ReadLine());
                s1.Close();
                s2.Close();

                // Copy to original Filename
                File.Copy(tempfile, FileName, true);

                // The query keeps rows whose common column contains the MCC pattern and whose
                // amount is below zero; the row lookups below read that column as "Common", which
                // DataTable matches without regard to case.
                var myconnection = new OleDbConnection(ConnectionString);

                // Select conditions to exclude the Expense report data when it credit type transaction are imported through MCC code
                OleDbDataAdapter MyCommand = new OleDbDataAdapter("Select * from [" + Path.GetFileName(FileName) + "] where common like '%?MCC%' and AmountInPostedCurrency <" + 0.ToString(),
                   myconnection);
                var dataset1 = new DataSet();
                // Fill must run while the added header is still in the file, before the block
                // below removes it.
                MyCommand.Fill(dataset1);

                #region Added the condition to skip header row
                // The first line read is the added header and is dropped; the rest go to the temp
                // file, which then overwrites the CSV so it ends as it was before import.
                StreamReader objStreamReader = System.IO.File.OpenText(FileName);
                var line = objStreamReader.ReadLine();

                if (line != null)
                {
                    StreamWriter objstreamwriter = System.IO.File.CreateText(tempfile);
                    line = objStreamReader.ReadLine();
                    while (line != null)
                    {
                        objstreamwriter.WriteLine(line);
                        line = objStreamReader.ReadLine();
                    }
                    objstreamwriter.Close();
                }

                /*Copy the temp file to original on to File*/
                objStreamReader.Close();
                File.Copy(tempfile, FileName, true);
                #endregion

                // An empty date becomes the current time and an empty amount becomes 0; other
                // amounts are negated, so -25.40 is stored as 25.40 in both amount fields at a
                // rate of 1. The remaining fields are parsed from the common column.
                lstXmlExpenseDetaill = dataset1.Tables[0].AsEnumerable().Select(row => new XmlExpenseDetaill
                {
                    AccountNumber = getAccountNumber(Convert.ToString(row["Common"])),
                    TransactionDate = string.IsNullOrEmpty(Convert.ToString(row["TransactionDate"])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row["TransactionDate"])),
                    AmountInOriginalCurrency = string.IsNullOrEmpty(Convert.ToString(row["AmountInPostedCurrency"])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row["AmountInPostedCurrency"])) * (-1),
                    AmountInPostedCurrency = string.IsNullOrEmpty(Convert.ToString(row["AmountInPostedCurrency"])) ? Convert.ToDecimal(0) : Convert.ToDecimal(Convert.ToString(row["AmountInPostedCurrency"])) * (-1),
                    PostedConversionRate = 1,
                    Comments = getvisacomment(Convert.ToString(row["Common"])),
                    TransactionName = getrefrencenumber(Convert.ToString(row["Common"])),
                    Country = "",
                    City = "",
                    State = getvisastate(Convert.ToString(row["Common"]))
                }).ToList();
            }
            var lstAccountNumber = lstXmlExpenseDetaill.Select(p => p.AccountNumber).Distinct().ToArray();
            // Each returned pair is keyed by account number, and its value holds the employee name
            // and user id separated by a pipe.
            var lstEmployeeName_UserEmail = objService_Expense.GetEmployeeNames(lstAccountNumber, Global.Username, Global.password);
            // Inner join, so accounts without a returned pair drop out; a value of "A B|42" gives
            // name "A B" and UserEmail "42", while an empty value gives an empty name and "0".
            var lstCountryList = (from acc in lstXmlExpenseDetaill
                                 join acn in lstEmployeeName_UserEmail on acc.AccountNumber equals acn.Key
                                 select new XmlExpenseDetaill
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
                                     TransactionSource = "Bank"
                                 }).ToList();


            // UserEmail is parsed as an int, so "42" becomes UserId 42, and
            // BankCommentMappingComparer removes repeated pairs before the list is sent.
            var lstAccountingEntries = lstCountryList.Select(uc => new GorillaService_Expense.BankCommentMapping
            {
                Comment = uc.Comments,
                UserId = Convert.ToInt32(uc.UserEmail)
            }).Distinct(new BankCommentMappingComparer()).ToList();

            var lstFinalImportedCommentMapping = objService_Expense.GetBankCommentsMappingList(lstAccountingEntries.ToArray(), Global.Username, Global.password);

            // A record is returned only if its account has an employee pair and its comment has a
            // returned mapping; a comment with several mappings yields one record per mapping. A
            // missing currency defaults to "USD" and a zero rate to 1.
            var lstFinal = from acc in lstXmlExpenseDetaill
                           join acn in lstEmployeeName_UserEmail on acc.AccountNumber equals acn.Key
                           join c in lstFinalImportedCommentMapping on acc.Comments equals c.Comment
                           select new XmlExpenseDetaill
                           {
                               AccountNumber = acc.AccountNumber,
                               EmployeeName = !string.IsNullOrEmpty(acn.Value) ? acn.Value.Split('|')[0].Trim() : string.Empty,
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
                               Vendor = c.VendorName,
                               TransactionSource = "Bank"
                           };

            // The joins run only here, when ToList materializes the query.
            return lstFinal.ToList();
        }
    }
}
