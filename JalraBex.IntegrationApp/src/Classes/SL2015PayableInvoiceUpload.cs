using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Transactions;
using System.ServiceModel;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Uploads expense reports into the ERP, either as payables vouchers and adjustments in one
    /// shared batch or as general-ledger batches with an offset line. Instance fields carry state
    /// between the calls of one upload, so an instance should serve one upload at a time.
    /// </summary>
    public class SL2015PayableInvoiceUpload
    {
        private bool success = true;
        public List<string> ValidationErrors = new List<string>();
        private bool ValidateOnly = false;
        private bool IsValid = true;
        /// <summary>
        /// Appended to each reference number as "-0", "-1", and so on, and incremented after each
        /// document or GL batch, so every document in one upload gets its own invoice number.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Line numbers start at the lowest 16-bit signed value. Payables lines step by 256
        /// (-32768, -32512, -32256) and GL lines step by 1. The counter is never reset, so later
        /// documents keep counting upward from where earlier ones stopped.
        /// </summary>
        private int TransactionsLinenbr = -32768;
        private ProjectSettings setting = new ProjectSettings();
        private string docDate = "";
        private bool GLEntry = false;
        private bool payablesEntry = false;
        /// <summary>
        /// The account is chosen by the TRNNotReimbursable flag of the first item in a group. Items
        /// with the flag false use postingAccountNReim, and items with the flag true use this
        /// field.
        /// </summary>
        private string postingAccountReim = "";
        private string postingAccountNReim = "";
        private Service_ExpenseClient SvrExp = null;
        private bool SLEnableCustomField1 = false;
        private string SLCustomFieldKey1 = "";
        private string SLCustomFieldval1 = "";
        private bool SLEnableCustomField2 = false;
        private string SLCustomFieldKey2 = "";
        private string SLCustomFieldval2 = "";
        private bool SLEnableCustomField3 = false;
        private string SLCustomFieldKey3 = "";
        private string SLCustomFieldval3 = "";

        /// <summary>
        /// Entry point for one expense report. With _ValidateOnly it checks inputs against the ERP
        /// and writes nothing. Otherwise it checks for a duplicate, then posts payables or GL
        /// entries. It returns false on any failure, and the reason goes to ValidationErrors and
        /// the log. ListExpenseInfo must not be empty, because item [0] supplies the connection,
        /// the reference and the company.
        /// </summary>
        public bool DynamicsSLProcessSingleExpense(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, bool _ValidateOnly = false)
        {
            countTransactions = 0;
            SqlConnection conn = new SqlConnection();
            ValidateOnly = _ValidateOnly;
            // Only settings mapped to "Memo Fields" are passed on to build the line descriptions.
            List<Settings> memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");

            try
            {
                // Configured posting accounts apply only when account info is not taken from the
                // user. When it is, both accounts come from the first item's HRDAPGLCode, so one
                // report posts to a single AP account.
                if (
                    setting.TRNPostingAccountReim.ToString() != null &&
                    setting.TRNPostingAccountReim.ToString().Trim().Length > 0 &&
                    setting.GPGetAPInfoFromUser == false)
                {
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();
                }
                else if (setting.GPGetAPInfoFromUser)
                {
                    postingAccountReim = ListExpenseInfo
                        .Select(ap => ap.HRDAPGLCode)
                        .FirstOrDefault();
                    postingAccountNReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                }
                if (
                    setting.TRNPostingAccountNReim.ToString() != null &&
                    setting.TRNPostingAccountNReim.ToString().Trim().Length > 0 &&
                    setting.GPGetAPInfoFromUser == false)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();

                if (
                    setting.docDate.ToString() != null &&
                    setting.docDate.ToString().Trim().Length > 0)
                    docDate = setting.docDate.ToString().Trim();

                // If both flags are set, the payables path wins, because the branches below test
                // payablesEntry first.
                if (setting.GPCreateProjectExpense) { GLEntry = true; }
                if (setting.GPCreatePayablesEntry) { payablesEntry = true; }
                // The custom-field flags and keys are copied once per call. They decide which
                // User1/User5/User6 columns are filled and sent on each payables line.
                if (setting.SLEnableCustomField1)
                {
                    SLEnableCustomField1 = setting.SLEnableCustomField1;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldKey1))
                {
                    SLCustomFieldKey1 = setting.SLCustomFieldKey1;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldVal1))
                {
                    SLCustomFieldval1 = setting.SLCustomFieldVal1;
                }
                if (setting.SLEnableCustomField2)
                {
                    SLEnableCustomField2 = setting.SLEnableCustomField2;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldKey2))
                {
                    SLCustomFieldKey2 = setting.SLCustomFieldKey2;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldVal2))
                {
                    SLCustomFieldval2 = setting.SLCustomFieldVal2;
                }
                if (setting.SLEnableCustomField3)
                {
                    SLEnableCustomField3 = setting.SLEnableCustomField3;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldKey3))
                {
                    SLCustomFieldKey3 = setting.SLCustomFieldKey3;
                }
                if (!string.IsNullOrEmpty(setting.SLCustomFieldVal3))
                {
                    SLCustomFieldval3 = setting.SLCustomFieldVal3;
                }

                string dynamicsSLConnectionString = "";
                // With intercompany posting, the transaction's company database is used. Otherwise
                // the user's home company database is used. The same choice is repeated for every
                // CpnyID below.
                if (setting.EnableInterCompanyPosting)
                {
                    dynamicsSLConnectionString = ListExpenseInfo[0].TRNCompanyConnectionString;
                }
                else
                {
                    dynamicsSLConnectionString = ListExpenseInfo[0].HRDUserCompanyConnectionString;
                }
                // Validation-only mode opens its own connection outside any transaction scope and
                // only runs the validation procedures.
                if (ValidateOnly)
                {
                    if (string.IsNullOrEmpty(dynamicsSLConnectionString))
                    {
                        ValidationErrors.Add(ListExpenseInfo[0].TRNValdeBexRefNo + "-Invalid Connection String- Cannot connect to SL server.");
                        IsValid = false;
                    }
                    else
                    {
                        conn = new SqlConnection(dynamicsSLConnectionString);
                        conn.Open();
                        if (payablesEntry)
                        {
                            IsValid = SLPayableInvoiceValidation(ListExpenseInfo, conn);
                        }
                        else if (GLEntry)
                        {
                            IsValid = SLGLEntryValidation(ListExpenseInfo, conn);
                        }
                    }
                }
                else
                {
                    //Checking for Duplicates in SL Batch
                    if (payablesEntry)
                    {
                        conn = new SqlConnection(dynamicsSLConnectionString);
                        conn.Open();
                        string query = string.Empty;
                        string invcNbr = ListExpenseInfo[0].TRNValdeBexRefNo + "-0";
                        query = "Select COUNT(*) from APDoc where InvcNbr = @InvcNbr and DocType !='VT'";
                        SqlCommand dupSqlCmd = new SqlCommand();
                        dupSqlCmd.Connection = conn;
                        dupSqlCmd.CommandText = query;
                        dupSqlCmd.Parameters.AddWithValue("@InvcNbr", invcNbr);
                        int count = (int)dupSqlCmd.ExecuteScalar();
                        conn.Close();
                        conn.Dispose();
                        if (count > 0)
                        {
                            ValidationErrors.Add("Batch document with Invoice number - " + invcNbr + " is already exists");
                            IsValid = false;
                            success = false;
                            // The bare exception only jumps to the catch below. The log message is
                            // then taken from the validation error just added.
                            throw new Exception();
                        }
                    }
                    if (payablesEntry)
                    {
                        decimal total_amt;
                        // The grand total of all items becomes the batch control amount. It is
                        // also added to the running batch total inside the payables method.
                        total_amt = Convert.ToDecimal(ListExpenseInfo.Select(t => t.TRNUSDAMount).Sum());
                        //process reimbursable and non-reimbursable expenses within the same batch
                        SLProcessPayableEntriesSameBatch(ListExpenseInfo, memoFlds, dynamicsSLConnectionString, total_amt);
                        if (success)
                            success = true;
                    }
                    else if (GLEntry)
                    using (TransactionScope reportScope = new TransactionScope())
                    {
                        // The groups share the report's transaction, so a group that fails rolls
                        // back the groups posted before it.
                        //process non reimbursable expenses in the batch
                        var listReim = ListExpenseInfo
                            .Where(s => s.TRNNotReimbursable == true)
                            .Select(s => s.TRNMethodID)
                            .ToList()
                            .Distinct();
                        foreach (var method in listReim)
                        {
                            decimal total_amt;
                            total_amt = Convert.ToDecimal(ListExpenseInfo
                            .Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method)
                                        .Select(s => s.TRNUSDAMount).Sum());
                                List<ExpenseInfo> listType = ListExpenseInfo
                                    .Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method)
                                    .ToList();
                                // A zero or negative group total takes the credit-memo path. There
                                // the offset line is debited instead of credited.
                                if (listType != null && listType.Count > 0 && total_amt > 0)
                                {
                                    SLProcessGLEntry(listType, memoFlds, dynamicsSLConnectionString, total_amt);
                                }
                                else
                                {
                                    SLProcessGLEntry(listType, memoFlds, dynamicsSLConnectionString, total_amt, true);
                                }
                            if (success)
                                success = true;
                        }
                        //process reimbursable expenses in the batch
                        var listNReim = ListExpenseInfo
                            .Where(s => s.TRNNotReimbursable == false)
                            .Select(s => s.TRNMethodID)
                            .ToList()
                            .Distinct();
                        foreach (var method in listNReim)
                        {
                            decimal total_amt;
                            List<ExpenseInfo> results = null;
                            total_amt = Convert.ToDecimal(ListExpenseInfo
                            .Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method)
                                        .Select(s => s.TRNUSDAMount).Sum());
                                results = ListExpenseInfo
                                                .Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method)
                                                .ToList();
                                if (results != null && results.Count > 0 && total_amt > 0)
                                {
                                    SLProcessGLEntry(results, memoFlds, dynamicsSLConnectionString, total_amt);
                                }
                                else
                                {
                                    SLProcessGLEntry(results, memoFlds, dynamicsSLConnectionString, total_amt, true);
                                }
                            if (success)
                                success = true;
                        }
                        reportScope.Complete();
                    }
                }

                // A success that was reset by validation or a failed document is returned as
                // false, even when no exception was raised.
                return success;
            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Main SL Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                // When validation errors exist, the first one is logged in place of the exception
                // text, because it carries the ERP's reason.
                if (ValidationErrors.Count > 0)
                {
                    log.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo + " Exception Message - " + ValidationErrors[0].ToString();
                }
                else
                {
                    log.Message = "SL2015PayableInvoiceUpload.cs " + ex.ToString();
                }
                log.EventId = 100;
                log.Title = "Exception while processing SL Upload ";
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                return success;
            }
            finally
            {
                // Closing a connection that was never opened or is already closed is harmless, so
                // this runs on every path.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Posts all payables documents for one report inside a single TransactionScope. Either
        /// every document and the batch-total update commit, or none do. Any failure is logged and
        /// rethrown.
        /// </summary>
        private void SLProcessPayableEntriesSameBatch(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, string dynamicsSLConnectionString, decimal total_amt)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                // The connection is opened inside the scope, so it enlists in the ambient
                // transaction.
                SqlConnection conn = new SqlConnection();
                conn = new SqlConnection(dynamicsSLConnectionString);

                conn.Open();
                bool batchCreated = false;
                try
                {
                    // Validation runs on the same enlisted connection, and its failure aborts the
                    // whole upload through the throw below.
                    IsValid = SLPayableInvoiceValidation(ListExpenseInfo, conn);
                    if (IsValid)
                    {
                        string errorMessage = "";
                        // Globals.SLBatchNumber "0" means no batch exists yet in this process. The
                        // first upload creates the batch and later uploads add their documents to
                        // it.
                        if (Globals.SLBatchNumber == "0")
                        {
                            SqlCommand batchsqlCmd = new SqlCommand();
                            batchsqlCmd.Connection = conn;
                            batchsqlCmd.CommandType = CommandType.StoredProcedure;
                            batchsqlCmd.CommandText = "SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryBatch";
                            SqlParameter cctrltotparam = new SqlParameter("@cctrltot", SqlDbType.Decimal);
                            SqlParameter curydrtotparam = new SqlParameter("@CuryDrTot", SqlDbType.Decimal);
                            SqlParameter cpnyidparam = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                            SqlParameter curyIdparam = new SqlParameter("@CuryId", SqlDbType.Char, 4);
                            SqlParameter ledgeridparam = new SqlParameter("@LedgerID", SqlDbType.Char, 10);
                            SqlParameter crtotparam = new SqlParameter("@CrTot", SqlDbType.Decimal);
                            SqlParameter curyCrTotparam = new SqlParameter("@CuryCrTot", SqlDbType.Decimal);
                            SqlParameter curyCtrltotparam = new SqlParameter("@CuryCtrlTot", SqlDbType.Decimal);
                            SqlParameter curyDepositAmtparam = new SqlParameter("@CuryDepositAmt", SqlDbType.Decimal);
                            SqlParameter glPostOptparam = new SqlParameter("@GLPostOpt", System.Data.SqlDbType.Char, 1);
                            SqlParameter nbrCycleparam = new SqlParameter("@NbrCycle", System.Data.SqlDbType.Char, 1);
                            SqlParameter outparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                            outparam1.Direction = ParameterDirection.Output;
                            SqlParameter outparam2 = new SqlParameter("@O_BatchNumber", System.Data.SqlDbType.VarChar, 500);
                            outparam2.Direction = ParameterDirection.Output;
                            cctrltotparam.Value = total_amt;
                            curydrtotparam.Value = total_amt;
                            if (setting.EnableInterCompanyPosting)
                            {
                                cpnyidparam.Value = ListExpenseInfo[0].TRNCompany;
                            }
                            else
                            {
                                cpnyidparam.Value = ListExpenseInfo[0].HRDUserCompanyId;
                            }
                            if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                            {
                                curyIdparam.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                            }
                            else
                            {
                                curyIdparam.Value = "USD";
                            }
                            ledgeridparam.Value = setting.SLBatchLedgerId;
                            crtotparam.Value = total_amt;
                            curyCrTotparam.Value = total_amt;
                            curyCtrltotparam.Value = total_amt;
                            curyDepositAmtparam.Value = 0;
                            glPostOptparam.Value = setting.SLBatchGLPostOpt;
                            nbrCycleparam.Value = setting.SLBatchNbrCycle;
                            batchsqlCmd.Parameters.Add(cctrltotparam);
                            batchsqlCmd.Parameters.Add(curydrtotparam);
                            batchsqlCmd.Parameters.Add(cpnyidparam);
                            batchsqlCmd.Parameters.Add(curyIdparam);
                            batchsqlCmd.Parameters.Add(ledgeridparam);
                            batchsqlCmd.Parameters.Add(crtotparam);
                            batchsqlCmd.Parameters.Add(curyCrTotparam);
                            batchsqlCmd.Parameters.Add(curyCtrltotparam);
                            batchsqlCmd.Parameters.Add(curyDepositAmtparam);
                            batchsqlCmd.Parameters.Add(glPostOptparam);
                            batchsqlCmd.Parameters.Add(nbrCycleparam);
                            batchsqlCmd.Parameters.Add(outparam1);
                            batchsqlCmd.Parameters.Add(outparam2);
                            batchsqlCmd.ExecuteNonQuery();
                            errorMessage = batchsqlCmd.Parameters["@ErrorMessage"].Value.ToString();
                            string batchnum = batchsqlCmd.Parameters["@O_BatchNumber"].Value.ToString();
                            Globals.SLBatchNumber = batchnum;
                            batchCreated = true;
                        }
                        // errorMessage stays empty when the batch already existed, so documents
                        // are then always written into the existing batch.
                        if (errorMessage == "")
                        {
                            //process non reimbursable list
                            var pmethodNonReim = ListExpenseInfo
                           .Where(s => s.TRNNotReimbursable == true)
                           .Select(s => s.TRNMethodID)
                           .ToList()
                           .Distinct();
                            foreach (var method in pmethodNonReim)
                            {
                                decimal total_amt_Nreim = 0;
                                List<ExpenseInfo> results = null;
                                total_amt_Nreim = Convert.ToDecimal(ListExpenseInfo
                                .Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method)
                                             .Select(s => s.TRNUSDAMount).Sum());
                                    results = ListExpenseInfo
                                        .Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method)
                                        .ToList();
                                    // A positive group total is posted as a voucher and a negative
                                    // total as an adjustment. A group that sums to exactly zero is
                                    // skipped and gets no document.
                                    if (results != null && results.Count > 0 && total_amt_Nreim > 0)
                                    {
                                        SLProcessSingleDocAndTran(results, memoFlds, total_amt_Nreim, conn);
                                    }
                                    else if (results != null && results.Count > 0 && total_amt_Nreim < 0)
                                    {
                                        SLProcessSingleDocAndTran(results, memoFlds, total_amt_Nreim, conn, true);
                                    }
                                if (success)
                                    success = true;

                            }

                            //process reimbursable list
                            var pmethodReim = ListExpenseInfo
                                .Where(s => s.TRNNotReimbursable == false)
                                .Select(s => s.TRNMethodID)
                                .ToList()
                                .Distinct();
                            foreach (var method in pmethodReim)
                            {
                                decimal total_amt_reim = 0;
                                total_amt_reim = Convert.ToDecimal(ListExpenseInfo
                                .Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method)
                                            .Select(s => s.TRNUSDAMount).Sum());
                                    var listCheck = ListExpenseInfo
                                        .Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method)
                                        .ToList();
                                    if (listCheck != null && listCheck.Count > 0 && total_amt_reim > 0)
                                    {
                                        SLProcessSingleDocAndTran(listCheck, memoFlds, total_amt_reim, conn);
                                    }
                                    else if (listCheck != null && listCheck.Count > 0 && total_amt_reim < 0)
                                    {
                                        SLProcessSingleDocAndTran(listCheck, memoFlds, total_amt_reim, conn, true);
                                    }
                                if (success)
                                    success = true;
                            }

                        }
                        else
                        {
                            ValidationErrors.Add(errorMessage);
                            throw new Exception(errorMessage);
                        }
                        //Update Batch Control
                        if (Globals.SLBatchNumber != "0")
                        {
                            // The amount is added before the update runs. If the scope then rolls
                            // back, the in-memory total still includes this upload.
                            Globals.SLBatchAmount += total_amt;
                            string query = string.Empty;
                            query = "UPDATE BATCH SET CrTot=@BatchAmount" +
                                ",CtrlTot=@BatchAmount" +
                                ",CuryCrTot=@BatchAmount" +
                                ",CuryCtrlTot=@BatchAmount" +
                                ",CuryDrTot=@BatchAmount where BatNbr=CAST(@BatNbr AS int)";
                            SqlCommand dupSqlCmd = new SqlCommand();
                            dupSqlCmd.Connection = conn;
                            dupSqlCmd.CommandText = query;
                            dupSqlCmd.Parameters.AddWithValue("@BatchAmount", Globals.SLBatchAmount);
                            dupSqlCmd.Parameters.AddWithValue("@BatNbr", Globals.SLBatchNumber);
                            dupSqlCmd.ExecuteNonQuery();
                        }
                        //commit transaction
                        scope.Complete();
                        scope.Dispose();
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                catch (Exception ex)
                {
                    // Disposing the scope here, without Complete, rolls back the batch update and
                    // all documents of this upload.
                    scope.Dispose();
                    if (batchCreated)
                    {
                        Globals.SLBatchNumber = "0";
                        Globals.SLBatchAmount = 0;
                    }
                    LogEntry log = new LogEntry();
                    log.Categories.Add("Dynamic SL 2015 Exception");
                    log.Severity = System.Diagnostics.TraceEventType.Critical;
                    if (ValidationErrors.Count > 0)
                    {
                        log.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo +
                            "  Amount - " + total_amt.ToString() +
                            " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                            " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                            " Exception Message - " + ValidationErrors[0].ToString();
                    }
                    else
                    {
                        log.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo +
                            "Amount - " + total_amt.ToString() +
                            " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                            " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                            " Exception Message - " + ex.ToString();
                    }
                    log.EventId = 102;
                    log.Title = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo;
                    log.Priority = 1;
                    Logger.Write(log);
                    success = false;
                    // Rethrown, so the caller's catch logs the failure again and returns false.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                        conn.Close();
                        conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes one AP document and one transaction row per item on the caller's enlisted
        /// connection. isCreditMemo turns a negative group into an "AD" document with positive
        /// amounts. Exceptions are logged and rethrown so the enclosing scope rolls back.
        /// </summary>
        private void SLProcessSingleDocAndTran(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, decimal total_amt, SqlConnection conn, bool isCreditMemo = false)
        {
            int multFactor = -1;//for credit memo - all transactions (lines) in the batch has to negated
            string refnumb = "";
            refnumb = ListExpenseInfo[0].TRNValdeBexRefNo;
            int stringLength = refnumb.Length;
            // Produces the invoice number, such as "REF-0" for the first document and "REF-1" for
            // the next.
            refnumb = refnumb.Substring(0, stringLength) + "-" + countTransactions.ToString();

            try
            {
                #region docandtran insertion
                // Create a command against this connection
                SqlCommand docsqlCmd = new SqlCommand();
                docsqlCmd.Connection = conn;
                docsqlCmd.CommandType = CommandType.StoredProcedure;
                docsqlCmd.CommandText = "SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryDoc";
                SqlParameter compparam1 = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                SqlParameter curyparam1 = new SqlParameter("@CuryId", System.Data.SqlDbType.Char, 4);
                SqlParameter doctypeparam1 = new SqlParameter("@DocType", System.Data.SqlDbType.Char, 2);
                SqlParameter curydoc = new SqlParameter("@CuryDocBal", System.Data.SqlDbType.Float);
                SqlParameter origDocAmt2 = new SqlParameter("@CuryOrigDocAmt", System.Data.SqlDbType.Float);
                SqlParameter discdate = new SqlParameter("@DiscDate", System.Data.SqlDbType.SmallDateTime);
                SqlParameter docdate = new SqlParameter("@DocDate", System.Data.SqlDbType.SmallDateTime);
                SqlParameter invcdate = new SqlParameter("@InvcDate", System.Data.SqlDbType.SmallDateTime);
                SqlParameter invcnbr = new SqlParameter("@InvcNbr", System.Data.SqlDbType.Char, 15);
                SqlParameter origdocamt1 = new SqlParameter("@OrigDocAmt", System.Data.SqlDbType.Float);
                SqlParameter paydate = new SqlParameter("@PayDate", System.Data.SqlDbType.SmallDateTime);
                SqlParameter vendid = new SqlParameter("@VendId", System.Data.SqlDbType.Char, 15);
                SqlParameter batchno = new SqlParameter("@BatchNumber", System.Data.SqlDbType.Char, 10);
                SqlParameter cycle1 = new SqlParameter("@Cycle", System.Data.SqlDbType.Char, 1);
                SqlParameter curyBWAmt1 = new SqlParameter("@BWAmt", System.Data.SqlDbType.Decimal);
                SqlParameter BWAmt1 = new SqlParameter("@CuryBWAmt", System.Data.SqlDbType.Decimal);
                SqlParameter snotetext1 = new SqlParameter("@sNoteText", System.Data.SqlDbType.Text);
                SqlParameter outparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                outparam1.Direction = ParameterDirection.Output;
                SqlParameter outparam2 = new SqlParameter("@O_RefNumber", System.Data.SqlDbType.VarChar, 500);
                outparam2.Direction = ParameterDirection.Output;
                if (setting.EnableInterCompanyPosting)
                {
                    compparam1.Value = ListExpenseInfo[0].TRNCompany;
                }
                else
                {
                    compparam1.Value = ListExpenseInfo[0].HRDUserCompanyId;
                }
                if (
                    ListExpenseInfo[0].HRDDefaultCurrencyCode != null &&
                        ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                {
                    curyparam1.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                }
                else
                {
                    curyparam1.Value = "USD";
                }
                batchno.Value = Globals.SLBatchNumber;
                // Amounts arrive negative for credit memos. Multiplying by -1 stores the document
                // as positive, for example a total of -40 becomes an "AD" of 40.
                if (isCreditMemo)
                {
                    doctypeparam1.Value = "AD";
                    curydoc.Value = total_amt * -1;
                    origDocAmt2.Value = total_amt * -1;
                    origdocamt1.Value = total_amt * -1;
                }
                else
                {
                    doctypeparam1.Value = "VO";
                    curydoc.Value = total_amt;
                    origDocAmt2.Value = total_amt;
                    origdocamt1.Value = total_amt;
                }
                discdate.Value = DateTime.Now.ToShortDateString();

                // The configured document date is used unless it is the literal "Default". In that
                // case today's date is formatted with the invariant culture so the server parses
                // it the same way everywhere.
                if (docDate != "Default" && docDate != "")
                    docdate.Value = docDate;
                else
                    docdate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                if (docDate != "Default" && docDate != "")
                    invcdate.Value = docDate;
                else
                    invcdate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                invcnbr.Value = refnumb;
                paydate.Value = DateTime.Now.ToShortDateString();
                if (ListExpenseInfo[0].TRNNotReimbursable == false)
                {
                    vendid.Value = ListExpenseInfo[0].HRDVendorNumber;
                }
                else
                {
                    vendid.Value = ListExpenseInfo[0].TRNMethodID;
                }
                cycle1.Value = setting.SLDocCycle;
                curyBWAmt1.Value = 0;
                BWAmt1.Value = 0;
                #region Note Text
                // The settings service is called once per document. PDFExportPath decides whether
                // the note text parameter is sent at all.
                SvrExp = ServiceHelper.GetExpenseProxy();
                var settingList = SvrExp.GetSettings(Global.Username, Global.password);

                string gorillaSetting = settingList.Where(p => p.SettingKey == "PDFExportPath").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                if (gorillaSetting == "InvoiceHeaderDescription")
                {
                    snotetext1.Value = ListExpenseInfo[0].HRDExpenseReportPDFExportPath;
                }
                #endregion
                docsqlCmd.Parameters.Add(compparam1);
                docsqlCmd.Parameters.Add(curyparam1);
                docsqlCmd.Parameters.Add(doctypeparam1);
                docsqlCmd.Parameters.Add(curydoc);
                docsqlCmd.Parameters.Add(origDocAmt2);
                docsqlCmd.Parameters.Add(discdate);
                docsqlCmd.Parameters.Add(docdate);
                docsqlCmd.Parameters.Add(invcdate);
                docsqlCmd.Parameters.Add(invcnbr);
                docsqlCmd.Parameters.Add(origdocamt1);
                docsqlCmd.Parameters.Add(paydate);
                docsqlCmd.Parameters.Add(vendid);
                docsqlCmd.Parameters.Add(batchno);
                docsqlCmd.Parameters.Add(cycle1);
                docsqlCmd.Parameters.Add(curyBWAmt1);
                docsqlCmd.Parameters.Add(BWAmt1);
                docsqlCmd.Parameters.Add(outparam1);
                docsqlCmd.Parameters.Add(outparam2);
                // The note parameter is added only in that mode, so the procedure must accept its
                // absence.
                if (gorillaSetting == "InvoiceHeaderDescription")
                {
                    docsqlCmd.Parameters.Add(snotetext1);
                }
                //<<< execute store procedure
                docsqlCmd.ExecuteNonQuery();
                string spErrorMessage = docsqlCmd.Parameters["@ErrorMessage"].Value.ToString();
                string spRefnumber = docsqlCmd.Parameters["@O_RefNumber"].Value.ToString();
                #endregion
                // A non-empty error from the document procedure skips all line inserts, marks
                // the upload failed and throws, so the enclosing scope rolls back.
                if (spErrorMessage == "")
                {
                    int count = 1;
                    // Lines are written newest expense date first, and LineId counts from 1 in
                    // that order.
                    foreach (ExpenseInfo eSingleItems in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        #region Allocation Process
                        // Create a command against this connection
                        SqlCommand carsqlCmd = new SqlCommand();
                        carsqlCmd.Connection = conn;
                        carsqlCmd.CommandType = CommandType.StoredProcedure;
                        carsqlCmd.CommandText = "SP_Gorilla_SL2015_CreateVoucherAndAdjustmentEntryTrans";
                        SqlParameter cacctparam2 = new SqlParameter("@cacct", System.Data.SqlDbType.Char, 10);
                        SqlParameter batnbrparam2 = new SqlParameter("@BatNbr", System.Data.SqlDbType.Char, 10);
                        SqlParameter cpnyidparam2 = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                        SqlParameter curyIdparam3 = new SqlParameter("@CuryId", System.Data.SqlDbType.Char, 4);
                        SqlParameter curyTranAmtparam2 = new SqlParameter("@CuryTranAmt", System.Data.SqlDbType.Float);
                        SqlParameter extRefNbrparam = new SqlParameter("@ExtRefNbr", System.Data.SqlDbType.Char, 20);
                        SqlParameter lineIdparam = new SqlParameter("@LineId", System.Data.SqlDbType.Int);
                        SqlParameter lineNbrparam = new SqlParameter("@LineNbr", System.Data.SqlDbType.Int);
                        SqlParameter projectidparam = new SqlParameter("@ProjectID", System.Data.SqlDbType.Char, 16);
                        SqlParameter taskIdparam = new SqlParameter("@TaskID", System.Data.SqlDbType.Char, 32);
                        SqlParameter tranamtparam = new SqlParameter("@TranAmt", System.Data.SqlDbType.Float);
                        SqlParameter trandateparam = new SqlParameter("@TranDate", System.Data.SqlDbType.SmallDateTime);
                        SqlParameter trandescparam = new SqlParameter("@TranDesc", System.Data.SqlDbType.Char, 30);
                        SqlParameter subaccountparam = new SqlParameter("@SubAccount", System.Data.SqlDbType.Char, 24);
                        SqlParameter vendidparam2 = new SqlParameter("@VendId", System.Data.SqlDbType.Char, 15);
                        SqlParameter refnbrparam2 = new SqlParameter("@RefNbr", System.Data.SqlDbType.Char, 10);
                        SqlParameter PC_flagparam = new SqlParameter("@PC_Flag", System.Data.SqlDbType.Char, 1);
                        SqlParameter PC_Statusparam = new SqlParameter("@PC_Status", System.Data.SqlDbType.Char, 1);
                        SqlParameter user1param = new SqlParameter("@User1", System.Data.SqlDbType.Char, 30);
                        SqlParameter user5param = new SqlParameter("@User5", System.Data.SqlDbType.Char, 10);
                        SqlParameter user6param = new SqlParameter("@User6", System.Data.SqlDbType.Char, 10);
                        SqlParameter calc = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                        calc.Direction = ParameterDirection.Output;
                        //<<start to populate the parameters>>
                        if (setting.GPGetAPInfoFromUser)
                        {
                            string accountNum = "";
                            if (ListExpenseInfo[0].TRNNotReimbursable == false)
                            {
                                accountNum = postingAccountNReim;
                            }
                            else
                            {
                                accountNum = postingAccountReim;
                            }
                            cacctparam2.Value = accountNum;
                        }
                        else
                        {
                            cacctparam2.Value = eSingleItems.TRNSAPExpenseTypeID;
                        }
                        batnbrparam2.Value = Globals.SLBatchNumber;
                        if (setting.EnableInterCompanyPosting)
                        {
                            cpnyidparam2.Value = eSingleItems.TRNCompany;
                        }
                        else
                        {
                            cpnyidparam2.Value = eSingleItems.HRDUserCompanyId;
                        }
                        if (
                            ListExpenseInfo[0].HRDDefaultCurrencyCode != null &&
                            ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                        {
                            curyIdparam3.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                        }
                        else
                        {
                            curyIdparam3.Value = "USD";
                        }
                        // For credit memos each line is negated as well, so the lines still add up
                        // to the positive document amount.
                        if (isCreditMemo)
                        {
                            curyTranAmtparam2.Value = (eSingleItems.TRNUSDAMount) * (multFactor);
                        }
                        else
                        {
                            curyTranAmtparam2.Value = eSingleItems.TRNUSDAMount;
                        }
                        extRefNbrparam.Value = refnumb;
                        lineIdparam.Value = count;
                        lineNbrparam.Value = TransactionsLinenbr;
                        // "NA" is the marker for no project or task and is sent as an empty value.
                        if (!eSingleItems.TRNProject.Equals("NA"))
                        {
                            projectidparam.Value = eSingleItems.TRNProject;
                        }
                        else
                        {
                            projectidparam.Value = "";
                        }
                        if (!eSingleItems.TRNProjectTask.Equals("NA"))
                        {
                            taskIdparam.Value = eSingleItems.TRNProjectTask;
                        }
                        else
                        {
                            taskIdparam.Value = "";
                        }
                        if (isCreditMemo)
                        {
                            tranamtparam.Value = eSingleItems.TRNUSDAMount * multFactor;
                        }
                        else
                        {
                            tranamtparam.Value = eSingleItems.TRNUSDAMount;
                        }
                        trandateparam.Value = System.DateTime.Now.ToShortDateString();
                        string MemoField = Helper.getMemoField(memoFlds, eSingleItems, true);
                        // Descriptions are cut to 29 characters, one less than the 30-character
                        // parameter.
                        if (MemoField.Length > 29)
                        {
                            trandescparam.Value = MemoField.Substring(0, 29);
                        }
                        else
                        {
                            trandescparam.Value = MemoField;
                        }
                        string subaccount = "";
                        if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                        {
                            if (!String.IsNullOrEmpty(eSingleItems.TRNCompanyMiscField1))
                            {
                                subaccount = SLAccoutSegmentformatter.FormatAccount(eSingleItems.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                        eSingleItems);
                            }
                            else
                            {
                                subaccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                     eSingleItems);
                            }
                        }
                        subaccountparam.Value = subaccount;
                        if (ListExpenseInfo[0].TRNNotReimbursable == false)
                        {
                            vendidparam2.Value = eSingleItems.HRDVendorNumber;
                        }
                        else
                        {
                            vendidparam2.Value = eSingleItems.TRNMethodID;
                        }
                        refnbrparam2.Value = spRefnumber;
                        // A line is flagged billable only when it has a project other than "NA" or
                        // empty, and a billing code other than "N" in any case.
                        if (
                            !String.IsNullOrEmpty(eSingleItems.TRNBillableCode) &&
                            !eSingleItems.TRNProject.Equals("NA") &&
                            !eSingleItems.TRNProject.Equals("") &&
                            !eSingleItems.TRNBillableCode.ToUpper().Equals("N"))
                            PC_flagparam.Value = "Y";
                        else
                            PC_flagparam.Value = "N";
                        PC_Statusparam.Value = "0";
                        string[] structTyes = null;
                        // structTyes holds the dash-separated parts, or the whole expense type when
                        // it contains no '-'. The "First
                        // Value" and "Second Value" options read indexes 1 and 2, so the expense
                        // type needs at least that many dash-separated parts.
                        if (eSingleItems.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            structTyes = eSingleItems.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            structTyes = new string[] { eSingleItems.TRNSAPExpenseTypeID };
                        }
                        string[] structCompanyId = null;
                        // Profile codes may hold two values separated by '|'. The "First Value"
                        // options read the part after the bar.
                        structCompanyId = eSingleItems.HRDUserCompanyId.Split('|');
                        string[] structUserBusinessUnitCode = null;
                        structUserBusinessUnitCode = eSingleItems.HRDUserBusinessUnitId.Split('|');
                        string[] structCostCenterCode = null;
                        structCostCenterCode = eSingleItems.HRDCostCenterCode.Split('|');


                        // Only one source is applied per field. The first matching option whose
                        // source value is not "NA" wins, and otherwise the parameter keeps no
                        // value.
                        if (SLEnableCustomField1 && !String.IsNullOrEmpty(SLCustomFieldKey1) && SLCustomFieldKey1 == "Activity Code")
                        {
                            if (SLCustomFieldval1.Equals("Expense Line - Expense Type Code") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user5param.Value = structTyes[0];
                            else if (SLCustomFieldval1.Equals("Expense Line - Expense Type Code - First Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user5param.Value = structTyes[1];
                            else if (SLCustomFieldval1.Equals("Expense Line - Expense Type Code - Second Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user5param.Value = structTyes[2];
                            else if (SLCustomFieldval1.Equals("User Profile - Company Code") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                            {
                                if (eSingleItems.HRDUserCompanyId.Equals("|"))
                                    user5param.Value = structCompanyId[0];
                                else
                                    user5param.Value = eSingleItems.HRDUserCompanyId;
                            }
                            else if (SLCustomFieldval1.Equals("User Profile - Company Code - First Value") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                                user5param.Value = structCompanyId[1];
                            else if (SLCustomFieldval1.Equals("User Profile - Business Unit Code") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                if (eSingleItems.HRDUserBusinessUnitId.Equals("|"))
                                    user5param.Value = structUserBusinessUnitCode[0];
                                else
                                    user5param.Value = eSingleItems.HRDUserBusinessUnitId;
                            }
                            else if (SLCustomFieldval1.Equals("User Profile - Business Unit  Code - First Value") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                                user5param.Value = structUserBusinessUnitCode[1];
                            else if (SLCustomFieldval1.Equals("User Profile - Cost Center Code") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                            {
                                if (eSingleItems.HRDCostCenterCode.Equals("|"))
                                    user5param.Value = structCostCenterCode[0];
                                else
                                    user5param.Value = eSingleItems.HRDCostCenterCode;
                            }
                            else if (SLCustomFieldval1.Equals("User Profile - Cost Center  Code - First Value") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                                user5param.Value = structCostCenterCode[1];
                            else if (SLCustomFieldval1.Equals("Expense Line - Country Code") && !eSingleItems.TRNCountryID.Equals("NA"))
                                user5param.Value = eSingleItems.TRNCountryID;
                            else if (SLCustomFieldval1.Equals("Expense Line - State Code") && !eSingleItems.TRNStateErp.Equals("NA"))
                                user5param.Value = eSingleItems.TRNStateErp;
                            else if (SLCustomFieldval1.Equals("User Profile - User Group") && !eSingleItems.HRDUserGroup.Equals("NA"))
                                user5param.Value = eSingleItems.HRDUserGroup;
                            else if (SLCustomFieldval1.Equals("User Profile - User Code") && !eSingleItems.HRDUserERPId.Equals("NA"))
                                user5param.Value = eSingleItems.HRDUserERPId;
                            else if (SLCustomFieldval1.Equals("Customer[H]") && !eSingleItems.HRDNetworkNumber.Equals("NA"))
                                user5param.Value = eSingleItems.HRDNetworkNumber;
                            else if (SLCustomFieldval1.Equals("Project[H]") && !eSingleItems.HRDProjectNumber.Equals("NA"))
                                user5param.Value = eSingleItems.HRDProjectNumber;
                            else if (SLCustomFieldval1.Equals("Expense Line - Customer Code") && !eSingleItems.TRNCustomer.Equals("NA"))
                                user5param.Value = eSingleItems.TRNCustomer;
                            else if (SLCustomFieldval1.Equals("Expense Line - Project Task Code") && !eSingleItems.TRNProjectTask.Equals("NA"))
                                user5param.Value = eSingleItems.TRNProjectTask;
                            else if (SLCustomFieldval1.Equals("Expense Line - Project Code") && !eSingleItems.TRNProject.Equals("NA"))
                                user5param.Value = eSingleItems.TRNProject;
                            else if (SLCustomFieldval1.Equals("Expense Line - Billing Codes Code") && !eSingleItems.TRNBillableCode.Equals("NA"))
                                user5param.Value = eSingleItems.TRNBillableCode;
                            else if (SLCustomFieldval1.Equals("Expense Line - Company Code") && !eSingleItems.TRNCompany.Equals("NA"))
                                user5param.Value = eSingleItems.TRNCompany;
                            else if (SLCustomFieldval1.Equals("Expense Line - Business Unit Code") && !eSingleItems.TRNBusinessUnit.Equals("NA"))
                                user5param.Value = eSingleItems.TRNBusinessUnit;
                            else if (SLCustomFieldval1.Equals("Expense Line - Cost Center Code") && !eSingleItems.TRNCostCenter.Equals("NA"))
                                user5param.Value = eSingleItems.TRNCostCenter;
                        }
                        if (SLEnableCustomField2 && !String.IsNullOrEmpty(SLCustomFieldKey2) && SLCustomFieldKey2 == "Employee Code")
                        {
                            if (SLCustomFieldval2.Equals("Expense Line - Expense Type Code") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user1param.Value = structTyes[0];
                            else if (SLCustomFieldval2.Equals("Expense Line - Expense Type Code - First Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user1param.Value = structTyes[1];
                            else if (SLCustomFieldval2.Equals("Expense Line - Expense Type Code - Second Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user1param.Value = structTyes[2];
                            else if (SLCustomFieldval2.Equals("User Profile - Company Code") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                            {
                                if (eSingleItems.HRDUserCompanyId.Equals("|"))
                                    user1param.Value = structCompanyId[0];
                                else
                                    user1param.Value = eSingleItems.HRDUserCompanyId;
                            }
                            else if (SLCustomFieldval2.Equals("User Profile - Company Code - First Value") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                                user1param.Value = structCompanyId[1];
                            else if (SLCustomFieldval2.Equals("User Profile - Business Unit Code") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                            {

                                if (eSingleItems.HRDUserBusinessUnitId.Equals("|"))
                                    user1param.Value = structUserBusinessUnitCode[0];
                                else
                                    user1param.Value = eSingleItems.HRDUserBusinessUnitId;
                            }

                            else if (SLCustomFieldval2.Equals("User Profile - Business Unit  Code - First Value") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                                user1param.Value = structUserBusinessUnitCode[1];
                            else if (SLCustomFieldval2.Equals("User Profile - Cost Center Code") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                            {
                                if (eSingleItems.HRDCostCenterCode.Equals("|"))
                                    user1param.Value = structCostCenterCode[0];
                                else
                                    user1param.Value = eSingleItems.HRDCostCenterCode;
                            }
                            else if (SLCustomFieldval2.Equals("User Profile - Cost Center  Code - First Value") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                                user1param.Value = structCostCenterCode[1];
                            else if (SLCustomFieldval2.Equals("Expense Line - Country Code") && !eSingleItems.TRNCountryID.Equals("NA"))
                                user1param.Value = eSingleItems.TRNCountryID;
                            else if (SLCustomFieldval2.Equals("Expense Line - State Code") && !eSingleItems.TRNStateErp.Equals("NA"))
                                user1param.Value = eSingleItems.TRNStateErp;
                            else if (SLCustomFieldval2.Equals("User Profile - User Group") && !eSingleItems.HRDUserGroup.Equals("NA"))
                                user1param.Value = eSingleItems.HRDUserGroup;
                            else if (SLCustomFieldval2.Equals("User Profile - User Code") && !eSingleItems.HRDUserERPId.Equals("NA"))
                                user1param.Value = eSingleItems.HRDUserERPId;
                            else if (SLCustomFieldval2.Equals("Customer[H]") && !eSingleItems.HRDNetworkNumber.Equals("NA"))
                                user1param.Value = eSingleItems.HRDNetworkNumber;
                            else if (SLCustomFieldval2.Equals("Project[H]") && !eSingleItems.HRDProjectNumber.Equals("NA"))
                                user1param.Value = eSingleItems.HRDProjectNumber;
                            else if (SLCustomFieldval2.Equals("Expense Line - Customer Code") && !eSingleItems.TRNCustomer.Equals("NA"))
                                user1param.Value = eSingleItems.TRNCustomer;
                            else if (SLCustomFieldval2.Equals("Expense Line - Project Task Code") && !eSingleItems.TRNProjectTask.Equals("NA"))
                                user1param.Value = eSingleItems.TRNProjectTask;
                            else if (SLCustomFieldval2.Equals("Expense Line - Project Code") && !eSingleItems.TRNProject.Equals("NA"))
                                user1param.Value = eSingleItems.TRNProject;
                            else if (SLCustomFieldval2.Equals("Expense Line - Billing Codes Code") && !eSingleItems.TRNBillableCode.Equals("NA"))
                                user1param.Value = eSingleItems.TRNBillableCode;
                            else if (SLCustomFieldval2.Equals("Expense Line - Company Code") && !eSingleItems.TRNCompany.Equals("NA"))
                                user1param.Value = eSingleItems.TRNCompany;
                            else if (SLCustomFieldval2.Equals("Expense Line - Business Unit Code") && !eSingleItems.TRNBusinessUnit.Equals("NA"))
                                user1param.Value = eSingleItems.TRNBusinessUnit;
                            else if (SLCustomFieldval2.Equals("Expense Line - Cost Center Code") && !eSingleItems.TRNCostCenter.Equals("NA"))
                                user1param.Value = eSingleItems.TRNCostCenter;

                        }
                        if (SLEnableCustomField3 && !String.IsNullOrEmpty(SLCustomFieldKey3) && SLCustomFieldKey3 == "Sub Vendor Code")
                        {
                            if (SLCustomFieldval3.Equals("Expense Line - Expense Type Code") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user6param.Value = structTyes[0];
                            else if (SLCustomFieldval3.Equals("Expense Line - Expense Type Code - First Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user6param.Value = structTyes[1];
                            else if (SLCustomFieldval3.Equals("Expense Line - Expense Type Code - Second Value") && !eSingleItems.TRNSAPExpenseTypeID.Equals("NA"))
                                user6param.Value = structTyes[2];
                            else if (SLCustomFieldval3.Equals("User Profile - Company Code") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                            {
                                if (eSingleItems.HRDUserCompanyId.Equals("|"))
                                    user6param.Value = structCompanyId[0];
                                else
                                    user6param.Value = eSingleItems.HRDUserCompanyId;
                            }
                            else if (SLCustomFieldval3.Equals("User Profile - Company Code - First Value") && !eSingleItems.HRDUserCompanyId.Equals("NA"))
                                user6param.Value = structCompanyId[1];
                            else if (SLCustomFieldval3.Equals("User Profile - Business Unit Code") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                if (eSingleItems.HRDUserBusinessUnitId.Equals("|"))
                                    user6param.Value = structUserBusinessUnitCode[0];
                                else
                                    user6param.Value = eSingleItems.HRDUserBusinessUnitId;
                            }
                            else if (SLCustomFieldval3.Equals("User Profile - Business Unit  Code - First Value") && !eSingleItems.HRDUserBusinessUnitId.Equals("NA"))
                                user6param.Value = structUserBusinessUnitCode[1];
                            else if (SLCustomFieldval3.Equals("User Profile - Cost Center Code") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                            {
                                if (eSingleItems.HRDCostCenterCode.Equals("|"))
                                    user6param.Value = structCostCenterCode[0];
                                else
                                    user6param.Value = eSingleItems.HRDCostCenterCode;
                            }
                            else if (SLCustomFieldval3.Equals("User Profile - Cost Center  Code - First Value") && !eSingleItems.HRDCostCenterCode.Equals("NA"))
                                user6param.Value = structCostCenterCode[1];
                            else if (SLCustomFieldval3.Equals("Expense Line - Country Code") && !eSingleItems.TRNCountryID.Equals("NA"))
                                user6param.Value = eSingleItems.TRNCountryID;
                            else if (SLCustomFieldval3.Equals("Expense Line - State Code") && !eSingleItems.TRNStateErp.Equals("NA"))
                                user6param.Value = eSingleItems.TRNStateErp;
                            else if (SLCustomFieldval3.Equals("User Profile - User Group") && !eSingleItems.HRDUserGroup.Equals("NA"))
                                user6param.Value = eSingleItems.HRDUserGroup;
                            else if (SLCustomFieldval3.Equals("User Profile - User Code") && !eSingleItems.HRDUserERPId.Equals("NA"))
                                user6param.Value = eSingleItems.HRDUserERPId;
                            else if (SLCustomFieldval3.Equals("Customer[H]") && !eSingleItems.HRDNetworkNumber.Equals("NA"))
                                user6param.Value = eSingleItems.HRDNetworkNumber;
                            else if (SLCustomFieldval3.Equals("Project[H]") && !eSingleItems.HRDProjectNumber.Equals("NA"))
                                user6param.Value = eSingleItems.HRDProjectNumber;
                            else if (SLCustomFieldval3.Equals("Expense Line - Customer Code") && !eSingleItems.TRNCustomer.Equals("NA"))
                                user6param.Value = eSingleItems.TRNCustomer;
                            else if (SLCustomFieldval3.Equals("Expense Line - Project Task Code") && !eSingleItems.TRNProjectTask.Equals("NA"))
                                user6param.Value = eSingleItems.TRNProjectTask;
                            else if (SLCustomFieldval3.Equals("Expense Line - Project Code") && !eSingleItems.TRNProject.Equals("NA"))
                                user6param.Value = eSingleItems.TRNProject;
                            else if (SLCustomFieldval3.Equals("Expense Line - Billing Codes Code") && !eSingleItems.TRNBillableCode.Equals("NA"))
                                user6param.Value = eSingleItems.TRNBillableCode;
                            else if (SLCustomFieldval3.Equals("Expense Line - Company Code") && !eSingleItems.TRNCompany.Equals("NA"))
                                user6param.Value = eSingleItems.TRNCompany;
                            else if (SLCustomFieldval3.Equals("Expense Line - Business Unit Code") && !eSingleItems.TRNBusinessUnit.Equals("NA"))
                                user6param.Value = eSingleItems.TRNBusinessUnit;
                            else if (SLCustomFieldval3.Equals("Expense Line - Cost Center Code") && !eSingleItems.TRNCostCenter.Equals("NA"))
                                user6param.Value = eSingleItems.TRNCostCenter;
                        }

                        // A fresh output parameter is created for every line. A SqlParameter
                        // cannot belong to two commands' collections at once.
                        calc = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                        calc.Direction = ParameterDirection.Output;
                        //associate parameters with the command
                        carsqlCmd.Parameters.Add(cacctparam2);
                        carsqlCmd.Parameters.Add(batnbrparam2);
                        carsqlCmd.Parameters.Add(cpnyidparam2);
                        carsqlCmd.Parameters.Add(curyIdparam3);
                        carsqlCmd.Parameters.Add(curyTranAmtparam2);
                        carsqlCmd.Parameters.Add(extRefNbrparam);
                        carsqlCmd.Parameters.Add(lineIdparam);
                        carsqlCmd.Parameters.Add(lineNbrparam);
                        carsqlCmd.Parameters.Add(projectidparam);
                        carsqlCmd.Parameters.Add(taskIdparam);
                        carsqlCmd.Parameters.Add(tranamtparam);
                        carsqlCmd.Parameters.Add(trandateparam);
                        carsqlCmd.Parameters.Add(trandescparam);
                        carsqlCmd.Parameters.Add(subaccountparam);
                        carsqlCmd.Parameters.Add(vendidparam2);
                        carsqlCmd.Parameters.Add(refnbrparam2);
                        carsqlCmd.Parameters.Add(PC_flagparam);
                        carsqlCmd.Parameters.Add(PC_Statusparam);
                        // The User5, User1 and User6 parameters are sent only when their custom
                        // field is enabled under the expected key, so the procedure must default
                        // them otherwise.
                        if (SLEnableCustomField1 && !String.IsNullOrEmpty(SLCustomFieldKey1) && SLCustomFieldKey1 == "Activity Code")
                        {
                            carsqlCmd.Parameters.Add(user5param);
                        }
                        if (SLEnableCustomField2 && !String.IsNullOrEmpty(SLCustomFieldKey2) && SLCustomFieldKey2 == "Employee Code")
                        {
                            carsqlCmd.Parameters.Add(user1param);
                        }
                        if (SLEnableCustomField3 && !String.IsNullOrEmpty(SLCustomFieldKey3) && SLCustomFieldKey3 == "Sub Vendor Code")
                        {
                            carsqlCmd.Parameters.Add(user6param);
                        }
                        carsqlCmd.Parameters.Add(calc);
                        carsqlCmd.ExecuteNonQuery();
                        string em = carsqlCmd.Parameters["@ErrorMessage"].Value.ToString();
                        if (em != "")
                        {
                            ValidationErrors.Add(em);
                            throw new Exception(em);
                        }
                        count++;
                        success = true;
                        TransactionsLinenbr = TransactionsLinenbr + 256;
                        #endregion
                    }
                }
                else
                {
                    success = false;
                    ValidationErrors.Add(spErrorMessage);
                    throw new Exception(spErrorMessage);
                }
                // Incremented only when no exception occurred, so the next document of this upload
                // gets the next suffix.
                countTransactions = countTransactions + 1;
            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Dynamic SL Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                if (ValidationErrors.Count > 0)
                {
                    log.Message = "Exception while processing Expense Record " + refnumb +
                        "  Amount - " + total_amt.ToString() +
                            " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                            " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                            " Exception Message - " + ValidationErrors[0].ToString();
                }
                else
                {
                    log.Message = "Exception while processing Expense Record " + refnumb +
                            "Amount - " + total_amt.ToString() +
                                " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                                " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                                " Exception Message - " + ex.ToString();
                }
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refnumb;
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Posts one GL batch for one payment-method group in the report's transaction: one line per
        /// item, then an offset line for the group total. A zero or negative total is passed with
        /// isCreditMemo, which reverses the side of the offset.
        /// </summary>
        private void SLProcessGLEntry(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, string dynamicsSLConnectionString,
            decimal total_amt, bool isCreditMemo = false)
        {
            int multFactor = -1;//for credit memo - all transactions (lines) in the batch has to negated

            using (TransactionScope scope = new TransactionScope())
            {
                SqlConnection conn = new SqlConnection();
                conn = new SqlConnection(dynamicsSLConnectionString);
                conn.Open();

                #region Reference Number Generation
                string refnumb = "";
                refnumb = ListExpenseInfo[0].TRNValdeBexRefNo;
                int stringLength = refnumb.Length;
                // Produces a reference such as "REF-0" for the first group, "REF-1" for the next,
                // and so on.
                refnumb = refnumb.Substring(0, stringLength) + "-" + countTransactions.ToString();
                #endregion
                try
                {
                    IsValid = SLGLEntryValidation(ListExpenseInfo, conn);
                    #region PrePopulatedSP
                    if (IsValid)
                    {
                        SqlCommand batchsqlCmd = new SqlCommand();
                        batchsqlCmd.Connection = conn;
                        batchsqlCmd.CommandType = CommandType.StoredProcedure;
                        batchsqlCmd.CommandText = "SP_Gorilla_CreateGLEntryBatch";
                        SqlParameter perpostparam = new SqlParameter("@cperpost", SqlDbType.Int);
                        SqlParameter cctrltotparam = new SqlParameter("@cctrltot", SqlDbType.Decimal);
                        SqlParameter curyCrTotparam = new SqlParameter("@CuryCrTot", SqlDbType.Decimal);
                        SqlParameter curydrtotparam = new SqlParameter("@CuryDrTot", SqlDbType.Decimal);
                        SqlParameter cpnyidparam = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                        SqlParameter curyIdparam = new SqlParameter("@CuryId", System.Data.SqlDbType.Char, 4);
                        SqlParameter ledgeridparam = new SqlParameter("@LedgerID", System.Data.SqlDbType.Char, 10);
                        SqlParameter outparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                        outparam1.Direction = ParameterDirection.Output;
                        SqlParameter outparam2 = new SqlParameter("@O_BatchNumber", System.Data.SqlDbType.VarChar, 500);
                        outparam2.Direction = ParameterDirection.Output;
                        // The posting period is the year of the report end date followed by its
                        // two-digit month, six digits in all.
                        perpostparam.Value = (Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year).ToString() +
                                        Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                        cctrltotparam.Value = total_amt;
                        curyCrTotparam.Value = total_amt;
                        curydrtotparam.Value = total_amt;
                        if (setting.EnableInterCompanyPosting)
                        {
                            cpnyidparam.Value = ListExpenseInfo[0].TRNCompany;
                        }
                        else
                        {
                            cpnyidparam.Value = ListExpenseInfo[0].HRDUserCompanyId;
                        }
                        if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                        {
                            curyIdparam.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                        }
                        else
                        {
                            curyIdparam.Value = "USD";
                        }
                        ledgeridparam.Value = setting.SLBatchLedgerId;

                        batchsqlCmd.Parameters.Add(perpostparam);
                        batchsqlCmd.Parameters.Add(cctrltotparam);
                        batchsqlCmd.Parameters.Add(curyCrTotparam);
                        batchsqlCmd.Parameters.Add(curydrtotparam);
                        batchsqlCmd.Parameters.Add(cpnyidparam);
                        batchsqlCmd.Parameters.Add(curyIdparam);
                        batchsqlCmd.Parameters.Add(ledgeridparam);
                        batchsqlCmd.Parameters.Add(outparam1);
                        batchsqlCmd.Parameters.Add(outparam2);
                        batchsqlCmd.ExecuteNonQuery();
                        string error = batchsqlCmd.Parameters["@ErrorMessage"].Value.ToString();
                        string batchnum = batchsqlCmd.Parameters["@O_BatchNumber"].Value.ToString();
                        if (error == "")
                        {
                            int count = 1;
                            string erormessage = "";
                            foreach (ExpenseInfo item in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList<ExpenseInfo>())
                            {
                                #region InsertOrUpdateCurTransactions
                                SqlCommand curCmd = new SqlCommand();
                                curCmd.Connection = conn;
                                curCmd.CommandType = CommandType.StoredProcedure;
                                curCmd.CommandText = "SP_Gorilla_CreateGLEntryTran";
                                SqlParameter cacctparam = new SqlParameter("@cacct", SqlDbType.Char, 10);
                                SqlParameter batnbrparam = new SqlParameter("@BatNbr", SqlDbType.Char, 10);
                                SqlParameter cpnyidparam2 = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                                SqlParameter curyIdparam2 = new SqlParameter("@CuryId", System.Data.SqlDbType.Char, 4);
                                SqlParameter curyTranAmtparam = new SqlParameter("@CuryTranAmt", SqlDbType.Float);
                                SqlParameter lineIdparam = new SqlParameter("@LineId", SqlDbType.Int);
                                SqlParameter lineNbrparam = new SqlParameter("@LineNbr", SqlDbType.Int);
                                SqlParameter perpostparam1 = new SqlParameter("@PerPost", SqlDbType.Char, 6);
                                SqlParameter curyCrAmtparam = new SqlParameter("@CuryCrAmt", SqlDbType.Float);
                                SqlParameter curyDrAmtparam = new SqlParameter("@CuryDrAmt", SqlDbType.Float);
                                SqlParameter tranDateparam = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);
                                SqlParameter tranDescparam = new SqlParameter("@TranDesc", System.Data.SqlDbType.Char, 30);
                                SqlParameter subaccountparam = new SqlParameter("@SubAccount", System.Data.SqlDbType.Char, 24);
                                SqlParameter ledgeridparam1 = new SqlParameter("@LedgerID", System.Data.SqlDbType.Char, 10);
                                SqlParameter projectidparam2 = new SqlParameter("@ProjectID", System.Data.SqlDbType.Char, 16);
                                SqlParameter taskIdparam = new SqlParameter("@TaskID", System.Data.SqlDbType.Char, 32);
                                SqlParameter extRefNbrparam = new SqlParameter("@ExtRefNbr", System.Data.SqlDbType.Char, 20);
                                SqlParameter refnbrparam = new SqlParameter("@RefNbr", System.Data.SqlDbType.Char, 10);
                                SqlParameter curCmdoutparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                                curCmdoutparam1.Direction = ParameterDirection.Output;

                                cacctparam.Value = item.TRNSAPExpenseTypeID;
                                batnbrparam.Value = batchnum;
                                if (setting.EnableInterCompanyPosting)
                                {
                                    cpnyidparam2.Value = item.TRNCompany;
                                }
                                else
                                {
                                    cpnyidparam2.Value = item.HRDUserCompanyId;
                                }
                                ledgeridparam1.Value = setting.GPCompanyID;
                                curyTranAmtparam.Value = item.TRNUSDAMount;
                                extRefNbrparam.Value = refnumb;
                                // The ERP reference column holds 10 characters. The full value is
                                // still kept in ExtRefNbr.
                                if (refnumb.Length > 10)
                                {
                                    refnbrparam.Value = refnumb.Substring(0, 10);
                                }
                                else
                                {
                                    refnbrparam.Value = refnumb;
                                }
                                if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                                {
                                    curyIdparam2.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                                }
                                else
                                {
                                    curyIdparam2.Value = "USD";
                                }
                                lineIdparam.Value = count;
                                lineNbrparam.Value = TransactionsLinenbr;
                                perpostparam1.Value = (Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year).ToString() +
                                                    Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                                if (!item.TRNProject.Equals("NA"))
                                {
                                    projectidparam2.Value = item.TRNProject;
                                }
                                else
                                {
                                    projectidparam2.Value = "";
                                }

                                if (!item.TRNProjectTask.Equals("NA"))
                                {
                                    taskIdparam.Value = item.TRNProjectTask;
                                }
                                else
                                {
                                    taskIdparam.Value = "";
                                }
                                // Positive amounts are debits. Zero and negative amounts become
                                // credits of the absolute value, for example -25 is a credit of
                                // 25.
                                if (item.TRNUSDAMount.Value > 0)
                                {
                                    curyCrAmtparam.Value = 0;
                                    curyDrAmtparam.Value = item.TRNUSDAMount;
                                }
                                else
                                {
                                    curyCrAmtparam.Value = item.TRNUSDAMount * multFactor;
                                    curyDrAmtparam.Value = 0;
                                }
                                tranDateparam.Value = System.DateTime.Now.ToShortDateString();
                                string MemoField = Helper.getMemoField(memoFlds, item, true);
                                if (MemoField.Length > 29)
                                {
                                    tranDescparam.Value = MemoField.Substring(0, 29);
                                }
                                else
                                {
                                    tranDescparam.Value = MemoField;
                                }
                                string subaccount = "";
                                if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (!String.IsNullOrEmpty(item.TRNCompanyMiscField1))
                                    {
                                        subaccount = SLAccoutSegmentformatter.FormatAccount(item.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                            item);
                                    }
                                    else
                                    {
                                        subaccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                            item);
                                    }
                                }
                                subaccountparam.Value = subaccount;
                                curCmdoutparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                                curCmdoutparam1.Direction = ParameterDirection.Output;
                                // Parameters are cleared before being re-added, so a command never
                                // carries a leftover parameter.
                                curCmd.Parameters.Clear();
                                curCmd.Parameters.Add(cacctparam);
                                curCmd.Parameters.Add(batnbrparam);
                                curCmd.Parameters.Add(cpnyidparam2);
                                curCmd.Parameters.Add(curyIdparam2);
                                curCmd.Parameters.Add(curyTranAmtparam);
                                curCmd.Parameters.Add(extRefNbrparam);
                                curCmd.Parameters.Add(lineIdparam);
                                curCmd.Parameters.Add(lineNbrparam);
                                curCmd.Parameters.Add(perpostparam1);
                                curCmd.Parameters.Add(projectidparam2);
                                curCmd.Parameters.Add(taskIdparam);
                                curCmd.Parameters.Add(curyCrAmtparam);
                                curCmd.Parameters.Add(curyDrAmtparam);
                                curCmd.Parameters.Add(tranDateparam);
                                curCmd.Parameters.Add(tranDescparam);
                                curCmd.Parameters.Add(subaccountparam);
                                curCmd.Parameters.Add(ledgeridparam1);
                                curCmd.Parameters.Add(refnbrparam);
                                curCmd.Parameters.Add(curCmdoutparam1);
                                curCmd.ExecuteNonQuery();
                                erormessage = curCmd.Parameters["@ErrorMessage"].Value.ToString();
                                if (erormessage != "")
                                {
                                    ValidationErrors.Add(erormessage);
                                    throw new Exception(erormessage);
                                }
                                success = true;
                                // GL lines step the shared line counter by 1, and the offset line
                                // takes the next number.
                                TransactionsLinenbr++;
                                #endregion
                            }
                            #region Offset Entry for GL

                            SqlCommand curCmd1 = new SqlCommand();
                            curCmd1.Connection = conn;
                            curCmd1.CommandType = CommandType.StoredProcedure;
                            curCmd1.CommandText = "SP_Gorilla_CreateGLEntryTran";
                            SqlParameter cacctparam1 = new SqlParameter("@cacct", SqlDbType.Char, 10);
                            SqlParameter batnbrparam1 = new SqlParameter("@BatNbr", SqlDbType.Char, 10);
                            SqlParameter cpnyidparam3 = new SqlParameter("@CpnyID", System.Data.SqlDbType.Char, 10);
                            SqlParameter curyIdparam3 = new SqlParameter("@CuryId", System.Data.SqlDbType.Char, 4);
                            SqlParameter curyTranAmtparam1 = new SqlParameter("@CuryTranAmt", SqlDbType.Float);
                            SqlParameter lineIdparam2 = new SqlParameter("@LineId", SqlDbType.Int);
                            SqlParameter lineNbrparam2 = new SqlParameter("@LineNbr", SqlDbType.Int);
                            SqlParameter perpostparam2 = new SqlParameter("@PerPost", SqlDbType.Char, 6);
                            SqlParameter curyCrAmtparam1 = new SqlParameter("@CuryCrAmt", SqlDbType.Float);
                            SqlParameter curyDrAmtparam1 = new SqlParameter("@CuryDrAmt", SqlDbType.Float);
                            SqlParameter tranDateparam1 = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);
                            SqlParameter tranDescparam1 = new SqlParameter("@TranDesc", System.Data.SqlDbType.Char, 30);
                            SqlParameter subaccountparam1 = new SqlParameter("@SubAccount", System.Data.SqlDbType.Char, 24);
                            SqlParameter ledgeridparam2 = new SqlParameter("@LedgerID", System.Data.SqlDbType.Char, 10);
                            SqlParameter projectidparam3 = new SqlParameter("@ProjectID", System.Data.SqlDbType.Char, 16);
                            SqlParameter taskIdparam1 = new SqlParameter("@TaskID", System.Data.SqlDbType.Char, 32);
                            SqlParameter extRefNbrparam1 = new SqlParameter("@ExtRefNbr", System.Data.SqlDbType.Char, 20);
                            SqlParameter refnbrparam1 = new SqlParameter("@RefNbr", System.Data.SqlDbType.Char, 10);
                            SqlParameter curCmdoutparam2 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                            curCmdoutparam2.Direction = ParameterDirection.Output;

                            // The offset account is chosen from the first item's reimbursable
                            // flag, with the same mapping as the payables path.
                            string acctType1 = "";
                            if (ListExpenseInfo[0].TRNNotReimbursable == false)
                            {
                                acctType1 = postingAccountNReim;
                            }
                            else
                            {
                                acctType1 = postingAccountReim;
                            }
                            cacctparam1.Value = acctType1;
                            ledgeridparam2.Value = setting.GPCompanyID;
                            batnbrparam1.Value = batchnum;
                            if (setting.EnableInterCompanyPosting)
                            {
                                cpnyidparam3.Value = ListExpenseInfo[0].TRNCompany;
                            }
                            else
                            {
                                cpnyidparam3.Value = ListExpenseInfo[0].HRDUserCompanyId;
                            }
                            // CuryTranAmt carries only the first item's amount, while the credit
                            // and debit columns below carry the group total.
                            curyTranAmtparam1.Value = ListExpenseInfo[0].TRNUSDAMount;
                            if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                            {
                                curyIdparam3.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                            }
                            else
                            {
                                curyIdparam3.Value = "USD";
                            }
                            extRefNbrparam1.Value = refnumb;
                            if (refnumb.Length > 10)
                            {
                                refnbrparam1.Value = refnumb.Substring(0, 10);
                            }
                            else
                            {
                                refnbrparam1.Value = refnumb;
                            }
                            lineIdparam2.Value = count;
                            lineNbrparam2.Value = TransactionsLinenbr;
                            perpostparam2.Value = (Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year).ToString() +
                                Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                            if (!ListExpenseInfo[0].TRNProject.Equals("NA"))
                            {
                                projectidparam3.Value = ListExpenseInfo[0].TRNProject;
                            }
                            else
                            {
                                projectidparam3.Value = "";
                            }
                            if (!ListExpenseInfo[0].TRNProjectTask.Equals("NA"))
                            {
                                taskIdparam1.Value = ListExpenseInfo[0].TRNProjectTask;
                            }
                            else
                            {
                                taskIdparam1.Value = "";

                            }
                            // For a normal group the offset credits the total and balances the
                            // debited lines, for example lines of 30 and 20 against an offset
                            // credit of 50. For a credit memo, the negative total is debited as a
                            // positive amount.
                            if (isCreditMemo)
                            {
                                curyCrAmtparam1.Value = 0;
                                curyDrAmtparam1.Value = total_amt * multFactor;
                            }
                            else
                            {
                                curyCrAmtparam1.Value = total_amt;
                                curyDrAmtparam1.Value = 0;
                            }
                            tranDateparam1.Value = System.DateTime.Now.ToShortDateString();
                            // The offset description is not cut to 29 characters the way item
                            // lines are.
                            tranDescparam1.Value = Helper.getMemoField(memoFlds, ListExpenseInfo[0], true);
                            string subaccount1 = "";
                            if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                            {
                                if (!String.IsNullOrEmpty(ListExpenseInfo[0].TRNCompanyMiscField1))
                                {
                                    subaccount1 = SLAccoutSegmentformatter.FormatAccount(ListExpenseInfo[0].TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                        ListExpenseInfo[0]);
                                }
                                else
                                {
                                    subaccount1 = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                        ListExpenseInfo[0]);
                                }
                            }
                            subaccountparam1.Value = subaccount1;
                            curCmdoutparam2 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                            curCmdoutparam2.Direction = ParameterDirection.Output;
                            curCmd1.Parameters.Clear();
                            curCmd1.Parameters.Add(cacctparam1);
                            curCmd1.Parameters.Add(batnbrparam1);
                            curCmd1.Parameters.Add(cpnyidparam3);
                            curCmd1.Parameters.Add(curyIdparam3);
                            curCmd1.Parameters.Add(curyTranAmtparam1);
                            curCmd1.Parameters.Add(extRefNbrparam1);
                            curCmd1.Parameters.Add(lineIdparam2);
                            curCmd1.Parameters.Add(lineNbrparam2);
                            curCmd1.Parameters.Add(perpostparam2);
                            curCmd1.Parameters.Add(projectidparam3);
                            curCmd1.Parameters.Add(taskIdparam1);
                            curCmd1.Parameters.Add(curyCrAmtparam1);
                            curCmd1.Parameters.Add(curyDrAmtparam1);
                            curCmd1.Parameters.Add(tranDateparam1);
                            curCmd1.Parameters.Add(tranDescparam1);
                            curCmd1.Parameters.Add(subaccountparam1);
                            curCmd1.Parameters.Add(ledgeridparam2);
                            curCmd1.Parameters.Add(refnbrparam1);
                            curCmd1.Parameters.Add(curCmdoutparam2);
                            curCmd1.ExecuteNonQuery();
                            erormessage = curCmd1.Parameters["@ErrorMessage"].Value.ToString();
                            // When the offset insert reports an error, the scope is disposed at
                            // once. The Complete call below then cannot commit anything.
                            if (erormessage != "")
                            {
                                scope.Dispose();
                            }
                            count++;
                            curCmd1.Parameters.Clear();
                            #endregion
                            success = true;
                        }
                        else
                        {
                            // A batch-procedure error posts nothing and fails the upload.
                            success = false;
                            ValidationErrors.Add(error);
                            throw new Exception(error);
                        }
                        countTransactions = countTransactions + 1;
                        scope.Complete();
                        scope.Dispose();
                    }
                    else
                    {
                        // Thrown only to reach the logging below. The validation errors explain
                        // the cause.
                        throw new Exception();
                    }

                    #endregion
                }

                catch (Exception ex)
                {
                    scope.Dispose();
                    LogEntry log = new LogEntry();
                    log.Categories.Add("Dynamic SL Exception");
                    log.Severity = System.Diagnostics.TraceEventType.Critical;
                    if (ValidationErrors.Count > 0)
                    {
                        log.Message = "Exception while processing Expense Record " + refnumb +
                            "  Amount - " + total_amt.ToString() +
                                " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                                " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                                " Exception Message - " + ValidationErrors[0].ToString();
                    }
                    else
                    {
                        log.Message = "Exception while processing Expense Record " + refnumb +
                                "Amount - " + total_amt.ToString() +
                                    " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                                    " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode +
                                    " Exception Message - " + ex.ToString();
                    }
                    log.EventId = 102;
                    log.Title = "Exception while processing Expense Record " + refnumb;
                    log.Priority = 1;
                    Logger.Write(log);
                    success = false;
                    // Rethrown with its original stack, so the caller logs it and returns false.
                    // The report's transaction then rolls back the groups posted before it.
                    throw;
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the ERP validation procedure for every item and collects every error, not just the
        /// first, into ValidationErrors. An exception is logged but not rethrown, and the result
        /// reflects only the items checked before it.
        /// </summary>
        private bool SLPayableInvoiceValidation(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, SqlConnection conn)
        {
            bool valid = true; //default condition to be true

            try
            {
                foreach (ExpenseInfo item in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    SqlCommand curCmd = new SqlCommand();
                    curCmd.Connection = conn;
                    curCmd.CommandType = CommandType.StoredProcedure;
                    curCmd.CommandText = "SP_Gorilla_Validate_DynamicSLInputs";

                    SqlParameter vendIdparam = new SqlParameter("@VendId", SqlDbType.Char, 15);
                    SqlParameter cAcctparam = new SqlParameter("@cacct", SqlDbType.Char, 20);
                    SqlParameter projectIdparam = new SqlParameter("@ProjectID", SqlDbType.Char, 16);
                    SqlParameter taskIdparam = new SqlParameter("@TaskID", SqlDbType.Char, 32);
                    SqlParameter refNoparam = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);
                    SqlParameter subAccountparam = new SqlParameter("@SubAccount", System.Data.SqlDbType.Char, 24);
                    SqlParameter curCmdoutparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                    curCmdoutparam1.Direction = ParameterDirection.Output;

                    vendIdparam.Value = item.HRDVendorNumber;
                    // The same account choice as when posting, so validation checks the account
                    // that will actually be used.
                    if (setting.GPGetAPInfoFromUser)
                    {
                        string acctType1 = "";
                        if (ListExpenseInfo[0].TRNNotReimbursable == false)
                        {
                            acctType1 = postingAccountNReim;
                        }
                        else
                        {
                            acctType1 = postingAccountReim;
                        }
                        cAcctparam.Value = acctType1;
                    }
                    else
                    {
                        cAcctparam.Value = item.TRNSAPExpenseTypeID;
                    }
                    if (!item.TRNProject.Equals("NA"))
                    {
                        projectIdparam.Value = item.TRNProject;
                    }
                    else
                    {
                        projectIdparam.Value = "";
                    }
                    if (!item.TRNProjectTask.Equals("NA"))
                    {
                        taskIdparam.Value = item.TRNProjectTask;
                    }
                    else
                    {
                        taskIdparam.Value = "";
                    }
                    // The report reference is passed so the procedure can check it against
                    // existing records.
                    refNoparam.Value = item.TRNValdeBexRefNo;
                    string subaccount = "";
                    if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        if (!String.IsNullOrEmpty(item.TRNCompanyMiscField1))
                        {
                            subaccount = SLAccoutSegmentformatter.FormatAccount(item.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                item);
                        }
                        else
                        {
                            subaccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                item);
                        }
                    }
                    subAccountparam.Value = subaccount;
                    curCmd.Parameters.Add(vendIdparam);
                    curCmd.Parameters.Add(cAcctparam);
                    curCmd.Parameters.Add(projectIdparam);
                    curCmd.Parameters.Add(taskIdparam);
                    curCmd.Parameters.Add(refNoparam);
                    curCmd.Parameters.Add(subAccountparam);
                    curCmd.Parameters.Add(curCmdoutparam1);
                    curCmd.ExecuteNonQuery();

                    string erormessage = curCmd.Parameters["@ErrorMessage"].Value.ToString();
                    if (!string.IsNullOrEmpty(erormessage))
                    {
                        ValidationErrors.Add(erormessage);//add to validation
                        valid = false;//set it to false
                        success = false;
                    }
                }


            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Main SL Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                log.Message = "SLPayableInvoiceValidation.cs " + ex.ToString();
                log.EventId = 100;
                log.Title = "Exception while processing SL Upload ";
                log.Priority = 1;
                Logger.Write(log);
                // An exception makes the validation fail.
                success = false;
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// GL counterpart of the payables validation. It sends no vendor and always validates the
        /// item's own expense-type account.
        /// </summary>
        private bool SLGLEntryValidation(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, SqlConnection conn)
        {
            bool valid = true; //default condition to be true

            try
            {
                foreach (ExpenseInfo item in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    SqlCommand curCmd = new SqlCommand();
                    curCmd.Connection = conn;
                    curCmd.CommandType = CommandType.StoredProcedure;
                    curCmd.CommandText = "SP_Gorilla_Validate_DynamicSLInputs_GL";
                    SqlParameter cAcctparam = new SqlParameter("@cacct", SqlDbType.Char, 20);
                    SqlParameter projectIdparam = new SqlParameter("@ProjectID", SqlDbType.Char, 16);
                    SqlParameter taskIdparam = new SqlParameter("@TaskID", SqlDbType.Char, 32);
                    SqlParameter subAccountparam = new SqlParameter("@SubAccount", System.Data.SqlDbType.Char, 24);
                    SqlParameter refNoparam = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);
                    SqlParameter curCmdoutparam1 = new SqlParameter("@ErrorMessage", System.Data.SqlDbType.VarChar, 500);
                    curCmdoutparam1.Direction = ParameterDirection.Output;

                    cAcctparam.Value = item.TRNSAPExpenseTypeID;
                    if (!item.TRNProject.Equals("NA"))
                    {
                        projectIdparam.Value = item.TRNProject;
                    }
                    else
                    {
                        projectIdparam.Value = "";
                    }
                    if (!item.TRNProjectTask.Equals("NA"))
                    {
                        taskIdparam.Value = item.TRNProjectTask;
                    }
                    else
                    {
                        taskIdparam.Value = "";
                    }
                    refNoparam.Value = item.TRNValdeBexRefNo;
                    string subaccount = "";
                    if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        if (!String.IsNullOrEmpty(item.TRNCompanyMiscField1))
                        {
                            subaccount = SLAccoutSegmentformatter.FormatAccount(item.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                item);
                        }
                        else
                        {
                            subaccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx,
                                item);
                        }
                    }
                    subAccountparam.Value = subaccount;
                    curCmd.Parameters.Add(cAcctparam);
                    curCmd.Parameters.Add(projectIdparam);
                    curCmd.Parameters.Add(taskIdparam);
                    curCmd.Parameters.Add(refNoparam);
                    curCmd.Parameters.Add(subAccountparam);
                    curCmd.Parameters.Add(curCmdoutparam1);
                    curCmd.ExecuteNonQuery();
                    string erormessage = curCmd.Parameters["@ErrorMessage"].Value.ToString();
                    if (!string.IsNullOrEmpty(erormessage))
                    {
                        ValidationErrors.Add(erormessage);//add to validation
                        valid = false;//set it to false
                        success = false;
                    }

                }
            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Main SL Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                log.Message = "SLGLEntryValidation.cs " + ex.ToString();
                log.EventId = 100;
                log.Title = "Exception while processing SL Upload ";
                log.Priority = 1;
                Logger.Write(log);
                success = false;
                valid = false;
            }
            return valid;
        }

    }
}
