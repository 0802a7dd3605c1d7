/*
 * Turns expense records into purchase invoices and creates them through a purchase invoice web
 * service proxy. NAVProcessSingleExpense copies flags, dimension selectors and extra-amount
 * accounts from the ProjectSettings instance into class fields and chooses the service URL. It
 * then calls NAVProcessSingleBatch once per group of expenses with a positive total, grouping by
 * reimbursable flag, method and company. NAVProcessSingleBatch resolves or creates the vendor
 * through checkMasterData, builds one G/L line per expense plus up to three extra-amount lines
 * copied by CopyLine, fills up to eight shortcut dimensions and creates the invoice. The class
 * fields are state shared by every call on one instance, and success is written by
 * NAVProcessSingleExpense, NAVProcessSingleBatch and checkMasterData. checkMasterData builds its
 * own URLs from dynamicsWebServiceURL, so that field must be set before the first batch runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using JalraBex.IntegrationApp;
using System.Net;
using JalraBex;
using JalraBex.IntegrationApp.NAVSerNoSeriesLineService;
using JalraBex.IntegrationApp.NAVSerPIService;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.NAVSerVendorService;
using System.Threading.Tasks;
namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// One instance keeps its enable flags, selectors and the success flag between calls, so each
    /// batch it processes sees the values left by earlier calls on the same instance.
    /// </summary>
    class NAVSerPIWCostCtr
    {
        /// <summary>
        /// Purchase invoice proxy, created with the instance; its Url and Credentials are assigned
        /// again before every invoice Create at the end of NAVProcessSingleBatch.
        /// </summary>
        private PurchaseInvoiceSer_Service navService = new PurchaseInvoiceSer_Service();
        /// <summary>
        /// Vendor card proxy used only by checkMasterData, which points it at a URL derived from
        /// dynamicsWebServiceURL before each lookup or create.
        /// </summary>
        private VendorCardSer_Service navVendorService = new VendorCardSer_Service();
        /// <summary>
        /// Number series proxy used by checkMasterData to read and advance the series from which
        /// new vendor numbers are taken.
        /// </summary>
        private NoSeriesLinesSer_Service navNoSeriesLineService = new NoSeriesLinesSer_Service();
        #region Class level Variables
        /// <summary>
        /// Set by each batch to the first expense's end date in invariant short-date form.
        /// </summary>
        string date = null;
        /// <summary>
        /// Number of expense records passed to the latest NAVProcessSingleExpense call.
        /// </summary>
        int lastRecord = 0;
        /// <summary>
        /// Running counter across the whole instance: each batch adds one for itself and one per
        /// expense, and the value is written into the failure log so a failing record can be
        /// located.
        /// </summary>
        int countTransactions = 0;
        /// <summary>
        /// Starts true at construction and is not reset at the start of NAVProcessSingleExpense, so
        /// it carries whatever the previous call or batch left; it is the value that
        /// NAVProcessSingleExpense returns.
        /// </summary>
        bool success = true;
        /// <summary>
        /// Single settings object read for every flag, dimension selector, G/L account, credential,
        /// service URL and the memo mapping switch used below.
        /// </summary>
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// The eight dimension flags start false and are only ever set to true by
        /// NAVProcessSingleExpense, so once a dimension is enabled it stays enabled for the life of
        /// the instance.
        /// </summary>
        bool NAVEnableDimension1 = false;
        bool NAVEnableDimension2 = false;
        bool NAVEnableDimension3 = false;
        bool NAVEnableDimension4 = false;
        bool NAVEnableDimension5 = false;
        bool NAVEnableDimension6 = false;
        bool NAVEnableDimension7 = false;
        bool NAVEnableDimension8 = false;
        bool NAVEnableShipToOrderAddress = false;
        /// <summary>
        /// Selector text for each dimension; the dimension chains match it with Contains against
        /// option names such as "Company Code [0]", so an empty selector matches no option and
        /// leaves the dimension code unset.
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
        /// Address of the purchase invoice service; checkMasterData also derives the vendor and
        /// number series addresses from it by text replacement.
        /// </summary>
        string dynamicsWebServiceURL = "";

        /// <summary>
        /// Switches and G/L accounts for the three extra amounts; like the dimension flags, the
        /// switches only move from false to true.
        /// </summary>
        bool NAVEnableOtherAmt1 = false;
        bool NAVEnableOtherAmt2 = false;
        bool NAVEnableOtherAmt3 = false;
        string NAVGLAccountForOtherAmt1 = "";
        string NAVGLAccountForOtherAmt2 = "";
        string NAVGLAccountForOtherAmt3 = "";
        /// <summary>
        /// Label records chosen per extra amount in NAVProcessSingleExpense; whether configLabel1
        /// is null decides which deduction formula NAVProcessSingleBatch uses for each expense.
        /// </summary>
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;
        /// <summary>
        /// Per-expense extra amounts in converted currency; reset to zero at the top of each
        /// expense iteration and turned into separate invoice lines when enabled and positive.
        /// </summary>
        decimal OtherAmount1 = 0;
        decimal OtherAmount2 = 0;
        decimal OtherAmount3 = 0;
        /// <summary>
        /// Expense service proxy, fetched again in each batch to read the integration settings.
        /// </summary>
        GorillaService_Expense.Service_ExpenseClient SvrExp = null;

        #endregion
        #region Primary Methods
        /// <summary>
        /// Entry point for a list of expenses: loads configuration into fields, then sends every
        /// not-reimbursable group before every reimbursable group. Any exception that escapes,
        /// including one rethrown by NAVProcessSingleBatch, is logged and makes the method return
        /// false; with an empty list no batch runs and the current value of success is returned
        /// unchanged.
        /// </summary>
        public bool NAVProcessSingleExpense(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo)
        {
            List<Settings> memoFlds = null;
            try {
                // Settings whose QuickBookField is exactly "Memo Fields"; FindAll gives an empty
                // list, never null, when none match, and the list is passed to every batch for
                // building line descriptions.
                memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                /*Override the Settings Parameter based on the Implementation Selection*/
                if (setting.NAVEnableDimension1) NAVEnableDimension1 = setting.NAVEnableDimension1;
                // As with dimension 1 just above, each flag is copied only when the setting is
                // true, so the field can turn on but never back off within this instance.
                if (setting.NAVEnableDimension2) NAVEnableDimension2 = setting.NAVEnableDimension2;
                if (setting.NAVEnableDimension3) NAVEnableDimension3 = setting.NAVEnableDimension3;
                if (setting.NAVEnableDimension4) NAVEnableDimension4 = setting.NAVEnableDimension4;
                if (setting.NAVEnableShipToOrderAddress) NAVEnableShipToOrderAddress = setting.NAVEnableShipToOrderAddress;

                // A selector is taken only when it is non-empty after trimming; otherwise the
                // field keeps its previous text, which is "" until first set.
                if (setting.NAVDimension1 != null && setting.NAVDimension1.ToString().Trim().Length > 0) dimension1 = setting.NAVDimension1.ToString().Trim();
                if (setting.NAVDimension2 != null && setting.NAVDimension2.ToString().Trim().Length > 0) dimension2 = setting.NAVDimension2.ToString().Trim();
                if (setting.NAVDimension3 != null && setting.NAVDimension3.ToString().Trim().Length > 0) dimension3 = setting.NAVDimension3.ToString().Trim();
                if (setting.NAVDimension4 != null && setting.NAVDimension4.ToString().Trim().Length > 0) dimension4 = setting.NAVDimension4.ToString().Trim();

                // Dimensions 5 to 8 follow the same switch-on-only pattern as dimensions 1 to 4.
                if (setting.NAVEnableDimension5) NAVEnableDimension5 = setting.NAVEnableDimension5;
                if (setting.NAVEnableDimension6) NAVEnableDimension6 = setting.NAVEnableDimension6;
                if (setting.NAVEnableDimension7) NAVEnableDimension7 = setting.NAVEnableDimension7;
                if (setting.NAVEnableDimension8) NAVEnableDimension8 = setting.NAVEnableDimension8;

                // Same trimmed, non-empty rule for the selectors of dimensions 5 to 8.
                if (setting.NAVDimension5 != null && setting.NAVDimension5.ToString().Trim().Length > 0) dimension5 = setting.NAVDimension5.ToString().Trim();
                if (setting.NAVDimension6 != null && setting.NAVDimension6.ToString().Trim().Length > 0) dimension6 = setting.NAVDimension6.ToString().Trim();
                if (setting.NAVDimension7 != null && setting.NAVDimension7.ToString().Trim().Length > 0) dimension7 = setting.NAVDimension7.ToString().Trim();
                if (setting.NAVDimension8 != null && setting.NAVDimension8.ToString().Trim().Length > 0) dimension8 = setting.NAVDimension8.ToString().Trim();

                // Extra amount 1 is configured only when its setting is on; its G/L account and
                // label are then refreshed on every call, while the switch itself stays on
                // afterwards.
                if (setting.NAVEnableOtherAmt1)
                {
                    NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    if (setting.NAVGLAccountForOtherAmt1 != null && setting.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt1 = setting.NAVGLAccountForOtherAmt1.ToString().Trim();
                    // Picks the first label with id 1 whose USRIsMultipledByAmount is null or
                    // false; if none qualifies configLabel1 becomes null, and each batch then
                    // leaves amount 1 on the main line instead of splitting it out.
                    configLabel1 = ListConfigLabelInfo.Where(q1 => (q1.USRIsMultipledByAmount != true) && q1.USRConfigLabelId == 1).FirstOrDefault();
                }

                // Amount 2 is configured the same way, using label id 2.
                if (setting.NAVEnableOtherAmt2)
                {
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    if (setting.NAVGLAccountForOtherAmt2 != null && setting.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt2 = setting.NAVGLAccountForOtherAmt2.ToString().Trim();
                    // Label for amount 2 is kept in configLabel2; the batch code decides its
                    // formula from configLabel1 only.
                    configLabel2 = ListConfigLabelInfo.Where(q2 => (q2.USRIsMultipledByAmount != true) && q2.USRConfigLabelId == 2).FirstOrDefault();

                }
                // Amount 3 is configured the same way, using label id 3.
                if (setting.NAVEnableOtherAmt3)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    if (setting.NAVGLAccountForOtherAmt3 != null && setting.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0) NAVGLAccountForOtherAmt3 = setting.NAVGLAccountForOtherAmt3.ToString().Trim();
                    configLabel3 = ListConfigLabelInfo.Where(q3 => (q3.USRIsMultipledByAmount != true) && q3.USRConfigLabelId == 3).FirstOrDefault();
               
                }
                // Without GPGetCompanyInfoFromWeb the URL comes from settings; with it, the first
                // expense's HRDUserCompanyConnectionString is used for every group in this call,
                // and it is null when the list is empty.
                if (!setting.GPGetCompanyInfoFromWeb) { dynamicsWebServiceURL = setting.ValdeBex_NAVGLService_GLEntry_Service; }
                else if (setting.GPGetCompanyInfoFromWeb) { dynamicsWebServiceURL = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault(); }
                // Record count of the current call, kept in a field.
                lastRecord = ListExpenseInfo.Count();
                #region NOT Reimbursable

                // The not-reimbursable expenses are split into the distinct methods and distinct
                // companies they use; every method and company pair is then tried.
                var NotReimbMethodID = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();
                var NotReimbCompany = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.CACompany).Distinct().ToList();
                // For example, methods A and B with companies X and Y give four pairs; if only A
                // with X and B with Y have rows, the two other pairs find no rows and are skipped
                // by the check below.
                foreach (string method in NotReimbMethodID)
                {
                    foreach (string company in NotReimbCompany)
                    {
                        decimal subtotal = 0;
                        // Group total in the converted amount field, summed over the same filter
                        // that builds the group list on the next line.
                        subtotal = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.CACompany == company).Select(s => s.TRNUSDAMount).Sum());
                        List<GorillaService_Expense.ExpenseInfo> ListNotReimbExpenseData = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.CACompany == company).ToList();

                        // Only groups with at least one row and a total above zero become
                        // invoices; a group whose rows are 50 and -50 sums to 0 and is not sent.
                        if (ListNotReimbExpenseData != null && ListNotReimbExpenseData.Count > 0 && subtotal > 0)
                        {
                            // Runs the group as one invoice; a failure other than an XML one is
                            // rethrown from the batch and jumps straight to the catch below, so
                            // the groups not yet processed in this call are not sent.
                            NAVProcessSingleBatch(ListNotReimbExpenseData, memoFlds, subtotal, "", "", true);

                        }

                        // success keeps the value left by the batch just run, which is true when
                        // that batch ended on an XML exception.
                        if (success) success = true;
                    }

                }
                #endregion

                #region Reimbursable
                // Reimbursable expenses are grouped the same way, by distinct method and company,
                // and only after every not-reimbursable group has been sent.
                var ReimbMethodID = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();
                var ReimbCompany = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.CACompany).Distinct().ToList();

                foreach (string method in ReimbMethodID)
                {
                    foreach (string company in ReimbCompany)
                    {
                        decimal Subtotal = 0;
                        // Total for one reimbursable method and company pair; pairs with no rows
                        // sum to 0 and are dropped by the check below.
                        Subtotal = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.CACompany == company).Select(s => s.TRNUSDAMount).Sum());

                        List<GorillaService_Expense.ExpenseInfo> ListReimbExpenseData = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.CACompany == company).ToList();

                        if (ListReimbExpenseData != null && ListReimbExpenseData.Count > 0 && Subtotal > 0)
                        {
                            // Same batch call as for the not-reimbursable groups, with the same
                            // handling of failures.
                            NAVProcessSingleBatch(ListReimbExpenseData, memoFlds, Subtotal, "", "", true);

                        }
                    }

                    if (success) success = true;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logs the full exception text at Critical severity with event id 100, then
                // reports failure to the caller through success.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Main NAV Exception");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical; logEntry.Message = "NAVGLUpload.cs " + ex.ToString();
                logEntry.EventId = 100; logEntry.Title = "Exception while processing NAV Upload "; logEntry.Priority = 1;
                Logger.Write(logEntry);
                success = false; 
            }
            // True unless a failure reached the catch above or a batch or vendor lookup set
            // success to false.
            return success;
        }
        /// <summary>
        /// Builds and creates one purchase invoice for a group of expenses. It needs a non-empty
        /// list whose first record has a reference number, start and end dates, because those are
        /// read from exp[0] for the header. Order inside: resolve the vendor, fill the header,
        /// build lines expense by expense, compact the line array, then call Create. Failures that
        /// count as XML exceptions are swallowed with success set to true; every other failure is
        /// logged and rethrown.
        /// </summary>
        private void NAVProcessSingleBatch(List<GorillaService_Expense.ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt
           , string CreditAccount, string Name, bool useMemoFlds)
        {
            try
            {
                // One count for the batch itself; each expense adds one more below, so a batch of
                // three expenses raises the counter by four.
                countTransactions = countTransactions + 1;
                PurchaseInvoiceSer clNavPiSoHdr = new PurchaseInvoiceSer();
                // Each expense yields at most four lines, its main line plus up to three
                // extra-amount lines, so four slots per expense always suffice; unused slots stay
                // null and are removed before sending.
                Purch_Invoice_Line[] list = new Purch_Invoice_Line[exp.Count * 4];
                // Credentials are built from the settings user name, password and domain, and the
                // same object is used for the vendor check and for the invoice service.
                NetworkCredential cred = new NetworkCredential(setting.userName, setting.password, setting.serverName);
                // Finds or creates the vendor for the first expense and writes the resulting
                // number back onto that record before it becomes the invoice vendor; a failure
                // inside checkMasterData is rethrown and lands in this method's catch.
                exp[0].HRDVendorNumber = checkMasterData(exp[0], exp[0].HRDVendorNumber, cred);
               
                date = ((DateTime)(exp[0].HRDEndDate)).ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                // Substring(0, len) returns the whole reference, so a reference "R100" and company
                // "C1" give "R100-C1".
                string appId = exp[0].TRNValdeBexRefNo; int len = appId.Length;
                appId = appId.Substring(0, len) + "-" + exp[0].CACompany;
                clNavPiSoHdr.Buy_from_Vendor_No = exp[0].HRDVendorNumber;
                // Both header dates are the moment of upload, not dates from the expenses.
                clNavPiSoHdr.Document_Date = DateTime.Now;
                clNavPiSoHdr.Posting_Date = DateTime.Now;

                SvrExp = ServiceHelper.GetExpenseProxy();
                // Settings are read from the expense service on every batch using the global
                // login, so a changed grouping setting takes effect on the next group.
                GorillaService_Expense.TblSettings[] Settings = SvrExp.GetSettings(Global.Username, Global.password);


                // Value of the first IntegrationGroupByField setting, or null when that key is
                // absent, which selects the reference-based invoice number.
                string getSettingValue = (from p in Settings where p.SettingKey == "IntegrationGroupByField" select p.SettingValue.ToString()).FirstOrDefault();
                if (getSettingValue == "BusinessPurpose")
                {
                    // With grouping by business purpose, the first expense's purpose text becomes
                    // the vendor invoice number.
                    clNavPiSoHdr.Vendor_Invoice_No = exp[0].TRNBPPurpose; }
                else {
                    // Otherwise the number is the reference plus company built above, for example
                    // "R100-C1".
                    clNavPiSoHdr.Vendor_Invoice_No = appId; }

                /*Create Purch_Invoice_Line List at Header Level*/
                int i = -1;
                // Declared outside the loop, so an account set for an earlier expense is still
                // held when a later expense takes a branch that does not assign it.
                string OtherGLAccod1 = "";
                string OtherGLAccod2 = "";
                string OtherGLAccod3 = "";
                // Lines are built newest expense first, and the slot index i moves forward one
                // place for each line created.
                foreach (GorillaService_Expense.ExpenseInfo e in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    countTransactions = countTransactions + 1;
                    i = i + 1;
                    // The extra amounts are class fields, so they are cleared here to keep one
                    // expense's amounts from flowing into the next.
                    OtherAmount1 = 0;
                    OtherAmount2 = 0;
                    OtherAmount3 = 0;

                    Purch_Invoice_Line jnline = new Purch_Invoice_Line();
                    // Starting line amount is the expense's converted amount; deductions, rounding
                    // and cost allocation below change it.
                    decimal subtotal = (decimal)e.TRNUSDAMount;
                    // With no extra amount enabled the whole converted amount stays on the main
                    // line.
                    if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3)
                    {
                        // Here each enabled extra amount comes off the main line. For example, with
                        // USD 100, TRNOtherAmount1 5 and rate 1.2, the main line is 100 - 6 = 94
                        // and OtherAmount1 is 6.
                        if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                        {
                            // Only enabled amounts are deducted here, while the three lines below
                            // compute all three amounts; an amount whose switch is off never
                            // becomes a line, because the line checks further down test the switch
                            // as well.
                            subtotal = subtotal - ((((NAVEnableOtherAmt1 ? Convert.ToDecimal(e.TRNOtherAmount1) : 0) + (NAVEnableOtherAmt2 ? Convert.ToDecimal(e.TRNOtherAmount2) : 0) + (NAVEnableOtherAmt3 ? Convert.ToDecimal(e.TRNOtherAmount3) : 0)) * Convert.ToDecimal(e.TRNExchangeRate)));
                            // The split-out amounts use the same exchange rate as the deduction,
                            // so main line plus extra lines add back up to the converted amount
                            // before rounding.
                            OtherAmount1 = OtherAmount1 + (Convert.ToDecimal(e.TRNOtherAmount1) * Convert.ToDecimal(e.TRNExchangeRate));
                            OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(e.TRNOtherAmount2) * Convert.ToDecimal(e.TRNExchangeRate));
                            OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(e.TRNOtherAmount3) * Convert.ToDecimal(e.TRNExchangeRate));

                            // Each extra line posts to the G/L account carried on the expense
                            // itself, not to the account read from settings.
                            OtherGLAccod1 = e.TRNGLAccount1;
                            OtherGLAccod2 = e.TRNGLAccount2;
                            OtherGLAccod3 = e.TRNGLAccount3;
                        }
                        else
                        {
                            // With configLabel1 null, amount 1 stays inside the main line and only
                            // amounts 2 and 3 are split out; for example 100 with TRNOtherAmount2
                            // of 2 at rate 1.5 leaves 97 and OtherAmount2 of 3.
                            subtotal = subtotal - (((NAVEnableOtherAmt2 ? Convert.ToDecimal(e.TRNOtherAmount2) : 0) + (NAVEnableOtherAmt3 ? Convert.ToDecimal(e.TRNOtherAmount3) : 0)) * Convert.ToDecimal(e.TRNExchangeRate));
                     
                            OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(e.TRNOtherAmount2) * Convert.ToDecimal(e.TRNExchangeRate));
                            OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(e.TRNOtherAmount3) * Convert.ToDecimal(e.TRNExchangeRate));
               
                            // Amount 1's account is not touched here, and OtherAmount1 stays zero
                            // so no amount 1 line is built.
                            OtherGLAccod2 = e.TRNGLAccount2;
                            OtherGLAccod3 = e.TRNGLAccount3;
                        }
                    }
                    // Decimal rounding to two places uses round-half-to-even by default, so 23.345
                    // becomes 23.34 and 23.355 becomes 23.36.
                    subtotal = Math.Round(subtotal, 2);

                    string sCredAccount = "";
                    string[] acc = null;
                    // Both branches split on '-', so a value "6100-A-B" gives three parts; part 0
                    // becomes the line's G/L number, and the "Expense Type Code [1]" and "[2]"
                    // options need at least two and three parts.
                    if (e.TRNSAPExpenseTypeID.Contains('-'))
                    {
                        acc = e.TRNSAPExpenseTypeID.Split('-');
                    }
                    else { acc = e.TRNSAPExpenseTypeID.Split('-'); }
                    // A positive CAExpenseId selects the cost allocation fields for fund and
                    // dimensions; otherwise the user's own company, business unit and cost center
                    // fields are used.
                    if (e.CAExpenseId > 0)
                    {
                        // Allocation scales the line by its percentage, so 94 at 25 becomes 23.5;
                        // a null percentage fails at .Value and the batch goes to its catch.
                        subtotal = subtotal * (e.CACostPercentage.Value / 100);
                        subtotal = Math.Round(subtotal, 2);
                        // Extra amounts are scaled here but rounded only when their lines are
                        // built, for example 6 at 25 becomes 1.5.
                        if (OtherAmount1 > 0) OtherAmount1 = OtherAmount1 * (e.CACostPercentage.Value / 100);
                        if (OtherAmount2 > 0) OtherAmount2 = OtherAmount2 * (e.CACostPercentage.Value / 100);
                        if (OtherAmount3 > 0) OtherAmount3 = OtherAmount3 * (e.CACostPercentage.Value / 100);
                        // Fund and dimensions are filled only when the allocation has a real cost
                        // center code; a null, empty or literal "null" code leaves this expense's
                        // line without fund or dimensions.
                        if (e.CACostCenterCode != null && "null" != e.CACostCenterCode && e.CACostCenterCode.Length > 0)
                        {
                            // The header fund is overwritten by every allocated expense, so the
                            // last one processed in the loop decides it.
                            clNavPiSoHdr.Fund_No_g = e.CACompany;
                            jnline.Fund_No = e.CACompany;
                            string[] companyId = null;
                            // Split on '|' so the [0] and [1] options can pick a part, for example
                            // "C1|C2" gives "C1" and "C2".
                            companyId = e.CACompany.Split('|');

                            string[] BusinessunitId = null;
                            BusinessunitId = e.CABusinessUnitCode.Split('|');

                            string[] CostcenterCode = null;
                            CostcenterCode = e.CACostCenterCode.Split('|');
                            // First matching option wins, tested in this order with Contains, so
                            // "Customer[H]" is checked before plain "Customer". If the selector is
                            // "Customer[H]" and the header network number is "NA", that test fails
                            // and the next "Customer" test matches the same text, using
                            // TRNCustomer instead. "Project" alone is compared with Equals, so
                            // "Project Task" never takes the project value. The [0] options use
                            // the whole value when it has no '|'.
                            if (NAVEnableDimension1 == true)
                            {
                                // The [1] options index the split arrays directly, so they require
                                // a value that actually contains a '|' or the index is out of
                                // range and the batch fails.
                                if (dimension1.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_1_Code = acc[1];
                                else if (dimension1.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_1_Code = acc[2];
                                else if (dimension1.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_1_Code = companyId[0]; else jnline.Shortcut_Dimension_1_Code = e.CACompany; }
                                else if (dimension1.Contains("Company Code [1]")) jnline.Shortcut_Dimension_1_Code = companyId[1];
                                else if (dimension1.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_1_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_1_Code = e.CABusinessUnitCode; }
                                else if (dimension1.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_1_Code = BusinessunitId[1];
                                else if (dimension1.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_1_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_1_Code = e.CACostCenterCode; }
                                else if (dimension1.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_1_Code = CostcenterCode[1];
                                else if (dimension1.Contains("Country Code")) jnline.Shortcut_Dimension_1_Code = e.TRNCountryID;
                                else if (dimension1.Contains("State Code")) jnline.Shortcut_Dimension_1_Code = e.TRNStateErp;
                                else if (dimension1.Contains("User Group")) jnline.Shortcut_Dimension_1_Code = e.HRDUserGroup;
                                else if (dimension1.Contains("User Code")) jnline.Shortcut_Dimension_1_Code = e.HRDUserERPId;
                                else if (dimension1.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.HRDNetworkNumber;
                                else if (dimension1.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.HRDProjectNumber;
                                else if (dimension1.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNCustomer;
                                else if (dimension1.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNProject;
                                else if (dimension1.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNProjectTask;
                                else if (dimension1.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNBillableCode;
                                else if (dimension1.Contains("Company Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNCompany;
                                else if (dimension1.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNBusinessUnit;
                                else if (dimension1.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNCostCenter;
                            }

                            // Dimension 2 runs the same ordered option chain against its own
                            // selector and writes only Shortcut_Dimension_2_Code.
                            if (NAVEnableDimension2 == true)
                            {

                                if (dimension2.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_2_Code = acc[1];
                                else if (dimension2.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_2_Code = acc[2];
                                else if (dimension2.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_2_Code = companyId[0]; else jnline.Shortcut_Dimension_2_Code = e.CACompany; }
                                else if (dimension2.Contains("Company Code [1]")) jnline.Shortcut_Dimension_2_Code = companyId[1];
                                else if (dimension2.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_2_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_2_Code = e.CABusinessUnitCode; }
                                else if (dimension2.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_2_Code = BusinessunitId[1];
                                else if (dimension2.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_2_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_2_Code = e.CACostCenterCode; }
                                else if (dimension2.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_2_Code = CostcenterCode[1];
                                else if (dimension2.Contains("Country Code")) jnline.Shortcut_Dimension_2_Code = e.TRNCountryID;
                                else if (dimension2.Contains("State Code")) jnline.Shortcut_Dimension_2_Code = e.TRNStateErp;
                                else if (dimension2.Contains("User Group")) jnline.Shortcut_Dimension_2_Code = e.HRDUserGroup;
                                else if (dimension2.Contains("User Code")) jnline.Shortcut_Dimension_2_Code = e.HRDUserERPId;
                                else if (dimension2.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.HRDNetworkNumber;
                                else if (dimension2.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.HRDProjectNumber;
                                else if (dimension2.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNCustomer;
                                else if (dimension2.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNProject;
                                else if (dimension2.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNProjectTask;
                                else if (dimension2.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNBillableCode;
                                else if (dimension2.Contains("Company Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNCompany;
                                else if (dimension2.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNBusinessUnit;
                                else if (dimension2.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNCostCenter;
                            }

                            // Dimension 3 uses the same chain; with "Company Code [1]" the company
                            // value must hold a '|' or the lookup fails, while "Company Code [0]"
                            // falls back to the whole value.
                            if (NAVEnableDimension3 == true)
                            {
                                if (dimension3.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_3_Code = acc[1];
                                else if (dimension3.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_3_Code = acc[2];
                                else if (dimension3.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_3_Code = companyId[0]; else jnline.Shortcut_Dimension_3_Code = e.CACompany; }
                                else if (dimension3.Contains("Company Code [1]")) jnline.Shortcut_Dimension_3_Code = companyId[1];
                                else if (dimension3.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_3_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_3_Code = e.CABusinessUnitCode; }
                                else if (dimension3.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_3_Code = BusinessunitId[1];
                                else if (dimension3.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_3_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_3_Code = e.CACostCenterCode; }
                                else if (dimension3.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_3_Code = CostcenterCode[1];
                                else if (dimension3.Contains("Country Code")) jnline.Shortcut_Dimension_3_Code = e.TRNCountryID;
                                else if (dimension3.Contains("State Code")) jnline.Shortcut_Dimension_3_Code = e.TRNStateErp;
                                else if (dimension3.Contains("User Group")) jnline.Shortcut_Dimension_3_Code = e.HRDUserGroup;
                                else if (dimension3.Contains("User Code")) jnline.Shortcut_Dimension_3_Code = e.HRDUserERPId;
                                else if (dimension3.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.HRDNetworkNumber;
                                else if (dimension3.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.HRDProjectNumber;
                                else if (dimension3.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNCustomer;
                                else if (dimension3.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNProject;
                                else if (dimension3.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNProjectTask;
                                else if (dimension3.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNBillableCode;
                                else if (dimension3.Contains("Company Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNCompany;
                                else if (dimension3.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNBusinessUnit;
                                else if (dimension3.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNCostCenter;
                            }
                            // Dimension 4 uses the same chain; a cost center of "NA" skips "Cost
                            // Center Code [0]", and since no later option text matches that
                            // selector the code stays unset.
                            if (NAVEnableDimension4 == true)
                            {
                                if (dimension4.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_4_Code = acc[1];
                                else if (dimension4.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_4_Code = acc[2];
                                else if (dimension4.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_4_Code = companyId[0]; else jnline.Shortcut_Dimension_4_Code = e.CACompany; }
                                else if (dimension4.Contains("Company Code [1]")) jnline.Shortcut_Dimension_4_Code = companyId[1];
                                else if (dimension4.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_4_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_4_Code = e.CABusinessUnitCode; }
                                else if (dimension4.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_4_Code = BusinessunitId[1];
                                else if (dimension4.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_4_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_4_Code = e.CACostCenterCode; }
                                else if (dimension4.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_4_Code = CostcenterCode[1];
                                else if (dimension4.Contains("Country Code")) jnline.Shortcut_Dimension_4_Code = e.TRNCountryID;
                                else if (dimension4.Contains("State Code")) jnline.Shortcut_Dimension_4_Code = e.TRNStateErp;
                                else if (dimension4.Contains("User Group")) jnline.Shortcut_Dimension_4_Code = e.HRDUserGroup;
                                else if (dimension4.Contains("User Code")) jnline.Shortcut_Dimension_4_Code = e.HRDUserERPId;
                                else if (dimension4.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.HRDNetworkNumber;
                                else if (dimension4.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.HRDProjectNumber;
                                else if (dimension4.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNCustomer;
                                else if (dimension4.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNProject;
                                else if (dimension4.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNProjectTask;
                                else if (dimension4.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNBillableCode;
                                else if (dimension4.Contains("Company Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNCompany;
                                else if (dimension4.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNBusinessUnit;
                                else if (dimension4.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNCostCenter;
                            }

                            // Dimension 5 uses the same chain; the [T] options read the
                            // transaction's own company, business unit and cost center instead of
                            // the allocation values.
                            if (NAVEnableDimension5 == true)
                            {
                                if (dimension5.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_5_Code = acc[1];
                                else if (dimension5.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_5_Code = acc[2];
                                else if (dimension5.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_5_Code = companyId[0]; else jnline.Shortcut_Dimension_5_Code = e.CACompany; }
                                else if (dimension5.Contains("Company Code [1]")) jnline.Shortcut_Dimension_5_Code = companyId[1];
                                else if (dimension5.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_5_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_5_Code = e.CABusinessUnitCode; }
                                else if (dimension5.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_5_Code = BusinessunitId[1];
                                else if (dimension5.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_5_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_5_Code = e.CACostCenterCode; }
                                else if (dimension5.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_5_Code = CostcenterCode[1];
                                else if (dimension5.Contains("Country Code")) jnline.Shortcut_Dimension_5_Code = e.TRNCountryID;
                                else if (dimension5.Contains("State Code")) jnline.Shortcut_Dimension_5_Code = e.TRNStateErp;
                                else if (dimension5.Contains("User Group")) jnline.Shortcut_Dimension_5_Code = e.HRDUserGroup;
                                else if (dimension5.Contains("User Code")) jnline.Shortcut_Dimension_5_Code = e.HRDUserERPId;
                                else if (dimension5.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.HRDNetworkNumber;
                                else if (dimension5.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.HRDProjectNumber;
                                else if (dimension5.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNCustomer;
                                else if (dimension5.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNProject;
                                else if (dimension5.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNProjectTask;
                                else if (dimension5.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNBillableCode;
                                else if (dimension5.Contains("Company Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNCompany;
                                else if (dimension5.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNBusinessUnit;
                                else if (dimension5.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNCostCenter;
                            }
                            // Dimension 6 uses the same chain; with the switch on but an empty
                            // selector no option matches and Shortcut_Dimension_6_Code is left
                            // unset.
                            if (NAVEnableDimension6 == true)
                            {
                                if (dimension6.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_6_Code = acc[1];
                                else if (dimension6.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_6_Code = acc[2];
                                else if (dimension6.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_6_Code = companyId[0]; else jnline.Shortcut_Dimension_6_Code = e.CACompany; }
                                else if (dimension6.Contains("Company Code [1]")) jnline.Shortcut_Dimension_6_Code = companyId[1];
                                else if (dimension6.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_6_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_6_Code = e.CABusinessUnitCode; }
                                else if (dimension6.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_6_Code = BusinessunitId[1];
                                else if (dimension6.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_6_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_6_Code = e.CACostCenterCode; }
                                else if (dimension6.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_6_Code = CostcenterCode[1];
                                else if (dimension6.Contains("Country Code")) jnline.Shortcut_Dimension_6_Code = e.TRNCountryID;
                                else if (dimension6.Contains("State Code")) jnline.Shortcut_Dimension_6_Code = e.TRNStateErp;
                                else if (dimension6.Contains("User Group")) jnline.Shortcut_Dimension_6_Code = e.HRDUserGroup;
                                else if (dimension6.Contains("User Code")) jnline.Shortcut_Dimension_6_Code = e.HRDUserERPId;
                                else if (dimension6.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.HRDNetworkNumber;
                                else if (dimension6.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.HRDProjectNumber;
                                else if (dimension6.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNCustomer;
                                else if (dimension6.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNProject;
                                else if (dimension6.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNProjectTask;
                                else if (dimension6.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNBillableCode;
                                else if (dimension6.Contains("Company Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNCompany;
                                else if (dimension6.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNBusinessUnit;
                                else if (dimension6.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNCostCenter;
                            }
                            // Dimension 7 uses the same chain; two dimensions with the same
                            // selector receive the same code, because each chain reads only its
                            // own selector and the expense.
                            if (NAVEnableDimension7 == true)
                            {
                                if (dimension7.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_7_Code = acc[1];
                                else if (dimension7.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_7_Code = acc[2];
                                else if (dimension7.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_7_Code = companyId[0]; else jnline.Shortcut_Dimension_7_Code = e.CACompany; }
                                else if (dimension7.Contains("Company Code [1]")) jnline.Shortcut_Dimension_7_Code = companyId[1];
                                else if (dimension7.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_7_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_7_Code = e.CABusinessUnitCode; }
                                else if (dimension7.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_7_Code = BusinessunitId[1];
                                else if (dimension7.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_7_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_7_Code = e.CACostCenterCode; }
                                else if (dimension7.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_7_Code = CostcenterCode[1];
                                else if (dimension7.Contains("Country Code")) jnline.Shortcut_Dimension_7_Code = e.TRNCountryID;
                                else if (dimension7.Contains("State Code")) jnline.Shortcut_Dimension_7_Code = e.TRNStateErp;
                                else if (dimension7.Contains("User Group")) jnline.Shortcut_Dimension_7_Code = e.HRDUserGroup;
                                else if (dimension7.Contains("User Code")) jnline.Shortcut_Dimension_7_Code = e.HRDUserERPId;
                                else if (dimension7.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.HRDNetworkNumber;
                                else if (dimension7.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.HRDProjectNumber;
                                else if (dimension7.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNCustomer;
                                else if (dimension7.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNProject;
                                else if (dimension7.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNProjectTask;
                                else if (dimension7.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNBillableCode;
                                else if (dimension7.Contains("Company Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNCompany;
                                else if (dimension7.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNBusinessUnit;
                                else if (dimension7.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNCostCenter;
                            }
                            // Dimension 8 uses the same chain; Contains lets a selector carry
                            // extra text around an option name and still match it.
                            if (NAVEnableDimension8)
                            {
                                if (dimension8.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_8_Code = acc[1];
                                else if (dimension8.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_8_Code = acc[2];
                                else if (dimension8.Contains("Company Code [0]"))
                                { if (e.CACompany.Contains("|")) jnline.Shortcut_Dimension_8_Code = companyId[0]; else jnline.Shortcut_Dimension_8_Code = e.CACompany; }
                                else if (dimension8.Contains("Company Code [1]")) jnline.Shortcut_Dimension_8_Code = companyId[1];
                                else if (dimension8.Contains("Business Unit Code [0]"))
                                { if (e.CABusinessUnitCode.Contains("|")) jnline.Shortcut_Dimension_8_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_8_Code = e.CABusinessUnitCode; }
                                else if (dimension8.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_8_Code = BusinessunitId[1];
                                else if (dimension8.Contains("Cost Center Code [0]") && !e.CACostCenterCode.Equals("NA"))
                                { if (e.CACostCenterCode.Contains("|")) jnline.Shortcut_Dimension_8_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_8_Code = e.CACostCenterCode; }
                                else if (dimension8.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_8_Code = CostcenterCode[1];
                                else if (dimension8.Contains("Country Code")) jnline.Shortcut_Dimension_8_Code = e.TRNCountryID;
                                else if (dimension8.Contains("State Code")) jnline.Shortcut_Dimension_8_Code = e.TRNStateErp;
                                else if (dimension8.Contains("User Group")) jnline.Shortcut_Dimension_8_Code = e.HRDUserGroup;
                                else if (dimension8.Contains("User Code")) jnline.Shortcut_Dimension_8_Code = e.HRDUserERPId;
                                else if (dimension8.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.HRDNetworkNumber;
                                else if (dimension8.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.HRDProjectNumber;
                                else if (dimension8.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNCustomer;
                                else if (dimension8.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNProject;
                                else if (dimension8.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNProjectTask;
                                else if (dimension8.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNBillableCode;
                                else if (dimension8.Contains("Company Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNCompany;
                                else if (dimension8.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNBusinessUnit;
                                else if (dimension8.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNCostCenter;
                            }


                            // Writes the flags and the chosen codes for all eight dimensions to
                            // the "Dimensions" log at Information severity, once per allocated
                            // expense that has a cost center.
                            LogEntry dim = new LogEntry();
                            dim.Categories.Add("Dimensions");
                            dim.Severity = System.Diagnostics.TraceEventType.Information;
                            dim.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + jnline.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + jnline.Shortcut_Dimension_2_Code
                            + "NAVEnableDimension3 - " + NAVEnableDimension3.ToString() + "NAVEnableDimension4 - " + NAVEnableDimension4.ToString() + " Shortcut_Dimension_3_Code - " + jnline.Shortcut_Dimension_3_Code + " Shortcut_Dimension_4_Code - " + jnline.Shortcut_Dimension_4_Code
                            + "NAVEnableDimension5 - " + NAVEnableDimension5.ToString() + "NAVEnableDimension6 - " + NAVEnableDimension6.ToString() + " Shortcut_Dimension_5_Code - " + jnline.Shortcut_Dimension_5_Code + " Shortcut_Dimension_6_Code - " + jnline.Shortcut_Dimension_6_Code
                            + "NAVEnableDimension7 - " + NAVEnableDimension7.ToString() + "NAVEnableDimension8 - " + NAVEnableDimension8.ToString() + " Shortcut_Dimension_7_Code - " + jnline.Shortcut_Dimension_7_Code + " Shortcut_Dimension_8_Code - " + jnline.Shortcut_Dimension_8_Code;
                            // Event id 102 and the invoice reference in the title tie each audit
                            // entry to its invoice.
                            dim.EventId = 102; dim.Title = "Dimensions Audit" + appId; dim.Priority = 1;
                            Logger.Write(dim);

                        }

                    }
                    else
                    {
                        subtotal = Math.Round(subtotal, 2);
                        sCredAccount = e.HRDUserERPId;
                        // Without allocation the fund comes from the user's company, and again the
                        // header fund ends up as the last expense's value.
                        clNavPiSoHdr.Fund_No_g = e.HRDUserCompanyId;
                        jnline.Fund_No = e.HRDUserCompanyId;
                        string[] companyId = null;
                        // Company, business unit and cost center of the user are split
                        // unconditionally, so all three must be non-null for a non-allocated
                        // expense.
                        companyId = e.HRDUserCompanyId.Split('|');
                        string[] BusinessunitId = null;
                        BusinessunitId = e.HRDUserBusinessUnitId.Split('|');
                        string[] CostcenterCode = null;
                        CostcenterCode = e.HRDCostCenterCode.Split('|');
                        // Same ordered chain as the allocation branch, but company, business unit
                        // and cost center come from the user fields; there is no cost center guard
                        // here, so enabled dimensions are always evaluated.
                        if (NAVEnableDimension1 == true)
                        {
                            // The Expense Type options still read the split expense type, so a
                            // type without '-' fails here just as in the allocation branch.
                            if (dimension1.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_1_Code = acc[1];
                            else if (dimension1.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_1_Code = acc[2];
                            else if (dimension1.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_1_Code = companyId[0]; else jnline.Shortcut_Dimension_1_Code = e.HRDUserCompanyId; }
                            else if (dimension1.Contains("Company Code [1]")) jnline.Shortcut_Dimension_1_Code = companyId[1];
                            else if (dimension1.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_1_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_1_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension1.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_1_Code = BusinessunitId[1];
                            else if (dimension1.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_1_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_1_Code = e.HRDCostCenterCode; }
                            else if (dimension1.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_1_Code = CostcenterCode[1];
                            else if (dimension1.Contains("Country Code")) jnline.Shortcut_Dimension_1_Code = e.TRNCountryID;
                            else if (dimension1.Contains("State Code")) jnline.Shortcut_Dimension_1_Code = e.TRNStateErp;
                            else if (dimension1.Contains("User Group")) jnline.Shortcut_Dimension_1_Code = e.HRDUserGroup;
                            else if (dimension1.Contains("User Code")) jnline.Shortcut_Dimension_1_Code = e.HRDUserERPId;
                            else if (dimension1.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.HRDNetworkNumber;
                            else if (dimension1.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.HRDProjectNumber;
                            else if (dimension1.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNCustomer;
                            else if (dimension1.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNProject;
                            else if (dimension1.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNProjectTask;
                            else if (dimension1.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_1_Code = e.TRNBillableCode;
                            else if (dimension1.Contains("Company Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNCompany;
                            else if (dimension1.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNBusinessUnit;
                            else if (dimension1.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_1_Code = e.TRNCostCenter;
                        }

                        // Dimension 2 for a non-allocated expense, read from the user fields in
                        // the same option order.
                        if (NAVEnableDimension2 == true)
                        {

                            // "Cost Center Code [0]" is skipped when the user's cost center is
                            // "NA", which leaves this code unset.
                            if (dimension2.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_2_Code = acc[1];
                            else if (dimension2.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_2_Code = acc[2];
                            else if (dimension2.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_2_Code = companyId[0]; else jnline.Shortcut_Dimension_2_Code = e.HRDUserCompanyId; }
                            else if (dimension2.Contains("Company Code [1]")) jnline.Shortcut_Dimension_2_Code = companyId[1];
                            else if (dimension2.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_2_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_2_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension2.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_2_Code = BusinessunitId[1];
                            else if (dimension2.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_2_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_2_Code = e.HRDCostCenterCode; }
                            else if (dimension2.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_2_Code = CostcenterCode[1];
                            else if (dimension2.Contains("Country Code")) jnline.Shortcut_Dimension_2_Code = e.TRNCountryID;
                            else if (dimension2.Contains("State Code")) jnline.Shortcut_Dimension_2_Code = e.TRNStateErp;
                            else if (dimension2.Contains("User Group")) jnline.Shortcut_Dimension_2_Code = e.HRDUserGroup;
                            else if (dimension2.Contains("User Code")) jnline.Shortcut_Dimension_2_Code = e.HRDUserERPId;
                            else if (dimension2.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.HRDNetworkNumber;
                            else if (dimension2.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.HRDProjectNumber;
                            else if (dimension2.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNCustomer;
                            else if (dimension2.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNProject;
                            else if (dimension2.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNProjectTask;
                            else if (dimension2.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_2_Code = e.TRNBillableCode;
                            else if (dimension2.Contains("Company Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNCompany;
                            else if (dimension2.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNBusinessUnit;
                            else if (dimension2.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_2_Code = e.TRNCostCenter;
                        }

                        // Dimension 3 for a non-allocated expense; "Business Unit Code [1]" needs
                        // a '|' in the user's business unit.
                        if (NAVEnableDimension3 == true)
                        {
                            if (dimension3.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_3_Code = acc[1];
                            else if (dimension3.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_3_Code = acc[2];
                            else if (dimension3.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_3_Code = companyId[0]; else jnline.Shortcut_Dimension_3_Code = e.HRDUserCompanyId; }
                            else if (dimension3.Contains("Company Code [1]")) jnline.Shortcut_Dimension_3_Code = companyId[1];
                            else if (dimension3.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_3_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_3_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension3.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_3_Code = BusinessunitId[1];
                            else if (dimension3.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_3_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_3_Code = e.HRDCostCenterCode; }
                            else if (dimension3.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_3_Code = CostcenterCode[1];
                            else if (dimension3.Contains("Country Code")) jnline.Shortcut_Dimension_3_Code = e.TRNCountryID;
                            else if (dimension3.Contains("State Code")) jnline.Shortcut_Dimension_3_Code = e.TRNStateErp;
                            else if (dimension3.Contains("User Group")) jnline.Shortcut_Dimension_3_Code = e.HRDUserGroup;
                            else if (dimension3.Contains("User Code")) jnline.Shortcut_Dimension_3_Code = e.HRDUserERPId;
                            else if (dimension3.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.HRDNetworkNumber;
                            else if (dimension3.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.HRDProjectNumber;
                            else if (dimension3.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNCustomer;
                            else if (dimension3.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNProject;
                            else if (dimension3.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNProjectTask;
                            else if (dimension3.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_3_Code = e.TRNBillableCode;
                            else if (dimension3.Contains("Company Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNCompany;
                            else if (dimension3.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNBusinessUnit;
                            else if (dimension3.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_3_Code = e.TRNCostCenter;
                        }
                        // Dimension 4 for a non-allocated expense; "User Code" gives the user's
                        // ERP id, the same value used for the credit account in this branch.
                        if (NAVEnableDimension4 == true)
                        {
                            if (dimension4.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_4_Code = acc[1];
                            else if (dimension4.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_4_Code = acc[2];
                            else if (dimension4.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_4_Code = companyId[0]; else jnline.Shortcut_Dimension_4_Code = e.HRDUserCompanyId; }
                            else if (dimension4.Contains("Company Code [1]")) jnline.Shortcut_Dimension_4_Code = companyId[1];
                            else if (dimension4.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_4_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_4_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension4.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_4_Code = BusinessunitId[1];
                            else if (dimension4.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_4_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_4_Code = e.HRDCostCenterCode; }
                            else if (dimension4.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_4_Code = CostcenterCode[1];
                            else if (dimension4.Contains("Country Code")) jnline.Shortcut_Dimension_4_Code = e.TRNCountryID;
                            else if (dimension4.Contains("State Code")) jnline.Shortcut_Dimension_4_Code = e.TRNStateErp;
                            else if (dimension4.Contains("User Group")) jnline.Shortcut_Dimension_4_Code = e.HRDUserGroup;
                            else if (dimension4.Contains("User Code")) jnline.Shortcut_Dimension_4_Code = e.HRDUserERPId;
                            else if (dimension4.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.HRDNetworkNumber;
                            else if (dimension4.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.HRDProjectNumber;
                            else if (dimension4.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNCustomer;
                            else if (dimension4.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNProject;
                            else if (dimension4.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNProjectTask;
                            else if (dimension4.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_4_Code = e.TRNBillableCode;
                            else if (dimension4.Contains("Company Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNCompany;
                            else if (dimension4.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNBusinessUnit;
                            else if (dimension4.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_4_Code = e.TRNCostCenter;
                        }

                        // Dimension 5 for a non-allocated expense; "Country Code" and "State Code"
                        // read transaction fields, not user fields.
                        if (NAVEnableDimension5 == true)
                        {
                            if (dimension5.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_5_Code = acc[1];
                            else if (dimension5.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_5_Code = acc[2];
                            else if (dimension5.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_5_Code = companyId[0]; else jnline.Shortcut_Dimension_5_Code = e.HRDUserCompanyId; }
                            else if (dimension5.Contains("Company Code [1]")) jnline.Shortcut_Dimension_5_Code = companyId[1];
                            else if (dimension5.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_5_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_5_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension5.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_5_Code = BusinessunitId[1];
                            else if (dimension5.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_5_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_5_Code = e.HRDCostCenterCode; }
                            else if (dimension5.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_5_Code = CostcenterCode[1];
                            else if (dimension5.Contains("Country Code")) jnline.Shortcut_Dimension_5_Code = e.TRNCountryID;
                            else if (dimension5.Contains("State Code")) jnline.Shortcut_Dimension_5_Code = e.TRNStateErp;
                            else if (dimension5.Contains("User Group")) jnline.Shortcut_Dimension_5_Code = e.HRDUserGroup;
                            else if (dimension5.Contains("User Code")) jnline.Shortcut_Dimension_5_Code = e.HRDUserERPId;
                            else if (dimension5.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.HRDNetworkNumber;
                            else if (dimension5.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.HRDProjectNumber;
                            else if (dimension5.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNCustomer;
                            else if (dimension5.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNProject;
                            else if (dimension5.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNProjectTask;
                            else if (dimension5.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_5_Code = e.TRNBillableCode;
                            else if (dimension5.Contains("Company Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNCompany;
                            else if (dimension5.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNBusinessUnit;
                            else if (dimension5.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_5_Code = e.TRNCostCenter;
                        }
                        // Dimension 6 for a non-allocated expense, following the same first-match
                        // order.
                        if (NAVEnableDimension6 == true)
                        {
                            if (dimension6.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_6_Code = acc[1];
                            else if (dimension6.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_6_Code = acc[2];
                            else if (dimension6.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_6_Code = companyId[0]; else jnline.Shortcut_Dimension_6_Code = e.HRDUserCompanyId; }
                            else if (dimension6.Contains("Company Code [1]")) jnline.Shortcut_Dimension_6_Code = companyId[1];
                            else if (dimension6.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_6_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_6_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension6.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_6_Code = BusinessunitId[1];
                            else if (dimension6.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_6_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_6_Code = e.HRDCostCenterCode; }
                            else if (dimension6.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_6_Code = CostcenterCode[1];
                            else if (dimension6.Contains("Country Code")) jnline.Shortcut_Dimension_6_Code = e.TRNCountryID;
                            else if (dimension6.Contains("State Code")) jnline.Shortcut_Dimension_6_Code = e.TRNStateErp;
                            else if (dimension6.Contains("User Group")) jnline.Shortcut_Dimension_6_Code = e.HRDUserGroup;
                            else if (dimension6.Contains("User Code")) jnline.Shortcut_Dimension_6_Code = e.HRDUserERPId;
                            else if (dimension6.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.HRDNetworkNumber;
                            else if (dimension6.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.HRDProjectNumber;
                            else if (dimension6.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNCustomer;
                            else if (dimension6.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNProject;
                            else if (dimension6.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNProjectTask;
                            else if (dimension6.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_6_Code = e.TRNBillableCode;
                            else if (dimension6.Contains("Company Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNCompany;
                            else if (dimension6.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNBusinessUnit;
                            else if (dimension6.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_6_Code = e.TRNCostCenter;
                        }
                        // Dimension 7 for a non-allocated expense; "Project[H]" with a header
                        // project of "NA" falls through and, since that selector is not exactly
                        // "Project", sets nothing.
                        if (NAVEnableDimension7 == true)
                        {
                            if (dimension7.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_7_Code = acc[1];
                            else if (dimension7.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_7_Code = acc[2];
                            else if (dimension7.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_7_Code = companyId[0]; else jnline.Shortcut_Dimension_7_Code = e.HRDUserCompanyId; }
                            else if (dimension7.Contains("Company Code [1]")) jnline.Shortcut_Dimension_7_Code = companyId[1];
                            else if (dimension7.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_7_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_7_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension7.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_7_Code = BusinessunitId[1];
                            else if (dimension7.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_7_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_7_Code = e.HRDCostCenterCode; }
                            else if (dimension7.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_7_Code = CostcenterCode[1];
                            else if (dimension7.Contains("Country Code")) jnline.Shortcut_Dimension_7_Code = e.TRNCountryID;
                            else if (dimension7.Contains("State Code")) jnline.Shortcut_Dimension_7_Code = e.TRNStateErp;
                            else if (dimension7.Contains("User Group")) jnline.Shortcut_Dimension_7_Code = e.HRDUserGroup;
                            else if (dimension7.Contains("User Code")) jnline.Shortcut_Dimension_7_Code = e.HRDUserERPId;
                            else if (dimension7.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.HRDNetworkNumber;
                            else if (dimension7.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.HRDProjectNumber;
                            else if (dimension7.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNCustomer;
                            else if (dimension7.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNProject;
                            else if (dimension7.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNProjectTask;
                            else if (dimension7.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_7_Code = e.TRNBillableCode;
                            else if (dimension7.Contains("Company Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNCompany;
                            else if (dimension7.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNBusinessUnit;
                            else if (dimension7.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_7_Code = e.TRNCostCenter;
                        }
                        // Dimension 8 for a non-allocated expense, following the same first-match
                        // order.
                        if (NAVEnableDimension8)
                        {
                            if (dimension8.Contains("Expense Type Code [1]")) jnline.Shortcut_Dimension_8_Code = acc[1];
                            else if (dimension8.Contains("Expense Type Code [2]")) jnline.Shortcut_Dimension_8_Code = acc[2];
                            else if (dimension8.Contains("Company Code [0]"))
                            { if (e.HRDUserCompanyId.Contains("|")) jnline.Shortcut_Dimension_8_Code = companyId[0]; else jnline.Shortcut_Dimension_8_Code = e.HRDUserCompanyId; }
                            else if (dimension8.Contains("Company Code [1]")) jnline.Shortcut_Dimension_8_Code = companyId[1];
                            else if (dimension8.Contains("Business Unit Code [0]"))
                            { if (e.HRDUserBusinessUnitId.Contains("|")) jnline.Shortcut_Dimension_8_Code = BusinessunitId[0]; else jnline.Shortcut_Dimension_8_Code = e.HRDUserBusinessUnitId; }
                            else if (dimension8.Contains("Business Unit Code [1]")) jnline.Shortcut_Dimension_8_Code = BusinessunitId[1];
                            else if (dimension8.Contains("Cost Center Code [0]") && !e.HRDCostCenterCode.Equals("NA"))
                            { if (e.HRDCostCenterCode.Contains("|")) jnline.Shortcut_Dimension_8_Code = CostcenterCode[0]; else jnline.Shortcut_Dimension_8_Code = e.HRDCostCenterCode; }
                            else if (dimension8.Contains("Cost Center Code [1]")) jnline.Shortcut_Dimension_8_Code = CostcenterCode[1];
                            else if (dimension8.Contains("Country Code")) jnline.Shortcut_Dimension_8_Code = e.TRNCountryID;
                            else if (dimension8.Contains("State Code")) jnline.Shortcut_Dimension_8_Code = e.TRNStateErp;
                            else if (dimension8.Contains("User Group")) jnline.Shortcut_Dimension_8_Code = e.HRDUserGroup;
                            else if (dimension8.Contains("User Code")) jnline.Shortcut_Dimension_8_Code = e.HRDUserERPId;
                            else if (dimension8.Contains("Customer[H]") && !e.HRDNetworkNumber.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.HRDNetworkNumber;
                            else if (dimension8.Contains("Project[H]") && !e.HRDProjectNumber.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.HRDProjectNumber;
                            else if (dimension8.Contains("Customer") && !e.TRNCustomer.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNCustomer;
                            else if (dimension8.Equals("Project") && !e.TRNProject.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNProject;
                            else if (dimension8.Contains("Project Task") && !e.TRNProjectTask.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNProjectTask;
                            else if (dimension8.Contains("Billing Codes") && !e.TRNBillableCode.Equals("NA")) jnline.Shortcut_Dimension_8_Code = e.TRNBillableCode;
                            else if (dimension8.Contains("Company Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNCompany;
                            else if (dimension8.Contains("Business Unit Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNBusinessUnit;
                            else if (dimension8.Contains("Cost Center Code [T]")) jnline.Shortcut_Dimension_8_Code = e.TRNCostCenter;
                        }


                        // Same dimension audit entry as in the allocation branch, written once for
                        // every non-allocated expense.
                        LogEntry dim = new LogEntry();
                        dim.Categories.Add("Dimensions");
                        dim.Severity = System.Diagnostics.TraceEventType.Information;
                        dim.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + jnline.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + jnline.Shortcut_Dimension_2_Code
                        + "NAVEnableDimension3 - " + NAVEnableDimension3.ToString() + "NAVEnableDimension4 - " + NAVEnableDimension4.ToString() + " Shortcut_Dimension_3_Code - " + jnline.Shortcut_Dimension_3_Code + " Shortcut_Dimension_4_Code - " + jnline.Shortcut_Dimension_4_Code
                        + "NAVEnableDimension5 - " + NAVEnableDimension5.ToString() + "NAVEnableDimension6 - " + NAVEnableDimension6.ToString() + " Shortcut_Dimension_5_Code - " + jnline.Shortcut_Dimension_5_Code + " Shortcut_Dimension_6_Code - " + jnline.Shortcut_Dimension_6_Code
                        + "NAVEnableDimension7 - " + NAVEnableDimension7.ToString() + "NAVEnableDimension8 - " + NAVEnableDimension8.ToString() + " Shortcut_Dimension_7_Code - " + jnline.Shortcut_Dimension_7_Code + " Shortcut_Dimension_8_Code - " + jnline.Shortcut_Dimension_8_Code;
                        dim.EventId = 102; dim.Title = "Dimensions Audit" + appId; dim.Priority = 1;
                        Logger.Write(dim);

                    }

                    string memoFl = null;

                    // Builds the memo text for this expense from the memo settings collected in
                    // NAVProcessSingleExpense.
                    memoFl = Helper.getMemoField(memoFlds, e, true);



                    /*Create Line items*/
                    /*Actual Item Posting -- Usually to Expense Account*/
                    jnline.Type = JalraBex.IntegrationApp.NAVSerPIService.Type.G_L_Account;
                    jnline.TypeSpecified = true;
                    // First part of the split expense type is the G/L account the main line posts
                    // to.
                    jnline.No = acc[0];
                    // Memo text becomes the line description only when it is non-empty, shorter
                    // than 50 characters and memo mapping is on; otherwise the description is left
                    // unset.
                    if (memoFl != null && !memoFl.Equals("") && memoFl.Length < 50 && setting.MapTRNMemo) jnline.Description = memoFl;
                    // Quantity and budgeted quantity are fixed at 1 so the unit cost equals the
                    // line amount; each Specified flag must be true for the serialized proxy to
                    // send the matching value.
                    jnline.Quantity = 1;
                    jnline.QuantitySpecified = true;
                    jnline.Budgeted_Quantity = 1;
                    jnline.Budgeted_QuantitySpecified = true;


                    // Unit cost is the amount left after extra-amount deductions, rounding and any
                    // cost allocation.
                    jnline.Direct_Unit_Cost = subtotal;
                    jnline.Direct_Unit_CostSpecified = true;
                    // Main line takes the current slot; extra lines for the same expense follow in
                    // the next slots.
                    list[i] = jnline;
                    // An extra line is added only when its switch is on and its amount is
                    // positive, so a zero or negative amount produces no line.
                    if (NAVEnableOtherAmt1 && OtherAmount1 > 0)
                    {
                        i = i + 1;
                        // Copy carries over type, description, quantities, fund and all eight
                        // dimensions, so the extra line is posted with the same analysis as its
                        // main line.
                        Purch_Invoice_Line oline1 = CopyLine(jnline);
                        oline1.No = OtherGLAccod1;
                        // Extra lines also set Line_Amount, rounded like the unit cost, so 1.5
                        // stays 1.5 and 6.125 becomes 6.12.
                        oline1.Line_Amount = Math.Round(OtherAmount1, 2);
                        oline1.Direct_Unit_Cost = Math.Round(OtherAmount1, 2);
                        list[i] = oline1;
                    }
                    // Amount 2 line follows the same rules, posting to the account taken from the
                    // expense.
                    if (NAVEnableOtherAmt2 && OtherAmount2 > 0)
                    {
                        i = i + 1;
                        Purch_Invoice_Line oline2 = CopyLine(jnline);
                        oline2.No = OtherGLAccod2;
                        oline2.Line_Amount = Math.Round(OtherAmount2, 2);
                        oline2.Direct_Unit_Cost = Math.Round(OtherAmount2, 2);
                        list[i] = oline2;
                    }
                    // Amount 3 line follows the same rules, posting to the account taken from the
                    // expense.
                    if (NAVEnableOtherAmt3 && OtherAmount3 > 0)
                    {
                        i = i + 1;
                        Purch_Invoice_Line oline3 = CopyLine(jnline);
                        oline3.No = OtherGLAccod3;
                        oline3.Line_Amount = Math.Round(OtherAmount3, 2);
                        oline3.Direct_Unit_Cost = Math.Round(OtherAmount3, 2);
                        list[i] = oline3;
                    }
                }
                // Every slot assignment comes right after i moves forward by one, so filled slots
                // form an unbroken run from index 0; two expenses give eight slots, and three
                // lines fill slots 0 to 2.
                int s = 0; foreach (Purch_Invoice_Line pl in list) { if (pl != null) s++; }
                Purch_Invoice_Line[] cls = new Purch_Invoice_Line[s];
                s = 0;
                // Because the filled slots are the leading run, copying list[s] while counting
                // non-null entries moves exactly those lines into the smaller array.
                foreach (Purch_Invoice_Line pl2 in list)
                {
                    if (pl2 != null)
                    {
                        cls[s] = list[s];
                        s++;
                    }
                }
                // Attaches only the built lines, with the unused null slots left out.
                clNavPiSoHdr.PurchLines = cls;
                DateTime sd = (DateTime)exp[0].HRDStartDate;
                DateTime ed = (DateTime)exp[0].HRDEndDate;
                // Both dates use the invariant short pattern MM/dd/yyyy, joined by " to ", and a
                // null start or end date makes the cast fail.
                clNavPiSoHdr.Posting_Description = sd.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo) + " to " + ed.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                // URL and credentials are assigned right before the call, so changes made between
                // batches are picked up.
                navService.Url = dynamicsWebServiceURL;
                navService.Credentials = cred;
                // Header and lines are sent in one Create call; the header is passed by ref, so
                // the call can replace the local object, which is not read again.
                navService.Create(ref clNavPiSoHdr);
            }
            catch (Exception ex)
            {
                #region Check for the XmlException
                // The final test matches any exception text containing "System.Xml.XmlException:
                // ", so every XML exception takes this path regardless of the earlier, more
                // specific tests.
                if (ex.ToString().Contains("System.Xml.XmlException: The 'NoRequisition_Line_No' start tag on line") ||
                                 ex.ToString().Contains("System.Xml.XmlException: The '<' character, hexadecimal value 0x3C, cannot be included in a name.") ||
                                 ex.ToString().Contains("System.Xml.XmlException: The 'Description' start tag on line") ||
                                 ex.ToString().Contains("System.Xml.XmlException: The 'Line_Discount_Percent' start tag on line") ||
                                 ex.ToString().Contains("System.Xml.XmlException: Unexpected node type Element. ReadElementString method can only be called on elements with simple or empty content") ||
                                 ex.ToString().Contains("System.Xml.XmlException: "))
                {
                    // XML exceptions are treated as success without logging or rethrowing, so the
                    // caller goes on to the next group.
                    success = true;
                }
                else
                {
                    // Any other failure marks the run failed and logs the reference, the
                    // transaction counter and the full exception.
                    success = false;
                    LogEntry logEntry = new LogEntry(); logEntry.Categories.Add("GP Exception"); logEntry.Severity = System.Diagnostics.TraceEventType.Critical; logEntry.Message = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString(); logEntry.EventId = 102; logEntry.Title = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo; logEntry.Priority = 1; Logger.Write(logEntry);
                    // Rethrow keeps the original stack; NAVProcessSingleExpense catches it, logs
                    // again and returns false, skipping the remaining groups.
                    throw;
                }
                #endregion

            }
        }
        #endregion
        #region Secondary Methods

        /// <summary>
        /// Makes a new line from the main line so each extra line can take its own account and
        /// amount without changing the main line. G/L number, unit cost and line amount are not
        /// copied and must be set by the caller.
        /// </summary>
        private Purch_Invoice_Line CopyLine(Purch_Invoice_Line src)
        {
            Purch_Invoice_Line line = new Purch_Invoice_Line();
            line.Type = src.Type;
            line.TypeSpecified = src.TypeSpecified;
            line.Description = src.Description;
            line.Quantity = src.Quantity;
            line.QuantitySpecified = src.QuantitySpecified;
            line.Budgeted_Quantity = src.Budgeted_Quantity;
            line.Budgeted_QuantitySpecified = src.Budgeted_QuantitySpecified;
            // Only the Specified flag for unit cost is copied, so the caller has to assign
            // Direct_Unit_Cost for the value to be sent.
            line.Direct_Unit_CostSpecified = src.Direct_Unit_CostSpecified;
            line.Fund_No = src.Fund_No;
            line.Shortcut_Dimension_1_Code = src.Shortcut_Dimension_1_Code;
            line.Shortcut_Dimension_2_Code = src.Shortcut_Dimension_2_Code;
            line.Shortcut_Dimension_3_Code = src.Shortcut_Dimension_3_Code;
            line.Shortcut_Dimension_4_Code = src.Shortcut_Dimension_4_Code;
            line.Shortcut_Dimension_5_Code = src.Shortcut_Dimension_5_Code;
            line.Shortcut_Dimension_6_Code = src.Shortcut_Dimension_6_Code;
            line.Shortcut_Dimension_7_Code = src.Shortcut_Dimension_7_Code;
            line.Shortcut_Dimension_8_Code = src.Shortcut_Dimension_8_Code;
            return line;
        }

        /// <summary>
        /// Returns the vendor number to invoice. A non-blank number is checked by key and created
        /// when missing; a blank one is looked up by the user's e-mail and created when nothing
        /// matches. Creating a vendor takes the next number from a number series, advances that
        /// series, and stores the new number on the user through the login service. Any failure is
        /// logged, sets success to false and is rethrown.
        /// </summary>
        private string checkMasterData(GorillaService_Expense.ExpenseInfo expense, string vendorId, ICredentials credentials)
        {
            try
            {
                /*First Read the Service and see if the Vendor Already exists*/
                navNoSeriesLineService.Url = dynamicsWebServiceURL.Replace("PurchaseInvoiceSer", "NoSeriesLinesSer");
                // Vendor and number series URLs replace the PurchaseInvoiceSer segment of the
                // invoice URL; a URL without that segment is used unchanged for both services.
                navVendorService.Url = dynamicsWebServiceURL.Replace("PurchaseInvoiceSer", "VendorCardSer");
                navNoSeriesLineService.Credentials = credentials;
                // Both proxies use the same credentials as the invoice call.
                navVendorService.Credentials = credentials;

                // A non-blank vendor number is trusted as the key to read; the e-mail search is
                // used only when the number is null or whitespace.
                if (vendorId != null && !vendorId.Trim().Equals(""))  /*New Efficient Logic*/
                {
                    // A null result is what the code treats as "vendor not found"; an existing
                    // vendor is kept and the input number is returned unchanged.
                    VendorCardSer retrievedVendor = navVendorService.Read(vendorId);
                    if (retrievedVendor == null)
                    {
                        NoSeriesLinesSer retNoSeriesLine = new NoSeriesLinesSer();
                        // Reads the number series line with this code to find the last vendor
                        // number issued.
                        retNoSeriesLine = navNoSeriesLineService.Read("VENDE");
                        // Drops the first character and parses the rest, so "E0001234" gives 1234
                        // and then 1235 after the increment; a non-numeric remainder throws and
                        // reaches the catch.
                        int counter = Convert.ToInt32(retNoSeriesLine.Last_No_Used.Substring(1));
                        counter++;
                        // Four digits are padded to "E0001235" and five digits to "E0010000"; any
                        // other length leaves vendorId as it came in, and that value is used for
                        // the new vendor.
                        if (counter.ToString().Length == 4)
                        {
                            vendorId = "E000" + counter.ToString();
                        }
                        else if (counter.ToString().Length == 5)
                        {
                            vendorId = "E00" + counter.ToString();
                        }
                        // New vendor is filled from the expense's user fields with fixed "GENERAL"
                        // posting groups; null address parts become empty strings while phone and
                        // e-mail are passed as they are.
                        VendorCardSer vendor = new VendorCardSer();
                        vendor.Name = expense.HRDUserERPName;
                        vendor.Gen_Bus_Posting_Group = "GENERAL";
                        vendor.No = vendorId;// No will be blank otherwise it fails -- Its Above already set.
                        vendor.Payables_Fund_No = expense.HRDUserCompanyId;
                        vendor.Vendor_Posting_Group = "GENERAL";
                        vendor.Phone_No = expense.HRDUserPhone;
                        vendor.E_Mail = expense.HRDUserEmail;
                        vendor.Address = expense.HRDUserAddress1 == null ? "" : expense.HRDUserAddress1;
                        vendor.Address_2 = expense.HRDUserAddress2 == null ? "" : expense.HRDUserAddress2;
                        vendor.City = expense.HRDUserCity == null ? "" : expense.HRDUserCity;
                        vendor.Post_Code = expense.HRDUserZipCode == null ? "" : expense.HRDUserZipCode;
                        vendor.Country_Region_Code = expense.HRDUserCountry == null ? "" : expense.HRDUserCountry;
                        vendor.State_Inscription = expense.HRDUserState == null ? "" : expense.HRDUserState;
                        // Vendor is created before the series is advanced, so if the update below
                        // fails the vendor exists but the series still shows the previous last
                        // number.
                        navVendorService.Create(ref vendor);
                        // Storing the new number as last used lets the next new vendor continue
                        // from it.
                        retNoSeriesLine.Last_No_Used = vendorId;
                        retNoSeriesLine.Last_Date_Used = DateTime.Now;
                        navNoSeriesLineService.Update(ref retNoSeriesLine);
                        GorillaService_Login.Service_LoginClient SvrLogin = ServiceHelper.GetLoginProxy();
                        LoginSettins logSettins = new LoginSettins();
                        // Saves the new vendor number against the user, found by e-mail, so later
                        // expenses from this user arrive with a vendor number and take the
                        // read-by-key path.
                        SvrLogin.UpdateUserVendorNumber(Global.Username, expense.HRDUserEmail, vendorId, Global.password);
                    }
                }
                else  /*If VendorId is not there then -- use multiread*/
                {
                    // One filter on e-mail, since names may repeat; the empty bookmark and size 1
                    // return at most one vendor.
                    VendorCardSer_Filter[] multiFilter = new VendorCardSer_Filter[1];
                    VendorCardSer_Filter filter = new VendorCardSer_Filter();
                    filter.Field = VendorCardSer_Fields.E_Mail;
                    filter.Criteria = expense.HRDUserEmail;  /*Use Email as there might be multiple people with same name*/
                    multiFilter[0] = filter;
                    VendorCardSer[] vendor = navVendorService.ReadMultiple(multiFilter, "", 1);
                    // With no vendor carrying this e-mail, a new one is numbered and created
                    // exactly as in the read-by-key path.
                    if (vendor.Length == 0)   /*Create a new Vendor with same name as the expense creator*/
                    {
                        NoSeriesLinesSer retNoSeriesLine = new NoSeriesLinesSer();
                        retNoSeriesLine = navNoSeriesLineService.Read("VENDE");
                        // Same numbering as above, "E0001234" leading to "E0001235".
                        int counter = Convert.ToInt32(retNoSeriesLine.Last_No_Used.Substring(1));
                        counter++;
                        // Here vendorId is blank on entry, so a counter that is not four or five
                        // digits long leaves the new vendor with that blank number.
                        if (counter.ToString().Length == 4)
                        {
                            vendorId = "E000" + counter.ToString();
                        }
                        else if (counter.ToString().Length == 5)
                        {
                            vendorId = "E00" + counter.ToString();
                        }
                        VendorCardSer retrievedVendor = new VendorCardSer();
                        retrievedVendor.Name = expense.HRDUserERPName;
                        retrievedVendor.Gen_Bus_Posting_Group = "GENERAL";
                        retrievedVendor.No = vendorId;// No will be blank otherwise it fails -- Its Above already set.
                        retrievedVendor.Payables_Fund_No = expense.HRDUserCompanyId;
                        retrievedVendor.Vendor_Posting_Group = "GENERAL";
                        retrievedVendor.Phone_No = expense.HRDUserPhone;
                        retrievedVendor.E_Mail = expense.HRDUserEmail;
                        retrievedVendor.Address = expense.HRDUserAddress1 == null ? "" : expense.HRDUserAddress1;
                        retrievedVendor.Address_2 = expense.HRDUserAddress2 == null ? "" : expense.HRDUserAddress2;
                        retrievedVendor.City = expense.HRDUserCity == null ? "" : expense.HRDUserCity;
                        retrievedVendor.Post_Code = expense.HRDUserZipCode == null ? "" : expense.HRDUserZipCode;
                        retrievedVendor.Country_Region_Code = expense.HRDUserCountry == null ? "" : expense.HRDUserCountry;
                        retrievedVendor.State_Inscription = expense.HRDUserState == null ? "" : expense.HRDUserState;
                        // Create, series update and user update follow the same order as in the
                        // read-by-key path, with the same result if a later step fails.
                        navVendorService.Create(ref retrievedVendor);
                        retNoSeriesLine.Last_No_Used = vendorId;
                        retNoSeriesLine.Last_Date_Used = DateTime.Now;
                        navNoSeriesLineService.Update(ref retNoSeriesLine);
                        GorillaService_Login.Service_LoginClient SvrLogin = ServiceHelper.GetLoginProxy();
                        LoginSettins logSettins = new LoginSettins();
                        SvrLogin.UpdateUserVendorNumber(Global.Username, expense.HRDUserEmail, vendorId, Global.password);
                    }
                    else
                        vendorId = vendor[0].No;
                }
                // Returned number is the input, a newly issued one, or the number of the vendor
                // found by e-mail.
                return vendorId;
            }
            catch (Exception ex)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("NAV Create Master Exception");
                // Logs the vendor number and expense id with only the exception message, under
                // event id 103.
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical; logEntry.Message = "Exception while creating Master Record. Vendor - " + vendorId + "Expense Conf No " + expense.HRDExpenseId.ToString() + " Exception - " + ex.Message.ToString();
                logEntry.EventId = 103; logEntry.Title = "Exception while creating Master Record. " + expense.HRDExpenseId.ToString(); logEntry.Priority = 1;
                Logger.Write(logEntry);
                // Marks the run failed before rethrowing, so the batch's own catch sees the
                // exception as well and logs it again unless it is an XML exception.
                success = false;
                throw;
            }
        }
        #endregion
    }
}
