/*
 * Turns a list of expenses into general-ledger journal entries through InQB, taking cost-allocated
 * shares per cost center. QBProcessSingleExpense runs two passes, reimbursable expenses first and
 * then non-reimbursable ones, newest date first, and hands each expense to QBProcessSingleBatch
 * with its credit account and credit name. QBProcessSingleBatch keeps one journal entry open in
 * instance fields and adds a debit line per expense. When the date or the reimbursable flag
 * changes, it closes the open entry with one balancing credit and saves it. checkMasterData first
 * ensures the debit entity and the customer or job exist.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq;
using GorillaService_Expense = JalraBex.IntegrationApp.GorillaService_Expense;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Globalization;
using System.Reflection;
using nsoftware.InQB;

namespace JalraBex.IntegrationApp.Classes
{ 
   class QBGLUploadWCostCtr
    {
        /// <summary>
        /// The one journal entry being built. It is reset and refilled for each new entry and saved
        /// by Add when closed.
        /// </summary>
        Journalentry journalEntry1 = new Journalentry();
        /// <summary>
        /// Counts the entries opened so far and feeds the reference-number suffix. It is not reset
        /// between calls on the same instance.
        /// </summary>
        private int batchNumber = 0;
        private string date = null;
        private string newDate = null;
        /// <summary>
        /// Total number of expenses handed in. The expense whose running count reaches this value
        /// closes the last entry.
        /// </summary>
        private int lastRecord = 0;
        /// <summary>
        /// Expenses seen so far. A count of 1 marks the first expense, for which there is no
        /// earlier entry to close.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Running total of the debit lines in the open entry. The closing credit line carries this
        /// total so the entry balances, and it is zeroed after each save.
        /// </summary>
        decimal amt_credit = 0;
        private bool success = true;
        private ProjectSettings setting = new ProjectSettings();
        private string postingAccountReim = "";
        private string postingAccountNReim = "";
        private string nameEntityReim = "";
        /// <summary>
        /// The reimbursable flag, credit account, credit name and employee of the open entry,
        /// recorded when it was opened. The flag is null before any entry exists, so the first
        /// expense always opens one.
        /// </summary>
        private bool? entryNotReimbursable = null;
        private string entryCreditAccount = "";
        private string entryCreditName = "";
        private string entryEmployee = "";

        /// <summary>
        /// Only settings whose QuickBookField is "Memo Fields" shape the memo. Expenses with
        /// TRNNotReimbursable false are posted against the reimbursable account with "" as the
        /// name, so the employee becomes the credit entity. Those with true follow against the
        /// non-reimbursable account and the configured name entity. An expense with a null flag is
        /// in neither pass. Any exception, including one rethrown from below, is logged and turned
        /// into a false result, and the remaining expenses are not processed.
        /// </summary>
        public bool QBProcessSingleExpense(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings)
        {
            try
            {
                List<Settings> memoFields = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                // Each posting value is used only when it has non-blank text; otherwise the field
                // keeps its "" default.
                if (setting.TRNPostingAccountReim.ToString() != null
                    && setting.TRNPostingAccountReim.ToString().Trim().Length > 0)
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();

                if (setting.TRNPostingAccountNReim.ToString() != null
                    && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();

                // This name entity becomes the credit name for non-reimbursable expenses.
                if (setting.TRNNameEntityNReim.ToString() != null
                    && setting.TRNNameEntityNReim.ToString().Trim().Length > 0)
                    nameEntityReim = setting.TRNNameEntityNReim.ToString().Trim();

                lastRecord = ListExpenseInfo.Count;
                foreach (GorillaService_Expense.ExpenseInfo objExpense in ListExpenseInfo.OrderByDescending(l=>l.TRNExpenseDate).ToList())
                {
                    if (objExpense.TRNNotReimbursable == false)
                    {
                        string CreditAccount = postingAccountReim;
                        QBProcessSingleBatch(objExpense, memoFields, CreditAccount, "");
                        if (success)
                            success = true;                        
                     }
                }

                foreach (GorillaService_Expense.ExpenseInfo objExpense in ListExpenseInfo.OrderByDescending(l=>l.TRNExpenseDate).ToList())
                {
                    if (objExpense.TRNNotReimbursable == true)
                    {
                        string CreditAccount = postingAccountNReim;                       
                        QBProcessSingleBatch(objExpense, memoFields, CreditAccount,nameEntityReim);
                        if (success)
                            success = true;
                    }
                }
                return success;
            }
            catch (Exception ex)
            {
                LogEntry newlogEntry2 = new LogEntry();
                newlogEntry2.Categories.Add("Main QB Exception");
                newlogEntry2.Severity = System.Diagnostics.TraceEventType.Critical;
                newlogEntry2.Message = "QBUpload.cs " + ex.ToString();
                newlogEntry2.EventId = 100;
                newlogEntry2.Title = "Exception while processing QB Upload ";
                newlogEntry2.Priority = 1;
                Logger.Write(newlogEntry2);
                success = false;
                return success;
            }
        }

        /// <summary>
        /// Posts one expense as a debit line in the open journal entry. A new entry is opened first
        /// when the expense's date or reimbursable flag differs from the open entry's. Only a
        /// change from the previous expense starts a new entry, so calls must arrive grouped as
        /// QBProcessSingleExpense sorts them. Errors in the journal work are logged with the
        /// expense details, clear success and are rethrown.
        /// </summary>
        private void QBProcessSingleBatch(
          GorillaService_Expense.ExpenseInfo expense,
          List<Settings> memoFlds,
          string CreditAccount, string Name)
        { 

                // The count is taken first, so the first expense sees 1 and the closing check
                // below includes this expense.
                countTransactions ++;

                // The invariant short date is both the entry's transaction date and the key that
                // decides when a new entry starts. A null date throws here, outside the try block,
                // and the exception reaches the caller's catch.
                date = expense.TRNExpenseDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);                
                string memo = null;
                string refNumber = expense.TRNValdeBexRefNo;

                decimal amtDebitNonP = (decimal)expense.TRNUSDAMount;

                string businessUnitNumber = "";

                // A positive CAExpenseId marks a cost-allocated share. Its amount is scaled by
                // CACostPercentage over 100 before rounding.
                if (expense.CAExpenseId > 0)
                {
                    amtDebitNonP = amtDebitNonP * ((decimal)(expense.CACostPercentage/100));
                    // Math.Round on a decimal rounds halves to even, so 12.345 becomes 12.34 and
                    // 12.355 becomes 12.36.
                    amtDebitNonP = Math.Round(amtDebitNonP, 2);

                    // The entity is the cost center code, unless CAOtherValues has text, in which
                    // case that value wins. The literal text "null" counts as absent. If neither
                    // field has text, the entity stays "" and is still passed on.
                    if (expense.CACostCenterCode != null && "null" != expense.CACostCenterCode && expense.CACostCenterCode.Length > 0)
                        businessUnitNumber = expense.CACostCenterCode;

                    if (expense.CAOtherValues != null && "null" != expense.CAOtherValues && expense.CAOtherValues.Length > 0)
                        businessUnitNumber = expense.CAOtherValues;
                }
                else
                {
                    amtDebitNonP = Math.Round(amtDebitNonP, 2);

                    // An unallocated expense is debited to the employee's ERP name.
                    businessUnitNumber = expense.HRDUserERPName;

                }
                
                //Management Checks : 

                //Customer, Job and Personnel

                //1. Vendor
                checkMasterData(expense, businessUnitNumber);

                //Create Description

                foreach (Settings setting in memoFlds)
                {
                    // Each configured property is read through its get_ accessor and joined with "
                    // | ". Unlike getMemoField, values use their default ToString, so a date
                    // follows the current culture. A null value still adds a separator with
                    // nothing after it. A PropertyField with no matching getter leaves method
                    // null, and Invoke throws outside the try below.
                    string field = "get_" + setting.PropertyField;
                    Type tp = expense.GetType();
                    MethodInfo method = tp.GetMethod(field, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (memo == null)
                    {
                        memo = method.Invoke(expense, null)?.ToString();
                    }
                    else
                    {
                        memo += " | " + method.Invoke(expense, null)?.ToString();
                    }
                }
                if (memo == null)
                    memo="";
                else
                    memo = memo.ToUpper();

                try
                {
                    //transactionDate transactionHeader
                    if (newDate != date || expense.TRNNotReimbursable != entryNotReimbursable)
                    {
                        //create credit entry only if we are not coming into this foreach loop for first time
                        if (countTransactions!=1)
                        {
                            // The previous entry is closed with one credit line for the total of
                            // its debits, with the entry's reference number as memo. For example,
                            // same-date debits of 40.00 and 60.00 close with a credit of 100.00.
                            // Add then saves the entry, and the total restarts at zero.
                            JournalLine journalLineLineCredit = new JournalLine();
                            // This closing credit uses the account and name recorded when the
                            // entry was opened.
                            journalLineLineCredit.AccountName = entryCreditAccount;
                            journalLineLineCredit.BillableStatus = BillableStatus.billableNotBillable;
                            journalLineLineCredit.Amount= amt_credit.ToString();
                            journalLineLineCredit.Memo = journalEntry1.RefNumber;
                            if (entryCreditName.Length > 0)
                            {
                                journalLineLineCredit.EntityName = entryCreditName;
                            }
                            else
                            {
                                journalLineLineCredit.EntityName = entryEmployee;
                            }
                            journalLineLineCredit.ClassName = "";
                            journalLineLineCredit.LineType = JournalLineTypes.journalLineCredit;
                            journalEntry1.JournalLines.Add(journalLineLineCredit);
                            journalEntry1.Add();
                            amt_credit = 0;
                        }
                        //create new journal entry
                        newDate = date;
                        // These values are recorded so the entry's closing credit, made when a
                        // later expense opens another entry, uses this entry's account and name
                        // rather than the later expense's.
                        entryNotReimbursable = expense.TRNNotReimbursable;
                        entryCreditAccount = CreditAccount;
                        entryCreditName = Name;
                        entryEmployee = expense.HRDUserERPName;
                        // The batch number goes into the reference suffix, so each entry opened by
                        // this instance gets a different suffix.
                        batchNumber = batchNumber + 1;
                        //RefNumber Length should not be greater than 11
                        int length = refNumber.Length;
                        // References too long for the suffix are cut so the whole stays within 11
                        // characters. "ABCDEFGHIJK" in batch 3 becomes "ABCDEFGHI-3", and in batch
                        // 12 "ABCDEFGH-12". A null reference throws here.
                        if (length > 10 - batchNumber.ToString().Length)
                        {
                            refNumber = refNumber.Substring(0, 10 - batchNumber.ToString().Length) + "-" + batchNumber.ToString();
                        }
                        else
                        {
                            refNumber = refNumber.Substring(0, length) + "-" + batchNumber.ToString();
                        }
                        // Reset clears what the saved entry left in the component before the new
                        // header is set. The lines are cleared too, so no line from the saved
                        // entry is carried over.
                        journalEntry1.Reset();
                        journalEntry1.TransactionDate = newDate;
                        journalEntry1.RefNumber = refNumber;
                        journalEntry1.JournalLines.Clear();
                    }

                    // Amounts are already rounded to two places, so the credit equals the sum of
                    // the debit lines exactly.
                    amt_credit = amt_credit + (decimal)amtDebitNonP;
                    JournalLine journalLineLineDebit;
                    journalLineLineDebit = new JournalLine();
                    journalLineLineDebit.AccountName = expense.TRNExpenseType;
                    journalLineLineDebit.Amount = amtDebitNonP.ToString();
                    journalLineLineDebit.Memo = memo;
                    journalLineLineDebit.EntityName = businessUnitNumber;
                    
                    //Class
                    journalLineLineDebit.ClassName = "";
                    journalLineLineDebit.LineType = JournalLineTypes.journalLineDebit;
                    journalEntry1.JournalLines.Add(journalLineLineDebit);
                    // The last expense closes its own entry at once, since no later expense will
                    // trigger the close. The current call's account and name match the open
                    // entry's, because a change of kind would already have opened a new entry on
                    // this expense.
                    if (countTransactions == lastRecord)
                    {
                        JournalLine journalLineLineCredit = new JournalLine();
                        journalLineLineCredit.AccountName = CreditAccount;
                        journalLineLineCredit.BillableStatus = BillableStatus.billableNotBillable;
                        journalLineLineCredit.Amount = amt_credit.ToString();
                        journalLineLineCredit.Memo = journalEntry1.RefNumber;
                        if (Name.Length > 0)
                        {
                            journalLineLineCredit.EntityName = Name;
                        }
                        else
                        {
                            journalLineLineCredit.EntityName = expense.HRDUserERPName;
                        }
                        journalLineLineCredit.ClassName = "";
                        journalLineLineCredit.LineType = JournalLineTypes.journalLineCredit;
                        journalEntry1.JournalLines.Add(journalLineLineCredit);
                        journalEntry1.Add();
                        amt_credit = 0;
                    }
                }
                catch (InQBException ex)
                {
                    // InQB errors are logged with their code and message, together with the
                    // reference, count, amount and both entities. Other exceptions below are
                    // logged the same way without a code. In both cases the entry in progress is
                    // not saved.
                    LogEntry newlogEntry1 = new LogEntry();
                    newlogEntry1.Categories.Add("QB Exception");
                    newlogEntry1.Severity = System.Diagnostics.TraceEventType.Critical;
                    newlogEntry1.Message = "Exception while processing Expense Record " + refNumber
                        + " Transaction Count - " + countTransactions.ToString()
                        + "Amount - " + amtDebitNonP.ToString()
                        + "Debit Entity - " + businessUnitNumber
                        + "Credit Entity - " + Name
                        + "ExpenseType" + expense.TRNExpenseType
                        + " Exception Code - " + ex.Code.ToString() + ": " + ex.Message.ToString();
                    newlogEntry1.EventId = 102;
                    newlogEntry1.Title = "Exception while processing Expense Record " + journalEntry1.RefNumber;
                    newlogEntry1.Priority = 1;
                    Logger.Write(newlogEntry1);
                    // Rethrowing lets QBProcessSingleExpense's catch stop the run and return
                    // false.
                    success = false;
                    throw;
                }
                catch (Exception ex)
                {
                    LogEntry newlogEntry = new LogEntry();
                    newlogEntry.Categories.Add("QB Exception");
                    newlogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                    newlogEntry.Message = "Exception while processing Expense Record " + refNumber
                        + " Transaction Count - " + countTransactions.ToString()
                        + "Amount - " + amtDebitNonP.ToString()
                        + "Debit Entity - " + businessUnitNumber
                        + "Credit Entity - " + Name
                        + "ExpenseType" + expense.TRNExpenseType
                        + " Exception Message - " + ex.Message.ToString();
                    newlogEntry.EventId = 102;
                    newlogEntry.Title = "Exception while processing Expense Record " + journalEntry1.RefNumber;
                    newlogEntry.Priority = 1;
                    Logger.Write(newlogEntry);
                    success = false;
                    throw;
                }
        }
         
        /// <summary>
        /// Performs the same checks as in QBCCUploadWBill. Here the vendor name is the debit entity
        /// chosen above, either the cost center value or the employee. A lookup that fails with
        /// code 702 adds the record, and other lookup errors are ignored.
        /// </summary>
        private void checkMasterData(GorillaService_Expense.ExpenseInfo expense, string vendor)
         {
            try
            {
                Vendor MyVendor = new Vendor();
                try
                {
                    MyVendor.GetByName(vendor);
                }
                catch (InQBException ex)
                {
                    if (ex.Code == 702)
                    {
                        MyVendor.VendorName = vendor;
                        MyVendor.Add();

                        LogEntry newlogEntrydbg = new LogEntry();
                        newlogEntrydbg.Categories.Add("Debug");
                        newlogEntrydbg.Severity = System.Diagnostics.TraceEventType.Information;
                        newlogEntrydbg.Message = "Debug Add Vendor Success. Project Number" + expense.HRDProjectNumber
                            + " Vendor - " + vendor
                            + "Expense Conf No " + expense.HRDExpenseId.ToString()
                            + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                        newlogEntrydbg.EventId = 104;
                        newlogEntrydbg.Title = "Debug Add Vendor Success. Vendor -" + vendor;
                        newlogEntrydbg.Priority = 1;
                        Logger.Write(newlogEntrydbg);
                    }
                }
                // A blank project number skips the customer and job checks.
                if (expense.HRDProjectNumber != null
                    && expense.HRDProjectNumber.Trim().Length > 0)
                {
                    // The trimmed first segment is the parent customer and the trimmed second
                    // segment is the job. Later segments are ignored, so "P1:J7:X" checks "P1" and
                    // "J7".
                    string[] projectName = expense.HRDProjectNumber.Split(':');
                    if (projectName.Length > 1)
                    {
                        string parentCustomerName = projectName[0].Trim();
                        string customerName = projectName[1].Trim();
                        Customer parentCustomer = new Customer();
                        try
                        {
                            parentCustomer.GetByName(parentCustomerName);
                        }
                        catch (InQBException ex)
                        {
                            if (ex.Code == 702)
                            {
                                parentCustomer.CustomerName = parentCustomerName;
                                parentCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Debug Add parent cust success. Project Number" + expense.HRDProjectNumber
                                    + " Customer - " + parentCustomerName
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add parent cust success. Customer - " + parentCustomerName;
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                        Customer MyCustomer = new Customer();
                        try
                        {
                            // The job is looked up by its "Parent:Job" name but added by its
                            // own segment under ParentName.
                            MyCustomer.GetByName(parentCustomerName + ":" + customerName);
                        }
                        catch (InQBException ex)
                        {
                            if (ex.Code == 702)
                            {
                                MyCustomer.ParentName = parentCustomerName;
                                MyCustomer.CustomerName = customerName;
                                MyCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Job is a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber
                                    + " Job Number - " + customerName
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add Job success. Job Number" + customerName;
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                    }
                    else
                    {
                        // Without a colon, the whole trimmed project number is ensured as one
                        // customer.
                        Customer MyCustomer = new Customer();
                        try
                        {
                            MyCustomer.GetByName(expense.HRDProjectNumber.Trim());
                        }
                        catch (InQBException ex)
                        {
                            if (ex.Code == 702)
                            {
                                MyCustomer.CustomerName = expense.HRDProjectNumber.Trim();
                                MyCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Job is not a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add Job success. Job Number" + expense.HRDProjectNumber.Trim();
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                    }
                }
            }
            catch (InQBException ex)
            {
                // A failed Add or other unabsorbed InQB error is logged as critical, clears
                // success and is rethrown. The call in QBProcessSingleBatch sits outside its try,
                // so the exception goes straight to QBProcessSingleExpense's catch.
                LogEntry newlogEntrydbg = new LogEntry();
                newlogEntrydbg.Categories.Add("QB Create Master Exception");
                newlogEntrydbg.Severity = System.Diagnostics.TraceEventType.Critical;
                newlogEntrydbg.Message = "Exception while creating Master Record. Project Number" + expense.HRDProjectNumber
                    + " Vendor - " + vendor
                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString()
                    + "Exception Code - " + ex.Code.ToString() + ": " + ex.Message.ToString();
                newlogEntrydbg.EventId = 103;
                newlogEntrydbg.Title = "Exception while creating Master Record. " + expense.HRDExpenseId.ToString();
                newlogEntrydbg.Priority = 1;
                Logger.Write(newlogEntrydbg);
                success = false;
                throw;
            }
        }

    }
}
