/*
 * Posts expense records to a Dynamics 365 Business Central general journal through its GL entry
 * SOAP service, sending one journal line for each call of Dynamics365ProcessSingleBatch.
 * Dynamics365ProcessSingleExpense first copies the project settings into instance fields. It then
 * posts every expense, newest first, and only after that posts one summary line for each enabled
 * other amount, because Dynamics365ProcessSingleBatch adds to those totals as it posts each
 * expense. The two methods share state through fields: the line counter that numbers documents,
 * the success flag and the reimbursable and non-reimbursable totals. Each line carries its amount
 * net of other amounts and of any cost allocation share, up to eight dimension codes chosen by
 * configured keywords, and a balancing account chosen by reimbursement status.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Net;
using System.Security;
using JalraBex.IntegrationApp.Dynamics365GLService;
using JalraBex.IntegrationApp.GorillaService_Expense;
namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Keeps one run's configuration and running totals in instance fields, so an instance carries
    /// state from one call to the next. Nothing here resets the transaction counter, and nothing
    /// sets the success flag back to true once it is false.
    /// </summary>
    class Dynamics365BCGLUploadWCostCtr
    {
        /// <summary>
        /// SOAP proxy shared by every line. Its Url and Credentials are assigned again before each
        /// Create call in Dynamics365ProcessSingleBatch, so the values from settings at that moment
        /// are the ones used.
        /// </summary>
        Dynamics365GLService.GLEntry_Service Dynamics365Service = new GLEntry_Service();
        /// <summary>
        /// Rewritten for each journal line with the posting date, formatted with the invariant
        /// culture so the text does not depend on the machine's regional settings.
        /// </summary>
        string date = null;
        /// <summary>
        /// Number of expenses passed to the most recent Dynamics365ProcessSingleExpense call, set
        /// before any line is posted.
        /// </summary>
        int lastRecord = 0;
        /// <summary>
        /// Counts every line this instance sends or tries to send, summary lines included. It is
        /// appended to each document number and is never reset, so numbering continues across calls
        /// on the same instance.
        /// </summary>
        int countTransactions = 0;
        /// <summary>
        /// Starts true and is only ever assigned false, in either catch block. After one failure,
        /// later calls on the same instance also return false.
        /// </summary>
        bool success = true;
        /// <summary>
        /// Created with the instance. Every dimension flag and keyword, the batch name, the
        /// balancing account rules, the endpoint and the credentials are read from this object, not
        /// from the Listsettings argument.
        /// </summary>
        ProjectSettings setting = new ProjectSettings();

        /// <summary>
        /// Switches for the eight shortcut dimensions. Dynamics365ProcessSingleExpense only ever
        /// switches them on, so once a flag is true it stays true for the life of the instance.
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
        /// Keyword text that names the expense field feeding each dimension. The chains in
        /// Dynamics365ProcessSingleBatch match it with Contains, or with Equals for Project. An
        /// empty keyword matches no branch, so an enabled dimension with no keyword is left unset.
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
        /// Endpoint assigned to the proxy before each line. It comes from settings, or from the
        /// first expense's company connection string when company info is taken from the web.
        /// </summary>
        string dynamicsWebServiceURL = "";

        /// <summary>
        /// Switches for the four other amounts. An enabled amount is split out of each expense line
        /// and posted as its own summary line at the end of the run.
        /// </summary>
        bool NAVEnableOtherAmt1 = false;
        bool NAVEnableOtherAmt2 = false;
        bool NAVEnableOtherAmt3 = false;
        bool NAVEnableOtherAmt4 = false;

        /// <summary>
        /// Running totals for each other amount, split by reimbursement status. Each term is
        /// multiplied by the exchange rate unless the expense is mileage, and nothing is rounded
        /// until the summary line is built. They are zeroed at the start of a call only for enabled
        /// amounts.
        /// </summary>
        decimal OtherAmount1Reimb = new decimal();
        decimal OtherAmount1NotReimb = new decimal();
        decimal OtherAmount2Reimb = new decimal();
        decimal OtherAmount2NotReimb = new decimal();
        decimal OtherAmount3Reimb = new decimal();
        decimal OtherAmount3NotReimb = new decimal();
        decimal OtherAmount4Reimb = new decimal();
        decimal OtherAmount4NotReimb = new decimal();

        /// <summary>
        /// G/L account for each other amount's summary lines. It replaces the template expense's
        /// expense type, so it becomes element 0 of the '-' split and is posted as Account_No.
        /// </summary>
        string NAVGLAccountForOtherAmt1 = "";
        string NAVGLAccountForOtherAmt2 = "";
        string NAVGLAccountForOtherAmt3 = "";
        string NAVGLAccountForOtherAmt4 = "";

        /// <summary>
        /// Label record found for each other amount. A null label keeps that amount out of the
        /// totals. For amount 1, a null label also keeps the amount inside the expense line instead
        /// of deducting it.
        /// </summary>
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;
        ConfigurationLabelInfo configLabel4 = null;
        /// <summary>
        /// Posts every expense in the list, then the summary lines, and returns the shared success
        /// flag. The first exception ends the run, whether it is thrown here or rethrown by
        /// Dynamics365ProcessSingleBatch: no later expenses or summary lines are sent, the
        /// exception is logged as critical and false is returned. The summary step changes the
        /// expense with the latest date in place, so the caller's object has different amounts,
        /// expense type and flags afterwards.
        /// </summary>
        public bool Dynamics365ProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo)
        {
            try
            {
                // Only settings whose QuickBookField is "Memo Fields" are passed on. They build
                // the description of the normal expense lines.
                List<Settings> listMemoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
              
                // Each flag is copied only when it is true, so a flag switched on by an earlier
                // call on this instance is not switched off here.
                if (setting.NAVEnableDimension1)
                    NAVEnableDimension1 = setting.NAVEnableDimension1;
                if (setting.NAVEnableDimension2)
                    NAVEnableDimension2 = setting.NAVEnableDimension2;
                if (setting.NAVEnableDimension3)
                    NAVEnableDimension3 = setting.NAVEnableDimension3;
                if (setting.NAVEnableDimension4)
                    NAVEnableDimension4 = setting.NAVEnableDimension4;
                if (setting.NAVEnableShipToOrderAddress)
                    NAVEnableShipToOrderAddress = setting.NAVEnableShipToOrderAddress;
                // Each keyword is trimmed and kept only when it is not blank. Otherwise the value
                // from an earlier call, or the initial empty string, stays in place.
                if (setting.NAVDimension1 != null && setting.NAVDimension1.ToString().Trim().Length > 0)
                    dimension1 = setting.NAVDimension1.ToString().Trim();
                if (setting.NAVDimension2 != null && setting.NAVDimension2.ToString().Trim().Length > 0)
                    dimension2 = setting.NAVDimension2.ToString().Trim();
                if (setting.NAVDimension3 != null && setting.NAVDimension3.ToString().Trim().Length > 0)
                    dimension3 = setting.NAVDimension3.ToString().Trim();
                if (setting.NAVDimension4 != null && setting.NAVDimension4.ToString().Trim().Length > 0)
                    dimension4 = setting.NAVDimension4.ToString().Trim();
                if (setting.NAVEnableDimension5)
                    NAVEnableDimension5 = setting.NAVEnableDimension5;
                if (setting.NAVEnableDimension6)
                    NAVEnableDimension6 = setting.NAVEnableDimension6;
                if (setting.NAVEnableDimension7)
                    NAVEnableDimension7 = setting.NAVEnableDimension7;
                if (setting.NAVEnableDimension8)
                    NAVEnableDimension8 = setting.NAVEnableDimension8;
                if (setting.NAVDimension5 != null && setting.NAVDimension5.ToString().Trim().Length > 0)
                    dimension5 = setting.NAVDimension5.ToString().Trim();
                if (setting.NAVDimension6 != null && setting.NAVDimension6.ToString().Trim().Length > 0)
                    dimension6 = setting.NAVDimension6.ToString().Trim();
                if (setting.NAVDimension7 != null && setting.NAVDimension7.ToString().Trim().Length > 0)
                    dimension7 = setting.NAVDimension7.ToString().Trim();
                if (setting.NAVDimension8 != null && setting.NAVDimension8.ToString().Trim().Length > 0)
                    dimension8 = setting.NAVDimension8.ToString().Trim();
                // For each enabled other amount, this block resets both totals, takes the amount's
                // G/L account and looks up its label. The block must run before any line is
                // posted, because Dynamics365ProcessSingleBatch reads these fields and adds to the
                // totals.
                if(setting.NAVEnableOtherAmt1)
                 {
                     NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                     // Zeroing here keeps totals from an earlier call on this instance out of this
                     // run's summary lines.
                     OtherAmount1Reimb = 0;
                     OtherAmount1NotReimb = 0;
                     if (setting.NAVGLAccountForOtherAmt1 != null && setting.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0)
                         NAVGLAccountForOtherAmt1 = setting.NAVGLAccountForOtherAmt1.ToString().Trim();
                     // The query skips labels whose USRIsMultipledByAmount is true, so when only
                     // such a label has id 1, configLabel1 is null. Amount 1 then stays inside
                     // each expense line and is not added to the totals.
                     configLabel1 = (from q1 in ListConfigLabelInfo where q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1 select q1).FirstOrDefault<ConfigurationLabelInfo>();
                 }
                if (setting.NAVEnableOtherAmt2)
                {
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    OtherAmount2Reimb = 0;
                    OtherAmount2NotReimb = 0;
                    if (setting.NAVGLAccountForOtherAmt2 != null && setting.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt2 = setting.NAVGLAccountForOtherAmt2.ToString().Trim();
                    // A null label for amount 2 keeps it out of the totals. The deduction in
                    // Dynamics365ProcessSingleBatch does not test this label, though, so amount 2
                    // is still taken off each line while its flag is on. Amounts 3 and 4 follow
                    // the same rule.
                    configLabel2 = (from q2 in ListConfigLabelInfo where q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2 select q2).FirstOrDefault<ConfigurationLabelInfo>();
                }
                if (setting.NAVEnableOtherAmt3)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    OtherAmount3Reimb = 0;
                    OtherAmount3NotReimb = 0;
                    if (setting.NAVGLAccountForOtherAmt3 != null && setting.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt3 = setting.NAVGLAccountForOtherAmt3.ToString().Trim();
                    configLabel3 = (from q3 in ListConfigLabelInfo where q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3 select q3).FirstOrDefault<ConfigurationLabelInfo>();
                    
                }
                if (setting.NAVEnableOtherAmt4)
                {
                    NAVEnableOtherAmt4 = setting.NAVEnableOtherAmt4;
                    OtherAmount4Reimb = 0;
                    OtherAmount4NotReimb = 0;
                    if (setting.NAVGLAccountForOtherAmt4 != null && setting.NAVGLAccountForOtherAmt4.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt4 = setting.NAVGLAccountForOtherAmt4.ToString().Trim();
                    configLabel4 = (from q3 in ListConfigLabelInfo where q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 4 select q3).FirstOrDefault<ConfigurationLabelInfo>();

                }


                // When company info is taken from the web, the endpoint is the first expense's
                // HRDUserCompanyConnectionString. An empty list gives null here, but then no line
                // is posted anyway.
                if (!setting.GPGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_Dynamics365GLService_GLEntry_Service;
                }
                else if (setting.GPGetCompanyInfoFromWeb)
                    dynamicsWebServiceURL = (from conn in ListExpenseInfo select conn.HRDUserCompanyConnectionString).FirstOrDefault<string>();

                // Recorded before posting starts, so it holds the list size even if the run fails
                // partway.
                lastRecord = ListExpenseInfo.Count;
                // Expenses are posted newest first. An expense with a null date sorts last and
                // then throws when its date is read. This loop must finish before the summary
                // loops, because each call adds that expense's other amounts to the totals.
                foreach (ExpenseInfo einfo1 in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    // Normal lines use the memo field description. CreditAccount and Name are
                    // passed empty. Name only appears in the failure log.
                    Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "",true, configLabel1,configLabel2,configLabel3,configLabel4);
                    if (success)
                        success = true;
                }
                // Summary step for amount 1. Every loop below breaks after its first item, so the
                // expense with the latest date is reused as a template. Up to two lines are
                // posted, one for the reimbursable total and one for the non-reimbursable total,
                // each only when that total is above zero.
                if (NAVEnableOtherAmt1)
                {
                    foreach (ExpenseInfo einfo1 in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        // Example: two reimbursable expenses with amount 1 of 4.50 and 3.25 at
                        // exchange rate 1 give a total of 7.75, so one reimbursable line of 7.75
                        // is posted to NAVGLAccountForOtherAmt1.
                        if (OtherAmount1Reimb > 0)
                        {
                            // The template is changed in place on the caller's object. The total
                            // becomes the line amount, and the other amount's account becomes the
                            // expense type, so the line builder posts that account as element 0 of
                            // its split.
                            einfo1.TRNUSDAMount = OtherAmount1Reimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt1;
                            // CAExpenseId 0 skips the cost allocation branch, so the whole total
                            // is posted, rounded to two places, and the user ERP id stands in as
                            // the cost center text.
                            einfo1.CAExpenseId = 0;
                            // Zeroing all four other amounts means nothing is deducted from the
                            // total. It also stops the summary line from adding itself back into
                            // the totals that are being posted.
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            // False sends the line through the reimbursable balancing account
                            // rules.
                            einfo1.TRNNotReimbursable = false;
                            // useMemoFlds false gives the fixed "Tax for Report" description. If a
                            // dimension uses an Expense Type Code keyword and the account contains
                            // no '-', indexing the split throws here and ends the run.
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        // The non-reimbursable line overwrites the same template fields again, so
                        // each of the two lines carries only its own total and flag.
                        if (OtherAmount1NotReimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount1NotReimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt1;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            // True sends this line through the non-reimbursable rules. In most
                            // cases that balances it against the vendor given by TRNMethodID.
                            einfo1.TRNNotReimbursable = true;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        // Only the newest expense is used. The loop only serves to fetch it, so an
                        // empty list posts no summary line.
                        break;
                    }
                }

                // Same summary step for amount 2. The list is sorted again, but dates were not
                // changed, so the template is the same expense the step above already altered.
                // Every field that matters is overwritten.
                if (NAVEnableOtherAmt2)
                {
                    foreach (ExpenseInfo einfo1 in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        if (OtherAmount2Reimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount2Reimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt2;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = false;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        if (OtherAmount2NotReimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount2NotReimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt2;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = true;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        break;
                    }
                }

                // Same summary step for amount 3, with its own totals and account.
                if (NAVEnableOtherAmt3)
                {
                    foreach (ExpenseInfo einfo1 in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        if (OtherAmount3Reimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount3Reimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt3;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = false;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        if (OtherAmount3NotReimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount3NotReimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt3;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = true;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        break;
                    }
                }
                // Same summary step for amount 4, with its own totals and account.
                if (NAVEnableOtherAmt4)
                {
                    foreach (ExpenseInfo einfo1 in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        if (OtherAmount4Reimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount4Reimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt4;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = false;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        if (OtherAmount4NotReimb > 0)
                        {
                            einfo1.TRNUSDAMount = OtherAmount4NotReimb;
                            einfo1.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt4;
                            einfo1.CAExpenseId = 0;
                            einfo1.TRNOtherAmount1 = 0;
                            einfo1.TRNOtherAmount2 = 0;
                            einfo1.TRNOtherAmount3 = 0;
                            einfo1.TRNOtherAmount4 = 0;
                            einfo1.TRNNotReimbursable = true;
                            Dynamics365ProcessSingleBatch(einfo1, listMemoFlds, "", "", false, configLabel1, configLabel2, configLabel3, configLabel4);
                            if (success)
                                success = true;
                        }
                        break;
                    }
                }

            }
            catch (Exception e)
            {
                // Catches anything thrown above. This includes exceptions from the code before the
                // try in Dynamics365ProcessSingleBatch, and line failures that method has already
                // logged and rethrown, so a line failure appears in the log twice. The message
                // holds the full exception text, stack trace included.
                LogEntry log = new LogEntry();
                log.Categories.Add("Main Dynamics 365 Business Central Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Dynamics365BCGLUploadWCostCtr.cs " + e.ToString();
                log.EventId = 100;
                log.Title = "Exception while processing Dynamics 365 Upload ";
                log.Priority = 1;
                Logger.Write(log);

                success = false;
            }
            return success;
        }

        /// <summary>
        /// Builds one journal line from an expense and creates it through the proxy. In order, it
        /// deducts other amounts, applies any cost allocation share, numbers the document from the
        /// shared counter, fills up to eight dimensions, chooses the balancing account, adds the
        /// expense's other amounts to the running totals and sends the line. Failures before the
        /// try reach the caller without this method's log entry. Failures inside are logged and
        /// rethrown. CreditAccount is never read.
        /// </summary>
        private void Dynamics365ProcessSingleBatch(ExpenseInfo expense, List<Settings> memoFlds, string CreditAccount, string Name,bool useMemoFlds,ConfigurationLabelInfo configLabel1,ConfigurationLabelInfo configLabel2,ConfigurationLabelInfo configLabel3,ConfigurationLabelInfo configLabel4)
        {
            // Incremented before anything can fail, so a failed attempt still uses up a number.
            countTransactions++;
            // Value throws when TRNExpenseDate is null. That happens outside the try, so only the
            // caller's catch logs it.
            DateTime transDate = expense.TRNExpenseDate.Value;
            // The invariant short date pattern is month, day and four-digit year, whatever the
            // machine's culture.
            date = transDate.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            string tranExpSheetRef = expense.TRNValdeBexRefNo;
            // Starting amount in the posting currency. The deductions and allocation below change
            // it before it is sent.
            decimal transAmount = (decimal)expense.TRNUSDAMount;
            string memoFields = null;

            // When any other amount is enabled, amount 1 is left in the line amount if its label
            // is missing or multiplied by amount. Amounts 2 to 4 are deducted when enabled.
            if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3 || NAVEnableOtherAmt4)
            {
                // Example: TRNUSDAMount 110.00 with amount 1 of 10.00 at exchange rate 1.1 and no
                // other amounts. 10.00 × 1.1 rounds to 11.00, leaving a line of 99.00. Each term
                // is rounded to two places on its own before the sum is taken off. Mileage
                // expenses use their other amounts as they stand, without the exchange rate.
                if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                {
                    if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                        transAmount = transAmount - ((NAVEnableOtherAmt1 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount1), 2) : 0m) + (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount2), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount3), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount4), 2) : 0m));
                    else
                        transAmount = transAmount - ((NAVEnableOtherAmt1 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount1 * expense.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount2 * expense.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount3 * expense.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount4 * expense.TRNExchangeRate), 2) : 0m));
                }
                else
                {
                    // Here amount 1 stays in the line amount, and configLabel1 is also null, so
                    // the totals below skip it. That amount is posted once, inside the expense
                    // line.
                    if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                        transAmount = transAmount - ((NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount2), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount3), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount4), 2) : 0m));
                    else
                        transAmount = transAmount - ((NAVEnableOtherAmt2 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount2 * expense.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt3 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount3 * expense.TRNExchangeRate), 2) : 0m) + (NAVEnableOtherAmt4 ? decimal.Round(Convert.ToDecimal(expense.TRNOtherAmount4 * expense.TRNExchangeRate), 2) : 0m));
                }
            }
            // Only used in the failure log message below.
            string CostCenterCode = "";

            // A positive CAExpenseId marks a cost allocation row, which carries only its share of
            // the net amount. Example: 99.00 at CACostPercentage 40 gives 39.60. A null percentage
            // throws at Value, outside the try.
            if (expense.CAExpenseId != null && expense.CAExpenseId > 0)
            {
                transAmount = (transAmount * (expense.CACostPercentage.Value / 100));
                // decimal.Round uses banker's rounding by default, so 2.345 becomes 2.34 and 2.355
                // becomes 2.36.
                transAmount = decimal.Round(transAmount, 2);
                // The literal text "null" counts as missing, the same as a null or empty value.
                // When CAOtherValues is present it overrides CACostCenterCode.
                if (expense.CACostCenterCode != null && "null" != expense.CACostCenterCode && expense.CACostCenterCode.Length > 0)
                    CostCenterCode = expense.CACostCenterCode;
                if (expense.CAOtherValues != null && "null" != expense.CAOtherValues && expense.CAOtherValues.Length > 0)
                    CostCenterCode = expense.CAOtherValues;
            }
            else
            {
                // Lines without allocation, summary lines included, are rounded the same way. The
                // unrounded summary totals get their only rounding here.
                transAmount = decimal.Round(transAmount, 2);
                CostCenterCode = expense.HRDUserERPId;
            }
            memoFields = null;

            // Built for every line but used only when useMemoFlds is true, which in this class
            // means normal expense lines.
            memoFields = Helper.getMemoField(memoFlds, expense, true);

            try
            {
                // The document number is the expense sheet reference plus the running counter. For
                // example, reference ER100 on this instance's third line gives ER100-3.
                // Substring(0, Length) keeps the whole reference, and a null reference throws
                // here, inside the try.
                int batch = tranExpSheetRef.Length;
                tranExpSheetRef = tranExpSheetRef.Substring(0, batch) + "-" + countTransactions.ToString();
                string[] accountNumbers = null;

                // The expense type is split on '-'. Element 0 is the G/L account, and elements 1
                // and 2 feed the Expense Type Code [1] and [2] keywords. Example: 6100-SALES-NY
                // gives account 6100, SALES and NY. Without a '-' the array has one element, and
                // those two keywords throw IndexOutOfRangeException.
                var isContained_exppeType = expense.TRNSAPExpenseTypeID.Contains('-');
                if (isContained_exppeType)
                {
                    accountNumbers = expense.TRNSAPExpenseTypeID.Split('-');
                }
                else
                {
                    accountNumbers = expense.TRNSAPExpenseTypeID.Split('-');
                }

        

                 // The proxy pairs value-type members with ...Specified flags. XmlSerializer
                 // leaves a member out of the request unless its flag is true, so each enum or
                 // amount set here is set together with its flag.
                 GLEntry acc = new GLEntry();
                  // Every line is a purchase-type G/L account line in the configured journal batch
                  // and is posted as an invoice document.
                  acc.CurrentJnlBatchName = setting.BatchName;
                  acc.Account_Type = Account_Type.G_L_Account;
                  acc.Account_TypeSpecified = true;
                  acc.Account_No = accountNumbers[0];
                  acc.Gen_Posting_Type = Gen_Posting_Type.Purchase;
                  acc.Gen_Posting_TypeSpecified = true;

                // Sent as computed. If deducted other amounts exceed the expense amount, the
                // result is negative, and nothing here checks the sign.
                acc.Amount = transAmount;
               acc.AmountSpecified = true;
               acc.Posting_Date = transDate;
               acc.Document_No = tranExpSheetRef;
               acc.Document_Type = Document_Type.Invoice;
              acc.Document_TypeSpecified = true;

               // Normal lines use the memo text. Summary lines get the fixed prefix followed by
               // the document number, for example "Tax for Report - ER100-7".
               if (useMemoFlds)
               {
                   acc.Description = memoFields;
               }
               else
               {
                   acc.Description = "Tax for Report - " + tranExpSheetRef;
               }
                   
                   String[] arrCompany = null; ;
                // Company, business unit and cost center ids may hold two codes joined by '|', and
                // the [0] and [1] keywords pick one part. Every line splits all three, so a null
                // id throws NullReferenceException even when no dimension uses it.
                arrCompany = expense.HRDUserCompanyId.Split('|');
               String[] arrBU=null;
              arrBU = expense.HRDUserBusinessUnitId.Split('|');
                  String[] arrCC=null;
              arrCC = expense.HRDCostCenterCode.Split('|');

               // Dimension 1 takes the first branch whose keyword appears in dimension1 and whose
               // source value is not the placeholder "NA". If no branch applies, the dimension is
               // left unset. Order matters because most tests use Contains: Customer[H] is tested
               // before Customer, and Project Task before Project, which alone uses Equals.
               if (NAVEnableDimension1)
               {
                    // When a guarded branch's value is "NA", the chain carries on to the later
                    // tests. A Customer[H] keyword with network number "NA" therefore matches the
                    // plain Customer test through Contains and posts TRNCustomer instead, if that
                    // is not "NA".
                    if (dimension1.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.Shortcut_Dimension_1_Code = accountNumbers[1];
                   else if (dimension1.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = accountNumbers[2];
                   else if (dimension1.Contains("Company Code [0]") )
                    {
                        // [0] keywords fall back to the whole id when it has no '|'. The [1]
                        // keywords index the second part directly and throw
                        // IndexOutOfRangeException for a single-part id.
                        if (expense.HRDUserCompanyId.Contains("|"))
                           acc.Shortcut_Dimension_1_Code = arrCompany[0];
                        else
                           acc.Shortcut_Dimension_1_Code = expense.HRDUserCompanyId;
                    }
                   else if (dimension1.Contains("Company Code [1]"))
                      acc.Shortcut_Dimension_1_Code = arrCompany[1];
                   else if (dimension1.Contains("Business Unit Code [0]"))
                    {
                        // The company and business unit [0] branches have no "NA" guard, so an
                        // "NA" id is posted as given.
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.Shortcut_Dimension_1_Code = arrBU[0];
                        else
                            acc.Shortcut_Dimension_1_Code = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension1.Contains("Business Unit Code [1]"))
                      acc.Shortcut_Dimension_1_Code = arrBU[1];
                   else if (dimension1.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        // The cost center [0] branch is guarded against "NA". An "NA" code carries
                        // on down the chain, but no later test matches that keyword, so the
                        // dimension stays unset.
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.Shortcut_Dimension_1_Code = arrCC[0];
                        else
                            acc.Shortcut_Dimension_1_Code = expense.HRDCostCenterCode;
                    }
                   else if (dimension1.Contains("Cost Center Code [1]"))
                      acc.Shortcut_Dimension_1_Code = arrCC[1];
                   else if (dimension1.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNCountryID;
                   else if (dimension1.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNStateErp;
                   else if (dimension1.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.HRDUserGroup;
                   else if (dimension1.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.HRDUserERPId;
                   else if (dimension1.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.HRDNetworkNumber;
                   else if (dimension1.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.HRDProjectNumber;
                   else if (dimension1.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNCustomer;
                   else if (dimension1.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNProjectTask;
                   else if (dimension1.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNProject;
                   else if (dimension1.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNBillableCode;
                   else if (dimension1.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNCompany;
                   else if (dimension1.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNBusinessUnit;
                   else if (dimension1.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.Shortcut_Dimension_1_Code = expense.TRNCostCenter;
               }

               // Dimension 2 runs the same chain against dimension2 and fills
               // Shortcut_Dimension_2_Code. All eight chains are written out separately, so any
               // change has to be repeated in each one.
               if (NAVEnableDimension2)
               {
                    if (dimension2.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.Shortcut_Dimension_2_Code = accountNumbers[1];
                   else if (dimension2.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = accountNumbers[2];
                   else if (dimension2.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.Shortcut_Dimension_2_Code = arrCompany[0];
                        else
                            acc.Shortcut_Dimension_2_Code = expense.HRDUserCompanyId;
                    }
                   else if (dimension2.Contains("Company Code [1]"))
                      acc.Shortcut_Dimension_2_Code = arrCompany[1];
                   else if (dimension2.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.Shortcut_Dimension_2_Code = arrBU[0];
                        else
                            acc.Shortcut_Dimension_2_Code = expense.HRDUserBusinessUnitId;
                    }
                  
                   else if (dimension2.Contains("Business Unit Code [1]"))
                  acc.Shortcut_Dimension_2_Code = arrBU[1];
                   else if (dimension2.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.Shortcut_Dimension_2_Code = arrCC[0];
                        else
                            acc.Shortcut_Dimension_2_Code = expense.HRDCostCenterCode;
                    }
                   else if (dimension2.Contains("Cost Center Code [1]"))
                      acc.Shortcut_Dimension_2_Code = arrCC[1];
                   else if (dimension2.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNCountryID;
                   else if (dimension2.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNStateErp;
                   else if (dimension2.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.HRDUserGroup;
                   else if (dimension2.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.HRDUserERPId;
                   else if (dimension2.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.HRDNetworkNumber;
                   else if (dimension2.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.HRDProjectNumber;
                   else if (dimension2.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNCustomer;
                   else if (dimension2.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNProjectTask;
                   else if (dimension2.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNProject;
                   else if (dimension2.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNBillableCode;
                   else if (dimension2.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNCompany;
                   else if (dimension2.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code =  expense.TRNBusinessUnit;
                   else if (dimension2.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.Shortcut_Dimension_2_Code = expense.TRNCostCenter;
               }
               // Dimension 3 uses the same chain but writes ShortcutDimCode3. From here on the
               // proxy member names follow that shorter pattern.
               if (NAVEnableDimension3)
               {
                    if (dimension3.Contains("Expense Type Code [1]")&& !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode3 = accountNumbers[1];
                   else if (dimension3.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode3 = accountNumbers[2];
                   else if (dimension3.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode3 = arrCompany[0];
                        else
                            acc.ShortcutDimCode3 = expense.HRDUserCompanyId;
                    }
                    else if (dimension3.Contains("Company Code [1]"))
                  acc.ShortcutDimCode3 = arrCompany[1];
                   else if (dimension3.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode3 = arrBU[0];
                        else
                            acc.ShortcutDimCode3 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension3.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode3 = arrBU[1];
                   else if (dimension3.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode3 = arrCC[0];
                        else
                            acc.ShortcutDimCode3 = expense.HRDCostCenterCode;
                    }
                   else if (dimension3.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode3 = arrCC[1];
                   else if (dimension3.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNCountryID;
                   else if (dimension3.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNStateErp;
                   else if (dimension3.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.HRDUserGroup;
                   else if (dimension3.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.HRDUserERPId;
                   else if (dimension3.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.HRDNetworkNumber;
                   else if (dimension3.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode3 =  expense.HRDProjectNumber;
                   else if (dimension3.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNCustomer;
                   else if (dimension3.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNProjectTask;
                   else if (dimension3.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.ShortcutDimCode3 =expense.TRNProject;
                   else if (dimension3.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNBillableCode;
                   else if (dimension3.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNCompany;
                   else if (dimension3.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNBusinessUnit;
                   else if (dimension3.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode3 = expense.TRNCostCenter;              

               }
               // Dimension 4 uses the same chain against dimension4 and writes ShortcutDimCode4.
               if (NAVEnableDimension4)
               {
                    if (dimension4.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode4 = accountNumbers[1];
                   else if (dimension4.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode4 = accountNumbers[2];
                   else if (dimension4.Contains("Company Code [0]") )
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode4 = arrCompany[0];
                        else
                            acc.ShortcutDimCode4 = expense.HRDUserCompanyId;
                    }
                   else if (dimension4.Contains("Company Code [1]"))
                  acc.ShortcutDimCode4 = arrCompany[1];
                   else if (dimension4.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode4 = arrBU[0];
                        else
                            acc.ShortcutDimCode4 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension4.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode4 = arrBU[1];
                   else if (dimension4.Contains("Cost Center Code [0]")&& !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode4 = arrCC[0];
                        else
                            acc.ShortcutDimCode4 = expense.HRDCostCenterCode;
                    }
                   else if (dimension4.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode4 = arrCC[1];
                   else if (dimension4.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNCountryID;
                   else if (dimension4.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNStateErp;
                   else if (dimension4.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.HRDUserGroup;
                   else if (dimension4.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.HRDUserERPId;
                   else if (dimension4.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.HRDNetworkNumber;
                   else if (dimension4.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.HRDProjectNumber;
                   else if (dimension4.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNCustomer;
                   else if (dimension4.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNProjectTask;
                   else if (dimension4.Equals("Project") && !expense.TRNProject.Equals("NA"))
                    acc.ShortcutDimCode4 = expense.TRNProject;
                   else if (dimension4.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNBillableCode;
                   else if (dimension4.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNCompany;
                   else if (dimension4.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode4 =expense.TRNBusinessUnit;
                   else if (dimension4.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode4 = expense.TRNCostCenter;
               }

               // Dimension 5 uses the same chain against dimension5 and writes ShortcutDimCode5.
               if (NAVEnableDimension5)
               {
                    if (dimension5.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode5 = accountNumbers[1];
                   else if (dimension5.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode5 = accountNumbers[2];
                   else if (dimension5.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode5 = arrCompany[0];
                        else
                            acc.ShortcutDimCode5 = expense.HRDUserCompanyId;
                    }
                   else if (dimension5.Contains("Company Code [1]"))
                  acc.ShortcutDimCode5 = arrCompany[1];
                   else if (dimension5.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode5 = arrBU[0];
                        else
                            acc.ShortcutDimCode5 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension5.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode5 = arrBU[1];
                   else if (dimension5.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode5 = arrCC[0];
                        else
                            acc.ShortcutDimCode5 = expense.HRDCostCenterCode;
                    }
                   else if (dimension5.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode5 =arrCC[1];
                   else if (dimension5.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNCountryID;
                   else if (dimension5.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNStateErp;
                   else if (dimension5.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.HRDUserGroup;
                   else if (dimension5.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.HRDUserERPId;
                   else if (dimension5.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.HRDNetworkNumber;
                   else if (dimension5.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.HRDProjectNumber;
                   else if (dimension5.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNCustomer;
                   else if (dimension5.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNProjectTask;
                   else if (dimension5.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNProject;
                   else if (dimension5.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNBillableCode;
                   else if (dimension5.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNCompany;
                   else if (dimension5.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNBusinessUnit;
                   else if (dimension5.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode5 = expense.TRNCostCenter;
               }
               // Dimension 6 uses the same chain against dimension6 and writes ShortcutDimCode6.
               if (NAVEnableDimension6)
               {
                   if (dimension6.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode6 = accountNumbers[1];
                   else if (dimension6.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode6 = accountNumbers[2];
                   else if (dimension6.Contains("Company Code [0]") )
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode6 = arrCompany[0];
                        else
                            acc.ShortcutDimCode6 = expense.HRDUserCompanyId;
                    }
                   else if (dimension6.Contains("Company Code [1]"))
                  acc.ShortcutDimCode6 = arrCompany[1];
                   else if (dimension6.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode6 = arrBU[0];
                        else
                            acc.ShortcutDimCode6 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension6.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode6 = arrBU[1];
                   else if (dimension6.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode6 = arrCC[0];
                        else
                            acc.ShortcutDimCode6 = expense.HRDCostCenterCode;
                    }
                   else if (dimension6.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode6 = arrCC[1];
                   else if (dimension6.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNCountryID;
                   else if (dimension6.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNStateErp;
                   else if (dimension6.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.HRDUserGroup;
                   else if (dimension6.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.HRDUserERPId;
                   else if (dimension6.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.HRDNetworkNumber;
                   else if (dimension6.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.HRDProjectNumber;
                   else if (dimension6.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNCustomer;
                   else if (dimension6.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNProjectTask;
                   else if (dimension6.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNProject;
                   else if (dimension6.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNBillableCode;
                   else if (dimension6.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNCompany;
                   else if (dimension6.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNBusinessUnit;
                   else if (dimension6.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode6 = expense.TRNCostCenter;
               }

               // Dimension 7 uses the same chain against dimension7 and writes ShortcutDimCode7.
               if (NAVEnableDimension7)
               {
                    if (dimension7.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode7 = accountNumbers[1];
                   else if (dimension7.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode7 = accountNumbers[2];
                   else if (dimension7.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode7 = arrCompany[0];
                        else
                            acc.ShortcutDimCode7 = expense.HRDUserCompanyId;
                    }
                   else if (dimension7.Contains("Company Code [1]"))
                  acc.ShortcutDimCode7 = arrCompany[1];
                   else if (dimension7.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode7 = arrBU[0];
                        else
                            acc.ShortcutDimCode7 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension7.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode7 = arrBU[1];
                   else if (dimension7.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode7 = arrCC[0];
                        else
                            acc.ShortcutDimCode7 = expense.HRDCostCenterCode;
                    }
                   else if (dimension7.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode7 = arrCC[1];
                   else if (dimension7.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNCountryID;
                   else if (dimension7.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNStateErp;
                   else if (dimension7.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.HRDUserGroup;
                   else if (dimension7.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.HRDUserERPId;
                   else if (dimension7.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.HRDNetworkNumber;
                   else if (dimension7.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.HRDProjectNumber;
                   else if (dimension7.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNCustomer;
                   else if (dimension7.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNProjectTask;
                   else if (dimension7.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNProject;
                   else if (dimension7.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNBillableCode;
                   else if (dimension7.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNCompany;
                   else if (dimension7.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNBusinessUnit;
                   else if (dimension7.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode7 = expense.TRNCostCenter;
               }
               // Dimension 8 uses the same chain against dimension8 and writes ShortcutDimCode8.
               if (NAVEnableDimension8)
               {
                    if (dimension8.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                       acc.ShortcutDimCode8 = accountNumbers[1];
                   else if (dimension8.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                      acc.ShortcutDimCode8 = accountNumbers[2];
                   else if (dimension8.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            acc.ShortcutDimCode8 = arrCompany[0];
                        else
                            acc.ShortcutDimCode8 = expense.HRDUserCompanyId;
                    }
                   else if (dimension8.Contains("Company Code [1]"))
                  acc.ShortcutDimCode8 = arrCompany[1];
                   else if (dimension8.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            acc.ShortcutDimCode8 = arrBU[0];
                        else
                            acc.ShortcutDimCode8 = expense.HRDUserBusinessUnitId;
                    }
                   else if (dimension8.Contains("Business Unit Code [1]"))
                  acc.ShortcutDimCode8 = arrBU[1];
                   else if (dimension8.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            acc.ShortcutDimCode8 = arrCC[0];
                        else
                            acc.ShortcutDimCode8 = expense.HRDCostCenterCode;
                    }
                   else if (dimension8.Contains("Cost Center Code [1]"))
                  acc.ShortcutDimCode8 = arrCC[1];
                   else if (dimension8.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNCountryID;
                   else if (dimension8.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNStateErp;
                   else if (dimension8.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.HRDUserGroup;
                   else if (dimension8.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.HRDUserERPId;
                   else if (dimension8.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.HRDNetworkNumber;
                   else if (dimension8.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.HRDProjectNumber;
                   else if (dimension8.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNCustomer;
                   else if (dimension8.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNProjectTask;
                   else if (dimension8.Equals("Project") && !expense.TRNProject.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNProject;
                   else if (dimension8.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNBillableCode;
                   else if (dimension8.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNCompany;
                   else if (dimension8.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNBusinessUnit;
                   else if (dimension8.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                      acc.ShortcutDimCode8 = expense.TRNCostCenter;
               }
                

                    
               // An information entry is written for every line before it is sent. It records only
               // the first two dimension flags and codes, and its title carries the document
               // number. It uses the same event id as the line failure entry.
               LogEntry logDim = new LogEntry();
                logDim.Categories.Add("Dimensions");
                logDim.Severity = TraceEventType.Information;
                logDim.Message = "NAVEnableDimension1 - " + NAVEnableDimension1.ToString() + "NAVEnableDimension2 - " + NAVEnableDimension2.ToString() + " Shortcut_Dimension_1_Code - " + acc.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + acc.Shortcut_Dimension_2_Code;
                logDim.EventId = 102;
                logDim.Title = "Dimensions Audit" + tranExpSheetRef;
                logDim.Priority = 1;
                Logger.Write(logDim);
                // Only an explicit false counts as reimbursable. A null TRNNotReimbursable takes
                // the non-reimbursable branch below.
                if (expense.TRNNotReimbursable != null && expense.TRNNotReimbursable == false)
                {
                    // Both settings must be non-empty to replace the default balancing account,
                    // which is an Employee account numbered by HRDUserERPId.
                    if (!string.IsNullOrEmpty(setting.DYN365BalAcctType) && !string.IsNullOrEmpty(setting.DYN365BalAcctNo))
                    {
                        // Type names must match exactly. An unknown name leaves Bal_Account_Type
                        // at the enum's default value, yet it is still marked specified below and
                        // so is sent.
                        switch (setting.DYN365BalAcctType)
                        {
                            case "Bank_Account":
                               acc.Bal_Account_Type= Bal_Account_Type.Bank_Account;
                                break;
                            case "Employee":
                                acc.Bal_Account_Type = Bal_Account_Type.Employee;
                                break;
                            case "G_L_Account":
                                 acc.Bal_Account_Type = Bal_Account_Type.G_L_Account;
                                break;
                            case "Vendor":
                                acc.Bal_Account_Type = Bal_Account_Type.Vendor;
                                break;
                        }
                        // This setting names which expense field supplies the balancing account
                        // number. An unknown name leaves Bal_Account_No unset.
                        switch (setting.DYN365BalAcctNo)
                        {
                            case "AP GL Code":
                                acc.Bal_Account_No = expense.HRDAPGLCode;
                                break;
                            case "Pay Method Code":
                                acc.Bal_Account_No = expense.TRNMethodID;
                                break;
                            case "User Code":
                                acc.Bal_Account_No = expense.HRDUserERPId;
                                break;
                            case "Vendor Number":
                                acc.Bal_Account_No = expense.HRDVendorNumber;
                                break;
                        }
                        acc.Bal_Account_TypeSpecified = true;
                    }
                    else
                    {
                        acc.Bal_Account_Type = Bal_Account_Type.Employee;
                        acc.Bal_Account_TypeSpecified = true;
                        acc.Bal_Account_No = expense.HRDUserERPId;
                    }
                    
                    // Reimbursable totals. Each positive other amount whose label exists is added,
                    // multiplied by the exchange rate unless the expense is mileage, with no
                    // rounding. Amount 1 uses the same label test as the deduction at the top, so
                    // an amount 1 left inside the line is not added again here.
                    if (NAVEnableOtherAmt1)
                    {
                        if ((configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false)) && (expense.TRNOtherAmount1 != null && expense.TRNOtherAmount1 > 0))
                        {
                            // Example: a non-mileage expense with amount 1 of 10.00 at exchange
                            // rate 1.1 adds 11.00 to OtherAmount1Reimb, which matches the 11.00
                            // deducted from its line.
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount1Reimb = OtherAmount1Reimb + (decimal)expense.TRNOtherAmount1;
                            else
                                OtherAmount1Reimb = OtherAmount1Reimb + (decimal)expense.TRNOtherAmount1 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                    if (NAVEnableOtherAmt2)
                    {
                        // Needs only a non-null label and a positive amount. Because the line
                        // deduction does not check the label, an amount 2 with no label is taken
                        // off the line and also left out of the totals.
                        if (configLabel2 != null && (expense.TRNOtherAmount2 != null && expense.TRNOtherAmount2 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount2Reimb = OtherAmount2Reimb + (decimal)expense.TRNOtherAmount2;
                            else
                                OtherAmount2Reimb = OtherAmount2Reimb + (decimal)expense.TRNOtherAmount2 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                    // Amount 3 follows the same rule as amount 2.
                    if (NAVEnableOtherAmt3)
                    {
                        if (configLabel3 != null && (expense.TRNOtherAmount3 != null && expense.TRNOtherAmount3 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount3Reimb = OtherAmount3Reimb + (decimal)expense.TRNOtherAmount3;
                            else
                                OtherAmount3Reimb = OtherAmount3Reimb + (decimal)expense.TRNOtherAmount3 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                    // Amount 4 follows the same rule as amount 2.
                    if (NAVEnableOtherAmt4)
                    {
                        if (configLabel4 != null && (expense.TRNOtherAmount4 != null && expense.TRNOtherAmount4 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount4Reimb = OtherAmount4Reimb + (decimal)expense.TRNOtherAmount4;
                            else
                                OtherAmount4Reimb = OtherAmount4Reimb + (decimal)expense.TRNOtherAmount4 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                }
                else
                {
                    // For non-reimbursable lines, the settings override applies only when
                    // TRNMethodID is "NA". Otherwise the line balances against a vendor numbered
                    // by TRNMethodID. A null TRNMethodID throws at Equals and is logged as a line
                    // failure.
                    if (expense.TRNMethodID.Equals("NA") &&(!string.IsNullOrEmpty(setting.DYN365BalAcctType) && !string.IsNullOrEmpty(setting.DYN365BalAcctNo)))
                    {
                        // Same mapping as the reimbursable branch. Because TRNMethodID is "NA"
                        // here, the "Pay Method Code" setting would send "NA" itself as the
                        // account number.
                        switch (setting.DYN365BalAcctType)
                        {
                            case "Bank_Account":
                                acc.Bal_Account_Type = Bal_Account_Type.Bank_Account;
                                break;
                            case "Employee":
                                acc.Bal_Account_Type = Bal_Account_Type.Employee;
                                break;
                            case "G_L_Account":
                                acc.Bal_Account_Type = Bal_Account_Type.G_L_Account;
                                break;
                            case "Vendor":
                                acc.Bal_Account_Type = Bal_Account_Type.Vendor;
                                break;
                        }
                        switch (setting.DYN365BalAcctNo)
                        {
                            case "AP GL Code":
                                acc.Bal_Account_No = expense.HRDAPGLCode;
                                break;
                            case "Pay Method Code":
                                acc.Bal_Account_No = expense.TRNMethodID;
                                break;
                            case "User Code":
                                acc.Bal_Account_No = expense.HRDUserERPId;
                                break;
                            case "Vendor Number":
                                acc.Bal_Account_No = expense.HRDVendorNumber;
                                break;
                        }
                        acc.Bal_Account_TypeSpecified = true;
                    }
                    else
                    {
                        acc.Bal_Account_Type = Bal_Account_Type.Vendor;
                        acc.Bal_Account_TypeSpecified = true;
                        acc.Bal_Account_No = expense.TRNMethodID;
                    }

                    // Non-reimbursable totals follow the same label, sign and exchange rate rules
                    // as the reimbursable ones and feed the second summary line of each amount.
                    if(NAVEnableOtherAmt1)
                    {
                        if ((configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false)) && (expense.TRNOtherAmount1 != null && expense.TRNOtherAmount1 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount1NotReimb = OtherAmount1NotReimb + (decimal)expense.TRNOtherAmount1;
                            else
                                OtherAmount1NotReimb = OtherAmount1NotReimb + (decimal)expense.TRNOtherAmount1 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                     if(NAVEnableOtherAmt2)
                    {
                        if (configLabel2 != null && (expense.TRNOtherAmount2 != null && expense.TRNOtherAmount2 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount2NotReimb = OtherAmount2NotReimb + (decimal)expense.TRNOtherAmount2;
                            else
                                OtherAmount2NotReimb = OtherAmount2NotReimb + (decimal)expense.TRNOtherAmount2 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                     if(NAVEnableOtherAmt3)
                    {
                        if (configLabel3 != null && (expense.TRNOtherAmount3 != null && expense.TRNOtherAmount3 > 0))
                        {
                            if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                OtherAmount3NotReimb = OtherAmount3NotReimb + (decimal)expense.TRNOtherAmount3;
                            else
                                OtherAmount3NotReimb = OtherAmount3NotReimb + (decimal)expense.TRNOtherAmount3 * (decimal)expense.TRNExchangeRate;
                        }
                    }
                     if (NAVEnableOtherAmt4)
                     {
                         if (configLabel4 != null && (expense.TRNOtherAmount4 != null && expense.TRNOtherAmount4 > 0))
                         {
                             if (expense.TRNIsMileage != null && expense.TRNIsMileage == true)
                                 OtherAmount4NotReimb = OtherAmount4NotReimb + (decimal)expense.TRNOtherAmount4;
                             else
                                 OtherAmount4NotReimb = OtherAmount4NotReimb + (decimal)expense.TRNOtherAmount4 * (decimal)expense.TRNExchangeRate;
                         }
                     }
                }

                // Sets the process-wide protocol choice to the operating system default before
                // each request. This affects every other ServicePointManager user in the process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
                // The endpoint and the settings' user name and password are reassigned to the
                // shared proxy for every line.
                Dynamics365Service.Url = dynamicsWebServiceURL;
                ICredentials networkCredential = new NetworkCredential(setting.userName, setting.password);
               Dynamics365Service.Credentials = networkCredential;
               
               // The totals above have already been increased by the time this call runs, even if
               // it fails. Because the parameter is ref, the proxy can replace acc with the record
               // the service returns, but acc is not read afterwards.
               Dynamics365Service.Create(ref acc);
            }
            catch (Exception e)
            {
                // Logs the failing line with its document number, counter, amount, cost center
                // text, Name and expense type. Only the exception message is included, not the
                // stack trace.
                LogEntry log = new LogEntry();
                log.Categories.Add("Dynamics 365 GL Entry Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + tranExpSheetRef +
                    " Transaction Count - " + countTransactions.ToString() + "Amount - " + transAmount.ToString() + "Debit Entity - " +
                    CostCenterCode + "Credit Entity - " + Name + "ExpenseType" + expense.TRNSAPExpenseTypeID + " Exception Message - " + e.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + tranExpSheetRef;
                log.Priority = 1;
                Logger.Write(log);

                // The flag is set before rethrowing, so the caller's return value reports the
                // failure.
                success = false;
                // A bare throw keeps the original stack trace. It ends the caller's loop, so no
                // later expense or summary line is posted and the caller's catch logs the
                // exception again.
                throw;
            }

        }
    }
}
