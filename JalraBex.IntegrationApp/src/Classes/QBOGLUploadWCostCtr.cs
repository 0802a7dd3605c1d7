/*
 * Posts a list of expense records to QuickBooks as journal entries through the nsoftware InQB
 * components. Each entry groups the debits for one date, one credit account and one credit entity,
 * and is balanced by a single credit line. QBProcessSingleExpense opens the shared journal
 * connection and makes two passes, reimbursable records first and then non-reimbursable ones, each
 * sorted newest date first, and hands every record to QBProcessSingleBatch. That method calls
 * checkMasterData, which creates the debit vendor and any project customer or job when a lookup
 * fails with code 702, and then adds a debit line to the open entry. The open entry's date,
 * accounts, running credit total and counters live in instance fields that are never reset here,
 * so records must arrive in this grouped order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JalraBex.IntegrationApp.GorillaService_Expense;

using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.Classes
{
    class QBOGLUploadWCostCtr 
    {

        /// <summary>
        /// A single journal entry object shared by every call; it is connected once in
        /// QBProcessSingleExpense, then reset and posted each time a group closes.
        /// </summary>
        nsoftware.InQB.Journalentry journalEntry1 = new nsoftware.InQB.Journalentry();
        /// <summary>
        /// Incremented for every new entry across both passes, so the reference suffix keeps
        /// rising: the third entry opened in a run gets "-3".
        /// </summary>
        int batchNumber = 0;
        /// <summary>
        /// date is the formatted date of the record being handled; newDate is the date of the entry
        /// currently open, and a mismatch between them closes that entry.
        /// </summary>
        string date = null;
        string newDate = null;
        /// <summary>
        /// When countTransactions reaches this total, the last open entry is closed and posted.
        /// </summary>
        int lastRecord = 0;
        /// <summary>
        /// Counts records handed to QBProcessSingleBatch; a value of 1 means no entry is open yet,
        /// so there is nothing to close.
        /// </summary>
        int countTransactions = 0;
        /// <summary>
        /// Running sum of the debit amounts in the open entry, written as its credit line and then
        /// zeroed.
        /// </summary>
        decimal amt_credit = 0;
        /// <summary>
        /// The result returned by QBProcessSingleExpense; every caught failure sets it to false.
        /// </summary>
        bool success = true;
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Credit accounts for the two passes and the entity named on non-reimbursable credit
        /// lines; each stays empty unless the project settings hold non-blank text for it.
        /// </summary>
        string postingAccountReim = "";
        string postingAccountNReim = "";
        string nameEntityReim = "";
        /// <summary>
        /// Credit account and entity of the entry currently open; each new record is compared with
        /// them to decide whether a new entry must start.
        /// </summary>
        string openCreditAccount = "";
        string openName = "";
       /// <summary>
       /// Returns true when no failure was caught. Any exception, including those rethrown from
       /// QBProcessSingleBatch or checkMasterData, is logged and turns the result into false, which
       /// ends the run at that record.
       /// </summary>
       public bool QBProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings)
        {
            try
            {
                LoginSettins login = new LoginSettins();
                string CO = login.ConnKey;
                string SO = login.SessKey;

                // The session ticket is appended only when it is non-empty; checkMasterData
                // rebuilds the same string for its master-data objects.
                string sConnStr = @"ApplicationId=""YOUR_QB_APP_ID"" QBOEConnectionTicket=""" + CO + @""" QBOELogin=""desktopagent.example""";

                if(!(SO.Equals("")))
                    sConnStr += @" QBOESessionTicket=""" + SO + @"""";
                
                journalEntry1.QBConnectionString = sConnStr;
                journalEntry1.OpenQBConnection();

                // The matching settings, in list order, name the ExpenseInfo properties that are
                // joined into each debit line's memo.
                List<Settings> memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                // Each configured value is trimmed and replaces the empty default only when some
                // text remains.
                if (setting.TRNPostingAccountReim.ToString()!= null && setting.TRNPostingAccountReim.ToString().Trim().Length > 0) postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();
                if (setting.TRNPostingAccountNReim.ToString() != null && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0) postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();
                if (setting.TRNNameEntityNReim.ToString() != null && setting.TRNNameEntityNReim.ToString().Trim().Length > 0) nameEntityReim = setting.TRNNameEntityNReim.ToString().Trim();
                // Counts records from both passes, so only the record handled last in the whole
                // run triggers the final credit line.
                lastRecord = ListExpenseInfo.Count;
                // Sorting keeps equal dates next to each other, so each date forms one entry
                // within a pass.
                foreach (ExpenseInfo expense in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    if (expense.TRNNotReimbursable == false)
                    {
                        string CreditAccount = postingAccountReim;
                        // Reimbursable credits get no configured entity, so their credit lines
                        // fall back to the employee name.
                        QBProcessSingleBatch(expense, memoFlds, CreditAccount, "");
                        if(success)success = true;
                    }
                        
                }
                // The second pass posts non-reimbursable records to their own account, naming the
                // configured entity on the credit line. A change of credit account or entity
                // closes the open entry even on the same date.
                foreach (ExpenseInfo expense in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    if (expense.TRNNotReimbursable == true)
                    {
                        string CreditAccount = postingAccountNReim;
                        QBProcessSingleBatch(expense, memoFlds, CreditAccount, nameEntityReim);
                        if (success) success = true;
                    }

                }
                // Reached only when both passes finish without an exception.
                journalEntry1.CloseQBConnection();
                return success;
            }
            catch (Exception ex)
            {
                LogEntry logentry = new LogEntry();
                logentry.Categories.Add("Main QB Exception");
                logentry.Severity = System.Diagnostics.TraceEventType.Critical;
                logentry.Message = "QBUpload.cs " + ex.ToString();
                logentry.EventId = 100;
                logentry.Title = "Exception while processing QB Upload ";
                logentry.Priority = 1;
                Logger.Write(logentry);
                success = false;
                return success;

            }
        }

        /// <summary>
        /// Adds one record's debit line to the open journal entry. It first closes and posts the
        /// previous entry when the date, credit account or entity changes, and it posts the final
        /// entry after the last record. InQB errors are logged and rethrown.
        /// </summary>
        private void QBProcessSingleBatch(ExpenseInfo expense, List<Settings> memoFlds, string CreditAccount, string Name)
        { 
            countTransactions++;
            // The short "d" pattern with the invariant culture gives a month/day/year text, and
            // grouping compares these strings rather than DateTime values.
            date = expense.TRNExpenseDate.Value.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string refNumber = expense.TRNValdeBexRefNo;
            decimal amount = expense.TRNUSDAMount.Value;
            String vendor = "";

            // Records with a cost-allocation id carry only their share of the amount: 10.05 at 50
            // percent gives 5.025, which decimal.Round rounds to even as 5.02.
            if (expense.CAExpenseId > 0)
            {
                
                amount = amount * (expense.CACostPercentage.Value / 100);    
                amount = decimal.Round(amount, 2);
                // The debit entity is the cost center code, replaced by CAOtherValues when that is
                // also set; the literal text "null" counts as absent, and if neither is set the
                // vendor stays empty.
                if (null != expense.CACostCenterCode && "null" != expense.CACostCenterCode && (expense.CACostCenterCode.Length) > 0) 
                    vendor = expense.CACostCenterCode;
                if (null != expense.CAOtherValues && "null" != expense.CAOtherValues && (expense.CAOtherValues.Length) > 0)
                    vendor = expense.CAOtherValues;
            }
            else
            {
                amount = decimal.Round(amount, 2);
                // Unallocated records are debited against the employee's name.
                vendor = expense.HRDUserERPName;
                
            }
            // Runs before the try below, so master-data errors skip this method's handler and go
            // straight to the caller.
            checkMasterData(expense, vendor);
            String memoField = null;
            foreach (Settings mField in memoFlds)
            {
                // Each memo property is read through its getter by reflection; DeclaredOnly limits
                // the search to members declared on the record's own type.
                String methodName = "get_" + mField.PropertyField;
                Type type = expense.GetType();
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
                // Values are joined with " | " and then upper-cased, so properties returning "a"
                // and "b" give "A | B". A null first value leaves memoField null, and the next
                // value starts the text afresh.
                if (null == memoField) memoField = method.Invoke(expense, null)?.ToString();
                else memoField = memoField + " | " + method.Invoke(expense, null) ;
            }
            // With no memo settings the memo is empty.
            if (null == memoField) memoField = "";
            else memoField = memoField.ToUpper();
            
             try
             {
                // Example: reimbursable records dated day 2, day 2 and day 1 give one entry with
                // two debits and another with one; the first non-reimbursable record then closes
                // the day-1 entry because the credit account changes.
                if (newDate != date || openCreditAccount != CreditAccount || openName != Name)
                {
                    // The very first record has nothing open to close.
                    if (countTransactions != 1)
                    {
                        nsoftware.InQB.JournalLine creditLine = new nsoftware.InQB.JournalLine();
                        creditLine.AccountName = openCreditAccount;
                        creditLine.BillableStatus = nsoftware.InQB.BillableStatus.None;
                        // The credit balances all the debits of the closing entry, and its memo
                        // repeats that entry's reference number.
                        creditLine.Amount = amt_credit.ToString();
                        creditLine.Memo = journalEntry1.RefNumber;
                        // The credit account and configured entity come from the entry being
                        // closed; when no entity is configured, the employee name is taken from
                        // the expense that triggered the date change.
                        if (openName.Length > 0) creditLine.EntityName = openName; else creditLine.EntityName = expense.HRDUserERPName;
                        creditLine.ClassName = "";
                        creditLine.LineType = nsoftware.InQB.JournalLineTypes.AT_CREDIT;
                        journalEntry1.JournalLines.Add(creditLine);
                        // Add posts the completed entry before Reset reuses the object for the
                        // next one.
                        journalEntry1.Add();
                        amt_credit = 0;
                    }


                    // The new entry takes its reference number from the record that opens it.
                    newDate = date;
                    batchNumber = batchNumber + 1;
                    var length = refNumber.Length;
                    // Reference numbers too long for the suffix are cut so the whole stays within
                    // 11 characters. For example, "ABCDEFGHIJK" in batch 3 becomes "ABCDEFGHI-3",
                    // in batch 12 "ABCDEFGH-12", and "AB12" becomes "AB12-3".
                    if (length > 10 - batchNumber.ToString().Length)
                    {
                        refNumber = refNumber.Substring(0, 10 - batchNumber.ToString().Length) + "-" + batchNumber.ToString();
                    }
                    else
                    {
                        refNumber = refNumber.Substring(0, length);
                        refNumber = refNumber + "-" + batchNumber.ToString(); 
                    }
                    // Reset clears the previous entry's fields, and the lines are emptied before
                    // the first debit is added.
                    journalEntry1.Reset();
                    journalEntry1.TransactionDate = newDate;
                    journalEntry1.RefNumber = refNumber;
                    journalEntry1.JournalLines.Clear();
                }


                // The open-entry keys are updated after the check above, so the next record is
                // compared against this one.
                amt_credit = amt_credit + amount;
                openCreditAccount = CreditAccount;
                openName = Name;

                nsoftware.InQB.JournalLine debitLine = new nsoftware.InQB.JournalLine();
                // The expense type serves as the debit account name.
                debitLine.AccountName = expense.TRNExpenseType;
                debitLine.Amount = amount.ToString();
                debitLine.Memo = memoField;
                debitLine.EntityName = vendor;
                debitLine.ClassName = "";
                debitLine.LineType = nsoftware.InQB.JournalLineTypes.AT_DEBIT;
                journalEntry1.JournalLines.Add(debitLine);

                // No later record will trigger the close above, so the final open entry is closed
                // here using the current credit account and entity.
                if (countTransactions == lastRecord)
                {
                    nsoftware.InQB.JournalLine creditLine = new nsoftware.InQB.JournalLine();
                    creditLine.AccountName = CreditAccount;
                    creditLine.BillableStatus = nsoftware.InQB.BillableStatus.None;
                    creditLine.Amount = amt_credit.ToString();
                    creditLine.Memo = journalEntry1.RefNumber;
                    if (Name.Length > 0) creditLine.EntityName = Name; else creditLine.EntityName = expense.HRDUserERPName;
                    creditLine.ClassName = "";
                    creditLine.LineType = nsoftware.InQB.JournalLineTypes.AT_CREDIT;
                    journalEntry1.JournalLines.Add(creditLine);
                    journalEntry1.Add();
                    amt_credit = 0;
                } 
        }
            catch (nsoftware.InQB.InQBException ex)
            {
                LogEntry logentry = new LogEntry();
                logentry.Categories.Add("QB Exception");
                logentry.Severity = System.Diagnostics.TraceEventType.Critical;
                logentry.Message = "Exception while processing Expense Record " + refNumber + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + vendor + "Credit Entity - " + Name + "ExpenseType" + expense.TRNExpenseType +
                                                                                                                         " Exception Code - " + ex.Code.ToString() + ": " + ex.Message;
                logentry.EventId = 102;
                logentry.Title = "Exception while processing Expense Record " + journalEntry1.RefNumber ;
                logentry.Priority = 1;
                Logger.Write(logentry);
                success = false;
                // Rethrowing ends the run; the outer handler in QBProcessSingleExpense logs the
                // error again and returns false.
                throw;
                
            }

        }
        /// <summary>
        /// Makes sure the debit vendor exists and, when a project number is set, its customer or
        /// job. Each lookup uses its own connection. A lookup failing with code 702 leads to
        /// creation, other lookup error codes are ignored, and errors raised while creating are
        /// logged and rethrown.
        /// </summary>
        private void checkMasterData(ExpenseInfo expense, String vendor)
        {

            try
            {
                nsoftware.InQB.Vendor vendorRcd = new nsoftware.InQB.Vendor();

                LoginSettins login = new LoginSettins();
                string CO = login.ConnKey;
                string SO = login.SessKey;

                string sConnStr = @"ApplicationId=""YOUR_QB_APP_ID"" QBOEConnectionTicket=""" + CO + @""" QBOELogin=""desktopagent.example""";

                if (!(SO.Equals(""))) sConnStr += @" QBOESessionTicket=""" + SO + @"""";

                vendorRcd.QBConnectionString = sConnStr;
                vendorRcd.OpenQBConnection();
                try
                {
                    vendorRcd.GetByName(vendor);
                }
                catch (nsoftware.InQB.InQBException ex1)
                {
                    // Only this code adds the vendor and writes a debug log entry.
                    if (ex1.Code == 702)
                    {
                        vendorRcd.VendorName = vendor;
                        vendorRcd.Add();
                        LogEntry logentry = new LogEntry();
                        logentry.Categories.Add("Debug");
                        logentry.Severity = System.Diagnostics.TraceEventType.Information;
                        logentry.Message = "Debug Add Vendor Success. Project Number" + expense.HRDProjectNumber + " Vendor - " + vendor + "Expense Conf No " + expense.HRDExpenseId.ToString() + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                        logentry.EventId = 104;
                        logentry.Title = "Debug Add Vendor Success. Vendor -" + vendor;
                        logentry.Priority = 1;
                        Logger.Write(logentry);
                    }
                }
                vendorRcd.CloseQBConnection();

                // A missing or blank project number skips customer handling entirely.
                if ((null != expense.HRDProjectNumber && (expense.HRDProjectNumber.Trim().Length) > 0))
                {
                    // A project number of the form "Customer:Job" creates the parent customer and
                    // then the job beneath it. The lookup for the job uses "Customer:Job", while
                    // the creation uses only the job part. Text after a second colon is ignored.
                    string[] jobArry = expense.HRDProjectNumber.Split(new Char[] { ':' });
                    if (jobArry.Length > 1)
                    {
                        string cust = jobArry[0].Trim();
                        string job = jobArry[1].Trim();
                        nsoftware.InQB.Customer customer = new nsoftware.InQB.Customer();
                        customer.QBConnectionString = sConnStr;
                        customer.OpenQBConnection();
                        try
                        {
                            customer.GetByName(cust);
                        }
                        catch (nsoftware.InQB.InQBException ex1)
                        {
                            if (ex1.Code == 702)
                            {
                                customer.CustomerName = cust;
                                customer.Add();
                                LogEntry logentry = new LogEntry();
                                logentry.Categories.Add("Debug");
                                logentry.Severity = System.Diagnostics.TraceEventType.Information;
                                logentry.Message = "Debug Add parent cust success. Project Number" + expense.HRDProjectNumber + " Customer - " + cust + "Expense Conf No " + expense.HRDExpenseId.ToString() + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                logentry.EventId = 104;
                                logentry.Title = "Debug Add parent cust success. Customer - " + cust  ;
                                logentry.Priority = 1;
                                Logger.Write(logentry);
                            }
                        }
                        customer.CloseQBConnection();
                        // A separate object with its own connection looks up the job.
                        nsoftware.InQB.Customer customer1 = new nsoftware.InQB.Customer();
                        customer1.QBConnectionString = sConnStr;
                        customer1.OpenQBConnection();
                        try
                        {
                            customer1.GetByName(cust + ":" + job);
                        }
                        catch (nsoftware.InQB.InQBException ex1)
                        {
                            if (ex1.Code == 702)
                            {
                                // The job is created under its parent customer, which the previous
                                // step has ensured exists.
                                customer1.ParentName = cust;
                                customer1.CustomerName = job;
                                customer1.Add();
                                LogEntry logentry = new LogEntry();
                                logentry.Categories.Add("Debug");
                                logentry.Severity = System.Diagnostics.TraceEventType.Information;
                                logentry.Message = "Job is a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber + " Job Number - " + job + "Expense Conf No " + expense.HRDExpenseId.ToString() + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                logentry.EventId = 104;
                                logentry.Title = "Debug Add Job success. Job Number" + job;
                                logentry.Priority = 1;
                                Logger.Write(logentry);
                            }

                        }
                        customer1.CloseQBConnection();

                    }
                    else
                        {
                        // A project number without a colon becomes a top-level customer.
                        nsoftware.InQB.Customer customer2 = new nsoftware.InQB.Customer();
                        customer2.QBConnectionString = sConnStr;
                        customer2.OpenQBConnection();
                        try
                        {
                            customer2.GetByName(expense.HRDProjectNumber.Trim());
                        }
                        catch (nsoftware.InQB.InQBException ex1)
                        {
                            if (ex1.Code == 702)
                            {
                                customer2.CustomerName = expense.HRDProjectNumber.Trim();
                                customer2.Add();
                                LogEntry logentry = new LogEntry();
                                logentry.Categories.Add("Debug");
                                logentry.Severity = System.Diagnostics.TraceEventType.Information;
                                logentry.Message = "Job is not a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber + "Expense Conf No " + expense.HRDExpenseId.ToString() + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                logentry.EventId = 104;
                                logentry.Title = "Debug Add Job success. Job Number" + expense.HRDProjectNumber.Trim();
                                logentry.Priority = 1;
                                Logger.Write(logentry);
                            }

                        }
                        customer2.CloseQBConnection();
                        }

                  }
            }
            catch (nsoftware.InQB.InQBException ex)
            {
                LogEntry logentry = new LogEntry();
                logentry.Categories.Add("QB Create Master Exception");
                logentry.Severity = System.Diagnostics.TraceEventType.Critical;
                logentry.Message = "Exception while creating Master Record. Project Number" + expense.HRDProjectNumber + " Vendor - " + vendor + "Expense Conf No " + expense.HRDExpenseId.ToString() + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString() + "Exception Code - " + ex.Code.ToString() + ": " + ex.Message;
                logentry.EventId = 103;
                logentry.Title = "Exception while creating Master Record. " + expense.HRDExpenseId.ToString();
                logentry.Priority = 1;
                Logger.Write(logentry);
                success = false;
                // checkMasterData is called outside QBProcessSingleBatch's try, so this reaches
                // QBProcessSingleExpense directly, which logs again and ends the run with false.
                throw;
            }
        }
       
    }
}
