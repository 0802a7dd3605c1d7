/*
 * Posts an expense report's lines into a Dynamics SL company database, or only validates them, by
 * calling stored procedures that report problems through an @ErrorMessage output parameter.
 * DynamicsSLProcessSingleExpense must run first: it fills the posting accounts, docDate and the
 * payables or GL flags that every helper reads. On the payables path the lines go into one AP
 * batch that is shared across reports and whose number and running total are kept on Globals. On
 * the GL path each payment-method group gets its own GL batch with a balancing line.
 * TransactionScope rollback undoes the database work of a failed report, and text from every
 * failure is collected in ValidationErrors.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Transactions;

using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Collections.Generic;
using JalraBex.IntegrationApp.Classes;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Holds per-run state in instance fields that the methods below read and write in turn. Calls
    /// on one instance share ValidationErrors, success, TransactionsLinenbr and the posting
    /// settings. The entry point resets countTransactions but not the others, so these values carry
    /// over from one report to the next on a reused instance.
    /// </summary>
    public class SLPayableInvoiceUpload
    {
        #region SL Apis


        /// <summary>
        /// Entry point for one report. It returns IsValid when _ValidateOnly is set and success
        /// otherwise, and it turns every thrown error into a log entry and a false result.
        /// ListExpenseInfo must hold at least one line, because index 0 is read for the connection
        /// string, the reference number and the log text. Settings whose QuickBookField is "Memo
        /// Fields" choose how each line's description is built.
        /// </summary>
        public bool DynamicsSLProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, bool _ValidateOnly = false)
        {
            // Setting countTransactions back to zero makes the first document of this report take
            // the suffix "-0", which is the invoice number the duplicate check below looks for.
            // SLCompanyConn starts as an unopened connection, so the finally block can always
            // close it, even on paths that never open it.
            countTransactions = 0; SqlConnection SLCompanyConn = new SqlConnection();
            ValidateOnly = _ValidateOnly;

            // These settings are passed on to Helper.getMemoField, which builds the transaction
            // description for each line and for the GL offset line.
            List<Settings> ExpenseMemoFields = Listsettings.FindAll(p =>
                 p.QuickBookField == "Memo Fields");
            try
            {
                // When the AP account comes from configuration, a non-blank TRNPostingAccountReim
                // is trimmed and used for corporate (TRNNotReimbursable true) documents. When
                // GPGetAPInfoFromUser is set, both account fields come from the report instead,
                // and the configured values are ignored.
                if (setting.TRNPostingAccountReim.ToString() != null && setting.TRNPostingAccountReim.ToString().Trim().Length > 0 && !setting.GPGetAPInfoFromUser)
                {
                    postingAccountReim = setting.TRNPostingAccountReim.ToString().Trim();
                }
                else if (setting.GPGetAPInfoFromUser)
                {
                    // Both accounts take the HRDAPGLCode of the first line, so one report posts to
                    // a single AP account whatever the lines' reimbursable flags. FirstOrDefault
                    // gives null on an empty list.
                    postingAccountReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                    postingAccountNReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                }

                // The account for reimbursable lines (TRNNotReimbursable false) is set only from
                // configuration and only when the user-supplied mode is off. Otherwise it keeps
                // the value from the branch above or from an earlier call.
                if (setting.TRNPostingAccountNReim.ToString() != null && setting.TRNPostingAccountNReim.ToString().Trim().Length > 0 && !setting.GPGetAPInfoFromUser)
                    postingAccountNReim = setting.TRNPostingAccountNReim.ToString().Trim();


                // docDate keeps the trimmed configured text. The document builders treat the text
                // "Default", and in one method an empty string as well, as a request for today's
                // date.
                if (setting.docDate.ToString() != null && setting.docDate.ToString().Trim().Length > 0)
                    docDate = setting.docDate.ToString().Trim();

                // These flags are only ever set to true here and nothing in this class clears
                // them. After they are turned on they stay on for later calls on the same
                // instance.
                if ((setting.GPCreateProjectExpense))
                    GLEntry = true;

                if ((setting.GPCreatePayablesEntry))
                    payablesEntry = true;

                string dynamicsSLConnectionString = "";
                // Intercompany posting writes to the database of the line's transaction company.
                // Otherwise the report goes to the user's home company. Either way only the first
                // line's connection string is used, so all lines of the report go to one database.
                if (setting.EnableInterCompanyPosting)
                    dynamicsSLConnectionString = ListExpenseInfo[0].TRNCompanyConnectionString;
                else
                    dynamicsSLConnectionString = ListExpenseInfo[0].HRDUserCompanyConnectionString;


                // The validate-only path checks the connection string and the lines and writes
                // nothing. Problems found by the validation procedures are added to
                // ValidationErrors, and the method returns early.
                if (ValidateOnly)
                {

                    //Validate Connection String
                    if (string.IsNullOrEmpty(dynamicsSLConnectionString))
                    {
                        // dynamicsSLConnectionString is not Valid / Null
                        ValidationErrors.Add(ListExpenseInfo[0].TRNValdeBexRefNo + "-" + "Invalid Connection String" + "- " + "Cannot connect to SL server.");
                        // An empty connection string is reported as a validation error and not
                        // thrown, so the catch block below does not log it.
                        IsValid = false;

                    }
                    else
                    {
                        SLCompanyConn = new SqlConnection(dynamicsSLConnectionString);
                        SLCompanyConn.Open();

                        // Payables validation wins when both flags are set. This matches the
                        // posting branch below, where GL posting runs only when payablesEntry is
                        // false.
                        if (payablesEntry)
                        {
                            IsValid = SLPayableInvoiceValidation(ListExpenseInfo, SLCompanyConn);
                        }
                        else if (GLEntry)
                        {
                            IsValid = SLGLEntryValidation(ListExpenseInfo, SLCompanyConn);
                        }
                    }

                    // If neither flag is set, no validation runs, and the method returns whatever
                    // IsValid already held: true on a new instance, or the result of an earlier
                    // call.
                    return IsValid;
                }
                else
                {
                    
                    // Before posting, the method looks for an existing AP document with the
                    // invoice number this report's first voucher will get. Documents of type 'VT'
                    // are left out of the count. The connection is closed right after the query,
                    // and SLProcessPayableEntriesSameBatch opens its own connection.
                    if (payablesEntry)
                    {
                        SLCompanyConn = new SqlConnection(dynamicsSLConnectionString);
                        SLCompanyConn.Open();
                        string Query = string.Empty;
                        // For a report whose TRNValdeBexRefNo is "R100", the first document built
                        // by SLProcessSingleDocAndTran is numbered "R100-0", because
                        // countTransactions was just reset to zero. This is the string the query
                        // checks.
                        string InvoiceNo = ListExpenseInfo[0].TRNValdeBexRefNo + "-" + "0";
                        Query = "Select COUNT(*) from APDoc where InvcNbr =@InvcNbr and DocType !='VT'";
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = SLCompanyConn;
                        cmd.CommandText = Query;
                        cmd.Parameters.AddWithValue("@InvcNbr", InvoiceNo);
                        // COUNT(*) returns a SQL int, so the unboxing cast to int matches its
                        // type.
                        int DocCount = (int)cmd.ExecuteScalar();
                        SLCompanyConn.Close();
                        SLCompanyConn.Dispose();
                        if (DocCount > 0)
                        {
                            ValidationErrors.Add("Batch document with Invoice number - " + InvoiceNo + " is already exists");
                            IsValid = false;
                            success = false;
                            // A blank exception is thrown so that the catch block below writes the
                            // message stored in ValidationErrors to the log. The method then
                            // returns false, and no batch or document is created.
                            throw new Exception();
                        }

                    }

                    if(payablesEntry)
                    {
                        // Sum over the nullable amounts skips null lines, so lines of 120.50,
                        // -20.50 and null give 100.00. This total is sent as the batch control
                        // total and added to the running batch amount.
                        decimal total_amount = default(decimal);
                        total_amount = Convert.ToDecimal(ListExpenseInfo.Select(t => t.TRNUSDAMount).Sum());
                        // Validates, creates or reuses the AP batch, and posts the documents
                        // inside its own transaction scope. Any failure comes back as an
                        // exception, which the catch block below logs before the method returns
                        // false.
                        SLProcessPayableEntriesSameBatch(ListExpenseInfo, ExpenseMemoFields, dynamicsSLConnectionString, total_amount);
                        if (success)
                        {
                            success = true;
                        }
                    }
                    else if (GLEntry)
                    using (TransactionScope reportScope = new TransactionScope())
                    {
                        // GL path. Non-reimbursable (corporate) lines are grouped by payment
                        // method, and each group becomes its own GL batch with its own balancing
                        // line. The groups share the report's transaction, so a group that fails
                        // rolls back the groups posted before it.
                        List<string> distinctMethodIds = ListExpenseInfo.Where(s => s.TRNNotReimbursable==true).Select(s => s.TRNMethodID).Distinct().ToList();

                        // Each distinct TRNMethodID among the corporate lines gets its own GL
                        // batch. The group total decides the posting direction: a total above zero
                        // posts normally, and any other total, zero included, takes the
                        // credit-memo path.
                        foreach (string method in distinctMethodIds)
                        {
                            decimal total_amt = default(decimal);

                            total_amt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID== method).Select(s => s.TRNUSDAMount).Sum());
                            var Groupedlist = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                            if (Groupedlist !=null && Groupedlist.Count >0 && total_amt > 0)
                            { 
                                 SLProcessGLEntry(Groupedlist, ExpenseMemoFields, dynamicsSLConnectionString, total_amt);
                            }
                            else
                            { 
                                // With isCreditMemo set, SLProcessGLEntry debits the offset
                                // account with the sign-flipped total. A group totalling -50
                                // therefore gets an offset debit of 50.
                                SLProcessGLEntry(Groupedlist, ExpenseMemoFields, dynamicsSLConnectionString, total_amt, true); 

                            }
                            if (success)
                            {
                                success = true;
                            }
                        }

                        // This second pass takes the lines whose TRNNotReimbursable is false and
                        // groups them by TRNMethodID in the same way. Its batches get the next
                        // countTransactions suffixes after the first pass.
                        List<string> distinctMethodIdForNoReimburse = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();

                        foreach (string method in distinctMethodIdForNoReimburse)
                        {
                            decimal total_amt = default(decimal);
                            List <ExpenseInfo> Groupedlist = null;

                            total_amt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                            Groupedlist = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                            if (Groupedlist != null && Groupedlist.Count > 0 && total_amt > 0)
                            {
                                SLProcessGLEntry(Groupedlist, ExpenseMemoFields, dynamicsSLConnectionString, total_amt);
                            }
                            else
                            {
                                SLProcessGLEntry(Groupedlist, ExpenseMemoFields, dynamicsSLConnectionString, total_amt,true);

                            }

                            if (success)
                                success = true;

                        }
                        // Complete is reached only when every group returned without throwing. An
                        // exception from any group leaves the scope for the catch block without
                        // being completed, so the earlier groups roll back too.
                        reportScope.Complete();
                    }


                   


                }

                // success here is whatever the helpers last set. Nothing in this method sets it to
                // true, so a value left false by an earlier call stays false until a posted line
                // sets it again.
                return success;

            }
            catch (Exception ex)
            {


                // Every exception that reaches here is logged under the "Main SL Exception"
                // category with event id 100 and is not rethrown. The caller sees only the false
                // return value and the ValidationErrors list.
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry CommonException = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                CommonException.Categories.Add("Main SL Exception");
                CommonException.Severity = System.Diagnostics.TraceEventType.Critical;
                // When validation text exists, the log shows the first entry of ValidationErrors
                // and leaves out the exception detail. Nothing in this class clears that list, so
                // on a reused instance index 0 holds the earliest error collected.
                if (ValidationErrors.Count > 0)

                    CommonException.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo + " Exception Message - " + ValidationErrors[0].ToString();
                else
                    CommonException.Message = "SLPayableInvoiceUpload.cs " + ex.ToString();

                CommonException.EventId = 100;
                CommonException.Title = "Exception while processing SL Upload ";
                CommonException.Priority = 1;

                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(CommonException);
                success = false;

                return success;
               
            }
            finally
            {

                // The finally block runs on every path, including the early validate-only return,
                // and closes whichever connection SLCompanyConn refers to at that point.
                SLCompanyConn.Close();
                SLCompanyConn.Dispose();
            }
           
            
        }

        /// <summary>
        /// Posts all vouchers of a report into one shared AP batch per company, all inside a single
        /// TransactionScope. If anything throws, the scope is disposed without Complete, so the
        /// database work done here is rolled back, and a batch created here is forgotten.
        /// </summary>
        private void SLProcessPayableEntriesSameBatch(List<ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, string dynamicsSLConnectionString, decimal total_amt)
        {
            using (TransactionScope ts = new TransactionScope())
            {


                // The connection is opened inside the scope, so with default connection-string
                // settings it enlists in the scope's transaction. Every procedure call and UPDATE
                // below then commits or rolls back together.
                SqlConnection conn = new SqlConnection();
                conn = new SqlConnection(dynamicsSLConnectionString);
                conn.Open();
                // batchCreated records whether this call made the batch. The catch block uses it
                // to decide whether the batch number and amount kept on Globals must be discarded
                // along with the rolled-back rows.
                bool batchCreated = false;

                try
                {
                    //Validate
                    IsValid = SLPayableInvoiceValidation(ListExpenseInfo, conn);
                    // Every line of the report is checked before anything is written. A failure
                    // throws a blank exception, and the catch block then logs the first collected
                    // validation message.
                    if (IsValid)
                    {
                        string BatchRsp = "";
                        // A new batch is created only when none is recorded for this posting
                        // target. Without intercompany posting that means Globals.SLBatchNumber is
                        // still "0". With intercompany posting it means the line's company has no
                        // entry yet. Otherwise the documents go into the batch already recorded,
                        // and BatchRsp stays empty.
                        if((!setting.EnableInterCompanyPosting && Globals.SLBatchNumber == "0") || (setting.EnableInterCompanyPosting &&
                            Globals.CompanyWiseBatchNumber.Where(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)).Select(t => t.Value).FirstOrDefault() == null))
                        {

                            //To create Voucher And Adjustment Entry as a batch 
                            SqlCommand cmd = new SqlCommand();

                            cmd.Connection = conn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "SP_Gorilla_CreateVoucherAndAdjustmentEntryBatch";
                            
                            SqlParameter Cctrltot = new SqlParameter("@Cctrltot", SqlDbType.Decimal);           //P
                            SqlParameter CuryDrTot = new SqlParameter("@CuryDrTot", SqlDbType.Decimal);         //P
                            SqlParameter CpnyID = new SqlParameter("@CpnyID", SqlDbType.Char, 10);        //P
                            SqlParameter CuryId = new SqlParameter("@CuryId", SqlDbType.Char, 4);         //P
                            SqlParameter LedgerID = new SqlParameter("@LedgerID", SqlDbType.Char, 10);        //P
                            SqlParameter CrTot = new SqlParameter("@CrTot", SqlDbType.Decimal);         //P
                            SqlParameter CuryCrTot = new SqlParameter("@CuryCrTot", SqlDbType.Decimal);         //P
                            SqlParameter CuryCtrlTot = new SqlParameter("@CuryCtrlTot", SqlDbType.Decimal);         //P
                            SqlParameter CuryDepositAmt = new SqlParameter("@CuryDepositAmt", SqlDbType.Decimal);         //P
                            SqlParameter GLPostOpt = new SqlParameter("@GLPostOpt", SqlDbType.Char, 1);         // P
                            SqlParameter NbrCycle = new SqlParameter("@NbrCycle", SqlDbType.Char, 1);         //P
                            SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);    // O
                            ErrorMessage.Direction = ParameterDirection.Output;

                            SqlParameter O_BatchNumber = new SqlParameter("@O_BatchNumber", SqlDbType.VarChar, 500);
                            O_BatchNumber.Direction = ParameterDirection.Output;

                            // The new batch starts with this report's total as its control, credit
                            // and debit totals. The UPDATE near the end of the method overwrites
                            // these values with the running total for the batch.
                            Cctrltot.Value = total_amt;
                            CuryDrTot.Value = total_amt;

                            if (setting.EnableInterCompanyPosting)
                                CpnyID.Value = ListExpenseInfo[0].TRNCompany;
                            else
                                CpnyID.Value = ListExpenseInfo[0].HRDUserCompanyId;

                            // A blank or null default currency code on the first line falls back
                            // to "USD". The same fallback is repeated for every document and
                            // transaction below, so one report always uses one currency id.
                            if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                                CuryId.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                            else
                                CuryId.Value = "USD";

                            LedgerID.Value = setting.SLBatchLedgerId;
                            CrTot.Value = total_amt;
                            CuryCrTot.Value = total_amt;
                            CuryCtrlTot.Value = total_amt;
                            // A voucher batch carries no deposit, so the deposit amount is fixed
                            // at zero.
                            CuryDepositAmt.Value = 0;
                            GLPostOpt.Value = setting.SLBatchGLPostOpt;
                            NbrCycle.Value = setting.SLBatchNbrCycle;


                            cmd.Parameters.Add(Cctrltot);
                            cmd.Parameters.Add(CuryDrTot);
                            cmd.Parameters.Add(CpnyID);
                            cmd.Parameters.Add(CuryId);
                            cmd.Parameters.Add(LedgerID);
                            cmd.Parameters.Add(CrTot);
                            cmd.Parameters.Add(CuryCrTot);
                            cmd.Parameters.Add(CuryCtrlTot);
                            cmd.Parameters.Add(CuryDepositAmt);
                            cmd.Parameters.Add(GLPostOpt);
                            cmd.Parameters.Add(NbrCycle);
                            cmd.Parameters.Add(ErrorMessage);
                            cmd.Parameters.Add(O_BatchNumber);

                            cmd.ExecuteNonQuery();

                            // The procedure reports failure through @ErrorMessage, not by raising
                            // an error. A non-empty value skips document creation and is thrown
                            // below.
                            BatchRsp = cmd.Parameters["@ErrorMessage"].Value.ToString();
                            string batchnumber = cmd.Parameters["@O_BatchNumber"].Value.ToString();

                            // Globals.SLBatchNumber is updated even in intercompany mode. The
                            // per-company entry is what the document builder reads in that mode.
                            batchCreated = BatchRsp == "";
                            if (BatchRsp == "")
                                Globals.SLBatchNumber = batchnumber;
                            if (setting.EnableInterCompanyPosting && BatchRsp == "")
                            {
                                // The company key is added only after a successful creation. Later
                                // reports for the same company then find it and post into this
                                // batch instead of creating another.
                                Globals.CompanyWiseBatchNumber.Add(Convert.ToString(ListExpenseInfo[0].TRNCompany), batchnumber);

                            }

                           
                            //IF BATCH CREATION IS SUCCESS CREATE VOUCHER INSIDE THE BATCH
                        }

                        // An empty BatchRsp covers both a batch created just now and one reused
                        // from an earlier report. Both continue to document creation.
                        if (BatchRsp == "")
                        {
                            //Loop for 1-Corporate and 2-Reimbursable
                            List<string> distinctMethodId= ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();

                            // Corporate lines are grouped by TRNMethodID, and each group becomes
                            // one document. A group totalling 80 becomes a voucher, a group
                            // totalling -30 becomes an adjustment, and a group totalling exactly
                            // zero creates no document at all.
                            foreach (string method in distinctMethodId)
                            {
                                decimal total_amount = default(decimal);

                                total_amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                                List<ExpenseInfo> Groupedlist = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                                // Each call adds one document and raises countTransactions, so the
                                // groups of one report get invoice numbers ending "-0", "-1", and
                                // so on, in the order the groups are visited.
                                if (Groupedlist != null && Groupedlist.Count > 0 && total_amount > 0)
                                {
                                    SLProcessSingleDocAndTran(Groupedlist, memoFlds, total_amount, conn);
                                }
                                else if (Groupedlist != null && Groupedlist.Count > 0 && total_amount < 0)
                                {
                                    // Passing the negative total with isCreditMemo set makes the
                                    // document builder flip the signs, so a -30 group is written
                                    // as an "AD" document of 30.
                                    SLProcessSingleDocAndTran(Groupedlist, memoFlds, total_amount, conn, true);
                                }

                                if (success)
                                    success = true;
                            }


                            // Reimbursable lines are processed after the corporate groups in the
                            // same way. Their documents use the employee's HRDVendorNumber as
                            // vendor instead of the TRNMethodID.
                            List<string> distinctMethodIdNoReimbursable = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();
                            foreach (string method in distinctMethodIdNoReimbursable)
                            {
                                decimal total_amount = default(decimal);
                                List<ExpenseInfo> Groupedlist = null;

                                total_amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                                Groupedlist = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                                if (Groupedlist != null && Groupedlist.Count > 0 && total_amount > 0)
                                {
                                    SLProcessSingleDocAndTran(Groupedlist, memoFlds, total_amount, conn);
                                }
                                else if (Groupedlist != null && Groupedlist.Count > 0 && total_amount < 0)
                                {
                                    SLProcessSingleDocAndTran(Groupedlist, memoFlds, total_amount, conn, true);
                                }

                                if (success)
                                    success = true;
                            }


                        }
                        else
                        {
                            // The procedure's error text is recorded as a validation error and
                            // thrown. The catch block then rolls back, and because batchCreated is
                            // false here, the batch state on Globals stays as it was.
                            ValidationErrors.Add(BatchRsp);
                            throw new Exception(BatchRsp);
                        }


                        // In intercompany mode the batch totals are kept per company. The
                        // condition holds whenever a batch number is recorded for the first line's
                        // company, which is always the case by this point when posting succeeded.
                        if (setting.EnableInterCompanyPosting && (Globals.CompanyWiseBatchNumber.Where(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)).Select(t => t.Value).FirstOrDefault() != null))
                        {
                            // A company with no recorded amount takes the Add path. A company that
                            // already has one, whatever its sign, adds to it.
                            if (Globals.CompanyWiseBatchAmount.Any(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)))
                            {

                                // The running amount grows by this report's total. For example,
                                // reports of 100 and then 40 for one company leave 140, which the
                                // UPDATE below writes to every total column of that company's
                                // batch.
                                Globals.CompanyWiseBatchAmount[Convert.ToString(ListExpenseInfo[0].TRNCompany)] += total_amt;

                            }
                            else
                            {

                                Globals.CompanyWiseBatchAmount.Add(Convert.ToString(ListExpenseInfo[0].TRNCompany), total_amt);

                            }

                            

                            // The amount and batch number are read back by company key so that the
                            // UPDATE targets the batch this report was posted into.
                            decimal amt = Globals.CompanyWiseBatchAmount.Where(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)).Select(t => t.Value).FirstOrDefault();

                            string BatchNumber = Globals.CompanyWiseBatchNumber.Where(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)).Select(t => t.Value).FirstOrDefault();

                            //And Update Batch  with unit Price 
                            string Query = string.Empty;

                            // All five total columns receive the same running amount, so the
                            // batch's control, credit and debit totals stay equal to the sum of
                            // all reports posted into it.
                            Query = "UPDATE BATCH SET CrTot=@Amount,CtrlTot=@Amount,CuryCrTot=@Amount,CuryCtrlTot=@Amount,CuryDrTot=@Amount" +
                                   " where BatNbr=@BatNbr";

                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = conn;
                            cmd.CommandText = Query;
                            cmd.Parameters.AddWithValue("@Amount", amt);
                            cmd.Parameters.AddWithValue("@BatNbr", BatchNumber);

                            cmd.ExecuteNonQuery();
                        }
                        else
                        {

                            // Without intercompany posting there is a single batch for all
                            // reports. Its running amount is kept in Globals.SLBatchAmount.
                            if (Globals.SLBatchNumber != "0")
                            {
                              

                                //Update The batch with the Total amount of the transactions

                                Globals.SLBatchAmount += total_amt;
                                string Query = string.Empty;

                                // Worked case: report A with a total of 100 creates the batch with
                                // totals of 100, and SLBatchAmount goes from 0 to 100. Report B
                                // with 50 reuses the batch, SLBatchAmount becomes 150, and the
                                // batch row is updated to 150.
                                Query = "UPDATE BATCH SET CrTot=@Amount,CtrlTot=@Amount,CuryCrTot=@Amount,CuryCtrlTot=@Amount,CuryDrTot=@Amount" +
                                " where BatNbr=@BatNbr";

                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = conn;
                                cmd.CommandText = Query;
                                cmd.Parameters.AddWithValue("@Amount", Globals.SLBatchAmount);
                                cmd.Parameters.AddWithValue("@BatNbr", Globals.SLBatchNumber);

                                cmd.ExecuteNonQuery();
                            }


                        }

                        // Completing the scope commits the batch, the documents, the lines and the
                        // total update as one unit. Disposing it here ends the transaction before
                        // the connection is closed in finally.
                        ts.Complete();
                        ts.Dispose();


                    }
                    else
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {

                    // Disposing the scope without Complete rolls back everything written through
                    // this connection in this call, including a batch created here.
                    ts.Dispose();
                    // A batch created in this call no longer exists after the rollback, so its
                    // number and amount are cleared. The next report then creates a fresh batch. A
                    // batch reused from an earlier report keeps its recorded state.
                    if (batchCreated)
                    {
                        Globals.SLBatchNumber = "0";
                        Globals.SLBatchAmount = 0;
                        if (setting.EnableInterCompanyPosting)
                        {
                            Globals.CompanyWiseBatchNumber.Remove(Convert.ToString(ListExpenseInfo[0].TRNCompany));
                            Globals.CompanyWiseBatchAmount.Remove(Convert.ToString(ListExpenseInfo[0].TRNCompany));
                        }
                    }
                    Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry Exception = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                    Exception.Categories.Add("Dynamic SL Exception");
                    Exception.Severity = System.Diagnostics.TraceEventType.Critical;
                    if (ValidationErrors.Count > 0)
                        Exception.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo + "  Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " +
                            ValidationErrors[0].ToString();
                    else
                        Exception.Message = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo + "Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();

                    Exception.EventId = 102;
                    Exception.Title = "Exception while processing Expense Record " + ListExpenseInfo[0].TRNValdeBexRefNo;
                    Exception.Priority = 1;

                    Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(Exception);
                    success = false;

                    // The rethrow wraps the full text of the original exception in a plain
                    // Exception. The caller's catch block logs it a second time under its own
                    // category.
                    throw new Exception(ex.ToString());
                   
                }
                finally
                {
                    // The connection is closed on every path, after the scope has been completed
                    // or disposed.
                    conn.Close();
                    conn.Dispose();
                }
            }
        }


        /// <summary>
        /// Writes one AP document into the batch recorded on Globals, followed by one transaction
        /// line per expense, all on the caller's open connection and transaction. It throws on any
        /// error text from the procedures, so the caller rolls back the whole report.
        /// countTransactions is raised only after the document and all its lines succeed.
        /// </summary>
        private void SLProcessSingleDocAndTran(List<ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, decimal total_amt, SqlConnection conn, bool isCreditMemo = false)
        {
            // Multiplying by -1 turns a negative group total or line amount into the positive
            // value stored on an adjustment document.
            int multipler = -1;
            string ReferenceNo = "";

            ReferenceNo = ListExpenseInfo[0].TRNValdeBexRefNo;


            int LastIndexOfchar = ReferenceNo.Length;
            // Substring over the full length keeps the whole reference, so "R100" with
            // countTransactions 2 gives "R100-2". The same string is used as the invoice number
            // and as each line's external reference.
            ReferenceNo = ReferenceNo.Substring(0, LastIndexOfchar) + "-" + countTransactions.ToString();


            try
            {
                //To create Voucher And Adjustment Entry as a Document
                SqlCommand cmdVEAEDoc = new SqlCommand();

                cmdVEAEDoc.Connection = conn;
                cmdVEAEDoc.CommandType = CommandType.StoredProcedure;
                // The document procedure returns an error text and the document's reference
                // number. That reference number links every transaction line below to this
                // document.
                cmdVEAEDoc.CommandText = "SP_Gorilla_CreateVoucherAndAdjustmentEntryDoc";

                SqlParameter CpnyID = new SqlParameter("@CpnyID", SqlDbType.Char, 10);                  //P
                SqlParameter CuryId = new SqlParameter("@CuryId", SqlDbType.Char, 4);                   //P
                SqlParameter DocType = new SqlParameter("@DocType", SqlDbType.Char, 2);                 //P
                SqlParameter CuryDocBal = new SqlParameter("@CuryDocBal", SqlDbType.Float);             //P
                SqlParameter CuryOrigDocAmt = new SqlParameter("@CuryOrigDocAmt", SqlDbType.Float);     //P
                SqlParameter DiscDate = new SqlParameter("@DiscDate", SqlDbType.SmallDateTime);         //P
                SqlParameter DocDate = new SqlParameter("@DocDate", SqlDbType.SmallDateTime);           //P
                SqlParameter InvcDate = new SqlParameter("@InvcDate", SqlDbType.SmallDateTime);         //P
                SqlParameter InvcNbr = new SqlParameter("@InvcNbr", SqlDbType.Char, 15);                //P
                SqlParameter OrigDocAmt = new SqlParameter("@OrigDocAmt", SqlDbType.Float);             //P
                SqlParameter PayDate = new SqlParameter("@PayDate", SqlDbType.SmallDateTime);           //P
                SqlParameter VendId = new SqlParameter("@VendId", SqlDbType.Char, 15);                  //P
                SqlParameter BatchNumber = new SqlParameter("@BatchNumber", SqlDbType.Char, 10);        // P
                SqlParameter Cycle = new SqlParameter("@Cycle", SqlDbType.Char, 1);                     //P

                SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);    // O
                ErrorMessage.Direction = ParameterDirection.Output;


                SqlParameter RefNumber = new SqlParameter("@O_RefNumber", SqlDbType.VarChar, 500);    // O
                RefNumber.Direction = ParameterDirection.Output;


                if (setting.EnableInterCompanyPosting)
                    CpnyID.Value = ListExpenseInfo[0].TRNCompany;
                else
                    CpnyID.Value = ListExpenseInfo[0].HRDUserCompanyId;

                if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                    CuryId.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                else
                    CuryId.Value = "USD";


                // Intercompany posting reads the batch recorded for the first line's company.
                // Otherwise the single Globals.SLBatchNumber is used. Either way, the caller has
                // already created or found that batch.
                if (setting.EnableInterCompanyPosting)
                    BatchNumber.Value = Globals.CompanyWiseBatchNumber.Where(t => t.Key == Convert.ToString(ListExpenseInfo[0].TRNCompany)).Select(t => t.Value).FirstOrDefault();
                else
                    BatchNumber.Value = Globals.SLBatchNumber;

                // An adjustment document stores the flipped total in all three amount fields, so a
                // -45 group is written as "AD" with 45. A voucher stores the total as given, with
                // type "VO".
                if (isCreditMemo)
                {

                    DocType.Value = "AD";
                    CuryDocBal.Value = total_amt * multipler;
                    CuryOrigDocAmt.Value = total_amt * multipler;
                    OrigDocAmt.Value = total_amt * multipler;

                }
                else
                {

                    DocType.Value = "VO";
                    CuryDocBal.Value = total_amt;
                    CuryOrigDocAmt.Value = total_amt;
                    OrigDocAmt.Value = total_amt;

                }

             
                // The discount and pay dates use today's date in the current culture's short
                // format. The document and invoice dates use the invariant "d" format, MM/dd/yyyy,
                // when no configured date applies.
                DiscDate.Value = DateTime.Now.ToShortDateString();


                // A configured docDate other than "Default" or an empty string is passed as text
                // for the document and invoice dates.
                if (docDate != "Default" && docDate != "")
                    DocDate.Value = docDate;
                else
                    DocDate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                if (docDate != "Default" && docDate != "")
                    InvcDate.Value = docDate;
                else
                    InvcDate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                InvcNbr.Value = ReferenceNo;
                PayDate.Value = DateTime.Now.ToShortDateString();

                // Reimbursable documents (TRNNotReimbursable false) are owed to the employee's
                // vendor number. Corporate documents use the TRNMethodID as the vendor id. The
                // first line decides, which matches the caller's grouping, where every line in the
                // list has the same flag.
                if (ListExpenseInfo[0].TRNNotReimbursable == false)
                    VendId.Value = ListExpenseInfo[0].HRDVendorNumber; // if not corporate 
                else
                    VendId.Value = ListExpenseInfo[0].TRNMethodID;

                Cycle.Value = setting.SLDocCycle;


                cmdVEAEDoc.Parameters.Add(CpnyID);                  //P
                cmdVEAEDoc.Parameters.Add(CuryId);                  //P
                cmdVEAEDoc.Parameters.Add(DocType);                 //P
                cmdVEAEDoc.Parameters.Add(CuryDocBal);              //P
                cmdVEAEDoc.Parameters.Add(CuryOrigDocAmt);          //P
                cmdVEAEDoc.Parameters.Add(DiscDate);                //P
                cmdVEAEDoc.Parameters.Add(DocDate);                 //P
                cmdVEAEDoc.Parameters.Add(InvcDate);                //P
                cmdVEAEDoc.Parameters.Add(InvcNbr);                 //P
                cmdVEAEDoc.Parameters.Add(OrigDocAmt);              //P
                cmdVEAEDoc.Parameters.Add(PayDate);                 //P
                cmdVEAEDoc.Parameters.Add(VendId);                  //P
                cmdVEAEDoc.Parameters.Add(BatchNumber);             // P
                cmdVEAEDoc.Parameters.Add(Cycle);                   // P
                cmdVEAEDoc.Parameters.Add(ErrorMessage);            // O
                cmdVEAEDoc.Parameters.Add(RefNumber);               // O

                cmdVEAEDoc.ExecuteNonQuery();

                // The output values are read back by name after the call. An empty error text is
                // the only success signal this method checks.
                string DocRsp = cmdVEAEDoc.Parameters["@ErrorMessage"].Value.ToString();
                string ReferenceNumber = cmdVEAEDoc.Parameters["@O_RefNumber"].Value.ToString();

                if (DocRsp == "")
                {

                    int counter = 1;
                    // Lines are written newest expense date first. LineId counts 1, 2, 3… within
                    // this document, while LineNbr comes from the instance-wide counter.
                    foreach (var exp_rec in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {

                        //To create Voucher And Adjustment Entry as a Transaction
                        SqlCommand cmdTrans = new SqlCommand();

                        cmdTrans.Connection = conn;
                        cmdTrans.CommandType = CommandType.StoredProcedure;
                        cmdTrans.CommandText = "SP_Gorilla_CreateVoucherAndAdjustmentEntryTrans";

                        SqlParameter cacct = new SqlParameter("@cacct", SqlDbType.Char, 10);                        //P
                        SqlParameter BatNbr = new SqlParameter("@BatNbr", SqlDbType.Char, 10);                      //P
                        SqlParameter CpnyID1 = new SqlParameter("@CpnyID", SqlDbType.Char, 10);                     //P
                        SqlParameter CuryId1 = new SqlParameter("@CuryId", SqlDbType.Char, 4);                      //P
                        SqlParameter CuryTranAmt = new SqlParameter("@CuryTranAmt", SqlDbType.Float);               //P
                        SqlParameter ExtRefNbr = new SqlParameter("@ExtRefNbr", SqlDbType.Char, 20);                //P
                        SqlParameter LineId = new SqlParameter("@LineId", SqlDbType.Int);                           //P
                        SqlParameter LineNbr = new SqlParameter("@LineNbr", SqlDbType.Int);                         //P
                        SqlParameter ProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);                //P
                        SqlParameter TaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                      //P
                        SqlParameter TranAmt = new SqlParameter("@TranAmt", SqlDbType.Float);                       //P
                        SqlParameter TranDate = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);             //P
                        SqlParameter TranDesc = new SqlParameter("@TranDesc", SqlDbType.Char, 30);                  //P
                        SqlParameter SubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);              //P
                        SqlParameter VendId1 = new SqlParameter("@VendId", SqlDbType.Char, 15);                     //P
                        SqlParameter RefNbr = new SqlParameter("@RefNbr", SqlDbType.Char, 10);                      //P
                        SqlParameter PC_Flag = new SqlParameter("@PC_Flag", SqlDbType.Char, 1);                     //P
                        SqlParameter PC_Status = new SqlParameter("@PC_Status", SqlDbType.Char, 1);                 //P

                        SqlParameter ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                        ErrorMessage1.Direction = ParameterDirection.Output;


                        // In user-supplied AP mode every line posts to the report's AP account,
                        // chosen by the first line's reimbursable flag. Otherwise each line posts
                        // to its own TRNSAPExpenseTypeID.
                        if (setting.GPGetAPInfoFromUser)
                        {
                            string _postingAccount = "";

                            if (ListExpenseInfo[0].TRNNotReimbursable == false)
                                _postingAccount = postingAccountNReim;
                            else
                                _postingAccount = postingAccountReim;

                            cacct.Value = _postingAccount;
                        }
                        else
                        {
                            cacct.Value = exp_rec.TRNSAPExpenseTypeID;
                        }


                        // The line reuses the batch number already placed in the document's
                        // parameter, so the document and its lines always share a batch.
                        BatNbr.Value = BatchNumber.Value;

                        // The company is taken from each line, while the currency is taken from
                        // the first line. In intercompany mode the caller's grouping does not
                        // require all lines to have the same TRNCompany.
                        if (setting.EnableInterCompanyPosting)
                            CpnyID1.Value = exp_rec.TRNCompany;
                        else
                            CpnyID1.Value = exp_rec.HRDUserCompanyId;


                        if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                            CuryId1.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                        else
                            CuryId1.Value = "USD";

                        // Each line of an adjustment is flipped on its own. In a group of -30 and
                        // +5, the lines become 30 and -5, and together they still match the
                        // document amount of 25.
                        if (isCreditMemo)
                        {
                            CuryTranAmt.Value = (exp_rec.TRNUSDAMount * multipler);
                            TranAmt.Value = (exp_rec.TRNUSDAMount * multipler);
                        }
                        else
                        {
                            CuryTranAmt.Value = exp_rec.TRNUSDAMount;
                            TranAmt.Value = exp_rec.TRNUSDAMount;
                        }

                        

                        ExtRefNbr.Value = ReferenceNo;
                        LineId.Value = counter;
                        // TransactionsLinenbr starts at -32768 and grows by 256 per line in this
                        // method. After three lines it is -32000, and it is not reset between
                        // reports on the same instance.
                        LineNbr.Value = TransactionsLinenbr;

                        // The marker "NA" is sent as an empty project or task. Both fields must be
                        // non-null, because Equals is called on them.
                        ProjectID.Value = ((!exp_rec.TRNProject.Equals("NA")) ? exp_rec.TRNProject : "");
                        TaskID.Value = ((!exp_rec.TRNProjectTask.Equals("NA")) ? exp_rec.TRNProjectTask : "");
                        TranDate.Value = DateTime.Now.ToShortDateString();

                        // The description is cut to 29 characters, one less than the parameter's
                        // declared size of 30. A 40-character memo keeps its first 29 characters.
                        string DescMemo = Helper.getMemoField(memoFlds, exp_rec, true);
                        if (DescMemo.Length > 29)
                            TranDesc.Value = DescMemo.Substring(0, 29);
                        else
                            TranDesc.Value = DescMemo;

                        // A sub-account is built only when GL information comes from the user or
                        // from the transaction. The line's TRNCompanyMiscField1 format wins over
                        // the configured SegmentAccountFormat. Otherwise the sub-account is sent
                        // as an empty string.
                        string SegAccount = "";
                        if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                        {
                            if (!string.IsNullOrEmpty(exp_rec.TRNCompanyMiscField1))
                                SegAccount = SLAccoutSegmentformatter.FormatAccount(exp_rec.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                            else
                                SegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                        }
                        SubAccount.Value = SegAccount;



                        if (ListExpenseInfo[0].TRNNotReimbursable == false)
                            VendId1.Value = exp_rec.HRDVendorNumber; // if not corporate 
                        else
                            VendId1.Value = exp_rec.TRNMethodID;

                        RefNbr.Value = ReferenceNumber;

                        // The project flag is "Y" only when a real project id is present. Both
                        // "NA" and an empty string count as no project.
                        if (exp_rec.TRNProject.Equals("NA") || exp_rec.TRNProject.Equals(""))
                            PC_Flag.Value = "N";
                        else
                            PC_Flag.Value = "Y";

                        PC_Status.Value = "0";

                        ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                        ErrorMessage1.Direction = ParameterDirection.Output;


                        cmdTrans.Parameters.Add(cacct);
                        cmdTrans.Parameters.Add(BatNbr);
                        cmdTrans.Parameters.Add(CpnyID1);
                        cmdTrans.Parameters.Add(CuryId1);
                        cmdTrans.Parameters.Add(CuryTranAmt);
                        cmdTrans.Parameters.Add(ExtRefNbr);
                        cmdTrans.Parameters.Add(LineId);
                        cmdTrans.Parameters.Add(LineNbr);
                        cmdTrans.Parameters.Add(ProjectID);
                        cmdTrans.Parameters.Add(TaskID);
                        cmdTrans.Parameters.Add(TranAmt);
                        cmdTrans.Parameters.Add(TranDate);
                        cmdTrans.Parameters.Add(TranDesc);
                        cmdTrans.Parameters.Add(SubAccount);
                        cmdTrans.Parameters.Add(VendId1);
                        cmdTrans.Parameters.Add(RefNbr);
                        cmdTrans.Parameters.Add(PC_Flag);
                        cmdTrans.Parameters.Add(PC_Status);
                        cmdTrans.Parameters.Add(ErrorMessage1);

                        cmdTrans.ExecuteNonQuery();

                        // A line error text is thrown, so the caller rolls back the whole report.
                        String TransRsp = cmdTrans.Parameters["@ErrorMessage"].Value.ToString();
                        if (TransRsp != "")
                            throw new Exception(TransRsp);

                        counter += 1;
                        success = true;

                        // Moving the counter here, after the error check, means a failed line does
                        // not advance it. The exception leaves the loop before this point.
                        TransactionsLinenbr += 256;
                    }


                }
                else
                {
                    // A document error is thrown before any line is written. countTransactions is
                    // not raised, so the suffix is not used up.
                    success = false;
                    throw new Exception(DocRsp);
                }

                // This is raised after each document, so the next document of the same report
                // always gets a new suffix.
                countTransactions++;
            }
            catch (Exception ex)
            {
                // The error is logged here with the reference number including its suffix, then
                // rethrown wrapped. SLProcessPayableEntriesSameBatch logs it again and rolls back.
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry Exception = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                Exception.Categories.Add("Dynamic SL Exception");
                Exception.Severity = System.Diagnostics.TraceEventType.Critical;

                if (ValidationErrors.Count > 0)
                    Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "  Amount - " + total_amt.ToString() + " Credit Entity - " +
                       ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " + ValidationErrors[0].ToString();


                else
                    Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID +
                        " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();

                Exception.EventId = 102;
                Exception.Title = "Exception while processing Expense Record " + ReferenceNo;
                Exception.Priority = 1;

                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(Exception);
                success = false;


                throw new Exception(ex.ToString());

            }
            

        }



        /// <summary>
        /// Creates a batch and its document in one procedure call, then writes the lines into the
        /// batch number that call returns, all in its own transaction scope and on its own
        /// connection. Unlike the shared-batch path, it records nothing on Globals and leaves the
        /// amounts unsigned, using document type "AC" for credit memos.
        /// </summary>
        private void SLProcessSingleBatch(List<ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, string dynamicsSLConnectionString, decimal total_amt, bool isCreditMemo = false)
        {

            using (TransactionScope ts = new TransactionScope())
            {


                SqlConnection conn = new SqlConnection();
                conn = new SqlConnection(dynamicsSLConnectionString);
                conn.Open();

                string ReferenceNo = "";

                ReferenceNo = ListExpenseInfo[0].TRNValdeBexRefNo;


                int LastIndexOfchar = ReferenceNo.Length;
                // The reference number follows the same rule as the shared-batch path: the report
                // reference, a dash, and the current countTransactions.
                ReferenceNo = ReferenceNo.Substring(0, LastIndexOfchar) + "-" + countTransactions.ToString();


                try
                {
                    //Validate
                    IsValid = SLPayableInvoiceValidation(ListExpenseInfo, conn);
                    if (IsValid)
                    {

                        //To create Voucher And Adjustment Entry as a batch and Document

                        SqlCommand cmd = new SqlCommand();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // This procedure receives the posting period as well, which the
                        // shared-batch procedures are not given.
                        cmd.CommandText = "SP_Gorilla_CreateVoucherAndAdjustmentEntryBatchAndDoc";

                        SqlParameter Cperpost = new SqlParameter("@cperpost", SqlDbType.Int);           //P
                        SqlParameter Cctrltot = new SqlParameter("@cctrltot", SqlDbType.Decimal);       //P
                        SqlParameter CuryDrTot = new SqlParameter("@CuryDrTot", SqlDbType.Decimal);     //P
                        SqlParameter CpnyID = new SqlParameter("@CpnyID", SqlDbType.Char, 10);          //P
                        SqlParameter CuryId = new SqlParameter("@CuryId", SqlDbType.Char, 4);           //P
                        SqlParameter LedgerID = new SqlParameter("@LedgerID", SqlDbType.Char, 10);      //P
                        SqlParameter DocType = new SqlParameter("@DocType", SqlDbType.Char, 2);        //P
                        SqlParameter CuryDocBal = new SqlParameter("@CuryDocBal", SqlDbType.Float);     //P
                        SqlParameter CuryOrigDocAmt = new SqlParameter("@CuryOrigDocAmt", SqlDbType.Float);     //P
                        SqlParameter DiscDate = new SqlParameter("@DiscDate", SqlDbType.SmallDateTime);         //P
                        SqlParameter DocDate = new SqlParameter("@DocDate", SqlDbType.SmallDateTime);           //P
                        SqlParameter InvcDate = new SqlParameter("@InvcDate", SqlDbType.SmallDateTime);         //P
                        SqlParameter InvcNbr = new SqlParameter("@InvcNbr", SqlDbType.Char, 15);                //P
                        SqlParameter OrigDocAmt = new SqlParameter("@OrigDocAmt", SqlDbType.Float);             //P
                        SqlParameter PayDate = new SqlParameter("@PayDate", SqlDbType.SmallDateTime);           //P
                        SqlParameter Terms = new SqlParameter("@Terms", SqlDbType.Char, 2);                     //P
                        SqlParameter VendId = new SqlParameter("@VendId", SqlDbType.Char, 15);                  //P

                        SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);    // O
                        ErrorMessage.Direction = ParameterDirection.Output;

                        SqlParameter O_BatchNumber = new SqlParameter("@O_BatchNumber", SqlDbType.VarChar, 500);
                        O_BatchNumber.Direction = ParameterDirection.Output;


                        // The period is the four-digit year of the first line's HRDEndDate
                        // followed by its two-digit month, such as …03 for March. HRDEndDate must
                        // therefore convert to a DateTime, or Convert.ToDateTime throws into the
                        // catch block.
                        Cperpost.Value = System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year.ToString() + System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");

                        Cctrltot.Value = total_amt;
                        CuryDrTot.Value = total_amt;

                        if (setting.EnableInterCompanyPosting)
                            CpnyID.Value = ListExpenseInfo[0].TRNCompany;
                        else
                            CpnyID.Value = ListExpenseInfo[0].HRDUserCompanyId;

                        if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                            CuryId.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                        else
                            CuryId.Value = "USD";

                        LedgerID.Value = setting.SLBatchLedgerId;

                        // Only the document type changes for a credit memo here. The amounts are
                        // passed with the sign they already have.
                        if(isCreditMemo)
                        {
                            DocType.Value = "AC";
                        }else
                        {
                            DocType.Value = "VO";
                        }
                        CuryDocBal.Value = total_amt;
                        CuryOrigDocAmt.Value = total_amt;
                        DiscDate.Value = DateTime.Now.ToShortDateString();

                        // Only the text "Default" selects today's date here, so an empty docDate
                        // is passed through as the date text.
                        if (docDate != "Default")
                            DocDate.Value = docDate;
                        else
                            DocDate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);

                        if (docDate != "Default")
                            InvcDate.Value = docDate;
                        else
                            InvcDate.Value = DateTime.Now.Date.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        InvcNbr.Value = ReferenceNo;
                        // The original document amount is the report's HRDGrandTotal, while the
                        // currency amounts are the group total passed in. The two differ when the
                        // list covers only part of the report.
                        OrigDocAmt.Value = ListExpenseInfo[0].HRDGrandTotal;
                        PayDate.Value = DateTime.Now.ToShortDateString();
                        // The payment terms code is fixed at "05" for every document built here.
                        Terms.Value = "05";

                        if (ListExpenseInfo[0].TRNNotReimbursable == false)
                            VendId.Value = ListExpenseInfo[0].HRDVendorNumber; // if not corporate 
                        else
                            VendId.Value = ListExpenseInfo[0].TRNMethodID;


                        cmd.Parameters.Add(Cperpost);
                        cmd.Parameters.Add(Cctrltot);
                        cmd.Parameters.Add(CuryDrTot);
                        cmd.Parameters.Add(CpnyID);
                        cmd.Parameters.Add(CuryId);
                        cmd.Parameters.Add(LedgerID);
                        cmd.Parameters.Add(DocType);
                        cmd.Parameters.Add(CuryDocBal);
                        cmd.Parameters.Add(CuryOrigDocAmt);
                        cmd.Parameters.Add(DiscDate);
                        cmd.Parameters.Add(DocDate);
                        cmd.Parameters.Add(InvcDate);
                        cmd.Parameters.Add(InvcNbr);
                        cmd.Parameters.Add(OrigDocAmt);
                        cmd.Parameters.Add(PayDate);
                        cmd.Parameters.Add(Terms);
                        cmd.Parameters.Add(VendId);
                        cmd.Parameters.Add(ErrorMessage);
                        cmd.Parameters.Add(O_BatchNumber);

                        cmd.ExecuteNonQuery();

                        string Rsp = cmd.Parameters["@ErrorMessage"].Value.ToString();
                        string batchnumber = cmd.Parameters["@O_BatchNumber"].Value.ToString();


                        if (Rsp == "")
                        {

                           

                            int Counter = 1;
                            foreach (var exp_rec in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                            {




                                //To create Voucher And Adjustment Entry as a batch,Document and transaction
                                SqlCommand cmdTrans = new SqlCommand();

                                cmdTrans.Connection = conn;
                                cmdTrans.CommandType = CommandType.StoredProcedure;
                                cmdTrans.CommandText = "SP_Gorilla_CreateVoucherAndAdjustmentEntryTrans";

                                SqlParameter cacct = new SqlParameter("@cacct", SqlDbType.Char, 10);                        //P
                                SqlParameter BatNbr = new SqlParameter("@BatNbr", SqlDbType.Char, 10);                      //P
                                SqlParameter CpnyID1 = new SqlParameter("@CpnyID", SqlDbType.Char, 10);                     //P
                                SqlParameter CuryId1 = new SqlParameter("@CuryId", SqlDbType.Char, 4);                      //P
                                SqlParameter CuryTranAmt = new SqlParameter("@CuryTranAmt", SqlDbType.Float);               //P
                                SqlParameter ExtRefNbr = new SqlParameter("@ExtRefNbr", SqlDbType.Char, 20);                //P
                                SqlParameter LineId = new SqlParameter("@LineId", SqlDbType.Int);                           //P
                                SqlParameter LineNbr = new SqlParameter("@LineNbr", SqlDbType.Int);                         //P
                                SqlParameter PerPost = new SqlParameter("@PerPost", SqlDbType.Char, 6);                     //P
                                SqlParameter ProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);                //P
                                SqlParameter TaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                      //P
                                SqlParameter TranAmt = new SqlParameter("@TranAmt", SqlDbType.Float);                       //P
                                SqlParameter TranDate = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);             //P
                                SqlParameter TranDesc = new SqlParameter("@TranDesc", SqlDbType.Char, 30);                  //P
                                SqlParameter SubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);              //P
                                SqlParameter VendId1 = new SqlParameter("@VendId", SqlDbType.Char, 15);                     //P

                                SqlParameter ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                                ErrorMessage1.Direction = ParameterDirection.Output;


                                if (setting.GPGetAPInfoFromUser)
                                {
                                    string _postingAccount = "";

                                    if(ListExpenseInfo[0].TRNNotReimbursable ==false)
                                        _postingAccount = postingAccountNReim;
                                    else
                                        _postingAccount = postingAccountReim;

                                    cacct.Value = _postingAccount;
                                }
                                else
                                    cacct.Value = exp_rec.TRNSAPExpenseTypeID;

                                // The lines use the batch number returned by the combined
                                // procedure, not the one recorded on Globals.
                                BatNbr.Value = batchnumber;

                                if (setting.EnableInterCompanyPosting)
                                    CpnyID1.Value = exp_rec.TRNCompany;
                                else
                                    CpnyID1.Value = exp_rec.HRDUserCompanyId;

                                if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                                    CuryId1.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                                else
                                    CuryId1.Value = "USD";

                                // Line amounts are sent unchanged, so a credit memo's lines keep
                                // their original signs.
                                CuryTranAmt.Value = exp_rec.TRNUSDAMount;
                                ExtRefNbr.Value = ReferenceNo;
                                LineId.Value = Counter;
                                LineNbr.Value = TransactionsLinenbr;
                                PerPost.Value = System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year.ToString() + System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                                ProjectID.Value = ((!exp_rec.TRNProject.Equals("NA")) ? exp_rec.TRNProject : "");
                                TaskID.Value = ((!exp_rec.TRNProjectTask.Equals("NA")) ? exp_rec.TRNProjectTask : "");
                                TranAmt.Value = exp_rec.TRNUSDAMount;
                                TranDate.Value = DateTime.Now.ToShortDateString();

                                string DescMemo = Helper.getMemoField(memoFlds, exp_rec, true);
                                if (DescMemo.Length > 29)
                                    TranDesc.Value = DescMemo.Substring(0, 29);
                                else
                                    TranDesc.Value = DescMemo;

                                string SegAccount = "";
                                if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (!string.IsNullOrEmpty(exp_rec.TRNCompanyMiscField1))
                                        SegAccount = SLAccoutSegmentformatter.FormatAccount(exp_rec.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                                    else
                                        SegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                                }
                                SubAccount.Value = SegAccount;

                                if (ListExpenseInfo[0].TRNNotReimbursable == false)
                                    VendId1.Value = exp_rec.HRDVendorNumber; // if not corporate 
                                else
                                    VendId1.Value = exp_rec.TRNMethodID;

                                ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                                ErrorMessage1.Direction = ParameterDirection.Output;


                                cmdTrans.Parameters.Add(cacct);
                                cmdTrans.Parameters.Add(BatNbr);
                                cmdTrans.Parameters.Add(CpnyID1);
                                cmdTrans.Parameters.Add(CuryId1);
                                cmdTrans.Parameters.Add(CuryTranAmt);
                                cmdTrans.Parameters.Add(ExtRefNbr);
                                cmdTrans.Parameters.Add(LineId);
                                cmdTrans.Parameters.Add(LineNbr);
                                cmdTrans.Parameters.Add(PerPost);
                                cmdTrans.Parameters.Add(ProjectID);
                                cmdTrans.Parameters.Add(TaskID);
                                cmdTrans.Parameters.Add(TranAmt);
                                cmdTrans.Parameters.Add(TranDate);
                                cmdTrans.Parameters.Add(TranDesc);
                                cmdTrans.Parameters.Add(SubAccount);
                                cmdTrans.Parameters.Add(VendId1);
                                cmdTrans.Parameters.Add(ErrorMessage1);


                                cmdTrans.ExecuteNonQuery();

                                string TransRsp = cmdTrans.Parameters["@ErrorMessage"].Value.ToString();

                                if (TransRsp != "")
                                {
                                    ts.Dispose();
                                }

                                Counter += 1;
                                success = true;

                                // In this method the line counter grows by 1 per line, not by 256
                                // as in SLProcessSingleDocAndTran. Both methods share the same
                                // field.
                                TransactionsLinenbr += 1;

                            }


                        }
                        else
                        {
                            // A document error sets success to false without throwing. The code
                            // after this branch then still runs.
                            success = false;
                        }

                        // The suffix counter is raised after each attempt, so a second call on the
                        // same report uses the next suffix.
                        countTransactions++;


                        ts.Complete();
                        ts.Dispose();


                    }
                    else
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {

                    ts.Dispose();
                    Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry Exception = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                    Exception.Categories.Add("Dynamic SL Exception");
                    Exception.Severity = System.Diagnostics.TraceEventType.Critical;
                    if (ValidationErrors.Count > 0)
                        Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "  Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " +
                            ValidationErrors[0].ToString();
                    else
                        Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();

                    Exception.EventId = 102;
                    Exception.Title = "Exception while processing Expense Record " + ReferenceNo;
                    Exception.Priority = 1;

                    Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(Exception);

                    success = false;
                    // The bare throw keeps the original exception and its stack trace for the
                    // caller.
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
        /// Posts one payment-method group as a GL batch: a debit or credit line per expense, then
        /// one offset line to the AP posting account for the whole group total. Its scope joins an
        /// ambient transaction when the caller has one, so a failure here rolls back the caller's
        /// earlier groups as well.
        /// </summary>
        private void SLProcessGLEntry(List<ExpenseInfo> ListExpenseInfo, List<Settings> memoFlds, string dynamicsSLConnectionString, decimal total_amt, bool isCreditMemo = false)
        {
            int multipler = -1;

            // A TransactionScope created with default options joins the reportScope opened by
            // DynamicsSLProcessSingleExpense. Its Complete only votes to commit, and the real
            // commit happens when reportScope completes.
            using (TransactionScope ts = new TransactionScope())
            {


                SqlConnection conn = new SqlConnection();
                conn = new SqlConnection(dynamicsSLConnectionString);
                conn.Open();

                string ReferenceNo = "";

                ReferenceNo = ListExpenseInfo[0].TRNValdeBexRefNo;


                int LastIndexOfchar = ReferenceNo.Length;
                // Groups of one report get references ending "-0", "-1", and so on, because
                // countTransactions is raised once per successful group further down.
                ReferenceNo = ReferenceNo.Substring(0, LastIndexOfchar) + "-" + countTransactions.ToString();



                try
                {
                    //Validate
                    IsValid = SLGLEntryValidation(ListExpenseInfo, conn);
                    if (IsValid)
                    {

                        //To create  batch  for GL Entry

                        SqlCommand cmd = new SqlCommand();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The GL batch procedure receives the group total as its control, credit
                        // and debit totals, and the posting period is built from the first line's
                        // HRDEndDate.
                        cmd.CommandText = "SP_Gorilla_CreateGLEntryBatch";

                        SqlParameter Cperpost = new SqlParameter("@cperpost", SqlDbType.Int);           //P
                        SqlParameter Cctrltot = new SqlParameter("@cctrltot", SqlDbType.Decimal);       //P
                        SqlParameter CuryCrTot = new SqlParameter("@CuryCrTot", SqlDbType.Decimal);     //P
                        SqlParameter CuryDrTot = new SqlParameter("@CuryDrTot", SqlDbType.Decimal);     //P
                        SqlParameter CpnyID = new SqlParameter("@CpnyID", SqlDbType.Char, 10);          //P
                        SqlParameter CuryId = new SqlParameter("@CuryId", SqlDbType.Char, 4);           //P
                        SqlParameter LedgerID = new SqlParameter("@LedgerID", SqlDbType.Char, 10);      //P

                        SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);    // O
                        ErrorMessage.Direction = ParameterDirection.Output;

                        SqlParameter O_BatchNumber = new SqlParameter("@O_BatchNumber", SqlDbType.VarChar, 500);
                        O_BatchNumber.Direction = ParameterDirection.Output;

                        // The period is the year followed by the two-digit month, the same rule as
                        // in the AP batch-and-document path.
                        Cperpost.Value = System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year.ToString() + System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");

                        Cctrltot.Value = total_amt;
                        CuryCrTot.Value = total_amt;
                        CuryDrTot.Value = total_amt;

                        if (setting.EnableInterCompanyPosting)
                            CpnyID.Value = ListExpenseInfo[0].TRNCompany;
                        else
                            CpnyID.Value = ListExpenseInfo[0].HRDUserCompanyId;

                        if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                            CuryId.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                        else
                            CuryId.Value = "USD";

                        LedgerID.Value = setting.SLBatchLedgerId;



                        cmd.Parameters.Add(Cperpost);
                        cmd.Parameters.Add(Cctrltot);
                        cmd.Parameters.Add(CuryCrTot);
                        cmd.Parameters.Add(CuryDrTot);
                        cmd.Parameters.Add(CpnyID);
                        cmd.Parameters.Add(CuryId);
                        cmd.Parameters.Add(LedgerID);
                        cmd.Parameters.Add(ErrorMessage);
                        cmd.Parameters.Add(O_BatchNumber);


                        cmd.ExecuteNonQuery();

                        string Rsp = cmd.Parameters["@ErrorMessage"].Value.ToString();
                        string batchnumber = cmd.Parameters["@O_BatchNumber"].Value.ToString();


                        if (Rsp == "")
                        {

                            int Counter = 1;
                            string Transrsp = "";

                          
                            foreach (var exp_rec in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                            {

                                //To create GL Entry as a  transaction
                                SqlCommand cmdTrans = new SqlCommand();

                                cmdTrans.Connection = conn;
                                cmdTrans.CommandType = CommandType.StoredProcedure;
                                cmdTrans.CommandText = "SP_Gorilla_CreateGLEntryTran";

                                SqlParameter cacct = new SqlParameter("@cacct", SqlDbType.Char, 10);                        //P
                                SqlParameter BatNbr = new SqlParameter("@BatNbr", SqlDbType.Char, 10);                      //P
                                SqlParameter CpnyID1 = new SqlParameter("@CpnyID", SqlDbType.Char, 10);                     //P
                                SqlParameter CuryId1 = new SqlParameter("@CuryId", SqlDbType.Char, 4);                      //P
                                SqlParameter CuryTranAmt = new SqlParameter("@CuryTranAmt", SqlDbType.Float);               //P
                                SqlParameter ExtRefNbr = new SqlParameter("@ExtRefNbr", SqlDbType.Char, 20);                //P
                                SqlParameter LineId = new SqlParameter("@LineId", SqlDbType.Int);                           //P
                                SqlParameter LineNbr = new SqlParameter("@LineNbr", SqlDbType.Int);                         //P
                                SqlParameter PerPost = new SqlParameter("@PerPost", SqlDbType.Char, 6);                     //P
                                SqlParameter ProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);                //P
                                SqlParameter TaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                      //P
                                SqlParameter CuryCrAmt = new SqlParameter("@CuryCrAmt", SqlDbType.Float);                   //P
                                SqlParameter CuryDrAmt = new SqlParameter("@CuryDrAmt", SqlDbType.Float);                   //P
                                SqlParameter TranDate = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);             //P
                                SqlParameter TranDesc = new SqlParameter("@TranDesc", SqlDbType.Char, 30);                  //P
                                SqlParameter SubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);              //P
                                SqlParameter LedgerID1 = new SqlParameter("@LedgerID", SqlDbType.Char, 10);                 //P
                                SqlParameter RefNbr = new SqlParameter("@RefNbr", SqlDbType.Char, 10);                      //P

                                

                                SqlParameter ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                                ErrorMessage1.Direction = ParameterDirection.Output;

                                // GL lines always post to the line's own TRNSAPExpenseTypeID. The
                                // configured or user-supplied AP account appears only on the
                                // offset line.
                                cacct.Value = exp_rec.TRNSAPExpenseTypeID;
                                BatNbr.Value = batchnumber;

                                if (setting.EnableInterCompanyPosting)
                                    CpnyID1.Value = exp_rec.TRNCompany;
                                else
                                    CpnyID1.Value = exp_rec.HRDUserCompanyId;

                                // The ledger id for the lines comes from setting.GPCompanyID,
                                // while the batch above used setting.SLBatchLedgerId.
                                LedgerID1.Value = setting.GPCompanyID;
                                CuryTranAmt.Value = exp_rec.TRNUSDAMount;
                                ExtRefNbr.Value = ReferenceNo;

                                // The reference is cut to its first 10 characters to fit the
                                // parameter's size, so "ABCDEFGHIJ-3" becomes "ABCDEFGHIJ". The
                                // full string is still sent as ExtRefNbr, which holds 20.
                                string str = ReferenceNo;
                                if (str.Length > 10)
                                    RefNbr.Value = str.Substring(0, 10);
                                else
                                    RefNbr.Value = str;

                                if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                                    CuryId1.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                                else
                                    CuryId1.Value = "USD";

                                LineId.Value = Counter;
                                LineNbr.Value = TransactionsLinenbr;
                                PerPost.Value = System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year.ToString() + System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                                ProjectID.Value = ((!exp_rec.TRNProject.Equals("NA")) ? exp_rec.TRNProject : "");
                                TaskID.Value = ((!exp_rec.TRNProjectTask.Equals("NA")) ? exp_rec.TRNProjectTask : "");
                                // A positive amount is posted as a debit, and anything else as a
                                // credit of the flipped amount. A line of 25 gives debit 25, a
                                // line of -10 gives credit 10, and a line of 0 gives credit 0.
                                if (exp_rec.TRNUSDAMount.Value > 0)
                                {
                                    CuryCrAmt.Value = 0;
                                    CuryDrAmt.Value = exp_rec.TRNUSDAMount;
                                }
                                else
                                {
                                    CuryCrAmt.Value = exp_rec.TRNUSDAMount * multipler;
                                    CuryDrAmt.Value = 0;
                                }


                                TranDate.Value = DateTime.Now.ToShortDateString();

                                string DescMemo = Helper.getMemoField(memoFlds, exp_rec, true);
                                if (DescMemo.Length > 29)
                                    TranDesc.Value = DescMemo.Substring(0, 29);
                                else
                                    TranDesc.Value = DescMemo;

                                string SegAccount = "";
                                if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (!string.IsNullOrEmpty(exp_rec.TRNCompanyMiscField1))
                                        SegAccount = SLAccoutSegmentformatter.FormatAccount(exp_rec.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                                    else
                                        SegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                                }
                                SubAccount.Value = SegAccount;

                                ErrorMessage1 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                                ErrorMessage1.Direction = ParameterDirection.Output;


                                cmdTrans.Parameters.Clear();

                                cmdTrans.Parameters.Add(cacct);
                                cmdTrans.Parameters.Add(BatNbr);
                                cmdTrans.Parameters.Add(CpnyID1);
                                cmdTrans.Parameters.Add(CuryId1);
                                cmdTrans.Parameters.Add(CuryTranAmt);
                                cmdTrans.Parameters.Add(ExtRefNbr);
                                cmdTrans.Parameters.Add(LineId);
                                cmdTrans.Parameters.Add(LineNbr);
                                cmdTrans.Parameters.Add(PerPost);
                                cmdTrans.Parameters.Add(ProjectID);
                                cmdTrans.Parameters.Add(TaskID);
                                cmdTrans.Parameters.Add(CuryCrAmt);
                                cmdTrans.Parameters.Add(CuryDrAmt);
                                cmdTrans.Parameters.Add(TranDate);
                                cmdTrans.Parameters.Add(TranDesc);
                                cmdTrans.Parameters.Add(SubAccount);
                                cmdTrans.Parameters.Add(LedgerID1);
                                cmdTrans.Parameters.Add(RefNbr);
                                cmdTrans.Parameters.Add(ErrorMessage1);



                                cmdTrans.ExecuteNonQuery();

                                 // A line error is thrown, so the whole group rolls back.
                                 Transrsp = cmdTrans.Parameters["@ErrorMessage"].Value.ToString();
                                 if (Transrsp != "")
                                     throw new Exception(Transrsp);


                                Counter += 1;
                                success = true;

                                TransactionsLinenbr += 1;
                            }

                            //Offset entry for the whole group against the posting account
                            SqlCommand cmdOffset = new SqlCommand();

                            // The offset line goes through the same procedure as the expense
                            // lines, with its own parameter set, and takes the next LineId after
                            // the last expense line.
                            cmdOffset.Connection = conn;
                            cmdOffset.CommandType = CommandType.StoredProcedure;
                            cmdOffset.CommandText = "SP_Gorilla_CreateGLEntryTran";

                            SqlParameter OffsetAcct = new SqlParameter("@cacct", SqlDbType.Char, 10);                       //P
                            SqlParameter OffsetBatNbr = new SqlParameter("@BatNbr", SqlDbType.Char, 10);                    //P
                            SqlParameter OffsetCpnyID = new SqlParameter("@CpnyID", SqlDbType.Char, 10);                    //P
                            SqlParameter OffsetCuryId = new SqlParameter("@CuryId", SqlDbType.Char, 4);                     //P
                            SqlParameter OffsetCuryTranAmt = new SqlParameter("@CuryTranAmt", SqlDbType.Float);             //P
                            SqlParameter OffsetExtRefNbr = new SqlParameter("@ExtRefNbr", SqlDbType.Char, 20);              //P
                            SqlParameter OffsetLineId = new SqlParameter("@LineId", SqlDbType.Int);                         //P
                            SqlParameter OffsetLineNbr = new SqlParameter("@LineNbr", SqlDbType.Int);                       //P
                            SqlParameter OffsetPerPost = new SqlParameter("@PerPost", SqlDbType.Char, 6);                   //P
                            SqlParameter OffsetProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);              //P
                            SqlParameter OffsetTaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                    //P
                            SqlParameter OffsetCuryCrAmt = new SqlParameter("@CuryCrAmt", SqlDbType.Float);                 //P
                            SqlParameter OffsetCuryDrAmt = new SqlParameter("@CuryDrAmt", SqlDbType.Float);                 //P
                            SqlParameter OffsetTranDate = new SqlParameter("@TranDate", SqlDbType.SmallDateTime);           //P
                            SqlParameter OffsetTranDesc = new SqlParameter("@TranDesc", SqlDbType.Char, 30);                //P
                            SqlParameter OffsetSubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);            //P
                            SqlParameter OffsetLedgerID = new SqlParameter("@LedgerID", SqlDbType.Char, 10);                //P
                            SqlParameter OffsetRefNbr = new SqlParameter("@RefNbr", SqlDbType.Char, 10);                    //P

                            SqlParameter OffsetErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);    // O
                            OffsetErrorMessage.Direction = ParameterDirection.Output;

                            string offsetPostingAccount = "";

                            // Reimbursable groups (TRNNotReimbursable false) are offset against
                            // postingAccountNReim and corporate groups against postingAccountReim,
                            // the same choice the AP path makes.
                            if (ListExpenseInfo[0].TRNNotReimbursable == false)
                                offsetPostingAccount = postingAccountNReim;
                            else
                                offsetPostingAccount = postingAccountReim;

                            OffsetAcct.Value = offsetPostingAccount;
                            OffsetLedgerID.Value = setting.GPCompanyID;
                            OffsetBatNbr.Value = batchnumber;

                            if (setting.EnableInterCompanyPosting)
                                OffsetCpnyID.Value = ListExpenseInfo[0].TRNCompany;
                            else
                                OffsetCpnyID.Value = ListExpenseInfo[0].HRDUserCompanyId;

                            // The offset's transaction amount is the first line's amount, while
                            // its debit and credit come from the group total below.
                            OffsetCuryTranAmt.Value = ListExpenseInfo[0].TRNUSDAMount;

                            if (ListExpenseInfo[0].HRDDefaultCurrencyCode != null && ListExpenseInfo[0].HRDDefaultCurrencyCode != "")
                                OffsetCuryId.Value = ListExpenseInfo[0].HRDDefaultCurrencyCode;
                            else
                                OffsetCuryId.Value = "USD";

                            OffsetExtRefNbr.Value = ReferenceNo;

                            string offsetRef = ReferenceNo;
                            if (offsetRef.Length > 10)
                                OffsetRefNbr.Value = offsetRef.Substring(0, 10);
                            else
                                OffsetRefNbr.Value = offsetRef;

                            OffsetLineId.Value = Counter;
                            OffsetLineNbr.Value = TransactionsLinenbr;
                            OffsetPerPost.Value = System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).Year.ToString() + System.Convert.ToDateTime(ListExpenseInfo[0].HRDEndDate).ToString("MM");
                            OffsetProjectID.Value = ((!ListExpenseInfo[0].TRNProject.Equals("NA")) ? ListExpenseInfo[0].TRNProject : "");
                            OffsetTaskID.Value = ((!ListExpenseInfo[0].TRNProjectTask.Equals("NA")) ? ListExpenseInfo[0].TRNProjectTask : "");

                            // The offset balances the group. Lines of 60 and 40 (total 100) are
                            // debited, and the offset credits 100. For a credit memo, lines of -30
                            // and -20 are credited 30 and 20, and the offset debits 50.
                            if (isCreditMemo)
                            {
                                OffsetCuryCrAmt.Value = 0;
                                OffsetCuryDrAmt.Value = total_amt * multipler;
                            }
                            else
                            {
                                OffsetCuryCrAmt.Value = total_amt;
                                OffsetCuryDrAmt.Value = 0;
                            }

                            OffsetTranDate.Value = DateTime.Now.ToShortDateString();
                            // The offset description uses the first line's memo and, unlike the
                            // expense lines, is not cut to 29 characters.
                            OffsetTranDesc.Value = Helper.getMemoField(memoFlds, ListExpenseInfo[0], true);

                            string OffsetSegAccount = "";
                            if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                            {
                                if (!string.IsNullOrEmpty(ListExpenseInfo[0].TRNCompanyMiscField1))
                                    OffsetSegAccount = SLAccoutSegmentformatter.FormatAccount(ListExpenseInfo[0].TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ListExpenseInfo[0]);
                                else
                                    OffsetSegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, ListExpenseInfo[0]);
                            }
                            OffsetSubAccount.Value = OffsetSegAccount;

                            OffsetErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);     // O
                            OffsetErrorMessage.Direction = ParameterDirection.Output;


                            cmdOffset.Parameters.Clear();

                            cmdOffset.Parameters.Add(OffsetAcct);
                            cmdOffset.Parameters.Add(OffsetBatNbr);
                            cmdOffset.Parameters.Add(OffsetCpnyID);
                            cmdOffset.Parameters.Add(OffsetCuryId);
                            cmdOffset.Parameters.Add(OffsetCuryTranAmt);
                            cmdOffset.Parameters.Add(OffsetExtRefNbr);
                            cmdOffset.Parameters.Add(OffsetLineId);
                            cmdOffset.Parameters.Add(OffsetLineNbr);
                            cmdOffset.Parameters.Add(OffsetPerPost);
                            cmdOffset.Parameters.Add(OffsetProjectID);
                            cmdOffset.Parameters.Add(OffsetTaskID);
                            cmdOffset.Parameters.Add(OffsetCuryCrAmt);
                            cmdOffset.Parameters.Add(OffsetCuryDrAmt);
                            cmdOffset.Parameters.Add(OffsetTranDate);
                            cmdOffset.Parameters.Add(OffsetTranDesc);
                            cmdOffset.Parameters.Add(OffsetSubAccount);
                            cmdOffset.Parameters.Add(OffsetLedgerID);
                            cmdOffset.Parameters.Add(OffsetRefNbr);
                            cmdOffset.Parameters.Add(OffsetErrorMessage);

                            cmdOffset.ExecuteNonQuery();

                            Transrsp = cmdOffset.Parameters["@ErrorMessage"].Value.ToString();

                            if (Transrsp != "")
                            {
                                ts.Dispose();
                            }

                            Counter += 1;
                            cmdOffset.Parameters.Clear();
                            success = true;

                        }
                        else
                        {
                            success = false;
                            // A batch error is recorded so that the log, and the caller's log,
                            // show the procedure's own text, then thrown to roll the group back.
                            ValidationErrors.Add(Rsp);
                            throw new Exception(Rsp);
                        }

                        // The counter rises only after the batch and all its lines were written,
                        // which gives the next group its own reference suffix.
                        countTransactions++;

                        ts.Complete();
                        ts.Dispose();


                    }
                    else
                    {
                        throw new Exception();
                    }

                }
                catch (Exception ex)
                {

                    ts.Dispose();
                    Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry Exception = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                    Exception.Categories.Add("Dynamic SL Exception");
                    Exception.Severity = System.Diagnostics.TraceEventType.Critical;
                    if (ValidationErrors.Count > 0)
                        Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "  Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " +
                            ValidationErrors[0].ToString();
                    else
                        Exception.Message = "Exception while processing Expense Record " + ReferenceNo + "Amount - " + total_amt.ToString() + " Credit Entity - " + ListExpenseInfo[0].TRNMethodID + " Currency " + ListExpenseInfo[0].HRDDefaultCurrencyCode + " Exception Message - " + ex.ToString();

                    Exception.EventId = 102;
                    Exception.Title = "Exception while processing Expense Record " + ReferenceNo;
                    Exception.Priority = 1;

                    Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(Exception);

                    success = false;
                    // The original exception is rethrown unchanged. DynamicsSLProcessSingleExpense
                    // catches it, and because reportScope is not completed, every group of the
                    // report rolls back.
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
        /// Checks every line with the AP validation procedure and collects each error text in
        /// ValidationErrors instead of stopping at the first one. Any error text makes the result
        /// false and sets success to false. The connection passed in stays open, since the caller
        /// owns it.
        /// </summary>
        private bool SLPayableInvoiceValidation(List<ExpenseInfo> ListExpenseInfo, SqlConnection conn)
        {


            Boolean result = true;
            try
            {
                // Lines are checked in the same newest-first order in which they are posted, so
                // the collected messages follow the posting order.
                foreach (var exp_rec in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {

                    // validate 

                    SqlCommand cmd = new SqlCommand();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_Gorilla_Validate_DynamicSLInputs";

                    SqlParameter VendId = new SqlParameter("@VendId", SqlDbType.Char, 15);                  //P
                    SqlParameter cacct = new SqlParameter("@cacct", SqlDbType.Char, 20);                    //P
                    SqlParameter ProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);            //P
                    SqlParameter TaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                  //P
                    SqlParameter ExpenseConfNo = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);//P
                    SqlParameter SubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);          //P
                    SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);  // O
                    ErrorMessage.Direction = ParameterDirection.Output;


                    // The vendor sent for checking is always the employee's HRDVendorNumber, even
                    // for corporate lines that are later posted with TRNMethodID as vendor.
                    VendId.Value = exp_rec.HRDVendorNumber;

                    // The account choice mirrors the document builder, so validation checks the
                    // same account that will be posted: the report's AP account in user-supplied
                    // mode, or the line's expense type otherwise.
                    if (setting.GPGetAPInfoFromUser)
                    {
                        string _postingAccount = "";

                        if (ListExpenseInfo[0].TRNNotReimbursable == false)
                            _postingAccount = postingAccountNReim;
                        else
                            _postingAccount = postingAccountReim;

                        cacct.Value = _postingAccount;
                    }
                    else
                    {
                        cacct.Value = exp_rec.TRNSAPExpenseTypeID;
                    }

                    ProjectID.Value = ((!exp_rec.TRNProject.Equals("NA")) ? exp_rec.TRNProject : "");
                    TaskID.Value = ((!exp_rec.TRNProjectTask.Equals("NA")) ? exp_rec.TRNProjectTask : "");
                    // Each line's own TRNValdeBexRefNo is passed, without the "-n" suffix that the
                    // posted documents carry.
                    ExpenseConfNo.Value = exp_rec.TRNValdeBexRefNo;

                    string SegAccount = "";
                    if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        if (!string.IsNullOrEmpty(exp_rec.TRNCompanyMiscField1))
                            SegAccount = SLAccoutSegmentformatter.FormatAccount(exp_rec.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                        else
                            SegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);

                    }
                    SubAccount.Value = SegAccount;




                    cmd.Parameters.Add(VendId);
                    cmd.Parameters.Add(cacct);
                    cmd.Parameters.Add(ProjectID);
                    cmd.Parameters.Add(TaskID);
                    cmd.Parameters.Add(ExpenseConfNo);
                    cmd.Parameters.Add(SubAccount);
                    cmd.Parameters.Add(ErrorMessage);

                    cmd.ExecuteNonQuery();

                    string ValidationResponse = cmd.Parameters["@ErrorMessage"].Value.ToString();

                    // Null and empty output both mean the line passed. Any other text is kept
                    // verbatim for the log and the caller.
                    if (!string.IsNullOrEmpty(ValidationResponse))
                    {
                        ValidationErrors.Add(ValidationResponse);
                        result = false;
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A database or conversion error is logged here and not rethrown, and it makes
                // the result false.
                result = false;
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry CommonException = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                CommonException.Categories.Add("Main SL Exception");
                CommonException.Severity = System.Diagnostics.TraceEventType.Critical;
                CommonException.Message = "SLPayableInvoiceValidation.cs " + ex.ToString();
                CommonException.EventId = 100;
                CommonException.Title = "Exception while processing SL Upload ";
                CommonException.Priority = 1;

                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(CommonException);
                success = false;
            }


            return result;
        }

        /// <summary>
        /// The GL counterpart of the AP validation: it checks account, project, task, sub-account
        /// and reference for each line, with no vendor. It collects every error in ValidationErrors
        /// and returns false if any line failed.
        /// </summary>
        private bool SLGLEntryValidation(List<ExpenseInfo> ListExpenseInfo, SqlConnection conn)
        {


            Boolean result = true;
            try
            {
                foreach (var exp_rec in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {

                    // validate 

                    SqlCommand cmd = new SqlCommand();

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_Gorilla_Validate_DynamicSLInputs_GL";

                    SqlParameter cacct = new SqlParameter("@cacct", SqlDbType.Char, 20);                        //P
                    SqlParameter ProjectID = new SqlParameter("@ProjectID", SqlDbType.Char, 16);                //P
                    SqlParameter TaskID = new SqlParameter("@TaskID", SqlDbType.Char, 32);                      //P             
                    SqlParameter SubAccount = new SqlParameter("@SubAccount", SqlDbType.Char, 24);              //P
                    SqlParameter ExpenseConfNo = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);    //P


                    SqlParameter ErrorMessage = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);      // O
                    ErrorMessage.Direction = ParameterDirection.Output;



                    // GL lines are checked against their own TRNSAPExpenseTypeID, the account
                    // SLProcessGLEntry posts them to, whatever the AP-from-user setting is.
                    cacct.Value = exp_rec.TRNSAPExpenseTypeID;
                    ProjectID.Value = ((!exp_rec.TRNProject.Equals("NA")) ? exp_rec.TRNProject : "");
                    TaskID.Value = ((!exp_rec.TRNProjectTask.Equals("NA")) ? exp_rec.TRNProjectTask : "");
                    ExpenseConfNo.Value = exp_rec.TRNValdeBexRefNo;
                    string SegAccount = "";
                    if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        if (!string.IsNullOrEmpty(exp_rec.TRNCompanyMiscField1))
                            SegAccount = SLAccoutSegmentformatter.FormatAccount(exp_rec.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                        else
                            SegAccount = SLAccoutSegmentformatter.FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, exp_rec);
                    }
                    SubAccount.Value = SegAccount;

                    cmd.Parameters.Add(cacct);
                    cmd.Parameters.Add(ProjectID);
                    cmd.Parameters.Add(TaskID);
                    cmd.Parameters.Add(ExpenseConfNo);
                    cmd.Parameters.Add(SubAccount);
                    cmd.Parameters.Add(ErrorMessage);

                    cmd.ExecuteNonQuery();

                    string ValidationResponse = cmd.Parameters["@ErrorMessage"].Value.ToString();

                    if (!string.IsNullOrEmpty(ValidationResponse))
                    {
                        ValidationErrors.Add(ValidationResponse);
                        result = false;
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A database or conversion error is logged under "Main SL Exception" and
                // swallowed. The false result then makes SLProcessGLEntry throw a blank exception
                // of its own.
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry CommonException = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                CommonException.Categories.Add("Main SL Exception");
                CommonException.Severity = System.Diagnostics.TraceEventType.Critical;
                CommonException.Message = "SLGLEntryValidation.cs " + ex.ToString();
                result = false;
                CommonException.EventId = 100;
                CommonException.Title = "Exception while processing SL Upload ";
                CommonException.Priority = 1;

                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(CommonException);
                success = false;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Holds the outcome reported by DynamicsSLProcessSingleExpense. Posted lines set it to
        /// true and failures set it to false, and the entry point does not reset it at the start of
        /// a run.
        /// </summary>
        private bool success = true;
        /// <summary>
        /// Collects error text from the validation procedures, batch creation and duplicate checks.
        /// The logging code reads index 0, and callers can read the list after a false result.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();
        /// <summary>
        /// Copied from the entry point's argument on each call. The rest of the class reads it only
        /// in DynamicsSLProcessSingleExpense.
        /// </summary>
        private bool ValidateOnly = false;
        /// <summary>
        /// Holds the result of the last validation run and is what the validate-only path returns.
        /// </summary>
        private bool IsValid = true;
        /// <summary>
        /// Suffix for document and batch reference numbers within one report. The entry point
        /// resets it to zero, and each successful document or GL group raises it by one.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Line-number counter shared by every posting method. The AP shared-batch path adds 256
        /// per line and the other two paths add 1, and the value continues across reports on the
        /// same instance.
        /// </summary>
        private int TransactionsLinenbr = -32768;
        /// <summary>
        /// Project options read throughout: posting accounts, intercompany mode, batch ledger and
        /// cycle settings, and the GL or AP source flags.
        /// </summary>
        private ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Document and invoice date text. "Default" means today's date, and the entry point
        /// overwrites it only when the configured value is non-blank.
        /// </summary>
        private string docDate = "";
        /// <summary>
        /// Chooses the GL posting path. It is consulted only when payablesEntry is false.
        /// </summary>
        private bool GLEntry = false;
        private bool payablesEntry = false;
        /// <summary>
        /// AP account for corporate (TRNNotReimbursable true) lines and offsets. The next field
        /// serves reimbursable ones. Both are set by the entry point before any helper reads them.
        /// </summary>
        private string postingAccountReim = "";
        private string postingAccountNReim = "";
    }
}
