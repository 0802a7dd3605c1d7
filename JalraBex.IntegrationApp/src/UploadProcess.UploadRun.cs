/*
 * Posts each expense report ticked in the approved-expenses grid to the accounting system picked
 * by Global.Selection, then records the outcome on the report and in the log. The run first counts
 * ticked rows to size the overall progress bar and resets the shared SL batch globals. Then, row
 * by row, it loads the report's lines, settings and labels, reads the group-by setting from the
 * expense service, and hands the lines to one upload handler, split by business purpose or by
 * company where the settings ask for it. With a nonzero StatusId, a successful post updates the
 * report's status, turns the row green and may export or email its PDF, while a failure turns the
 * row red. State shared with the rest of the form includes iCount, TotalprogressCounter, StatusId,
 * SvrExp and PDFDownloadFailedList, and cancellation is honoured only between reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Data;
using System.Data.SqlClient;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the BackgroundWorker thread: every control change goes through
        /// SetControlPropertyValue, and the grid rows' cell values and styles are set through
        /// DgvExpenseApproved.Invoke. Each selected row is posted, its status is updated and its
        /// PDF is exported or emailed; one row's failure colours that row red and moves on, and a
        /// row that throws is logged and the next row is taken.
        /// </summary>
        private void StartUploadProcess(DoWorkEventArgs e)
        {

            // Outer guard for the setup steps and for the row loop itself. An exception caught
            // here is logged as Critical with EventId 101 and ends the whole run. Because it is
            // not rethrown, the BackgroundWorker finishes without an error result.
            try
            {
                // Lines of the report currently being posted, replaced for each row. Every header
                // value used later (expense id, review comment, reference number, PDF path) is
                // read from its first element.
                List<ExpenseInfo> LocExpenseData = new List<ExpenseInfo>();
                // Labels are handed only to the NAV, Dynamics, GP and Sage handlers; the QB, QBO,
                // EBS and SL handlers take no label list.
                List<ConfigurationLabelInfo> listConfigurationLabelInfo = new List<ConfigurationLabelInfo>();
                // Passed to every upload handler as its settings argument.
                List<Settings> ListSettings = new List<Settings>();
                // One instance serves the whole run and supplies the posting-mode flags, the NAV
                // and SL versions, the intercompany switch and the GP binary-stream switches read
                // in the dispatch below.
                ProjectSettings setc = new ProjectSettings();
                // Counts the selected rows to set the overall progress maximum. iCount is a field
                // and is not reset here, so a second run starts from the earlier total.
                foreach (var row in DgvExpenseApproved.Rows)
                {
                    // The Equals(true) test decides selection; Convert.ToBoolean only wraps that
                    // boolean expression.
                    if (((DataGridViewRow)(row)).Cells["IsSelected"].Value != null && Convert.ToBoolean(((DataGridViewRow)(row)).Cells["IsSelected"].Value != null && ((DataGridViewRow)(row)).Cells["IsSelected"].Value.Equals(true)))
                    {
                        // ProgressTotal's value is later set from TotalprogressCounter, which the
                        // posting loop increments with this same test. With both starting at zero
                        // and the ticks unchanged, the bar reaches its maximum on the last ticked
                        // row.
                        iCount = iCount + 1;
                    }
                }
                // With nothing ticked the maximum is 0, and the loop below posts nothing.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // Per-report progress runs in three steps: 1 when started, 2 when data is loaded,
                // 3 when posted, then back to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                // Pauses the worker thread for 100 ms; no posting step depends on the pause.
                Thread.Sleep(100);
                // Step 1 is set once, before the first row. Within a row only 2, 3 and 0 are set,
                // so from the second report on the bar goes straight from 0 to 2.
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                // Resets the shared SL batch state before each run so batches from an earlier run
                // are not reused.
                Globals.SLBatchNumber = "0";
                // Reset here only, not per row. Anything written to these globals while posting
                // one report is still there when the next report in the same run is posted.
                Globals.SLBatchAmount = 0;

                // Per-company batch maps are seeded with a placeholder entry rather than left
                // empty.
                Globals.CompanyWiseBatchNumber = new Dictionary<String, String> { { "Key", "Value" }};
                // Fresh dictionaries replace any left from an earlier run, so at the first report
                // the only entries are the "Key" placeholders.
                Globals.CompanyWiseBatchAmount = new Dictionary<String, Decimal> { { "Key", 0 }};

                // Rows are taken in grid order, so reports post in the order shown. Cell values
                // are read here on the worker thread, while row styles and cells are written
                // through DgvExpenseApproved.Invoke.
                foreach (DataGridViewRow row in DgvExpenseApproved.Rows)
                {
                    // Posting, status update, colouring, PDF handling and the cancellation check
                    // all sit inside this guard. A row that throws is therefore left uncoloured
                    // with its status unchanged, and the cancellation check is skipped for that
                    // row.
                    try
                    {

                    // Equals(true) only matches a boxed bool true. A null, a false, or text such
                    // as "True" in IsSelected leaves the row untouched.
                    if (((DataGridViewRow)(row)).Cells["IsSelected"].Value != null && Convert.ToBoolean(((DataGridViewRow)(row)).Cells["IsSelected"].Value != null && ((DataGridViewRow)(row)).Cells["IsSelected"].Value.Equals(true)))
                    {

                        // Counted before the data is loaded, so a ticked row that later throws or
                        // has no lines still advances the counter. The total bar only shows that
                        // step when a later posted report sets the value.
                        TotalprogressCounter = TotalprogressCounter + 1;
                        Classes.Settings datasettings = new Classes.Settings();
                        // The row's bound object. 'as' yields null when the item is some other
                        // type, and that null is passed as is to the two Fill calls.
                        DisplayExpenseInfo linfo = ((DataGridViewRow)row).DataBoundItem as DisplayExpenseInfo;
                        // Every piece of data is reloaded per row; ListSettings is passed in and
                        // reassigned, so it carries over from row to row.
                        LocExpenseData = FillListExpenseInfo(linfo);
                        ListSettings = FillListSettings(ListSettings);
                        // Labels are reloaded for this report's display item and go unchanged into
                        // whichever handler accepts them.
                        listConfigurationLabelInfo = FillConfigLabel(linfo);

                        // Another 100 ms pause on the worker thread before the progress step
                        // changes.
                        Thread.Sleep(100);

                        // Step 2: the report's lines, settings and labels are loaded.
                        SetControlPropertyValue(ProgressUpload, "Value", 2);


                        // A row whose report yields no lines is skipped completely: no post, no
                        // status change, no colour.
                        if (LocExpenseData.Count > 0)
                        {

                            // Convert.ToInt32 gives 0 for null and throws for text that is not a
                            // whole number in Int32 range. A throw sends the row to the catch
                            // before anything is posted. Locid is the id later passed to the
                            // status update.
                            int Locid = Convert.ToInt32(LocExpenseData[0].HRDExpenseId);
                            int UserId = Convert.ToInt32(LocExpenseData[0].HRDUserId);
                            // Passed through unchanged to the status update when the post
                            // succeeds.
                            string ReviewComment = LocExpenseData[0].HRDReviewComment;

                            //Check the setting for group by BP Purpose
                            SvrExp = ServiceHelper.GetExpenseProxy();
                            // Settings are fetched from the service again for every row, so a
                            // group-by change made during a run takes effect on the next row.
                            var ListSetting = SvrExp.GetSettings(Global.Username, Global.password).ToArray();

                            // Takes the first setting with that key. With none, the value is null,
                            // every "BusinessPurpose" test below fails, and each handler gets the
                            // whole report or one list per company. A matching setting whose value
                            // is null throws on ToString, and the row goes to the catch. Example:
                            // a value of "businesspurpose" does not match, because the comparisons
                            // below are case-sensitive.
                            var IntegrationGroupByField = ListSetting.Where(p => p.SettingKey == "IntegrationGroupByField").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                            // Starts true so that the &= accumulations begin from success. A
                            // dispatch path that makes no handler call leaves it true, for example
                            // Selection 1 or 2 with neither GL nor credit-card posting switched
                            // on. Example: companies A and B with B failing gives true, then true
                            // &= true, then true &= false, so Result ends false.
                            Boolean Result = true;
                            Boolean Pdresult = false;
                            // Counts the business-purpose groups tried so far, to tell whether the
                            // one that failed had earlier groups to undo.
                            Int32 TransactionsWithSameBPPurposeCount = 0;

                            // Supported values are 1, 2, 3, 4, 5, 6, 9, 10, 11, 12, 13 and 14. Any
                            // other value reaches the final else and fails the report.
                            if (Global.Selection == 1)
                            {
                                // The first two branches call the same handler; PostCostCtr has no
                                // effect on which posting path is chosen. ToString() is never
                                // null, so the != null test always passes.
                                if (setc.HDRPostGL.ToString() != null && setc.HDRPostGL == true && setc.HDRPostCostCtr == true)
                                {
                                    // The QB handlers get only the lines and settings.
                                    QBGLUploadWCostCtr objLOC = new QBGLUploadWCostCtr();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);
                                }
                                else if (setc.HDRPostGL.ToString() != null && setc.HDRPostGL == true)
                                {
                                    QBGLUploadWCostCtr objLOC = new QBGLUploadWCostCtr();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);
                                }
                                else if (setc.HDRPostCreditCard.ToString() != null && setc.HDRPostCreditCard == true)
                                {
                                    // Used only when GL posting is off and credit-card posting is
                                    // on.
                                    QBCCUploadWBill objLOC = new QBCCUploadWBill();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);
                                }

                            }

                            else if (Global.Selection == 2)
                            {

                                // Same flag order as Selection 1, with the QBO handlers.
                                if (setc.HDRPostGL.ToString() != null && setc.HDRPostGL == true && setc.HDRPostCostCtr == true)
                                {
                                    QBOGLUploadWCostCtr objLOC = new QBOGLUploadWCostCtr();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);
                                }
                                else if (setc.HDRPostGL.ToString() != null && setc.HDRPostGL == true)
                                {
                                    QBOGLUploadWCostCtr objLOC = new QBOGLUploadWCostCtr();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);
                                }
                                else if (setc.HDRPostCreditCard.ToString() != null && setc.HDRPostCreditCard == true)
                                {
                                    QBOCCUploadWBill objLOC = new QBOCCUploadWBill();
                                    Result = objLOC.QBProcessSingleExpense(LocExpenseData, ListSettings);

                                }
                            }
                            else if (Global.Selection == 3)
                            {
                                // For Selection 3, the default settings instance chooses between
                                // purchase-invoice posting and GL posting, while the version test
                                // uses setc.
                                if (ProjectSettings.Default.NAVCreatePurchaseInvoice == true)
                                {
                                    // Version strings are compared exactly. A value that matches
                                    // none of "2009-2016", "2017" or "Dynamics365" posts nothing
                                    // and leaves Result true.
                                    if (setc.NAVVersion == "2009-2016")
                                    {
                                        NAVPIWCostCtr objLOC = new NAVPIWCostCtr();
                                        // Exact, case-sensitive match on the value fetched from
                                        // the service above.
                                        if (IntegrationGroupByField == "BusinessPurpose")

                                        {

                                            // Only non-reimbursable lines are split by business
                                            // purpose; reimbursable lines are posted together
                                            // afterwards as one invoice. A null TRNBPPurpose
                                            // throws here on g.Key.ToString() and lands in the
                                            // row's catch.
                                            var listBPPurpose = LocExpenseData.Where(c => c.TRNNotReimbursable == true).GroupBy(c => c.TRNBPPurpose).Select(g => new { BPPurpose = g.Key.ToString() }).ToList();
                                            // Plain list of the group keys, in the order GroupBy
                                            // yields them. That is the order in which each purpose
                                            // first appears in the report's lines.
                                            List<string> BPPurposeNameOnly = new List<string>();

                                            foreach (var item in listBPPurpose)
                                            {
                                                BPPurposeNameOnly.Add(item.BPPurpose);
                                            }

                                            foreach (var BPPurposeData in listBPPurpose)
                                            {

                                                // Counted before the post, so the first group sees
                                                // 1. Example: with purposes Travel then Meals,
                                                // Travel posts and Meals fails with the count at 2,
                                                // so the delete calls run with the method ids found
                                                // in the Meals lines.
                                                TransactionsWithSameBPPurposeCount = TransactionsWithSameBPPurposeCount + 1;
                                                // Rebuilds the group from the full line list rather
                                                // than from the GroupBy result, matching this
                                                // group's key text against each line's purpose.
                                                List<ExpenseInfo> LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNNotReimbursable == true && c.TRNBPPurpose == BPPurposeData.BPPurpose).ToList();
                                                // Overwrites Result instead of combining it. Because
                                                // every false breaks out of the loop, Result after
                                                // the loop is false exactly when some group failed.
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo);
                                                // The first business-purpose group to fail has
                                                // nothing earlier to undo, so it just stops the
                                                // loop; from the second failure on, the groups
                                                // already posted are deleted for each distinct
                                                // TRNMethodID before stopping.
                                                if (Result == false && TransactionsWithSameBPPurposeCount > 1)
                                                {
                                                    // One delete call is made per distinct method id
                                                    // among the failed group's lines. Example: lines
                                                    // with ids 2, 2 and 5 give two calls, for 2 and then
                                                    // for 5.
                                                    var Transactions = LocExpenseDataGrouped.Select(s => s.TRNMethodID).Distinct().ToList();
                                                    foreach (var TransactionsItem in Transactions)
                                                    {
                                                        // The rollback call is given every business-purpose
                                                        // name in the report, not only the failed group's,
                                                        // along with one method id and the group's reference
                                                        // number.
                                                        Pdresult = objLOC.NAVDeleteSingleExpense(BPPurposeNameOnly, TransactionsItem, LocExpenseDataGrouped[0].TRNValdeBexRefNo);
                                                    }

                                                    break;
                                                }
                                                // Without this break, a later group's success would
                                                // overwrite the false, and the reimbursable post
                                                // below would run.
                                                if (Result == false)
                                                {
                                                    break;
                                                }

                                            }


                                            // The reimbursable post runs only if every
                                            // business-purpose group succeeded, so one failure
                                            // leaves that part unposted.
                                            if (Result == true)
                                            {
                                                // All reimbursable lines go in one call, whatever
                                                // their purpose. The call is made even when the
                                                // report has no such lines.
                                                List<ExpenseInfo> LocExpenseDataNotGrouped = LocExpenseData.Where(t => t.TRNNotReimbursable == false).ToList();
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseDataNotGrouped, ListSettings, listConfigurationLabelInfo);
                                                // Holds exactly the lines posted in the
                                                // business-purpose loop, so the rollback below
                                                // covers every group that was posted, not just one.
                                                List<ExpenseInfo> LocExpenseDataNotGroupedTRue = LocExpenseData.Where(t => t.TRNNotReimbursable == true).ToList();
                                                // When the reimbursable post fails, the
                                                // business-purpose groups already posted are deleted
                                                // first, and then the per-line reimbursable entries.
                                                // An empty reimbursable list would throw at index 0
                                                // below, but only if the post returns false.
                                                if (Result == false && LocExpenseDataNotGroupedTRue.Count > 0)
                                                {
                                                    // Distinct method ids across all business-purpose
                                                    // groups. The reference number passed with each one
                                                    // is taken from the first such line.
                                                    var NotReimbursableTransactions = LocExpenseDataNotGroupedTRue.Select(s => s.TRNMethodID).Distinct().ToList();
                                                    foreach (var TransactionsItem in NotReimbursableTransactions)
                                                    {
                                                        Pdresult = objLOC.NAVDeleteSingleExpense(BPPurposeNameOnly, TransactionsItem, LocExpenseDataNotGroupedTRue[0].TRNValdeBexRefNo);
                                                    }


                                                    // Builds the reference numbers to delete as
                                                    // "<ref>-0" through "<ref>-(n-1)", one per
                                                    // reimbursable line. Example: ref EXP100 with 3
                                                    // lines gives EXP100-0, EXP100-1 and EXP100-2.
                                                    // Substring(0, Length) returns the whole reference
                                                    // unchanged.
                                                    var ListTransactionNumbers = new List<string>();
                                                    var TransactionReferenceNo = LocExpenseDataNotGrouped[0].TRNValdeBexRefNo;
                                                    var Length = TransactionReferenceNo.Length;
                                                    var Count = LocExpenseDataNotGrouped.Count;
                                                    // One entry per reimbursable line, so their count
                                                    // sets how many numbers are sent.
                                                    for (int i = 0; i < Count; i++)
                                                    {
                                                        var CorporateTransactionNumber = TransactionReferenceNo.Substring(0, Length) + "-" + i.ToString();
                                                        ListTransactionNumbers.Add(CorporateTransactionNumber);
                                                    }
                                                    // Here the second argument is the first reimbursable
                                                    // line's vendor number, where the earlier delete
                                                    // calls pass a method id. The list holds the
                                                    // generated per-line numbers.
                                                    Pdresult = objLOC.NAVDeleteSingleExpense(ListTransactionNumbers, LocExpenseDataNotGrouped[0].HRDVendorNumber, LocExpenseDataNotGrouped[0].TRNValdeBexRefNo);

                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only consulted when grouping by business purpose is
                                            // off.
                                            if (setc.EnableInterCompanyPosting)
                                            {
                                                // Posts each company separately; any company that
                                                // fails fails the report. The connection-string
                                                // field is built but never read; First() is safe
                                                // because GroupBy never yields an empty group.
                                                var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                                // Results are combined with &=, so every company is
                                                // still posted after one fails, and none is rolled
                                                // back. Example: with companies A, B and C and B
                                                // failing, all three are posted and the report
                                                // fails.
                                                foreach (var companyData in listCompany)
                                                {
                                                    // Selects the lines whose company equals this
                                                    // group's key text.
                                                    var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                                    Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo);

                                                }
                                            }
                                            else
                                            {
                                                // The whole report goes to the handler in one call.
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo);
                                            }
                                        }
                                    }
                                    else if (setc.NAVVersion == "2017")
                                    {
                                        NAV2017PIWCostCtr objLOC = new NAV2017PIWCostCtr();
                                        if (IntegrationGroupByField == "BusinessPurpose")
                                        {
                                            // Same group, roll back and then post reimbursable
                                            // sequence as the 2009-2016 branch, but through the
                                            // 2017 handler.
                                            var listBPPurpose = LocExpenseData.Where(c => c.TRNNotReimbursable == true).GroupBy(c => c.TRNBPPurpose).Select(g => new { BPPurpose = g.Key.ToString() }).ToList();
                                            List<string> BPPurposeNameOnly = new List<string>();

                                            foreach (var item in listBPPurpose)
                                            {
                                                BPPurposeNameOnly.Add(item.BPPurpose);
                                            }

                                            foreach (var BPPurposeData in listBPPurpose)
                                            {

                                                TransactionsWithSameBPPurposeCount = TransactionsWithSameBPPurposeCount + 1;
                                                List<ExpenseInfo> LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNNotReimbursable == true && c.TRNBPPurpose == BPPurposeData.BPPurpose).ToList();
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo);
                                                if (Result == false && TransactionsWithSameBPPurposeCount > 1)
                                                {
                                                    var Transactions = LocExpenseDataGrouped.Select(s => s.TRNMethodID).Distinct().ToList();
                                                    foreach (var TransactionsItem in Transactions)
                                                    {
                                                        Pdresult = objLOC.NAVDeleteSingleExpense(BPPurposeNameOnly, TransactionsItem, LocExpenseDataGrouped[0].TRNValdeBexRefNo);
                                                    }

                                                    break;
                                                }
                                                if (Result == false)
                                                {
                                                    break;
                                                }

                                            }


                                            // This test also passes when the report has no
                                            // non-reimbursable lines, because the group loop then
                                            // never runs and Result keeps its initial true.
                                            if (Result == true)
                                            {
                                                List<ExpenseInfo> LocExpenseDataNotGrouped = LocExpenseData.Where(t => t.TRNNotReimbursable == false).ToList();
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseDataNotGrouped, ListSettings, listConfigurationLabelInfo);
                                                List<ExpenseInfo> LocExpenseDataNotGroupedTRue = LocExpenseData.Where(t => t.TRNNotReimbursable == true).ToList();
                                                if (Result == false && LocExpenseDataNotGroupedTRue.Count > 0)
                                                {
                                                    var NotReimbursableTransactions = LocExpenseDataNotGroupedTRue.Select(s => s.TRNMethodID).Distinct().ToList();
                                                    foreach (var TransactionsItem in NotReimbursableTransactions)
                                                    {
                                                        Pdresult = objLOC.NAVDeleteSingleExpense(BPPurposeNameOnly, TransactionsItem, LocExpenseDataNotGroupedTRue[0].TRNValdeBexRefNo);
                                                    }


                                                    var ListTransactionNumbers = new List<string>();
                                                    var TransactionReferenceNo = LocExpenseDataNotGrouped[0].TRNValdeBexRefNo;
                                                    var Length = TransactionReferenceNo.Length;
                                                    var Count = LocExpenseDataNotGrouped.Count;
                                                    for (int i = 0; i < Count; i++)
                                                    {
                                                        var CorporateTransactionNumber = TransactionReferenceNo.Substring(0, Length) + "-" + i.ToString();
                                                        ListTransactionNumbers.Add(CorporateTransactionNumber);
                                                    }
                                                    Pdresult = objLOC.NAVDeleteSingleExpense(ListTransactionNumbers, LocExpenseDataNotGrouped[0].HRDVendorNumber, LocExpenseDataNotGrouped[0].TRNValdeBexRefNo);

                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (setc.EnableInterCompanyPosting)
                                            {
                                                // Same per-company split as the 2009-2016 branch;
                                                // the 2017 handler receives each company's lines in
                                                // turn.
                                                var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                                foreach (var companyData in listCompany)
                                                {
                                                    var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                                    Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo);

                                                }
                                            }
                                            else
                                            {
                                                Result = objLOC.NAVProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo);
                                            }
                                        }
                                    }
                                    else if (setc.NAVVersion == "Dynamics365")
                                    {
                                        // A Dynamics365 integration type other than "SOAP" posts
                                        // nothing and leaves Result true.
                                        if (setc.Dynamics365IntegrationType == "SOAP")
                                        {
                                            // This handler's calls take the group-by value as a
                                            // fourth argument, unlike the NAV handlers.
                                            Dynamics365PIWCostCtr objLOC = new Dynamics365PIWCostCtr();
                                            if (IntegrationGroupByField == "BusinessPurpose")
                                            {

                                                // Unlike the NAV branches, a failed group here
                                                // neither stops the loop nor rolls anything back,
                                                // but it still fails the report.
                                                var listBPPurpose = LocExpenseData.Where(c => c.TRNNotReimbursable == true).GroupBy(c => c.TRNBPPurpose).Select(g => new { BPPurpose = g.Key.ToString() }).ToList();

                                                // Every group is posted in turn; Result only records
                                                // whether all of them succeeded.
                                                foreach (var BPPurposeData in listBPPurpose)
                                                {
                                                    List<ExpenseInfo> LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNNotReimbursable == true && c.TRNBPPurpose == BPPurposeData.BPPurpose).ToList();
                                                    Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, IntegrationGroupByField);

                                                }

                                                // Posted even when a business-purpose group has
                                                // already failed, since nothing here checks Result
                                                // first.
                                                List<ExpenseInfo> LocExpenseDataNotGrouped = LocExpenseData.Where(t => t.TRNNotReimbursable == false).ToList();

                                                Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataNotGrouped, ListSettings, listConfigurationLabelInfo, IntegrationGroupByField);
                                            }
                                            else
                                            {
                                                if (setc.EnableInterCompanyPosting)
                                                {
                                                    // Per-company posting with &=, as in the NAV
                                                    // branches, passing the group-by value as well.
                                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                                    foreach (var companyData in listCompany)
                                                    {
                                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                                        Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, IntegrationGroupByField);

                                                    }
                                                }
                                                else
                                                {
                                                    // Whole report in one call, again with the group-by
                                                    // value.
                                                    Result = objLOC.NAVProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, IntegrationGroupByField);
                                                }

                                            }
                                        }
                                    }


                                }
                                else
                                {
                                    // Reached when purchase-invoice creation is off, so the lines
                                    // are posted to GL instead.
                                    if (setc.NAVVersion == "Dynamics365")
                                    {
                                        Dynamics365BCGLUploadWCostCtr objLOC = new Dynamics365BCGLUploadWCostCtr();
                                        Result = objLOC.Dynamics365ProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo);
                                    }
                                    else
                                    {
                                        // Every version other than "Dynamics365", including "2017"
                                        // and unrecognised values, posts through the NAV GL
                                        // handler.
                                        NAVGLUploadWCostCtr objLOC = new NAVGLUploadWCostCtr();
                                        Result = objLOC.NAVProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo);
                                    }
                                }
                            }
                            else if (Global.Selection == 9)
                            {
                                // Selection 9 uses its own purchase-invoice handler and never
                                // reads the intercompany switch.
                                NAVSerPIWCostCtr objLOC = new NAVSerPIWCostCtr();
                                if (IntegrationGroupByField == "BusinessPurpose")

                                {
                                    // Groups every line, reimbursable or not, by business purpose.
                                    // A group that fails fails the report.
                                    var listBPPurpose = LocExpenseData.GroupBy(c => c.TRNBPPurpose).Select(g => new { BPPurpose = g.Key.ToString() }).ToList();
                                    foreach (var BPPurposeData in listBPPurpose)
                                    {
                                        // Includes reimbursable and non-reimbursable lines alike,
                                        // unlike the Selection 3 grouping.
                                        List<ExpenseInfo> LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNBPPurpose == BPPurposeData.BPPurpose).ToList();
                                        // Combined with &=, so every group is attempted and
                                        // nothing is rolled back.
                                        Result &= objLOC.NAVProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo);
                                    }
                                }
                                else
                                {
                                    Result = objLOC.NAVProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo);
                                }
                            }
                            else if (Global.Selection == 4)
                            {
                                // Every GP call in this method passes false as its last argument.
                                GPPayablesInvoiceUpload objLOC = new GPPayablesInvoiceUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        // Every company is attempted; one failure fails the report
                                        // without undoing the others.
                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else
                                {
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else if (Global.Selection == 5)
                            {
                                // Same per-company or whole-report choice as Selection 4, through
                                // the GP2013 handler.
                                GP2013PayablesInvoiceUpload objLOC = new GP2013PayablesInvoiceUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else
                                {
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else if (Global.Selection == 10)
                            {
                                // The two binary-stream switches are checked only when
                                // intercompany posting is off.
                                GPeConnectPayablesInvoiceUpload objLOC = new GPeConnectPayablesInvoiceUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else if (setc.GPEnableBinaryStreamMEMIntegrationExpenseLine)
                                {
                                    // Same per-company split as intercompany posting, so the
                                    // expense-line switch on its own still posts one list per
                                    // company.
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else if (setc.GPEnableBinaryStreamMEMIntegrationUserProfile)
                                {
                                    // Posts the whole report in one call, the same call as the
                                    // final else, so the user-profile switch does not change how
                                    // this method splits the lines.
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                                else
                                {
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else if (Global.Selection == 6)
                            {
                                // EBS gets the whole report with lines and settings only, and the
                                // intercompany switch is never read.
                                EBSOpenInterfaceInvoiceUpload objLOC = new EBSOpenInterfaceInvoiceUpload();
                                Result = objLOC.EBSProcessSingleExpense(LocExpenseData, ListSettings);
                            }
                            else if (Global.Selection == 11)
                            {
                                // Same per-company or whole-report pattern as Selection 4, through
                                // the AA handler.
                                GPeConnectPayablesInvoiceAAUpload objLOC = new GPeConnectPayablesInvoiceAAUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else
                                {
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else if (Global.Selection == 12)
                            {
                                // Same pattern again, through the AIT handler.
                                GPeConnectPayablesInvoiceAITUpload objLOC = new GPeConnectPayablesInvoiceAITUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        Result &= objLOC.GPProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else
                                {
                                    Result = objLOC.GPProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else if (Global.Selection == 13)
                            {
                                // "2011" and "2015" pick different SL handlers. Both take the
                                // lines, the settings and false.
                                if (setc.SLVersion == "2011")
                                {
                                    SLPayableInvoiceUpload objLoc = new SLPayableInvoiceUpload();
                                    if (setc.EnableInterCompanyPosting)
                                    {
                                        var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                        foreach (var companyData in listCompany)
                                        {
                                            var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                            // Assigned rather than combined. The break below keeps
                                            // a later company's success from replacing this false.
                                            Result = objLoc.DynamicsSLProcessSingleExpense(LocExpenseDataGrouped, ListSettings, false);
                                            // Only the SL branches stop at the first company that
                                            // fails; no earlier company is rolled back.
                                            if (Result == false)
                                            {
                                                // Companies after the failing one are not posted.
                                                // Example: with companies A, B and C and B failing,
                                                // A and B are attempted and C is not.
                                                break;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        Result = objLoc.DynamicsSLProcessSingleExpense(LocExpenseData, ListSettings, false);
                                    }
                                }
                                // This is a separate if, not an else-if, so any SLVersion other
                                // than "2011" or "2015" leaves Result true without posting.
                                if (setc.SLVersion == "2015")
                                {
                                    // The "2015" handler, with the same per-company
                                    // stop-on-first-failure loop.
                                    SL2015PayableInvoiceUpload objLoc = new SL2015PayableInvoiceUpload();
                                    if (setc.EnableInterCompanyPosting)
                                    {
                                        var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                        foreach (var companyData in listCompany)
                                        {
                                            var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                            Result = objLoc.DynamicsSLProcessSingleExpense(LocExpenseDataGrouped, ListSettings, false);
                                            if (Result == false)
                                            {
                                                break;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        Result = objLoc.DynamicsSLProcessSingleExpense(LocExpenseData, ListSettings, false);
                                    }

                                }
                            }
                            else if (Global.Selection == 14)
                            {
                                // Sage 300 posts per company or as a whole report, with labels,
                                // and passes false as its last argument.
                                Sage300InvoiceUpload objLOC = new Sage300InvoiceUpload();
                                if (setc.EnableInterCompanyPosting)
                                {
                                    var listCompany = LocExpenseData.GroupBy(c => c.TRNCompany).Select(g => new { company = g.Key.ToString(), connectionstring = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                                    foreach (var companyData in listCompany)
                                    {
                                        var LocExpenseDataGrouped = LocExpenseData.Where(c => c.TRNCompany == companyData.company).ToList();

                                        // Combined with &=, so every company is attempted.
                                        Result &= objLOC.Sage300ProcessSingleExpense(LocExpenseDataGrouped, ListSettings, listConfigurationLabelInfo, false);

                                    }
                                }
                                else
                                {
                                    Result = objLOC.Sage300ProcessSingleExpense(LocExpenseData, ListSettings, listConfigurationLabelInfo, false);
                                }
                            }
                            else
                            {
                                // Nothing is posted. With a nonzero StatusId, the row is logged as
                                // failed and turned red.
                                Result = false;
                            }

                            // Step 3: posting finished, whatever the result.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            // Example: on the third ticked row the total bar shows 3 of iCount.
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            
                            // Resets the per-report bar before the status and PDF work.
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            DateTime DateExported = DateTime.Now;

                            // With StatusId 0 nothing is recorded: no log, no status update, no
                            // colour, no PDF.
                            if (StatusId != 0)
                            {
                                // update reimbursement status
                                if (Result == false)
                                {


                                    // Failure log with category "Update UnSuccessful", EventId 1
                                    // and Title "Failed". The report's status is not changed.
                                    LogEntry log = new LogEntry();
                                    log.TimeStamp = DateTime.Now;
                                    log.Categories.Add("Update UnSuccessful");
                                    // The message reads like "ExpenseId = 57 ExpenseNo = ER-100",
                                    // with both values taken from the first line.
                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                    + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                    log.EventId = 1;
                                    log.Title = "Failed";
                                    log.Priority = 1;
                                    // The categories decide which listeners configured for
                                    // Enterprise Library Logging receive the entry.
                                    Logger.Write(log);

                                    // Control.Invoke runs the delegate on the UI thread and waits
                                    // for it, so the row is red before the worker moves on.
                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                    {
                                    row.DefaultCellStyle.BackColor = Color.Red;
                                    row.DefaultCellStyle.ForeColor = Color.White;
                                    // Clears only the grid's highlight. The IsSelected cell keeps
                                    // its value, and that cell is what the loops test.
                                    row.Selected = false;
                                    });
                                }
                                else
                                {
                                    // Created before the status update. If UpdateStatusWEmail
                                    // throws, the row goes to the catch with the post already made
                                    // but with no success log, no green row and no PDF.
                                    LogEntry log = new LogEntry();
                                    // The report status changes, with its email, only after a
                                    // successful post; a failed report keeps its status so it can
                                    // be selected again.
                                    SvrExp.UpdateStatusWEmail(Locid, StatusId, ReviewComment, Global.Username, Global.password);
                                    // Success log with category "Update Successful" and Title
                                    // "success".
                                    log.TimeStamp = DateTime.Now;
                                    log.Categories.Add("Update Successful");
                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                        + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                    log.EventId = 1;
                                    log.Title = "success";
                                    log.Priority = 1;
                                    Logger.Write(log);

                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                    {
                                    row.DefaultCellStyle.BackColor = Color.Green;
                                    row.DefaultCellStyle.ForeColor = Color.White;
                                    row.Selected = false;
                                    // Set before the PDF settings are checked, so when neither
                                    // setting is "YES" the cell stays "In progress".
                                    row.Cells["DownloadPDFStatus"].Value = "In progress";
                                    });
                                    // A PDF is produced when either PDF generation or receipt
                                    // export is set to "YES", in any letter case.
                                    if ((!string.IsNullOrEmpty(pdfGenerationenabled) && pdfGenerationenabled.ToUpper() == "YES")
                                        || (!string.IsNullOrEmpty(EnableReceiptExportViaIntApp) && EnableReceiptExportViaIntApp.ToUpper() == "YES"))
                                    {
                                        // The PDF path and the reference number come from the
                                        // first line.
                                        string pdfpath = LocExpenseData[0].HRDExpenseReportPDFExportPath;
                                        string expenseno = LocExpenseData[0].HRDValdeBexRefNo;

                                        // Both values must be non-empty. If either is missing, the
                                        // report is logged as "Failed! PDF path is blank", even
                                        // when only the reference number is empty.
                                        if (!string.IsNullOrEmpty(pdfpath) && !string.IsNullOrEmpty(expenseno))
                                        {
                                            bool EmailPDF = false;
                                            // The destination comes from the settings and is read
                                            // again for every report, while pdfpath comes from the
                                            // report itself.
                                            string PDFEmailPath = GetSettings("PDFExportPath");
                                            // A PDFExportPath setting that contains "@" counts as
                                            // an email address, so the report is emailed instead
                                            // of downloaded.
                                            if (!string.IsNullOrEmpty(PDFEmailPath) && PDFEmailPath.Contains("@"))
                                            {
                                                // Sends the report's PDF path and reference number
                                                // to the expense service along with the configured
                                                // address.
                                                EmailPDF = SvrExp.SendEmailForExpensePDFReport(pdfpath, expenseno, PDFEmailPath, Global.Username, Global.password);
                                                if (EmailPDF)
                                                {
                                                    // This reuses the LogEntry already written for the
                                                    // status update, so its categories pile up: it
                                                    // carries "Update Successful" as well.
                                                    log.TimeStamp = DateTime.Now;
                                                    log.Categories.Add("Email Sent Successful");
                                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                                        + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                                    log.EventId = 1;
                                                    log.Title = "Success";
                                                    log.Priority = 1;
                                                    Logger.Write(log);
                                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                                    {
                                                    row.Selected = false;
                                                    // "Successful" replaces the "In progress" set after
                                                    // the status update.
                                                    row.Cells["DownloadPDFStatus"].Value = "Successful";
                                                    });
                                                }
                                                else
                                                {
                                                    log.TimeStamp = DateTime.Now;
                                                    log.Categories.Add("Email Sent UnSuccessful");
                                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                                        + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                                    log.EventId = 1;
                                                    log.Title = "Failed";
                                                    log.Priority = 1;
                                                    Logger.Write(log);
                                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                                    {
                                                    row.Selected = false;
                                                    row.Cells["DownloadPDFStatus"].Value = "Failed";

                                                    // Shows and enables the Download Receipts button.
                                                    // These calls and the repositioning run inside the
                                                    // Invoke delegate, on the UI thread.
                                                    SetControlPropertyValue(btnDownloadReceipts, "Visible", true);
                                                    SetControlPropertyValue(btnDownloadReceipts, "Enabled", true);
                                                    RepositionBottomButtons();
                                                    });

                                                    // Failed exports are kept as (expense number, PDF
                                                    // path) pairs so the Download Receipts button can
                                                    // retry them.
                                                    PDFDownloadFailedList.Add(new KeyValuePair<string, string>(LocExpenseData[0].HRDValdeBexRefNo, LocExpenseData[0].HRDExpenseReportPDFExportPath));
                                                }
                                            }
                                            else
                                            {
                                                // Forwards both raw setting values together with the
                                                // path and reference number. Its boolean result
                                                // alone decides between the success and failure
                                                // paths.
                                                bool DownloadPDFStatus = DownloadExpensePDFReport(pdfpath, expenseno, pdfGenerationenabled, EnableReceiptExportViaIntApp);

                                                if (DownloadPDFStatus)
                                                {
                                                    // The same LogEntry is reused here, so its
                                                    // categories hold both "Update Successful" and
                                                    // "Download Successful".
                                                    log.TimeStamp = DateTime.Now;
                                                    log.Categories.Add("Download Successful");
                                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                                        + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                                    log.EventId = 1;
                                                    log.Title = "Success";
                                                    log.Priority = 1;
                                                    Logger.Write(log);
                                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                                    {
                                                    row.Selected = false;
                                                    row.Cells["DownloadPDFStatus"].Value = "Successful";
                                                    });
                                                }
                                                else
                                                {
                                                    log.TimeStamp = DateTime.Now;
                                                    log.Categories.Add("Download UnSuccessful");
                                                    log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                                        + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                                    log.EventId = 1;
                                                    log.Title = "Failed";
                                                    log.Priority = 1;
                                                    Logger.Write(log);
                                                    DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                                    {
                                                    row.Selected = false;
                                                    row.Cells["DownloadPDFStatus"].Value = "Failed";

                                                    SetControlPropertyValue(btnDownloadReceipts, "Visible", true);
                                                    SetControlPropertyValue(btnDownloadReceipts, "Enabled", true);
                                                    RepositionBottomButtons();
                                                    });

                                                    // Only failed downloads are added, keyed by
                                                    // reference number, with the report's own PDF path
                                                    // as the value.
                                                    PDFDownloadFailedList.Add(new KeyValuePair<string, string>(LocExpenseData[0].HRDValdeBexRefNo, LocExpenseData[0].HRDExpenseReportPDFExportPath));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the path or the reference number is
                                            // empty.
                                            log.TimeStamp = DateTime.Now;
                                            log.Categories.Add("Download UnSuccessful");
                                            log.Message = "ExpenseId = " + Convert.ToString(LocExpenseData[0].HRDExpenseId)
                                                + " ExpenseNo = " + Convert.ToString(LocExpenseData[0].HRDValdeBexRefNo);
                                            log.EventId = 1;
                                            log.Title = "Failed! PDF path is blank";
                                            log.Priority = 1;
                                            Logger.Write(log);
                                            DgvExpenseApproved.Invoke((MethodInvoker)delegate
                                            {
                                            row.Selected = false;
                                            row.Cells["DownloadPDFStatus"].Value = "Failed";

                                            SetControlPropertyValue(btnDownloadReceipts, "Visible", true);
                                            SetControlPropertyValue(btnDownloadReceipts, "Enabled", true);
                                            RepositionBottomButtons();
                                            });

                                            // The pair is added even here, so a retry entry can
                                            // hold an empty path or an empty reference number.
                                            PDFDownloadFailedList.Add(new KeyValuePair<string, string>(LocExpenseData[0].HRDValdeBexRefNo, LocExpenseData[0].HRDExpenseReportPDFExportPath));
                                        }
                                    }
                                }

                            }

                            // Cancellation is checked only after a whole report is finished, so a
                            // report is never left half-posted by a cancel. A report skipped for
                            // having no lines never reaches this check.
                            if (bwAsync.CancellationPending)
                            {


                                Thread.Sleep(100);
                                // Setting e.Cancel tells the BackgroundWorker that the run was
                                // cancelled. The return leaves the remaining rows unposted and
                                // uncoloured.
                                e.Cancel = true;
                                return;
                            }

                        }

                    }
                    }
                    catch (Exception ex)
                    {
                        // Per-row exception log, Critical with EventId 101 instead of 1.
                        // ex.ToString() includes the exception type, message and stack trace. The
                        // loop then takes the next row.
                        LogEntry log = new LogEntry();

                        log.Categories.Add("Update Exception");
                        log.Severity = System.Diagnostics.TraceEventType.Critical;
                        log.Message = "Update Exception " + ex.ToString();
                        log.EventId = 101;
                        log.Title = "Exception";
                        log.Priority = 1;
                        Logger.Write(log);
                    }
                }
            }
            catch (Exception ex)
            {
                // Same entry as the per-row catch. Reaching here ends the run, because the row
                // loop sits inside this try.
                LogEntry log = new LogEntry();

                log.Categories.Add("Update Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                log.Message = "Update Exception " + ex.ToString();
                log.EventId = 101;
                log.Title = "Exception";
                log.Priority = 1;
                Logger.Write(log);
            }
        }
    }
}
