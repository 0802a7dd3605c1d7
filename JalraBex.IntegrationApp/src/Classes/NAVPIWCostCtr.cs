/*
 * Turns groups of expense records into purchase invoices in NAV through its SOAP page services.
 * Each expense's cost goes on a main invoice line, with optional extra lines for up to four other
 * amounts. NAVProcessSingleExpense copies switches and labels from the shared ProjectSettings into
 * fields, picks the service address, groups the records by reimbursable flag and payment method,
 * and passes each group to NAVProcessSingleBatch, which builds the header and lines and creates
 * the invoice. Dimension codes on each line come from matching configured labels against
 * cost-allocation, user-profile or transaction values; populateDimentions does the same for the
 * extra lines from the user profile. The copied fields, countTransactions and success carry state
 * between these calls, so the batch builder depends on the first method having run. Further
 * methods create a missing vendor card from a number series and delete invoices matched by invoice
 * number, vendor and posting description.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Login;
using JalraBex.IntegrationApp.NAVSerNoSeriesLineService;
using JalraBex.IntegrationApp.NAVPIService;
using JalraBex.IntegrationApp.NAVSerVendorService;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Type = JalraBex.IntegrationApp.NAVPIService.Type;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Declares no constructor. Apart from the three service proxies and the settings object made
    /// by field initializers, every switch and label below starts at its default and is filled by
    /// NAVProcessSingleExpense, so an instance must run that method before its batch builder sees
    /// the configured values. Because these are instance fields, values set by one call stay in
    /// place for the next call on the same object.
    /// </summary>
    class NAVPIWCostCtr
    {
        #region Global Declaration

        /// <summary>
        /// Proxy for the purchase invoice page service. NAVProcessSingleBatch points it at
        /// dynamicsWebServiceURL and gives it credentials before creating an invoice.
        /// NAVDeleteSingleExpense reads and deletes through it without setting either, so it works
        /// against whatever address and credentials the last batch left here.
        /// </summary>
        protected PurchaseInvoiceSer_Service navService = new PurchaseInvoiceSer_Service();
        /// <summary>
        /// Vendor card and number series proxies, used only by checkMasterData. That method derives
        /// their addresses from dynamicsWebServiceURL by swapping the service name in the path, so
        /// that field must already hold a purchase invoice service address.
        /// </summary>
        protected VendorCardSer_Service navVendorService = new VendorCardSer_Service();
        protected NoSeriesLinesSer_Service navNoSeriesLineService = new NoSeriesLinesSer_Service();
        /// <summary>
        /// Receives the first record's report end date as text each time a batch is built, in the
        /// invariant short date pattern (month, day, four-digit year). Every batch overwrites it.
        /// </summary>
        protected string date = null;
        /// <summary>
        /// Number of records passed to the most recent NAVProcessSingleExpense call.
        /// </summary>
        protected int lastRecord = 0;
        /// <summary>
        /// Running count of expense lines built by this instance. Its value at the start of a batch
        /// becomes the suffix of that batch's invoice number. It keeps growing across batches and
        /// calls, so two batches from one report get different suffixes: a first batch of three
        /// lines gets suffix 0 and the next batch suffix 3. It is also written into failure log
        /// messages.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Result handed back by NAVProcessSingleExpense. It starts true. The catch blocks set it
        /// false on a logged failure, and the batch catch sets it true when it treats an XML
        /// exception as success.
        /// </summary>
        protected bool success = true;
        /// <summary>
        /// Source of every configuration value copied into the fields below. It is created once per
        /// instance and only read in this class.
        /// </summary>
        protected ProjectSettings setting = new ProjectSettings();

        /// <summary>
        /// Per-dimension switches. Each decides whether the matching label, dimension1 to
        /// dimension8, is applied to invoice lines. The first two fill the line's
        /// Shortcut_Dimension_1_Code and Shortcut_Dimension_2_Code; the others fill
        /// ShortcutDimCode3 to ShortcutDimCode8.
        /// </summary>
        bool NAVEnableDimension1 = false;
        bool NAVEnableDimension2 = false;
        bool NAVEnableDimension3 = false;
        bool NAVEnableDimension4 = false;
        bool NAVEnableDimension5 = false;
        bool NAVEnableDimension6 = false;
        bool NAVEnableDimension7 = false;
        bool NAVEnableDimension8 = false;

        /// <summary>
        /// Job switches. When on, lines get Job_No from TRNProject and Job_Task_No from
        /// TRNProjectTask, provided the matching label names those sources.
        /// </summary>
        bool NAVEnableJobNo = false;
        bool NAVEnableJobTask = false;
        bool NAVEnableShipToOrderAddress = false;


        /// <summary>
        /// Trimmed dimension labels from the settings. Labels are matched mostly with Contains
        /// against fixed texts such as "Cost Center Code [0]" or "Customer[H]", which decides which
        /// expense field feeds the dimension. An empty label matches no branch and leaves the
        /// dimension unset.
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
        /// Labels for the job fields. Only a jobno containing "Project" and a jobtask containing
        /// "Project Task" have any effect on the lines.
        /// </summary>
        string jobno = "";
        string jobtask = "";

        /// <summary>
        /// Address of the purchase invoice service the invoices are created through.
        /// NAVProcessSingleExpense takes it either from settings or from the first record's company
        /// connection string, and checkMasterData builds the vendor and number series addresses
        /// from it by text replacement.
        /// </summary>
        string dynamicsWebServiceURL = "";

        /// <summary>
        /// Switches for the four extra amounts carried on each expense. An enabled amount is taken
        /// out of the main line's cost and, when positive, posted on a line of its own.
        /// </summary>
        bool NAVEnableOtherAmt1 = false;
        bool NAVEnableOtherAmt2 = false;
        bool NAVEnableOtherAmt3 = false;
        bool NAVEnableOtherAmt4 = false;

        /// <summary>
        /// Fallback G/L accounts for the extra-amount lines, used when neither the user-profile
        /// source nor the tax-rate source is switched on.
        /// </summary>
        string NAVGLAccountForOtherAmt1 = "";
        string NAVGLAccountForOtherAmt2 = "";
        string NAVGLAccountForOtherAmt3 = "";
        string NAVGLAccountForOtherAmt4 = "";
        /// <summary>
        /// When true, the main line carries the first part of the expense type ID as a vendor
        /// purchase code and sends no line type. When false, the line becomes a G/L account line
        /// with that part as the account number.
        /// </summary>
        bool UseVendorPurchaseCodeInsteadofGlAccount = false;
        /// <summary>
        /// Configuration labels looked up by id for the extra amounts, keeping only those not
        /// flagged as multiplied by amount. Only configLabel1 is read later. When it is null, the
        /// batch builder leaves extra amount 1 out of the deduction and never posts a line for it.
        /// </summary>
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;

        /// <summary>
        /// Per-expense extra amounts converted with the exchange rate. They are reset to zero at
        /// the top of each loop pass and then scaled by any cost allocation percentage, so they
        /// only ever describe the expense being processed.
        /// </summary>
        decimal OtherAmount1 = 0;
        decimal OtherAmount2 = 0;
        decimal OtherAmount3 = 0;

        /// <summary>
        /// Expense service client obtained fresh in every batch to read the IntegrationGroupByField
        /// setting.
        /// </summary>
        Service_ExpenseClient SvrExp = null;

        // 2.1.1.10
        private bool NAVEnableCustomField = false;
        /// <summary>
        /// Custom field target and source label. Only the key "Project_ID" is acted on; the value
        /// label picks the expense field copied into the line's Project_ID.
        /// </summary>
        private string NAVCustomFieldKey = "";
        private string NAVCustomFieldval = "";
        decimal OtherAmount4 = 0;

        /// <summary>
        /// Choose where the G/L accounts for extra-amount lines come from. The user profile takes
        /// precedence over the tax rate master, and with both off the settings accounts above are
        /// used.
        /// </summary>
        private bool GetGLAccountForTaxFromTaxRateMaster = false;
        private bool GetGLAccountForTaxFromUserProfile = false;
        /// <summary>
        /// When on, and the group-by setting is not BusinessPurpose, the invoice posting
        /// description becomes the user's first and last name followed by the report name.
        /// </summary>
        private bool MapUserNameToInvoiceDescription = false;

        #endregion

        /// <summary>
        /// Posts a set of expense records as purchase invoices and returns whether the run
        /// succeeded. It first copies settings into the instance fields, then splits the records
        /// into non-reimbursable and reimbursable groups, one per payment method ID, and calls
        /// NAVProcessSingleBatch once per group, non-reimbursable groups first. A batch failure
        /// that is rethrown ends the whole run in the catch below, so later groups are not sent
        /// while invoices from earlier groups remain. An empty list returns the current success
        /// value unless the intercompany branch needs its first element.
        /// </summary>
        public bool NAVProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings,List<ConfigurationLabelInfo> ListConfigLabelInfo)
        {
            try
            {
                // Settings rows whose QuickBookField is "Memo Fields". They are passed to each
                // batch, where Helper.getMemoField uses them to build the line description text.
                var memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");

                #region Assigning Values to Variables

                // Flags are copied only when the setting is true. A field that was switched on
                // therefore stays on for the life of the instance, even if a later call finds the
                // setting off.
                if (setting.NAVEnableDimension1 == true)
                    NAVEnableDimension1 = setting.NAVEnableDimension1;

                if (setting.NAVEnableDimension2 == true)
                    NAVEnableDimension2 = setting.NAVEnableDimension2;

                if (setting.NAVEnableDimension3 == true)
                    NAVEnableDimension3 = setting.NAVEnableDimension3;

                if (setting.NAVEnableDimension4 == true)
                    NAVEnableDimension4 = setting.NAVEnableDimension4;

                if (setting.NAVEnableShipToOrderAddress == true)
                    NAVEnableShipToOrderAddress = setting.NAVEnableShipToOrderAddress;

                // A label is taken only when it is non-empty after trimming. Otherwise the field
                // keeps its previous value, which on a fresh instance is the empty string that
                // matches no branch in the dimension chains.
                if (setting.NAVDimension1 != null && setting.NAVDimension1.ToString().Trim().Length > 0)
                    dimension1 = setting.NAVDimension1.ToString().Trim();
                if (setting.NAVDimension2 != null && setting.NAVDimension2.ToString().Trim().Length > 0)
                    dimension2 = setting.NAVDimension2.ToString().Trim();
                if (setting.NAVDimension3 != null && setting.NAVDimension3.ToString().Trim().Length > 0)
                    dimension3 = setting.NAVDimension3.ToString().Trim();
                if (setting.NAVDimension4 != null && setting.NAVDimension4.ToString().Trim().Length > 0)
                    dimension4 = setting.NAVDimension4.ToString().Trim();
                
                if (setting.NAVEnableDimension5 == true)
                    NAVEnableDimension5 = setting.NAVEnableDimension5;

                if (setting.NAVEnableDimension6 == true)
                    NAVEnableDimension6 = setting.NAVEnableDimension6;

                if (setting.NAVEnableDimension7 == true)
                    NAVEnableDimension7 = setting.NAVEnableDimension7;

                if (setting.NAVEnableDimension8 == true)
                    NAVEnableDimension8 = setting.NAVEnableDimension8;
                
                if (setting.NAVDimension5 != null && setting.NAVDimension5.ToString().Trim().Length > 0)
                    dimension5 = setting.NAVDimension5.ToString().Trim();
                if (setting.NAVDimension6 != null && setting.NAVDimension6.ToString().Trim().Length > 0)
                    dimension6 = setting.NAVDimension6.ToString().Trim();
                if (setting.NAVDimension7 != null && setting.NAVDimension7.ToString().Trim().Length > 0)
                    dimension7 = setting.NAVDimension7.ToString().Trim();
                if (setting.NAVDimension8 != null && setting.NAVDimension8.ToString().Trim().Length > 0)
                    dimension8 = setting.NAVDimension8.ToString().Trim();

                // Job number label. It only matters when NAVEnableJobNo is also on and the label
                // contains "Project".
                if (setting.NAVJobNo != null && setting.NAVJobNo.ToString().Trim().Length > 0)
                    jobno = setting.NAVJobNo.ToString().Trim();

                if (setting.NAVEnableJobNo == true)
                    NAVEnableJobNo = setting.NAVEnableJobNo;

                if (setting.NAVJobTask != null && setting.NAVJobTask.ToString().Trim().Length > 0)
                    jobtask = setting.NAVJobTask.ToString().Trim();

                if (setting.NAVEnableJobTask == true)
                    NAVEnableJobTask = setting.NAVEnableJobTask;

                // Switches the main expense line from a G/L account line to a vendor purchase code
                // line. Extra-amount lines are always G/L account lines.
                if (setting.UseVendorPurchaseCodeInsteadofGlAccount == true)
                    UseVendorPurchaseCodeInsteadofGlAccount = setting.UseVendorPurchaseCodeInsteadofGlAccount;

                if (setting.NAVEnableCustomField == true)
                    NAVEnableCustomField = setting.NAVEnableCustomField;

                // Key and value for the custom line field. Empty settings leave the previous field
                // values untouched.
                if (!string.IsNullOrEmpty(setting.NAVCustomFieldKey))
                    NAVCustomFieldKey = setting.NAVCustomFieldKey;

                if (!string.IsNullOrEmpty(setting.NAVCustomFieldVal))
                    NAVCustomFieldval = setting.NAVCustomFieldVal;

                 //2.1.1.11
                if (setting.NAVGLAccountForTaxFromTaxRateMaster == true)
                    GetGLAccountForTaxFromTaxRateMaster = setting.NAVGLAccountForTaxFromTaxRateMaster;
                // If both tax-account sources are on, the user-profile source wins because the
                // batch builder tests it first.
                if (setting.NAVGLAccountForTaxFromUserProfile == true)
                    GetGLAccountForTaxFromUserProfile = setting.NAVGLAccountForTaxFromUserProfile;
                //2.1.1.11

                // 2.1.1.15
                if (setting.MapUserNameToInvoiceDescription == true)
                    MapUserNameToInvoiceDescription = true;


                // OTHER AMOUNTS 
                if (setting.NAVEnableOtherAmt1 == true)
                {
                    // Enabling an extra amount does three things: it sets the switch, takes the
                    // trimmed account from settings if present, and looks up configuration label 1
                    // among labels not multiplied by amount. FirstOrDefault leaves configLabel1
                    // null when no such label exists. That null sends the batch builder to the
                    // branch that leaves amount 1 out entirely.
                    NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    if (setting.NAVGLAccountForOtherAmt1 != null && setting.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt1 = setting.NAVGLAccountForOtherAmt1.ToString().Trim();
                    configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt2 == true)
                {
                    // Amounts 2 and 3 follow the same pattern. Their labels are stored, but the
                    // batch builder only consults configLabel1 to choose its branch.
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    if (setting.NAVGLAccountForOtherAmt2 != null && setting.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt2 = setting.NAVGLAccountForOtherAmt2.ToString().Trim();
                    configLabel2 = ListConfigLabelInfo.Where(q2 => q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt3 == true)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    if (setting.NAVGLAccountForOtherAmt3 != null && setting.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt3 = setting.NAVGLAccountForOtherAmt3.ToString().Trim();
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3).FirstOrDefault();
                }

                //2.1.1.10
                if (setting.NAVEnableOtherAmt4 == true)
                {
                    NAVEnableOtherAmt4 = setting.NAVEnableOtherAmt4;
                    if (setting.NAVGLAccountForOtherAmt4 != null && setting.NAVGLAccountForOtherAmt4.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt4 = setting.NAVGLAccountForOtherAmt4.ToString().Trim();
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 4).FirstOrDefault();
                }
                //2.1.1.10

                // DYNAMICS WEB SERVICE ADDRESS

                if (setting.GPGetCompanyInfoFromWeb == false)
                {
                    // When company info is not taken from the web, every record goes to the one
                    // service address kept in settings.
                    dynamicsWebServiceURL = setting.ValdeBex_NAVGLService_GLEntry_Service;
                }
                else if (setting.GPGetCompanyInfoFromWeb == true)
                {
                    //2.0.1.1 -Intercompany postings -add new condition if the setting for intercompany posting is on then set the dynamicsWebserviceUrl to TRNCompanyconnectionstring else
                    //this value will be HRDUsercompanyconnectionstring
                    if (setting.EnableInterCompanyPosting == true)
                    {
                        // Intercompany posting uses the first record's transaction company
                        // connection string for the whole call, so the records are expected to
                        // share it. An empty list throws here, and the catch returns false.
                        dynamicsWebServiceURL = ListExpenseInfo[0].TRNCompanyConnectionString;
                    }
                    else
                    {
                        // Otherwise the first record's user company connection string is used. On
                        // an empty list this yields null and no batch runs.
                        dynamicsWebServiceURL = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault();
                    }
                }
                #endregion

                // Record count of this call, kept on the instance.
                lastRecord = ListExpenseInfo.Count;

                //NAV Code for Call to Webservice - Start

                var method_list = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();
                // Non-reimbursable records are grouped by payment method ID. Each group becomes
                // one invoice whose vendor is that method ID, set in NAVProcessSingleBatch. For
                // example, records with methods A, A and B give two batches: A with two records
                // and B with one.
                foreach (var method in method_list)
                {
                    decimal ProcessTotalAmount = 0;

                    // Group total of the USD amounts. Sum over the nullable amounts skips null
                    // entries, so a record without a USD amount adds nothing to the total.
                    ProcessTotalAmount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Sum(s => s.TRNUSDAMount));
                    List<ExpenseInfo> InnerListExpenseInfo = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                    // A group is sent only when it has records and its total is zero or more. A
                    // group whose refunds outweigh its charges, say 50.00 and -80.00 totalling
                    // -30.00, is skipped without a log entry, and those records are not posted.
                    if (InnerListExpenseInfo != null && InnerListExpenseInfo.Count > 0 && ProcessTotalAmount >= 0)
                    {
                        //Call function to process each batch of Transactions and Post Data in NAV 
                        NAVProcessSingleBatch(InnerListExpenseInfo, memoFlds,ProcessTotalAmount, "", "", true);
                    }
                    if (success == true)
                        success = true;
                }

                // Reimbursable records follow the same grouping, after all non-reimbursable
                // groups. These invoices keep the employee's vendor number instead of the method
                // ID.
                var notReimbmethod_list = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();
                foreach (var method in notReimbmethod_list)
                {
                    decimal ProcessTotalAmount = 0;
                    // Totals and filters work exactly as in the first loop, with the reimbursable
                    // test reversed.
                    ProcessTotalAmount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Sum(s => s.TRNUSDAMount));
                    List<ExpenseInfo> InnerListExpenseInfo = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                    if (InnerListExpenseInfo != null && InnerListExpenseInfo.Count > 0 && ProcessTotalAmount >= 0)
                    {
                        // Call function to process each batch of Transactions and Post Data in NAV 
                        NAVProcessSingleBatch(InnerListExpenseInfo, memoFlds, ProcessTotalAmount, "", "", true);
                    }
                    if (success == true)
                        success = true;
                }

                //NAV Code for Call to Webservice - End

                return success;
            }
            catch (System.Exception ex)
            {
                // Any exception reaching here, including one rethrown from a batch, is logged as
                // critical with the full exception text and turns the result into false. Nothing
                // is rethrown to the caller.
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry le = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                le.Categories.Add("Main NAV Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "NAVGLUpload.cs " + ex.ToString();
                le.EventId = 100;
                le.Title = "Exception while processing NAV Upload ";
                le.Priority = 1;
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le);
                success = false;
                return success;
            }
        }
        /// <summary>
        /// Builds one purchase invoice from a group of records sharing reimbursable flag and
        /// payment method, and creates it through navService. Header values come from the first
        /// record in caller order; lines come from every record in newest-first order. Each record
        /// yields a main line plus up to four extra-amount lines. Failures other than XML
        /// exceptions are logged and rethrown, so the caller's catch decides the overall result.
        /// </summary>
        private void NAVProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, string CreditAccount, string Name, bool useMemoFlds)
        {
            try
            {
                PurchaseInvoiceSer agl = new PurchaseInvoiceSer();
                // Room for five lines per record: one main line and one for each of the four extra
                // amounts. For 3 records the array has 15 slots. Slots that are not used stay null
                // and are removed before sending.
                Purch_Invoice_Line[] ExpenseLines = new Purch_Invoice_Line[exp.Count + (exp.Count * 4)];
                Purch_Invoice_Line firstLine;
                // Credentials built from the user name, password and server name in settings; the
                // third argument is the domain of NetworkCredential.
                NetworkCredential aCred = new NetworkCredential(setting.userName, setting.password, setting.serverName);

                // Reimbursable batches keep the employee's vendor number; non-reimbursable batches
                // post against the payment method ID as vendor. Only the first record is changed,
                // since only it feeds the header.
                if (exp[0].TRNNotReimbursable == false)
                {
                    exp[0].HRDVendorNumber =exp[0].HRDVendorNumber;
                }
                else
                {
                    exp[0].HRDVendorNumber = exp[0].TRNMethodID;
                }

                // Report end date of the first record as text. .Value throws when the end date is
                // missing, and the exception lands in the catch below.
                date = exp[0].HRDEndDate.Value.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                // The invoice number is the reference number plus a dash and the transaction
                // counter as it stands before this batch, so reference R1 on a fresh instance
                // gives R1-0. A null reference number throws here. Substring(0, len) returns the
                // whole string.
                string Vendor_Invoice_No = exp[0].TRNValdeBexRefNo;
                int len = Vendor_Invoice_No.Length;
                Vendor_Invoice_No = Vendor_Invoice_No.Substring(0, len) + "-" + countTransactions.ToString();

                // HRDVendorNumber or USRUserDesc
                agl.Buy_from_Vendor_No = exp[0].HRDVendorNumber;
                // Posting date choice, compared case-insensitively. The four zone codes convert
                // the local clock into that Windows time zone, which applies daylight time for the
                // zone, and keep the date part. UTC keeps the UTC date, the report options take
                // the first record's start or end date, and DEFAULT sends the local clock
                // including the time. Any other text, or an empty setting, leaves
                // Posting_DateSpecified false, so the date is left out of the request.
                if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "EST")
                {
                    DateTime estTime = DateTime.Now;
                    // Near midnight the zone's date can differ from the server's local date, which
                    // is why the conversion is done before taking .Date.
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                    agl.Posting_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "CST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
                    agl.Posting_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "MST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time");
                    agl.Posting_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "PST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
                    agl.Posting_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "UTC")
                {
                    DateTime estTime = DateTime.Now;
                    // ConvertTimeToUtc treats the local-kind value from DateTime.Now as local
                    // time, so this gives today's UTC date.
                    agl.Posting_Date = TimeZoneInfo.ConvertTimeToUtc(estTime).Date;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "REPORTSTARTDATE")
                {
                    // Report dates are sent as stored, with no time-zone conversion. A missing
                    // start date throws here.
                    agl.Posting_Date = exp[0].HRDStartDate.Value;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "REPORTENDDATE")
                {
                    agl.Posting_Date = exp[0].HRDEndDate.Value;
                    agl.Posting_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVPostingDate) && setting.NAVPostingDate.ToUpper() == "DEFAULT")
                {
                    // Unlike the zone options, DEFAULT keeps the time of day.
                    agl.Posting_Date = DateTime.Now;
                    agl.Posting_DateSpecified = true;
                }

                // Document date offers the same choices as the posting date but reads its own
                // setting, so the two can differ. For example, the posting date can be today's
                // Eastern date while the document date is the report end date.
                if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "EST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                    agl.Document_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "CST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
                    agl.Document_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "MST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time");
                    agl.Document_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "PST")
                {
                    DateTime estTime = DateTime.Now;
                    TimeZoneInfo eastZone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
                    agl.Document_Date = TimeZoneInfo.ConvertTime(estTime, eastZone).Date;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "UTC")
                {
                    DateTime estTime = DateTime.Now;
                    agl.Document_Date = TimeZoneInfo.ConvertTimeToUtc(estTime).Date;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "REPORTSTARTDATE")
                {
                    agl.Document_Date = exp[0].HRDStartDate.Value;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "REPORTENDDATE")
                {
                    agl.Document_Date = exp[0].HRDEndDate.Value;
                    agl.Document_DateSpecified = true;
                }
                else if (!string.IsNullOrEmpty(setting.NAVDocumentDate) && setting.NAVDocumentDate.ToUpper() == "DEFAULT")
                {
                    agl.Document_Date = DateTime.Now;
                    agl.Document_DateSpecified = true;
                }


                #region New code for SOAP Posting logic to Satisy Both enabled and disable spliting by Billable value logic

                // A new expense service proxy is fetched for every batch and asked for all account
                // settings with the global credentials. Its IntegrationGroupByField entry decides
                // how invoice numbers and descriptions are formed below. FirstOrDefault gives null
                // when the entry is missing, which behaves like any value other than
                // "BusinessPurpose".
                SvrExp = ServiceHelper.GetExpenseProxy();
                var metadataSetting = SvrExp.GetSettings(Global.Username, Global.password);
                var showBusinessPurpose = metadataSetting.Where(p => p.SettingKey == "IntegrationGroupByField").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                // In business-purpose grouping, a non-reimbursable invoice is numbered by the
                // first record's business purpose text instead of the reference-number form.
                if (showBusinessPurpose == "BusinessPurpose" && exp[0].TRNNotReimbursable == true)
                {
                    agl.Vendor_Invoice_No = exp[0].TRNBPPurpose;
                }
                else
                {
                    agl.Vendor_Invoice_No = Vendor_Invoice_No;
                }

                // Business-purpose grouping also sets the cardholder name and uses the reference
                // number as posting description. Invoice number, vendor and posting description
                // together form the duplicate-check key used before the invoice is created.
                if (showBusinessPurpose == "BusinessPurpose")
                {
                    agl.Cardholder_Name = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName;
                    agl.Posting_Description = exp[0].TRNValdeBexRefNo;
                }
                else if (MapUserNameToInvoiceDescription)
                {
                    // The description joins first name, last name and report name with single
                    // spaces.
                    agl.Posting_Description = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName+" "+exp[0].HRDReportName;
                }

                //New Added code for Gorilla SOAP WEB API UPDATED CODE

                int otherAmtHlpNo = -1;
                // Accounts for the extra-amount lines. They are declared outside the loop, so an
                // account not assigned for the current record keeps the value from an earlier
                // record of the batch.
                string notReimbAccount1 = "";
                string notReimbAccount2 = "";
                string notReimbAccount3 = "";
                string notReimbAccount4 = "";

                // Lines are built in descending expense date, so the newest expense becomes the
                // first invoice line. The header still comes from exp[0], the first record in
                // caller order.
                List<ExpenseInfo> listOfExp = exp.OrderByDescending(l => l.TRNExpenseDate).ToList();
                foreach (ExpenseInfo currExp in listOfExp)
                {
                        // The counter advances once per record, except in business-purpose
                        // grouping for non-reimbursable batches, whose invoice numbers come from
                        // the business purpose instead. exp[0] stands for the whole batch because
                        // all its records share the reimbursable flag.
                        if ((showBusinessPurpose != "BusinessPurpose") || (showBusinessPurpose == "BusinessPurpose" && exp[0].TRNNotReimbursable == false))
                        {
                            countTransactions++;
                        }

                        // Line slot index, starting from -1 so the first main line lands in slot
                        // 0. It is raised once before each main line and once before each extra
                        // line, and every raise is followed by a store, so filled slots are always
                        // contiguous from 0.
                        otherAmtHlpNo++;
                        // Extra amounts are per record. Clearing them keeps an earlier record's
                        // values from producing lines for this one.
                        OtherAmount1 = 0;
                        OtherAmount2 = 0;
                        OtherAmount3 = 0;
                        OtherAmount4 = 0;

                        // Fresh main line for this record; the dimension, job and VAT settings
                        // below are all written onto it.
                        firstLine = new Purch_Invoice_Line();

                        // The starting cost is the record's USD amount. .Value throws when it is
                        // missing.
                        decimal Amount = currExp.TRNUSDAMount.Value;

                        // Extra amounts are subtracted only when at least one of the four switches
                        // is on. Otherwise the main line keeps the full USD amount.
                        if (NAVEnableOtherAmt1 == true || NAVEnableOtherAmt2 == true || NAVEnableOtherAmt3 == true || NAVEnableOtherAmt4 == true)
                        {
                            // configLabel1 was already filtered to labels not multiplied by
                            // amount, so this test comes down to whether that label exists. With
                            // it, extra amount 1 is handled together with amounts 2 to 4; without
                            // it, the else branch handles only 2 to 4.
                            if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                            {
                                // Each enabled extra amount is converted with the exchange rate,
                                // rounded to cents and taken off the main amount. For a USD amount
                                // of 110.00, extra amount 8.333 and rate 1.2, the product 9.9996
                                // rounds to 10.00 and the main amount becomes 100.00. A null
                                // amount or rate makes the product null, which Convert.ToDecimal
                                // turns into 0.
                                Amount = Amount - ((NAVEnableOtherAmt1 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount1 * currExp.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount2 * currExp.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount3 * currExp.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount4 * currExp.TRNExchangeRate), 2) : 0m));
                                // The converted extra amounts are kept unrounded here and rounded
                                // only when their own lines are written. In the example above,
                                // extra amount 1 holds 9.9996 and its line shows 10.00. All four
                                // are accumulated whatever the switches say; only enabled ones
                                // later get lines.
                                OtherAmount1 = OtherAmount1 + (Convert.ToDecimal(currExp.TRNOtherAmount1) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(currExp.TRNOtherAmount2) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(currExp.TRNOtherAmount3) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                OtherAmount4 = OtherAmount4 + (Convert.ToDecimal(currExp.TRNOtherAmount4) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                //2.1.1.11 - Populate GLAccounts for Other Amounts from the User Profile(Expense Report) 

                                if (GetGLAccountForTaxFromUserProfile == true)
                                {
                                    // Accounts taken from the record's own G/L account fields, the
                                    // user-profile source.
                                    notReimbAccount1 = currExp.TRNGLAccount1;
                                    notReimbAccount2 = currExp.TRNGLAccount2;
                                    notReimbAccount3 = currExp.TRNGLAccount3;
                                    notReimbAccount4 = currExp.TRNGLAccount4;
                                }
                                //2.1.1.11 - Populate GLAccounts for Other Amounts from the Tax rate    
                                else if (GetGLAccountForTaxFromTaxRateMaster == true)
                                {
                                    // Accounts taken from the record's tax rate G/L account
                                    // fields.
                                    notReimbAccount1 = currExp.TRNTaxRateGLAccount1;
                                    notReimbAccount2 = currExp.TRNTaxRateGLAccount2;
                                    notReimbAccount3 = currExp.TRNTaxRateGLAccount3;
                                    notReimbAccount4 = currExp.TRNTaxRateGLAccount4;
                                }
                                else //2.1.1.11 - GL Accounts for Other Amounts from the Settings
                                {
                                    // Accounts taken from settings when neither record-level
                                    // source is switched on.
                                    notReimbAccount1 = NAVGLAccountForOtherAmt1;
                                    notReimbAccount2 = NAVGLAccountForOtherAmt2;
                                    notReimbAccount3 = NAVGLAccountForOtherAmt3;
                                    notReimbAccount4 = NAVGLAccountForOtherAmt4;
                                }
                            }
                            else
                            {
                                // Same deduction without extra amount 1, which therefore stays in
                                // the main line's cost and never gets a line of its own.
                                Amount = Amount - ((NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount2 * currExp.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount3 * currExp.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(currExp.TRNOtherAmount4 * currExp.TRNExchangeRate), 2) : 0m));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(currExp.TRNOtherAmount2) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(currExp.TRNOtherAmount3) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                OtherAmount4 = OtherAmount4 + (Convert.ToDecimal(currExp.TRNOtherAmount4) * Convert.ToDecimal(currExp.TRNExchangeRate));
                                //2.1.1.11 - Populate GLAccounts for Other Amounts from the User Profile(Expense Report) 

                                if (GetGLAccountForTaxFromUserProfile == true)
                                {

                                    // Only accounts 2 to 4 are assigned in this branch. Account 1
                                    // is not needed because OtherAmount1 stays zero and its line
                                    // is never built.
                                    notReimbAccount2 = currExp.TRNGLAccount2;
                                    notReimbAccount3 = currExp.TRNGLAccount3;
                                    notReimbAccount4 = currExp.TRNGLAccount4;

                                }
                                //2.1.1.11 - Populate GLAccounts for Other Amounts from the Tax rate    
                                else if (GetGLAccountForTaxFromTaxRateMaster == true)
                                {
                                    notReimbAccount2 = currExp.TRNTaxRateGLAccount2;
                                    notReimbAccount3 = currExp.TRNTaxRateGLAccount3;
                                    notReimbAccount4 = currExp.TRNTaxRateGLAccount4;
                                }
                                else
                                {
                                    notReimbAccount2 = NAVGLAccountForOtherAmt2;
                                    notReimbAccount3 = NAVGLAccountForOtherAmt3;
                                    notReimbAccount4 = NAVGLAccountForOtherAmt4;
                                }
                            }
                        }


                        // The cost is rounded to two decimals before any allocation percentage is
                        // applied.
                        Amount = decimal.Round(Amount, 2);

                        string Description = "";
                        string[] temparray = null;
                        // Expense type IDs that contain a dash and start with P, in either case,
                        // are kept whole as a single part; all others are split on dashes. So
                        // "P-123" gives one part, while "6100-20-300" gives 6100, 20 and 300. Part
                        // 0 becomes the account or purchase code, and the labels "Expense Type
                        // Code [1]" and "[2]" read parts 1 and 2, which must exist or an index
                        // exception ends the batch. A null ID throws here.
                        if (currExp.TRNSAPExpenseTypeID.Contains('-') && currExp.TRNSAPExpenseTypeID.ToUpper().StartsWith("P"))
                        //Added to check US SAP codes starting with P, as all US SAP codes contain -
                        {
                            temparray = new string[1] { currExp.TRNSAPExpenseTypeID };
                        }
                        else
                        {
                            if (currExp.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                temparray = currExp.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                // Splitting an ID that has no dash yields a one-element array
                                // holding the whole ID.
                                temparray = currExp.TRNSAPExpenseTypeID.Split('-');
                            }
                        }

                        //Check whether a Cost Allocation is present
                        if (currExp.CAExpenseId > 0)
                        {
                            // A record with a cost allocation carries one share of the expense.
                            // The main cost is multiplied by the allocation percentage and rounded
                            // again, so 100.00 at 40 percent becomes 40.00. A missing percentage
                            // throws.
                            Amount = Amount * (currExp.CACostPercentage.Value / 100);
                            Amount = decimal.Round(Amount, 2);
                            // Extra amounts are scaled by the same percentage but stay unrounded.
                            // Only positive values are scaled, since only those produce lines.
                            if (OtherAmount1 > 0)
                            {
                                OtherAmount1 = OtherAmount1 * (currExp.CACostPercentage.Value / 100);
                            }
                            if (OtherAmount2 > 0)
                            {
                                OtherAmount2 = OtherAmount2 * (currExp.CACostPercentage.Value / 100);
                            }
                            if (OtherAmount3 > 0)
                            {
                                OtherAmount3 = OtherAmount3 * (currExp.CACostPercentage.Value / 100);
                            }
                            if (OtherAmount4 > 0)
                            {
                                OtherAmount4 = OtherAmount4 * (currExp.CACostPercentage.Value / 100);
                            }
                            // Allocation dimensions are applied only when the allocation has a
                            // cost center code that is neither empty nor the text "null". Without
                            // one, the record gets no dimension codes, no audit log entry and no
                            // custom field value, although its allocated cost is still used.
                            if (!string.IsNullOrEmpty(currExp.CACostCenterCode) && "null" != currExp.CACostCenterCode && currExp.CACostCenterCode.Length > 0)
                            {
                                string[] Company = null;
                                // The allocation's company, business unit and cost center may each
                                // hold two codes separated by a pipe. Labels ending in [0] and [1]
                                // pick the part, and a label asking for [1] needs the pipe to be
                                // present or the index fails. A null company or business unit code
                                // throws here.
                                Company = currExp.CACompany.Split('|');

                                string[] businessUnit = null;
                                businessUnit = currExp.CABusinessUnitCode.Split('|');

                                string[] costCenter = null;
                                costCenter = currExp.CACostCenterCode.Split('|');

                                //2.1.1.10

                                if (NAVEnableDimension1 == true)
                                {
                                    // Dimension 1 chain for allocated records. Branches are tested
                                    // in order, and the first whose label text matches and whose
                                    // source value is not the literal "NA" wins. Order matters:
                                    // "Customer[H]" and "Project[H]" are tested before plain
                                    // "Customer", and plain "Project" is an exact comparison so
                                    // that "Project Task" and "Project[H]" do not fall into it.
                                    // Company, business unit and cost center come from the
                                    // allocation here, while the [T] labels use the transaction's
                                    // own fields.
                                    if (dimension1.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.Shortcut_Dimension_1_Code = temparray[1];
                                    else if (dimension1.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.Shortcut_Dimension_1_Code = temparray[2];
                                    else if (dimension1.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Company [0] takes the part before the pipe when one is
                                        // present, otherwise the whole allocation company code.
                                        // Both "A|B" and a plain "A" give A.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.Shortcut_Dimension_1_Code = Company[0];
                                        else
                                            firstLine.Shortcut_Dimension_1_Code = currExp.CACompany;
                                    }
                                    else if (dimension1.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.Shortcut_Dimension_1_Code = Company[1];
                                    else if (dimension1.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Allocation business unit follows the same rule:
                                        // "BU1|BU2" yields BU1.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.Shortcut_Dimension_1_Code = businessUnit[0];
                                        else
                                            firstLine.Shortcut_Dimension_1_Code = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension1.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.Shortcut_Dimension_1_Code = businessUnit[1];
                                    else if (dimension1.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Allocation cost center follows the same rule. This
                                        // branch always has a cost center to work with, since the
                                        // enclosing test requires one.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.Shortcut_Dimension_1_Code = costCenter[0];
                                        else
                                            firstLine.Shortcut_Dimension_1_Code = currExp.CACostCenterCode;
                                    }
                                    else if (dimension1.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.Shortcut_Dimension_1_Code = costCenter[1];
                                    else if (dimension1.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNCountryID;
                                    else if (dimension1.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNStateErp;
                                    else if (dimension1.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserGroup;
                                    else if (dimension1.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserERPId;
                                    else if (dimension1.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDNetworkNumber;
                                    else if (dimension1.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDProjectNumber;
                                    else if (dimension1.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNCustomer;
                                    else if (dimension1.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNProjectTask;
                                    else if (dimension1.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNProject;
                                    else if (dimension1.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNBillableCode;
                                    else if (dimension1.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNCompany;
                                    else if (dimension1.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNBusinessUnit;
                                    else if (dimension1.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.Shortcut_Dimension_1_Code = currExp.TRNCostCenter;
                                }

                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 2 


                                if (NAVEnableDimension2 == true)
                                {
                                    // Dimension 2 for allocated records, written to
                                    // Shortcut_Dimension_2_Code. Because the "NA" test sits in the
                                    // same condition as the label test, a branch skipped for "NA"
                                    // lets later branches run. A "Customer[H]" label whose network
                                    // number is "NA" therefore goes on to match the "Customer"
                                    // branch and takes the transaction customer instead.
                                    if (dimension2.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.Shortcut_Dimension_2_Code = temparray[1];

                                    else if (dimension2.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.Shortcut_Dimension_2_Code = temparray[2];

                                    else if (dimension2.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 2 company [0]: an allocation company "100|200"
                                        // gives 100.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.Shortcut_Dimension_2_Code = Company[0];
                                        else
                                            firstLine.Shortcut_Dimension_2_Code = currExp.CACompany;
                                    }
                                    else if (dimension2.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.Shortcut_Dimension_2_Code = Company[1];
                                    else if (dimension2.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // A business unit without a pipe is sent whole, so "SALES"
                                        // stays SALES.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.Shortcut_Dimension_2_Code = businessUnit[0];
                                        else
                                            firstLine.Shortcut_Dimension_2_Code = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension2.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.Shortcut_Dimension_2_Code = businessUnit[1];
                                    else if (dimension2.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // For cost center [0], the pipe test decides between the
                                        // split part and the full code; "CC1|CC2" gives CC1.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.Shortcut_Dimension_2_Code = costCenter[0];
                                        else
                                            firstLine.Shortcut_Dimension_2_Code = currExp.CACostCenterCode;
                                    }
                                    else if (dimension2.Contains("Cost Center Code [1]")  && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.Shortcut_Dimension_2_Code = costCenter[1];
                                    else if (dimension2.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNCountryID;
                                    else if (dimension2.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNStateErp;
                                    else if (dimension2.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserGroup;
                                    else if (dimension2.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserERPId;
                                    else if (dimension2.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDNetworkNumber;
                                    else if (dimension2.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDProjectNumber;
                                    else if (dimension2.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNCustomer;
                                    else if (dimension2.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNProjectTask;
                                    else if (dimension2.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNProject;
                                    else if (dimension2.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNBillableCode;
                                    else if (dimension2.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNCompany;
                                    else if (dimension2.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNBusinessUnit;
                                    else if (dimension2.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.Shortcut_Dimension_2_Code = currExp.TRNCostCenter;
                                }

                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 3
                                if (NAVEnableDimension3 == true)
                                {
                                    // From dimension 3 on, codes go to the line's ShortcutDimCode
                                    // fields instead of the two Shortcut_Dimension fields.
                                    // Otherwise the chain is identical, so a new label or a change
                                    // of order has to be made in each of the 24 copies: eight
                                    // here, eight in the unallocated branch and eight in
                                    // populateDimentions.
                                    if (dimension3.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode3 = temparray[1];
                                    else if (dimension3.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode3 = temparray[2];
                                    else if (dimension3.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 3 company [0]. The [1] label right after it
                                        // needs the pipe; otherwise Company[1] is past the end of
                                        // a one-element array.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode3 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode3 = currExp.CACompany;
                                    }
                                    else if (dimension3.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode3 = Company[1];
                                    else if (dimension3.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 3 business unit [0] from the allocation;
                                        // "EU|US" gives EU, while the [1] label would give US.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode3 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode3 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension3.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode3 = businessUnit[1];
                                    else if (dimension3.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 3 cost center [0]. An allocation code "NA"
                                        // never reaches here because the condition above rejects
                                        // it.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode3 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode3 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension3.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode3 = costCenter[1];
                                    else if (dimension3.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode3 = currExp.TRNCountryID;
                                    else if (dimension3.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode3 = currExp.TRNStateErp;
                                    else if (dimension3.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode3 = currExp.HRDUserGroup;
                                    else if (dimension3.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode3 = currExp.HRDUserERPId;
                                    else if (dimension3.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode3 = currExp.HRDNetworkNumber;
                                    else if (dimension3.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode3 = currExp.HRDProjectNumber;
                                    else if (dimension3.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode3 = currExp.TRNCustomer;
                                    else if (dimension3.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode3 = currExp.TRNProjectTask;
                                    else if (dimension3.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode3 = currExp.TRNProject;
                                    else if (dimension3.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode3 = currExp.TRNBillableCode;
                                    else if (dimension3.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode3 = currExp.TRNCompany;
                                    else if (dimension3.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode3 = currExp.TRNBusinessUnit;
                                    else if (dimension3.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode3 = currExp.TRNCostCenter;
                                }
                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 4
                                if (NAVEnableDimension4 == true)
                                {
                                    // Every label test uses Contains, so a label holding two key
                                    // texts matches whichever comes first in chain order. For
                                    // instance, "Company Code [0] / Country Code" takes the
                                    // company branch and never reaches the country one.
                                    if (dimension4.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode4 = temparray[1];
                                    else if (dimension4.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode4 = temparray[2];
                                    else if (dimension4.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 4 company [0], from the allocation company
                                        // code split on the pipe earlier.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode4 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode4 = currExp.CACompany;
                                    }
                                    else if (dimension4.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode4 = Company[1];
                                    else if (dimension4.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 4 business unit [0]. Split parts are used
                                        // exactly as stored with no trimming, so "BU1 | BU2" gives
                                        // "BU1 " with its trailing space.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode4 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode4 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension4.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode4 = businessUnit[1];
                                    else if (dimension4.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 4 cost center [0]. An empty part, as in
                                        // "|CC2", is sent as an empty string.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode4 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode4 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension4.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode4 = costCenter[1];
                                    else if (dimension4.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode4 = currExp.TRNCountryID;
                                    else if (dimension4.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode4 = currExp.TRNStateErp;
                                    else if (dimension4.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode4 = currExp.HRDUserGroup;
                                    else if (dimension4.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode4 = currExp.HRDUserERPId;
                                    else if (dimension4.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode4 = currExp.HRDNetworkNumber;
                                    else if (dimension4.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode4 = currExp.HRDProjectNumber;
                                    else if (dimension4.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode4 = currExp.TRNCustomer;
                                    else if (dimension4.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode4 = currExp.TRNProjectTask;
                                    else if (dimension4.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode4 = currExp.TRNProject;
                                    else if (dimension4.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode4 = currExp.TRNBillableCode;
                                    else if (dimension4.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode4 = currExp.TRNCompany;
                                    else if (dimension4.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode4 = currExp.TRNBusinessUnit;
                                    else if (dimension4.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode4 = currExp.TRNCostCenter;
                                }

                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 5
                                if (NAVEnableDimension5 == true)
                                {
                                    // Dimension 5 for allocated records. Labels and the "NA"
                                    // marker are compared case-sensitively: a lowercase "project"
                                    // label matches nothing, and a source value "na" is not
                                    // treated as "NA" and is sent as a code.
                                    if (dimension5.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode5 = temparray[1];
                                    else if (dimension5.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode5 = temparray[2];
                                    else if (dimension5.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 5 company [0] follows the same split rule as
                                        // the lower dimensions.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode5 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode5 = currExp.CACompany;
                                    }
                                    else if (dimension5.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode5 = Company[1];
                                    else if (dimension5.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 5 business unit [0]. A code with more than one
                                        // pipe, such as "A|B|C", still yields A here and B for
                                        // [1]; C is not used.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode5 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode5 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension5.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode5 = businessUnit[1];
                                    else if (dimension5.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 5 cost center [0], read from the allocation
                                        // rather than the user profile.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode5 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode5 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension5.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode5 = costCenter[1];
                                    else if (dimension5.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode5 = currExp.TRNCountryID;
                                    else if (dimension5.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode5 = currExp.TRNStateErp;
                                    else if (dimension5.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode5 = currExp.HRDUserGroup;
                                    else if (dimension5.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode5 = currExp.HRDUserERPId;
                                    else if (dimension5.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode5 = currExp.HRDNetworkNumber;
                                    else if (dimension5.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode5 = currExp.HRDProjectNumber;
                                    else if (dimension5.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode5 = currExp.TRNCustomer;
                                    else if (dimension5.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode5 = currExp.TRNProjectTask;
                                    else if (dimension5.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode5 = currExp.TRNProject;
                                    else if (dimension5.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode5 = currExp.TRNBillableCode;
                                    else if (dimension5.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode5 = currExp.TRNCompany;
                                    else if (dimension5.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode5 = currExp.TRNBusinessUnit;
                                    else if (dimension5.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode5 = currExp.TRNCostCenter;
                                }
                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 6
                                if (NAVEnableDimension6 == true)
                                {
                                    // Dimension 6 for allocated records. Each source value is
                                    // tested with Equals("NA") on the value itself, so the field
                                    // behind a matching label must not be null; a null country,
                                    // state or similar value throws, and the batch ends in its
                                    // catch.
                                    if (dimension6.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode6 = temparray[1];
                                    else if (dimension6.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode6 = temparray[2];
                                    else if (dimension6.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 6 company [0]. A null allocation company would
                                        // already have failed at the Split above.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode6 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode6 = currExp.CACompany;
                                    }
                                    else if (dimension6.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode6 = Company[1];
                                    else if (dimension6.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 6 business unit [0], from the allocation.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode6 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode6 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension6.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode6 = businessUnit[1];
                                    else if (dimension6.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 6 cost center [0]. It is chosen only when the
                                        // label does not first match an earlier branch, such as a
                                        // company or business unit text.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode6 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode6 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension6.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode6 = costCenter[1];
                                    else if (dimension6.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode6 = currExp.TRNCountryID;
                                    else if (dimension6.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode6 = currExp.TRNStateErp;
                                    else if (dimension6.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode6 = currExp.HRDUserGroup;
                                    else if (dimension6.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode6 = currExp.HRDUserERPId;
                                    else if (dimension6.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode6 = currExp.HRDNetworkNumber;
                                    else if (dimension6.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode6 = currExp.HRDProjectNumber;
                                    else if (dimension6.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode6 = currExp.TRNCustomer;
                                    else if (dimension6.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode6 = currExp.TRNProjectTask;
                                    else if (dimension6.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode6 = currExp.TRNProject;
                                    else if (dimension6.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode6 = currExp.TRNBillableCode;
                                    else if (dimension6.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode6 = currExp.TRNCompany;
                                    else if (dimension6.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode6 = currExp.TRNBusinessUnit;
                                    else if (dimension6.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode6 = currExp.TRNCostCenter;
                                }
                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 7
                                if (NAVEnableDimension7 == true)
                                {
                                    // Dimension 7 for allocated records. When the switch is on but
                                    // the label matches no branch, or every matching branch is
                                    // skipped for "NA", the field stays null and the line goes out
                                    // without that dimension code.
                                    if (dimension7.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode7 = temparray[1];
                                    else if (dimension7.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode7 = temparray[2];
                                    else if (dimension7.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 7 company [0]; "X1|X2" gives X1.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode7 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode7 = currExp.CACompany;
                                    }
                                    else if (dimension7.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode7 = Company[1];
                                    else if (dimension7.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 7 business unit [0], same pipe rule as the
                                        // other dimensions.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode7 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode7 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension7.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode7 = businessUnit[1];
                                    else if (dimension7.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 7 cost center [0]. A single code without a
                                        // pipe is copied unchanged.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode7 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode7 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension7.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode7 = costCenter[1];
                                    else if (dimension7.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode7 = currExp.TRNCountryID;
                                    else if (dimension7.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode7 = currExp.TRNStateErp;
                                    else if (dimension7.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode7 = currExp.HRDUserGroup;
                                    else if (dimension7.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode7 = currExp.HRDUserERPId;
                                    else if (dimension7.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode7 = currExp.HRDNetworkNumber;
                                    else if (dimension7.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode7 = currExp.HRDProjectNumber;
                                    else if (dimension7.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode7 = currExp.TRNCustomer;
                                    else if (dimension7.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode7 = currExp.TRNProjectTask;
                                    else if (dimension7.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode7 = currExp.TRNProject;
                                    else if (dimension7.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode7 = currExp.TRNBillableCode;
                                    else if (dimension7.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode7 = currExp.TRNCompany;
                                    else if (dimension7.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode7 = currExp.TRNBusinessUnit;
                                    else if (dimension7.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode7 = currExp.TRNCostCenter;
                                }
                                //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 8
                                if (NAVEnableDimension8 == true)
                                {
                                    // Dimension 8, the last allocated chain. Even here the [T]
                                    // labels read the transaction's own company, business unit and
                                    // cost center, not the allocation's. "User Group" gives the
                                    // user's group, and "User Code" gives the user's ERP id.
                                    if (dimension8.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode8 = temparray[1];
                                    else if (dimension8.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                        firstLine.ShortcutDimCode8 = temparray[2];
                                    else if (dimension8.Contains("Company Code [0]") && !currExp.CACompany.Equals("NA"))
                                    {
                                        // Dimension 8 company [0] from the allocation.
                                        if (currExp.CACompany.Contains("|"))
                                            firstLine.ShortcutDimCode8 = Company[0];
                                        else
                                            firstLine.ShortcutDimCode8 = currExp.CACompany;
                                    }
                                    else if (dimension8.Contains("Company Code [1]") && !currExp.CACompany.Equals("NA"))
                                        firstLine.ShortcutDimCode8 = Company[1];
                                    else if (dimension8.Contains("Business Unit Code [0]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                    {
                                        // Dimension 8 business unit [0]; "B7|B8" gives B7.
                                        if (currExp.CABusinessUnitCode.Contains("|"))
                                            firstLine.ShortcutDimCode8 = businessUnit[0];
                                        else
                                            firstLine.ShortcutDimCode8 = currExp.CABusinessUnitCode;
                                    }
                                    else if (dimension8.Contains("Business Unit Code [1]") && !currExp.CABusinessUnitCode.Equals("NA"))
                                        firstLine.ShortcutDimCode8 = businessUnit[1];
                                    else if (dimension8.Contains("Cost Center Code [0]") && !currExp.CACostCenterCode.Equals("NA"))
                                    {
                                        // Dimension 8 cost center [0], after which the audit entry
                                        // records all eight results.
                                        if (currExp.CACostCenterCode.Contains("|"))
                                            firstLine.ShortcutDimCode8 = costCenter[0];
                                        else
                                            firstLine.ShortcutDimCode8 = currExp.CACostCenterCode;
                                    }
                                    else if (dimension8.Contains("Cost Center Code [1]") && !currExp.CACostCenterCode.Equals("NA"))
                                        firstLine.ShortcutDimCode8 = costCenter[1];
                                    else if (dimension8.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                        firstLine.ShortcutDimCode8 = currExp.TRNCountryID;
                                    else if (dimension8.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                        firstLine.ShortcutDimCode8 = currExp.TRNStateErp;
                                    else if (dimension8.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                        firstLine.ShortcutDimCode8 = currExp.HRDUserGroup;
                                    else if (dimension8.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                        firstLine.ShortcutDimCode8 = currExp.HRDUserERPId;
                                    else if (dimension8.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode8 = currExp.HRDNetworkNumber;
                                    else if (dimension8.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.ShortcutDimCode8 = currExp.HRDProjectNumber;
                                    else if (dimension8.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.ShortcutDimCode8 = currExp.TRNCustomer;
                                    else if (dimension8.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.ShortcutDimCode8 = currExp.TRNProjectTask;
                                    else if (dimension8.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.ShortcutDimCode8 = currExp.TRNProject;
                                    else if (dimension8.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                        firstLine.ShortcutDimCode8 = currExp.TRNBillableCode;
                                    else if (dimension8.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                        firstLine.ShortcutDimCode8 = currExp.TRNCompany;
                                    else if (dimension8.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                        firstLine.ShortcutDimCode8 = currExp.TRNBusinessUnit;
                                    else if (dimension8.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                        firstLine.ShortcutDimCode8 = currExp.TRNCostCenter;
                                }

                                // One information entry per allocated line, listing every switch
                                // and the resulting codes. A code left unset shows as nothing
                                // after its label, because concatenating null yields an empty
                                // string. The title appends the reference-based invoice number,
                                // even when the header is numbered by business purpose.
                                LogEntry le1 = new LogEntry();
                                le1.Categories.Add("Dimensions");
                                le1.Severity = System.Diagnostics.TraceEventType.Information;
                                le1.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() +" Shortcut_Dimension_1_Code - " + firstLine.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + firstLine.Shortcut_Dimension_2_Code + "NAVEnableDimension3 - " + NAVEnableDimension3.ToString() + "NAVEnableDimension4 - " + NAVEnableDimension4.ToString() + " ShortcutDimCode3 - " + firstLine.ShortcutDimCode3 + " ShortcutDimCode4 - " + firstLine.ShortcutDimCode4 + "NAVEnableDimension5 - " + NAVEnableDimension5.ToString() + "NAVEnableDimension6 - " + NAVEnableDimension6.ToString() + " ShortcutDimCode5 - " + firstLine.ShortcutDimCode5 + " ShortcutDimCode6 - " + firstLine.ShortcutDimCode6 + "NAVEnableDimension7 - " + NAVEnableDimension7.ToString() + "NAVEnableDimension8 - " + NAVEnableDimension8.ToString() + " ShortcutDimCode7 - " + firstLine.ShortcutDimCode7 + " ShortcutDimCode8 - " + firstLine.ShortcutDimCode8;
                                le1.EventId = 102;
                                le1.Title = "Dimensions Audit" + Vendor_Invoice_No;
                                le1.Priority = 1;
                                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le1);

                                //2.1.1.10 - changes to include Custom Field Implementation start here
                                if (NAVEnableCustomField == true && !string.IsNullOrEmpty(NAVCustomFieldKey) && NAVCustomFieldKey == "Project_ID")
                                {
                                    // Custom field in the allocation branch, again only for the
                                    // key "Project_ID". It is filled only when the allocation has
                                    // a cost center code, because this block sits inside that
                                    // test. Most branches here assign without an "NA" test, so
                                    // such a value is written as is.
                                    if (NAVCustomFieldval.Contains("Expense Type Code [1]")) //SAP Expense Type ID
                                        firstLine.Project_ID = temparray[1];
                                    else if (NAVCustomFieldval.Contains("Expense Type Code [2]")) //SAP Expense Type ID
                                        firstLine.Project_ID = temparray[2];
                                    else if (NAVCustomFieldval.Contains("Company Code [0]"))
                                    {
                                        if (currExp.HRDUserCompanyId.Contains("|"))
                                            firstLine.Project_ID = Company[0];
                                        else
                                            firstLine.Project_ID = currExp.HRDUserCompanyId;
                                    }
                                    else if (NAVCustomFieldval.Contains("Company Code [1]"))
                                        firstLine.Project_ID = Company[1];
                                    else if (NAVCustomFieldval.Contains("Business Unit Code [0]"))
                                    {
                                        if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                            firstLine.Project_ID = businessUnit[0];
                                        else
                                            firstLine.Project_ID = currExp.HRDUserBusinessUnitId;
                                    }
                                    else if (NAVCustomFieldval.Contains("Business Unit Code [1]"))
                                        firstLine.Project_ID = businessUnit[1];
                                    else if (NAVCustomFieldval.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    {
                                        if (currExp.HRDCostCenterCode.Contains("|"))
                                            firstLine.Project_ID = costCenter[0];
                                        else
                                            firstLine.Project_ID = currExp.HRDCostCenterCode;
                                    }
                                    else if (NAVCustomFieldval.Contains("Cost Center Code [1]"))
                                        firstLine.Project_ID = costCenter[1];
                                    else if (NAVCustomFieldval.Contains("Country Code")) //TRN ISO Code
                                        firstLine.Project_ID = currExp.TRNCountryID;
                                    else if (NAVCustomFieldval.Contains("State Code"))  //TRN State ERP Reference Code
                                        firstLine.Project_ID = currExp.TRNStateErp;
                                    else if (NAVCustomFieldval.Contains("User Group"))   //HRD User Group
                                        firstLine.Project_ID = currExp.HRDUserGroup;
                                    else if (NAVCustomFieldval.Contains("User Code"))    //HRD ERP Reference Code -User Group
                                        firstLine.Project_ID = currExp.HRDUserERPId;
                                    else if (NAVCustomFieldval.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))   //HRD Network Number
                                        firstLine.Project_ID = currExp.HRDNetworkNumber;
                                    else if (NAVCustomFieldval.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                        firstLine.Project_ID = currExp.HRDProjectNumber;
                                    else if (NAVCustomFieldval.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                        firstLine.Project_ID = currExp.TRNCustomer;
                                    else if (NAVCustomFieldval.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                        firstLine.Project_ID = currExp.TRNProjectTask;
                                    else if (NAVCustomFieldval.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                        firstLine.Project_ID = currExp.TRNProject;
                                    else if (NAVCustomFieldval.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))  //TRN Billing Code -Billable
                                        firstLine.Project_ID = currExp.TRNBillableCode;
                                    else if (NAVCustomFieldval.Contains("Company Code [T]")) //TRN Company or Business Unit
                                        firstLine.Project_ID = currExp.TRNCompany;
                                    else if (NAVCustomFieldval.Contains("Business Unit Code [T]")) //TRN Business Unit or Department
                                        firstLine.Project_ID = currExp.TRNBusinessUnit;
                                    else if (NAVCustomFieldval.Contains("Cost Center Code [T]")) //TRN Cost Centre or Location
                                        firstLine.Project_ID = currExp.TRNCostCenter;
                                }
                                //2.1.1.10 - end
                            }
                        }
                        //Cost Allocation not present
                        else
                        {
                            // A record without an allocation keeps its full cost. The rounding is
                            // repeated here and leaves an already rounded value unchanged.
                            Amount = decimal.Round(Amount, 2);
                            Description = currExp.HRDUserERPId;

                            string[] Company = null;
                            // Without an allocation, company, business unit and cost center come
                            // from the user profile, again as pipe-separated pairs. All three must
                            // be non-null, or Split throws.
                            Company = currExp.HRDUserCompanyId.Split('|');

                            string[] businessUnit = null;
                            businessUnit = currExp.HRDUserBusinessUnitId.Split('|');

                            string[] costCenter = null;
                            costCenter = currExp.HRDCostCenterCode.Split('|');

                            //2.1.1.10

                            if (NAVEnableDimension1 == true)
                            {
                                // Dimension 1 for unallocated records. The branch order is the
                                // same as in the allocation chain, with company, business unit and
                                // cost center read from the user profile. The Company Code [0]
                                // branch has no outer "NA" test, so a user company of "NA" is
                                // written to the line as NA.
                                if (dimension1.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.Shortcut_Dimension_1_Code = temparray[1];
                                else if (dimension1.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.Shortcut_Dimension_1_Code = temparray[2];
                                else if (dimension1.Contains("Company Code [0]"))
                                {
                                    // Takes the first part only when the company code contains a
                                    // pipe and is not "NA". Any other value, "NA" included, is
                                    // copied whole.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.Shortcut_Dimension_1_Code = Company[0];
                                    else
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserCompanyId;
                                }
                                else if (dimension1.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.Shortcut_Dimension_1_Code = Company[1];
                                else if (dimension1.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // User-profile business unit [0]. The condition above skips
                                    // "NA", so only real codes are split.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.Shortcut_Dimension_1_Code = businessUnit[0];
                                    else
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension1.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.Shortcut_Dimension_1_Code = businessUnit[1];
                                else if (dimension1.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // User-profile cost center [0]: "CC10|CC20" gives CC10, and
                                    // "CC10" gives CC10.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.Shortcut_Dimension_1_Code = costCenter[0];
                                    else
                                        firstLine.Shortcut_Dimension_1_Code = currExp.HRDCostCenterCode;
                                }
                                else if (dimension1.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.Shortcut_Dimension_1_Code = costCenter[1];
                                else if (dimension1.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNCountryID;
                                else if (dimension1.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNStateErp;
                                else if (dimension1.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserGroup;
                                else if (dimension1.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.Shortcut_Dimension_1_Code = currExp.HRDUserERPId;
                                else if (dimension1.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.Shortcut_Dimension_1_Code = currExp.HRDNetworkNumber;
                                else if (dimension1.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.Shortcut_Dimension_1_Code = currExp.HRDProjectNumber;
                                else if (dimension1.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNCustomer;
                                else if (dimension1.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNProjectTask;
                                else if (dimension1.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNProject;
                                else if (dimension1.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNBillableCode;
                                else if (dimension1.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNCompany;
                                else if (dimension1.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNBusinessUnit;
                                else if (dimension1.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.Shortcut_Dimension_1_Code = currExp.TRNCostCenter;
                            }

                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 2

                            if (NAVEnableDimension2 == true)
                            {
                                // Dimension 2 for unallocated records. Company Code [1] reads the
                                // second pipe part, so "C1|C2" gives C2. A single code with no
                                // pipe makes the index fail, and that exception ends the batch and
                                // the rest of the run.
                                if (dimension2.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.Shortcut_Dimension_2_Code = temparray[1];
                                else if (dimension2.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.Shortcut_Dimension_2_Code = temparray[2];
                                else if (dimension2.Contains("Company Code [0]"))
                                {
                                    // Dimension 2 company [0]: "NA" fails the inner test and is
                                    // copied whole, so the line receives the text NA.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.Shortcut_Dimension_2_Code = Company[0];
                                    else
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserCompanyId;
                                }
                                else if (dimension2.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.Shortcut_Dimension_2_Code = Company[1];
                                else if (dimension2.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 2 business unit [0] from the user profile;
                                    // "OPS|FIN" gives OPS.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.Shortcut_Dimension_2_Code = businessUnit[0];
                                    else
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension2.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.Shortcut_Dimension_2_Code = businessUnit[1];
                                else if (dimension2.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 2 cost center [0]. With no pipe, the whole user
                                    // cost center is sent.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.Shortcut_Dimension_2_Code = costCenter[0];
                                    else
                                        firstLine.Shortcut_Dimension_2_Code = currExp.HRDCostCenterCode;
                                }
                                else if (dimension2.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.Shortcut_Dimension_2_Code = costCenter[1];
                                else if (dimension2.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNCountryID;
                                else if (dimension2.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNStateErp;
                                else if (dimension2.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserGroup;
                                else if (dimension2.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.Shortcut_Dimension_2_Code = currExp.HRDUserERPId;
                                else if (dimension2.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.Shortcut_Dimension_2_Code = currExp.HRDNetworkNumber;
                                else if (dimension2.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.Shortcut_Dimension_2_Code = currExp.HRDProjectNumber;
                                else if (dimension2.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNCustomer;
                                else if (dimension2.Contains("Project Task")  && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNProjectTask;
                                else if (dimension2.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNProject;
                                else if (dimension2.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNBillableCode;
                                else if (dimension2.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNCompany;
                                else if (dimension2.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNBusinessUnit;
                                else if (dimension2.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.Shortcut_Dimension_2_Code = currExp.TRNCostCenter;
                            }

                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 3
                            if (NAVEnableDimension3 == true)
                            {
                                // Dimension 3 for unallocated records. The three user-profile
                                // codes were split once before the chains, so every chain and
                                // every branch indexes the same arrays.
                                if (dimension3.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode3 = temparray[1];
                                else if (dimension3.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode3 = temparray[2];
                                else if (dimension3.Contains("Company Code [0]"))
                                {
                                    // Dimension 3 company [0], following the same pipe-and-"NA"
                                    // rule as dimension 1.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode3 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode3 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension3.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode3 = Company[1];
                                else if (dimension3.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 3 business unit [0]; a value made only of a pipe,
                                    // "|", gives an empty code.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode3 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode3 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension3.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode3 = businessUnit[1];
                                else if (dimension3.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 3 cost center [0] from the user profile.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode3 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode3 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension3.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode3 = costCenter[1];
                                else if (dimension3.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode3 = currExp.TRNCountryID;
                                else if (dimension3.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode3 = currExp.TRNStateErp;
                                else if (dimension3.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode3 = currExp.HRDUserGroup;
                                else if (dimension3.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode3 = currExp.HRDUserERPId;
                                else if (dimension3.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode3 = currExp.HRDNetworkNumber;
                                else if (dimension3.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode3 = currExp.HRDProjectNumber;
                                else if (dimension3.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode3 = currExp.TRNCustomer;
                                else if (dimension3.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode3 = currExp.TRNProjectTask;
                                else if (dimension3.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode3 = currExp.TRNProject;
                                else if (dimension3.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode3 = currExp.TRNBillableCode;
                                else if (dimension3.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode3 = currExp.TRNCompany;
                                else if (dimension3.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode3 = currExp.TRNBusinessUnit;
                                else if (dimension3.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode3 = currExp.TRNCostCenter;
                            }
                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 4
                            if (NAVEnableDimension4 == true)
                            {
                                // Dimension 4 for unallocated records. "Expense Type Code [2]"
                                // applied to "6100-20-300" gives 300, and "[1]" gives 20; the
                                // account itself always uses part 0.
                                if (dimension4.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode4 = temparray[1];
                                else if (dimension4.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode4 = temparray[2];
                                else if (dimension4.Contains("Company Code [0]"))
                                {
                                    // Dimension 4 company [0]; "K1|K2" gives K1.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode4 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode4 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension4.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode4 = Company[1];
                                else if (dimension4.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 4 business unit [0], copied whole when it has no
                                    // pipe.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode4 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode4 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension4.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode4 = businessUnit[1];
                                else if (dimension4.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 4 cost center [0]; "NA" is excluded by the outer
                                    // test.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode4 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode4 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension4.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode4 = costCenter[1];
                                else if (dimension4.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode4 = currExp.TRNCountryID;
                                else if (dimension4.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode4 = currExp.TRNStateErp;
                                else if (dimension4.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode4 = currExp.HRDUserGroup;
                                else if (dimension4.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode4 = currExp.HRDUserERPId;
                                else if (dimension4.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode4 = currExp.HRDNetworkNumber;
                                else if (dimension4.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode4 = currExp.HRDProjectNumber;
                                else if (dimension4.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode4 = currExp.TRNCustomer;
                                else if (dimension4.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode4 = currExp.TRNProjectTask;
                                else if (dimension4.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode4 = currExp.TRNProject;
                                else if (dimension4.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode4 = currExp.TRNBillableCode;
                                else if (dimension4.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode4 = currExp.TRNCompany;
                                else if (dimension4.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode4 = currExp.TRNBusinessUnit;
                                else if (dimension4.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode4 = currExp.TRNCostCenter;
                            }

                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 5
                            if (NAVEnableDimension5 == true)
                            {
                                // Dimension 5 for unallocated records. The [H] labels read the
                                // user profile's network and project numbers, while the plain
                                // Customer, Project Task and Project labels read the transaction.
                                if (dimension5.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode5 = temparray[1];
                                else if (dimension5.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode5 = temparray[2];
                                else if (dimension5.Contains("Company Code [0]"))
                                {
                                    // Dimension 5 company [0] from the user profile.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode5 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode5 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension5.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode5 = Company[1];
                                else if (dimension5.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 5 business unit [0]; parts are not trimmed, so
                                    // surrounding spaces travel with the code.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode5 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode5 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension5.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode5 = businessUnit[1];
                                else if (dimension5.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 5 cost center [0]; "D1|D2" gives D1.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode5 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode5 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension5.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode5 = costCenter[1];
                                else if (dimension5.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode5 = currExp.TRNCountryID;
                                else if (dimension5.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode5 = currExp.TRNStateErp;
                                else if (dimension5.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode5 = currExp.HRDUserGroup;
                                else if (dimension5.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode5 = currExp.HRDUserERPId;
                                else if (dimension5.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode5 = currExp.HRDNetworkNumber;
                                else if (dimension5.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode5 = currExp.HRDProjectNumber;
                                else if (dimension5.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode5 = currExp.TRNCustomer;
                                else if (dimension5.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode5 = currExp.TRNProjectTask;
                                else if (dimension5.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode5 = currExp.TRNProject;
                                else if (dimension5.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode5 = currExp.TRNBillableCode;
                                else if (dimension5.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode5 = currExp.TRNCompany;
                                else if (dimension5.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode5 = currExp.TRNBusinessUnit;
                                else if (dimension5.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode5 = currExp.TRNCostCenter;
                            }
                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 6
                            if (NAVEnableDimension6 == true)
                            {
                                // Dimension 6 for unallocated records. "Billing Codes" takes the
                                // transaction billable code. Label matching stops at the first
                                // matching branch, so later branches never overwrite a code
                                // already set in this chain.
                                if (dimension6.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode6 = temparray[1];
                                else if (dimension6.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode6 = temparray[2];
                                else if (dimension6.Contains("Company Code [0]"))
                                {
                                    // Dimension 6 company [0]: a piped code not equal to "NA" is
                                    // split, and everything else is copied.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode6 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode6 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension6.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode6 = Company[1];
                                else if (dimension6.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 6 business unit [0] from the user profile.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode6 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode6 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension6.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode6 = businessUnit[1];
                                else if (dimension6.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 6 cost center [0]; a trailing pipe, as in "CC5|",
                                    // gives CC5 here and an empty string for [1].
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode6 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode6 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension6.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode6 = costCenter[1];
                                else if (dimension6.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode6 = currExp.TRNCountryID;
                                else if (dimension6.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode6 = currExp.TRNStateErp;
                                else if (dimension6.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode6 = currExp.HRDUserGroup;
                                else if (dimension6.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode6 = currExp.HRDUserERPId;
                                else if (dimension6.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode6 = currExp.HRDNetworkNumber;
                                else if (dimension6.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode6 = currExp.HRDProjectNumber;
                                else if (dimension6.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode6 = currExp.TRNCustomer;
                                else if (dimension6.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode6 = currExp.TRNProjectTask;
                                else if (dimension6.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode6 = currExp.TRNProject;
                                else if (dimension6.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode6 = currExp.TRNBillableCode;
                                else if (dimension6.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode6 = currExp.TRNCompany;
                                else if (dimension6.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode6 = currExp.TRNBusinessUnit;
                                else if (dimension6.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode6 = currExp.TRNCostCenter;
                            }
                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 7
                            if (NAVEnableDimension7 == true)
                            {
                                // Dimension 7 for unallocated records. Two enabled dimensions may
                                // carry the same label, in which case both fields receive the same
                                // code.
                                if (dimension7.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode7 = temparray[1];
                                else if (dimension7.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode7 = temparray[2];
                                else if (dimension7.Contains("Company Code [0]"))
                                {
                                    // Dimension 7 company [0], same rule as the lower dimensions
                                    // of this branch.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode7 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode7 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension7.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode7 = Company[1];
                                else if (dimension7.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 7 business unit [0]; "R1|R2" gives R1.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode7 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode7 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension7.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode7 = businessUnit[1];
                                else if (dimension7.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 7 cost center [0] from the user profile.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode7 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode7 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension7.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode7 = costCenter[1];
                                else if (dimension7.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode7 = currExp.TRNCountryID;
                                else if (dimension7.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode7 = currExp.TRNStateErp;
                                else if (dimension7.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode7 = currExp.HRDUserGroup;
                                else if (dimension7.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode7 = currExp.HRDUserERPId;
                                else if (dimension7.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode7 = currExp.HRDNetworkNumber;
                                else if (dimension7.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode7 = currExp.HRDProjectNumber;
                                else if (dimension7.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode7 = currExp.TRNCustomer;
                                else if (dimension7.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode7 = currExp.TRNProjectTask;
                                else if (dimension7.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode7 = currExp.TRNProject;
                                else if (dimension7.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode7 = currExp.TRNBillableCode;
                                else if (dimension7.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode7 = currExp.TRNCompany;
                                else if (dimension7.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode7 = currExp.TRNBusinessUnit;
                                else if (dimension7.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode7 = currExp.TRNCostCenter;
                            }
                            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 8
                            if (NAVEnableDimension8 == true)
                            {
                                // Dimension 8, the last unallocated chain. After it, the audit
                                // entry and the custom field are always handled for unallocated
                                // records, whereas in the allocation branch they depend on a cost
                                // center being present.
                                if (dimension8.Contains("Expense Type Code [1]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode8 = temparray[1];
                                else if (dimension8.Contains("Expense Type Code [2]") && !currExp.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                                    firstLine.ShortcutDimCode8 = temparray[2];
                                else if (dimension8.Contains("Company Code [0]"))
                                {
                                    // Dimension 8 company [0], last use of the user company split.
                                    if (currExp.HRDUserCompanyId.Contains("|") && !currExp.HRDUserCompanyId.Equals("NA"))
                                        firstLine.ShortcutDimCode8 = Company[0];
                                    else
                                        firstLine.ShortcutDimCode8 = currExp.HRDUserCompanyId;
                                }
                                else if (dimension8.Contains("Company Code [1]") && !currExp.HRDUserCompanyId.Equals("NA"))
                                    firstLine.ShortcutDimCode8 = Company[1];
                                else if (dimension8.Contains("Business Unit Code [0]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Dimension 8 business unit [0]; a lone code is sent whole.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.ShortcutDimCode8 = businessUnit[0];
                                    else
                                        firstLine.ShortcutDimCode8 = currExp.HRDUserBusinessUnitId;
                                }
                                else if (dimension8.Contains("Business Unit Code [1]") && !currExp.HRDUserBusinessUnitId.Equals("NA"))
                                    firstLine.ShortcutDimCode8 = businessUnit[1];
                                else if (dimension8.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Dimension 8 cost center [0]; "Z1|Z2" gives Z1.
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.ShortcutDimCode8 = costCenter[0];
                                    else
                                        firstLine.ShortcutDimCode8 = currExp.HRDCostCenterCode;
                                }
                                else if (dimension8.Contains("Cost Center Code [1]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                    firstLine.ShortcutDimCode8 = costCenter[1];
                                else if (dimension8.Contains("Country Code") && !currExp.TRNCountryID.Equals("NA"))//TRN ISO Code
                                    firstLine.ShortcutDimCode8 = currExp.TRNCountryID;
                                else if (dimension8.Contains("State Code") && !currExp.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                                    firstLine.ShortcutDimCode8 = currExp.TRNStateErp;
                                else if (dimension8.Contains("User Group") && !currExp.HRDUserGroup.Equals("NA"))//HRD User Group
                                    firstLine.ShortcutDimCode8 = currExp.HRDUserGroup;
                                else if (dimension8.Contains("User Code") && !currExp.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                                    firstLine.ShortcutDimCode8 = currExp.HRDUserERPId;
                                else if (dimension8.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode8 = currExp.HRDNetworkNumber;
                                else if (dimension8.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.ShortcutDimCode8 = currExp.HRDProjectNumber;
                                else if (dimension8.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.ShortcutDimCode8 = currExp.TRNCustomer;
                                else if (dimension8.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.ShortcutDimCode8 = currExp.TRNProjectTask;
                                else if (dimension8.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.ShortcutDimCode8 = currExp.TRNProject;
                                else if (dimension8.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                                    firstLine.ShortcutDimCode8 = currExp.TRNBillableCode;
                                else if (dimension8.Contains("Company Code [T]") && !currExp.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                                    firstLine.ShortcutDimCode8 = currExp.TRNCompany;
                                else if (dimension8.Contains("Business Unit Code [T]") && !currExp.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                                    firstLine.ShortcutDimCode8 = currExp.TRNBusinessUnit;
                                else if (dimension8.Contains("Cost Center Code [T]") && !currExp.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                                    firstLine.ShortcutDimCode8 = currExp.TRNCostCenter;
                            }

                            // Audit entry for unallocated lines, in the same format as the
                            // allocation branch, so both kinds of lines can be read side by side
                            // in the log.
                            LogEntry le1 = new LogEntry();
                            le1.Categories.Add("Dimensions");
                            le1.Severity = System.Diagnostics.TraceEventType.Information;
                            le1.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + firstLine.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + firstLine.Shortcut_Dimension_2_Code + "NAVEnableDimension3 - " + NAVEnableDimension3.ToString() + "NAVEnableDimension4 - " + NAVEnableDimension4.ToString() + " ShortcutDimCode3 - " + firstLine.ShortcutDimCode3 + " ShortcutDimCode4 - " + firstLine.ShortcutDimCode4 + "NAVEnableDimension5 - " + NAVEnableDimension5.ToString() + "NAVEnableDimension6 - " + NAVEnableDimension6.ToString() + " ShortcutDimCode5 - " + firstLine.ShortcutDimCode5 + " ShortcutDimCode6 - " + firstLine.ShortcutDimCode6 + "NAVEnableDimension7 - " + NAVEnableDimension7.ToString() + "NAVEnableDimension8 - " + NAVEnableDimension8.ToString() + " ShortcutDimCode7 - " + firstLine.ShortcutDimCode7 + " ShortcutDimCode8 - " + firstLine.ShortcutDimCode8;
                            le1.EventId = 102;
                            le1.Title = "Dimensions Audit" + Vendor_Invoice_No;
                            le1.Priority = 1;
                            Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le1);

                            //2.1.1.10 - changes to include Custom Field Implementation start here
                            if (NAVEnableCustomField == true && !string.IsNullOrEmpty(NAVCustomFieldKey) && NAVCustomFieldKey == "Project_ID")
                            {
                                // Custom field for unallocated records, key "Project_ID" only.
                                // Branches are tested in the same order as the dimension chains,
                                // but most lack the "NA" test: country, state, user group, user
                                // code, the company and business unit codes and the [T] values are
                                // written even when they are "NA". Only cost center [0], the [H]
                                // labels, Customer, Project Task, Project and Billing Codes skip
                                // "NA".
                                if (NAVCustomFieldval.Contains("Expense Type Code [1]")) //SAP Expense Type ID
                                    firstLine.Project_ID = temparray[1];
                                else if (NAVCustomFieldval.Contains("Expense Type Code [2]")) //SAP Expense Type ID
                                    firstLine.Project_ID = temparray[2];
                                else if (NAVCustomFieldval.Contains("Company Code [0]"))
                                {
                                    // Project_ID from the user company: the first part when the
                                    // code has a pipe, else the whole code.
                                    if (currExp.HRDUserCompanyId.Contains("|"))
                                        firstLine.Project_ID = Company[0];
                                    else
                                        firstLine.Project_ID = currExp.HRDUserCompanyId;
                                }
                                else if (NAVCustomFieldval.Contains("Company Code [1]"))
                                    firstLine.Project_ID = Company[1];
                                else if (NAVCustomFieldval.Contains("Business Unit Code [0]"))
                                {
                                    // Project_ID from the user business unit, split the same way.
                                    if (currExp.HRDUserBusinessUnitId.Contains("|"))
                                        firstLine.Project_ID = businessUnit[0];
                                    else
                                        firstLine.Project_ID = currExp.HRDUserBusinessUnitId;
                                }
                                else if (NAVCustomFieldval.Contains("Business Unit Code [1]"))
                                    firstLine.Project_ID = businessUnit[1];
                                else if (NAVCustomFieldval.Contains("Cost Center Code [0]") && !currExp.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Project_ID from the user cost center, reached only for a
                                    // code other than "NA".
                                    if (currExp.HRDCostCenterCode.Contains("|"))
                                        firstLine.Project_ID = costCenter[0];
                                    else
                                        firstLine.Project_ID = currExp.HRDCostCenterCode;
                                }
                                else if (NAVCustomFieldval.Contains("Cost Center Code [1]"))
                                    firstLine.Project_ID = costCenter[1];
                                else if (NAVCustomFieldval.Contains("Country Code")) //TRN ISO Code
                                    firstLine.Project_ID = currExp.TRNCountryID;
                                else if (NAVCustomFieldval.Contains("State Code"))  //TRN State ERP Reference Code
                                    firstLine.Project_ID = currExp.TRNStateErp;
                                else if (NAVCustomFieldval.Contains("User Group"))   //HRD User Group
                                    firstLine.Project_ID = currExp.HRDUserGroup;
                                else if (NAVCustomFieldval.Contains("User Code"))    //HRD ERP Reference Code -User Group
                                    firstLine.Project_ID = currExp.HRDUserERPId;
                                else if (NAVCustomFieldval.Contains("Customer[H]") && !currExp.HRDNetworkNumber.Equals("NA"))   //HRD Network Number
                                    firstLine.Project_ID = currExp.HRDNetworkNumber;
                                else if (NAVCustomFieldval.Contains("Project[H]") && !currExp.HRDProjectNumber.Equals("NA"))//HRD Project Number
                                    firstLine.Project_ID = currExp.HRDProjectNumber;
                                else if (NAVCustomFieldval.Contains("Customer") && !currExp.TRNCustomer.Equals("NA"))//HRD Network Number
                                    firstLine.Project_ID = currExp.TRNCustomer;
                                else if (NAVCustomFieldval.Contains("Project Task") && !currExp.TRNProjectTask.Equals("NA"))//TRN Project Task
                                    firstLine.Project_ID = currExp.TRNProjectTask;
                                else if (NAVCustomFieldval.Equals("Project") && !currExp.TRNProject.Equals("NA"))//TRN Project
                                    firstLine.Project_ID = currExp.TRNProject;
                                else if (NAVCustomFieldval.Contains("Billing Codes") && !currExp.TRNBillableCode.Equals("NA"))  //TRN Billing Code -Billable
                                    firstLine.Project_ID = currExp.TRNBillableCode;
                                else if (NAVCustomFieldval.Contains("Company Code [T]")) //TRN Company or Business Unit
                                    firstLine.Project_ID = currExp.TRNCompany;
                                else if (NAVCustomFieldval.Contains("Business Unit Code [T]")) //TRN Business Unit or Department
                                    firstLine.Project_ID = currExp.TRNBusinessUnit;
                                else if (NAVCustomFieldval.Contains("Cost Center Code [T]")) //TRN Cost Centre or Location
                                    firstLine.Project_ID = currExp.TRNCostCenter;
                            }
                            //2.1.1.10 - end
                        }

                        // Memo text for the record, built by Helper.getMemoField from the memo
                        // settings. It is reused unchanged on every extra-amount line of the same
                        // record.
                        string memofiled = null;
                        memofiled = Helper.getMemoField(memoFlds, currExp, true);
                        // Main line type is a vendor purchase code or a G/L account, chosen by the
                        // setting. Either way the code is part 0 of the expense type ID, so
                        // "6100-20-300" posts to 6100 and a P-prefixed ID posts whole.
                        if (UseVendorPurchaseCodeInsteadofGlAccount == true)
                        {
                            // TypeSpecified false keeps Type out of the SOAP request, because
                            // generated proxies omit an element whose Specified flag is false.
                            firstLine.TypeSpecified = false;
                            firstLine.Vend_Purchase_Code = temparray[0];
                            // The description comes from the memo only when MapTRNMemo is on. A
                            // memo under 50 characters is used whole; a longer one is cut to its
                            // first 49 characters.
                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Vend_Purch_Code_Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Vend_Purch_Code_Description = memofiled.Substring(0, 49);
                        }
                        else
                        {
                            // G/L account line, with Type sent explicitly.
                            firstLine.Type = Type.G_L_Account;
                            firstLine.TypeSpecified = true;
                            firstLine.No = temparray[0];
                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled.Substring(0, 49);
                        }

                        // Records whose expense type contains "AIRCRAFT FUEL", compared
                        // case-sensitively, are posted as quantity times unit cost. The quantity
                        // is the actual amount rounded to a whole number, and the unit cost is the
                        // exchange rate rounded to cents: an actual amount of 250.4 and a rate of
                        // 5.127 give quantity 250 at 5.13. The computed Amount, with its
                        // deductions and allocation share, is not used for such a line. A null
                        // expense type throws here.
                        if (currExp.TRNExpenseType.Contains("AIRCRAFT FUEL"))
                        {
                            firstLine.Quantity = Decimal.Round(currExp.TRNActualAmount.Value,0);
                            firstLine.QuantitySpecified = true;
                            firstLine.Direct_Unit_Cost = Decimal.Round(currExp.TRNExchangeRate.Value, 2);
                            firstLine.Direct_Unit_CostSpecified = true;
                        }
                        else
                        {
                            // All other records post one unit at the computed cost.
                            firstLine.Quantity = 1;
                            firstLine.QuantitySpecified = true;
                            firstLine.Direct_Unit_Cost = Amount;
                            firstLine.Direct_Unit_CostSpecified = true;
                        }
                        // Job number from the transaction project, when the switch is on and the
                        // label mentions Project. "NA" leaves it unset, and null becomes an empty
                        // string.
                        if (NAVEnableJobNo == true)
                        {
                            if (jobno.Contains("Project"))
                            {
                                // The "NA" comparison is written with the literal first, so a null
                                // project does not throw here.
                                if (!"NA".Equals(currExp.TRNProject))
                                    firstLine.Job_No = currExp.TRNProject == null ? "" : currExp.TRNProject;
                            }
                        }
                        // Job task from the transaction project task, under the same kind of
                        // switch and label test.
                        if (NAVEnableJobTask == true)
                        {
                            if (jobtask.Contains("Project Task"))
                            {
                                if (!currExp.TRNProjectTask.Equals("NA"))
                                    firstLine.Job_Task_No = currExp.TRNProjectTask == null ? "" : currExp.TRNProjectTask;
                            }
                        }

                        //2.1.1.10 - set default VAT Prod Posting Group from the settings
                        if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                            firstLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                        // The main line goes into the current slot; extra lines for the same
                        // record take the slots right after it.
                        ExpenseLines[otherAmtHlpNo] = firstLine;

                        // An extra-amount line is added only when its switch is on and the
                        // converted amount is above zero. It posts to the account chosen earlier,
                        // shares the main line's memo text, job fields and VAT group, and gets its
                        // dimensions from populateDimentions.
                        if (NAVEnableOtherAmt1 == true && OtherAmount1 > 0)
                        {
                            // The slot advances before the new line is created, so the extra line
                            // sits directly after the main line.
                            otherAmtHlpNo++;
                            firstLine = new Purch_Invoice_Line();
                            firstLine.Type = Type.G_L_Account;
                            firstLine.TypeSpecified = true;
                            // Account picked above from the user profile, the tax rate master or
                            // settings, in that order of precedence.
                            firstLine.No = notReimbAccount1;

                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled.Substring(0, 49);
                            firstLine.Quantity = 1;
                            firstLine.QuantitySpecified = true;
                            // The unrounded converted amount is rounded to cents only here; for
                            // example, 9.9996 becomes 10.00.
                            firstLine.Direct_Unit_Cost = Decimal.Round(OtherAmount1, 2);
                            firstLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true)
                            {
                                if (jobno.Contains("Project"))
                                {
                                    if (!"NA".Equals(currExp.TRNProject))
                                       firstLine.Job_No = currExp.TRNProject == null ? "" : currExp.TRNProject;
                                }
                            }
                            if (NAVEnableJobTask == true)
                            {
                                if (jobtask.Contains("Project Task"))
                                {
                                    if (!currExp.TRNProjectTask.Equals("NA"))
                                        firstLine.Job_Task_No = currExp.TRNProjectTask == null ? "" : currExp.TRNProjectTask;
                                }
                            }

                            //2.1.1.10 - set default VAT Prod Posting Group from the settings
                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                firstLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            // Dimensions for extra lines always come from the user profile, even
                            // when the main line took allocation dimensions. Project_ID is not set
                            // on these lines.
                            firstLine = populateDimentions(firstLine, currExp);
                            ExpenseLines[otherAmtHlpNo] = firstLine;
                        }
                        // Extra amount 2 line, built the same way with its own account and amount.
                        if (NAVEnableOtherAmt2 == true && OtherAmount2 > 0)
                        {
                            otherAmtHlpNo++;
                            firstLine = new Purch_Invoice_Line();
                            firstLine.Type = Type.G_L_Account;
                            firstLine.TypeSpecified = true;
                            firstLine.No = notReimbAccount2;

                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled.Substring(0, 49);
                            firstLine.Quantity = 1;
                            firstLine.QuantitySpecified = true;
                            firstLine.Direct_Unit_Cost = Decimal.Round(OtherAmount2, 2);
                            firstLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true)
                            {
                                if (jobno.Contains("Project"))
                                {
                                    if (!"NA".Equals(currExp.TRNProject))
                                        firstLine.Job_No = currExp.TRNProject == null ? "" : currExp.TRNProject;
                                }
                            }
                            if (NAVEnableJobTask == true)
                            {
                                if (jobtask.Contains("Project Task"))
                                {
                                    if (!currExp.TRNProjectTask.Equals("NA"))
                                        firstLine.Job_Task_No = currExp.TRNProjectTask == null ? "" : currExp.TRNProjectTask;
                                }
                            }

                            //2.1.1.10 - set default VAT Prod Posting Group from the settings
                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                firstLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            firstLine = populateDimentions(firstLine, currExp);
                            ExpenseLines[otherAmtHlpNo] = firstLine;
                        }
                        // Extra amount 3 line, same construction.
                        if (NAVEnableOtherAmt3 == true && OtherAmount3 > 0)
                        {
                            otherAmtHlpNo++;
                            firstLine = new Purch_Invoice_Line();
                            firstLine.Type = Type.G_L_Account;
                            firstLine.TypeSpecified = true;
                            firstLine.No = notReimbAccount3;

                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled.Substring(0, 49);
                            firstLine.Quantity = 1;
                            firstLine.QuantitySpecified = true;
                            firstLine.Direct_Unit_Cost = Decimal.Round(OtherAmount3, 2);
                            firstLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true)
                            {
                                if (jobno.Contains("Project"))
                                {
                                    if (!"NA".Equals(currExp.TRNProject))
                                        firstLine.Job_No = currExp.TRNProject == null ? "" : currExp.TRNProject;
                                }
                            }
                            if (NAVEnableJobTask == true)
                            {
                                if (jobtask.Contains("Project Task"))
                                {
                                    if (!currExp.TRNProjectTask.Equals("NA"))
                                        firstLine.Job_Task_No = currExp.TRNProjectTask == null ? "" : currExp.TRNProjectTask;
                                }
                            }

                            //2.1.1.10 - set default VAT Prod Posting Group from the settings
                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                firstLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            firstLine = populateDimentions(firstLine, currExp);
                            ExpenseLines[otherAmtHlpNo] = firstLine;
                        }
                        //2.1.1.10 - Added additional other amount 4 
                        if (NAVEnableOtherAmt4 == true && OtherAmount4 > 0)
                        {
                            // Extra amount 4 line. With all four amounts present, a record fills
                            // five consecutive slots.
                            otherAmtHlpNo++;
                            firstLine = new Purch_Invoice_Line();
                            firstLine.Type = Type.G_L_Account;
                            firstLine.TypeSpecified = true;
                            firstLine.No = notReimbAccount4;

                            if (memofiled != null && !memofiled.Equals("") && memofiled.Length < 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled;
                            else if (memofiled != null && !memofiled.Equals("") && memofiled.Length > 50 && setting.MapTRNMemo)
                                firstLine.Description = memofiled.Substring(0, 49);
                            firstLine.Quantity = 1;
                            firstLine.QuantitySpecified = true;
                            firstLine.Direct_Unit_Cost = Decimal.Round(OtherAmount4, 2);
                            firstLine.Direct_Unit_CostSpecified = true;
                            if (NAVEnableJobNo == true)
                            {
                                if (jobno.Contains("Project"))
                                {
                                    if (!"NA".Equals(currExp.TRNProject))
                                        firstLine.Job_No = currExp.TRNProject == null ? "" : currExp.TRNProject;
                                }
                            }
                            if (NAVEnableJobTask == true)
                            {
                                if (jobtask.Contains("Project Task"))
                                {
                                    if (!currExp.TRNProjectTask.Equals("NA"))
                                        firstLine.Job_Task_No = currExp.TRNProjectTask == null ? "" : currExp.TRNProjectTask;
                                }
                            }

                            //2.1.1.10 - set default VAT Prod Posting Group from the settings
                            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                                firstLine.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;

                            firstLine = populateDimentions(firstLine, currExp);
                            ExpenseLines[otherAmtHlpNo] = firstLine;
                        }
                }

                // Counts the used slots. Slots are filled contiguously from 0, so the used ones
                // are exactly the first count entries: for 3 records with one extra line each, 6
                // of 15 slots are used.
                int count = 0;
                foreach (Purch_Invoice_Line purch in ExpenseLines)
                {
                    if (purch != null)
                        count++;
                }

                Purch_Invoice_Line[] ExpenseLines1;
                ExpenseLines1 = new Purch_Invoice_Line[count];
                count = 0;
                foreach (Purch_Invoice_Line purch in ExpenseLines)
                {
                    if (purch != null)
                    {
                       // Copies by position rather than through the loop variable. This gives the
                       // right lines only because the non-null slots are exactly 0 to count - 1
                       // and all the nulls follow them.
                       ExpenseLines1[count] = ExpenseLines[count];
                        count++;
                    }
                }
                // Lines are attached to the header in slot order: newest record first, each main
                // line followed by its extra lines.
                agl.PurchLines = ExpenseLines1;


                DateTime fromdate = (DateTime)exp[0].HRDStartDate;
                DateTime Todate = (DateTime)exp[0].HRDEndDate;

                // The service proxy gets the address and credentials chosen for this run before
                // any call; NAVDeleteSingleExpense later reuses both.
                navService.Url = dynamicsWebServiceURL;
                navService.Credentials = aCred;

                // In business-purpose grouping, an existing invoice with the same vendor invoice
                // number, vendor and posting description blocks creation.
                if (showBusinessPurpose == "BusinessPurpose")
                {
                    PurchaseInvoiceSer_Filter[] filter1 = new PurchaseInvoiceSer_Filter[3];

                    PurchaseInvoiceSer_Filter fl11 = new PurchaseInvoiceSer_Filter();
                    fl11.Field = PurchaseInvoiceSer_Fields.Vendor_Invoice_No;
                    fl11.Criteria = agl.Vendor_Invoice_No;
                    filter1[0] = fl11;

                    PurchaseInvoiceSer_Filter fl12 = new PurchaseInvoiceSer_Filter();
                    fl12.Field = PurchaseInvoiceSer_Fields.Buy_from_Vendor_No;
                    fl12.Criteria = agl.Buy_from_Vendor_No;
                    filter1[1] = fl12;

                    PurchaseInvoiceSer_Filter fl13 = new PurchaseInvoiceSer_Filter();
                    fl13.Field = PurchaseInvoiceSer_Fields.Posting_Description;
                    fl13.Criteria = agl.Posting_Description;
                    filter1[2] = fl13;

                    // ReadMultiple with an empty bookmark and a set size of 1 returns at most one
                    // matching invoice.
                    PurchaseInvoiceSer[] PIlist = navService.ReadMultiple(filter1, "", 1);

                    if (PIlist.Count() > 0)
                    {
                        // A duplicate raises an exception whose text is not an XML exception. The
                        // catch logs it, sets success false and rethrows, which stops the rest of
                        // the run.
                        throw new System.Exception("Purchase Invoice number " + agl.Vendor_Invoice_No + " already exists.");
                    }
                    else
                    {
                        // Create sends the header and lines in one call; the ref argument receives
                        // the record as returned by the service.
                        navService.Create(ref agl);
                    }
                }
                else
                    navService.Create(ref agl);
                #endregion
            }
            catch (System.Exception ex)
            {
                // Exceptions are classified by their full text. The last test accepts any text
                // containing "System.Xml.XmlException: ", so it covers every earlier test. Any
                // exception whose text, inner exceptions included, contains it counts as success
                // and is swallowed without a log entry.
                if (ex.ToString().Contains("System.Xml.XmlException: The 'NoRequisition_Line_No' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: The '<' character, hexadecimal value 0x3C, cannot be included in a name.") || ex.ToString().Contains("System.Xml.XmlException: The 'Description' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: The 'Line_Discount_Percent' start tag on line") || ex.ToString().Contains("System.Xml.XmlException: Unexpected node type Element. ReadElementString method can only be called on elements with simple or empty content") || ex.ToString().Contains("System.Xml.XmlException: "))
                {
                    success = true;
                }
                else
                {
                    // All other failures are logged with the reference number and the current
                    // transaction count, then rethrown to NAVProcessSingleExpense, which turns
                    // them into a false result.
                    success = false;
                    Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry le = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                    le.Categories.Add("GP Exception");
                    le.Severity = System.Diagnostics.TraceEventType.Critical;
                    le.Message = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                    le.EventId = 102;
                    le.Title = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo;
                    le.Priority = 1;
                    Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le);
                    // A bare throw keeps the original stack trace for the outer handler's log.
                    throw;
                }
            }
        }

        /// <summary>
        /// Fills the eight dimension codes of an extra-amount line from the record's user-profile
        /// values, then returns the same line object after writing an audit log entry. It mirrors
        /// the unallocated chain in NAVProcessSingleBatch with two differences. The expense type ID
        /// is always split on dashes, so "P-123" yields parts P and 123 here instead of being kept
        /// whole. Allocation codes are never used, so extra lines of an allocated record carry
        /// user-profile dimensions. It does not touch Project_ID.
        /// </summary>
        private Purch_Invoice_Line populateDimentions(Purch_Invoice_Line purchaseInvoiceLine, ExpenseInfo expense)
        {
            string[] temparray = null;
            // Both branches split the same way. An ID without a dash gives a single part, and any
            // expense-type label asking for part 1 or 2 then throws.
            if (expense.TRNSAPExpenseTypeID.Contains('-'))
            {
                temparray = expense.TRNSAPExpenseTypeID.Split('-');
            }
            else
            {
                temparray = expense.TRNSAPExpenseTypeID.Split('-');
            }

            string[] Company = null;
            // User-profile codes as pipe-separated pairs; a null value throws.
            Company = expense.HRDUserCompanyId.Split('|');

            string[] businessUnit = null;
            businessUnit = expense.HRDUserBusinessUnitId.Split('|');

            string[] costCenter = null;
            costCenter = expense.HRDCostCenterCode.Split('|');

            //2.1.1.10

            if (NAVEnableDimension1 == true)
            {
                // Dimension 1 of the extra line, same branch order and "NA" handling as the
                // unallocated chain. Company Code [0] again copies "NA" as a code.
                if (dimension1.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = temparray[1];
                else if (dimension1.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = temparray[2];
                else if (dimension1.Contains("Company Code [0]"))
                {
                    // Splits the company only when it has a pipe and is not "NA".
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = Company[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserCompanyId;
                }
                else if (dimension1.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = Company[1];
                else if (dimension1.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0]: "P1|P2" gives P1.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = businessUnit[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserBusinessUnitId;
                }
                else if (dimension1.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = businessUnit[1];
                else if (dimension1.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for the extra line, copied whole when it has no pipe.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = costCenter[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDCostCenterCode;
                }
                else if (dimension1.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = costCenter[1];
                else if (dimension1.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCountryID;
                else if (dimension1.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNStateErp;
                else if (dimension1.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserGroup;
                else if (dimension1.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDUserERPId;
                else if (dimension1.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDNetworkNumber;
                else if (dimension1.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.HRDProjectNumber;
                else if (dimension1.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCustomer;
                else if (dimension1.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNProjectTask;
                else if (dimension1.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNProject;
                else if (dimension1.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNBillableCode;
                else if (dimension1.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCompany;
                else if (dimension1.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNBusinessUnit;
                else if (dimension1.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.Shortcut_Dimension_1_Code = expense.TRNCostCenter;
            }

            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 2
            if (NAVEnableDimension2 == true)
            {
                // Dimension 2 of the extra line. Here "Expense Type Code [1]" on "P-123" gives
                // 123, whereas the main line's chain would find no part 1 for that ID.
                if (dimension2.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = temparray[1];
                else if (dimension2.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = temparray[2];
                else if (dimension2.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 2 of the extra line.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = Company[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserCompanyId;
                }
                else if (dimension2.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = Company[1];
                else if (dimension2.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 2; a one-code value passes through.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = businessUnit[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserBusinessUnitId;
                }
                else if (dimension2.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = businessUnit[1];
                else if (dimension2.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 2; "M1|M2" gives M1.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = costCenter[0];
                    else
                        purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDCostCenterCode;
                }
                else if (dimension2.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = costCenter[1];
                else if (dimension2.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCountryID;
                else if (dimension2.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNStateErp;
                else if (dimension2.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserGroup;
                else if (dimension2.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDUserERPId;
                else if (dimension2.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDNetworkNumber;
                else if (dimension2.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.HRDProjectNumber;
                else if (dimension2.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCustomer;
                else if (dimension2.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNProjectTask;
                else if (dimension2.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNProject;
                else if (dimension2.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNBillableCode;
                else if (dimension2.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCompany;
                else if (dimension2.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNBusinessUnit;
                else if (dimension2.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.Shortcut_Dimension_2_Code = expense.TRNCostCenter;
            }

            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 3
            if (NAVEnableDimension3 == true)
            {
                // Dimension 3 of the extra line, written to ShortcutDimCode3.
                if (dimension3.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode3 = temparray[1];
                else if (dimension3.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode3 = temparray[2];
                else if (dimension3.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 3, same rule as above.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode3 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserCompanyId;
                }
                else if (dimension3.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = Company[1];
                else if (dimension3.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 3.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode3 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension3.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = businessUnit[1];
                else if (dimension3.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 3.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode3 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDCostCenterCode;
                }
                else if (dimension3.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode3 = costCenter[1];
                else if (dimension3.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCountryID;
                else if (dimension3.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNStateErp;
                else if (dimension3.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserGroup;
                else if (dimension3.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDUserERPId;
                else if (dimension3.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDNetworkNumber;
                else if (dimension3.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.HRDProjectNumber;
                else if (dimension3.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCustomer;
                else if (dimension3.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNProjectTask;
                else if (dimension3.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNProject;
                else if (dimension3.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNBillableCode;
                else if (dimension3.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCompany;
                else if (dimension3.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNBusinessUnit;
                else if (dimension3.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode3 = expense.TRNCostCenter;
            }
            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 4
            if (NAVEnableDimension4 == true)
            {
                // Dimension 4 of the extra line. A null source behind a matching label throws
                // here, the exception propagates through the batch builder, and the batch ends in
                // its catch.
                if (dimension4.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode4 = temparray[1];
                else if (dimension4.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode4 = temparray[2];
                else if (dimension4.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 4.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode4 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserCompanyId;
                }
                else if (dimension4.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = Company[1];
                else if (dimension4.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 4.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode4 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension4.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = businessUnit[1];
                else if (dimension4.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 4.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode4 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDCostCenterCode;
                }
                else if (dimension4.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode4 = costCenter[1];
                else if (dimension4.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCountryID;
                else if (dimension4.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNStateErp;
                else if (dimension4.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserGroup;
                else if (dimension4.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDUserERPId;
                else if (dimension4.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDNetworkNumber;
                else if (dimension4.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.HRDProjectNumber;
                else if (dimension4.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCustomer;
                else if (dimension4.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNProjectTask;
                else if (dimension4.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNProject;
                else if (dimension4.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNBillableCode;
                else if (dimension4.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCompany;
                else if (dimension4.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNBusinessUnit;
                else if (dimension4.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode4 = expense.TRNCostCenter;
            }

            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 5
            if (NAVEnableDimension5 == true)
            {
                // Dimension 5 of the extra line, ShortcutDimCode5.
                if (dimension5.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode5 = temparray[1];
                else if (dimension5.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode5 = temparray[2];
                else if (dimension5.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 5.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode5 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserCompanyId;
                }
                else if (dimension5.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = Company[1];
                else if (dimension5.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 5.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode5 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension5.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = businessUnit[1];
                else if (dimension5.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 5.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode5 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDCostCenterCode;
                }
                else if (dimension5.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode5 = costCenter[1];
                else if (dimension5.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCountryID;
                else if (dimension5.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNStateErp;
                else if (dimension5.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserGroup;
                else if (dimension5.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDUserERPId;
                else if (dimension5.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDNetworkNumber;
                else if (dimension5.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.HRDProjectNumber;
                else if (dimension5.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCustomer;
                else if (dimension5.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNProjectTask;
                else if (dimension5.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNProject;
                else if (dimension5.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNBillableCode;
                else if (dimension5.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCompany;
                else if (dimension5.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNBusinessUnit;
                else if (dimension5.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode5 = expense.TRNCostCenter;
            }
            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 6
            if (NAVEnableDimension6 == true)
            {
                // Dimension 6 of the extra line, ShortcutDimCode6.
                if (dimension6.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode6 = temparray[1];
                else if (dimension6.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode6 = temparray[2];
                else if (dimension6.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 6.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode6 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserCompanyId;
                }
                else if (dimension6.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = Company[1];
                else if (dimension6.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 6.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode6 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension6.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = businessUnit[1];
                else if (dimension6.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 6.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode6 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDCostCenterCode;
                }
                else if (dimension6.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode6 = costCenter[1];
                else if (dimension6.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCountryID;
                else if (dimension6.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNStateErp;
                else if (dimension6.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserGroup;
                else if (dimension6.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDUserERPId;
                else if (dimension6.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDNetworkNumber;
                else if (dimension6.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.HRDProjectNumber;
                else if (dimension6.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCustomer;
                else if (dimension6.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNProjectTask;
                else if (dimension6.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNProject;
                else if (dimension6.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNBillableCode;
                else if (dimension6.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCompany;
                else if (dimension6.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNBusinessUnit;
                else if (dimension6.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode6 = expense.TRNCostCenter;
            }
            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 7
            if (NAVEnableDimension7 == true)
            {
                // Dimension 7 of the extra line, ShortcutDimCode7.
                if (dimension7.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode7 = temparray[1];
                else if (dimension7.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode7 = temparray[2];
                else if (dimension7.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 7.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode7 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserCompanyId;
                }
                else if (dimension7.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = Company[1];
                else if (dimension7.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 7.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode7 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension7.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = businessUnit[1];
                else if (dimension7.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 7.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode7 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDCostCenterCode;
                }
                else if (dimension7.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode7 = costCenter[1];
                else if (dimension7.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCountryID;
                else if (dimension7.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNStateErp;
                else if (dimension7.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserGroup;
                else if (dimension7.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDUserERPId;
                else if (dimension7.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDNetworkNumber;
                else if (dimension7.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.HRDProjectNumber;
                else if (dimension7.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCustomer;
                else if (dimension7.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNProjectTask;
                else if (dimension7.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNProject;
                else if (dimension7.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNBillableCode;
                else if (dimension7.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCompany;
                else if (dimension7.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNBusinessUnit;
                else if (dimension7.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode7 = expense.TRNCostCenter;
            }
            //2.1.1.10 - changes to include "Cost Code[T], Customer(H), and Project(H)" dimension 8
            if (NAVEnableDimension8 == true)
            {
                // Dimension 8 of the extra line, ShortcutDimCode8, the last one before the audit
                // entry.
                if (dimension8.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode8 = temparray[1];
                else if (dimension8.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))//SAP Expense Type ID
                    purchaseInvoiceLine.ShortcutDimCode8 = temparray[2];
                else if (dimension8.Contains("Company Code [0]"))
                {
                    // Company [0] for dimension 8.
                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                        purchaseInvoiceLine.ShortcutDimCode8 = Company[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserCompanyId;
                }
                else if (dimension8.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = Company[1];
                else if (dimension8.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                {
                    // Business unit [0] for dimension 8.
                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode8 = businessUnit[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserBusinessUnitId;
                }
                else if (dimension8.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = businessUnit[1];
                else if (dimension8.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                {
                    // Cost center [0] for dimension 8.
                    if (expense.HRDCostCenterCode.Contains("|"))
                        purchaseInvoiceLine.ShortcutDimCode8 = costCenter[0];
                    else
                        purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDCostCenterCode;
                }
                else if (dimension8.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                    purchaseInvoiceLine.ShortcutDimCode8 = costCenter[1];
                else if (dimension8.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))//TRN ISO Code
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCountryID;
                else if (dimension8.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))//TRN State ERP Reference Code
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNStateErp;
                else if (dimension8.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))//HRD User Group
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserGroup;
                else if (dimension8.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))//HRD ERP Reference Code -User Group
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDUserERPId;
                else if (dimension8.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDNetworkNumber;
                else if (dimension8.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))//HRD Project Number
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.HRDProjectNumber;
                else if (dimension8.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))//HRD Network Number
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCustomer;
                else if (dimension8.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))//TRN Project Task
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNProjectTask;
                else if (dimension8.Equals("Project") && !expense.TRNProject.Equals("NA"))//TRN Project
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNProject;
                else if (dimension8.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))//TRN Billing Code -Billable
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNBillableCode;
                else if (dimension8.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))//TRN Company or Business Unit
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCompany;
                else if (dimension8.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))//TRN Business Unit or Department
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNBusinessUnit;
                else if (dimension8.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))//TRN Cost Centre or Location
                    purchaseInvoiceLine.ShortcutDimCode8 = expense.TRNCostCenter;
            }

            // Audit entry for the extra line. Its title carries the reference number rather than
            // the invoice number, so it is written once per extra line of the record.
            LogEntry le = new LogEntry();
            le.Categories.Add("Dimensions");
            le.Severity = System.Diagnostics.TraceEventType.Information;
            le.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + purchaseInvoiceLine.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + purchaseInvoiceLine.Shortcut_Dimension_2_Code + "NAVEnableDimension3 - " + NAVEnableDimension3.ToString() + "NAVEnableDimension4 - " + NAVEnableDimension4.ToString() + " ShortcutDimCode3 - " + purchaseInvoiceLine.ShortcutDimCode3 + " ShortcutDimCode4 - " + purchaseInvoiceLine.ShortcutDimCode4 + "NAVEnableDimension5 - " + NAVEnableDimension5.ToString() + "NAVEnableDimension6 - " + NAVEnableDimension6.ToString() + " ShortcutDimCode5 - " + purchaseInvoiceLine.ShortcutDimCode5 + " ShortcutDimCode6 - " + purchaseInvoiceLine.ShortcutDimCode6 + "NAVEnableDimension7 - " + NAVEnableDimension7.ToString() + "NAVEnableDimension8 - " + NAVEnableDimension8.ToString() + " ShortcutDimCode7 - " + purchaseInvoiceLine.ShortcutDimCode7 + " ShortcutDimCode8 - " + purchaseInvoiceLine.ShortcutDimCode8;
            le.EventId = 102;
            le.Title = "Dimensions Audit" + expense.TRNValdeBexRefNo;
            le.Priority = 1;
            Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le);
            // The line is changed in place. The caller assigns the return value back, which is the
            // same object.
            return purchaseInvoiceLine;
        }

        /// <summary>
        /// Makes sure a vendor card exists for the employee and returns its number. With a vendor
        /// number given, it reads that card; with none, it searches vendors by the employee's
        /// e-mail and returns the first match. When no card is found, it takes the next number from
        /// the "VENDE" number series, creates the vendor with general posting groups and the
        /// employee's contact and address data, advances the series, and sends the new number back
        /// to the expense service for this user. Failures are logged, clear success and are
        /// rethrown.
        /// </summary>
        private string checkMasterData(ExpenseInfo expense, string vendorId,NetworkCredential credentials)
        {
            try
            {
                // Vendor card and number series addresses are derived from the purchase invoice
                // address by replacing the service name. dynamicsWebServiceURL must therefore
                // already contain "PurchaseInvoiceSer"; otherwise both proxies get the unchanged
                // invoice address.
                navNoSeriesLineService.Url = dynamicsWebServiceURL.Replace("PurchaseInvoiceSer", "NoSeriesLinesSer");
                navVendorService.Url = dynamicsWebServiceURL.Replace("PurchaseInvoiceSer", "VendorCardSer");

                navNoSeriesLineService.Credentials = credentials;
                navVendorService.Credentials = credentials;

                // A null, empty or blank vendor number selects the e-mail lookup branch.
                if(vendorId != null && !vendorId.Trim().Equals(""))
                {
                    // Reads the card by its number; a null result means no vendor with that number
                    // exists, and one is created under a new series number.
                    var vendorCheck = navVendorService.Read(vendorId);
                    if(vendorCheck == null)
                    {
                        NoSeriesLinesSer nl = new NoSeriesLinesSer();

                        // Number series code "VENDE". Its last used number is expected to be one
                        // letter followed by digits.
                        nl = navNoSeriesLineService.Read("VENDE");
                        // Drops the first character and parses the rest: "E0001234" gives 1234,
                        // which becomes 1235 after the increment. Non-digits after the first
                        // character make Convert.ToInt32 throw.
                        int num = Convert.ToInt32(nl.Last_No_Used.Substring(1));
                        num = num+1;
                        // The new number is rebuilt with the prefix that pads it to eight
                        // characters for four- or five-digit values: 1235 gives "E0001235" and
                        // 12346 gives "E0012346". Any other digit count leaves vendorId as it was.
                        if (num.ToString().Length == 4)
                        {
                           vendorId = "E000" + num.ToString();
                        }
                        else if (num.ToString().Length == 5)
                        {
                           vendorId = "E00" + num.ToString();
                        }

                        // New vendor card: name from the employee's ERP name, both posting groups
                        // fixed to GENERAL, phone and e-mail as given, and address parts with null
                        // replaced by empty strings.
                        var newVendor = new VendorCardSer();
                        newVendor.Name = expense.HRDUserERPName;
                        newVendor.Gen_Bus_Posting_Group = "GENERAL";
                        newVendor.No = vendorId;
                        newVendor.Vendor_Posting_Group = "GENERAL";
                        newVendor.Phone_No = expense.HRDUserPhone;
                        newVendor.E_Mail = expense.HRDUserEmail;
                        newVendor.Address = expense.HRDUserAddress1 == null ? "" : expense.HRDUserAddress1;
                        newVendor.Address_2 = expense.HRDUserAddress2 == null ? "" : expense.HRDUserAddress2;
                        newVendor.City = expense.HRDUserCity == null ? "" : expense.HRDUserCity;
                        newVendor.Post_Code = expense.HRDUserZipCode == null ? "" : expense.HRDUserZipCode;
                        newVendor.Country_Region_Code = expense.HRDUserCountry == null ? "" : expense.HRDUserCountry;
                        
                        // The vendor is created before the series is advanced. If the update below
                        // fails, the card exists while the series still shows the old last number.
                        navVendorService.Create(ref newVendor);

                        // Advances the series to the number just used and stamps it with the local
                        // time.
                        nl.Last_No_Used = vendorId;
                        nl.Last_Date_Used = System.DateTime.Now;

                        navNoSeriesLineService.Update(ref nl);

                        Service_LoginClient slc = ServiceHelper.GetLoginProxy();
                        LoginSettins ls = new LoginSettins();
                        // Stores the new vendor number against the employee's e-mail in the
                        // expense service, using the global login.
                        slc.UpdateUserVendorNumber(Global.Username, expense.HRDUserEmail, vendorId, Global.password);
                    }
                }
                else
                {
                    // Looks up at most one vendor whose E_Mail equals the employee's e-mail.
                    VendorCardSer_Filter[] filter1 = new VendorCardSer_Filter[1];
                    VendorCardSer_Filter fl1 = new VendorCardSer_Filter();
                    fl1.Field = VendorCardSer_Fields.E_Mail;
                    fl1.Criteria = expense.HRDUserEmail;
                    filter1[0] = fl1;
                    VendorCardSer[] vendor = navVendorService.ReadMultiple(filter1, "", 1);
                    // With no match, a vendor is created exactly as in the branch above, numbered
                    // from the series.
                    if (vendor.Length == 0)
                    {
                        NoSeriesLinesSer nl = new NoSeriesLinesSer();

                        nl = navNoSeriesLineService.Read("VENDE");
                        int num = Convert.ToInt32(nl.Last_No_Used.Substring(1));
                        num = num + 1;
                        if (num.ToString().Length == 4)
                        {
                            vendorId = "E000" + num.ToString();
                        }
                        else if (num.ToString().Length == 5)
                        {
                            vendorId = "E00" + num.ToString();
                        }

                        var newVendor = new VendorCardSer();
                        newVendor.Name = expense.HRDUserERPName;
                        newVendor.Gen_Bus_Posting_Group = "GENERAL";
                        newVendor.No = vendorId;
                        newVendor.Vendor_Posting_Group = "GENERAL";
                        newVendor.Phone_No = expense.HRDUserPhone;
                        newVendor.E_Mail = expense.HRDUserEmail;
                        newVendor.Address = expense.HRDUserAddress1 == null ? "" : expense.HRDUserAddress1;
                        newVendor.Address_2 = expense.HRDUserAddress2 == null ? "" : expense.HRDUserAddress2;
                        newVendor.City = expense.HRDUserCity == null ? "" : expense.HRDUserCity;
                        newVendor.Post_Code = expense.HRDUserZipCode == null ? "" : expense.HRDUserZipCode;
                        newVendor.Country_Region_Code = expense.HRDUserCountry == null ? "" : expense.HRDUserCountry;

                        navVendorService.Create(ref newVendor);

                        nl.Last_No_Used = vendorId;
                        nl.Last_Date_Used = System.DateTime.Now;

                        navNoSeriesLineService.Update(ref nl);

                        Service_LoginClient slc = ServiceHelper.GetLoginProxy();
                        LoginSettins ls = new LoginSettins();
                        slc.UpdateUserVendorNumber(Global.Username, expense.HRDUserEmail, vendorId, Global.password);
                    }
                    else
                    {
                        // A match returns that vendor's number. If several vendors share the
                        // e-mail, the first one returned is used.
                        vendorId = vendor[0].No;
                    }
                }
                // Returns either the confirmed number, the newly created one, or the one found by
                // e-mail.
                return vendorId;
            }
            catch (Exception ex)
            {
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry le = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                le.Categories.Add("NAV Create Master Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "Exception while creating Master Record. Vendor - " + vendorId + "Expense Conf No " + expense.HRDExpenseId.ToString() + " Exception - " + ex.Message.ToString();
                le.EventId = 103;
                le.Title = "Exception while creating Master Record. " + expense.HRDExpenseId.ToString();
                le.Priority = 1;
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le);
                // success is cleared before rethrowing, so the instance's field shows false even
                // when a caller catches the exception.
                success = false;
                throw;
            }
        }

        /// <summary>
        /// For each given vendor invoice number, deletes the first purchase invoice whose invoice
        /// number, vendor and posting description all match, and returns true when the loop
        /// completes. It sets neither address nor credentials, so it uses navService as last
        /// configured. Numbers with no match are passed over silently. The first exception stops
        /// the loop, is logged with the number being processed, and makes the method return false;
        /// deletions already made stay done. An empty list returns true.
        /// </summary>
        public bool NAVDeleteSingleExpense(List<string> VendorInvoiceNumberList, string VendorNumer, string Posting_Description)
        {
            bool result = false;
            string invoicenumber = "";

            try
            {
                foreach (string VendorInvoiceNumber in VendorInvoiceNumberList)
                {
                    invoicenumber = VendorInvoiceNumber;
                    // Same three-field filter as the duplicate check in NAVProcessSingleBatch, so
                    // an invoice created there can be found again with the same values.
                    PurchaseInvoiceSer_Filter[] filter1 = new PurchaseInvoiceSer_Filter[3];

                    PurchaseInvoiceSer_Filter fl11 = new PurchaseInvoiceSer_Filter();
                    fl11.Field = PurchaseInvoiceSer_Fields.Vendor_Invoice_No;
                    fl11.Criteria = VendorInvoiceNumber;
                    filter1[0] = fl11;

                    PurchaseInvoiceSer_Filter fl12 = new PurchaseInvoiceSer_Filter();
                    fl12.Field = PurchaseInvoiceSer_Fields.Buy_from_Vendor_No;
                    fl12.Criteria = VendorNumer;
                    filter1[1] = fl12;

                    PurchaseInvoiceSer_Filter fl13 = new PurchaseInvoiceSer_Filter();
                    fl13.Field = PurchaseInvoiceSer_Fields.Posting_Description;
                    fl13.Criteria = Posting_Description;
                    filter1[2] = fl13;

                    // Reads at most one record, so only one invoice per number is deleted even if
                    // several match.
                    PurchaseInvoiceSer[] PIlist = navService.ReadMultiple(filter1, "", 1);

                    if (PIlist.Count() > 0)
                    {
                        // Deletes by the record key returned from the read.
                        navService.Delete(PIlist[0].Key);
                    }

                }
                result = true;
                return result;
            }
            catch (System.Exception ex)
            {
                // Logged with the invoice number in progress. The message carries only ex.Message,
                // not the stack trace.
                LogEntry le = new LogEntry();
                le.Categories.Add("NAV Invoice Deletion Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "Exception while deleting vendor invoice " + invoicenumber + " for vendor - " + VendorNumer + " Exception - " + ex.Message.ToString();
                le.EventId = 104;
                le.Title = "Exception while deleting vendor invoice ";
                le.Priority = 1;
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(le);
                result = false;
                return result;
            }

        }
    }
}
