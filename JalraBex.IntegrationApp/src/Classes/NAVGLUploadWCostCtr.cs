/*
 * Turns a list of expense records into general-ledger journal lines and creates each one through
 * the GLEntry_Service proxy, with one web-service call per line. NAVProcessSingleExpense copies
 * the ProjectSettings values into instance fields and picks the service URL. It then hands every
 * expense, newest first, to NAVProcessSingleBatch, which works out the net amount, builds a memo
 * from reflected properties, fills up to eight shortcut dimensions and a balancing account, and
 * calls Create. While it runs, NAVProcessSingleBatch adds each expense's other amounts into
 * per-label reimbursable and not-reimbursable totals kept in fields, and after the main loop those
 * totals are posted as extra lines by rewriting the newest expense and sending it through
 * NAVProcessSingleBatch again. A running counter shared by both methods suffixes every document
 * number, and the first line that fails stops the run and makes the entry method return false.
 */
#region Using Directives
using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;



using System.ServiceModel;



using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.NAVGLService;

#endregion

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Keeps all run state in instance fields, so one instance carries the copied settings, the
    /// other-amount totals, the transaction counter and the success flag from one
    /// NAVProcessSingleExpense call to the next. NAVProcessSingleBatch reads these fields instead
    /// of taking them as parameters, so NAVProcessSingleExpense must fill them before any line is
    /// built.
    /// </summary>
    class NAVGLUploadWCostCtr
    {
        /// <summary>
        /// One proxy is shared by every line. Its Url and credentials are set again just before
        /// each Create call, so they always match the current value of dynamicsWebServiceURL.
        /// </summary>
        GLEntry_Service navService = new GLEntry_Service();

        /// <summary>
        /// Overwritten at the start of each NAVProcessSingleBatch call with the expense date in the
        /// invariant short-date pattern, which is month/day/four-digit year.
        /// </summary>
        string date = null;
        /// <summary>
        /// Set to the number of expenses passed to NAVProcessSingleExpense.
        /// </summary>
        int lastRecord = 0;
        /// <summary>
        /// Incremented once per NAVProcessSingleBatch call and appended to the document number
        /// after a dash. Nothing resets it, so numbering carries on across calls on the same
        /// instance. For example, three expenses plus one extra reimbursable line get the suffixes
        /// -1, -2, -3 and -4.
        /// </summary>
        int countTransactions = 0;
        /// <summary>
        /// Starts true and is set to false only in the two catch blocks. No line sets it back to
        /// true, so after a failure every later return from this instance is false.
        /// </summary>
        bool success = true;
        /// <summary>
        /// The only source of configuration here. It is created together with the instance and read
        /// both when the fields are copied and, directly, for the balancing-account mapping and the
        /// batch name.
        /// </summary>
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Switches for shortcut dimensions 1 to 4. Each is copied from setting only when the
        /// setting is true, so a flag that is already on is never switched off by a later run.
        /// </summary>
        bool NAVEnableDimension1 = false;
        bool NAVEnableDimension2 = false;
        bool NAVEnableDimension3 = false;
        bool NAVEnableDimension4 = false;

        /// <summary>
        /// Switches for dimensions 5 to 8, with the same copy-only-when-true rule as dimensions 1
        /// to 4.
        /// </summary>
        bool NAVEnableDimension5 = false;
        bool NAVEnableDimension6 = false;
        bool NAVEnableDimension7 = false;
        bool NAVEnableDimension8 = false;

        /// <summary>
        /// When on, each line's Ship_to_Order_Address_Code is filled with the user's HRDUserERPId.
        /// </summary>
        bool NAVEnableShipToOrderAddress = false;

        /// <summary>
        /// Trimmed setting text naming the source for each dimension. It is matched with Contains
        /// against fixed labels such as "Company Code [0]", so the text only has to include a
        /// label, not equal it.
        /// </summary>
        string dimension1 = "";
        string dimension2 = "";
        string dimension3 = "";
        string dimension4 = "";

        /// <summary>
        /// Source labels for dimensions 5 to 8. A blank setting leaves the previous text, which
        /// starts as "".
        /// </summary>
        string dimension5 = "";
        string dimension6 = "";
        string dimension7 = "";
        string dimension8 = "";

        /// <summary>
        /// Endpoint given to the proxy before every Create call. Which value it takes is chosen
        /// once per run in NAVProcessSingleExpense.
        /// </summary>
        string dynamicsWebServiceURL = "";

        /// <summary>
        /// Switches for the three other-amount types. When any of them is on, the other amounts are
        /// subtracted from each line, and the enabled types are totalled and posted as extra lines.
        /// </summary>
        bool NAVEnableOtherAmt1 = false;
        bool NAVEnableOtherAmt2 = false;
        bool NAVEnableOtherAmt3 = false;

        /// <summary>
        /// Running totals of the other amounts after exchange-rate scaling. The Reimb totals
        /// collect lines with TRNNotReimbursable false, and the NotReimb totals collect lines with
        /// TRNNotReimbursable true. Each pair is reset to zero only at the start of a run in which
        /// its switch is on.
        /// </summary>
        decimal OtherAmount1Reimb = new decimal();
        decimal OtherAmount1NotReimb = new decimal();
        decimal OtherAmount2Reimb = new decimal();
        decimal OtherAmount2NotReimb = new decimal();
        decimal OtherAmount3Reimb = new decimal();
        decimal OtherAmount3NotReimb = new decimal();

        /// <summary>
        /// Expense-type text given to the extra lines built from the totals. It is split on '-'
        /// like any TRNSAPExpenseTypeID, so the part before the first dash becomes the G/L
        /// Account_No.
        /// </summary>
        string NAVGLAccountForOtherAmt1 = "";
        string NAVGLAccountForOtherAmt2 = "";
        string NAVGLAccountForOtherAmt3 = "";

        /// <summary>
        /// Labels found for other amounts 1 to 3. A null label stops that amount from being added
        /// to the totals in NAVProcessSingleBatch, and a null configLabel1 also stops other amount
        /// 1 from being subtracted from line amounts.
        /// </summary>
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;
        ConfigurationLabelInfo configLabel4 = null;

        /// <summary>
        /// Posts every expense in the list, then posts one reimbursable and one not-reimbursable
        /// line for each enabled other-amount type whose total is above zero. It returns the
        /// success field, or false after logging if any line throws. ListConfigLabelInfo is queried
        /// only for switched-on types, and an empty expense list posts nothing and returns the
        /// current success value.
        /// </summary>
        public bool NAVProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo)
        {
            try
            {

                // Only settings whose QuickBookField is "Memo Fields" feed the memo text. They
                // keep their order from Listsettings, and that order is the order of the values
                // joined in each narrative.
                List<Settings> memoFlds = Listsettings.FindAll(x => x.QuickBookField == "Memo Fields");

                // The flags are copied one way only. A false setting does not clear a flag that an
                // earlier run on this instance already turned on.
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

                // A dimension label is taken only when the setting is non-null and non-blank after
                // trimming. Otherwise the field keeps whatever an earlier run left there.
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

                // Resetting both totals here keeps one run's other amounts from being added to the
                // previous run's. When the switch is off, the totals are neither reset nor posted.
                if (setting.NAVEnableOtherAmt1)
                {
                    NAVEnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    OtherAmount1Reimb = 0;
                    OtherAmount1NotReimb = 0;


                    // A blank account setting leaves the previous account text. The extra lines
                    // then take whatever is in NAVGLAccountForOtherAmt1 as their expense type.
                    if (setting.NAVGLAccountForOtherAmt1 != null && setting.NAVGLAccountForOtherAmt1.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt1 = setting.NAVGLAccountForOtherAmt1.ToString().Trim();

                    // Takes the first label with id 1 whose USRIsMultipledByAmount is not true.
                    // Because of this filter, the later checks of that flag on configLabel1 can
                    // only pass. If no label matches, configLabel1 is null, and other amount 1 is
                    // neither totalled nor subtracted from line amounts.
                    configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt2)
                {
                    NAVEnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    OtherAmount2Reimb = 0;
                    OtherAmount2NotReimb = 0;

                    if (setting.NAVGLAccountForOtherAmt2 != null && setting.NAVGLAccountForOtherAmt2.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt2 = setting.NAVGLAccountForOtherAmt2.ToString().Trim();

                    // A null configLabel2 stops other amount 2 from being added to the totals.
                    // Both branches of the subtraction in NAVProcessSingleBatch still take
                    // TRNOtherAmount2 off each line whenever any other-amount switch is on.
                    configLabel2 = ListConfigLabelInfo.Where(q2 => q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2).FirstOrDefault();
                }
                if (setting.NAVEnableOtherAmt3)
                {
                    NAVEnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    OtherAmount3Reimb = 0;
                    OtherAmount3NotReimb = 0;

                    if (setting.NAVGLAccountForOtherAmt3 != null && setting.NAVGLAccountForOtherAmt3.ToString().Trim().Length > 0)
                        NAVGLAccountForOtherAmt3 = setting.NAVGLAccountForOtherAmt3.ToString().Trim();

                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3).FirstOrDefault();
                }

                // With GPGetCompanyInfoFromWeb false, the fixed service URL from settings is used.
                // With it true, the URL comes from the expenses themselves. If neither branch
                // runs, the URL keeps its previous value.
                if (setting.GPGetCompanyInfoFromWeb == false)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_NAVGLService_GLEntry_Service;
                }
                else if (setting.GPGetCompanyInfoFromWeb == true)
                {
                    // Uses the connection string of the first expense in list order, not in date
                    // order, for every line of the run. An empty list gives null here.
                    dynamicsWebServiceURL = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault();
                }

                // Recorded before posting starts.
                lastRecord = ListExpenseInfo.Count;

                // Posts expenses newest first. ToList takes a snapshot of the ordering, but the
                // items are the caller's own objects. Passing true makes each line's Description
                // the memo narrative. An exception from any line leaves this loop and goes to the
                // catch below, so later expenses are not posted.
                foreach (var add in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    NAVProcessSingleBatch(add, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, true, configLabel1, configLabel2, configLabel3, configLabel4);

                    if (success) success = true;
                }


                //reimbursable 1
                if (NAVEnableOtherAmt1 == true)
                {
                    // Builds extra lines from the totals of other amount 1. The break at the end
                    // means the body runs once, on the newest expense, which serves as a template.
                    // Its fields are overwritten in place, and the caller sees the change because
                    // ExpenseInfo objects are modified through the foreach variable.
                    foreach (var added in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        // The reimbursable line is posted only when lines with TRNNotReimbursable
                        // false contributed to the total during the main loop.
                        if (OtherAmount1Reimb > 0)
                        {
                            // The total becomes the line amount. The configured account becomes
                            // the expense type, so Account_No will be the part of
                            // NAVGLAccountForOtherAmt1 before any dash.
                            added.TRNUSDAMount = OtherAmount1Reimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt1;
                            // A CAExpenseId of zero sends the line down the non-allocation path.
                            // There the amount is rounded to two places without a percentage, and
                            // the debit entity is the user's HRDUserERPId.
                            added.CAExpenseId = 0;
                            // Zeroing the other amounts means the subtraction in
                            // NAVProcessSingleBatch takes nothing off the total. It also means the
                            // greater-than-zero checks there do not add this line back into the
                            // totals.
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            // False selects the reimbursable balancing-account branch: the
                            // configured mapping, or the vendor number.
                            added.TRNNotReimbursable = false;

                            // Passing false replaces the memo narrative with "Tax for Report - "
                            // followed by this line's document number.
                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }
                        // Reuses the same template object, now already rewritten by the
                        // reimbursable line. Setting TRNNotReimbursable to true sends it to the
                        // branch whose fallback balancing account is TRNMethodID.
                        if (OtherAmount1NotReimb > 0)
                        {
                            added.TRNUSDAMount = OtherAmount1NotReimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt1;
                            added.CAExpenseId = 0;
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            added.TRNNotReimbursable = true;

                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }

                        // Stops after the newest expense, so each total is posted at most once per
                        // run.
                        break;
                    }
                }

                //reimbursable 2
                if (NAVEnableOtherAmt2 == true)
                {
                    // Same template pattern for other amount 2. If block 1 ran, the newest expense
                    // is already rewritten, but every field that matters is assigned again here,
                    // so the result does not depend on block 1.
                    foreach (var added in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        if (OtherAmount2Reimb > 0)
                        {
                            added.TRNUSDAMount = OtherAmount2Reimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt2;
                            added.CAExpenseId = 0;
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            added.TRNNotReimbursable = false;

                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }
                        if (OtherAmount2NotReimb > 0)
                        {
                            added.TRNUSDAMount = OtherAmount2NotReimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt2;
                            added.CAExpenseId = 0;
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            added.TRNNotReimbursable = true;

                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }

                        break;
                    }
                }

                //reimbursable 3
                if (NAVEnableOtherAmt3 == true)
                {
                    // Same template pattern for other amount 3, again posted on the newest expense
                    // after its fields are reassigned.
                    foreach (var added in ListExpenseInfo.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        if (OtherAmount3Reimb > 0)
                        {
                            added.TRNUSDAMount = OtherAmount3Reimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt3;
                            added.CAExpenseId = 0;
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            added.TRNNotReimbursable = false;

                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }
                        if (OtherAmount3NotReimb > 0)
                        {
                            added.TRNUSDAMount = OtherAmount3NotReimb;
                            added.TRNSAPExpenseTypeID = NAVGLAccountForOtherAmt3;
                            added.CAExpenseId = 0;
                            added.TRNOtherAmount1 = 0;
                            added.TRNOtherAmount2 = 0;
                            added.TRNOtherAmount3 = 0;
                            added.TRNOtherAmount4 = 0;
                            added.TRNNotReimbursable = true;

                            NAVProcessSingleBatch(added, memoFlds, "" /*accountRefNum*/, "" /*accountRefName*/, false, configLabel1, configLabel2, configLabel3, configLabel4);

                            if (success) success = true;
                        }

                        break;
                    }
                }


                // Reached only when no line threw, but it still returns false if an earlier run on
                // this instance failed.
                return success;

            }

            catch (Exception ex)
            {
                // Also catches exceptions rethrown by NAVProcessSingleBatch, which has already
                // written its own per-record entry, so a failed line produces two log entries.
                // Lines created before the failure are not removed by this code.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Main NAV Exception");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "NAVGLUpload.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while processing NAV Upload ";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                success = false;
                return success;
            }
        }

        /// <summary>
        /// Builds one journal line from one expense and creates it through the service. Along the
        /// way it adds that expense's other amounts to the running totals. Exceptions in the
        /// memo-building part propagate without the per-record log. Exceptions after the document
        /// number is built are logged here, mark the run failed and are rethrown.
        /// </summary>
        private void NAVProcessSingleBatch(ExpenseInfo expense, List<Settings> memoFlds, string CreditAccount, string Name, bool useMemoFlds, ConfigurationLabelInfo configLabel1, ConfigurationLabelInfo configLabel2, ConfigurationLabelInfo configLabel3, ConfigurationLabelInfo configLabel4)
        {
            // Incremented before any work that can throw, so a line that fails still uses up a
            // suffix number.
            countTransactions++;

            // Throws if TRNExpenseDate has no value. This happens outside the try below, so such a
            // failure is logged only by the caller's catch.
            date = expense.TRNExpenseDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);

            // Kept in a local so the catch block can log the document number, including the suffix
            // once it has been added.
            string expenseValdeBexNo = expense.TRNValdeBexRefNo;

            string debitAccount = "";
            decimal amount = (decimal)expense.TRNUSDAMount;
            string narrative = "";

            // Runs for every line, including the extra total lines, whenever any other-amount
            // switch is on. The extra lines have their other amounts zeroed, so nothing is
            // subtracted from them.
            if (NAVEnableOtherAmt1 || NAVEnableOtherAmt2 || NAVEnableOtherAmt3)
            {
                //reimbursable and not reimbursable logic
                //1. Reimbursable  amount total will be = (net amount - (otheramount1+otheramount2+otheramount3 are the details of other amounts where your amount is fixed))
                //   so the total amount will be = (10 - ( 1 + 2 + 3)) = 4 USD -- this is for 1 - 3
                // Not reimbursable amount if is not equal to 0 create 2 line items for the expense. One for the reimbursable amount and one for the non-reimbursable amount
                // 4 USD - reimbursable amount to account specified and not reimbursable amount to AP account specified.

                if (configLabel1 != null && configLabel1.USRIsMultipledByAmount != true)
                {
                    // Other amounts are scaled by TRNExchangeRate before they are subtracted, the
                    // same way they are scaled when totalled. For example, an amount of 20 with
                    // other amounts 1, 2 and 3 at rate 1.5 gives 20 - 6 × 1.5 = 11.
                    // Convert.ToDecimal gives 0 for a null other amount.
                    amount = amount - (Convert.ToDecimal(expense.TRNOtherAmount1)
                                        + Convert.ToDecimal(expense.TRNOtherAmount2)
                                        + Convert.ToDecimal(expense.TRNOtherAmount3)
                                    ) * Convert.ToDecimal(expense.TRNExchangeRate);
                }
                else
                    amount = amount - ((Convert.ToDecimal(expense.TRNOtherAmount2)
                                    + Convert.ToDecimal(expense.TRNOtherAmount3)
                                    ) * Convert.ToDecimal(expense.TRNExchangeRate));
            }

            debitAccount = "";

            // A positive CAExpenseId marks a cost-allocation row, and only CACostPercentage of the
            // net amount goes on this line. For example, the net 11 from above at 25 percent gives
            // 2.75.
            if (expense.CAExpenseId > 0)
            {
                amount = amount * ((decimal)expense.CACostPercentage / (decimal)100);
                // decimal.Round with two places rounds halves to even. For example, 10.01 at 50
                // percent is 5.005 and becomes 5.00, while 10.03 at 50 percent is 5.015 and
                // becomes 5.02.
                amount = decimal.Round((decimal)amount, 2);

                // The literal text "null" counts as no value, the same as a null or empty string.
                if (expense.CACostCenterCode != null && "null" != expense.CACostCenterCode && expense.CACostCenterCode.Length > 0)
                    debitAccount = expense.CACostCenterCode;

                // Tested after the cost-center code, so a usable CAOtherValues replaces
                // CACostCenterCode as the debit entity. In the shown code the debit entity appears
                // only in the error log message.
                if (expense.CAOtherValues != null && "null" != expense.CAOtherValues && expense.CAOtherValues.Length > 0)
                    debitAccount = expense.CAOtherValues;

            }
            else
            {
                // Without allocation the full net amount is kept and rounded. The user's ERP id is
                // recorded as the debit entity for the error log.
                amount = decimal.Round((decimal)amount, 2);
                debitAccount = expense.HRDUserERPId;
            }


            // Null marks "no value yet", so the first memo value is taken as is and later values
            // are joined with " | ".
            narrative = null;

            // Each memo setting names an ExpenseInfo property through PropertyField, and its value
            // is read through the property's getter by reflection.
            foreach (var item in memoFlds)
            {

                string teklmnm = "";
                // "TRNExpenseDateGB" is not a real property. It reads TRNExpenseDate and only
                // changes the date format to day/month/two-digit year.
                if (item.PropertyField.Equals("TRNExpenseDateGB"))
                    teklmnm = "get_TRNExpenseDate";
                else
                    teklmnm = "get_" + item.PropertyField;

                Type side = expense.GetType();
                // DeclaredOnly finds only getters declared on the runtime type itself, not
                // inherited ones. An unknown PropertyField leaves getMethod null, and the Invoke
                // call then throws outside the try block below.
                MethodInfo getMethod = side.GetMethod(teklmnm, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);

                // The first value starts the narrative. Dates are formatted here because the
                // getter returns a boxed DateTime that has to be unboxed before formatting.
                if (narrative == null)
                {
                    if (item.PropertyField.Equals("TRNExpenseDateGB"))
                    {
                        // Gives text in the pattern dd/MM/yy. Plain "TRNExpenseDate" below gives
                        // MM/dd/yy instead.
                        DateTime temp = (DateTime)getMethod.Invoke(expense, null);
                        narrative = temp.ToString("dd/MM/yy");
                    }
                    else if (item.PropertyField.Equals("TRNExpenseDate"))
                    {
                        DateTime temp = (DateTime)getMethod.Invoke(expense, null);
                        narrative = temp.ToString("MM/dd/yy");
                    }
                    else
                        narrative = (string)getMethod.Invoke(expense, null);
                }
                else
                {
                    // Every later value is appended after " | ". For example, the settings
                    // TRNExpenseDateGB and then TRNCustomer produce "dd/MM/yy | customer text"
                    // before upper-casing.
                    string temp = "";
                    if (item.PropertyField.Equals("TRNExpenseDateGB"))
                    {
                        temp = ((DateTime)getMethod.Invoke(expense, null)).ToString("dd/MM/yy");
                        narrative = narrative + " | " + temp;
                    }
                    else if (item.PropertyField.Equals("TRNExpenseDate"))
                    {
                        temp = ((DateTime)getMethod.Invoke(expense, null)).ToString("MM/dd/yy");
                        narrative = narrative + " | " + temp;
                    }
                    else
                        narrative = narrative + " | " + getMethod.Invoke(expense, null) as string;
                }

            }
            // With no memo settings the description becomes an empty string. Otherwise the whole
            // narrative is upper-cased using the current culture.
            if (narrative == null)
            {
                narrative = "";
            }
            else
            {
                narrative = narrative.ToUpper();
            }
            try
            {
                // A null TRNValdeBexRefNo throws here, and the catch below logs and rethrows it.
                int j = (expenseValdeBexNo).Length;

                // Substring(0, j) returns the whole reference, so the result is the reference, a
                // dash and the counter. For example, "R100" on the seventh line becomes "R100-7".
                expenseValdeBexNo = expenseValdeBexNo.Substring(0, j) + "-" + countTransactions.ToString();

                // TRNSAPExpenseTypeID is read as dash-separated parts. For example, "6100-D1-D2"
                // gives the G/L account "6100" in [0], and "D1" and "D2" for the "Expense Type
                // Code [1]" and "[2]" dimension sources. A value without a dash gives a single
                // element, so asking for [1] or [2] throws.
                string[] DebitAccounts = null;
                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                {
                    DebitAccounts = expense.TRNSAPExpenseTypeID.Split('-');
                }
                else
                {
                    DebitAccounts = expense.TRNSAPExpenseTypeID.Split('-');
                }

                // A new entry is built for every line, so no dimension or balancing value carries
                // over from the previous expense.
                GLEntry glEntry = new GLEntry();

                glEntry.Posting_Date = (DateTime)expense.TRNExpenseDate;
                glEntry.Document_Type = Document_Type.Invoice;
                // The proxy follows the XmlSerializer Specified convention: value-type members
                // such as Document_Type, Bal_Account_Type, Account_Type and Amount are sent only
                // when their companion Specified flag is true.
                glEntry.Document_TypeSpecified = true;

                // Both document numbers get the same suffixed value, which differs for every line
                // made by this instance.
                glEntry.Document_No = expenseValdeBexNo;
                glEntry.External_Document_No = expenseValdeBexNo;


                // Vendor is only the starting value. Both balancing-account branches below assign
                // the type again, except when a configured type string matches none of the switch
                // cases.
                glEntry.Bal_Account_Type = Bal_Account_Type.Vendor;
                glEntry.Bal_Account_TypeSpecified = true;

                // Expense lines carry the memo narrative. The extra total lines carry a fixed text
                // built from their own document number.
                if (useMemoFlds)
                {
                    glEntry.Description = narrative;

                }
                else
                {
                    glEntry.Description = "Tax for Report - " + expenseValdeBexNo;
                }


                // When on, HRDUserERPId is used as the ship-to code.
                if (NAVEnableShipToOrderAddress)
                    glEntry.Ship_to_Order_Address_Code = expense.HRDUserERPId;

                string[] cId = null;
                // The company, business-unit and cost-center ids are split on '|' for every line,
                // even when no dimension uses them, so a null value in any of them throws here.
                cId = expense.HRDUserCompanyId.Split('|');
                string[] buId = null;
                buId = expense.HRDUserBusinessUnitId.Split('|');
                string[] ccId = null;
                ccId = expense.HRDCostCenterCode.Split('|');

                // Branch order matters, because every test uses Contains and only the first match
                // applies. "Customer[H]" and "Project[H]" are tested before "Customer" and
                // "Project", or the plain tests would catch them. A setting holding "Project Task"
                // also contains "Project", so the plain "Project" test excludes it.
                if (NAVEnableDimension1)
                {
                    // Dimension 1 takes its code from the first source label found in dimension1.
                    // A setting that matches no test, or whose only matching test is blocked by an
                    // "NA" value, leaves Shortcut_Dimension_1_Code unset.
                    if (dimension1.Contains("Expense Type Code [1]"))
                        glEntry.Shortcut_Dimension_1_Code = DebitAccounts[1];
                    else if (dimension1.Contains("Expense Type Code [2]"))
                        glEntry.Shortcut_Dimension_1_Code = DebitAccounts[2];
                    else if (dimension1.Contains("Company Code [0]"))
                    {
                        // With no '|', cId[0] equals the whole id, so both branches give the text
                        // before the first '|'. The "[1]" variants, by contrast, need a '|' in the
                        // value, or the index throws.
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.Shortcut_Dimension_1_Code = cId[0];
                        else
                            glEntry.Shortcut_Dimension_1_Code = expense.HRDUserCompanyId;
                    }
                    else if (dimension1.Contains("Company Code [1]"))
                        glEntry.Shortcut_Dimension_1_Code = cId[1];
                    else if (dimension1.Contains("Business Unit Code [0]"))
                    {
                        // Same first-part rule for the business-unit id. A value such as "BU1|BU2"
                        // gives "BU1" here and "BU2" for "Business Unit Code [1]".
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.Shortcut_Dimension_1_Code = buId[0];
                        else
                            glEntry.Shortcut_Dimension_1_Code = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension1.Contains("Business Unit Code [1]"))
                        glEntry.Shortcut_Dimension_1_Code = buId[1];
                    else if (dimension1.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        // An "NA" cost center makes this test fail, so the chain goes on to later
                        // labels. Those labels are not contained in "Cost Center Code [0]", so the
                        // dimension is usually left unset.
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.Shortcut_Dimension_1_Code = ccId[0];
                        else
                            glEntry.Shortcut_Dimension_1_Code = expense.HRDCostCenterCode;
                    }
                    else if (dimension1.Contains("Cost Center Code [1]"))
                        glEntry.Shortcut_Dimension_1_Code = ccId[1];
                    else if (dimension1.Contains("Country Code"))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNCountryID;
                    else if (dimension1.Contains("State Code"))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNStateErp;
                    else if (dimension1.Contains("User Group"))
                        glEntry.Shortcut_Dimension_1_Code = expense.HRDUserGroup;
                    else if (dimension1.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.HRDNetworkNumber;
                    else if (dimension1.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.HRDProjectNumber;
                    else if (dimension1.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNCustomer;
                    else if (dimension1.Contains("Project") && !dimension1.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNProject;
                    else if (dimension1.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNProjectTask;
                    else if (dimension1.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNBillableCode;
                    else if (dimension1.Contains("Company Code [T]"))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNCompany;
                    else if (dimension1.Contains("Business Unit Code [T]"))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNBusinessUnit;
                    else if (dimension1.Contains("Cost Center Code [T]"))
                        glEntry.Shortcut_Dimension_1_Code = expense.TRNCostCenter;

                }
                // Dimension 2 uses the same labels and order as dimension 1 and writes
                // Shortcut_Dimension_2_Code.
                if (NAVEnableDimension2)
                {
                    // When an "NA" guard fails, the chain keeps testing. A setting of
                    // "Customer[H]" whose HRDNetworkNumber is "NA" reaches the plain "Customer"
                    // test and can take TRNCustomer. In the same way, "Project[H]" can fall
                    // through to TRNProject.
                    if (dimension2.Contains("Expense Type Code [1]"))
                        glEntry.Shortcut_Dimension_2_Code = DebitAccounts[1];
                    else if (dimension2.Contains("Expense Type Code [2]"))
                        glEntry.Shortcut_Dimension_2_Code = DebitAccounts[2];
                    else if (dimension2.Contains("Company Code [0]"))
                    {
                        // Same pipe handling as dimension 1, for the company id.
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.Shortcut_Dimension_2_Code = cId[0];
                        else
                            glEntry.Shortcut_Dimension_2_Code = expense.HRDUserCompanyId;
                    }
                    else if (dimension2.Contains("Company Code [1]"))
                        glEntry.Shortcut_Dimension_2_Code = cId[1];
                    else if (dimension2.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.Shortcut_Dimension_2_Code = buId[0];
                        else
                            glEntry.Shortcut_Dimension_2_Code = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension2.Contains("Business Unit Code [1]"))
                        glEntry.Shortcut_Dimension_2_Code = buId[1];
                    else if (dimension2.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        // Same rule as dimension 1: a cost center of "NA" skips this test rather
                        // than writing "NA".
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.Shortcut_Dimension_2_Code = ccId[0];
                        else
                            glEntry.Shortcut_Dimension_2_Code = expense.HRDCostCenterCode;
                    }
                    else if (dimension2.Contains("Cost Center Code [1]"))
                        glEntry.Shortcut_Dimension_2_Code = ccId[1];
                    else if (dimension2.Contains("Country Code"))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNCountryID;
                    else if (dimension2.Contains("State Code"))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNStateErp;
                    else if (dimension2.Contains("User Group"))
                        glEntry.Shortcut_Dimension_2_Code = expense.HRDUserGroup;
                    else if (dimension2.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.HRDNetworkNumber;
                    else if (dimension2.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.HRDProjectNumber;
                    else if (dimension2.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNCustomer;
                    else if (dimension2.Contains("Project") && !dimension2.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNProject;
                    else if (dimension2.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNProjectTask;
                    else if (dimension2.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNBillableCode;
                    else if (dimension2.Contains("Company Code [T]"))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNCompany;
                    else if (dimension2.Contains("Business Unit Code [T]"))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNBusinessUnit;
                    else if (dimension2.Contains("Cost Center Code [T]"))
                        glEntry.Shortcut_Dimension_2_Code = expense.TRNCostCenter;
                }

                // Dimensions 3 to 8 follow the same label chain but write the proxy members
                // ShortcutDimCode3 to ShortcutDimCode8. Only dimensions 1 and 2 use the
                // Shortcut_Dimension_n_Code names.
                if (NAVEnableDimension3)
                {
                    // "Expense Type Code [2]" needs at least two dashes in TRNSAPExpenseTypeID.
                    // With only one dash, the index throws, and the whole line fails.
                    if (dimension3.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode3 = DebitAccounts[1];
                    else if (dimension3.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode3 = DebitAccounts[2];
                    else if (dimension3.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode3 = cId[0];
                        else
                            glEntry.ShortcutDimCode3 = expense.HRDUserCompanyId;
                    }
                    else if (dimension3.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode3 = cId[1];
                    else if (dimension3.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode3 = buId[0];
                        else
                            glEntry.ShortcutDimCode3 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension3.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode3 = buId[1];
                    else if (dimension3.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode3 = ccId[0];
                        else
                            glEntry.ShortcutDimCode3 = expense.HRDCostCenterCode;
                    }
                    else if (dimension3.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode3 = ccId[1];
                    else if (dimension3.Contains("Country Code"))
                        glEntry.ShortcutDimCode3 = expense.TRNCountryID;
                    else if (dimension3.Contains("State Code"))
                        glEntry.ShortcutDimCode3 = expense.TRNStateErp;
                    else if (dimension3.Contains("User Group"))
                        glEntry.ShortcutDimCode3 = expense.HRDUserGroup;
                    else if (dimension3.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.HRDNetworkNumber;
                    else if (dimension3.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.HRDProjectNumber;
                    else if (dimension3.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.TRNCustomer;
                    else if (dimension3.Contains("Project") && !dimension3.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.TRNProject;
                    else if (dimension3.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.TRNProjectTask;
                    else if (dimension3.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode3 = expense.TRNBillableCode;
                    else if (dimension3.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode3 = expense.TRNCompany;
                    else if (dimension3.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode3 = expense.TRNBusinessUnit;
                    else if (dimension3.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode3 = expense.TRNCostCenter;

                }

                // Dimension 4 writes ShortcutDimCode4 with the same first-match rule.
                if (NAVEnableDimension4)
                {
                    if (dimension4.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode4 = DebitAccounts[1];
                    else if (dimension4.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode4 = DebitAccounts[2];
                    else if (dimension4.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode4 = cId[0];
                        else
                            glEntry.ShortcutDimCode4 = expense.HRDUserCompanyId;
                    }
                    else if (dimension4.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode4 = cId[1];
                    else if (dimension4.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode4 = buId[0];
                        else
                            glEntry.ShortcutDimCode4 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension4.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode4 = buId[1];
                    else if (dimension4.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode4 = ccId[0];
                        else
                            glEntry.ShortcutDimCode4 = expense.HRDCostCenterCode;
                    }
                    else if (dimension4.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode4 = ccId[1];
                    else if (dimension4.Contains("Country Code"))
                        glEntry.ShortcutDimCode4 = expense.TRNCountryID;
                    else if (dimension4.Contains("State Code"))
                        glEntry.ShortcutDimCode4 = expense.TRNStateErp;
                    else if (dimension4.Contains("User Group"))
                        glEntry.ShortcutDimCode4 = expense.HRDUserGroup;
                    else if (dimension4.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.HRDNetworkNumber;
                    else if (dimension4.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.HRDProjectNumber;
                    else if (dimension4.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.TRNCustomer;
                    else if (dimension4.Contains("Project") && !dimension4.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.TRNProject;
                    else if (dimension4.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.TRNProjectTask;
                    else if (dimension4.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode4 = expense.TRNBillableCode;
                    else if (dimension4.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode4 = expense.TRNCompany;
                    else if (dimension4.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode4 = expense.TRNBusinessUnit;
                    else if (dimension4.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode4 = expense.TRNCostCenter;
                }

                // Dimension 5 writes ShortcutDimCode5 with the same first-match rule.
                if (NAVEnableDimension5)
                {
                    if (dimension5.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode5 = DebitAccounts[1];
                    else if (dimension5.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode5 = DebitAccounts[2];
                    else if (dimension5.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode5 = cId[0];
                        else
                            glEntry.ShortcutDimCode5 = expense.HRDUserCompanyId;
                    }
                    else if (dimension5.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode5 = cId[1];
                    else if (dimension5.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode5 = buId[0];
                        else
                            glEntry.ShortcutDimCode5 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension5.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode5 = buId[1];
                    else if (dimension5.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode5 = ccId[0];
                        else
                            glEntry.ShortcutDimCode5 = expense.HRDCostCenterCode;
                    }
                    else if (dimension5.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode5 = ccId[1];
                    else if (dimension5.Contains("Country Code"))
                        glEntry.ShortcutDimCode5 = expense.TRNCountryID;
                    else if (dimension5.Contains("State Code"))
                        glEntry.ShortcutDimCode5 = expense.TRNStateErp;
                    else if (dimension5.Contains("User Group"))
                        glEntry.ShortcutDimCode5 = expense.HRDUserGroup;
                    else if (dimension5.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.HRDNetworkNumber;
                    else if (dimension5.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.HRDProjectNumber;
                    else if (dimension5.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.TRNCustomer;
                    else if (dimension5.Contains("Project") && !dimension5.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.TRNProject;
                    else if (dimension5.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.TRNProjectTask;
                    else if (dimension5.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode5 = expense.TRNBillableCode;
                    else if (dimension5.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode5 = expense.TRNCompany;
                    else if (dimension5.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode5 = expense.TRNBusinessUnit;
                    else if (dimension5.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode5 = expense.TRNCostCenter;
                }

                // Dimension 6 writes ShortcutDimCode6 with the same first-match rule.
                if (NAVEnableDimension6)
                {
                    if (dimension6.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode6 = DebitAccounts[1];
                    else if (dimension6.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode6 = DebitAccounts[2];
                    else if (dimension6.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode6 = cId[0];
                        else
                            glEntry.ShortcutDimCode6 = expense.HRDUserCompanyId;
                    }
                    else if (dimension6.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode6 = cId[1];
                    else if (dimension6.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode6 = buId[0];
                        else
                            glEntry.ShortcutDimCode6 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension6.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode6 = buId[1];
                    else if (dimension6.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode6 = ccId[0];
                        else
                            glEntry.ShortcutDimCode6 = expense.HRDCostCenterCode;
                    }
                    else if (dimension6.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode6 = ccId[1];
                    else if (dimension6.Contains("Country Code"))
                        glEntry.ShortcutDimCode6 = expense.TRNCountryID;
                    else if (dimension6.Contains("State Code"))
                        glEntry.ShortcutDimCode6 = expense.TRNStateErp;
                    else if (dimension6.Contains("User Group"))
                        glEntry.ShortcutDimCode6 = expense.HRDUserGroup;
                    else if (dimension6.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.HRDNetworkNumber;
                    else if (dimension6.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.HRDProjectNumber;
                    else if (dimension6.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.TRNCustomer;
                    else if (dimension6.Contains("Project") && !dimension6.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.TRNProject;
                    else if (dimension6.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.TRNProjectTask;
                    else if (dimension6.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode6 = expense.TRNBillableCode;
                    else if (dimension6.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode6 = expense.TRNCompany;
                    else if (dimension6.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode6 = expense.TRNBusinessUnit;
                    else if (dimension6.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode6 = expense.TRNCostCenter;
                }

                // Dimension 7 writes ShortcutDimCode7 with the same first-match rule.
                if (NAVEnableDimension7)
                {
                    if (dimension7.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode7 = DebitAccounts[1];
                    else if (dimension7.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode7 = DebitAccounts[2];
                    else if (dimension7.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode7 = cId[0];
                        else
                            glEntry.ShortcutDimCode7 = expense.HRDUserCompanyId;
                    }
                    else if (dimension7.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode7 = cId[1];
                    else if (dimension7.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode7 = buId[0];
                        else
                            glEntry.ShortcutDimCode7 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension7.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode7 = buId[1];
                    else if (dimension7.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode7 = ccId[0];
                        else
                            glEntry.ShortcutDimCode7 = expense.HRDCostCenterCode;
                    }
                    else if (dimension7.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode7 = ccId[1];
                    else if (dimension7.Contains("Country Code"))
                        glEntry.ShortcutDimCode7 = expense.TRNCountryID;
                    else if (dimension7.Contains("State Code"))
                        glEntry.ShortcutDimCode7 = expense.TRNStateErp;
                    else if (dimension7.Contains("User Group"))
                        glEntry.ShortcutDimCode7 = expense.HRDUserGroup;
                    else if (dimension7.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.HRDNetworkNumber;
                    else if (dimension7.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.HRDProjectNumber;
                    else if (dimension7.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.TRNCustomer;
                    else if (dimension7.Contains("Project") && !dimension7.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.TRNProject;
                    else if (dimension7.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.TRNProjectTask;
                    else if (dimension7.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode7 = expense.TRNBillableCode;
                    else if (dimension7.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode7 = expense.TRNCompany;
                    else if (dimension7.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode7 = expense.TRNBusinessUnit;
                    else if (dimension7.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode7 = expense.TRNCostCenter;
                }

                // Dimension 8 writes ShortcutDimCode8 with the same first-match rule.
                if (NAVEnableDimension8)
                {
                    if (dimension8.Contains("Expense Type Code [1]"))
                        glEntry.ShortcutDimCode8 = DebitAccounts[1];
                    else if (dimension8.Contains("Expense Type Code [2]"))
                        glEntry.ShortcutDimCode8 = DebitAccounts[2];
                    else if (dimension8.Contains("Company Code [0]"))
                    {
                        if (expense.HRDUserCompanyId.Contains("|"))
                            glEntry.ShortcutDimCode8 = cId[0];
                        else
                            glEntry.ShortcutDimCode8 = expense.HRDUserCompanyId;
                    }
                    else if (dimension8.Contains("Company Code [1]"))
                        glEntry.ShortcutDimCode8 = cId[1];
                    else if (dimension8.Contains("Business Unit Code [0]"))
                    {
                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                            glEntry.ShortcutDimCode8 = buId[0];
                        else
                            glEntry.ShortcutDimCode8 = expense.HRDUserBusinessUnitId;
                    }
                    else if (dimension8.Contains("Business Unit Code [1]"))
                        glEntry.ShortcutDimCode8 = buId[1];
                    else if (dimension8.Contains("Cost Center Code [0]") && !(expense.HRDCostCenterCode.Equals("NA")))
                    {
                        if (expense.HRDCostCenterCode.Contains("|"))
                            glEntry.ShortcutDimCode8 = ccId[0];
                        else
                            glEntry.ShortcutDimCode8 = expense.HRDCostCenterCode;
                    }
                    else if (dimension8.Contains("Cost Center Code [1]"))
                        glEntry.ShortcutDimCode8 = ccId[1];
                    else if (dimension8.Contains("Country Code"))
                        glEntry.ShortcutDimCode8 = expense.TRNCountryID;
                    else if (dimension8.Contains("State Code"))
                        glEntry.ShortcutDimCode8 = expense.TRNStateErp;
                    else if (dimension8.Contains("User Group"))
                        glEntry.ShortcutDimCode8 = expense.HRDUserGroup;
                    else if (dimension8.Contains("Customer[H]") && !(expense.HRDNetworkNumber.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.HRDNetworkNumber;
                    else if (dimension8.Contains("Project[H]") && !(expense.HRDProjectNumber.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.HRDProjectNumber;
                    else if (dimension8.Contains("Customer") && !(expense.TRNCustomer.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.TRNCustomer;
                    else if (dimension8.Contains("Project") && !dimension8.Contains("Project Task") && !(expense.TRNProject.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.TRNProject;
                    else if (dimension8.Contains("Project Task") && !(expense.TRNProjectTask.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.TRNProjectTask;
                    else if (dimension8.Contains("Billing Codes") && !(expense.TRNBillableCode.Equals("NA")))
                        glEntry.ShortcutDimCode8 = expense.TRNBillableCode;
                    else if (dimension8.Contains("Company Code [T]"))
                        glEntry.ShortcutDimCode8 = expense.TRNCompany;
                    else if (dimension8.Contains("Business Unit Code [T]"))
                        glEntry.ShortcutDimCode8 = expense.TRNBusinessUnit;
                    else if (dimension8.Contains("Cost Center Code [T]"))
                        glEntry.ShortcutDimCode8 = expense.TRNCostCenter;
                }

                // Written for every line before it is sent. It records each dimension switch with
                // the code that resulted, and unset codes appear as empty text.
                LogEntry logEntry2 = new LogEntry();

                logEntry2.Categories.Add("Dimensions");
                logEntry2.Severity = TraceEventType.Information;
                logEntry2.Message = "NAVEnableDimension1 - " + NAVEnableDimension1 + "NAVEnableDimension2 - " + NAVEnableDimension2
                                    + " Shortcut_Dimension_1_Code - " + glEntry.Shortcut_Dimension_1_Code + " Shortcut_Dimension_2_Code - " + glEntry.Shortcut_Dimension_2_Code
                                    + "NAVEnableDimension3 - " + NAVEnableDimension3 + "NAVEnableDimension4 - " + NAVEnableDimension4
                                    + " Shortcut_Dimension_3_Code - " + glEntry.ShortcutDimCode3 + " Shortcut_Dimension_4_Code - " + glEntry.ShortcutDimCode4
                                     + "NAVEnableDimension5 - " + NAVEnableDimension5 + "NAVEnableDimension6 - " + NAVEnableDimension6
                                    + " Shortcut_Dimension_5_Code - " + glEntry.ShortcutDimCode5 + " Shortcut_Dimension_6_Code - " + glEntry.ShortcutDimCode6
                                     + "NAVEnableDimension7 - " + NAVEnableDimension7 + "NAVEnableDimension8 - " + NAVEnableDimension8
                                    + " Shortcut_Dimension_7_Code - " + glEntry.ShortcutDimCode7 + " Shortcut_Dimension_8_Code - " + glEntry.ShortcutDimCode8;
                // EventId 102 is also used by the per-record error entry below. The category and
                // severity are what tell the audit entry and the error entry apart.
                logEntry2.EventId = 102;
                logEntry2.Title = "Dimensions Audit" + expenseValdeBexNo;
                logEntry2.Priority = 1;
                Logger.Write(logEntry2);

                // TRNNotReimbursable decides both the balancing account and which set of totals
                // this line's other amounts join.
                if (expense.TRNNotReimbursable == false)
                {
                    // The configured mapping is used only when both the type and the number
                    // settings are non-empty. Otherwise the fallback below posts against the
                    // vendor.
                    if (!String.IsNullOrEmpty(setting.DYN365BalAcctType) && !String.IsNullOrEmpty(setting.DYN365BalAcctNo))
                    {
                        // A type string matching no case leaves the Vendor type set when the entry
                        // was created.
                        switch (setting.DYN365BalAcctType)
                        {
                            case "Bank_Account":
                                glEntry.Bal_Account_Type = Bal_Account_Type.Bank_Account;
                                break;
                            case "G_L_Account":
                                glEntry.Bal_Account_Type = Bal_Account_Type.G_L_Account;
                                break;
                            case "Vendor":
                                glEntry.Bal_Account_Type = Bal_Account_Type.Vendor;
                                break;
                        }

                        // A number setting matching no case leaves Bal_Account_No unset, while the
                        // type is still marked as specified.
                        switch (setting.DYN365BalAcctNo)
                        {
                            case "AP GL Code":
                                glEntry.Bal_Account_No = expense.HRDAPGLCode;
                                break;
                            case "Pay Method Code":
                                glEntry.Bal_Account_No = expense.TRNMethodID;
                                break;
                            case "User Code":
                                glEntry.Bal_Account_No = expense.HRDUserERPId;
                                break;
                            case "Vendor Number":
                                glEntry.Bal_Account_No = expense.HRDVendorNumber;
                                break;
                        }

                        glEntry.Bal_Account_TypeSpecified = true;
                    }
                    else
                    {
                        // Fallback for reimbursable lines: balance against the user's vendor
                        // number.
                        glEntry.Bal_Account_Type = Bal_Account_Type.Vendor;
                        glEntry.Bal_Account_TypeSpecified = true;
                        glEntry.Bal_Account_No = expense.HRDVendorNumber;
                    }

                    // Only positive other amounts are added, scaled by the exchange rate. For
                    // example, other amount 1 of 5 at rate 1.2 adds 6 to OtherAmount1Reimb. A null
                    // configLabel1 skips the add.
                    if (NAVEnableOtherAmt1)
                    {
                        if (configLabel1 != null && configLabel1.USRIsMultipledByAmount != true && expense.TRNOtherAmount1 != null && expense.TRNOtherAmount1 > 0)
                            OtherAmount1Reimb = OtherAmount1Reimb + ((decimal)expense.TRNOtherAmount1 * (decimal)expense.TRNExchangeRate);
                    }

                    if (NAVEnableOtherAmt2)
                    {
                        // configLabel2 has already been filtered on USRIsMultipledByAmount, so
                        // only its presence is checked here.
                        if (configLabel2 != null && expense.TRNOtherAmount2 != null && expense.TRNOtherAmount2 > 0)
                            OtherAmount2Reimb = OtherAmount2Reimb + ((decimal)expense.TRNOtherAmount2 * (decimal)expense.TRNExchangeRate);
                    }

                    if (NAVEnableOtherAmt3)
                    {
                        if (configLabel3 != null && expense.TRNOtherAmount3 != null && expense.TRNOtherAmount3 > 0)
                            OtherAmount3Reimb = OtherAmount3Reimb + ((decimal)expense.TRNOtherAmount3 * (decimal)expense.TRNExchangeRate);
                    }
                }
                else
                {
                    // For not-reimbursable lines the configured mapping applies only when
                    // TRNMethodID is "NA" and both the type and the number are set.
                    // A null TRNMethodID throws here.
                    if (expense.TRNMethodID.Equals("NA") && !String.IsNullOrEmpty(setting.DYN365BalAcctType) && !String.IsNullOrEmpty(setting.DYN365BalAcctNo))
                    {
                        switch (setting.DYN365BalAcctType)
                        {
                            case "Bank_Account":
                                glEntry.Bal_Account_Type = Bal_Account_Type.Bank_Account;
                                break;
                            case "G_L_Account":
                                glEntry.Bal_Account_Type = Bal_Account_Type.G_L_Account;
                                break;
                            case "Vendor":
                                glEntry.Bal_Account_Type = Bal_Account_Type.Vendor;
                                break;
                        }

                        switch (setting.DYN365BalAcctNo)
                        {
                            case "AP GL Code":
                                glEntry.Bal_Account_No = expense.HRDAPGLCode;
                                break;
                            case "Pay Method Code":
                                glEntry.Bal_Account_No = expense.TRNMethodID;
                                break;
                            case "User Code":
                                glEntry.Bal_Account_No = expense.HRDUserERPId;
                                break;
                            case "Vendor Number":
                                glEntry.Bal_Account_No = expense.HRDVendorNumber;
                                break;
                        }

                        glEntry.Bal_Account_TypeSpecified = true;
                    }
                    else
                    {
                        // Fallback for not-reimbursable lines: balance against TRNMethodID with
                        // the type Vendor.
                        glEntry.Bal_Account_Type = Bal_Account_Type.Vendor;
                        glEntry.Bal_Account_TypeSpecified = true;
                        glEntry.Bal_Account_No = expense.TRNMethodID;
                    }

                    //not reimbursable amount
                    //check for configlabel and amunt is not zero
                    if (NAVEnableOtherAmt1)
                    {
                        // Same scaling as the reimbursable totals, but the sum goes into the
                        // NotReimb total, which is later posted with TRNNotReimbursable set to
                        // true.
                        if (configLabel1 != null && configLabel1.USRIsMultipledByAmount != true && expense.TRNOtherAmount1 != null && expense.TRNOtherAmount1 > 0)
                            OtherAmount1NotReimb = OtherAmount1NotReimb + ((decimal)expense.TRNOtherAmount1 * (decimal)expense.TRNExchangeRate);
                    }
                    if (NAVEnableOtherAmt2)
                    {
                        if (configLabel2 != null && expense.TRNOtherAmount2 != null && expense.TRNOtherAmount2 > 0)
                            OtherAmount2NotReimb = OtherAmount2NotReimb + ((decimal)expense.TRNOtherAmount2 * (decimal)expense.TRNExchangeRate);
                    }
                    if (NAVEnableOtherAmt3)
                    {
                        if (configLabel3 != null && expense.TRNOtherAmount3 != null && expense.TRNOtherAmount3 > 0)
                            OtherAmount3NotReimb = OtherAmount3NotReimb + ((decimal)expense.TRNOtherAmount3 * (decimal)expense.TRNExchangeRate);
                    }
                }

                // Every line debits a G/L account. Its number is the part of TRNSAPExpenseTypeID
                // before the first dash.
                glEntry.Account_Type = Account_Type.G_L_Account;
                glEntry.Account_TypeSpecified = true;
                glEntry.Account_No = DebitAccounts[0];
                glEntry.Gen_Posting_Type = Gen_Posting_Type.Purchase;

                // The net, allocated and rounded amount worked out above, with its Specified flag
                // set so that it is serialized.
                glEntry.Amount = amount;
                glEntry.AmountSpecified = true;

                // Set on every call, so the shared proxy always targets the URL chosen for the
                // current run. A null or empty URL makes the Create call fail and go to the catch.
                navService.Url = dynamicsWebServiceURL;
                // The request authenticates with the credentials of the process running the
                // upload.
                navService.UseDefaultCredentials = true;

                // Sends the finished entry under the configured batch name. It is the only call in
                // this method that reaches the service.
                navService.Create(setting.BatchName, ref glEntry);

            }
            catch (Exception ex)
            {
                // Logs the suffixed document number, counter, amount, debit entity, Name and
                // expense type, so the failed line can be traced. Name is always "" from the calls
                // shown here.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("NAV Exception");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "Exception while processing Expense Record " + expenseValdeBexNo
                                    + " Transaction Count - " + countTransactions.ToString()
                                    + "Amount - " + amount.ToString() + "Debit Entity - " + debitAccount
                                    + "Credit Entity - " + Name + "ExpenseType" + expense.TRNSAPExpenseTypeID
                                    + " Exception Message - " + ex.Message.ToString();
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record " + expenseValdeBexNo;
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                // Marks the run as failed and rethrows with the original stack. The caller's catch
                // then logs again and returns false, and no later expenses or total lines are
                // posted.
                success = false;
                throw;
            }


        }



    }

}
