/*
 * Posts a list of expense records to QuickBooks Online through the nsoftware InQB components,
 * turning each expense into a line on either a credit card charge or a bill.
 * QBProcessSingleExpense opens the shared CCCredit1 and Bill1 components and reads the posting
 * settings. It then sorts the expenses and passes them one at a time to a per-expense method,
 * chosen by the default-vendor setting. The per-expense methods keep running state in fields:
 * counters, the previous date and pay method, batchNumber and containsBills. From that state they
 * decide when the pending charge or bill is sent with Add and cleared with Reset. checkMasterData
 * makes sure the vendor and any project customer or job exist before posting, and failures are
 * logged through the Enterprise Library Logger and rethrown, which ends the run with a false
 * result.
 */
namespace JalraBex.IntegrationApp.Classes
{
    using JalraBex.IntegrationApp.GorillaService_Expense;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using nsoftware.InQB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Holds the state of an upload run. Counters, batchNumber and the previous date and pay method
    /// are set only by their initializers and the per-expense methods, so on the same instance they
    /// carry over from one QBProcessSingleExpense call to the next.
    /// </summary>
    internal class QBOCCUploadWBill
    {
        /// <summary>
        /// Credit card charge under construction. Expense lines pile up on it until Add sends it,
        /// and then Reset and Expenses.Clear prepare it for the next charge. QBProcessSingleExpense
        /// opens and closes its connection.
        /// </summary>
        private Cccharge CCCredit1 = new Cccharge();
        /// <summary>
        /// Bill under construction, handled the same way as CCCredit1: lines accumulate until Add,
        /// then Reset and Expenses.Clear start the next bill.
        /// </summary>
        private Bill Bill1 = new Bill();
        /// <summary>
        /// Incremented after each Add, and in QBProcessSingleBatchSingleBill before the charge is
        /// added. Its value is appended to the shortened reference number that appears in the error
        /// log messages.
        /// </summary>
        private int batchNumber = 0;
        /// <summary>
        /// Current expense's date as an invariant short-date string ("MM/dd/yyyy"), so string
        /// equality with newDate means the same calendar day.
        /// </summary>
        private string date = null;
        /// <summary>
        /// Date of the previous expense in QBProcessSingleBatch. It starts null, so the first
        /// expense always counts as a change of group.
        /// </summary>
        private string newDate = null;
        /// <summary>
        /// Expense date used for credit card charges in QBProcessSingleBatchSingleBill, where date
        /// comes from the submit, review or end date.
        /// </summary>
        private string dateCC = null;
        private string dueDateCC = null;
        /// <summary>
        /// Pay method ID of the current expense. It is compared with newPayMethod to detect a
        /// change of group.
        /// </summary>
        private string payMethod = null;
        /// <summary>
        /// Pay method of the previous expense. It is null until the first grouped expense is
        /// processed, and the flush checks test for that null.
        /// </summary>
        private string newPayMethod = null;
        /// <summary>
        /// Size of the input list. When countTransactions reaches it, the pending charge or bill is
        /// sent, because no later expense will trigger the flush.
        /// </summary>
        private int lastRecord = 0;

        /// <summary>
        /// Number of expenses handled so far in this run. A value of 1 marks the first expense, for
        /// which there is never a pending transaction to flush.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Counts expenses on the credit card path. QBProcessSingleBatch resets it to 1 when
        /// switching over from a bill group, and 1 means no earlier charge in this stretch is
        /// waiting to be sent.
        /// </summary>
        private int countTransactionsCC = 0;
        /// <summary>
        /// Counterpart of countTransactionsCC for the bill path, reset to 1 when switching over
        /// from a credit card group.
        /// </summary>
        private int countTransactionsBill = 0;
        /// <summary>
        /// Result returned by QBProcessSingleExpense. Every catch block sets it to false.
        /// </summary>
        private bool success = true;
        /// <summary>
        /// Source of the posting switches, pay method list and posting accounts read at the start
        /// of QBProcessSingleExpense.
        /// </summary>
        private ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Read from settings. In this class it appears only in the error log messages.
        /// </summary>
        private string postingAccountReim = "";
        private string postingAccountNReim = "";

        // Upload settings
        private string postBillPayMethodTextbox = null;
        /// <summary>
        /// When false, no expense can take the credit card path, because that path needs this flag,
        /// so every expense is posted as a bill.
        /// </summary>
        private bool postBillCheckbox;
        /// <summary>
        /// Selects the grouping method QBProcessSingleBatch when true, and the one-bill method
        /// QBProcessSingleBatchSingleBill otherwise.
        /// </summary>
        private bool defaultVendorCheckbox;
        private string dueDate = null;
        /// <summary>
        /// Pay method IDs that go to bills. An empty array matches nothing, so with
        /// postBillCheckbox on, every expense becomes a credit card charge.
        /// </summary>
        private string[] billPayMethods = new string[0];
        /// <summary>
        /// Set once a bill expense has been added in QBProcessSingleBatchSingleBill, so the final
        /// credit card expense knows a bill is still pending.
        /// </summary>
        private bool containsBills = false;
        // Upload settings

        // Modified APIBATCH Logic
        public bool QBProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings)
        {
            // An exception rethrown by a per-expense method or by checkMasterData lands in the
            // catch below, so the first failure stops the loop for all later expenses.
            try
            {
                LoginSettins _UserInfo = new LoginSettins();

                String CONN_KEY = _UserInfo.ConnKey;
                String SESS_KEY = _UserInfo.SessKey;
                // Connection string built from the stored connection ticket. checkMasterData
                // builds the same string again for its own components.
                String QB_LOGIN = "ApplicationId=\"YOUR_APPLICATION_ID\" QBOEConnectionTicket=\"" + CONN_KEY + "\" QBOELogin=\"qbo-connector.example\"";

                //Required in cases where more than one connection is being used by the same thread.
                if (!SESS_KEY.Equals(""))
                    QB_LOGIN = QB_LOGIN + " QBOESessionTicket=\"" + SESS_KEY + "\"";
                // Both components share one connection string and stay open for the whole loop.
                // The per-expense methods only fill them and call Add, Reset and Expenses.Clear.
                CCCredit1.QBConnectionString = QB_LOGIN;
                CCCredit1.OpenQBConnection();
                Bill1.QBConnectionString = QB_LOGIN;
                Bill1.OpenQBConnection();

                // Settings flagged "Memo Fields" feed the memo or description of each line. Those
                // flagged "Entry Number" feed the header memo of the charge or bill.
                List<Settings> memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                List<Settings> memoHDRFlds = Listsettings.FindAll(p => p.QuickBookField == "Entry Number");

                // The empty-string check guards against a setting with no value. HDRPostBill
                // becomes postBillCheckbox, which enables the credit card path.
                if (setting.HDRPostBill.ToString() != null && setting.HDRPostBill.ToString().Trim().Length > 0)
                    postBillCheckbox = (Boolean)setting.HDRPostBill;
                // The pay method list is read only when HDRPostBill is true, so with bill posting
                // off, billPayMethods stays empty.
                if (setting.TRNPostBill.ToString() != null && setting.TRNPostBill.ToString().Trim().Length > 0 &&
                    (Boolean)setting.HDRPostBill == true)
                    postBillPayMethodTextbox = setting.TRNPostBill.ToString().Trim();
                if (setting.TRNPostingAccountReim.ToString() != null && setting.TRNPostingAccountReim.ToString().Trim().Length > 0)
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();
                if (setting.TRNPostingAccountNReim.ToString() != null && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();
                if (setting.HDRDefaultVendor.ToString() != null && setting.HDRDefaultVendor.ToString().Trim().Length > 0)
                    defaultVendorCheckbox = (Boolean)setting.HDRDefaultVendor;

                // Fixed before the loop. The per-expense methods compare countTransactions against
                // it to detect the last expense.
                lastRecord = ListExpenseInfo.Count;

                if (postBillPayMethodTextbox != null && postBillPayMethodTextbox.Trim().Length > 0)
                {
                    // Split on commas only. Entries are trimmed when they are compared, so "Cash,
                    // Check" yields "Cash" and " Check", and both still match.
                    billPayMethods = postBillPayMethodTextbox.Trim().Split(',');
                }

                // With the default vendor on, consecutive expenses are grouped into shared charges
                // or bills. Otherwise each credit card expense is its own charge and all bill
                // expenses share one bill.
                if (defaultVendorCheckbox == true)
                {
                    // Sorting by method ID descending, then by date ascending, places expenses
                    // with the same method and date next to each other. QBProcessSingleBatch
                    // relies on this because it only compares each expense with the one before it.
                    foreach (ExpenseInfo expense in ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(p => p.TRNExpenseDate).ToList())
                    {
                        QBProcessSingleBatch(expense, memoFlds, memoHDRFlds);
                        if (success == false)
                            success = false;
                    }
                }
                else
                {
                    // Same ordering as above. In this mode bill lines accumulate regardless of
                    // position, and the order mainly decides which expense is last.
                    foreach (ExpenseInfo expense in ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(p => p.TRNExpenseDate).ToList())
                    {
                        QBProcessSingleBatchSingleBill(expense, memoFlds, memoHDRFlds);

                        if (success == false)
                            success = false;
                    }
                }

                // Reached only when every expense was processed without an exception.
                CCCredit1.CloseQBConnection();
                Bill1.CloseQBConnection();

                return success;
            }
            catch (Exception e)
            {
                // Logs the whole exception text as a critical entry with event ID 100, after any
                // per-record entry (102) or master data entry (103) already written lower down.
                LogEntry log = new LogEntry();
                log.Categories.Add("Main QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "QBUpload.cs " + e.ToString();
                log.EventId = 100;
                log.Title = "Exception while processing QB Upload ";
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                return success;
            }
        }
        // Modified API Batch Integration
        private void QBProcessSingleBatch(ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds)
        {
            // Adds one expense to the pending charge or bill, sending the previous group when the
            // date or pay method changes. Example with sorted credit card expenses E1 and E2 on
            // day 1 and E3 on day 2: E1 is first, so nothing is flushed. E2 matches and only adds
            // a line. At E3, countTransactionsCC is 3, so Add sends E1 and E2 as one charge, and
            // E3 starts the next charge, which is sent at the last record.
            countTransactions++;
            // The invariant format keeps the date string independent of the machine's culture,
            // which the newDate comparison depends on.
            date = ((DateTime)expense.TRNExpenseDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
            dueDate = ((DateTime)expense.TRNExpenseDate).AddDays(10).ToString("d", DateTimeFormatInfo.InvariantInfo);

            String refNo = expense.TRNValdeBexRefNo;
            payMethod = expense.TRNMethodID;
            decimal amount = ((decimal)expense.TRNUSDAMount);
            String listName;
            // decimal.Round uses banker's rounding by default, so 2.345 becomes 2.34 and 2.355
            // becomes 2.36.
            amount = decimal.Round(amount, 2);
            listName = expense.HRDUserERPName;
            // Makes sure the employee's vendor record (and any project customer) exists. The call
            // is outside the try, so its failures are logged by checkMasterData itself and not as
            // event 102.
            checkMasterData(expense, listName);
            String memoFld = null;
            memoFld = getMemoField(memoFlds, expense);

            // foundMethod says whether this expense goes to a bill. newFoundMethod says whether
            // the previous expense's method was a bill method, which tells the branches below
            // which kind of transaction is still pending.
            bool foundMethod = false;
            bool newFoundMethod = false;
            for (int i = 0; i < billPayMethods.Length; i++)
            {
                // Compared with the current culture and ignoring case, after trimming the list
                // entry.
                if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    foundMethod = true;
                }
                if (newPayMethod != null && newPayMethod.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    newFoundMethod = true;
                }
            }
            try
            {
                // Credit card path: the method is not in the bill list and credit card posting is
                // on.
                if (foundMethod == false && postBillCheckbox)
                {
                    countTransactionsCC++;
                    // A different day or pay method from the previous expense closes the previous
                    // group.
                    if (newDate != date || newPayMethod != payMethod)
                    {
                        // The previous group was a bill, so that bill is sent now. Setting
                        // countTransactionsCC to 1 keeps the check below from sending an empty
                        // charge.
                        if (newPayMethod != null && newFoundMethod == true && !(countTransactions == 1))
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            batchNumber++;
                            countTransactionsCC = 1;
                        }

                        if (newPayMethod != null && newFoundMethod == true && newPayMethod != payMethod && !(countTransactions == 1))
                        {
                            countTransactionsCC = 1;
                        }

                        // The previous group was a credit card charge, so it is sent before this
                        // expense starts a new one. The first expense never flushes.
                        if (countTransactions != 1 && !(countTransactionsCC == 1))
                        {
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                            batchNumber++;
                        }

                    }
                    // Recorded before the line is added, so the next expense compares against this
                    // one.
                    newDate = date;
                    newPayMethod = payMethod;
                    // Keeps at most nine characters and adds the batch number, so "ABCD123456789"
                    // with batchNumber 3 becomes "ABCD12345-3". This value is used only in the log
                    // messages below.
                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }
                    // Header fields are overwritten by every expense, so a charge carries the
                    // header values of the last expense added to its group.
                    CCCredit1.PayeeName = listName;
                    CCCredit1.AccountName = expense.TRNMethodID;
                    CCCredit1.TransactionDate = date;
                    // Header memo built from the "Entry Number" fields, while line memos use
                    // memoFlds.
                    CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                    // Expense types whose SAP ID starts with "ITEM" become item lines in
                    // LineItems. All others become account-based lines in Expenses.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        // A blank or missing network number leaves the line without a class.
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        // Both branches leave the line without a customer and not billable, so on
                        // this path the project number does not reach the charge.
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.Expenses.Add(item);
                    }

                    // The last expense sends its charge at once, because no later expense will
                    // trigger the flush.
                    if (countTransactions == lastRecord)
                    {
                        CCCredit1.Add();
                        CCCredit1.Reset();
                        CCCredit1.Expenses.Clear();
                        batchNumber++;
                    }

                }
                else
                {
                    // Bill path: taken for bill-list methods and for every expense when credit
                    // card posting is off.
                    countTransactionsBill++;
                    if (newDate != date || newPayMethod != payMethod)
                    {
                        // The previous group was a credit card charge, so it is sent now, and
                        // countTransactionsBill is reset so no empty bill is added.
                        if (newPayMethod != null && newFoundMethod == false && postBillCheckbox && !(countTransactions == 1))
                        {
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                            batchNumber++;
                            countTransactionsBill = 1;
                        }
                        if (newPayMethod != null && newFoundMethod == false && postBillCheckbox && newPayMethod != payMethod && !(countTransactions == 1))
                        {
                            countTransactionsBill = 1;
                        }

                        // The previous group was a bill for another date or method, so it is sent
                        // before this expense starts a new bill.
                        if (countTransactions != 1 && !(countTransactionsBill == 1))
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            batchNumber++;
                        }
                    }

                    newDate = date;
                    newPayMethod = payMethod;
                    // Same truncation as on the credit card path, only for the log messages.
                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }

                    Bill1.VendorName = listName;
                    Bill1.TransactionDate = date;
                    // The bill is due on its own transaction date.
                    Bill1.DueDate = date;
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    // A null TRNNotReimbursable makes .Value throw InvalidOperationException,
                    // which the general catch below logs and rethrows.
                    if (expense.TRNNotReimbursable.Value)
                    {
                        // For methods starting with "CCC", the rest after the first four
                        // characters names both the vendor and the AP account. For example,
                        // "CCC-ABC" gives "ABC". That vendor is created if it is missing, and the
                        // method ID needs at least four characters.
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);

                        }
                        else
                        {
                            // Other non-reimbursable expenses are billed to the expense's own
                            // vendor against the method's AP account.
                            Bill1.VendorName = expense.TRNVendor;
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        // Reimbursable expenses are owed to the employee, so the employee's name
                        // is the vendor.
                        Bill1.VendorName = listName;
                        Bill1.APAccountName = expense.TRNMethodID;
                    }
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.Expenses.Add(item);
                    }
                    // The last expense sends the pending bill, including lines collected from
                    // earlier expenses in the same group.
                    if (countTransactions == lastRecord)
                    {
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        batchNumber++;
                    }
                }
            }
            catch (InQBException e)
            {
                // Logs the InQB error code with the amount and names involved, as event 102. The
                // rethrow reaches QBProcessSingleExpense, which stops the run.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + listName + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + e.Code.ToString() + ": " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            }
            catch (Exception e)
            {
                // Catches non-InQB failures such as a null flag, logs them as event 102 with the
                // message only, and rethrows.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + listName + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Message - " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            };
        }
        private void QBProcessSingleBatchMultipleVendors(ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds)
        {
            // Posts each expense at once as its own charge or bill, with no grouping, using the
            // expense's vendor as payee. Unlike the other two methods, a project number makes the
            // line billable to that customer.
            countTransactions++;
            date = ((DateTime)expense.TRNExpenseDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
            dueDate = ((DateTime)expense.TRNExpenseDate).AddDays(10).ToString("d", DateTimeFormatInfo.InvariantInfo);

            String refNo = expense.TRNValdeBexRefNo;
            payMethod = expense.TRNMethodID;
            decimal amount = ((decimal)expense.TRNUSDAMount);
            String listName;
            amount = decimal.Round(amount, 2);
            listName = expense.HRDUserERPName;
            // Ensures the expense's vendor exists, instead of the employee's name.
            checkMasterData(expense, expense.TRNVendor);
            String memoFld = null;

            memoFld = getMemoField(memoFlds, expense);

            bool foundMethod = false;
            for (int i = 0; i < billPayMethods.Length; i++)
            {
                if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    foundMethod = true;
                }
            }
            try
            {
                // Same path choice as in QBProcessSingleBatch: bill-list methods, or credit card
                // posting off, lead to a bill.
                if (foundMethod == false && postBillCheckbox)
                {
                    countTransactionsCC++;

                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }
                    CCCredit1.PayeeName = expense.TRNVendor;
                    CCCredit1.AccountName = expense.TRNMethodID;
                    CCCredit1.TransactionDate = date;
                    CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        // The raw project number becomes the customer name, so "P100:J7" matches
                        // the "Parent:Job" name that checkMasterData looks up or creates.
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.Expenses.Add(item);
                    }
                    // Sent immediately, so every credit card expense here is its own charge.
                    CCCredit1.Add();
                    CCCredit1.Reset();
                    CCCredit1.Expenses.Clear();
                    batchNumber++;

                }
                else
                {
                    // Bill vendor and AP account are chosen by the same reimbursable and "CCC"
                    // rules as in QBProcessSingleBatch.
                    countTransactionsBill++;
                    newDate = date;
                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }

                    Bill1.TransactionDate = date;
                    Bill1.DueDate = date;
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    if (expense.TRNNotReimbursable.Value)
                    {
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                        }
                        else
                        {
                            Bill1.VendorName = expense.TRNVendor;
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        Bill1.VendorName = listName;
                        Bill1.APAccountName = expense.TRNMethodID;
                    }
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.Expenses.Add(item);
                    }
                    // Sent immediately, one bill per expense.
                    Bill1.Add();
                    Bill1.Reset();
                    Bill1.Expenses.Clear();
                    batchNumber++;
                }
            }
            catch (InQBException e)
            {
                // Only InQB errors are caught and logged here. Other exceptions go straight to the
                // handler in QBProcessSingleExpense.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + e.Code.ToString() + ": " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            }
        }
        private void QBProcessSingleBatchSingleBill(ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds)
        {
            // Each credit card expense becomes its own charge, while all bill expenses collect
            // into a single bill that is sent with the last record. Example with bill A, bill B
            // and last credit card C: A and B add lines and set containsBills. At C, the bill with
            // A and B is added first, and then C's own charge.
            countTransactions++;
            // The bill date comes from the first date present, in this order: submit date, review
            // date, end date.
            if (expense.HRDExpenseSubmitDate != null)
            {
                date = ((DateTime)expense.HRDExpenseSubmitDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDate = ((DateTime)expense.HRDExpenseSubmitDate).AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            else if (expense.HRDReviewDate != null)
            {
                date = ((DateTime)expense.HRDReviewDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDate = ((DateTime)expense.HRDReviewDate).AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                date = ((DateTime)expense.HRDEndDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDate = ((DateTime)expense.HRDEndDate).AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }

            // Credit card charges keep the actual expense date, independent of the bill date
            // above.
            dateCC = ((DateTime)expense.TRNExpenseDate).ToString("d", DateTimeFormatInfo.InvariantInfo);
            dueDateCC = ((DateTime)expense.TRNExpenseDate).AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            String refNo = expense.TRNValdeBexRefNo;
            payMethod = expense.TRNMethodID;
            decimal amount = ((decimal)expense.TRNUSDAMount);
            String listName;
            amount = decimal.Round(amount, 2);
            listName = expense.HRDUserERPName;
            // Ensures the expense's vendor exists. Bills may still name the employee or a "CCC"
            // vendor, and only the "CCC" case is checked again below.
            checkMasterData(expense, expense.TRNVendor);
            String memoFld = null;

            memoFld = getMemoField(memoFlds, expense);
            bool foundMethod = false;
            for (int i = 0; i < billPayMethods.Length; i++)
            {
                if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    foundMethod = true;
                }
            }
            try
            {
                // Same path choice as in the other methods: bill-list methods, or credit card
                // posting off, lead to a bill.
                if (foundMethod == false && postBillCheckbox)
                {
                    countTransactionsCC++;
                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }
                    CCCredit1.PayeeName = expense.TRNVendor;
                    CCCredit1.AccountName = expense.TRNMethodID;
                    // Uses dateCC (the expense date), not the bill date from the submit, review or
                    // end date.
                    CCCredit1.TransactionDate = dateCC;
                    CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            // As in QBProcessSingleBatch, the line never carries a customer or
                            // billable status.
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.Expenses.Add(item);
                    }

                    // When the last expense is a credit card expense, the collected bill must be
                    // sent here, because the bill branch's own last-record check will not run.
                    if (countTransactions == lastRecord)
                    {
                        if (containsBills == true)
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                        }
                    }
                    // The batch number moves before the charge is added, so the next expense's log
                    // suffix is already advanced.
                    batchNumber++;
                    // Every credit card expense is sent as a separate charge right away.
                    CCCredit1.Add();
                    CCCredit1.Reset();
                    CCCredit1.Expenses.Clear();


                }
                else
                {
                    // Bill lines keep accumulating on Bill1 across all bill expenses, with no
                    // flush on date or method changes.
                    countTransactionsBill++;
                    newDate = date;
                    int len = refNo.Length;
                    if (len > 8)
                    {
                        refNo = refNo.Substring(0, 9) + "-" + batchNumber.ToString();

                    }
                    else
                    {
                        refNo = refNo.Substring(0, len) + "-" + batchNumber.ToString();
                    }

                    // Header fields are overwritten by each bill expense, so the single bill
                    // carries the date, memo, vendor and AP account of the most recent bill
                    // expense.
                    Bill1.TransactionDate = date;
                    Bill1.DueDate = date;
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    if (expense.TRNNotReimbursable.Value)
                    {
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);

                        }
                        else
                        {
                            Bill1.VendorName = expense.TRNVendor;
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        Bill1.VendorName = listName;
                        Bill1.APAccountName = expense.TRNMethodID;
                    }
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item = new StandardItem();
                        item.ItemName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Description = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.LineItems.Add(item);
                    }
                    else
                    {
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNExpenseType;
                        item.Amount = amount.ToString();
                        item.Memo = memoFld;
                        if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {

                            item.ClassName = "";
                        }
                        if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            item.CustomerName = "";
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.Expenses.Add(item);
                    }
                    // Records that Bill1 holds lines, so a final credit card expense knows to send
                    // the bill first.
                    containsBills = true;
                    // A bill expense that is also the last record sends the bill with all
                    // collected lines.
                    if (countTransactions == lastRecord)
                    {
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        batchNumber++;
                    }
                }
            }
            catch (InQBException e)
            {
                // Logs the InQB error code as event 102 and rethrows, which ends the run in
                // QBProcessSingleExpense.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + e.Code.ToString() + ": " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            }
            catch (Exception e)
            {
                // Logs other failures with their message as event 102 and rethrows in the same
                // way.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + "Message " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            }
        }

        /// <summary>
        /// Builds a memo by reading, through reflection, the expense properties named in the given
        /// settings, in list order, joining them with " | " and uppercasing the result.
        /// </summary>
        private String getMemoField(List<Settings> memoFlds, ExpenseInfo expense)
        {
            string memo = null;
            foreach (Settings s in memoFlds)
            {
                // "get_" plus the property name is the getter method that C# generates for a
                // property.
                String prop = "get_" + s.PropertyField;
                Type myObjectType = expense.GetType();
                // DeclaredOnly finds only properties declared on the expense's own runtime type. A
                // name with no such getter leaves methodInfo null, and Invoke then throws
                // NullReferenceException.
                MethodInfo methodInfo = myObjectType.GetMethod(prop, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                // If the first value is null, memo stays null and the next value starts the memo
                // without a leading separator. For example, null then "Trip" gives "Trip", not " |
                // Trip".
                if (memo == null)
                {
                    // Every value goes through ToString, and a later null one adds an empty
                    // segment.
                    memo = methodInfo.Invoke(expense, null)?.ToString();
                }
                else
                {
                    string fld = methodInfo.Invoke(expense, null)?.ToString();
                    memo = memo + " | " + fld;
                }
            }
            // An empty settings list, or values that are all null, gives an empty memo instead of
            // null.
            if (memo == null)
            {
                return "";
            }
            else
            {
                // ToUpper uses the current culture. For example, "Trip | 5" becomes "TRIP | 5".
                return memo.ToUpper();
            }
        }

        /// <summary>
        /// Ensures that a vendor, and any customer or job named by the expense's project number,
        /// exist in QuickBooks. Each lookup runs on a new component with its own connection, and a
        /// missing record is created and logged.
        /// </summary>
        private void checkMasterData(ExpenseInfo expense, String vendor)
        {
            try
            {
                // A new Vendor component is opened for every call, separate from CCCredit1 and
                // Bill1.
                Vendor vendor1 = new Vendor();
                LoginSettins _UserInfo = new LoginSettins();
                String CONN_KEY = _UserInfo.ConnKey;
                String SESS_KEY = _UserInfo.SessKey;
                String QB_LOGIN = "ApplicationId=\"YOUR_APPLICATION_ID\" QBOEConnectionTicket=\"" + CONN_KEY + "\" QBOELogin=\"qbo-connector.example\"";
                //Required in cases where more than one connection is being used by the same thread.
                if (!SESS_KEY.Equals(""))
                    QB_LOGIN = QB_LOGIN + " QBOESessionTicket=\"" + SESS_KEY + "\"";
                vendor1.QBConnectionString = QB_LOGIN;
                vendor1.OpenQBConnection();
                try
                {
                    // Looks the vendor up by exact name. Only a lookup failure reaches the
                    // creation logic.
                    vendor1.GetByName(vendor);
                }
                catch (InQBException e)
                {
                    // Only code 702 leads to creating the record. Any other InQB error from the
                    // lookup is swallowed, and processing continues.
                    if (e.Code == 702)
                    {
                        // Need to create vendor
                        vendor1.VendorName = vendor;
                        // A failure of Add inside this catch block is not caught by it, so it goes
                        // to the outer InQB handler at the end of the method.
                        vendor1.Add();

                        // An information entry with event ID 104 records each created record.
                        LogEntry log4 = new LogEntry();
                        log4.Categories.Add("Debug");
                        log4.Severity = TraceEventType.Information;
                        log4.Message = "Debug Add Vendor Success. Project Number" + expense.HRDProjectNumber + " Vendor - " + vendor + "Expense Conf No " + expense.HRDExpenseId + "Expense Detail Id " + expense.TRNExpenseDetailId;


                        log4.EventId = 104;
                        log4.Title = "Debug Add Vendor Success. Vendor -" + vendor;
                        log4.Priority = 1;
                        Logger.Write(log4);

                    }
                }
                // The connection is closed before the customer checks, which open their own.
                vendor1.CloseQBConnection();

                // A null or all-blank HRDProjectNumber skips customer and job creation.
                if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                {
                    // "P100:J7" gives parent "P100" and job "J7". A third part, as in "A:B:C", is
                    // ignored.
                    string[] split = expense.HRDProjectNumber.Split(':');
                    // A project number without a colon is treated as one customer and handled in
                    // the else branch.
                    if (split.Length > 1)
                    {
                        string parentName = split[0].Trim();
                        string projectName = split[1].Trim();
                        Customer parentCust = new Customer();
                        parentCust.QBConnectionString = QB_LOGIN;
                        parentCust.OpenQBConnection();

                        try
                        {
                            // The parent customer is looked up by its trimmed name and created
                            // under code 702.
                            parentCust.GetByName(parentName);
                        }
                        catch (InQBException e)
                        {
                            if (e.Code == 702)
                            {

                                parentCust.CustomerName = parentName;                              
                                parentCust.Add();

                                LogEntry log4 = new LogEntry();
                                log4.Categories.Add("Debug");
                                log4.Severity = TraceEventType.Information;
                                log4.Message = "Debug Add parent cust success. Project Number" + expense.HRDProjectNumber + " Customer - " + parentName + "Expense Conf No " + expense.HRDExpenseId + "Expense Detail Id " + expense.TRNExpenseDetailId;

                                log4.EventId = 104;
                                log4.Title = "Debug Add parent cust success. Customer - " + parentName;
                                log4.Priority = 1;
                                Logger.Write(log4);

                                
                            }
                        }
                        // The parent is settled first, so the job created below has a parent to
                        // attach to.
                        parentCust.CloseQBConnection();

                        Customer project = new Customer();
                        project.QBConnectionString = QB_LOGIN;
                        project.OpenQBConnection();
                        try
                        {
                            // The lookup joins the parent and job names as "Parent:Job", and
                            // creation uses them separately.
                            project.GetByName(parentName + ":" + projectName);
                        }
                        catch (InQBException e)
                        {
                            if (e.Code == 702)
                            {
                                // The job is created as a sub-customer by naming its parent
                                // separately from its own name.
                                project.ParentName = parentName;
                                project.CustomerName = projectName;
                                project.Add();

                                LogEntry log4 = new LogEntry();
                                log4.Categories.Add("Debug");
                                log4.Severity = TraceEventType.Information;
                                log4.Message = "Job is a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber + " Job Number - " + projectName + "Expense Conf No " + expense.HRDExpenseId + "Expense Detail Id " + expense.TRNExpenseDetailId;

                                log4.EventId = 104;
                                log4.Title = "Debug Add Job success. Job Number" + projectName;
                                log4.Priority = 1;
                                Logger.Write(log4);


                            }
                        }
                        project.CloseQBConnection();

                    }
                    else
                    {
                        // A plain project number is looked up and created as a top-level customer
                        // under its trimmed name.
                        Customer project = new Customer();
                        project.QBConnectionString = QB_LOGIN;
                        project.OpenQBConnection();
                        try
                        {
                            project.GetByName(expense.HRDProjectNumber.Trim());
                        }
                        catch (InQBException e)
                        {
                            if (e.Code == 702)
                            {
                                project.CustomerName = expense.HRDProjectNumber.Trim();
                                project.Add();

                                LogEntry log4 = new LogEntry();
                                log4.Categories.Add("Debug");
                                log4.Severity = TraceEventType.Information;
                                log4.Message = "Job is not a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber + "Expense Conf No " + expense.HRDExpenseId + "Expense Detail Id " + expense.TRNExpenseDetailId;

                                log4.EventId = 104;
                                log4.Title = "Debug Add Job success. Job Number" + expense.HRDProjectNumber.Trim();
                                log4.Priority = 1;
                                Logger.Write(log4);


                            }
                        }
                        project.CloseQBConnection();
                    }


                }
            }
            catch (InQBException e)
            {
                // Logs the failed record with event ID 103, sets success to false and rethrows.
                // When the failing call came from inside a per-expense try (the "CCC" vendor
                // case), that method logs it again as event 102.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Create Master Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while creating Master Record. Project Number" + expense.HRDProjectNumber + " Vendor - " + vendor + "Expense Conf No " + expense.HRDExpenseId + "Expense Detail Id " + expense.TRNExpenseDetailId + "Exception Code - " + e.Code.ToString() + ": " + e.Message.ToString();
                log.EventId = 103;
                log.Title = "Exception while creating Master Record. " + expense.HRDExpenseId;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw;
            }


        }
    }
}
