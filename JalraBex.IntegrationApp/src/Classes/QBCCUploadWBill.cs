/*
 * Posts a batch of expense rows to QuickBooks as bills, using one of four grouping modes picked
 * from the class's `setting` object. First it copies settings into instance fields and takes three
 * field-mapping lists from `Listsettings`. Rows marked "Split" are pulled out into
 * `ExpensesWithSplit`, and one placeholder per `TRNReferenceExpenseDetailId` goes into
 * `SplitWiseTransactions`. The remaining rows are sorted and handed one at a time to the mode's
 * posting method with a `false` flag. After that, each split group's first row is posted with
 * `true`. The shared `success` field is the result, and any exception is logged and turned into
 * `false`.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

using nsoftware.InQB;

using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.GorillaService_Expense;

using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {
        #region Global Variables
        /// <summary>
        /// Holds the comma-separated payment method IDs taken from `TRNPostBill`. It is filled only
        /// when `HDRPostBill` is true, and on other calls it keeps its earlier value.
        /// </summary>
        private string postBillPayMethodTextbox;
        private bool postBillCheckbox; 
        private bool defaultVendorCheckbox;
        /// <summary>
        /// These mode flags are checked in a fixed order: `defaultVendorCheckbox`, then grouping by
        /// vendor, then grouping by project task. If none is set, each expense gets its own bill.
        /// </summary>
        private bool MultipleBillsGroupedByUniqueVendor;
        private bool MultipleBillsGroupedByUniqueProjectTask;
        private bool MultipleBills;
        private bool EnableCustomer;
        private bool EnableClass;
        private bool EnableBillable;
        private bool QBMapUserProfileVendorNumberToVendorName;
        #endregion 

        /// <summary>
        /// Returns the `success` field as the posting methods leave it, or `false` if anything
        /// throws. `ListExpenseInfo` is reassigned locally, so the caller's list is not changed.
        /// </summary>
        public bool QBProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings)
        {
            try
            {
                // Picks settings rows by their `QuickBookField` label. The per-vendor and
                // single-bill methods also get the reference-number list, but the per-project-task
                // and per-expense methods get only the memo and entry lists.
                var headerFields = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                var entryFields = Listsettings.FindAll(p => p.QuickBookField == "Entry Number");
                var entryFieldsReferenceNumber = Listsettings.FindAll(p => p.QuickBookField == "ReferenceNumber Fields");

                // Each setting is copied only when its string form is non-empty, so a field keeps
                // its earlier value otherwise. For bool settings, `ToString` gives "True" or
                // "False", so those copies happen on every call.
                if (setting.HDRPostBill.ToString() != null && setting.HDRPostBill.ToString().Trim().Length > 0)
                    postBillCheckbox = setting.HDRPostBill;

                // The pay-method list is taken only when `HDRPostBill` is true.
                if (setting.TRNPostBill.ToString() != null && setting.TRNPostBill.ToString().Trim().Length > 0 && setting.HDRPostBill == true)
                    postBillPayMethodTextbox = setting.TRNPostBill.ToString().Trim();

                if (setting.TRNPostingAccountReim.ToString() != null && setting.TRNPostingAccountReim.ToString().Trim().Length > 0)
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();

                if (setting.TRNPostingAccountNReim.ToString() != null && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();

                if (setting.TRNNameEntityNReim.ToString() != null && setting.TRNNameEntityNReim.ToString().Trim().Length > 0)
                    nameEntityReim = setting.TRNNameEntityNReim.ToString().Trim();

                if (setting.HDRDefaultVendor.ToString() != null && setting.HDRDefaultVendor.ToString().Trim().Length > 0)
                    defaultVendorCheckbox = setting.HDRDefaultVendor;

                if (setting.MultipleBillsGroupedByUniqueVendor.ToString() != null && setting.MultipleBillsGroupedByUniqueVendor.ToString().Trim().Length > 0)
                    MultipleBillsGroupedByUniqueVendor = setting.MultipleBillsGroupedByUniqueVendor;

                if (setting.MultipleBillsGroupedByUniqueProjectTask.ToString() != null && setting.MultipleBillsGroupedByUniqueProjectTask.ToString().Trim().Length > 0)
                    MultipleBillsGroupedByUniqueProjectTask = setting.MultipleBillsGroupedByUniqueProjectTask;

                if (setting.MultipleBills.ToString() != null && setting.MultipleBills.ToString().Trim().Length > 0)
                    MultipleBills = setting.MultipleBills;

                if (setting.QBEnableCustomer.ToString() != null && setting.QBEnableCustomer.ToString().Trim().Length > 0)
                    EnableCustomer = setting.QBEnableCustomer;

                if (setting.QBEnableClass.ToString() != null && setting.QBEnableClass.ToString().Trim().Length > 0)
                    EnableClass = setting.QBEnableClass;

                if (setting.QBEnableBillable.ToString() != null && setting.QBEnableBillable.ToString().Trim().Length > 0)
                    EnableBillable = setting.QBEnableBillable;

                if (setting.QBCustomer.ToString() != null && setting.QBCustomer.ToString().Trim().Length > 0)
                    QBCustomer = setting.QBCustomer.ToString().Trim();

                if (setting.QBClass.ToString() != null && setting.QBClass.ToString().Trim().Length > 0)
                    QBClass = setting.QBClass.ToString().Trim();

                if (setting.QBBillable.ToString() != null && setting.QBBillable.ToString().Trim().Length > 0)
                    QBBillable = setting.QBBillable.ToString().Trim();

                if (setting.QBMapUserProfileVendorNumberToVendorName.ToString() != null && setting.QBMapUserProfileVendorNumberToVendorName.ToString().Trim().Length > 0)
                    QBMapUserProfileVendorNumberToVendorName = setting.QBMapUserProfileVendorNumberToVendorName;

                if (postBillPayMethodTextbox != null && postBillPayMethodTextbox.Trim().Length > 0)
                {
                    // Entries are not trimmed one by one. "A, B" gives "A" and " B", and the
                    // `Contains` check below compares IDs exactly.
                    billPayMethods = postBillPayMethodTextbox.Trim().Split(',');
                }

                // Split rows share a `TRNReferenceExpenseDetailId`. For example, rows with IDs 7,
                // 7 and 9 give two placeholders, 7 and 9. Each is later resolved to the first
                // matching row, which is posted with the split flag.
                if (ListExpenseInfo.Any(t => t.TRNReferenceType == "Split"))
                {
                    // `billPayMethods` must be non-null whenever `postBillCheckbox` is true,
                    // because `Count()` runs on it here.
                    if ((postBillCheckbox) && (billPayMethods.Count() > 0))
                    {
                        // Split rows whose method ID is in the pay-method list are left out of
                        // `ExpensesWithSplit`. They stay in `ListExpenseInfo` after the `Except`
                        // below and are posted as ordinary rows.
                        ExpensesWithSplit = ListExpenseInfo.Where(t => t.TRNReferenceType == "Split" && !billPayMethods.Contains(t.TRNMethodID)).ToList();

                        SplitWiseTransactions = ExpensesWithSplit.GroupBy(c => c.TRNReferenceExpenseDetailId).Select(g => new ExpenseInfo { TRNReferenceExpenseDetailId = g.Key.Value }).ToList();
                    }
                    else
                    {
                        ExpensesWithSplit = ListExpenseInfo.Where(t => t.TRNReferenceType == "Split").ToList();

                        SplitWiseTransactions = ExpensesWithSplit.GroupBy(c => c.TRNReferenceExpenseDetailId).Select(g => new ExpenseInfo { TRNReferenceExpenseDetailId = g.Key.Value }).ToList();
                    }

                    // Removes the collected split rows so they are not posted a second time as
                    // ordinary rows.
                    ListExpenseInfo = ListExpenseInfo.Except(ExpensesWithSplit).ToList();
                }

                // Counts only the ordinary rows, because the count is taken after the split rows
                // are removed.
                lastRecord = ListExpenseInfo.Count;

                if (defaultVendorCheckbox)
                {
                    // Sorting by method ID in descending order keeps rows with the same payment
                    // method together, with the oldest first within each method.
                    List<ExpenseInfo> objLExp = ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(p => p.TRNExpenseDate).ToList();

                    foreach (ExpenseInfo acc in objLExp)
                    {
                        // `false` marks an ordinary row. The split pass below passes `true` for
                        // each group's representative row.
                        QBProcessSingleBatchSingleBill(acc, headerFields, entryFields, entryFieldsReferenceNumber, false);
                        if (success == true)
                            success = true;
                    }

                    if (SplitWiseTransactions.Count > 0)
                    {
                        // In this mode, `containsBills` is reset once before all split groups. The
                        // other modes reset it inside the loop for each group.
                        containsBills = false;

                        foreach (ExpenseInfo ExpenseData in SplitWiseTransactions)
                        {
                            // Only the group's first row is passed on.
                            ExpenseInfo exp = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == ExpenseData.TRNReferenceExpenseDetailId).FirstOrDefault();

                            QBProcessSingleBatchSingleBill(exp, headerFields, entryFields, entryFieldsReferenceNumber, true);

                            if (success == true)
                                success = true;
                        }
                    }
                }
                else if (MultipleBillsGroupedByUniqueVendor)
                {
                    // Adds vendor as a middle sort key so each vendor's rows come in a row within
                    // each method ID.
                    List<ExpenseInfo> objLExp = ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(m => m.TRNVendor).ThenBy(p => p.TRNExpenseDate).ToList();

                    foreach (ExpenseInfo acc in objLExp)
                    {
                        QBProcessSingleBatchSingleBillPerVendor(acc, headerFields, entryFields, entryFieldsReferenceNumber, false);
                        if (success == true)
                            success = true;
                    }

                    if (SplitWiseTransactions.Count > 0)
                    {
                        foreach (ExpenseInfo ExpenseData in SplitWiseTransactions)
                        {
                            containsBills = false;

                            ExpenseInfo exp = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == ExpenseData.TRNReferenceExpenseDetailId).FirstOrDefault();

                            QBProcessSingleBatchSingleBillPerVendor(exp, headerFields, entryFields, entryFieldsReferenceNumber, true);

                            if (success == true)
                                success = true;
                        }
                    }
                }
                else if (MultipleBillsGroupedByUniqueProjectTask)
                {
                    // Project-task mode runs in two passes. Rows with a non-blank task are sorted
                    // by task and posted per task. Rows whose task is null, empty or whitespace
                    // (for example "  ") are posted per vendor in the second pass.
                    List<ExpenseInfo> objLExpPT = ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(m => m.TRNProjectTask).ThenBy(p => p.TRNExpenseDate).ToList();

                    foreach (ExpenseInfo acc in objLExpPT)
                    {
                        // The trimmed check is what sends a whitespace-only task to the vendor
                        // pass.
                        if ((acc.TRNProjectTask != null && !(acc.TRNProjectTask == "")) && (acc.TRNProjectTask.Trim() != ""))
                        {
                            QBProcessSingleBatchSingleBillPerProjectTask(acc, headerFields, entryFields, false);
                            if (success == true)
                                success = true;
                        }
                    }

                    // Same vendor ordering as in vendor mode, but only blank-task rows are posted
                    // from this list.
                    List<ExpenseInfo> objLExpVN = ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(m => m.TRNVendor).ThenBy(p => p.TRNExpenseDate).ToList();

                    foreach (ExpenseInfo acc in objLExpVN)
                    {
                        // This is the exact opposite of the test above, so each ordinary row is
                        // posted in one of the two passes and only one.
                        if ((acc.TRNProjectTask == null || (acc.TRNProjectTask == "")) || (acc.TRNProjectTask.Trim() == ""))
                        {
                            QBProcessSingleBatchSingleBillPerVendor(acc, headerFields, entryFields, entryFieldsReferenceNumber, false);
                            if (success == true)
                                success = true;
                        }
                    }

                    if (SplitWiseTransactions.Count > 0)
                    {
                        foreach (ExpenseInfo ExpenseData in SplitWiseTransactions)
                        {
                            containsBills = false;

                            // The first row decides the route for the whole group, even if later
                            // rows in the group have different tasks.
                            ExpenseInfo exp = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == ExpenseData.TRNReferenceExpenseDetailId).FirstOrDefault();

                            // In project-task mode, split groups whose first row has a blank task
                            // are posted per vendor. Groups whose first row has a task are posted
                            // per project task.
                            if ((exp.TRNProjectTask == null || (exp.TRNProjectTask == "")) || (exp.TRNProjectTask.Trim() == ""))
                            {
                                QBProcessSingleBatchSingleBillPerVendor(exp, headerFields, entryFields, entryFieldsReferenceNumber, true);
                                if (success == true)
                                    success = true;
                            }
                            else
                            {
                                QBProcessSingleBatchSingleBillPerProjectTask(exp, headerFields, entryFields, true);
                                if (success == true)
                                    success = true;
                            }
                        }
                    }
                }
                else
                {
                    // The fallback mode posts one bill per expense row, in method ID then date
                    // order, without the reference-number list.
                    List<ExpenseInfo> objLExp = ListExpenseInfo.OrderByDescending(l => l.TRNMethodID).ThenBy(p => p.TRNExpenseDate).ToList();

                    foreach (ExpenseInfo acc in objLExp)
                    {
                        QBProcessSingleBatchSingleBillPerExpenseTransaction(acc, headerFields, entryFields, false);
                        if (success == true)
                            success = true;
                    }

                    if (SplitWiseTransactions.Count > 0)
                    {
                        foreach (ExpenseInfo ExpenseData in SplitWiseTransactions)
                        {
                            containsBills = false;

                            ExpenseInfo exp = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == ExpenseData.TRNReferenceExpenseDetailId).FirstOrDefault();

                            // Split groups are posted here one bill per group's first row, with
                            // the flag set to `true`.
                            QBProcessSingleBatchSingleBillPerExpenseTransaction(exp, headerFields, entryFields, true);

                            if (success == true)
                                success = true;
                        }
                    }
                }

                // This is the value of the shared `success` field as the last posting call left
                // it.
                return success;
            }
            catch (Exception e)
            {
                // Writes a Critical entry through the Enterprise Library `Logger`, with category
                // "Main QB Exception", event 100 and priority 1. `e.ToString()` puts the exception
                // type, message and stack trace into the message.
                LogEntry entry = new LogEntry();
                entry.Categories.Add("Main QB Exception");
                entry.Severity = TraceEventType.Critical;
                entry.Message = "QBUpload.cs "+e.ToString();
                entry.EventId = 100;
                entry.Title = "Exception while processing QB Upload ";
                entry.Priority = 1;
                Logger.Write(entry);
                
                // Sets the shared field as well as the return value, so later reads of `success`
                // also see the failure.
                success = false;
                return success;
            }
        }
    }
}
