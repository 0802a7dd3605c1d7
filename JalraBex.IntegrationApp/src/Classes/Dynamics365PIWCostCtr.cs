/*
 * Builds purchase invoices from expense records and posts each one through the
 * PurchaseInvoice_Service web service client. NAVProcessSingleExpense copies switches and mapping
 * strings from a ProjectSettings object into instance fields and chooses the service URL. It then
 * splits the expenses by the TRNNotReimbursable flag and by TRNMethodID, and passes each group to
 * NAVProcessSingleBatch. That method creates one invoice header, one line per expense and up to
 * four extra lines for other amounts, fills dimension codes through if/else chains and
 * populateDimentions, and calls Create. The three methods share configuration and counters through
 * fields, so NAVProcessSingleExpense must run before the other two.
 */
using JalraBex.IntegrationApp.Dynamics365BCPIService;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Type = JalraBex.IntegrationApp.Dynamics365BCPIService.Type;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Keeps all of its state in instance fields: the service client, the copied configuration, the
    /// invoice-number counter and the success flag. Nothing resets the copied switches, mapping
    /// strings or countTransactions between calls. A second NAVProcessSingleExpense call on the
    /// same instance therefore starts from whatever the first call left behind.
    /// </summary>
    class Dynamics365PIWCostCtr
    {
        #region Global Variable
        /// <summary>
        /// Created once with the instance and reused for every batch. NAVProcessSingleBatch sets
        /// its Url and Credentials just before each Create call, so every batch in a run posts to
        /// the URL chosen at the start of the current NAVProcessSingleExpense call.
        /// </summary>
        PurchaseInvoice_Service navService = new PurchaseInvoice_Service();
        /// <summary>
        /// Written in NAVProcessSingleBatch from the first record's HRDEndDate. It uses the
        /// invariant culture's short date pattern (month/day/year), so the text does not depend on
        /// the machine's regional settings.
        /// </summary>
        string date = null;
        /// <summary>
        /// Set to the number of records passed to NAVProcessSingleExpense. Every record counts,
        /// before any grouping by method or any filtering by the reimbursable flag.
        /// </summary>
        int lastRecord = 0;
        /// <summary>
        /// Running suffix for generated vendor invoice numbers. NAVProcessSingleBatch appends the
        /// current value and then increments it, so the first batch on a new instance gets -0 and
        /// the second -1. It is never reset, so numbering continues across NAVProcessSingleExpense
        /// calls on the same instance.
        /// </summary>
        int countTransactions = 0;
        /// <summary>
        /// Result flag returned by NAVProcessSingleExpense. It is set to true at the start of each
        /// call and set to false by the outer catch. NAVProcessSingleBatch's catch forces it back
        /// to true when the failure text contains an XmlException.
        /// </summary>
        bool success = true;
        /// <summary>
        /// Source of every switch, mapping string, credential and URL read below. All configuration
        /// reads in this class go through this one instance.
        /// </summary>
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Each flag enables one of the eight dimension codes on invoice lines. A flag is copied
        /// from setting only when the setting is true, so once a flag becomes true on this
        /// instance, a later false setting does not clear it.
        /// </summary>
        bool NAVEnableDimension1 = false;
        bool NAVEnableDimension2 = false;
        bool NAVEnableDimension3 = false;
        bool NAVEnableDimension4 = false;
        bool NAVEnableDimension5 = false;
        bool NAVEnableDimension6 = false;
        bool NAVEnableDimension7 = false;
        bool NAVEnableDimension8 = false;
        bool NAVEnableJobNo = false;
        bool NAVEnableJobTask = false;
        /// <summary>
        /// Mapping text for each dimension. NAVProcessSingleBatch and populateDimentions search it
        /// for tokens such as Cost Center Code [0] or Country Code to choose the source value. An
        /// empty string matches no token, so an enabled dimension with empty mapping text gets no
        /// value.
        /// </summary>
        string dimension1 = "";
        string dimension2 = "";
        string dimension3 = "";
        string dimension4 = "";
        string dimension5 = "";
        string dimension6 = "";
        string dimension7 = "";
        string dimension8 = "";
        /// <summary>
        /// Mapping text for the job fields. Job_No is filled only when jobno contains Project, and
        /// Job_Task_No only when jobtask contains Project Task, and in both cases the matching
        /// enable flag must also be set.
        /// </summary>
        string jobno = "";
        string jobtask = "";
        /// <summary>
        /// Endpoint assigned to navService.Url before each Create call. NAVProcessSingleExpense
        /// chooses it once per call, either from the settings or from the first expense record.
        /// </summary>
        private string dynamicsWebServiceURL = "";
        /// <summary>
        /// Each flag turns on one extra invoice line per other amount. When an amount is enabled,
        /// it is subtracted from the expense's main line and posted on its own line. When it is
        /// disabled, it stays inside the main line amount.
        /// </summary>
        bool NAVEnableOtherAmt1 = false;
        bool NAVEnableOtherAmt2 = false;
        bool NAVEnableOtherAmt3 = false;
        bool NAVEnableOtherAmt4 = false;
        /// <summary>
        /// Fallback G/L accounts for the other-amount lines. They are used only when neither
        /// tax-account flag is set. Each is copied trimmed from setting and keeps its previous
        /// value when the setting is null or blank.
        /// </summary>
        string NAVGLAccountForOtherAmt1 = "";
        string NAVGLAccountForOtherAmt2 = "";
        string NAVGLAccountForOtherAmt3 = "";
        string NAVGLAccountForOtherAmt4 = "";
        /// <summary>
        /// When true, expense main lines are sent without a Type value (TypeSpecified is false) and
        /// take the first segment of the expense type ID as No. When false, main lines are typed as
        /// G/L accounts. Other-amount lines are always typed as G/L accounts.
        /// </summary>
        bool UseVendorPurchaseCodeInsteadofGlAccount = false;
        /// <summary>
        /// Configuration labels looked up when the matching other amount is enabled. configLabel1
        /// decides, for every expense, whether other amount 1 is split out of the main line. A null
        /// configLabel1 leaves amount 1 inside the main line and never writes a line for it.
        /// </summary>
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;
        /// <summary>
        /// Per-expense other amounts in posting currency. They are fields, but they are reset to
        /// zero at the top of each loop pass in NAVProcessSingleBatch. The += updates there
        /// therefore start from zero, and each value belongs to a single expense.
        /// </summary>
        decimal OtherAmount1 = 0;
        decimal OtherAmount2 = 0;
        decimal OtherAmount3 = 0;
        decimal OtherAmount4 = 0;
        /// <summary>
        /// Pick the G/L accounts for other-amount lines. When both are true, the user-profile
        /// accounts win because NAVProcessSingleBatch tests GetGLAccountForTaxFromUserProfile
        /// first. When both are false, the NAVGLAccountForOtherAmt fields are used.
        /// </summary>
        bool GetGLAccountForTaxFromTaxRateMaster = false;
        bool GetGLAccountForTaxFromUserProfile = false;
        /// <summary>
        /// When true, the invoice Posting_Description is built from the first record's user first
        /// name, last name and report name. When false, Posting_Description is left unset.
        /// </summary>
        bool MapUserNameToInvoiceDescription = false;
        /// <summary>
        /// Switch, key and value for an extra text flag on the invoice header.
        /// NAVProcessSingleBatch writes that header field only when the switch is on and the key
        /// equals one exact literal.
        /// </summary>
        bool NAVEnableCustomField = false;
        string NAVCustomFieldKey = "";
        string NAVCustomFieldval = "";
        #endregion

        #region ProcessSingleExpense


        /// <summary>
        /// Returns true when every group either posted or ended in an XmlException, and false when
        /// any other exception escaped. It reads the memo settings, copies configuration from
        /// setting into fields and picks the URL. It then runs two passes: first the records with
        /// TRNNotReimbursable true, then those with it false. Within each pass, every method ID
        /// whose records have a non-negative total becomes one invoice through
        /// NAVProcessSingleBatch. The first non-XML failure stops all later groups, including the
        /// whole second pass if it has not started.
        /// </summary>
        public bool NAVProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo, string IntegrationGroupByField)
        {
            // The single catch below covers configuration copying, URL selection and both passes.
            // An exception anywhere, including one rethrown by NAVProcessSingleBatch, ends the
            // call with false after logging.
            try
            {
                // Reset on each call so that a false left by a previous failed call does not leak
                // into this result.
                success = true;
                //get the List of fields for which its Memo needed to build
                var memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");

                // Settings for Dimensions, JobNo and JobTask from Gorilla Allocation Codes
                if (setting.NAVEnableDimension1 == true) NAVEnableDimension1 = setting.NAVEnableDimension1;
                // The == true guards only ever raise a flag. A false setting leaves the field as
                // it was, which on a fresh instance is its false initializer.
                if (setting.NAVEnableDimension2 == true) NAVEnableDimension2 = setting.NAVEnableDimension2;
                if (setting.NAVEnableDimension3 == true) NAVEnableDimension3 = setting.NAVEnableDimension3;
                if (setting.NAVEnableDimension4 == true) NAVEnableDimension4 = setting.NAVEnableDimension4;
                if (setting.NAVEnableDimension5 == true) NAVEnableDimension5 = setting.NAVEnableDimension5;
                if (setting.NAVEnableDimension6 == true) NAVEnableDimension6 = setting.NAVEnableDimension6;
                if (setting.NAVEnableDimension7 == true) NAVEnableDimension7 = setting.NAVEnableDimension7;
                if (setting.NAVEnableDimension8 == true) NAVEnableDimension8 = setting.NAVEnableDimension8;

                // Each mapping string is copied trimmed, and only when the setting is non-null and
                // has non-blank text. A blank setting keeps the previous value, which is empty on
                // a fresh instance. Trimming also means the exact-match Project test later ignores
                // spaces at either end.
                if (setting.NAVDimension1 != null && setting.NAVDimension1.ToString().Trim().Length > 0) dimension1 = setting.NAVDimension1.ToString().Trim();
                if (setting.NAVDimension2 != null && setting.NAVDimension2.ToString().Trim().Length > 0) dimension2 = setting.NAVDimension2.ToString().Trim();
                if (setting.NAVDimension3 != null && setting.NAVDimension3.ToString().Trim().Length > 0) dimension3 = setting.NAVDimension3.ToString().Trim();
                if (setting.NAVDimension4 != null && setting.NAVDimension4.ToString().Trim().Length > 0) dimension4 = setting.NAVDimension4.ToString().Trim();
                if (setting.NAVDimension5 != null && setting.NAVDimension5.ToString().Trim().Length > 0) dimension5 = setting.NAVDimension5.ToString().Trim();
                if (setting.NAVDimension6 != null && setting.NAVDimension6.ToString().Trim().Length > 0) dimension6 = setting.NAVDimension6.ToString().Trim();
                if (setting.NAVDimension7 != null && setting.NAVDimension7.ToString().Trim().Length > 0) dimension7 = setting.NAVDimension7.ToString().Trim();
                if (setting.NAVDimension8 != null && setting.NAVDimension8.ToString().Trim().Length > 0) dimension8 = setting.NAVDimension8.ToString().Trim();
                // Job mapping text is copied in the same way as the dimension mappings. The enable
                // flags on the following lines decide whether the text is used at all.
                if (setting.NAVJobNo != null && setting.NAVJobNo.ToString().Trim().Length > 0) jobno = setting.NAVJobNo.ToString().Trim();
                if (setting.NAVEnableJobNo == true) NAVEnableJobNo = setting.NAVEnableJobNo;
                if (setting.NAVJobTask != null && setting.NAVJobTask.ToString().Trim().Length > 0) jobtask = setting.NAVJobTask.ToString().Trim();
                if (setting.NAVEnableJobTask == true) NAVEnableJobTask = setting.NAVEnableJobTask;
                // Changes how every expense main line is typed. Other-amount lines still set Type
                // to G/L account whatever this flag says.
                if (setting.UseVendorPurchaseCodeInsteadofGlAccount == true) UseVendorPurchaseCodeInsteadofGlAccount = setting.UseVendorPurchaseCodeInsteadofGlAccount;

                if (setting.NAVEnableCustomField == true) NAVEnableCustomField = setting.NAVEnableCustomField;
                // Key and value are copied only when non-empty, so the empty initial strings
                // remain when the setting is missing.
                if (!string.IsNullOrEmpty(setting.NAVCustomFieldKey)) NAVCustomFieldKey = setting.NAVCustomFieldKey;
                if (!string.IsNullOrEmpty(setting.NAVCustomFieldVal)) NAVCustomFieldval = setting.NAVCustomFieldVal;

                // These two flags are read only in NAVProcessSingleBatch's other-amount branch,
                // where they choose the source of dim1 to dim4.
                if (setting.NAVGLAccountForTaxFromTaxRateMaster == true) GetGLAccountForTaxFromTaxRateMaster = setting.NAVGLAccountForTaxFromTaxRateMaster;
                if (setting.NAVGLAccountForTaxFromUserProfile == true) GetGLAccountForTaxFromUserProfile = setting.NAVGLAccountForTaxFromUserProfile;

                // Sets the field directly to true instead of copying it. The effect is the same
                // raise-only behaviour as the guards above.
                if (setting.MapUserNameToInvoiceDescription == true) MapUserNameToInvoiceDescription = true;

                //Other Amounts
                if (setting.NAVEnableOtherAmt1 == true)
                {
                    // Enabling other amount 1 also copies its fallback G/L account and looks up
                    // configuration label 1. The query skips labels marked as multiplied by
                    // amount, and FirstOrDefault yields null when no label qualifies.
                    NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    if (setting.NAVGLAccountForOtherAmt1 != null && setting.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt1 = setting.NAVGLAccountForOtherAmt1.ToString().Trim();
                    // A null configLabel1 here sends every expense into the else branch in
                    // NAVProcessSingleBatch. That branch handles only amounts 2 to 4, so amount 1
                    // stays in the main line even though its flag is on.
                    configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt2 == true)
                {
                    // Other amount 2 follows the same pattern, with its own G/L fallback and
                    // configuration label ID 2.
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    if (setting.NAVGLAccountForOtherAmt2 != null && setting.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt2 = setting.NAVGLAccountForOtherAmt2.ToString().Trim();
                    configLabel2 = ListConfigLabelInfo.Where(q2 => q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2).FirstOrDefault();

                }
                if (setting.NAVEnableOtherAmt3 == true)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    // As with the other amounts, a null or blank account setting leaves
                    // NAVGLAccountForOtherAmt3 at its previous value.
                    if (setting.NAVGLAccountForOtherAmt3 != null && setting.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt3 = setting.NAVGLAccountForOtherAmt3.ToString().Trim();
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt4 == true)
                {
                    NAVEnableOtherAmt4 = setting.NAVEnableOtherAmt4;
                    if (setting.NAVGLAccountForOtherAmt4 != null && setting.NAVGLAccountForOtherAmt4.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt4 = setting.NAVGLAccountForOtherAmt4.ToString().Trim();
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 4).FirstOrDefault();
                }


                // With GPGetCompanyInfoFromWeb false, the URL comes from settings. With it true,
                // the URL comes from the expense data: the first record's
                // TRNCompanyConnectionString under intercompany posting, otherwise the first
                // HRDUserCompanyConnectionString in the list.
                if (setting.GPGetCompanyInfoFromWeb == false)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_Dynamics365GLService_GLEntry_Service;

                }
                else if (setting.GPGetCompanyInfoFromWeb == true)
                {
                    if (setting.EnableInterCompanyPosting == true)
                    {
                        // Indexing [0] throws on an empty list, and the outer catch turns that
                        // into a false result. The non-intercompany branch uses FirstOrDefault
                        // instead, which yields a null URL for an empty list.
                        dynamicsWebServiceURL = ListExpenseInfo[0].TRNCompanyConnectionString;
                    }
                    else { dynamicsWebServiceURL = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault(); }
                }

                // Counts every input record, before any grouping or filtering.
                lastRecord = ListExpenseInfo.Count;

                // Distinct method IDs among the non-reimbursable records; each ID becomes one
                // invoice. For example, records with methods A, A and B produce two groups: A with
                // two records and B with one.
                List<string> methodList = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();
                foreach (string method in methodList)
                {
                    decimal amount = default(decimal);
                    // Group total in posting currency, used only to decide whether the group is
                    // posted. A group whose amounts sum below zero is skipped and never posted,
                    // while a zero total still posts.
                    amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                    // The same filter is run again to collect the group's records. Their order
                    // here does not matter, because NAVProcessSingleBatch sorts them by expense
                    // date.
                    List<ExpenseInfo> exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                    if (exp != null && exp.Count > 0 && amount >= 0)
                    {
                        // A non-XML failure inside the batch is logged and rethrown there, lands
                        // in the catch below, and stops every remaining group.
                        NAVProcessSingleBatch(exp, memoFlds, amount, true, IntegrationGroupByField);
                    }
                    if (success == true) success = true;
                }

                // Reimbursable records are handled in a second pass, after all non-reimbursable
                // groups, with the same grouping by method ID. In this pass the invoice vendor
                // stays each group's HRDVendorNumber instead of the method ID.
                List<string> methodList2 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();
                foreach (string method in methodList2)
                {
                    decimal amount = default(decimal);
                    List<ExpenseInfo> exp = null;
                    // Same sum-and-check as the first pass. For example, a group with 120.00 and
                    // -150.00 totals -30.00 and is skipped, so neither record is posted.
                    amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                    exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                    if (exp != null && exp.Count > 0 && amount >= 0)
                    {
                        NAVProcessSingleBatch(exp, memoFlds, amount, true, IntegrationGroupByField);
                    }
                    if (success == true) success = true;
                }

                // True when the list was empty, when every group posted, or when every failure was
                // an XmlException that NAVProcessSingleBatch treated as success.
                return success;

            }
            catch (Exception ex)
            {
                // Logs the full exception text, including the stack trace, at critical severity
                // before reporting false. Nothing is rethrown to the caller.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Main NAV Exception");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "Dynamics365PIWCostCtr.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while processing Dynamics 365 Upload ";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                // Stored in the field as well as returned, so the instance keeps false until the
                // next call resets it.
                success = false;
                return success;

            }


        }

        #endregion

        #region ProcessSingleBatch

        /// <summary>
        /// Builds and posts one purchase invoice for a group of expenses that share a TRNMethodID
        /// and a reimbursable flag. The header comes from the first record. The lines come from all
        /// records in descending expense-date order, each main line followed by up to four
        /// other-amount lines. The group must be non-empty, and its first record needs HRDEndDate,
        /// HRDStartDate and a non-null TRNValdeBexRefNo. A failure whose text contains an
        /// XmlException sets success to true and returns normally; any other failure is logged and
        /// rethrown.
        /// </summary>
        void NAVProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, bool useMemoFlds, string IntegrationGroupByField)
        {
            try
            {
                // The header object. It is passed by ref to Create at the end, so the call can
                // replace it with the object the service returns.
                PurchaseInvoice naverr = new PurchaseInvoice();
                // Five slots per expense: one main line plus one for each of the four other
                // amounts. For three expenses that is 3 + 12 = 15 slots. Slots left unused stay
                // null and are removed before sending.
                Purch_Invoice_Line[] Invoice_Line = new Purch_Invoice_Line[exp.Count + (exp.Count * 4)]; //Changed Quantity of Lines to include OtherAmounts
                Purch_Invoice_Line invLine;
                // Credentials taken from settings and attached to navService just before Create.
                NetworkCredential myCredentials = new NetworkCredential(setting.userName, setting.password);
                // For a non-reimbursable group, the first record's vendor number is overwritten
                // with the method ID, so Buy_from_Vendor_No becomes that ID. ExpenseInfo is a
                // class, because its property is assigned through the list indexer, so the change
                // is also visible in the caller's list.
                if (exp[0].TRNNotReimbursable == false)
                {
                    exp[0].HRDVendorNumber = exp[0].HRDVendorNumber;
                }
                else
                {
                    exp[0].HRDVendorNumber = exp[0].TRNMethodID;
                }
                // HRDEndDate is nullable, and .Value throws when it is null. That exception is not
                // an XmlException, so the catch below logs and rethrows it.
                date = exp[0].HRDEndDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);

                // The vendor invoice number is the first record's reference, a dash and the
                // running counter. Reference ABC12 with countTransactions at 3 gives ABC12-3.
                // Substring(0, length) keeps the whole reference, and a null reference throws on
                // .Length.
                string invdocno = exp[0].TRNValdeBexRefNo;
                int GRexplen = invdocno.Length;
                invdocno = invdocno.Substring(0, GRexplen) + "-" + countTransactions.ToString();

                // The vendor comes from the first record only, after the adjustment above. The
                // vendor numbers on the other records are never read.
                naverr.Buy_from_Vendor_No = exp[0].HRDVendorNumber;
                // Both dates are the local clock time when the invoice is built, not any expense
                // or report date.
                naverr.Document_Date = System.DateTime.Now;
                naverr.Posting_Date = System.DateTime.Now;
                // Grouping by business purpose uses the first record's TRNBPPurpose as the vendor
                // invoice number. Every other grouping value uses the generated
                // reference-and-counter number, for example ABC12-3.
                if(IntegrationGroupByField == "BusinessPurpose")
                {
                    naverr.Vendor_Invoice_No = exp[0].TRNBPPurpose;
                }
                else
                {
                    naverr.Vendor_Invoice_No = invdocno;
                }
                if (MapUserNameToInvoiceDescription == true)
                {
                    // The three parts are joined with single spaces, so first name First, last
                    // name Last and report Report give First Last Report. A null part becomes
                    // empty text in the concatenation, leaving a doubled space.
                    naverr.Posting_Description = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName + " " + exp[0].HRDReportName;
                }

                // Written only when the switch is on and the key is exactly the literal tested
                // here. The value is matched with Contains, and True is tested first. Text
                // containing both words yields True, and text containing neither leaves the header
                // field unset.
                if (NAVEnableCustomField == true && !string.IsNullOrEmpty(NAVCustomFieldKey) && NAVCustomFieldKey == "Gorilla Import")
                {
                    if (NAVCustomFieldval.Contains("True"))
                        naverr.Gorilla_Import = "True";
                    else if (NAVCustomFieldval.Contains("False"))
                        naverr.Gorilla_Import = "False";
                }

                // Incremented after invdocno is built and before the lines, so this batch uses the
                // old value and the next batch gets the next number. An exception later in this
                // method still leaves the counter advanced.
                countTransactions++;
                // Index of the last filled slot in Invoice_Line. Starting at -1 makes the first
                // ctr++ land on slot 0, and every later line pre-increments, which keeps the
                // filled slots contiguous.
                int ctr = -1;
                // Account numbers for the other-amount lines. They are declared outside the loop,
                // so a value set for one expense carries into later expenses whenever a branch
                // below does not overwrite it. dim1 in the else branch is one such case.
                string dim1 = "";
                string dim2 = "";
                string dim3 = "";
                string dim4 = "";

                // Lines are built newest expense date first. ToList takes a sorted snapshot before
                // the loop starts.
                foreach (ExpenseInfo expItem in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    ctr++;
                    // Reset for each expense, so the += below starts from zero and the allocation
                    // scaling below applies only to this expense's amounts.
                    OtherAmount1 = default(decimal);
                    OtherAmount2 = default(decimal);
                    OtherAmount3 = default(decimal);
                    OtherAmount4 = default(decimal);
                    // A fresh line object for each expense. Dimension and job properties not
                    // assigned below stay unset on this line.
                    invLine = new Purch_Invoice_Line();
                    // Starts as the full posting-currency amount. Enabled other amounts are
                    // subtracted from it next, so positive enabled amounts move from the main line
                    // onto their own lines.
                    decimal amount = (decimal)expItem.TRNUSDAMount;

                    //Other Amounts for Taxes sent by Gorilla
                    if (NAVEnableOtherAmt1 == true || NAVEnableOtherAmt2 == true || NAVEnableOtherAmt3 == true || NAVEnableOtherAmt4 == true)
                    {
                        // Chooses between two branches. When configLabel1 was found, all enabled
                        // amounts 1 to 4 are split out. Otherwise other amount 1 is left in the
                        // main line and only amounts 2 to 4 are handled. The inner
                        // USRIsMultipledByAmount test holds for every non-null configLabel1,
                        // because the lookup already excluded labels where it is true.
                        if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                        {
                            // Mileage other amounts are treated as already in posting currency and
                            // are not multiplied by the exchange rate. Other expenses convert them
                            // with TRNExchangeRate.
                            if (expItem.TRNIsMileage == true)
                            {
                                // Each enabled amount is rounded to cents before it is subtracted.
                                // Example: amount 50.00 with TRNOtherAmount1 3.456 and only amount
                                // 1 enabled gives 50.00 - 3.46 = 46.54. Disabled amounts subtract
                                // 0m and stay in the main line.
                                amount = amount - (NAVEnableOtherAmt1 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount1), 2) : 0m) - (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2), 2) : 0m) - (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3), 2) : 0m) - (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4), 2) : 0m);
                                // Accumulated unrounded and regardless of the enable flags.
                                // Rounding happens when the extra line is written, and a disabled
                                // amount never gets a line, so its accumulated value is ignored.
                                OtherAmount1 += Convert.ToDecimal(expItem.TRNOtherAmount1);
                                OtherAmount2 += Convert.ToDecimal(expItem.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(expItem.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(expItem.TRNOtherAmount4);
                            }
                            else
                            {
                                // Foreign-currency case: each enabled amount is converted with
                                // TRNExchangeRate and rounded before it is subtracted. Example:
                                // TRNUSDAMount 110.00, TRNOtherAmount1 8.00, rate 1.25, only
                                // amount 1 enabled. Then 8.00 × 1.25 = 10.00, the main amount
                                // becomes 100.00 and the extra line carries 10.00.
                                amount = amount - (NAVEnableOtherAmt1 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount1) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m) - (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m) - (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m) - (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m);
                                // Stored already converted and rounded, matching the value
                                // subtracted above. Without allocation, the main line plus the
                                // extra line therefore add back to the original amount, for
                                // example 100.00 + 10.00 = 110.00.
                                OtherAmount1 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount1) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                                OtherAmount2 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                                OtherAmount3 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                                OtherAmount4 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                            }

                            // Account source for the extra lines, in priority order: the expense's
                            // user-profile accounts, then the tax-rate-master accounts, then the
                            // configured fallbacks.
                            if (GetGLAccountForTaxFromUserProfile == true)
                            {
                                dim1 = expItem.TRNGLAccount1;
                                dim2 = expItem.TRNGLAccount2;
                                dim3 = expItem.TRNGLAccount3;
                                dim4 = expItem.TRNGLAccount4;
                            }
                            else if (GetGLAccountForTaxFromTaxRateMaster == true)
                            {
                                // Used only when the user-profile flag is off. The accounts come
                                // from the expense record's tax-rate fields, so different expenses
                                // in one invoice can post their extra lines to different accounts.
                                dim1 = expItem.TRNTaxRateGLAccount1;
                                dim2 = expItem.TRNTaxRateGLAccount2;
                                dim3 = expItem.TRNTaxRateGLAccount3;
                                dim4 = expItem.TRNTaxRateGLAccount4;
                            }
                            else
                            {
                                // Fallback accounts copied from settings in
                                // NAVProcessSingleExpense. An empty string here produces an extra
                                // line with an empty No.
                                dim1 = NAVGLAccountForOtherAmt1;
                                dim2 = NAVGLAccountForOtherAmt2;
                                dim3 = NAVGLAccountForOtherAmt3;
                                dim4 = NAVGLAccountForOtherAmt4;

                            }
                        }
                        else
                        {
                            // Without configLabel1, amount 1 is neither subtracted nor
                            // accumulated. OtherAmount1 stays zero, no line is written for it, and
                            // it remains part of the main line. dim1 keeps whatever an earlier
                            // expense left.
                            if (expItem.TRNIsMileage == true)
                            {
                                // Same mileage rule, limited to amounts 2 to 4: each enabled value
                                // is rounded and subtracted without exchange-rate conversion.
                                amount = amount - (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2), 2) : 0m) - (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3), 2) : 0m) - (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4), 2) : 0m);
                                OtherAmount2 += Convert.ToDecimal(expItem.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(expItem.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(expItem.TRNOtherAmount4);
                            }
                            else
                            {
                                // Same conversion as in the first branch, limited to amounts 2 to
                                // 4. For example, TRNOtherAmount2 4.00 at rate 0.9 removes 3.60
                                // from the main line and stores 3.60 in OtherAmount2.
                                amount = amount - (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m) - (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m) - (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4) * Convert.ToDecimal(expItem.TRNExchangeRate), 2) : 0m);
                                OtherAmount2 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount2) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                                OtherAmount3 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount3) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                                OtherAmount4 += decimal.Round(Convert.ToDecimal(expItem.TRNOtherAmount4) * Convert.ToDecimal(expItem.TRNExchangeRate), 2);
                            }

                            // Same account-source priority as above, applied only to dim2 to dim4,
                            // so dim1 is left untouched.
                            if (GetGLAccountForTaxFromUserProfile == true)
                            {
                                dim2 = expItem.TRNGLAccount2;
                                dim3 = expItem.TRNGLAccount3;
                                dim4 = expItem.TRNGLAccount4;
                            }
                            else if (GetGLAccountForTaxFromTaxRateMaster == true)
                            {
                                dim2 = expItem.TRNTaxRateGLAccount2;
                                dim3 = expItem.TRNTaxRateGLAccount3;
                                dim4 = expItem.TRNTaxRateGLAccount4;
                            }
                            else
                            {
                                dim2 = NAVGLAccountForOtherAmt2;
                                dim3 = NAVGLAccountForOtherAmt3;
                                dim4 = NAVGLAccountForOtherAmt4;
                            }
                        }

                    }
                    // Rounds to cents with decimal.Round's default rule, which rounds midpoints to
                    // even. 10.125 becomes 10.12 and 10.135 becomes 10.14.
                    amount = decimal.Round(amount, 2);
                    //GL Code from SAP Maintained Strings Like
                    string gl_num = "";
                    // The expense type ID is split on hyphens. Segment 0 becomes the line's No,
                    // and segments 1 and 2 serve as dimension sources. For 6100-20-7 the parts are
                    // 6100, 20 and 7. An ID without a hyphen gives a one-element array holding the
                    // whole ID.
                    string[] glFile = null;
                    if (expItem.TRNSAPExpenseTypeID.Contains('-'))
                    {
                        glFile = expItem.TRNSAPExpenseTypeID.Split('-');
                    }
                    else
                    {
                        glFile = expItem.TRNSAPExpenseTypeID.Split('-');
                    }

                    // Code change to support Allocation
                    if (expItem.CAExpenseId > 0)
                    {
                        // A positive CAExpenseId marks an allocated expense. The amount is
                        // multiplied by CACostPercentage / 100 and then rounded to cents. The
                        // division is done in the percentage's own numeric type, before the cast
                        // to decimal.
                        amount = amount * (decimal)(expItem.CACostPercentage / 100);
                        amount = decimal.Round(amount, 2);

                        // Extra amounts are scaled only when positive and are not rounded here.
                        // decimal.Round is applied when each extra line is written.
                        if (OtherAmount1 > 0)
                        {
                            OtherAmount1 = OtherAmount1 * (decimal)(expItem.CACostPercentage / 100);
                        }
                        if (OtherAmount2 > 0)
                        {
                            OtherAmount2 = OtherAmount2 * (decimal)(expItem.CACostPercentage / 100);
                        }
                        if (OtherAmount3 > 0)
                        {
                            OtherAmount3 = OtherAmount3 * (decimal)(expItem.CACostPercentage / 100);
                        }
                        if (OtherAmount4 > 0)
                        {
                            OtherAmount4 = OtherAmount4 * (decimal)(expItem.CACostPercentage / 100);
                        }

                        // Allocation dimensions are set only when the allocation cost center is
                        // present: non-null, non-empty and not the literal text null. Otherwise no
                        // dimension is assigned to this main line, and the audit log below is
                        // skipped.
                        if (expItem.CACostCenterCode != null && "null" != expItem.CACostCenterCode && expItem.CACostCenterCode.Length > 0)
                        {
                            // Gettiing a single CompanycodeValue per Item
                            string[] CompanyCodeValue = null;
                            // CACompany is split unconditionally, so it must be non-null once the
                            // cost center check passes. Splitting on | turns A|B into A and B, and
                            // a value without | gives a one-element array.
                            CompanyCodeValue = expItem.CACompany.Split('|');
                            // Gettiing a single BusinessUnitcodeValue per Item
                            string[] BusinessUnitValue = null;
                            // CABusinessUnitCode is also split unconditionally, so it must be
                            // non-null here too, even when no dimension reads it.
                            BusinessUnitValue = expItem.CABusinessUnitCode.Split('|');
                            // Gettiing a single CostCenterValue per Item
                            string[] CostCenterCodeValue = null;
                            // CACostCenterCode is known to be non-empty at this point because of
                            // the check above, so this split always yields at least one element.
                            CostCenterCodeValue = expItem.CACostCenterCode.Split('|');
                            // Dimensions from Allocation Codes (CA)
                            if (NAVEnableDimension1 == true)
                            {
                                // Dimension 1 from allocation data. The chain is tested top to
                                // bottom and the first matching token wins. A token whose source
                                // is the literal NA fails its test, and testing continues down the
                                // chain. Customer[H] and Project[H] come before Customer and
                                // Project Task, and Project uses Equals, so a Project Task mapping
                                // never selects the project. Expense Type Code [1] and [2] need
                                // that many hyphens in the type ID, or glFile indexing throws.
                                if (dimension1.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = glFile[1];
                                else if (dimension1.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = glFile[2];
                                else if (dimension1.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Company Code [0] takes the part before the first | when
                                    // there is one, and the whole value otherwise: C1|C2 gives C1,
                                    // and C1 gives C1. Company Code [1] on the next branch indexes
                                    // [1] directly, so it needs a | in the value.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.Shortcut_Dimension_1_Code = CompanyCodeValue[0];
                                    else
                                        invLine.Shortcut_Dimension_1_Code = expItem.CACompany;
                                }
                                else if (dimension1.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = CompanyCodeValue[1];
                                else if (dimension1.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Same first-part rule for the allocation business unit: B1|B2
                                    // gives B1, and a value without | is used whole.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.Shortcut_Dimension_1_Code = BusinessUnitValue[0];
                                    else
                                        invLine.Shortcut_Dimension_1_Code = expItem.CABusinessUnitCode;
                                }
                                else if (dimension1.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = BusinessUnitValue[1];
                                else if (dimension1.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Same rule for the allocation cost center: CC9|CC10 gives
                                    // CC9, and CC9 alone gives CC9.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.Shortcut_Dimension_1_Code = CostCenterCodeValue[0];
                                    else
                                        invLine.Shortcut_Dimension_1_Code = expItem.CACostCenterCode;
                                }
                                else if (dimension1.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = CostCenterCodeValue[1];
                                else if (dimension1.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNCountryID;
                                else if (dimension1.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNStateErp;
                                else if (dimension1.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDUserGroup;
                                else if (dimension1.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDUserERPId;
                                else if (dimension1.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDNetworkNumber;
                                else if (dimension1.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDProjectNumber;
                                else if (dimension1.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNCustomer;
                                else if (dimension1.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNProjectTask;
                                else if (dimension1.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNProject;
                                else if (dimension1.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNBillableCode;
                                else if (dimension1.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNCompany;
                                else if (dimension1.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNBusinessUnit;
                                else if (dimension1.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.Shortcut_Dimension_1_Code = expItem.TRNCostCenter;
                            }
                            // Dimension 2 repeats the dimension 1 chain against dimension2 and
                            // writes Shortcut_Dimension_2_Code. Dimensions 1 and 2 use the
                            // Shortcut_Dimension_N_Code properties, while dimensions 3 to 8 use
                            // ShortcutDimCodeN.
                            if (NAVEnableDimension2 == true)
                            {
                                // Expense type segments: with type ID 6100-20-7, Expense Type Code
                                // [1] gives 20 and [2] gives 7. With a type ID of NA, the test
                                // fails and the chain moves on, so glFile is not indexed past its
                                // single element.
                                if (dimension2.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = glFile[1];
                                else if (dimension2.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = glFile[2];
                                else if (dimension2.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // The pipe test uses the raw CACompany, so the split array
                                    // from above is read only when a | is present. Otherwise the
                                    // value is copied as it stands.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.Shortcut_Dimension_2_Code = CompanyCodeValue[0];
                                    else
                                        invLine.Shortcut_Dimension_2_Code = expItem.CACompany;
                                }
                                else if (dimension2.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = CompanyCodeValue[1];
                                else if (dimension2.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Business Unit Code [0] for dimension 2: BU1|BU2 gives BU1. A
                                    // business unit of NA fails the outer test, and testing
                                    // continues with the cost center tokens.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.Shortcut_Dimension_2_Code = BusinessUnitValue[0];
                                    else
                                        invLine.Shortcut_Dimension_2_Code = expItem.CABusinessUnitCode;
                                }
                                else if (dimension2.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = BusinessUnitValue[1];
                                else if (dimension2.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Cost Center Code [0] for dimension 2. The cost center here
                                    // cannot be empty, because the guard above required a
                                    // non-empty CACostCenterCode.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.Shortcut_Dimension_2_Code = CostCenterCodeValue[0];
                                    else
                                        invLine.Shortcut_Dimension_2_Code = expItem.CACostCenterCode;
                                }
                                else if (dimension2.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = CostCenterCodeValue[1];
                                else if (dimension2.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNCountryID;
                                else if (dimension2.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNStateErp;
                                else if (dimension2.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDUserGroup;
                                else if (dimension2.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDUserERPId;
                                else if (dimension2.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDNetworkNumber;
                                else if (dimension2.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDProjectNumber;
                                else if (dimension2.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNCustomer;
                                else if (dimension2.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNProjectTask;
                                else if (dimension2.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNProject;
                                else if (dimension2.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNBillableCode;
                                else if (dimension2.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNCompany;
                                else if (dimension2.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNBusinessUnit;
                                else if (dimension2.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.Shortcut_Dimension_2_Code = expItem.TRNCostCenter;
                            }
                            // Dimension 3 from allocation data, written to ShortcutDimCode3 with
                            // the same token order. A Customer[H] mapping whose HRDNetworkNumber
                            // is NA fails that test and then matches the later Customer test,
                            // because Contains finds Customer inside Customer[H]. TRNCustomer is
                            // then used instead.
                            if (NAVEnableDimension3 == true)
                            {
                                // Dimension 3 reads the same glFile array as the main line's No,
                                // so the segments used here and the account number always come
                                // from one split.
                                if (dimension3.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode3 = glFile[1];
                                else if (dimension3.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode3 = glFile[2];
                                else if (dimension3.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Company Code [0] for dimension 3: a piped allocation company
                                    // contributes its first part; an unpiped one is used whole.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode3 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode3 = expItem.CACompany;
                                }
                                else if (dimension3.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode3 = CompanyCodeValue[1];
                                else if (dimension3.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Business Unit Code [0] for dimension 3 follows the same
                                    // first-part rule as the company.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode3 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode3 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension3.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode3 = BusinessUnitValue[1];
                                else if (dimension3.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Cost Center Code [0] for dimension 3: CC1|CC2 gives CC1.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode3 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode3 = expItem.CACostCenterCode;
                                }
                                else if (dimension3.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode3 = CostCenterCodeValue[1];
                                else if (dimension3.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNCountryID;
                                else if (dimension3.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNStateErp;
                                else if (dimension3.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.HRDUserGroup;
                                else if (dimension3.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.HRDUserERPId;
                                else if (dimension3.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.HRDNetworkNumber;
                                else if (dimension3.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.HRDProjectNumber;
                                else if (dimension3.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNCustomer;
                                else if (dimension3.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNProjectTask;
                                else if (dimension3.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNProject;
                                else if (dimension3.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNBillableCode;
                                else if (dimension3.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNCompany;
                                else if (dimension3.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNBusinessUnit;
                                else if (dimension3.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode3 = expItem.TRNCostCenter;
                            }
                            // Dimension 4 from allocation data into ShortcutDimCode4. Mapping text
                            // can hold several tokens, and only the first one that matches and has
                            // a non-NA source is used. For example, Country Code State Code with a
                            // country of NA falls through to State Code and takes TRNStateErp.
                            if (NAVEnableDimension4 == true)
                            {
                                // Expense type segment for dimension 4. This test and every later
                                // source test in the chain call Equals on the source field, so a
                                // null source throws here instead of falling through.
                                if (dimension4.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode4 = glFile[1];
                                else if (dimension4.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode4 = glFile[2];
                                else if (dimension4.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Allocation company for dimension 4: first part when piped,
                                    // whole value otherwise.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode4 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode4 = expItem.CACompany;
                                }
                                else if (dimension4.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode4 = CompanyCodeValue[1];
                                else if (dimension4.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Allocation business unit for dimension 4: first part when
                                    // piped, whole value otherwise.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode4 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode4 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension4.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode4 = BusinessUnitValue[1];
                                else if (dimension4.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Allocation cost center for dimension 4: first part when
                                    // piped, whole value otherwise.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode4 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode4 = expItem.CACostCenterCode;
                                }
                                else if (dimension4.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode4 = CostCenterCodeValue[1];
                                else if (dimension4.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNCountryID;
                                else if (dimension4.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNStateErp;
                                else if (dimension4.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.HRDUserGroup;
                                else if (dimension4.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.HRDUserERPId;
                                else if (dimension4.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.HRDNetworkNumber;
                                else if (dimension4.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.HRDProjectNumber;
                                else if (dimension4.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNCustomer;
                                else if (dimension4.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNProjectTask;
                                else if (dimension4.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNProject;
                                else if (dimension4.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNBillableCode;
                                else if (dimension4.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNCompany;
                                else if (dimension4.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNBusinessUnit;
                                else if (dimension4.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode4 = expItem.TRNCostCenter;
                            }
                            // Dimension 5 into ShortcutDimCode5. Tokens ending in [H] read
                            // HRD-prefixed fields, tokens ending in [T] read TRN-prefixed fields,
                            // and the [0] and [1] tokens read the CA-prefixed allocation fields in
                            // this branch.
                            if (NAVEnableDimension5 == true)
                            {
                                // Expense type segment for dimension 5. Segment 1 of 6100-20-7 is
                                // 20.
                                if (dimension5.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode5 = glFile[1];
                                else if (dimension5.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode5 = glFile[2];
                                else if (dimension5.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Allocation company for dimension 5. Piped values give their
                                    // first part.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode5 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode5 = expItem.CACompany;
                                }
                                else if (dimension5.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode5 = CompanyCodeValue[1];
                                else if (dimension5.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Allocation business unit for dimension 5. Piped values give
                                    // their first part.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode5 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode5 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension5.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode5 = BusinessUnitValue[1];
                                else if (dimension5.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Allocation cost center for dimension 5. Piped values give
                                    // their first part.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode5 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode5 = expItem.CACostCenterCode;
                                }
                                else if (dimension5.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode5 = CostCenterCodeValue[1];
                                else if (dimension5.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNCountryID;
                                else if (dimension5.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNStateErp;
                                else if (dimension5.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.HRDUserGroup;
                                else if (dimension5.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.HRDUserERPId;
                                else if (dimension5.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.HRDNetworkNumber;
                                else if (dimension5.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.HRDProjectNumber;
                                else if (dimension5.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNCustomer;
                                else if (dimension5.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNProjectTask;
                                else if (dimension5.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNProject;
                                else if (dimension5.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNBillableCode;
                                else if (dimension5.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNCompany;
                                else if (dimension5.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNBusinessUnit;
                                else if (dimension5.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode5 = expItem.TRNCostCenter;
                            }
                            // Dimension 6 into ShortcutDimCode6. Business Unit Code [1] and Cost
                            // Center Code [1] index the second part directly: BU1|BU2 gives BU2. A
                            // value without | throws IndexOutOfRangeException, which the catch
                            // below logs and rethrows.
                            if (NAVEnableDimension6 == true)
                            {
                                // Expense type segment for dimension 6. Segment 2 of 6100-20-7 is
                                // 7, and an ID with only one hyphen throws on [2].
                                if (dimension6.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode6 = glFile[1];
                                else if (dimension6.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode6 = glFile[2];
                                else if (dimension6.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Allocation company for dimension 6. Piped values give their
                                    // first part.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode6 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode6 = expItem.CACompany;
                                }
                                else if (dimension6.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode6 = CompanyCodeValue[1];
                                else if (dimension6.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Allocation business unit for dimension 6. Piped values give
                                    // their first part.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode6 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode6 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension6.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode6 = BusinessUnitValue[1];
                                else if (dimension6.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Allocation cost center for dimension 6. Piped values give
                                    // their first part.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode6 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode6 = expItem.CACostCenterCode;
                                }
                                else if (dimension6.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode6 = CostCenterCodeValue[1];
                                else if (dimension6.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNCountryID;
                                else if (dimension6.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNStateErp;
                                else if (dimension6.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.HRDUserGroup;
                                else if (dimension6.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.HRDUserERPId;
                                else if (dimension6.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.HRDNetworkNumber;
                                else if (dimension6.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.HRDProjectNumber;
                                else if (dimension6.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNCustomer;
                                else if (dimension6.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNProjectTask;
                                else if (dimension6.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNProject;
                                else if (dimension6.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNBillableCode;
                                else if (dimension6.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNCompany;
                                else if (dimension6.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNBusinessUnit;
                                else if (dimension6.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode6 = expItem.TRNCostCenter;
                            }
                            // Dimension 7 into ShortcutDimCode7. Project matches only when
                            // dimension7 is exactly Project, so a mapping that also holds other
                            // text never selects TRNProject. Spaces at either end were trimmed
                            // when the text was copied from settings.
                            if (NAVEnableDimension7 == true)
                            {
                                // Expense type segment for dimension 7, with the same hyphen
                                // requirement as the other dimensions.
                                if (dimension7.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode7 = glFile[1];
                                else if (dimension7.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode7 = glFile[2];
                                else if (dimension7.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Allocation company for dimension 7. Piped values give their
                                    // first part.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode7 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode7 = expItem.CACompany;
                                }
                                else if (dimension7.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode7 = CompanyCodeValue[1];
                                else if (dimension7.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Allocation business unit for dimension 7. Piped values give
                                    // their first part.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode7 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode7 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension7.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode7 = BusinessUnitValue[1];
                                else if (dimension7.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Allocation cost center for dimension 7. Piped values give
                                    // their first part.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode7 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode7 = expItem.CACostCenterCode;
                                }
                                else if (dimension7.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode7 = CostCenterCodeValue[1];
                                else if (dimension7.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNCountryID;
                                else if (dimension7.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNStateErp;
                                else if (dimension7.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.HRDUserGroup;
                                else if (dimension7.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.HRDUserERPId;
                                else if (dimension7.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.HRDNetworkNumber;
                                else if (dimension7.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.HRDProjectNumber;
                                else if (dimension7.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNCustomer;
                                else if (dimension7.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNProjectTask;
                                else if (dimension7.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNProject;
                                else if (dimension7.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNBillableCode;
                                else if (dimension7.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNCompany;
                                else if (dimension7.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNBusinessUnit;
                                else if (dimension7.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode7 = expItem.TRNCostCenter;
                            }
                            // Dimension 8 into ShortcutDimCode8, the last of the eight allocation
                            // chains. An enabled dimension whose mapping matches no token, or
                            // whose matched sources are all NA, leaves the property unset on this
                            // line.
                            if (NAVEnableDimension8 == true)
                            {
                                // Expense type segment for dimension 8.
                                if (dimension8.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode8 = glFile[1];
                                else if (dimension8.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                    invLine.ShortcutDimCode8 = glFile[2];
                                else if (dimension8.Contains("Company Code [0]") && !expItem.CACompany.Equals("NA"))
                                {
                                    // Allocation company for dimension 8. Piped values give their
                                    // first part.
                                    if (expItem.CACompany.Contains("|"))
                                        invLine.ShortcutDimCode8 = CompanyCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode8 = expItem.CACompany;
                                }
                                else if (dimension8.Contains("Company Code [1]") && !expItem.CACompany.Equals("NA"))
                                    invLine.ShortcutDimCode8 = CompanyCodeValue[1];
                                else if (dimension8.Contains("Business Unit Code [0]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                {
                                    // Allocation business unit for dimension 8. Piped values give
                                    // their first part.
                                    if (expItem.CABusinessUnitCode.Contains("|"))
                                        invLine.ShortcutDimCode8 = BusinessUnitValue[0];
                                    else
                                        invLine.ShortcutDimCode8 = expItem.CABusinessUnitCode;
                                }
                                else if (dimension8.Contains("Business Unit Code [1]") && !expItem.CABusinessUnitCode.Equals("NA"))
                                    invLine.ShortcutDimCode8 = BusinessUnitValue[1];
                                else if (dimension8.Contains("Cost Center Code [0]") && !expItem.CACostCenterCode.Equals("NA"))
                                {
                                    // Allocation cost center for dimension 8. Piped values give
                                    // their first part.
                                    if (expItem.CACostCenterCode.Contains("|"))
                                        invLine.ShortcutDimCode8 = CostCenterCodeValue[0];
                                    else
                                        invLine.ShortcutDimCode8 = expItem.CACostCenterCode;
                                }
                                else if (dimension8.Contains("Cost Center Code [1]") && !expItem.CACostCenterCode.Equals("NA"))
                                    invLine.ShortcutDimCode8 = CostCenterCodeValue[1];
                                else if (dimension8.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNCountryID;
                                else if (dimension8.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNStateErp;
                                else if (dimension8.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.HRDUserGroup;
                                else if (dimension8.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.HRDUserERPId;
                                else if (dimension8.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.HRDNetworkNumber;
                                else if (dimension8.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.HRDProjectNumber;
                                else if (dimension8.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNCustomer;
                                else if (dimension8.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNProjectTask;
                                else if (dimension8.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNProject;
                                else if (dimension8.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNBillableCode;
                                else if (dimension8.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNCompany;
                                else if (dimension8.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNBusinessUnit;
                                else if (dimension8.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                    invLine.ShortcutDimCode8 = expItem.TRNCostCenter;
                            }

                            // Audit log for each allocated expense that passed the cost center
                            // check. It records only the first two enable flags and dimension
                            // values.
                            LogEntry logEntry1 = new LogEntry();
                            logEntry1.Categories.Add("Dimensions");
                            logEntry1.Severity = System.Diagnostics.TraceEventType.Information;
                            logEntry1.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + invLine.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + invLine.Shortcut_Dimension_2_Code;
                            logEntry1.EventId = 102;
                            // The title is the literal text joined directly to the generated
                            // invoice number, for example Dimensions AuditABC12-3, with no
                            // separator.
                            logEntry1.Title = "Dimensions Audit" + invdocno;
                            logEntry1.Priority = 1;
                            Logger.Write(logEntry1);
                        }
                    }
                    else
                    {
                        // Unallocated path. The amount was already rounded above, so this second
                        // rounding leaves it unchanged.
                        amount = decimal.Round(amount, 2);
                        //Compnay, BU, and CC strings
                        // Dimensions from UserProfile - If no Allocation Code is used
                        string CompanyCode = expItem.HRDUserERPId;
                        string[] UserCompanyCodeValue = null;
                        // The user-profile company is split on | unconditionally, so
                        // HRDUserCompanyId must be non-null for every unallocated expense, even
                        // when no dimension reads it.
                        UserCompanyCodeValue = expItem.HRDUserCompanyId.Split('|');
                        string[] UserBusinessUnitValue = null;
                        // HRDUserBusinessUnitId is also split unconditionally and must be
                        // non-null.
                        UserBusinessUnitValue = expItem.HRDUserBusinessUnitId.Split('|');
                        string[] UserCostCenterCodeValue = null;
                        // HRDCostCenterCode is also split unconditionally and must be non-null.
                        UserCostCenterCodeValue = expItem.HRDCostCenterCode.Split('|');

                        // Dimension 1 from the user profile. It uses the same token order and NA
                        // fall-through as the allocation chain, but the [0] and [1] tokens read
                        // HRDUserCompanyId, HRDUserBusinessUnitId and HRDCostCenterCode instead of
                        // the CA fields.
                        if (NAVEnableDimension1 == true)
                        {
                            // Expense type segments do not depend on allocation, so this test is
                            // the same one the allocated path uses.
                            if (dimension1.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = glFile[1];
                            else if (dimension1.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = glFile[2];
                            else if (dimension1.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // First part of the user company: UC1|UC2 gives UC1, and a value
                                // without | is used whole.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.Shortcut_Dimension_1_Code = UserCompanyCodeValue[0];
                                else
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDUserCompanyId;
                            }
                            else if (dimension1.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = UserCompanyCodeValue[1];
                            else if (dimension1.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First part of the user business unit: UB1|UB2 gives UB1.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.Shortcut_Dimension_1_Code = UserBusinessUnitValue[0];
                                else
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension1.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = UserBusinessUnitValue[1];
                            else if (dimension1.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // First part of the user cost center: UCC1|UCC2 gives UCC1.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.Shortcut_Dimension_1_Code = UserCostCenterCodeValue[0];
                                else
                                    invLine.Shortcut_Dimension_1_Code = expItem.HRDCostCenterCode;
                            }
                            else if (dimension1.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = UserCostCenterCodeValue[1];
                            else if (dimension1.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNCountryID;
                            else if (dimension1.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNStateErp;
                            else if (dimension1.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.HRDUserGroup;
                            else if (dimension1.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.HRDUserERPId;
                            else if (dimension1.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.HRDNetworkNumber;
                            else if (dimension1.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.HRDProjectNumber;
                            else if (dimension1.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNCustomer;
                            else if (dimension1.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNProjectTask;
                            else if (dimension1.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNProject;
                            else if (dimension1.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNBillableCode;
                            else if (dimension1.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNCompany;
                            else if (dimension1.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNBusinessUnit;
                            else if (dimension1.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.Shortcut_Dimension_1_Code = expItem.TRNCostCenter;
                        }
                        // Dimension 2 from the user profile into Shortcut_Dimension_2_Code, with
                        // the same tokens as dimension 1.
                        if (NAVEnableDimension2 == true)
                        {
                            // Expense type segment for dimension 2 on an unallocated expense.
                            if (dimension2.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = glFile[1];
                            else if (dimension2.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = glFile[2];
                            else if (dimension2.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 2: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.Shortcut_Dimension_2_Code = UserCompanyCodeValue[0];
                                else
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDUserCompanyId;
                            }
                            else if (dimension2.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = UserCompanyCodeValue[1];
                            else if (dimension2.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 2: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.Shortcut_Dimension_2_Code = UserBusinessUnitValue[0];
                                else
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension2.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = UserBusinessUnitValue[1];
                            else if (dimension2.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 2: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.Shortcut_Dimension_2_Code = UserCostCenterCodeValue[0];
                                else
                                    invLine.Shortcut_Dimension_2_Code = expItem.HRDCostCenterCode;
                            }
                            else if (dimension2.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = UserCostCenterCodeValue[1];
                            else if (dimension2.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNCountryID;
                            else if (dimension2.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNStateErp;
                            else if (dimension2.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.HRDUserGroup;
                            else if (dimension2.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.HRDUserERPId;
                            else if (dimension2.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.HRDNetworkNumber;
                            else if (dimension2.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.HRDProjectNumber;
                            else if (dimension2.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNCustomer;
                            else if (dimension2.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNProjectTask;
                            else if (dimension2.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNProject;
                            else if (dimension2.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNBillableCode;
                            else if (dimension2.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNCompany;
                            else if (dimension2.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNBusinessUnit;
                            else if (dimension2.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.Shortcut_Dimension_2_Code = expItem.TRNCostCenter;
                        }
                        // Dimension 3 from the user profile into ShortcutDimCode3. The Company
                        // Code [1] token reads the second piped part, so UC1|UC2 gives UC2, and a
                        // value without | throws.
                        if (NAVEnableDimension3 == true)
                        {
                            // Expense type segment for dimension 3.
                            if (dimension3.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode3 = glFile[1];
                            else if (dimension3.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode3 = glFile[2];
                            else if (dimension3.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 3: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode3 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode3 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension3.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode3 = UserCompanyCodeValue[1];
                            else if (dimension3.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 3: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode3 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode3 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension3.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode3 = UserBusinessUnitValue[1];
                            else if (dimension3.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 3: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode3 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode3 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension3.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode3 = UserCostCenterCodeValue[1];
                            else if (dimension3.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNCountryID;
                            else if (dimension3.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNStateErp;
                            else if (dimension3.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.HRDUserGroup;
                            else if (dimension3.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.HRDUserERPId;
                            else if (dimension3.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.HRDNetworkNumber;
                            else if (dimension3.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.HRDProjectNumber;
                            else if (dimension3.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNCustomer;
                            else if (dimension3.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNProjectTask;
                            else if (dimension3.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNProject;
                            else if (dimension3.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNBillableCode;
                            else if (dimension3.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNCompany;
                            else if (dimension3.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNBusinessUnit;
                            else if (dimension3.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode3 = expItem.TRNCostCenter;
                        }
                        // Dimension 4 from the user profile into ShortcutDimCode4. Billing Codes
                        // reads TRNBillableCode, and a billable code of NA moves on to the three
                        // [T] tokens.
                        if (NAVEnableDimension4 == true)
                        {
                            // Expense type segment for dimension 4.
                            if (dimension4.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode4 = glFile[1];
                            else if (dimension4.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode4 = glFile[2];
                            else if (dimension4.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 4: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode4 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode4 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension4.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode4 = UserCompanyCodeValue[1];
                            else if (dimension4.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 4: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode4 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode4 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension4.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode4 = UserBusinessUnitValue[1];
                            else if (dimension4.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 4: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode4 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode4 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension4.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode4 = UserCostCenterCodeValue[1];
                            else if (dimension4.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNCountryID;
                            else if (dimension4.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNStateErp;
                            else if (dimension4.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.HRDUserGroup;
                            else if (dimension4.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.HRDUserERPId;
                            else if (dimension4.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.HRDNetworkNumber;
                            else if (dimension4.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.HRDProjectNumber;
                            else if (dimension4.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNCustomer;
                            else if (dimension4.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNProjectTask;
                            else if (dimension4.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNProject;
                            else if (dimension4.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNBillableCode;
                            else if (dimension4.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNCompany;
                            else if (dimension4.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNBusinessUnit;
                            else if (dimension4.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode4 = expItem.TRNCostCenter;
                        }
                        // Dimension 5 from the user profile into ShortcutDimCode5. User Group
                        // reads HRDUserGroup and User Code reads HRDUserERPId, and each moves on
                        // when its source is NA.
                        if (NAVEnableDimension5 == true)
                        {
                            // Expense type segment for dimension 5.
                            if (dimension5.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode5 = glFile[1];
                            else if (dimension5.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode5 = glFile[2];
                            else if (dimension5.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 5: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode5 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode5 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension5.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode5 = UserCompanyCodeValue[1];
                            else if (dimension5.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 5: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode5 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode5 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension5.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode5 = UserBusinessUnitValue[1];
                            else if (dimension5.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 5: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode5 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode5 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension5.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode5 = UserCostCenterCodeValue[1];
                            else if (dimension5.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNCountryID;
                            else if (dimension5.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNStateErp;
                            else if (dimension5.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.HRDUserGroup;
                            else if (dimension5.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.HRDUserERPId;
                            else if (dimension5.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.HRDNetworkNumber;
                            else if (dimension5.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.HRDProjectNumber;
                            else if (dimension5.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNCustomer;
                            else if (dimension5.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNProjectTask;
                            else if (dimension5.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNProject;
                            else if (dimension5.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNBillableCode;
                            else if (dimension5.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNCompany;
                            else if (dimension5.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNBusinessUnit;
                            else if (dimension5.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode5 = expItem.TRNCostCenter;
                        }
                        // Dimension 6 from the user profile into ShortcutDimCode6. Cost Center
                        // Code [1] on a profile cost center without | throws
                        // IndexOutOfRangeException, ending this batch with a logged failure.
                        if (NAVEnableDimension6 == true)
                        {
                            // Expense type segment for dimension 6.
                            if (dimension6.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode6 = glFile[1];
                            else if (dimension6.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode6 = glFile[2];
                            else if (dimension6.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 6: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode6 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode6 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension6.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode6 = UserCompanyCodeValue[1];
                            else if (dimension6.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 6: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode6 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode6 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension6.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode6 = UserBusinessUnitValue[1];
                            else if (dimension6.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 6: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode6 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode6 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension6.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode6 = UserCostCenterCodeValue[1];
                            else if (dimension6.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNCountryID;
                            else if (dimension6.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNStateErp;
                            else if (dimension6.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.HRDUserGroup;
                            else if (dimension6.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.HRDUserERPId;
                            else if (dimension6.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.HRDNetworkNumber;
                            else if (dimension6.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.HRDProjectNumber;
                            else if (dimension6.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNCustomer;
                            else if (dimension6.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNProjectTask;
                            else if (dimension6.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNProject;
                            else if (dimension6.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNBillableCode;
                            else if (dimension6.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNCompany;
                            else if (dimension6.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNBusinessUnit;
                            else if (dimension6.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode6 = expItem.TRNCostCenter;
                        }
                        // Dimension 7 from the user profile into ShortcutDimCode7. Project Task is
                        // tested before Project, and Project needs an exact match, so each of the
                        // two tokens selects only its own source.
                        if (NAVEnableDimension7 == true)
                        {
                            // Expense type segment for dimension 7.
                            if (dimension7.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode7 = glFile[1];
                            else if (dimension7.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode7 = glFile[2];
                            else if (dimension7.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 7: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode7 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode7 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension7.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode7 = UserCompanyCodeValue[1];
                            else if (dimension7.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 7: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode7 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode7 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension7.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode7 = UserBusinessUnitValue[1];
                            else if (dimension7.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 7: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode7 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode7 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension7.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode7 = UserCostCenterCodeValue[1];
                            else if (dimension7.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNCountryID;
                            else if (dimension7.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNStateErp;
                            else if (dimension7.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.HRDUserGroup;
                            else if (dimension7.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.HRDUserERPId;
                            else if (dimension7.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.HRDNetworkNumber;
                            else if (dimension7.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.HRDProjectNumber;
                            else if (dimension7.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNCustomer;
                            else if (dimension7.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNProjectTask;
                            else if (dimension7.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNProject;
                            else if (dimension7.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNBillableCode;
                            else if (dimension7.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNCompany;
                            else if (dimension7.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNBusinessUnit;
                            else if (dimension7.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode7 = expItem.TRNCostCenter;
                        }
                        // Dimension 8 from the user profile into ShortcutDimCode8, the last
                        // unallocated chain. An enabled dimension with no matching token leaves
                        // the property unset.
                        if (NAVEnableDimension8 == true)
                        {
                            // Expense type segment for dimension 8.
                            if (dimension8.Contains("Expense Type Code [1]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode8 = glFile[1];
                            else if (dimension8.Contains("Expense Type Code [2]") && !expItem.TRNSAPExpenseTypeID.Equals("NA"))
                                invLine.ShortcutDimCode8 = glFile[2];
                            else if (dimension8.Contains("Company Code [0]") && !expItem.HRDUserCompanyId.Equals("NA"))
                            {
                                // User company for dimension 8: first part when piped.
                                if (expItem.HRDUserCompanyId.Contains("|"))
                                    invLine.ShortcutDimCode8 = UserCompanyCodeValue[0];
                                else
                                    invLine.ShortcutDimCode8 = expItem.HRDUserCompanyId;
                            }
                            else if (dimension8.Contains("Company Code [1]") && !expItem.HRDUserCompanyId.Equals("NA"))
                                invLine.ShortcutDimCode8 = UserCompanyCodeValue[1];
                            else if (dimension8.Contains("Business Unit Code [0]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // User business unit for dimension 8: first part when piped.
                                if (expItem.HRDUserBusinessUnitId.Contains("|"))
                                    invLine.ShortcutDimCode8 = UserBusinessUnitValue[0];
                                else
                                    invLine.ShortcutDimCode8 = expItem.HRDUserBusinessUnitId;
                            }
                            else if (dimension8.Contains("Business Unit Code [1]") && !expItem.HRDUserBusinessUnitId.Equals("NA"))
                                invLine.ShortcutDimCode8 = UserBusinessUnitValue[1];
                            else if (dimension8.Contains("Cost Center Code [0]") && !expItem.HRDCostCenterCode.Equals("NA"))
                            {
                                // User cost center for dimension 8: first part when piped.
                                if (expItem.HRDCostCenterCode.Contains("|"))
                                    invLine.ShortcutDimCode8 = UserCostCenterCodeValue[0];
                                else
                                    invLine.ShortcutDimCode8 = expItem.HRDCostCenterCode;
                            }
                            else if (dimension8.Contains("Cost Center Code [1]") && !expItem.HRDCostCenterCode.Equals("NA"))
                                invLine.ShortcutDimCode8 = UserCostCenterCodeValue[1];
                            else if (dimension8.Contains("Country Code") && !expItem.TRNCountryID.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNCountryID;
                            else if (dimension8.Contains("State Code") && !expItem.TRNStateErp.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNStateErp;
                            else if (dimension8.Contains("User Group") && !expItem.HRDUserGroup.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.HRDUserGroup;
                            else if (dimension8.Contains("User Code") && !expItem.HRDUserERPId.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.HRDUserERPId;
                            else if (dimension8.Contains("Customer[H]") && !expItem.HRDNetworkNumber.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.HRDNetworkNumber;
                            else if (dimension8.Contains("Project[H]") && !expItem.HRDProjectNumber.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.HRDProjectNumber;
                            else if (dimension8.Contains("Customer") && !expItem.TRNCustomer.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNCustomer;
                            else if (dimension8.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNProjectTask;
                            else if (dimension8.Equals("Project") && !expItem.TRNProject.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNProject;
                            else if (dimension8.Contains("Billing Codes") && !expItem.TRNBillableCode.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNBillableCode;
                            else if (dimension8.Contains("Company Code [T]") && !expItem.TRNCompany.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNCompany;
                            else if (dimension8.Contains("Business Unit Code [T]") && !expItem.TRNBusinessUnit.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNBusinessUnit;
                            else if (dimension8.Contains("Cost Center Code [T]") && !expItem.TRNCostCenter.Equals("NA"))
                                invLine.ShortcutDimCode8 = expItem.TRNCostCenter;

                        }

                        // Audit log for every unallocated expense, in the same format as the
                        // allocated one. An allocated expense gets this log only when its cost
                        // center is present.
                        LogEntry logEntry = new LogEntry();
                        logEntry.Categories.Add("Dimensions");
                        logEntry.Severity = System.Diagnostics.TraceEventType.Information;
                        logEntry.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + invLine.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + invLine.Shortcut_Dimension_2_Code;
                        logEntry.EventId = 102;
                        logEntry.Title = "Dimensions Audit" + invdocno;
                        logEntry.Priority = 1;
                        Logger.Write(logEntry);

                    }

                    // Memo text for this expense, reused as the description of every line the
                    // expense produces, including its extra lines.
                    string memoFld = null;
                    // Built by Helper.getMemoField from the Memo Fields settings collected in
                    // NAVProcessSingleExpense and this expense's data.
                    memoFld = Helper.getMemoField(memoFlds, expItem, true);
                    // Vendor purchase code mode. Type is left out of the request because
                    // TypeSpecified is false, and No takes segment 0 of the type ID, for example
                    // 6100 from 6100-20-7.
                    if (UseVendorPurchaseCodeInsteadofGlAccount == true)
                    {
                        invLine.TypeSpecified = false;
                        invLine.No = glFile[0];
                        // A description is written only when MapTRNMemo is on and the memo is
                        // non-empty. Under 50 characters the memo is used whole, and over 50 it is
                        // cut to the first 49. A memo of exactly 50 matches neither test and
                        // leaves Description unset.
                        if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                            invLine.Description = memoFld;
                        else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                            invLine.Description = memoFld.Substring(0, 49);
                    }
                    else
                    {
                        // Default mode: a typed G/L account line whose No is segment 0 of the type
                        // ID. A type ID of NA gives No NA.
                        invLine.Type = Type.G_L_Account;
                        invLine.TypeSpecified = true;

                        invLine.No = glFile[0];
                        // Same memo length rule as in the vendor purchase code branch: under 50
                        // whole, over 50 cut to 49, exactly 50 not written.
                        if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                            invLine.Description = memoFld;
                        else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                            invLine.Description = memoFld.Substring(0, 49);
                    }
                    // Quantity 1 with the unit cost equal to the amount makes the line value equal
                    // to the computed amount. Each value is paired with its Specified flag, which
                    // tells the XML serializer to include it in the request.
                    invLine.Quantity = 1;
                    invLine.QuantitySpecified = true;
                    invLine.Direct_Unit_Cost = amount;
                    invLine.Direct_Unit_CostSpecified = true;
                    // Job number is set only when enabled, when the mapping contains Project and
                    // when the project is not NA. The test is written as NA.Equals(value), so a
                    // null project passes and is sent as an empty string.
                    if (NAVEnableJobNo == true && jobno.Contains("Project") && !"NA".Equals(expItem.TRNProject))
                        invLine.Job_No = expItem.TRNProject == null ? "" : expItem.TRNProject;

                    // Job task follows the same rule, but its test calls Equals on TRNProjectTask
                    // itself, so the task must be non-null to reach the null fallback.
                    if (NAVEnableJobTask == true && jobtask.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                        invLine.Job_Task_No = expItem.TRNProjectTask == null ? "" : expItem.TRNProjectTask;

                    // Default VAT product posting group from settings, applied to every line
                    // whenever it is set.
                    if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                        invLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                    // The main line for this expense goes into the slot ctr points to, and the
                    // extra lines below take the following slots.
                    Invoice_Line[ctr] = invLine;
                    //Other Amounts
                    if (NAVEnableOtherAmt1 == true)
                    {
                        // Extra line for other amount 1, written only when the amount is enabled
                        // and positive. A zero or negative value creates no line, even though a
                        // negative value was already subtracted from the main line.
                        if (OtherAmount1 > 0)
                        {
                            // Advancing ctr before filling keeps the filled slots contiguous.
                            ctr++;
                            invLine = new Purch_Invoice_Line();

                            //GL Code for Other Amount from SAP Maintained Strings Like

                            invLine.Type = Type.G_L_Account;
                            invLine.TypeSpecified = true;
                            // dim1 was chosen earlier in this pass, or carried over from an
                            // earlier expense, from the user profile, the tax rate master or the
                            // fallback setting.
                            invLine.No = dim1;
                            // The extra line repeats the main line's memo, under the same
                            // 50-character rule.
                            if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld;
                            else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld.Substring(0, 49);
                            invLine.Quantity = 1;
                            invLine.QuantitySpecified = true;
                            // For mileage or allocated expenses this is the first rounding of the
                            // final value, for example 3.456 becomes 3.46.
                            invLine.Direct_Unit_Cost = decimal.Round(OtherAmount1, 2);
                            invLine.Direct_Unit_CostSpecified = true;
                            // Job fields on extra lines follow the same rules as on the main line,
                            // so all lines of one expense carry the same job and task.
                            if (NAVEnableJobNo == true && jobno.Contains("Project") && !"NA".Equals(expItem.TRNProject))
                                invLine.Job_No = expItem.TRNProject == null ? "" : expItem.TRNProject;

                            if (NAVEnableJobTask == true && jobtask.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Job_Task_No = expItem.TRNProjectTask == null ? "" : expItem.TRNProjectTask;

                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                invLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            // Dimensions for extra lines come from populateDimentions, which reads
                            // the user profile even for allocated expenses. An extra line can
                            // therefore carry different dimensions from its main line.
                            invLine=populateDimentions(invLine, expItem);

                            // Stored in the slot right after the main line, or after an earlier
                            // extra line of the same expense.
                            Invoice_Line[ctr] = invLine;
                        }
                    }

                    if (NAVEnableOtherAmt2 == true)
                    {
                        // Extra line for other amount 2, written only when the amount is enabled
                        // and positive. It posts to dim2.
                        if (OtherAmount2 > 0)
                        {
                            ctr++;
                            invLine = new Purch_Invoice_Line();

                            //GL Code for Other Amount from SAP Maintained Strings Like

                            invLine.Type = Type.G_L_Account;
                            invLine.TypeSpecified = true;
                            // Account for amount 2, chosen by the same source priority as dim1.
                            invLine.No = dim2;
                            if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld;
                            else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld.Substring(0, 49);
                            invLine.Quantity = 1;
                            invLine.QuantitySpecified = true;
                            // Amount 2 rounded to cents, for example 3.60 stays 3.60.
                            invLine.Direct_Unit_Cost = decimal.Round(OtherAmount2, 2);
                            invLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true && jobno.Contains("Project") && !"NA".Equals(expItem.TRNProject))
                                invLine.Job_No = expItem.TRNProject == null ? "" : expItem.TRNProject;

                            if (NAVEnableJobTask == true && jobtask.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Job_Task_No = expItem.TRNProjectTask == null ? "" : expItem.TRNProjectTask;

                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                invLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            // Dimensions for this line are recomputed from the user profile, just
                            // as for amount 1.
                            invLine = populateDimentions(invLine, expItem);

                            // With amounts 1 and 2 both positive, this line takes the third slot
                            // of the expense.
                            Invoice_Line[ctr] = invLine;
                        }
                    }

                    if (NAVEnableOtherAmt3 == true)
                    {
                        // Extra line for other amount 3, written only when the amount is enabled
                        // and positive.
                        if (OtherAmount3 > 0)
                        {
                            ctr++;
                            invLine = new Purch_Invoice_Line();

                            // GL Code for Other Amount from SAP Maintained Strings Like

                            invLine.Type = Type.G_L_Account;
                            invLine.TypeSpecified = true;
                            // Account for amount 3, chosen by the same source priority.
                            invLine.No = dim3;
                            if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld;
                            else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld.Substring(0, 49);
                            invLine.Quantity = 1;
                            invLine.QuantitySpecified = true;
                            // Amount 3 rounded to cents before sending.
                            invLine.Direct_Unit_Cost = decimal.Round(OtherAmount3, 2);
                            invLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true && jobno.Contains("Project") && !"NA".Equals(expItem.TRNProject))
                                invLine.Job_No = expItem.TRNProject == null ? "" : expItem.TRNProject;

                            if (NAVEnableJobTask == true && jobtask.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Job_Task_No = expItem.TRNProjectTask == null ? "" : expItem.TRNProjectTask;

                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                invLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            // User-profile dimensions for the amount 3 line.
                            invLine = populateDimentions(invLine, expItem);

                            Invoice_Line[ctr] = invLine;
                        }
                    }

                    if (NAVEnableOtherAmt4 == true)
                    {
                        // Extra line for other amount 4, written only when the amount is enabled
                        // and positive. It can take the fifth and last slot reserved for this
                        // expense.
                        if (OtherAmount4 > 0)
                        {
                            ctr++;
                            invLine = new Purch_Invoice_Line();

                            // GL Code for Other Amount from SAP Maintained Strings Like

                            invLine.Type = Type.G_L_Account;
                            invLine.TypeSpecified = true;
                            // Account for amount 4. In the branch without configLabel1 it is still
                            // set from the chosen source.
                            invLine.No = dim4;
                            if (memoFld != null && !memoFld.Equals("") && memoFld.Length < 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld;
                            else if (memoFld != null && !memoFld.Equals("") && memoFld.Length > 50 && setting.MapTRNMemo == true)
                                invLine.Description = memoFld.Substring(0, 49);
                            invLine.Quantity = 1;
                            invLine.QuantitySpecified = true;
                            // Amount 4 rounded to cents before sending.
                            invLine.Direct_Unit_Cost = decimal.Round(OtherAmount4, 2);
                            invLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true && jobno.Contains("Project") && !"NA".Equals(expItem.TRNProject))
                                invLine.Job_No = expItem.TRNProject == null ? "" : expItem.TRNProject;

                            if (NAVEnableJobTask == true && jobtask.Contains("Project Task") && !expItem.TRNProjectTask.Equals("NA"))
                                invLine.Job_Task_No = expItem.TRNProjectTask == null ? "" : expItem.TRNProjectTask;

                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                invLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            // User-profile dimensions for the amount 4 line.
                            invLine = populateDimentions(invLine, expItem);

                            // At most five slots are used per expense, which matches the array
                            // sizing above, so ctr never runs past the array.
                            Invoice_Line[ctr] = invLine;
                        }
                    }
                }

                //Remove Blank Elemnts in Journal Lines Array
                int totRecords = 0;
                // Counts the filled slots. The rest are still null, because each expense fills
                // only its main slot plus one per positive enabled other amount.
                foreach (Purch_Invoice_Line chkRec in Invoice_Line)
                {
                    //validate description so blank lines are not counted in Total Records
                    if (chkRec != null) totRecords++;
                }
                // Exactly sized array, so the request carries no null lines. For example, three
                // expenses with one extra line each fill 6 of 15 slots.
                Purch_Invoice_Line[] InvLineRecords = new Purch_Invoice_Line[totRecords];

                totRecords = 0;
                // Second pass over the array copies the lines into the compact array.
                foreach (Purch_Invoice_Line chkRec in Invoice_Line)
                {
                    //validate description so blank lines are not counted in Total Records
                    if (chkRec != null)
                    {
                        // Filled slots always form a prefix starting at 0, because ctr advances
                        // one at a time. The entry at index totRecords is therefore the same
                        // object as chkRec.
                        InvLineRecords[totRecords] = Invoice_Line[totRecords];
                        totRecords++;
                    }

                }

                // End Removing Blank Journal Lines



                naverr.PurchLines = InvLineRecords;

                // Both dates are read with .Value, so HRDStartDate must also be set on the first
                // record, or this throws before Create.
                DateTime startdatetime = exp[0].HRDStartDate.Value;
                DateTime enddatetime = exp[0].HRDEndDate.Value;

                // URL and credentials are assigned on the shared client for every batch before
                // sending.
                navService.Url = dynamicsWebServiceURL;
                navService.Credentials = myCredentials;

                // Sends the header and all compacted lines in one Create call. Any failure from
                // the call lands in the catch below.
                navService.Create(ref naverr);

            }
            catch (System.Exception ex)
            {
                // A failure whose text contains any of these XmlException messages sets success to
                // true and returns normally, so the group counts as posted.
                if (ex.ToString().Contains("System.Xml.XmlException: The 'NoRequisition_Line_No' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: The '<' character, hexadecimal value 0x3C, cannot be included in a name.") || ex.ToString().Contains("System.Xml.XmlException: The 'Description' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: The 'Line_Discount_Percent' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: Unexpected node type Element. ReadElementString method can only be called on elements with simple or empty content"))
                {
                    success = true;
                }
                else if (ex.ToString().Contains("System.Xml.XmlException: "))
                {
                    // Any other failure text containing an XmlException is handled the same way:
                    // success becomes true and processing continues with the next group.
                    success = true;
                }
                else
                {
                    // Every other exception, including index and null errors from the mapping
                    // above, sets success to false and is logged with the reference number and the
                    // counter.
                    success = false;
                    LogEntry logEntry = new LogEntry();
                    logEntry.Categories.Add("Dynamics 365 Exception");
                    logEntry.Severity = TraceEventType.Critical;
                    // If the failure came after the counter was incremented, the logged count is
                    // one above the suffix used in this invoice's number.
                    logEntry.Message = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                    logEntry.EventId = 102;
                    logEntry.Title = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo;
                    logEntry.Priority = 1;
                    Logger.Write(logEntry);
                    // throw; rethrows with the original stack trace and hands the failure to
                    // NAVProcessSingleExpense, which stops processing the remaining groups.
                    throw;
                }
            }
        }

        /// <summary>
        /// Fills the enabled dimension codes of an extra-amount line from one expense's
        /// user-profile and transaction data, and returns the same line object it was given. It
        /// mirrors the unallocated chain in NAVProcessSingleBatch but has fewer NA tests, so some
        /// sources are copied even when they hold NA. It reads the dimension fields that
        /// NAVProcessSingleExpense sets.
        /// </summary>
        private Purch_Invoice_Line populateDimentions(Purch_Invoice_Line purchaseInvoiceLine,ExpenseInfo expense)
        {
            //GL Code from SAP Maintained Strings Like
            string[] glFile = null;
            // Same hyphen split as in NAVProcessSingleBatch: 6100-20-7 gives 6100, 20 and 7. The
            // Expense Type Code tokens here have no NA test, so a type ID of NA, or one without
            // enough hyphens, makes glFile[1] or glFile[2] throw.
            if (expense.TRNSAPExpenseTypeID.Contains('-'))
            {
                glFile = expense.TRNSAPExpenseTypeID.Split('-');
            }
            else
            {
                glFile = expense.TRNSAPExpenseTypeID.Split('-');
            }
            // Dimensions from UserProfile - If no Allocation Code is used
            string[] UserCompanyCodeValue = null;
            // Profile codes are split on | for the [0] and [1] tokens, so all three fields must be
            // non-null.
            UserCompanyCodeValue = expense.HRDUserCompanyId.Split('|');
            string[] UserBusinessUnitValue = null;
            UserBusinessUnitValue = expense.HRDUserBusinessUnitId.Split('|');
            string[] UserCostCenterCodeValue = null;
            UserCostCenterCodeValue = expense.HRDCostCenterCode.Split('|');

            // Dimension 1 for extra lines. Business Unit [0] and [1], Cost Center [0], the [H]
            // tokens, Customer, Project Task, Project and Billing Codes still fall through on NA.
            // The Expense Type, Company, Cost Center [1], Country, State, User Group, User Code
            // and [T] tokens copy NA as it stands.
            if (NAVEnableDimension1 == true)
            {
                // Expense type segment 1 without an NA guard. The same ID gives the same segment
                // as on the main line.
                if (dimension1.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = glFile[1];
                else if (dimension1.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = glFile[2];
                else if (dimension1.Contains("Company Code [0]"))
                {
                    // A piped user company gives its first part: UC1|UC2 gives UC1. A company of
                    // NA is copied as NA.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserCompanyId;
                }
                else if (dimension1.Contains("Company Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserCompanyCodeValue[1];
                else if (dimension1.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // A piped user business unit gives its first part, and an NA business unit
                    // falls through for dimension 1.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserBusinessUnitId;
                }
                else if (dimension1.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserBusinessUnitValue[1];
                else if (dimension1.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // A piped user cost center gives its first part, and an NA cost center falls
                    // through.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDCostCenterCode;
                }
                else if (dimension1.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = UserCostCenterCodeValue[1];
                else if (dimension1.Contains("Country Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCountryID;
                else if (dimension1.Contains("State Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNStateErp;
                else if (dimension1.Contains("User Group"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserGroup;
                else if (dimension1.Contains("User Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserERPId;
                else if (dimension1.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDNetworkNumber;
                else if (dimension1.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDProjectNumber;
                else if (dimension1.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCustomer;
                else if (dimension1.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNProjectTask;
                else if (dimension1.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNProject;
                else if (dimension1.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNBillableCode;
                else if (dimension1.Contains("Company Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCompany;
                else if (dimension1.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNBusinessUnit;
                else if (dimension1.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCostCenter;
            }
            // Dimension 2. Compared with dimension 1, the Business Unit tokens here also lack the
            // NA test. Only Cost Center Code [0], the [H] tokens, Customer, Project Task, Project
            // and Billing Codes fall through on NA.
            if (NAVEnableDimension2 == true)
            {
                // Expense type segment 1 for dimension 2.
                if (dimension2.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = glFile[1];
                else if (dimension2.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = glFile[2];
                else if (dimension2.Contains("Company Code [0]"))
                {
                    // User company for dimension 2: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserCompanyId;
                }
                else if (dimension2.Contains("Company Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserCompanyCodeValue[1];
                else if (dimension2.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 2: first part when piped, and NA is copied
                    // as it stands.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserBusinessUnitId;
                }
                else if (dimension2.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserBusinessUnitValue[1];
                else if (dimension2.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 2: first part when piped, and NA falls
                    // through.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDCostCenterCode;
                }
                else if (dimension2.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = UserCostCenterCodeValue[1];
                else if (dimension2.Contains("Country Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCountryID;
                else if (dimension2.Contains("State Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNStateErp;
                else if (dimension2.Contains("User Group"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserGroup;
                else if (dimension2.Contains("User Code"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserERPId;
                else if (dimension2.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDNetworkNumber;
                else if (dimension2.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDProjectNumber;
                else if (dimension2.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCustomer;
                else if (dimension2.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNProjectTask;
                else if (dimension2.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNProject;
                else if (dimension2.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNBillableCode;
                else if (dimension2.Contains("Company Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCompany;
                else if (dimension2.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNBusinessUnit;
                else if (dimension2.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCostCenter;
            }
            // Dimension 3 into ShortcutDimCode3 with the dimension 2 rules. For example, mapping
            // Cost Center Code [1] with HRDCostCenterCode CC1|CC2 gives CC2.
            if (NAVEnableDimension3 == true)
            {
                if (dimension3.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = glFile[1];
                else if (dimension3.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = glFile[2];
                else if (dimension3.Contains("Company Code [0]"))
                {
                    // User company for dimension 3: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode3 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserCompanyId;
                }
                else if (dimension3.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = UserCompanyCodeValue[1];
                else if (dimension3.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 3: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode3 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension3.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = UserBusinessUnitValue[1];
                else if (dimension3.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 3: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode3 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDCostCenterCode;
                }
                else if (dimension3.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = UserCostCenterCodeValue[1];
                else if (dimension3.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCountryID;
                else if (dimension3.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNStateErp;
                else if (dimension3.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserGroup;
                else if (dimension3.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserERPId;
                else if (dimension3.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDNetworkNumber;
                else if (dimension3.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDProjectNumber;
                else if (dimension3.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCustomer;
                else if (dimension3.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNProjectTask;
                else if (dimension3.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNProject;
                else if (dimension3.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNBillableCode;
                else if (dimension3.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCompany;
                else if (dimension3.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNBusinessUnit;
                else if (dimension3.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCostCenter;
            }
            // Dimension 4 with the dimension 2 rules. For example, mapping Country Code with
            // TRNCountryID NA writes NA, where the main-line chain would have moved on.
            if (NAVEnableDimension4 == true)
            {
                if (dimension4.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = glFile[1];
                else if (dimension4.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = glFile[2];
                else if (dimension4.Contains("Company Code [0]"))
                {
                    // User company for dimension 4: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode4 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserCompanyId;
                }
                else if (dimension4.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = UserCompanyCodeValue[1];
                else if (dimension4.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 4: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode4 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension4.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = UserBusinessUnitValue[1];
                else if (dimension4.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 4: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode4 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDCostCenterCode;
                }
                else if (dimension4.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = UserCostCenterCodeValue[1];
                else if (dimension4.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCountryID;
                else if (dimension4.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNStateErp;
                else if (dimension4.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserGroup;
                else if (dimension4.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserERPId;
                else if (dimension4.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDNetworkNumber;
                else if (dimension4.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDProjectNumber;
                else if (dimension4.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCustomer;
                else if (dimension4.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNProjectTask;
                else if (dimension4.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNProject;
                else if (dimension4.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNBillableCode;
                else if (dimension4.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCompany;
                else if (dimension4.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNBusinessUnit;
                else if (dimension4.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCostCenter;
            }
            // Dimension 5 with the dimension 2 rules. User Code copies HRDUserERPId without an NA
            // test.
            if (NAVEnableDimension5 == true)
            {
                if (dimension5.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = glFile[1];
                else if (dimension5.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = glFile[2];
                else if (dimension5.Contains("Company Code [0]"))
                {
                    // User company for dimension 5: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode5 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserCompanyId;
                }
                else if (dimension5.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = UserCompanyCodeValue[1];
                else if (dimension5.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 5: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode5 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension5.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = UserBusinessUnitValue[1];
                else if (dimension5.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 5: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode5 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDCostCenterCode;
                }
                else if (dimension5.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = UserCostCenterCodeValue[1];
                else if (dimension5.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCountryID;
                else if (dimension5.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNStateErp;
                else if (dimension5.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserGroup;
                else if (dimension5.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserERPId;
                else if (dimension5.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDNetworkNumber;
                else if (dimension5.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDProjectNumber;
                else if (dimension5.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCustomer;
                else if (dimension5.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNProjectTask;
                else if (dimension5.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNProject;
                else if (dimension5.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNBillableCode;
                else if (dimension5.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCompany;
                else if (dimension5.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNBusinessUnit;
                else if (dimension5.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCostCenter;
            }
            // Dimension 6 with the dimension 2 rules. Business Unit Code [0] has no NA test, so a
            // business unit of NA is written as NA.
            if (NAVEnableDimension6 == true)
            {
                if (dimension6.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = glFile[1];
                else if (dimension6.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = glFile[2];
                else if (dimension6.Contains("Company Code [0]"))
                {
                    // User company for dimension 6: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode6 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserCompanyId;
                }
                else if (dimension6.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = UserCompanyCodeValue[1];
                else if (dimension6.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 6: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode6 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension6.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = UserBusinessUnitValue[1];
                else if (dimension6.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 6: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode6 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDCostCenterCode;
                }
                else if (dimension6.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = UserCostCenterCodeValue[1];
                else if (dimension6.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCountryID;
                else if (dimension6.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNStateErp;
                else if (dimension6.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserGroup;
                else if (dimension6.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserERPId;
                else if (dimension6.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDNetworkNumber;
                else if (dimension6.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDProjectNumber;
                else if (dimension6.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCustomer;
                else if (dimension6.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNProjectTask;
                else if (dimension6.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNProject;
                else if (dimension6.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNBillableCode;
                else if (dimension6.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCompany;
                else if (dimension6.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNBusinessUnit;
                else if (dimension6.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCostCenter;
            }
            // Dimension 7 with the dimension 2 rules. Project still needs an exact match and a
            // non-NA TRNProject.
            if (NAVEnableDimension7 == true)
            {
                if (dimension7.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = glFile[1];
                else if (dimension7.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = glFile[2];
                else if (dimension7.Contains("Company Code [0]"))
                {
                    // User company for dimension 7: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode7 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserCompanyId;
                }
                else if (dimension7.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = UserCompanyCodeValue[1];
                else if (dimension7.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 7: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode7 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension7.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = UserBusinessUnitValue[1];
                else if (dimension7.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 7: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode7 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDCostCenterCode;
                }
                else if (dimension7.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = UserCostCenterCodeValue[1];
                else if (dimension7.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCountryID;
                else if (dimension7.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNStateErp;
                else if (dimension7.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserGroup;
                else if (dimension7.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserERPId;
                else if (dimension7.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDNetworkNumber;
                else if (dimension7.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDProjectNumber;
                else if (dimension7.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCustomer;
                else if (dimension7.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNProjectTask;
                else if (dimension7.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNProject;
                else if (dimension7.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNBillableCode;
                else if (dimension7.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCompany;
                else if (dimension7.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNBusinessUnit;
                else if (dimension7.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCostCenter;
            }
            // Dimension 8 with the dimension 2 rules. The [T] tokens copy TRNCompany,
            // TRNBusinessUnit or TRNCostCenter without an NA test.
            if (NAVEnableDimension8 == true)
            {
                if (dimension8.Contains("Expense Type Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = glFile[1];
                else if (dimension8.Contains("Expense Type Code [2]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = glFile[2];
                else if (dimension8.Contains("Company Code [0]"))
                {
                    // User company for dimension 8: first part when piped.
                    if (expense.HRDUserCompanyId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode8 = UserCompanyCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserCompanyId;
                }
                else if (dimension8.Contains("Company Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = UserCompanyCodeValue[1];
                else if (dimension8.Contains("Business Unit Code [0]"))
                {
                    // User business unit for dimension 8: first part when piped.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode8 = UserBusinessUnitValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension8.Contains("Business Unit Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = UserBusinessUnitValue[1];
                else if (dimension8.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // User cost center for dimension 8: first part when piped.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode8 = UserCostCenterCodeValue[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDCostCenterCode;
                }
                else if (dimension8.Contains("Cost Center Code [1]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = UserCostCenterCodeValue[1];
                else if (dimension8.Contains("Country Code"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCountryID;
                else if (dimension8.Contains("State Code"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNStateErp;
                else if (dimension8.Contains("User Group"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserGroup;
                else if (dimension8.Contains("User Code"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserERPId;
                else if (dimension8.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDNetworkNumber;
                else if (dimension8.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDProjectNumber;
                else if (dimension8.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCustomer;
                else if (dimension8.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNProjectTask;
                else if (dimension8.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNProject;
                else if (dimension8.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNBillableCode;
                else if (dimension8.Contains("Company Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCompany;
                else if (dimension8.Contains("Business Unit Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNBusinessUnit;
                else if (dimension8.Contains("Cost Center Code [T]"))
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCostCenter;
            }

            // Returns the object it received, already changed in place. The caller's reassignment
            // keeps the same reference.
            return purchaseInvoiceLine;
        }

        #endregion
    }
}
