/*
 * Turns a list of expense items into Dynamics GP documents. GPProcessSingleExpense first copies
 * the project settings into fields, then either posts each item on its own or groups the items by
 * TRNMethodID, split into non-reimbursable and reimbursable sets. Each group goes to a document
 * builder chosen by the sign of its total, its billable codes and the document kinds that are
 * switched on. The payables builders serialize an eConnect transaction to an XML file in the
 * working directory, send it with CreateTransactionEntity, and then save one distribution row per
 * expense through a stored procedure; in validation mode they pass the same data to a validator
 * and collect its errors instead. All builders share the instance's voucher counter, other-amount
 * totals and success flag, so the settings pass has to run before any builder.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Carries state for one upload run. The settings read at the start of GPProcessSingleExpense,
    /// the voucher counter and the other-amount totals all live in instance fields. A reused
    /// instance therefore carries them into later calls: the counter keeps rising, the totals keep
    /// growing and validation errors keep piling up.
    /// </summary>
    class GPeConnectPayablesInvoiceAITUpload
    {
        /// <summary>
        /// Expense date of the first item of the most recent payables document, in invariant
        /// short-date form. It becomes DOCDATE only in multi-entry mode.
        /// </summary>
        private string date = null;
        private int lastRecord = 0;
        /// <summary>
        /// Suffix appended to each voucher number. The payables builders add one for each document,
        /// and the sales invoice and purchase receipt builders add one for each line. The shown
        /// code never resets it, so voucher numbers stay distinct for as long as the instance
        /// lives.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Result reported by GPProcessSingleExpense. Each builder sets it to true when it finishes
        /// and to false when it fails. It starts false, so a run that builds no document returns
        /// false on a new instance.
        /// </summary>
        private bool success = false;

        /// <summary>
        /// Each instance creates its own ProjectSettings, and every option in this class is read
        /// from it rather than passed in.
        /// </summary>
        private ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Payables account for reimbursable documents. It comes from settings, or from the first
        /// expense's HRDAPGLCode when GPGetAPInfoFromUser is set.
        /// </summary>
        private string postingAccountReim = "";
        /// <summary>
        /// Payables account for non-reimbursable documents. It is filled the same way as
        /// postingAccountReim, and with the same value when the AP info comes from the user.
        /// </summary>
        private string postingAccountNReim = "";
        /// <summary>
        /// Company ID as text. The sales invoice and purchase receipt builders pass it to
        /// Convert.ToInt32, so a non-numeric value throws there, and that error is logged and
        /// rethrown.
        /// </summary>
        private string companyID = "-1";
        /// <summary>
        /// Connection string taken from the first expense when GPGetCompanyInfoFromWeb is set. Each
        /// builder uses it instead of the configured connection only when it is non-empty.
        /// </summary>
        private string companyConnection = "";
        private string cashAdvanceAccount = "";

        /// <summary>
        /// Warehouse and item defaults for purchase receipt lines. Non-blank settings replace them.
        /// </summary>
        private string warehouse = "WAREHOUSE";
        private string VendorItem = "EXPENSE";
        /// <summary>
        /// Document kinds to build. The settings pass only ever sets these to true, so once a kind
        /// has been switched on for an instance it stays on.
        /// </summary>
        private bool purchReceipt = false;
        private bool salesInvoice = false;
        private bool payablesEntry = false;
        private bool payablesMultiEntry = false;
        private bool projectExpense = false;
        private bool NAVEnableOtherAmt1 = false;
        private bool NAVEnableOtherAmt2 = false;
        private bool NAVEnableOtherAmt3 = false;
        /// <summary>
        /// Configuration labels 1 to 3, picked only when the matching NAVEnableOtherAmt setting is
        /// on. Whether label 1 was found decides which other amounts are taken off each expense
        /// line.
        /// </summary>
        private ConfigurationLabelInfo configLabel1 = null;
        private ConfigurationLabelInfo configLabel2 = null;
        private ConfigurationLabelInfo configLabel3 = null;
        /// <summary>
        /// Running totals of the other amounts converted with each line's exchange rate. Both the
        /// validation loop and the distribution save add to them. They go back to zero only when
        /// GPProcessSingleExpense sees the matching setting enabled.
        /// </summary>
        private decimal OtherAmount1 = decimal.Zero;
        private decimal OtherAmount2 = decimal.Zero;
        private decimal OtherAmount3 = decimal.Zero;

        /// <summary>
        /// Copied from settings when GPTaxIDEnabled is set and the value is non-blank.
        /// </summary>
        private string GPTaxID = "";
        private string GPTaxPer = "";

        /// <summary>
        /// When true, the payables builders validate instead of posting: the XML file is still
        /// written, but eConnect and the stored procedure are not called.
        /// </summary>
        private bool ValidateOnly = false;
        public bool IsInvalidExpense = false;
        /// <summary>
        /// Errors from every validated document of the run, in processing order. This class only
        /// ever appends to the list.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();
        private DynamicsGPService2013Legacy.Context context;

        /// <summary>
        /// Entry point. Loads the settings into fields, routes the items to the builders, and
        /// returns the shared success flag. Any exception that a builder rethrows is logged here
        /// and turned into a false return. Processing stops at the first failing group, so
        /// documents posted before the failure remain in GP.
        /// </summary>
        public bool GPProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo, bool _ValidateOnly = false)
        {
            try
            {
                ValidateOnly = _ValidateOnly;
                // Settings rows whose QuickBookField is "Memo Fields". They are passed to the
                // builders, and the distribution save uses them to build each line's reference
                // text.
                var MemoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                // A configured reimbursable account counts only when AP info does not come from
                // the user. In user mode, both payables accounts and the cash advance account are
                // taken from the first expense item. For example, if the first item's HRDAPGLCode
                // is "2100", both accounts become "2100".
                if (setting.TRNPostingAccountReim.ToString() != null && setting.TRNPostingAccountReim.ToString().Trim().Length > 0 && !setting.GPGetAPInfoFromUser)
                {
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();
                    cashAdvanceAccount = ListExpenseInfo.Select(cashAct => cashAct.HRDCashAdvanceGLCode).FirstOrDefault();
                }
                else if (setting.GPGetAPInfoFromUser)
                {
                    postingAccountReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                    cashAdvanceAccount = ListExpenseInfo.Select(cashAct => cashAct.HRDCashAdvanceGLCode).FirstOrDefault();
                    postingAccountNReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                }
                // The non-reimbursable account is set here separately, under the same rule as the
                // reimbursable one above.
                if (setting.TRNPostingAccountNReim.ToString() != null && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0 && !setting.GPGetAPInfoFromUser)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();
                // The configured company ID wins unless company info comes from the web. In web
                // mode, both the connection string and the ID come from the first item.
                if (setting.GPCompanyID.ToString() != null && setting.GPCompanyID.ToString().Trim().Length > 0 && !setting.GPGetCompanyInfoFromWeb)
                {
                    companyID = setting.GPCompanyID.ToString().Trim();
                }
                else if (setting.GPGetCompanyInfoFromWeb)
                {
                    companyConnection = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault();
                    companyID = ListExpenseInfo.Select(comp => comp.HRDUserCompanyAdditionalId).FirstOrDefault();
                }
                // The warehouse and vendor item replace their defaults only when the setting has
                // non-blank text after trimming.
                if (setting.GPWarehouse.ToString() != null && setting.GPWarehouse.ToString().Trim().Length > 0) warehouse = setting.GPWarehouse.ToString().Trim();
                if (setting.GPVendorItem.ToString() != null && setting.GPVendorItem.ToString().Trim().Length > 0) VendorItem = setting.GPVendorItem.ToString().Trim();
                if (setting.GPCreatePurchReceipt) purchReceipt = true;
                if (setting.GPCreateSalesInvoice) salesInvoice = true;
                if (setting.GPCreatePayablesEntry) payablesEntry = true;
                if (setting.GPCreateMultiplePayableEntries) payablesMultiEntry = true;
                if (setting.GPCreateProjectExpense) projectExpense = true;
                // With no document kind switched on, payables entries are the fallback, so every
                // run produces at least the payables path.
                if (!setting.GPCreatePurchReceipt && !setting.GPCreateSalesInvoice && !setting.GPCreatePayablesEntry && !setting.GPCreateMultiplePayableEntries && !setting.GPCreateProjectExpense)
                {
                    payablesEntry = true;
                }
                if (setting.GPTaxIDEnabled)
                {
                    if (setting.GPTaxID != null && setting.GPTaxID.ToString().Trim().Length > 0) GPTaxID = setting.GPTaxID;
                    if (setting.GPTaxPer != null && setting.GPTaxPer.ToString().Trim().Length > 0) GPTaxPer = setting.GPTaxPer;
                }

                // Each enabled other-amount slot resets its total and looks up its label. The
                // lookup takes the first label with that ID whose USRIsMultipledByAmount is not
                // true; if none matches, the label stays null.
                if (setting.NAVEnableOtherAmt1)
                {
                    NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    OtherAmount1 = decimal.Zero;
                    configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt2)
                {
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    OtherAmount2 = decimal.Zero;
                    configLabel2 = ListConfigLabelInfo.Where(q2 => q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt3)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    OtherAmount3 = decimal.Zero;
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3).FirstOrDefault();

                }

                // Number of items passed in.
                lastRecord = ListExpenseInfo.Count;

                #region Distribution
                // Multi-entry mode posts item by item instead of grouping by method. Purchase
                // receipts, sales invoices and project expenses are not built in this mode.
                if (payablesMultiEntry)
                {
                    foreach (ExpenseInfo expenseItem in ListExpenseInfo)
                    {
                        // Collects every item that shares this item's TRNExpenseDetailId. The
                        // whole set is posted once for each of its members, but each time with the
                        // current item's own amount as the document total.
                        List<ExpenseInfo> exp = ListExpenseInfo.Where(s => s.TRNExpenseDetailId == expenseItem.TRNExpenseDetailId).ToList();
                        // A zero or positive amount goes to the payables builder and a negative
                        // one goes to the credit-memo builder. For example, an amount of -25 is
                        // sent as -25, and that builder negates it into a document of 25.
                        if (Convert.ToDecimal(expenseItem.TRNUSDAMount) >= decimal.Zero)
                            GPProcessSingleBatch(exp, MemoFlds, Convert.ToDecimal(expenseItem.TRNUSDAMount));
                        else
                        { GPProcessSingleBatchCreditMemo(exp, MemoFlds, Convert.ToDecimal(expenseItem.TRNUSDAMount)); }
                    }
                    if (success) success = true;
                }
                else
                {

                    // Non Reimbursable
                    List<string> methods = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();
                    // One pass per distinct method among the non-reimbursable items. The method ID
                    // also serves as the vendor ID for these documents.
                    foreach (string method in methods)
                    {
                        decimal NRNtotal_amt_b = decimal.Zero;

                        // Purchase receipts take precedence: when purchReceipt is on, the payables
                        // and sales-invoice branch below is skipped for this group, and negative
                        // totals are not posted at all.
                        if (purchReceipt)
                        {
                            // Items that are not coded Billable become a payables document when
                            // their total is above zero.
                            NRNtotal_amt_b = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode != "Billable").Select(s => s.TRNUSDAMount).Sum());
                            List<ExpenseInfo> exp1 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode != "Billable").ToList();
                            if (exp1 != null && exp1.Count > 0 && NRNtotal_amt_b > decimal.Zero)
                            {
                                GPProcessSingleBatch(exp1, MemoFlds, NRNtotal_amt_b);
                                NRNtotal_amt_b = decimal.Zero;
                                exp1 = null;
                            }
                            // Items coded Billable whose project type is also Billable become a
                            // purchase receipt instead. A Billable item on a project of another
                            // type falls into neither set and is skipped.
                            NRNtotal_amt_b = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                            exp1 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").ToList();
                            if (exp1 != null && exp1.Count > 0 && NRNtotal_amt_b > decimal.Zero)
                            {
                                GPProcessPurchaseReceipt(exp1, MemoFlds);
                            }
                        }
                        else if (payablesEntry || salesInvoice)
                        {
                            // Without purchase receipts, the whole method group is totalled
                            // together. For example, items of 40 and -10 give 30, which is posted
                            // as one payables document that carries both lines.
                            NRNtotal_amt_b = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                            List<ExpenseInfo> exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                            // A total of exactly zero matches neither branch, so that group is not
                            // posted.
                            if (exp != null && exp.Count > 0 && NRNtotal_amt_b > decimal.Zero)
                            {
                                GPProcessSingleBatch(exp, MemoFlds, NRNtotal_amt_b);
                            }
                            else if (exp != null && exp.Count > 0 && NRNtotal_amt_b < decimal.Zero)
                                GPProcessSingleBatchCreditMemo(exp, MemoFlds, NRNtotal_amt_b);
                        }

                        if (success) success = true;
                    }

                    // Reimbursable
                    List<string> methods1 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();
                    // Repeats the routing for reimbursable items. These documents use the item's
                    // HRDVendorNumber as vendor and the reimbursable posting account.
                    foreach (string method in methods1)
                    {
                        decimal NRNtotal_amt_nb = decimal.Zero;
                        List<ExpenseInfo> exp2 = null;
                        if (purchReceipt)
                        {
                            // As for non-reimbursable items: non-billable lines with a positive
                            // total are sent to the payables builder.
                            NRNtotal_amt_nb = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode != "Billable").Select(s => s.TRNUSDAMount).Sum());
                            exp2 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode != "Billable").ToList();
                            if (exp2 != null && exp2.Count > 0 && NRNtotal_amt_nb > decimal.Zero)
                            {
                                GPProcessSingleBatch(exp2, MemoFlds, NRNtotal_amt_nb);
                                NRNtotal_amt_nb = decimal.Zero;
                                exp2 = null;
                            }
                            // Billable lines on Billable projects with a positive total become a
                            // purchase receipt.
                            NRNtotal_amt_nb = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                            exp2 = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").ToList();
                            if (exp2 != null && exp2.Count > 0 && NRNtotal_amt_nb > decimal.Zero)
                            {
                                GPProcessPurchaseReceipt(exp2, MemoFlds);
                            }
                        }
                        else if (payablesEntry || salesInvoice)
                        {
                            // Payables or sales-invoice mode totals the whole reimbursable method
                            // group. The sign picks the builder, and a zero total is skipped.
                            NRNtotal_amt_nb = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                            List<ExpenseInfo> exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                            if (exp != null && exp.Count > 0 && NRNtotal_amt_nb > decimal.Zero)
                            {
                                GPProcessSingleBatch(exp, MemoFlds, NRNtotal_amt_nb);
                            }
                            else if (exp != null && exp.Count > 0 && NRNtotal_amt_nb < decimal.Zero)
                                GPProcessSingleBatchCreditMemo(exp, MemoFlds, NRNtotal_amt_nb);
                        }

                        if (success) success = true;
                    }

                    // Billable 
                    if (salesInvoice)
                    {
                        decimal total_amt_b = decimal.Zero;
                        List<ExpenseInfo> exp = null;

                        // Sales invoices select items by TRNStateErp rather than TRNBillableCode,
                        // and they cover both reimbursable sets, with no grouping by method.
                        total_amt_b = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNStateErp == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                        exp = ListExpenseInfo.Where(s => s.TRNStateErp == "Billable" && s.HRDProjectType == "Billable").ToList();
                        if (exp != null && exp.Count > 0 && total_amt_b > decimal.Zero)
                        {
                            GPProcessSalesInvoice(exp, MemoFlds);
                        }
                    }

                    // project Expense
                    if (projectExpense)
                    {
                        decimal total_amt_b = decimal.Zero;
                        List<ExpenseInfo> exp = null;

                        // Every item on a Billable project goes into one project expense, provided
                        // the items add up to more than zero.
                        total_amt_b = Convert.ToDecimal(ListExpenseInfo.Where(s => s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                        exp = ListExpenseInfo.Where(s => s.HRDProjectType == "Billable").ToList();
                        if (exp != null && exp.Count > 0 && total_amt_b > decimal.Zero)
                        {
                            GPProcessProjectExpense(exp, MemoFlds, total_amt_b);
                        }
                    }

                }

                #endregion
                // Reports the flag as left by the last builder that ran.
                Boolean returnVal = success;
                return returnVal;
            }
            catch (Exception ex)
            {
                // Last stop for builder errors. The builders have already logged their own detail,
                // and this entry adds the full exception under a separate category and event ID.
                LogEntry log = new LogEntry();
                log.Categories.Add("Main GP Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "GPPayablesInvoiceUpload.cs " + ex.ToString();
                log.EventId = 100;
                log.Title = "Exception while processing GP Upload ";
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                return success;
            }
        }

        /*
         * Process single batch
         * */
        private void GPProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt)
        {

            #region Local Variables
            // Posts a positive total as one payables document made of a header plus one
            // distribution, then saves a distribution row for each expense. The company connection
            // is used only when it is set and web mode is on.
            ProjectSettings projSetting = new ProjectSettings();
            string doc_no = "";
            string vendorName = "";
            string strConn = "";
            if (!String.IsNullOrEmpty(companyConnection) && setting.GPGetCompanyInfoFromWeb)
            {
                strConn = companyConnection;
            }
            else
            {
                strConn = setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
            }


            // The connection opens before the try block. If opening fails, this method does not
            // log the error, and it goes straight to the caller's handler.
            SqlConnection con = new SqlConnection();
            con.ConnectionString = strConn;
            con.Open();
            #endregion Local Variables

            #region Actual CODE
            try
            {

                PMTransactionType eConnectAfterPaymentDistPayType = new PMTransactionType();
                String distAccount = "";
                taPMTransactionInsert eConnectPaymentType = new taPMTransactionInsert();


                // Document type 1 with CREATEDIST 0. The one header distribution built below is
                // supplied explicitly instead.
                eConnectPaymentType.DOCTYPE = 1;
                eConnectPaymentType.CREATEDIST = 0;
                // The voucher is the first item's reference number plus the counter. For example,
                // reference "R100" with the counter at 3 gives "R100-3", and the counter moves on
                // to 4 for the next document.
                doc_no = exp[0].TRNValdeBexRefNo;
                int len = doc_no.Length;
                doc_no = doc_no.Substring(0, len) + "-" + countTransactions.ToString();
                eConnectPaymentType.VCHNUMWK = doc_no;
                countTransactions++;


                // The first item must have an expense date, because .Value throws on null. Only
                // multi-entry mode uses that date; grouped documents are dated today in the same
                // invariant short-date form.
                date = exp[0].TRNExpenseDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                if (payablesMultiEntry)
                    eConnectPaymentType.DOCDATE = date;
                else eConnectPaymentType.DOCDATE = DateTime.Now.Date.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // The purchase, document and charge amounts all equal the group total passed in,
                // not a total worked out from the lines.
                eConnectPaymentType.PRCHAMNT = total_amt;
                eConnectPaymentType.DOCAMNT = total_amt;
                eConnectPaymentType.CHRGAMNT = total_amt;
                eConnectPaymentType.TRXDSCRN = exp[0].HRDComment;

                eConnectPaymentType.DOCNUMBR = doc_no;

                // The vendor depends on the first item only. Reimbursable groups use its vendor
                // number and non-reimbursable groups use its method ID, which is why each group
                // holds a single method.
                if (exp[0].TRNNotReimbursable == false)
                {
                    vendorName = exp[0].HRDVendorNumber;
                }
                else
                {
                    vendorName = exp[0].TRNMethodID;
                }
                eConnectPaymentType.VENDORID = vendorName;
                eConnectPaymentType.BACHNUMB = setting.BatchName;

                eConnectAfterPaymentDistPayType.taPMTransactionInsert = eConnectPaymentType;

                // The header distribution posts to the reimbursable or non-reimbursable payables
                // account, chosen by the same first item.
                if (exp[0].TRNNotReimbursable == false)
                {
                    distAccount = postingAccountReim;
                }
                else
                {
                    distAccount = postingAccountNReim;
                }
                List<taPMDistribution_ItemsTaPMDistribution> _MktDistributions = new List<taPMDistribution_ItemsTaPMDistribution>();
                // One header line with distribution type 2, crediting the full total to the
                // payables account. For example, a total of 120.50 gives debit 0 and credit
                // 120.50.
                taPMDistribution_ItemsTaPMDistribution eConnectdist = MiscDistribution(1, doc_no, vendorName, decimal.Zero, total_amt, 2, distAccount);
                _MktDistributions.Add(eConnectdist);

                eConnectAfterPaymentDistPayType.taPMDistribution_Items = _MktDistributions.ToArray();

                eConnectType eConnectPayments = new eConnectType();
                eConnectPayments.PMTransactionType = new PMTransactionType[] { eConnectAfterPaymentDistPayType };

                // Writes the eConnect document to a fixed file name in the working directory and
                // overwrites any earlier one. The writer has to be closed before the file is
                // loaded again below, or the XML would be incomplete.
                FileStream MktFile = new FileStream("PETransactionDistribution.xml", FileMode.Create);
                XmlTextWriter MktWriter = new XmlTextWriter(MktFile, new UTF8Encoding());
                XmlSerializer MktSerializer = new XmlSerializer(eConnectPayments.GetType());

                //Serialize object to a text file.
                MktSerializer.Serialize(MktWriter, eConnectPayments);
                MktWriter.Close();


                // Validation mode checks the header and then a second transaction holding only the
                // per-expense lines. Nothing is posted.
                if (ValidateOnly)
                {
                    GPeConnectPayablesInvoiceAITValidation AITValidation = new GPeConnectPayablesInvoiceAITValidation();
                    AITValidation.ValidateExpenseTransaction(eConnectAfterPaymentDistPayType, strConn, distAccount);
                    // Errors of this document are added to those collected from earlier documents
                    // in the same run, followed by the detail errors of the current document.
                    ValidationErrors.AddRange(AITValidation.ValidationErrors);
                    PMTransactionType eConnectDetailsType = new PMTransactionType();
                    List<taPMDistribution_ItemsTaPMDistribution> _DetailsDistributions = new List<taPMDistribution_ItemsTaPMDistribution>();
                    // Builds the lines newest first, the same order the posting path uses when it
                    // saves distributions.
                    foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                    {
                        taPMDistribution_ItemsTaPMDistribution eConnectTransType = new taPMDistribution_ItemsTaPMDistribution();
                        decimal amt = ex.TRNUSDAMount.Value;

                        #region Other Amount calc
                        string AccountNo1 = ""; string AccountNo2 = ""; string AccountNo3 = "";
                        // If any other-amount slot is enabled, converted other amounts are taken
                        // off the line. When label 1 was found, amounts 1 to 3 are removed;
                        // otherwise only 2 and 3. For example, 100 with other amounts 5, 3 and 2
                        // at rate 1.1 leaves 100 - 11 = 89.
                        if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3)
                        {
                            if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                            {
                                amt = amt - ((Convert.ToDecimal(ex.TRNOtherAmount1) + Convert.ToDecimal(ex.TRNOtherAmount2) + Convert.ToDecimal(ex.TRNOtherAmount3)) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount1 = OtherAmount1 + (Convert.ToDecimal(ex.TRNOtherAmount1) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(ex.TRNOtherAmount2) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(ex.TRNOtherAmount3) * Convert.ToDecimal(ex.TRNExchangeRate));
                                AccountNo1 = ex.TRNGLAccount1;
                                AccountNo2 = ex.TRNGLAccount2;
                                AccountNo3 = ex.TRNGLAccount3;
                            }
                            else
                            {
                                amt = amt - ((Convert.ToDecimal(ex.TRNOtherAmount2) + Convert.ToDecimal(ex.TRNOtherAmount3)) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(ex.TRNOtherAmount2) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(ex.TRNOtherAmount3) * Convert.ToDecimal(ex.TRNExchangeRate));
                                AccountNo2 = ex.TRNGLAccount2;
                                AccountNo3 = ex.TRNGLAccount3;
                            }
                        }
                        #endregion

                        // Rounds to cents with Decimal.Round's default to-even rule. A positive
                        // amount becomes a debit, and zero or a negative amount becomes a credit
                        // of its absolute value. For example, -12.345 rounds to -12.34 and is
                        // credited as 12.34.
                        amt = Decimal.Round(amt, 2);
                        if (amt > decimal.Zero)
                        {
                            eConnectTransType.DEBITAMT = amt;
                            eConnectTransType.CRDTAMNT = decimal.Zero;
                        }
                        else
                        {
                            eConnectTransType.DEBITAMT = decimal.Zero;
                            eConnectTransType.CRDTAMNT = amt * -1;
                        }

                        String detailAccount = "";
                        // The expense type ID must not be null. If it contains a pipe, the text
                        // before the first pipe is the account, for example "6100|MEALS" gives
                        // "6100". Otherwise the account is formatted from the role code or the
                        // configured segment format, and it stays empty when neither GL setting is
                        // on.
                        if (ex.TRNSAPExpenseTypeID.Contains("|"))
                        {
                            string[] s1 = ex.TRNSAPExpenseTypeID.Split('|');
                            if (s1.Length > 1)
                            {
                                detailAccount = s1[0];
                            }

                        }
                        else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                        {
                            if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(ex.HRDRoleCode))
                            {
                                detailAccount = GPAccountSegmentFormatter.FormatAccount(ex.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ex);
                            }
                            else
                            {
                                detailAccount = GPAccountSegmentFormatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ex);
                            }
                        }

                        string companyMiscField = string.Empty;
                        // Checks are applied in order, so a non-empty project-task field overrides
                        // the project field, which overrides the company field. Within the company
                        // source, the transaction value comes before the HRD value.
                        if (setting.GPAITCompanyIdFromCompany)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNCompanyMiscField1))
                            {
                                companyMiscField = ex.TRNCompanyMiscField1;
                            }
                            else if (!string.IsNullOrEmpty(ex.HRDCompanyMiscField1))
                            {
                                companyMiscField = ex.HRDCompanyMiscField1;
                            }
                        }
                        if (setting.GPAITCompanyIdFromProject)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNProjectMiscField1))
                                companyMiscField = ex.TRNProjectMiscField1;
                        }
                        if (setting.GPAITCompanyIdFromProjectTask)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNProjectTaskMiscField1))
                                companyMiscField = ex.TRNProjectTaskMiscField1;

                        }


                        // The destination company value goes into USRDEFND2, and the line carries
                        // the same voucher number as the header.
                        eConnectTransType.ACTNUMST = detailAccount;
                        eConnectTransType.USRDEFND2 = companyMiscField;
                        eConnectTransType.VCHRNMBR = doc_no;
                        _DetailsDistributions.Add(eConnectTransType);

                        // The array is rebuilt on every pass, so after the loop it holds all
                        // lines.
                        eConnectDetailsType.taPMDistribution_Items = _DetailsDistributions.ToArray();
                    }

                    // A separate validator instance checks the line-only transaction against the
                    // same connection and payables account.
                    GPeConnectPayablesInvoiceAITValidation DetailsAITValidation = new GPeConnectPayablesInvoiceAITValidation();
                    DetailsAITValidation.ValidateExpenseTransaction(eConnectDetailsType, strConn, distAccount);
                    ValidationErrors.AddRange(DetailsAITValidation.ValidationErrors);
                }
                // Call eConnect to update the data into the Dynamics.
                else
                {
                    // Posts the header by reading back the XML just written.
                    // CreateTransactionEntity takes the connection string and the XML text; its
                    // returned string is not inspected.
                    using (eConnectMethods eConnectMethods = new eConnectMethods())
                    {
                        XmlDocument AfterPaymentDoc = new XmlDocument();

                        AfterPaymentDoc.Load("PETransactionDistribution.xml");
                        string AfterPaymentXml = AfterPaymentDoc.OuterXml;
                        string AfterPaymentString = eConnectMethods.CreateTransactionEntity(strConn, AfterPaymentXml);
                    }

                    // After the header exists in GP, one distribution row per expense is saved on
                    // the open connection under the same voucher. A failure here leaves the header
                    // already posted.
                    foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                    {
                        GPProcessAITDistributions(ex, con, doc_no, memoFlds);
                    }

                    con.Close();
                }

                // Reached only when every step before it succeeded.
                success = true;
            }
            #endregion



            catch (Exception ex)
            {
                // Logs the voucher, counter, total, method and currency of the first item, then
                // rethrows so that GPProcessSingleExpense stops.
                LogEntry log = new LogEntry();
                log.Categories.Add("GP Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + doc_no + " Transaction Count - " + countTransactions.ToString() +
                                                            "Amount - " + total_amt.ToString() + " Credit Entity - " + exp[0].TRNMethodID + " Currency " + exp[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + doc_no;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;
            }
            finally
            {
                // Runs on both paths, so the connection is released even when eConnect or the
                // stored procedure throws.
                con.Close();
                con.Dispose();
            }

        }


        /// <summary>
        /// Saves one distribution row for one expense through itwsPMSaveAITDistribution, on a
        /// connection the caller has opened. The amount, account and company rules match the
        /// validation loop, and the other-amount totals grow here as well.
        /// </summary>
        private void GPProcessAITDistributions(ExpenseInfo expense, SqlConnection conn, string confNo, List<Settings> memoFlds)
        {
            // stored procedure: itwsPMSaveAITDistribution

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "itwsPMSaveAITDistribution";

            // The char lengths are 20 for the voucher, 5 for the destination company, 80 for the
            // account and 30 for the reference, and both amounts are sent as float.
            SqlParameter p_vVoucher = new SqlParameter("@I_vVoucher", SqlDbType.Char, 20);
            SqlParameter p_vDestCompanyID = new SqlParameter("@I_vDestCompanyID", SqlDbType.Char, 5);
            SqlParameter p_vDebitAmt = new SqlParameter("@I_vDebitAmt", SqlDbType.Float);
            SqlParameter p_vCreditAmt = new SqlParameter("@I_vCreditAmt", SqlDbType.Float);
            SqlParameter p_vDestAccountNumber = new SqlParameter("@I_vDestAccountNumber", SqlDbType.Char, 80);
            SqlParameter p_vReference = new SqlParameter("@I_vReference", SqlDbType.Char, 30);

            // The procedure reports problems through these two output parameters rather than
            // through a result set.
            SqlParameter p_oErrorState = new SqlParameter("@O_iErrorState", SqlDbType.Int);
            p_oErrorState.Direction = ParameterDirection.Output;

            SqlParameter p_oErrString = new SqlParameter("@oErrString", SqlDbType.VarChar, 255);
            p_oErrString.Direction = ParameterDirection.Output;

            string account = "";
            string account2 = "";
            string account3 = "";

            try
            {
                p_vVoucher.Value = confNo;

                // The item must have a TRNUSDAMount, because .Value throws on null. The other
                // amounts are netted in the same way as in the validation loop.
                decimal amt = expense.TRNUSDAMount.Value;

                if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3)
                {
                    if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                    {
                        amt = amt - ((Convert.ToDecimal(expense.TRNOtherAmount1) + Convert.ToDecimal(expense.TRNOtherAmount2) + Convert.ToDecimal(expense.TRNOtherAmount3)) * Convert.ToDecimal(expense.TRNExchangeRate));
                        OtherAmount1 = OtherAmount1 + (Convert.ToDecimal(expense.TRNOtherAmount1) * Convert.ToDecimal(expense.TRNExchangeRate));
                        OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(expense.TRNOtherAmount2) * Convert.ToDecimal(expense.TRNExchangeRate));
                        OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(expense.TRNOtherAmount3) * Convert.ToDecimal(expense.TRNExchangeRate));
                        account = expense.TRNGLAccount1;
                        account2 = expense.TRNGLAccount2;
                        account3 = expense.TRNGLAccount3;
                    }
                    else
                    {
                        amt = amt - ((Convert.ToDecimal(expense.TRNOtherAmount2) + Convert.ToDecimal(expense.TRNOtherAmount3)) * Convert.ToDecimal(expense.TRNExchangeRate));
                        OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(expense.TRNOtherAmount2) * Convert.ToDecimal(expense.TRNExchangeRate));
                        OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(expense.TRNOtherAmount3) * Convert.ToDecimal(expense.TRNExchangeRate));
                        account2 = expense.TRNGLAccount2;
                        account3 = expense.TRNGLAccount3;
                    }

                }

                amt = Decimal.Round(amt, 2);


                // Zero or a negative amount is sent as a credit, so a zero line goes in with both
                // amounts at 0.
                if (amt > decimal.Zero)
                {
                    p_vDebitAmt.Value = amt;
                    p_vCreditAmt.Value = 0;
                }
                else
                {
                    p_vDebitAmt.Value = 0;
                    p_vCreditAmt.Value = amt * -1;
                }

                string GPAcct = "";
                // Builds the account by the same pipe-split or formatter rule used for the
                // validation lines.
                if (expense.TRNSAPExpenseTypeID.Contains("|"))
                {
                    string[] s = expense.TRNSAPExpenseTypeID.Split('|');
                    if (s.Length > 1)
                    {
                        GPAcct = s[0];
                    }

                }
                else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                {
                    if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(expense.HRDRoleCode))
                    {
                        GPAcct = GPAccountSegmentFormatter.FormatAccount(expense.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, expense);
                    }
                    else
                    {
                        GPAcct = GPAccountSegmentFormatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, expense);
                    }
                }

                p_vDestAccountNumber.Value = GPAcct;

                // The same precedence as the USRDEFND2 value: project task over project over
                // company. When no source has a value, the parameter's Value is never assigned.
                if (setting.GPAITCompanyIdFromCompany)
                {
                    if (!string.IsNullOrEmpty(expense.TRNCompanyMiscField1))
                    {
                        p_vDestCompanyID.Value = expense.TRNCompanyMiscField1;
                    }
                    else if (!string.IsNullOrEmpty(expense.HRDCompanyMiscField1))
                    {
                        p_vDestCompanyID.Value = expense.HRDCompanyMiscField1;
                    }
                }
                if (setting.GPAITCompanyIdFromProject)
                {
                    if (!string.IsNullOrEmpty(expense.TRNProjectMiscField1))
                        p_vDestCompanyID.Value =  expense.TRNProjectMiscField1;
                }
                if (setting.GPAITCompanyIdFromProjectTask)
                {
                    if (!string.IsNullOrEmpty(expense.TRNProjectTaskMiscField1))
                        p_vDestCompanyID.Value = expense.TRNProjectTaskMiscField1;

                }

                string strVoidFieldMemo = null;
                // The reference text is built from the memo-field settings for this expense.
                strVoidFieldMemo = Helper.getMemoField(memoFlds, expense, true);
                p_vReference.Value = strVoidFieldMemo;


                cmd.Parameters.Add(p_vVoucher);
                cmd.Parameters.Add(p_vDestCompanyID);
                cmd.Parameters.Add(p_vDebitAmt);
                cmd.Parameters.Add(p_vCreditAmt);
                cmd.Parameters.Add(p_vDestAccountNumber);
                cmd.Parameters.Add(p_vReference);

                cmd.Parameters.Add(p_oErrorState);
                cmd.Parameters.Add(p_oErrString);

                // All eight parameters are attached just before execution, because the values
                // above are set first and the command is used only once.
                cmd.ExecuteNonQuery();

                string checkError = cmd.Parameters["@oErrString"].Value.ToString();
                // Treats any non-blank error text, or a non-zero error state, as a failure and
                // throws with the voucher number, so the caller logs it and stops.
                if (!string.IsNullOrWhiteSpace(checkError) || (p_oErrorState.Value != null && p_oErrorState.Value != DBNull.Value && Convert.ToInt32(p_oErrorState.Value) != 0))
                    throw new Exception("itwsPMSaveAITDistribution failed for " + confNo + ": " + checkError);

            }
            catch (Exception ex)
            {
                // Rethrows every error to the payables builder, which logs it.
                throw ex;
            }
        }

        /*
         * Process single batch credit memo
         * */
        private void GPProcessSingleBatchCreditMemo(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt)
        {

            #region Local Variables
            // Mirrors GPProcessSingleBatch for a negative group total. It uses document type 5,
            // and the header distribution goes on the debit side.
            ProjectSettings projSetting = new ProjectSettings();
            string doc_no = "";
            string vendorName = "";
            string strConn = "";
            if (!String.IsNullOrEmpty(companyConnection) && setting.GPGetCompanyInfoFromWeb)
            {
                strConn = companyConnection;
            }
            else
            {
                strConn = setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
            }


            SqlConnection con = new SqlConnection();
            con.ConnectionString = strConn;
            con.Open();


            #endregion Local Variables

            #region Actual CODE
            try
            {
                PMTransactionType eConnectAfterPaymentDistPayType = new PMTransactionType();
                String distAccount = "";
                taPMTransactionInsert eConnectPaymentType = new taPMTransactionInsert();
                // Every header amount is the total negated, so a total of -50 gives a document of
                // 50.
                eConnectPaymentType.DOCTYPE = 5;
                eConnectPaymentType.CREATEDIST = 0;
                doc_no = exp[0].TRNValdeBexRefNo;
                int len = doc_no.Length;
                // Draws its voucher suffix from the same counter as the payables builder, so
                // invoices and credit memos never share a number within an instance.
                doc_no = doc_no.Substring(0, len) + "-" + countTransactions.ToString();
                eConnectPaymentType.VCHNUMWK = doc_no;
                countTransactions++;


                date = exp[0].TRNExpenseDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                if (payablesMultiEntry)
                    eConnectPaymentType.DOCDATE = date;
                else eConnectPaymentType.DOCDATE = DateTime.Now.Date.ToString("d", DateTimeFormatInfo.InvariantInfo);
                eConnectPaymentType.PRCHAMNT = total_amt * -1;
                eConnectPaymentType.DOCAMNT = total_amt * -1;
                eConnectPaymentType.CHRGAMNT = total_amt * -1;
                eConnectPaymentType.TRXDSCRN = exp[0].HRDComment;

                eConnectPaymentType.DOCNUMBR = doc_no;

                if (exp[0].TRNNotReimbursable == false)
                {
                    vendorName = exp[0].HRDVendorNumber;
                }
                else
                {
                    vendorName = exp[0].TRNMethodID;
                }
                eConnectPaymentType.VENDORID = vendorName;
                eConnectPaymentType.BACHNUMB = setting.BatchName;

                eConnectAfterPaymentDistPayType.taPMTransactionInsert = eConnectPaymentType;

                if (exp[0].TRNNotReimbursable == false)
                {
                    distAccount = postingAccountReim;
                }
                else
                {
                    distAccount = postingAccountNReim;
                }



                List<taPMDistribution_ItemsTaPMDistribution> _MktDistributions = new List<taPMDistribution_ItemsTaPMDistribution>();
                // The header distribution debits the payables account by the positive amount. For
                // example, -50 gives debit 50 and credit 0.
                taPMDistribution_ItemsTaPMDistribution eConnectdist = MiscDistribution(1, doc_no, vendorName, total_amt * -1, decimal.Zero, 2, distAccount);

                _MktDistributions.Add(eConnectdist);

                eConnectAfterPaymentDistPayType.taPMDistribution_Items = _MktDistributions.ToArray();
                eConnectType eConnectPayments = new eConnectType();
                eConnectPayments.PMTransactionType = new PMTransactionType[] { eConnectAfterPaymentDistPayType };

                FileStream MktFile = new FileStream("PETransactionDistribution.xml", FileMode.Create);
                XmlTextWriter MktWriter = new XmlTextWriter(MktFile, new UTF8Encoding());
                XmlSerializer MktSerializer = new XmlSerializer(eConnectPayments.GetType());

                //Serialize object to a text file.
                MktSerializer.Serialize(MktWriter, eConnectPayments);
                MktWriter.Close();


                // Runs the same two-step validation as the payables builder: the header and then
                // the lines.
                if (ValidateOnly)
                {
                    GPeConnectPayablesInvoiceAITValidation AITValidation = new GPeConnectPayablesInvoiceAITValidation();
                    AITValidation.ValidateExpenseTransaction(eConnectAfterPaymentDistPayType, strConn, distAccount);
                    ValidationErrors.AddRange(AITValidation.ValidationErrors);
                    PMTransactionType eConnectDetailsType = new PMTransactionType();
                    List<taPMDistribution_ItemsTaPMDistribution> _DetailsDistributions = new List<taPMDistribution_ItemsTaPMDistribution>();
                    // Lines are netted, rounded and split into debit or credit one expense at a
                    // time, as in the payables builder. A group total below zero can still hold
                    // positive lines, which become debits.
                    foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                    {
                        taPMDistribution_ItemsTaPMDistribution eConnectTransType = new taPMDistribution_ItemsTaPMDistribution();
                        decimal amt = ex.TRNUSDAMount.Value;

                        #region Other Amount calc
                        string AccountNo1 = ""; string AccountNo2 = ""; string AccountNo3 = "";
                        if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3)
                        {
                            if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                            {
                                amt = amt - ((Convert.ToDecimal(ex.TRNOtherAmount1) + Convert.ToDecimal(ex.TRNOtherAmount2) + Convert.ToDecimal(ex.TRNOtherAmount3)) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount1 = OtherAmount1 + (Convert.ToDecimal(ex.TRNOtherAmount1) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(ex.TRNOtherAmount2) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(ex.TRNOtherAmount3) * Convert.ToDecimal(ex.TRNExchangeRate));
                                AccountNo1 = ex.TRNGLAccount1;
                                AccountNo2 = ex.TRNGLAccount2;
                                AccountNo3 = ex.TRNGLAccount3;
                            }
                            else
                            {
                                amt = amt - ((Convert.ToDecimal(ex.TRNOtherAmount2) + Convert.ToDecimal(ex.TRNOtherAmount3)) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount2 = OtherAmount2 + (Convert.ToDecimal(ex.TRNOtherAmount2) * Convert.ToDecimal(ex.TRNExchangeRate));
                                OtherAmount3 = OtherAmount3 + (Convert.ToDecimal(ex.TRNOtherAmount3) * Convert.ToDecimal(ex.TRNExchangeRate));
                                AccountNo2 = ex.TRNGLAccount2;
                                AccountNo3 = ex.TRNGLAccount3;
                            }
                        }
                        #endregion

                        amt = Decimal.Round(amt, 2);
                        if (amt > decimal.Zero)
                        {
                            //Amount is positive
                            eConnectTransType.DEBITAMT = amt;
                            eConnectTransType.CRDTAMNT = decimal.Zero;
                        }
                        else
                        {
                            eConnectTransType.DEBITAMT = decimal.Zero;
                            eConnectTransType.CRDTAMNT = amt * -1;
                        }

                        String detailAccount = "";
                        if (ex.TRNSAPExpenseTypeID.Contains("|"))
                        {
                            string[] s1 = ex.TRNSAPExpenseTypeID.Split('|');
                            if (s1.Length > 1)
                            {
                                detailAccount = s1[0];
                            }

                        }
                        else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                        {
                            if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(ex.HRDRoleCode))
                            {
                                detailAccount = GPAccountSegmentFormatter.FormatAccount(ex.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ex);
                            }
                            else
                            {
                                detailAccount = GPAccountSegmentFormatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ex);
                            }
                        }

                        string companyMiscField = string.Empty;
                        if (setting.GPAITCompanyIdFromCompany)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNCompanyMiscField1))
                            {
                                companyMiscField = ex.TRNCompanyMiscField1;
                            }
                            else if (!string.IsNullOrEmpty(ex.HRDCompanyMiscField1))
                            {
                                companyMiscField = ex.HRDCompanyMiscField1;
                            }
                        }
                        if (setting.GPAITCompanyIdFromProject)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNProjectMiscField1))
                                companyMiscField = ex.TRNProjectMiscField1;

                        }
                        if (setting.GPAITCompanyIdFromProjectTask)
                        {
                            if (!string.IsNullOrEmpty(ex.TRNProjectTaskMiscField1))
                                companyMiscField = ex.TRNProjectTaskMiscField1;

                        }

                        eConnectTransType.ACTNUMST = detailAccount;
                        eConnectTransType.USRDEFND2 = companyMiscField;
                        eConnectTransType.VCHRNMBR = doc_no;
                        _DetailsDistributions.Add(eConnectTransType);

                        eConnectDetailsType.taPMDistribution_Items = _DetailsDistributions.ToArray();
                    }

                    GPeConnectPayablesInvoiceAITValidation DetailsAITValidation = new GPeConnectPayablesInvoiceAITValidation();
                    DetailsAITValidation.ValidateExpenseTransaction(eConnectDetailsType, strConn, distAccount);
                    ValidationErrors.AddRange(DetailsAITValidation.ValidationErrors);

                }
                else
                {

                    // Posts the header from the shared XML file, then saves each expense's
                    // distribution row newest first under the same voucher.
                    using (eConnectMethods eConnectMethods = new eConnectMethods())
                    {
                        XmlDocument AfterPaymentDoc = new XmlDocument();

                        AfterPaymentDoc.Load("PETransactionDistribution.xml");
                        string AfterPaymentXml = AfterPaymentDoc.OuterXml;
                        string AfterPaymentString = eConnectMethods.CreateTransactionEntity(strConn, AfterPaymentXml);
                    }

                    foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())    
                    {
                        GPProcessAITDistributions(ex, con, doc_no, memoFlds);
                    }

                    con.Close();
                }

                success = true;
            }
            #endregion



            catch (Exception ex)
            {
                // Logs under the same category and event ID as the payables builder, with a title
                // that marks it as a credit memo, then rethrows.
                LogEntry log = new LogEntry();
                log.Categories.Add("GP Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record Credit Memo " + doc_no + " Transaction Count - " + countTransactions.ToString() +
                                                            "Amount - " + total_amt.ToString() + " Credit Entity - " + exp[0].TRNMethodID + " Currency " + exp[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record - Credit Memo" + doc_no;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

        }


        /// <summary>
        /// Builds a single payables distribution line from the given fields. Both payables builders
        /// use it for their header line, always with document type 1 and distribution type 2.
        /// </summary>
        private taPMDistribution_ItemsTaPMDistribution MiscDistribution(short DocType, string VoucherNumber, string VendorNumber, decimal debitAmt, decimal creditAmt, short distTypeId, string account)
        {
            taPMDistribution_ItemsTaPMDistribution eConnectdist = new taPMDistribution_ItemsTaPMDistribution();
            eConnectdist.DOCTYPE = DocType;
            eConnectdist.VCHRNMBR = VoucherNumber;
            eConnectdist.VENDORID = VendorNumber;
            eConnectdist.DEBITAMT = debitAmt;
            eConnectdist.CRDTAMNT = creditAmt;
            eConnectdist.DISTTYPE = distTypeId;
            eConnectdist.ACTNUMST = account;
            return eConnectdist;
        }

        /// <summary>
        /// Builds a sales invoice object through the legacy service types for the billable items.
        /// The items are given a company context, a customer, a batch, and one line per expense,
        /// newest first.
        /// </summary>
        private void GPProcessSalesInvoice(List<ExpenseInfo> exp, List<Settings> memoFlds)
        {
            string doc_no = "";
            try
            {

                doc_no = exp[0].TRNValdeBexRefNo;


                context = new DynamicsGPService2013Legacy.Context();
                DynamicsGPService2013Legacy.CompanyKey CompanyCredentials = new DynamicsGPService2013Legacy.CompanyKey();
                // Convert.ToInt32 throws on the default "-1"? No: "-1" parses to -1. A non-numeric
                // company ID throws a FormatException here, which is logged and rethrown.
                CompanyCredentials.Id = Convert.ToInt32(companyID);
                context.OrganizationKey = CompanyCredentials;

                var si = new DynamicsGPService2013Legacy.SalesInvoice();
                si.DocumentTypeKey = new DynamicsGPService2013Legacy.SalesDocumentTypeKey() { Type = DynamicsGPService2013Legacy.SalesDocumentType.Invoice };

                var customerKey = new DynamicsGPService2013Legacy.CustomerKey();

                // A network number with a colon gives the customer ID after the first colon, for
                // example "NET:C042" gives "C042". Without a colon, customerKey.Id is not set.
                if (exp[0].HRDNetworkNumber.Contains(":"))
                {
                    string[] s = exp[0].HRDNetworkNumber.Split(':');
                    if (s.Length > 1)
                    {
                        customerKey.Id = s[1];
                    }
                }
                else
                {
                    DynamicsGPService2013Legacy.CustomerCriteria criteria = new DynamicsGPService2013Legacy.CustomerCriteria();
                    criteria.Name = new DynamicsGPService2013Legacy.LikeRestrictionOfString()
                    {
                        EqualValue = exp[0].HRDNetworkNumber
                    };
                }



                si.CustomerKey = customerKey;


                //Batch
                var batchKey = new DynamicsGPService2013Legacy.BatchKey() { Id = setting.BatchName };
                si.BatchKey = batchKey;

                // The invoice date is the first item's HRDEndDate, which must not be null.
                si.Date = exp[0].HRDEndDate.Value;


                // The array is sized to the item count. The index t starts at -1 and steps up
                // before each use, so the lines fill slots 0 through Count-1.
                var lines = new DynamicsGPService2013Legacy.SalesInvoiceLine[exp.Count];
                int t = -1;

                foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                {
                    countTransactions++;
                    t++;
                    var itemKey = new DynamicsGPService2013Legacy.ItemKey();
                    // Here the item ID is the part after the first pipe, whereas payables accounts
                    // use the part before it. For example, "6100|MEALS" gives the item "MEALS".
                    if (ex.TRNSAPExpenseTypeID.Contains("|") == true)
                    {
                        string[] s = ex.TRNSAPExpenseTypeID.Split('|');
                        if (s.Length > 1)
                        {
                            itemKey.Id = s[1];
                        }

                    }
                    else
                    {
                        itemKey.Id = ex.TRNSAPExpenseTypeID;
                    }


                    var sil = new DynamicsGPService2013Legacy.SalesInvoiceLine();
                    sil.ItemKey = itemKey;
                    DynamicsGPService2013Legacy.Quantity quantity = new DynamicsGPService2013Legacy.Quantity();
                    DynamicsGPService2013Legacy.MoneyAmount amount = new DynamicsGPService2013Legacy.MoneyAmount();
                    DynamicsGPService2013Legacy.MoneyAmount uprice = new DynamicsGPService2013Legacy.MoneyAmount();

                    // An empty or null currency code falls back to "USD" for both the total and
                    // the unit price.
                    if (ex.HRDDefaultCurrencyCode != null && ex.HRDDefaultCurrencyCode != "")
                    {
                        amount.Currency = ex.HRDDefaultCurrencyCode;
                        uprice.Currency = ex.HRDDefaultCurrencyCode;
                    }
                    else
                    {
                        amount.Currency = "USD";
                        uprice.Currency = "USD";
                    }

                    // Mileage lines carry a real quantity and rate. Every other line is quantity 1
                    // with the unit price equal to the rounded total. For example, 42.50 gives 1 ×
                    // 42.50.
                    if (ex.TRNExpenseType.StartsWith("MILEAGE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        quantity.Value = Decimal.Round(ex.TRNActualAmount.Value, 2);// -> actmiles
                        uprice.Value = Decimal.Round(ex.TRNExchangeRate.Value, 2);// -> milerate
                        amount.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);// ->total
                    }
                    else
                    {
                        quantity.Value = Decimal.One;
                        amount.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);
                        uprice.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);
                    }

                    sil.Quantity = quantity;
                    sil.UofM = "EACH";

                    sil.TotalAmount = amount;
                    sil.UnitPrice = uprice;

                    // Both the requested and the actual ship dates are the expense date, which
                    // must not be null.
                    sil.RequestedShipDate = ex.TRNExpenseDate.Value;
                    sil.ActualShipDate = ex.TRNExpenseDate.Value;

                    lines[t] = sil;
                }

                si.Lines = lines;


                // Marks success once the invoice object has been built.
                success = true;


            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("GP Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while Creating Sales Invoice " + doc_no + " Transaction Count - " + countTransactions.ToString()
                                                            + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while Creating Sales Invoice " + doc_no;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;

            }


        }

        /// <summary>
        /// Builds a purchase receipt object through the legacy service types for billable project
        /// items, with one non-inventory line per expense. Each line uses the configured vendor
        /// item and warehouse.
        /// </summary>
        private void GPProcessPurchaseReceipt(List<ExpenseInfo> exp, List<Settings> memoFlds)
        {
            string doc_no = "";
            try
            {

                doc_no = exp[0].TRNValdeBexRefNo;

                context = new DynamicsGPService2013Legacy.Context();
                DynamicsGPService2013Legacy.CompanyKey CompanyCredentials = new DynamicsGPService2013Legacy.CompanyKey();
                CompanyCredentials.Id = Convert.ToInt32(companyID);
                context.OrganizationKey = CompanyCredentials;

                var pr = new DynamicsGPService2013Legacy.PurchaseReceipt();
                var vendorKey = new DynamicsGPService2013Legacy.VendorKey();


                // The vendor follows the same reimbursable rule as the payables builders: vendor
                // number for reimbursable groups, method ID otherwise.
                if (exp[0].TRNNotReimbursable == false)
                {
                    vendorKey.Id = exp[0].HRDVendorNumber;
                }
                else
                {
                    vendorKey.Id = exp[0].TRNMethodID;
                }




                pr.VendorKey = vendorKey;

                pr.VendorDocumentNumber = doc_no;

                //Batch
                var batchKey = new DynamicsGPService2013Legacy.BatchKey() { Id = setting.BatchName };
                pr.BatchKey = batchKey;

                pr.Date = exp[0].HRDEndDate.Value;


                // The lines are filled newest first into an array sized to the item count, with
                // the index starting at -1.
                var lines = new DynamicsGPService2013Legacy.PurchaseReceiptLine[exp.Count];
                int t = -1;


                foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                {
                    countTransactions++;
                    t++;
                    var itemKey = new DynamicsGPService2013Legacy.ItemKey();
                    itemKey.Id = VendorItem;

                    var prl = new DynamicsGPService2013Legacy.PurchaseReceiptLine();

                    DynamicsGPService2013Legacy.ProjectKey projKey = new DynamicsGPService2013Legacy.ProjectKey();
                    // Every line takes its project from the first item, while the cost category
                    // comes from each line's own expense type ID, used whole.
                    projKey.Id = exp[0].HRDProjectNumber;

                    DynamicsGPService2013Legacy.CostCategoryKey catKey = new DynamicsGPService2013Legacy.CostCategoryKey();
                    catKey.Id = ex.TRNSAPExpenseTypeID;


                    prl.CostCategoryKey = catKey;
                    prl.ProjectKey = projKey;
                    prl.ItemKey = itemKey;
                    prl.VendorItemNumber = VendorItem;
                    prl.IsNonInventory = true;

                    DynamicsGPService2013Legacy.Quantity quantity = new DynamicsGPService2013Legacy.Quantity();
                    DynamicsGPService2013Legacy.MoneyAmount price = new DynamicsGPService2013Legacy.MoneyAmount();
                    DynamicsGPService2013Legacy.MoneyAmount amount = new DynamicsGPService2013Legacy.MoneyAmount();

                    if (ex.HRDDefaultCurrencyCode != null && ex.HRDDefaultCurrencyCode != "")
                    {
                        price.Currency = ex.HRDDefaultCurrencyCode;
                        amount.Currency = ex.HRDDefaultCurrencyCode;
                    }
                    else
                    {
                        price.Currency = "USD";
                        amount.Currency = "USD";
                    }

                    // The same mileage and fixed-quantity rules as sales invoice lines.
                    if (ex.TRNExpenseType.StartsWith("MILEAGE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        quantity.Value = Decimal.Round(ex.TRNActualAmount.Value, 2);// -> actmiles
                        price.Value = Decimal.Round(ex.TRNExchangeRate.Value, 2);// -> milerate
                        amount.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);// ->total
                    }
                    else
                    {
                        quantity.Value = Decimal.One;
                        price.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);
                        amount.Value = Decimal.Round(ex.TRNUSDAMount.Value, 2);
                    }
                    prl.QuantityShipped = quantity;
                    prl.UnitCost = price;
                    prl.ExtendedCost = amount;
                    //Warehouse

                    var whsKey = new DynamicsGPService2013Legacy.WarehouseKey();
                    whsKey.Id = warehouse;
                    prl.WarehouseKey = whsKey;
                    lines[t] = prl;
                }
                pr.Lines = lines;
                // The stamp is built in yyMMddHHmm form, then parsed as a long. If the two-digit
                // year begins with zero, that zero is dropped, so the suffix can be nine digits.
                // Two receipts for the same reference within one minute get the same key.
                long ticks = long.Parse(System.DateTime.Now.ToString("yyMMddHHmm")); //generating ticks for "DETAIL EXPENSE IDENTIFICATION"
                string TCode = doc_no.ToString() + ticks.ToString(); // combining ticks to generating final expense id
                var prkey = new DynamicsGPService2013Legacy.PurchaseTransactionKey();
                prkey.Id = TCode;
                pr.Key = prkey;


                // Marks success once the receipt object has been built.
                success = true;


            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("GP Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while Creating Purchase Receipt " + doc_no + " Transaction Count - " + countTransactions.ToString()
                                                            + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while Creating Purchase Receipt " + doc_no;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;

            }

        }

        /// <summary>
        /// Posts the billable project items as one employee expense through eConnect. It first
        /// writes the document to a file, then reads it back and sends it, logging and rethrowing
        /// any error.
        /// </summary>
        private void GPProcessProjectExpense(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt)
        {
            string doc_no = "";
            using (eConnectMethods eConnectMethods = new eConnectMethods())
            {
                try
                {


                    #region Actual CODE
                    doc_no = exp[0].TRNValdeBexRefNo;

                    // The file must be fully written and closed inside
                    // SerializeProjectExpenseObject before it is loaded here.
                    SerializeProjectExpenseObject("ProjectExpense.xml", exp, memoFlds, total_amt, setting);
                    XmlDocument AfterPaymentDoc = new XmlDocument();
                    AfterPaymentDoc.Load("ProjectExpense.xml");
                    string AfterPaymentXml = AfterPaymentDoc.OuterXml;
                    // Chooses the connection by the same rule as the payables builders: the
                    // company connection in web mode when set, the configured one otherwise.
                    String con = (!String.IsNullOrEmpty(companyConnection) && setting.GPGetCompanyInfoFromWeb) ? companyConnection : setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
                    string AfterPaymentString = eConnectMethods.CreateTransactionEntity(con, AfterPaymentXml);



                    success = true;
                    #endregion

                }
                catch (Exception ex)
                {
                    LogEntry log = new LogEntry();
                    log.Categories.Add("GP Exception");
                    log.Severity = TraceEventType.Critical;
                    log.Message = "Exception while Creating Project Expense " + doc_no + " Transaction Count - " + countTransactions.ToString()
                                                                + " Exception Message - " + ex.ToString();
                    log.EventId = 102;
                    log.Title = "Exception while Creating Project Expense " + doc_no;
                    log.Priority = 1;
                    Logger.Write(log);

                    success = false;
                    throw;

                }
                finally
                {
                    // Disposes the eConnect object on both success and failure; the using block
                    // disposes it again on exit.
                    eConnectMethods.Dispose();
                }


            }



        }

        /// <summary>
        /// Writes an eConnect employee expense, made of one header and one line per item, to the
        /// given file. The first item supplies the document number and the employee ID.
        /// </summary>
        private static void SerializeProjectExpenseObject(string filename, List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, ProjectSettings setting)
        {
            DateTimeFormatInfo usDtfi = new CultureInfo("en-US").DateTimeFormat;

            string doc_no = "";
            string vendorName = "";
            try
            {
                doc_no = exp[0].TRNValdeBexRefNo;
                vendorName = exp[0].HRDVendorNumber;

                // The lines are filled newest first through k, which starts at -1, into an array
                // sized to the item count.
                var lineItems = new taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert[exp.Count];
                int t = 0, k = -1;
                foreach (var ex in exp.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                {
                    t++;
                    k++;
                    taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert detailsLine = new taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert();
                    var dt = ex.TRNExpenseDate.Value;
                    var expDate = dt.ToString("d", DateTimeFormatInfo.InvariantInfo);

                    detailsLine.PAPROJNUMBER = ex.HRDProjectNumber;
                    detailsLine.PACOSTCATID = ex.TRNSAPExpenseTypeID;
                    // Each line is quantity 1 at the rounded dollar amount, dated with the expense
                    // date in invariant short-date form.
                    detailsLine.PAQtyQ = decimal.One;
                    detailsLine.PAUnit_of_Measure = "EACH";
                    detailsLine.PAUNITCOST = Decimal.Round(ex.TRNUSDAMount.Value, 2);
                    detailsLine.PADT = expDate;
                    detailsLine.PAbllngtype = 1;
                    detailsLine.PAerdocnumber = doc_no; ;
                    detailsLine.EMPLOYID = vendorName;
                    // The header and every line use the same fixed currency ID, whatever the
                    // item's own currency code.
                    detailsLine.CURNCYID = "Z-US$";
                    detailsLine.PAertrxtype = 1;

                    lineItems[k] = detailsLine;
                }



                taPAEmpExpenseHdrInsert expenseHeader = new taPAEmpExpenseHdrInsert();
                expenseHeader.BACHNUMB = setting.BatchName;
                expenseHeader.PAerdocnumber = doc_no;
                expenseHeader.PAertrxtype = 1;
                expenseHeader.EMPLOYID = vendorName;
                expenseHeader.PAVENADDRESSID = "PRIMARY";
                // The start and end dates come from the first item, and both must be non-null. The
                // document date is today in MM/dd/yyyy using en-US formatting.
                expenseHeader.PAStartDate = exp[0].HRDStartDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                expenseHeader.PAEnDate = exp[0].HRDEndDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                expenseHeader.PADOCDT = DateTime.Today.ToString("MM/dd/yyyy", usDtfi);
                expenseHeader.CURNCYID ="Z-US$";


                PAEmployeeExpenseType ExpenseTrx = new PAEmployeeExpenseType();
                ExpenseTrx.taPAEmpExpenseHdrInsert = expenseHeader;
                ExpenseTrx.taPAEmpExpenseLineInsert_Items = lineItems;
                PAEmployeeExpenseType[] ExpenseArr = { ExpenseTrx };
                eConnectType eConnect = new eConnectType();
                eConnect.PAEmployeeExpenseType = ExpenseArr;

                // Overwrites the file. Closing the writer before returning lets the caller load
                // the complete XML.
                System.IO.FileStream fileEE = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                XmlTextWriter writerEE = new XmlTextWriter(fileEE, new UTF8Encoding());
                XmlSerializer serializerEE = new XmlSerializer(eConnect.GetType());

                //Serialize object to a text file.
                serializerEE.Serialize(writerEE, eConnect);
                writerEE.Close();

            }
            catch (Exception ex)
            {
                // Passes every error up to GPProcessProjectExpense, which logs it.
                throw ex;
            }

        }


    }
}
