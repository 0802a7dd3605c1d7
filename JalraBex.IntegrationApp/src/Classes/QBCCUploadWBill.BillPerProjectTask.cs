/*
 * Turns one expense record into QuickBooks entries through the nsoftware InQB objects CCCredit1,
 * objCccredit and Bill1, and is meant to be called once per record, in order. It first works out
 * the bill and card date strings. Records paid by a listed bill method, and every record when
 * postBillCheckbox is off, go into Bill1; the rest become a card transaction, with the sign of the
 * amount choosing the object. Card transactions are added within the same call, while bill lines
 * build up across calls and are added when the project task changes, when a card record arrives,
 * or when countTransactions reaches lastRecord. The fields projectTask, containsBills and
 * batchNumber carry that grouping state from one call to the next.
 */
using nsoftware.InQB;
using System;
using System.Collections.Generic;
using System.Linq;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;
using System.Globalization;

namespace JalraBex.IntegrationApp.Classes
{
    internal partial class QBCCUploadWBill
    {

        /// <summary>
        /// Builds the QuickBooks entries for one expense. memoFlds supplies the text of each line
        /// and memoHDRFlds the header memo of each transaction. containSplit makes the card path
        /// build its lines from the split records in ExpensesWithSplit rather than from the expense
        /// itself; the bill path never reads it. Exceptions raised inside the try below are logged
        /// and rethrown, but the date and amount steps before it run outside that handling.
        /// </summary>
        private void QBProcessSingleBatchSingleBillPerProjectTask(ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds, bool containSplit)
        {
            // Counted before anything else, so every call moves this count, including a call that
            // throws later. The bill path compares it with lastRecord to decide when the last open
            // bill must be added.
            countTransactions++;
            // A configured QBTransactionDate picks one source for both the bill date and the card
            // date. When the setting is empty, the else branch below uses separate sources: report
            // dates for the bill and the expense date for the card.
            if (!String.IsNullOrEmpty(setting.QBTransactionDate))
            {
                // Start value for the bill date, kept only when QBTransactionDate holds text that
                // matches none of the option names below; in that case the bill date is the
                // current local time.
                DateTime settlementDate = System.DateTime.Now;
                // The card date starts as the expense date, so TRNExpenseDate.Value is read here
                // before any option is matched, and it needs a value whatever the setting says.
                // With an unmatched setting this start value is the card date that gets used.
                DateTime settlementDateCC = expense.TRNExpenseDate.Value;
                // Option names are compared after ToUpper, so 'ReportStartDate', 'reportstartdate'
                // and 'REPORTSTARTDATE' all select this branch. Each matching option sets both
                // dates to the same source, so bill and card dates differ only when no option
                // matches.
                if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSTARTDATE")
                {
                    // Report start date for the bill; HRDStartDate.Value is read without a check,
                    // so the report must carry a start date when this option is configured.
                    settlementDate = expense.HRDStartDate.Value;
                    // The card entry gets the same report start date as the bill.
                    settlementDateCC = expense.HRDStartDate.Value;
                       
                }
                else if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTENDDATE")
                {
                    // Report end date for the bill; HRDEndDate needs a value for this option.
                    settlementDate = expense.HRDEndDate.Value;
                    // The card entry shares the report end date.
                    settlementDateCC = expense.HRDEndDate.Value;
                }
                else if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "DEFAULT(TODAYDATE)")
                {
                    // Current local time for both dates; the 'd' format below keeps only the date
                    // part, so the time of day does not reach QuickBooks.
                    settlementDate = System.DateTime.Now;
                    // Card date also set to the current time, read a moment after the bill date;
                    // both format to the same day unless the call runs across midnight.
                    settlementDateCC = System.DateTime.Now;
                }
                else if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "EXPENSEDATE")
                {
                    // The expense's own date is used for both the bill and the card entry.
                    settlementDate = expense.TRNExpenseDate.Value;
                    // Same expense date for the card entry, matching its start value.
                    settlementDateCC = expense.TRNExpenseDate.Value;
                }
                else if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSUBMITDATE")
                {
                    // Submit date of the report for both dates; HRDExpenseSubmitDate must have a
                    // value.
                    settlementDate = expense.HRDExpenseSubmitDate.Value;
                    // Card entry uses the submit date as well.
                    settlementDateCC = expense.HRDExpenseSubmitDate.Value;
                }
                else if (!String.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTREVIEWDATE")
                {
                    // HRDReviewDate for both dates; it must have a value when this option is
                    // chosen.
                    settlementDate = expense.HRDReviewDate.Value;
                    // Card entry uses the same HRDReviewDate value.
                    settlementDateCC = expense.HRDReviewDate.Value;
                }

                // The 'd' format with InvariantInfo yields the invariant short date pattern
                // MM/dd/yyyy with no time part, whatever culture the machine runs under, so every
                // date string sent to QuickBooks has one layout. date feeds the bill header;
                // dateCC feeds card headers.
                date = settlementDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // dueDate is one calendar day after the bill date. AddDays carries across month
                // and year ends, so the last day of a month becomes the first day of the next one.
                dueDate = settlementDate.AddDays(1.0).ToString("d", DateTimeFormatInfo.InvariantInfo);
                // Card date string in the same invariant MM/dd/yyyy layout, taken from the card
                // source chosen above.
                dateCC = settlementDateCC.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // Card due date, one day after the card date and formatted the same way.
                dueDateCC = settlementDateCC.AddDays(1.0).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                // Without a QBTransactionDate setting the bill date takes the first available of
                // HRDExpenseSubmitDate, HRDReviewDate and HRDEndDate. The current time assigned
                // here is only a start value; one of the three branches below always replaces it.
                DateTime settlementDate= System.DateTime.Now;

                // Example: an expense with no submit date but an HRDReviewDate gets that
                // HRDReviewDate; one with neither falls to HRDEndDate, which is then read without
                // a check and must have a value.
                if (expense.HRDExpenseSubmitDate.HasValue)
                {
                    // Submit date wins whenever it is present, even if a HRDReviewDate or end date
                    // is also set.
                    settlementDate = expense.HRDExpenseSubmitDate.Value;                        
                }
                else if(expense.HRDReviewDate.HasValue)
                {
                    // Used only when the submit date is empty and HRDReviewDate has a value.
                    settlementDate = expense.HRDReviewDate.Value;
                }
                else
                {
                    // Last resort for the bill date; reached when both earlier dates are empty.
                    settlementDate = expense.HRDEndDate.Value;
                }

                // Bill date and due date strings in the invariant MM/dd/yyyy form, the due date
                // one day later.
                date = settlementDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // AddDays(1.0) moves to the next calendar day, crossing month and year ends where
                // needed.
                dueDate = settlementDate.AddDays(1.0).ToString("d", DateTimeFormatInfo.InvariantInfo);

                // In this branch card entries always use the expense's own date, whatever the
                // report dates are; TRNExpenseDate must have a value.
                DateTime expenseDate = expense.TRNExpenseDate.Value;
                // Card date string in the same invariant layout as the bill date.
                dateCC = expenseDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // Card due date, one day after the expense date.
                dueDateCC = expenseDate.AddDays(1.0).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            // referenceNumber is later cut down and given a batch suffix, and that result appears
            // only in the log messages of the catch blocks; the RefNumber fields of the
            // transactions are set from the expense directly.
            string referenceNumber = expense.TRNValdeBexRefNo;
            // payMethod is stored for every record, card or bill, before the path is chosen.
            payMethod = expense.TRNMethodID;
            // The amount comes from TRNUSDAMount and must have a value. Its sign, after rounding,
            // later decides whether card entries go to CCCredit1 or objCccredit.
            decimal num = expense.TRNUSDAMount.Value;
            // text starts empty and is overwritten two lines below with the user's ERP name.
            string text = "";
            // decimal.Round uses banker's rounding by default, so 12.345 becomes 12.34 and 12.355
            // becomes 12.36. Every non-split amount written below, and every sign test, uses this
            // rounded value.
            num = decimal.Round((decimal)num, 2);
            // text holds the user's ERP name; the bill path uses it as the vendor for reimbursable
            // expenses when vendor-number mapping is off.
            text = expense.HRDUserERPName;
            // Called with the expense vendor for every record before either path fills a
            // transaction object. The bill path makes one more call for methods starting with CCC,
            // passing the trimmed method ID.
            checkMasterData(expense, expense.TRNVendor);
            // memo starts as null and is filled on the next line.
            string memo = null;
            // memo is built from memoFlds for this expense and becomes the description of every
            // non-split line; the split loops rebuild it from each split record.
            memo = this.getMemoField(memoFlds, expense);
            // Starts false, so an expense whose method matches no billPayMethods entry stays on
            // the card path when postBillCheckbox is set.
            bool busPaymentMethod = false;
            // An expense paid by any method listed in billPayMethods goes to a bill instead of a
            // card entry. Each configured entry is trimmed and compared without regard to case.
            // newProjectTask is updated when a method matches and again on the bill path, and it
            // is the value the bill grouping compares against.
            int num2 = billPayMethods.Length;
            // The loop has no break, so every entry is checked; a duplicate entry only sets the
            // same two values again. With an empty billPayMethods array the loop body never runs
            // and busPaymentMethod stays false.
            for (int i = 0; i < num2; i++)
            {
                // Equals with CurrentCultureIgnoreCase after Trim: a configured entry ' abc '
                // matches the method ID 'ABC'. TRNMethodID must not be null, since Equals is
                // called on it.
                if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Once set, nothing later in this call clears busPaymentMethod.
                    busPaymentMethod = true;
                    // The project task is recorded as soon as a bill method matches; the bill path
                    // sets newProjectTask again from the same field.
                    newProjectTask = expense.TRNProjectTask;
                }
            }
            // The try covers only the building and adding of transactions. Failures in the date
            // selection, amount rounding and method matching above leave the method without a log
            // entry.
            try
            {
                // Card path: taken only when the method is not a bill method and postBillCheckbox
                // is set. Every other record, including every record when postBillCheckbox is off,
                // goes to the bill path in the else branch.
                if (!busPaymentMethod && postBillCheckbox)
                {
                    // Counts card records separately from countTransactions, which counts every
                    // call, and countTransactionsBill, which counts bill records.
                    countTransactionsCC++;
                    // Length of the reference value, used to decide how much of it goes into the
                    // label.
                    int length = referenceNumber.Length;
                    // The label keeps at most nine characters before the batch suffix. With
                    // batchNumber 3, 'ABCDEFGHIJKL' gives 'ABCDEFGHI-3' and 'AB12' gives 'AB12-3';
                    // a value of exactly nine characters passes the first branch and is kept
                    // whole.
                    if (length > 8)
                    {
                        // First nine characters plus '-' and the current batch number.
                        referenceNumber = referenceNumber.Substring(0, 9) + "-" + batchNumber.ToString();
                    }
                    else
                    {
                        // Short references are kept whole; Substring(0, length) returns the full
                        // string.
                        referenceNumber = referenceNumber.Substring(0, length) + "-" + batchNumber.ToString();
                    }
                    // The sign of the rounded amount picks the target: zero or more goes to
                    // CCCredit1, below zero to objCccredit. The same test is repeated wherever a
                    // line is added and where the object is finally added, so header, lines and
                    // commit always use the same object.
                    if ((decimal)num >= 0m)
                    {
                        // Header of the non-negative card transaction: the expense vendor is the
                        // payee and the method ID itself is the account.
                        CCCredit1.PayeeName = expense.TRNVendor;
                        // The account name is the raw TRNMethodID, the same value that failed to
                        // match any bill method above.
                        CCCredit1.AccountName = expense.TRNMethodID;
                        // dateCC is the card date chosen at the top, not the bill date.
                        CCCredit1.TransactionDate = dateCC;
                        // The header memo uses memoHDRFlds, a separate field list from the line
                        // memos built with memoFlds.
                        CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                        // RefNumber is the project task cut to its first eleven characters, so a
                        // 14-character task keeps only characters 1 to 11; with no task it takes
                        // TRNValdeBexRefNo unchanged.
                        if (expense.TRNProjectTask != null)
                        {
                            // Tasks of eleven characters or fewer are used as they are.
                            if (expense.TRNProjectTask.Length > 11)
                                CCCredit1.RefNumber = expense.TRNProjectTask.Substring(0, 11);
                            else
                                CCCredit1.RefNumber = expense.TRNProjectTask;
                        }
                        else
                        {
                            // Without a project task, the expense's reference number is used in
                            // full, with no cut.
                            CCCredit1.RefNumber = expense.TRNValdeBexRefNo;
                        }
                    }
                    else
                    {
                        // Same header fields for the negative-amount transaction held in
                        // objCccredit; only the target object differs from the branch above.
                        objCccredit.PayeeName = expense.TRNVendor;
                        objCccredit.AccountName = expense.TRNMethodID;
                        objCccredit.TransactionDate = dateCC;
                        objCccredit.Memo = getMemoField(memoHDRFlds, expense);
                        // Same eleven-character rule for the RefNumber of the negative-amount
                        // transaction.
                        if (expense.TRNProjectTask != null)
                        {
                            if (expense.TRNProjectTask.Length > 11)
                                objCccredit.RefNumber = expense.TRNProjectTask.Substring(0, 11);
                            else
                                objCccredit.RefNumber = expense.TRNProjectTask;
                        }
                        else
                        {
                            // Fallback reference for the negative-amount transaction when no
                            // project task is set.
                            objCccredit.RefNumber = expense.TRNValdeBexRefNo;
                        }
                    }
                    // An expense type code starting with ITEM, in any case, becomes item lines in
                    // LineItems; any other code becomes expense lines in Expenses, with the code
                    // used as the account name.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Without splits the expense itself yields one line. With splits, one line
                        // is built per record in ExpensesWithSplit that shares this expense's
                        // TRNReferenceExpenseDetailId.
                        if (!containSplit)
                        {
                            // A fresh item object for this single line; it is added to the card
                            // transaction at the end of this block.
                            StandardItem item = new StandardItem();
                            // Substring(5) drops the four-letter ITEM prefix and the one character
                            // after it, so 'ITEM-X' gives the item name 'X'. The type code must
                            // have at least five characters.
                            item.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                            // When nameEntityReim reads 'True' in any case, quantity and cost are
                            // filled as well; otherwise they keep the item's defaults.
                            if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Quantity is the exchange rate rounded to two places, for example
                                // 1.23456 becomes 1.23.
                                item.Quantity = Math.Round((Decimal)(expense.TRNExchangeRate), 2).ToString();
                                // Cost is the actual amount written as text without rounding.
                                item.Cost = expense.TRNActualAmount.ToString();
                            }
                            // Card line amounts are always written as positive numbers; the object
                            // that receives the line carries the sign instead.
                            if ((decimal)num >= 0m)
                                item.Amount = ((decimal)num).ToString();
                            else
                            {
                                // Negative amounts are flipped, so -12.50 is written as '12.50'.
                                decimal num3 = (decimal)num * -1m;
                                item.Amount = num3.ToString();
                            }
                            // The line description is the memo built from memoFlds near the top of
                            // the method.
                            item.Description = memo;
                            string[] array = null;
                            // array holds the '-' parts of the expense type code; both branches
                            // split the same way, and a code with no '-' gives a one-element
                            // array. 'ITEM-A-B' gives ['ITEM','A','B'], so Expense Type Code [1]
                            // is 'A' and [2] is 'B'.
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                array = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                array = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            string[] array2 = null;
                            // The company code is split on '|' for the Company Code [0] and [1]
                            // rules: 'C1|C2' gives ['C1','C2'], and a value without '|' gives a
                            // single element.
                            array2 = expense.HRDUserCompanyId.Split('|');
                            string[] array3 = null;
                            // Business unit code split on '|' in the same way, for the Business
                            // Unit Code [0] and [1] rules.
                            array3 = expense.HRDUserBusinessUnitId.Split('|');
                            string[] array4 = null;
                            // Cost center code split on '|' for the Cost Center Code [0] and [1]
                            // rules.
                            array4 = expense.HRDCostCenterCode.Split('|');
                            // With EnableClass on, QBClass names the source of the class. Rules
                            // run in the written order; the first whose name occurs in QBClass and
                            // whose source is not the literal 'NA' wins, and if none applies
                            // ClassName keeps the item's default. Because matching uses Contains,
                            // 'Customer[H]' and 'Project[H]' are tested before 'Customer', and
                            // plain 'Project' is matched with Equals so that 'Project Task' and
                            // 'Project[H]' never reach it.
                            if (this.EnableClass)
                            {
                                // Expense Type Code [1] and [2] take the second and third '-'
                                // parts of the type code, for example 'A' and 'B' from 'ITEM-A-B'.
                                // The 'NA' test looks at the whole type code.
                                if (this.QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.ClassName = array[1];
                                else if (this.QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.ClassName = array[2];
                                else if (this.QBClass.Contains("Company Code [0]"))
                                {
                                    // Company Code [0] gives the first '|' part when the code
                                    // contains '|' and is not 'NA', otherwise the whole code. This
                                    // rule has no 'NA' test in its own condition, so a company
                                    // code of 'NA' is passed on as the class.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        item.ClassName = array2[0];
                                    else
                                        item.ClassName = expense.HRDUserCompanyId;
                                }
                                else if (this.QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.ClassName = array2[1];
                                else if (this.QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business Unit Code [0]: a value with '|' gives its first
                                    // part and a plain value is used whole; an 'NA' value fails
                                    // the condition above and lets later rules be tried.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        item.ClassName = array3[0];
                                    else
                                        item.ClassName = expense.HRDUserBusinessUnitId;
                                }
                                else if (this.QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    item.ClassName = array3[1];
                                else if (this.QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost Center Code [0] works the same way: 'CC1|CC2' gives
                                    // 'CC1' here, while Cost Center Code [1] would give 'CC2'.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        item.ClassName = array4[0];
                                    else
                                        item.ClassName = expense.HRDCostCenterCode;
                                }
                                else if (this.QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    item.ClassName = array4[1];
                                else if (this.QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    item.ClassName = expense.TRNCountryID;
                                else if (this.QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    item.ClassName = expense.TRNStateErp;
                                else if (this.QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    item.ClassName = expense.HRDUserGroup;
                                else if (this.QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    item.ClassName = expense.HRDUserERPId;
                                else if (this.QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    item.ClassName = expense.HRDNetworkNumber;
                                else if (this.QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    item.ClassName = expense.HRDProjectNumber;
                                else if (this.QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    item.ClassName = expense.TRNCustomer;
                                else if (this.QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    item.ClassName = expense.TRNProjectTask;
                                else if (this.QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    item.ClassName = expense.TRNProject;
                                else if (this.QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    item.ClassName = expense.TRNBillableCode;
                                else if (this.QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    item.ClassName = expense.TRNCompany;
                                else if (this.QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    item.ClassName = expense.TRNBusinessUnit;
                                else if (this.QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    item.ClassName = expense.TRNCostCenter;
                                else if (this.QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    item.ClassName = expense.HRDVendorNumber;
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // With EnableClass off, the class is the network number whenever
                                // it has non-blank text after Trim; a value of spaces counts as
                                // blank.
                                item.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // No class source: the class is sent as an empty string rather
                                // than left at the item's default.
                                item.ClassName = "";
                            }
                            // With EnableCustomer on, the customer is chosen by the same ordered
                            // rules, read from QBCustomer. This list has no Vendor Number rule,
                            // and its Company Code [1] rule does not require a '|' in the company
                            // code.
                            if (this.EnableCustomer)
                            {
                                // Expense Type Code [1] and [2] take the second and third '-'
                                // parts of the type code as the customer name.
                                if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.CustomerName = array[1];
                                else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.CustomerName = array[2];
                                else if (this.QBCustomer.Contains("Company Code [0]"))
                                {
                                    // Company Code [0] for the customer: first '|' part of a split
                                    // code, otherwise the whole code, 'NA' included.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        item.CustomerName = array2[0];
                                    else
                                        item.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if (this.QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.CustomerName = array2[1];
                                else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit for the customer: the first '|' part when the
                                    // value has one, or the value itself.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        item.CustomerName = array3[0];
                                    else
                                        item.CustomerName = expense.HRDUserBusinessUnitId;
                                }
                                else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    item.CustomerName = array3[1];
                                else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center for the customer, using the same
                                    // first-part-or-whole rule.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        item.CustomerName = array4[0];
                                    else
                                        item.CustomerName = expense.HRDCostCenterCode;
                                }
                                else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    item.CustomerName = array4[1];
                                else if (this.QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    item.CustomerName = expense.TRNCountryID;
                                else if (this.QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    item.CustomerName = expense.TRNStateErp;
                                else if (this.QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    item.CustomerName = expense.HRDUserGroup;
                                else if (this.QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    item.CustomerName = expense.HRDUserERPId;
                                else if (this.QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    item.CustomerName = expense.HRDNetworkNumber;
                                else if (this.QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    item.CustomerName = expense.HRDProjectNumber;
                                else if (this.QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    item.CustomerName = expense.TRNCustomer;
                                else if (this.QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    item.CustomerName = expense.TRNProjectTask;
                                else if (this.QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    item.CustomerName = expense.TRNProject;
                                else if (this.QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    item.CustomerName = expense.TRNBillableCode;
                                else if (this.QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    item.CustomerName = expense.TRNCompany;
                                else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    item.CustomerName = expense.TRNBusinessUnit;
                                else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    item.CustomerName = expense.TRNCostCenter;
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // With EnableCustomer off, the customer falls back to the project
                                // number when it has non-blank text.
                                item.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Neither source available: the customer name is sent as an empty
                                // string.
                                item.CustomerName = "";
                            }
                            // With EnableBillable on, QBBillable picks a source through the same
                            // rule order, and its text becomes a flag: 'YES' in any case gives
                            // bsBillable, anything else gives bsEmpty. For example 'yes' is
                            // billable, while 'Y' and 'TRUE' are not. There is no Vendor Number
                            // rule, and if no rule applies BillableStatus keeps the item's
                            // default.
                            if (EnableBillable)
                            {
                                // The second '-' part of the type code is compared with 'YES'
                                // after ToUpper.
                                if (this.QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.BillableStatus = (array[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    item.BillableStatus = (array[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Company Code [0]"))
                                {
                                    // Company Code [0] as a billable flag: the first '|' part, or
                                    // the whole code, compared with 'YES'.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        item.BillableStatus = (array2[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        item.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                {
                                    // The second '|' part of the company code is compared with
                                    // 'YES'.
                                    item.BillableStatus = (array2[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit as a billable flag: first part of a '|' value,
                                    // or the whole value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        item.BillableStatus = (array3[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        item.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    item.BillableStatus = (array3[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center as a billable flag, using the same split rule as
                                    // the class and customer.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        item.BillableStatus = (array4[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        item.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    item.BillableStatus = (array4[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    item.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    item.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    item.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    item.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    item.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    item.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    item.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    item.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    item.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    item.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    item.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    item.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    item.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // With EnableBillable off, only an HRDProjectType of exactly
                                // 'Billable' marks the line billable. CompareTo is case-sensitive,
                                // so 'billable' or 'BILLABLE' give bsEmpty.
                                item.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                // Any other project type, or none, leaves the line not billable.
                                item.BillableStatus = BillableStatus.bsEmpty;
                            }

                            // Zero or positive amounts add the line to CCCredit1 and negative ones
                            // to objCccredit, matching the header filled above.
                            if (num >= 0m)
                                CCCredit1.LineItems.Add(item);
                            else
                                objCccredit.LineItems.Add(item);
                        }
                        else
                        {
                            //get list of split for same expense id
                            foreach (ExpenseInfo expense1 in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                            {                                
                                // Each split record becomes its own item line. ToList takes the
                                // matching records before the loop starts; when none match, the
                                // transaction gets no item line from this block.
                                var item = new StandardItem();
                                // The item name comes from the split's own type code, minus its
                                // first five characters.
                                item.ItemName = expense1.TRNSAPExpenseTypeID.Substring(5);                                
                                // Quantity and cost come from the split's exchange rate and actual
                                // amount when nameEntityReim is 'True'.
                                if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // The split's exchange rate rounded to two places becomes the
                                    // quantity.
                                    item.Quantity = Math.Round((Decimal)expense1.TRNExchangeRate, 2).ToString();
                                    // The split's actual amount, unrounded, becomes the cost.
                                    item.Cost = expense1.TRNActualAmount.ToString();
                                }

                                // Each split amount is rounded to two places on its own, and the
                                // flip follows the parent amount num, not the split: under a
                                // negative parent, a split of -10.004 becomes '10.00' and a split
                                // of 5 becomes '-5'.
                                if (num >= 0m)
                                    item.Amount = decimal.Round((decimal)expense1.TRNUSDAMount, 2).ToString();
                                else
                                {
                                    // Rounded first, then multiplied by -1, so the written value
                                    // keeps its two decimal places.
                                    decimal num3 = decimal.Round((decimal)expense1.TRNUSDAMount, 2) * -1m;
                                    item.Amount = num3.ToString();
                                }
                                // memo is rebuilt from each split record, so every split line gets
                                // its own description.
                                memo = this.getMemoField(memoFlds, expense1);
                                item.Description = memo;
                                string[] array = null;
                                // Here the '-' and '|' parts come from the parent expense, while
                                // the 'NA' tests and whole-value fallbacks below read the split
                                // record expense1.
                                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    array = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    array = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                string[] array2 = null;
                                // Company code parts from the parent expense, used by the [0] and
                                // [1] rules for every split.
                                array2 = expense.HRDUserCompanyId.Split('|');
                                string[] array3 = null;
                                // Business unit parts, also taken from the parent expense.
                                array3 = expense.HRDUserBusinessUnitId.Split('|');
                                string[] array4 = null;
                                // Cost center parts from the parent expense.
                                array4 = expense.HRDCostCenterCode.Split('|');
                                // Class for a split item: the same rules and order as for a single
                                // item, with the conditions and whole values read from expense1.
                                if (this.EnableClass)
                                {
                                    // Expense Type Code [1] and [2] use the parent's '-' parts;
                                    // the 'NA' test checks the split's type code.
                                    if (this.QBClass.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.ClassName = array[1];
                                    else if (this.QBClass.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.ClassName = array[2];
                                    else if (this.QBClass.Contains("Company Code [0]"))
                                    {
                                        // First '|' part of the parent's company code when the
                                        // split's code contains '|', otherwise the split's own
                                        // company code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            item.ClassName = array2[0];
                                        else
                                            item.ClassName = expense1.HRDUserCompanyId;
                                    }
                                    else if (this.QBClass.Contains("Company Code [1]") && expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        item.ClassName = array2[1];
                                    else if (this.QBClass.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit: the parent's first '|' part when the
                                        // split's value contains '|', else the split's value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            item.ClassName = array3[0];
                                        else
                                            item.ClassName = expense1.HRDUserBusinessUnitId;
                                    }
                                    else if (this.QBClass.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        item.ClassName = array3[1];
                                    else if (this.QBClass.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center: the same mix of parent parts and the
                                        // split's value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            item.ClassName = array4[0];
                                        else
                                            item.ClassName = expense1.HRDCostCenterCode;
                                    }
                                    else if (this.QBClass.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        item.ClassName = array4[1];
                                    else if (this.QBClass.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        item.ClassName = expense1.TRNCountryID;
                                    else if (this.QBClass.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        item.ClassName = expense1.TRNStateErp;
                                    else if (this.QBClass.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        item.ClassName = expense1.HRDUserGroup;
                                    else if (this.QBClass.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        item.ClassName = expense1.HRDUserERPId;
                                    else if (this.QBClass.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        item.ClassName = expense1.HRDNetworkNumber;
                                    else if (this.QBClass.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        item.ClassName = expense1.HRDProjectNumber;
                                    else if (this.QBClass.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        item.ClassName = expense1.TRNCustomer;
                                    else if (this.QBClass.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        item.ClassName = expense1.TRNProjectTask;
                                    else if (this.QBClass.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        item.ClassName = expense1.TRNProject;
                                    else if (this.QBClass.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        item.ClassName = expense1.TRNBillableCode;
                                    else if (this.QBClass.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        item.ClassName = expense1.TRNCompany;
                                    else if (this.QBClass.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        item.ClassName = expense1.TRNBusinessUnit;
                                    else if (this.QBClass.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        item.ClassName = expense1.TRNCostCenter;
                                    else if (this.QBClass.Contains("Vendor Number") && !expense1.HRDVendorNumber.Equals("NA"))
                                        item.ClassName = expense1.HRDVendorNumber;
                                }
                                else if (expense1.HRDNetworkNumber != null && expense1.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // Fallback class for a split: its network number when
                                    // non-blank.
                                    item.ClassName = expense1.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise the split line gets an empty class.
                                    item.ClassName = "";
                                }
                                // Customer for a split item, by the same rule list as the single
                                // item, reading QBCustomer.
                                if (this.EnableCustomer)
                                {
                                    // The parent's '-' parts supply Expense Type Code [1] and [2]
                                    // for the customer.
                                    if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.CustomerName = array[1];
                                    else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.CustomerName = array[2];
                                    else if (this.QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // Company Code [0]: parent's first '|' part, or the
                                        // split's whole company code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            item.CustomerName = array2[0];
                                        else
                                            item.CustomerName = expense1.HRDUserCompanyId;
                                    }
                                    else if (this.QBCustomer.Contains("Company Code [1]") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        item.CustomerName = array2[1];
                                    else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit for the customer, parent part or split
                                        // value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            item.CustomerName = array3[0];
                                        else
                                            item.CustomerName = expense1.HRDUserBusinessUnitId;
                                    }
                                    else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        item.CustomerName = array3[1];
                                    else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center for the customer, parent part or split
                                        // value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            item.CustomerName = array4[0];
                                        else
                                            item.CustomerName = expense1.HRDCostCenterCode;
                                    }
                                    else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        item.CustomerName = array4[1];
                                    else if (this.QBCustomer.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        item.CustomerName = expense1.TRNCountryID;
                                    else if (this.QBCustomer.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        item.CustomerName = expense1.TRNStateErp;
                                    else if (this.QBCustomer.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        item.CustomerName = expense1.HRDUserGroup;
                                    else if (this.QBCustomer.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        item.CustomerName = expense1.HRDUserERPId;
                                    else if (this.QBCustomer.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        item.CustomerName = expense1.HRDNetworkNumber;
                                    else if (this.QBCustomer.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        item.CustomerName = expense1.HRDProjectNumber;
                                    else if (this.QBCustomer.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        item.CustomerName = expense1.TRNCustomer;
                                    else if (this.QBCustomer.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        item.CustomerName = expense1.TRNProjectTask;
                                    else if (this.QBCustomer.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        item.CustomerName = expense1.TRNProject;
                                    else if (this.QBCustomer.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        item.CustomerName = expense1.TRNBillableCode;
                                    else if (this.QBCustomer.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        item.CustomerName = expense1.TRNCompany;
                                    else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        item.CustomerName = expense1.TRNBusinessUnit;
                                    else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        item.CustomerName = expense1.TRNCostCenter;
                                }
                                else if (expense1.HRDProjectNumber != null && expense1.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With EnableCustomer off, a split uses its own project number
                                    // when non-blank.
                                    item.CustomerName = expense1.HRDProjectNumber;
                                }
                                else
                                {
                                    // No project number: empty customer name for the split line.
                                    item.CustomerName = "";
                                }
                                // Billable flag for a split item: the source picked by QBBillable,
                                // with 'YES' in any case giving bsBillable.
                                if (EnableBillable)
                                {
                                    // Parent's second '-' part compared with 'YES'.
                                    if (this.QBBillable.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.BillableStatus = (array[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        item.BillableStatus = (array[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Company Code [0]"))
                                    {
                                        // Company Code [0] flag from the parent's first '|' part
                                        // or the split's whole code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            item.BillableStatus = (array2[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            item.BillableStatus = (expense1.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Company Code [1]") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        item.BillableStatus = (array2[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit flag, parent part or split value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            item.BillableStatus = (array3[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            item.BillableStatus = (expense1.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        item.BillableStatus = (array3[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center flag, parent part or split value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            item.BillableStatus = (array4[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            item.BillableStatus = (expense1.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        item.BillableStatus = (array4[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        item.BillableStatus = (expense1.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        item.BillableStatus = (expense1.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        item.BillableStatus = (expense1.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        item.BillableStatus = (expense1.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        item.BillableStatus = (expense1.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (expense1.HRDProjectType != null && expense1.HRDProjectType.Trim().Length > 0 && expense1.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Split fallback: only an HRDProjectType of exactly 'Billable'
                                    // counts as billable.
                                    item.BillableStatus = BillableStatus.bsBillable;
                                }
                                else
                                {
                                    // Any other split project type gives bsEmpty.
                                    item.BillableStatus = BillableStatus.bsEmpty;
                                }
                                // The parent amount's sign, not the split's, picks the object that
                                // receives each split line, so all splits of one expense land on
                                // the same transaction.
                                if (num >= 0m)
                                    CCCredit1.LineItems.Add(item);
                                else
                                    objCccredit.LineItems.Add(item);
                            }
                        }
                    }
                    else
                    {
                        // Non-ITEM type codes become expense lines; again splits produce one line
                        // per matching split record.
                        if (!containSplit)
                        {
                            // A fresh expense line for the single, unsplit expense.
                            ExpenseLine expenseLine = new ExpenseLine();
                            // The whole type code, with no prefix removed, is the account the line
                            // posts to.
                            expenseLine.AccountName = expense.TRNSAPExpenseTypeID;
                            // As with item lines, a positive amount is written for both signs and
                            // the target object carries the sign.
                            if ((decimal)num >= 0m)
                                expenseLine.Amount = ((decimal)num).ToString();
                            else
                            {
                                // A negative amount is flipped, so -40.25 is written as '40.25'.
                                decimal num3 = (decimal)num * -1m;
                                expenseLine.Amount = num3.ToString();
                            }
                            // Expense lines carry their text in Memo, the field used here in place
                            // of an item's Description.
                            expenseLine.Memo = memo;
                            string[] array = null;
                            // '-' parts of the type code for the Expense Type Code rules; an
                            // account code 'A-B-C' gives ['A','B','C'], so [1] is 'B' and [2] is
                            // 'C'.
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                array = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                array = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            string[] array2 = null;
                            // Company, business unit and cost center codes split on '|' for the
                            // [0] and [1] rules.
                            array2 = expense.HRDUserCompanyId.Split('|');
                            string[] array3 = null;
                            array3 = expense.HRDUserBusinessUnitId.Split('|');
                            string[] array4 = null;
                            array4 = expense.HRDCostCenterCode.Split('|');
                            // Class for the expense line, using the same ordered rules as for
                            // items and reading QBClass.
                            if (this.EnableClass)
                            {
                                // The second and third '-' parts of the account code become the
                                // class.
                                if (this.QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.ClassName = array[1];
                                else if (this.QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.ClassName = array[2];
                                else if (this.QBClass.Contains("Company Code [0]"))
                                {
                                    // Company Code [0]: first '|' part, or the whole code
                                    // including 'NA'.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.ClassName = array2[0];
                                    else
                                        expenseLine.ClassName = expense.HRDUserCompanyId;
                                }
                                else if (this.QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine.ClassName = array2[1];
                                else if (this.QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: first '|' part or the whole value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expenseLine.ClassName = array3[0];
                                    else
                                        expenseLine.ClassName = expense.HRDUserBusinessUnitId;
                                }
                                else if (this.QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expenseLine.ClassName = array3[1];
                                else if (this.QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: first '|' part or the whole value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expenseLine.ClassName = array4[0];
                                    else
                                        expenseLine.ClassName = expense.HRDCostCenterCode;
                                }
                                else if (this.QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expenseLine.ClassName = array4[1];
                                else if (this.QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNCountryID;
                                else if (this.QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNStateErp;
                                else if (this.QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expenseLine.ClassName = expense.HRDUserGroup;
                                else if (this.QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expenseLine.ClassName = expense.HRDUserERPId;
                                else if (this.QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expenseLine.ClassName = expense.HRDNetworkNumber;
                                else if (this.QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expenseLine.ClassName = expense.HRDProjectNumber;
                                else if (this.QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNCustomer;
                                else if (this.QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNProjectTask;
                                else if (this.QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNProject;
                                else if (this.QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNBillableCode;
                                else if (this.QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNCompany;
                                else if (this.QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNBusinessUnit;
                                else if (this.QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expenseLine.ClassName = expense.TRNCostCenter;
                                else if (this.QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    expenseLine.ClassName = expense.HRDVendorNumber;
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // Fallback class when EnableClass is off: the non-blank network
                                // number.
                                expenseLine.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Empty class when there is no network number.
                                expenseLine.ClassName = "";
                            }
                            // Customer for the expense line, chosen through QBCustomer with the
                            // same rule order.
                            if (this.EnableCustomer)
                            {
                                // Second and third '-' parts of the account code as customer name.
                                if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.CustomerName = array[1];
                                else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.CustomerName = array[2];
                                else if (this.QBCustomer.Contains("Company Code [0]"))
                                {
                                    // Company Code [0] customer: first '|' part or whole code.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.CustomerName = array2[0];
                                    else
                                        expenseLine.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if (this.QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine.CustomerName = array2[1];
                                else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit customer: first '|' part or whole value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expenseLine.CustomerName = array3[0];
                                    else
                                        expenseLine.CustomerName = expense.HRDUserBusinessUnitId;
                                }
                                else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expenseLine.CustomerName = array3[1];
                                else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center customer: first '|' part or whole value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expenseLine.CustomerName = array4[0];
                                    else
                                        expenseLine.CustomerName = expense.HRDCostCenterCode;
                                }
                                else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expenseLine.CustomerName = array4[1];
                                else if (this.QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNCountryID;
                                else if (this.QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNStateErp;
                                else if (this.QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expenseLine.CustomerName = expense.HRDUserGroup;
                                else if (this.QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expenseLine.CustomerName = expense.HRDUserERPId;
                                else if (this.QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expenseLine.CustomerName = expense.HRDNetworkNumber;
                                else if (this.QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expenseLine.CustomerName = expense.HRDProjectNumber;
                                else if (this.QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNCustomer;
                                else if (this.QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNProjectTask;
                                else if (this.QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNProject;
                                else if (this.QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNBillableCode;
                                else if (this.QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNCompany;
                                else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNBusinessUnit;
                                else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expenseLine.CustomerName = expense.TRNCostCenter;
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // Fallback customer: the non-blank project number.
                                expenseLine.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Empty customer when there is no project number.
                                expenseLine.CustomerName = "";
                            }
                            // Billable flag for the expense line: 'YES' in any case from the
                            // selected source gives bsBillable.
                            if (EnableBillable)
                            {
                                // Second '-' part of the account code compared with 'YES'.
                                if (this.QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.BillableStatus = (array[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expenseLine.BillableStatus = (array[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Company Code [0]"))
                                {
                                    // Company Code [0] flag from the first '|' part or the whole
                                    // code.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.BillableStatus = (array2[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        expenseLine.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine.BillableStatus = (array2[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit flag from the first '|' part or the whole
                                    // value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expenseLine.BillableStatus = (array3[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        expenseLine.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expenseLine.BillableStatus = (array3[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center flag from the first '|' part or the whole value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expenseLine.BillableStatus = (array4[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        expenseLine.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expenseLine.BillableStatus = (array4[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expenseLine.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // With EnableBillable off, only an HRDProjectType of exactly
                                // 'Billable' sets the flag.
                                expenseLine.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                // Anything else gives bsEmpty.
                                expenseLine.BillableStatus = BillableStatus.bsEmpty;
                            }
                            // The line joins whichever card object matches the sign of num.
                            if (num >= 0m)
                                CCCredit1.Expenses.Add(expenseLine);
                            else
                                objCccredit.Expenses.Add(expenseLine);
                        }
                        else
                        {
                            //get list of split for same expense id
                            foreach (ExpenseInfo expense1 in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                            {
                                // One expense line per split record; the account is the split's
                                // own type code, in full.
                                var expenseLine = new ExpenseLine();
                                expenseLine.AccountName = expense1.TRNSAPExpenseTypeID;

                                // Each split amount is rounded separately, and the flip is driven
                                // by the parent num as in the split item loop.
                                if (num >= 0m)
                                    expenseLine.Amount = decimal.Round((decimal)expense1.TRNUSDAMount, 2).ToString();
                                else
                                {
                                    // Under a negative parent, the rounded split amount is
                                    // multiplied by -1.
                                    decimal num3 = decimal.Round((decimal)expense1.TRNUSDAMount, 2) * -1m;
                                    expenseLine.Amount = num3.ToString();
                                }
                                // memo is rebuilt from the split record for each line.
                                memo = getMemoField(memoFlds, expense1);
                                expenseLine.Memo = memo;
                                string[] array = null;
                                // Unlike the split item loop, the '-' and '|' parts here come from
                                // the split record itself, so every rule reads expense1 only.
                                if (expense1.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    array = expense1.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    array = expense1.TRNSAPExpenseTypeID.Split('-');
                                }
                                string[] array2 = null;
                                // Company code parts of the split record.
                                array2 = expense1.HRDUserCompanyId.Split('|');
                                string[] array3 = null;
                                // Business unit parts of the split record.
                                array3 = expense1.HRDUserBusinessUnitId.Split('|');
                                string[] array4 = null;
                                // Cost center parts of the split record.
                                array4 = expense1.HRDCostCenterCode.Split('|');
                                // Class for the split expense line through QBClass, in the same
                                // rule order.
                                if (EnableClass)
                                {
                                    // Second and third '-' parts of the split's type code.
                                    if (this.QBClass.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.ClassName = array[1];
                                    else if (this.QBClass.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.ClassName = array[2];
                                    else if (this.QBClass.Contains("Company Code [0]"))
                                    {
                                        // Company Code [0]: first '|' part of the split's code, or
                                        // its whole code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            expenseLine.ClassName = array2[0];
                                        else
                                            expenseLine.ClassName = expense1.HRDUserCompanyId;
                                    }
                                    else if (this.QBClass.Contains("Company Code [1]") && expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.ClassName = array2[1];
                                    else if (this.QBClass.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit of the split: first part or whole value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            expenseLine.ClassName = array3[0];
                                        else
                                            expenseLine.ClassName = expense1.HRDUserBusinessUnitId;
                                    }
                                    else if (this.QBClass.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        expenseLine.ClassName = array3[1];
                                    else if (this.QBClass.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center of the split: first part or whole value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            expenseLine.ClassName = array4[0];
                                        else
                                            expenseLine.ClassName = expense1.HRDCostCenterCode;
                                    }
                                    else if (this.QBClass.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        expenseLine.ClassName = array4[1];
                                    else if (this.QBClass.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNCountryID;
                                    else if (this.QBClass.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNStateErp;
                                    else if (this.QBClass.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        expenseLine.ClassName = expense1.HRDUserGroup;
                                    else if (this.QBClass.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        expenseLine.ClassName = expense1.HRDUserERPId;
                                    else if (this.QBClass.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        expenseLine.ClassName = expense1.HRDNetworkNumber;
                                    else if (this.QBClass.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        expenseLine.ClassName = expense1.HRDProjectNumber;
                                    else if (this.QBClass.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNCustomer;
                                    else if (this.QBClass.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNProjectTask;
                                    else if (this.QBClass.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNProject;
                                    else if (this.QBClass.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNBillableCode;
                                    else if (this.QBClass.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNCompany;
                                    else if (this.QBClass.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNBusinessUnit;
                                    else if (this.QBClass.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        expenseLine.ClassName = expense1.TRNCostCenter;
                                    else if (this.QBClass.Contains("Vendor Number") && !expense1.HRDVendorNumber.Equals("NA"))
                                        expenseLine.ClassName = expense1.HRDVendorNumber;
                                }
                                else if (expense1.HRDNetworkNumber != null && expense1.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // Fallback class: the split's non-blank network number.
                                    expenseLine.ClassName = expense1.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Empty class for a split with no network number.
                                    expenseLine.ClassName = "";
                                }

                                // Customer for the split expense line through QBCustomer.
                                if (EnableCustomer)
                                {
                                    // Second and third '-' parts of the split's type code as
                                    // customer.
                                    if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.CustomerName = array[1];
                                    else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.CustomerName = array[2];
                                    else if (this.QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // Company Code [0] customer from the split's own code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            expenseLine.CustomerName = array2[0];
                                        else
                                            expenseLine.CustomerName = expense1.HRDUserCompanyId;
                                    }
                                    else if (this.QBCustomer.Contains("Company Code [1]") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.CustomerName = array2[1];
                                    else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit customer from the split's own value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            expenseLine.CustomerName = array3[0];
                                        else
                                            expenseLine.CustomerName = expense1.HRDUserBusinessUnitId;
                                    }
                                    else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        expenseLine.CustomerName = array3[1];
                                    else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center customer from the split's own value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            expenseLine.CustomerName = array4[0];
                                        else
                                            expenseLine.CustomerName = expense1.HRDCostCenterCode;
                                    }
                                    else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        expenseLine.CustomerName = array4[1];
                                    else if (this.QBCustomer.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNCountryID;
                                    else if (this.QBCustomer.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNStateErp;
                                    else if (this.QBCustomer.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        expenseLine.CustomerName = expense1.HRDUserGroup;
                                    else if (this.QBCustomer.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        expenseLine.CustomerName = expense1.HRDUserERPId;
                                    else if (this.QBCustomer.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        expenseLine.CustomerName = expense1.HRDNetworkNumber;
                                    else if (this.QBCustomer.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        expenseLine.CustomerName = expense1.HRDProjectNumber;
                                    else if (this.QBCustomer.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNCustomer;
                                    else if (this.QBCustomer.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNProjectTask;
                                    else if (this.QBCustomer.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNProject;
                                    else if (this.QBCustomer.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNBillableCode;
                                    else if (this.QBCustomer.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNCompany;
                                    else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNBusinessUnit;
                                    else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        expenseLine.CustomerName = expense1.TRNCostCenter;
                                }
                                else if (expense1.HRDProjectNumber != null && expense1.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // Fallback customer: the split's non-blank project number.
                                    expenseLine.CustomerName = expense1.HRDProjectNumber;
                                }
                                else
                                {
                                    // Empty customer when the split has no project number.
                                    expenseLine.CustomerName = "";
                                }

                                // Billable flag for the split expense line through QBBillable.
                                if (EnableBillable)
                                {
                                    // Second '-' part of the split's type code compared with
                                    // 'YES'.
                                    if (this.QBBillable.Contains("Expense Type Code [1]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.BillableStatus = (array[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense1.TRNSAPExpenseTypeID.Equals("NA"))
                                        expenseLine.BillableStatus = (array[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Company Code [0]"))
                                    {
                                        // Company Code [0] flag from the split's own code.
                                        if (expense1.HRDUserCompanyId.Contains("|") && !expense1.HRDUserCompanyId.Equals("NA"))
                                            expenseLine.BillableStatus = (array2[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            expenseLine.BillableStatus = (expense1.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Company Code [1]") && !expense1.HRDUserCompanyId.Equals("NA"))
                                        expenseLine.BillableStatus = (array2[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit flag from the split's own value.
                                        if (expense1.HRDUserBusinessUnitId.Contains("|"))
                                            expenseLine.BillableStatus = (array3[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            expenseLine.BillableStatus = (expense1.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense1.HRDUserBusinessUnitId.Equals("NA"))
                                        expenseLine.BillableStatus = (array3[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center flag from the split's own value.
                                        if (expense1.HRDCostCenterCode.Contains("|"))
                                            expenseLine.BillableStatus = (array4[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            expenseLine.BillableStatus = (expense1.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense1.HRDCostCenterCode.Equals("NA"))
                                        expenseLine.BillableStatus = (array4[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Country Code") && !expense1.TRNCountryID.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("State Code") && !expense1.TRNStateErp.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("User Group") && !expense1.HRDUserGroup.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("User Code") && !expense1.HRDUserERPId.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Customer[H]") && !expense1.HRDNetworkNumber.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Project[H]") && !expense1.HRDProjectNumber.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Customer") && !expense1.TRNCustomer.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Project Task") && !expense1.TRNProjectTask.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Equals("Project") && !expense1.TRNProject.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Billing Codes") && !expense1.TRNBillableCode.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Company Code [T]") && !expense1.TRNCompany.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense1.TRNBusinessUnit.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense1.TRNCostCenter.Equals("NA"))
                                        expenseLine.BillableStatus = (expense1.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if (expense1.HRDProjectType != null && expense1.HRDProjectType.Trim().Length > 0 && expense1.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Only an HRDProjectType of exactly 'Billable' marks the split
                                    // line billable here.
                                    expenseLine.BillableStatus = BillableStatus.bsBillable;
                                }
                                else
                                {
                                    // Otherwise the split line is not billable.
                                    expenseLine.BillableStatus = BillableStatus.bsEmpty;
                                }
                                // The parent's sign chooses the object for every split line.
                                if (num >= 0m)
                                    CCCredit1.Expenses.Add(expenseLine);
                                else
                                    objCccredit.Expenses.Add(expenseLine);
                            }

                        }
                    }
                    // A bill still open from earlier bill records is added before the card
                    // transaction, so a card record ends the current bill group. containsBills is
                    // cleared so the same bill is not added again by a later card record.
                    if (containsBills)
                    {
                        // Add() is called on the open bill, then Reset() and Expenses.Clear()
                        // prepare Bill1 for the next group.
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        // Cleared so later card records skip this step until a bill record sets it
                        // again.
                        containsBills = false;
                    }
                    // Each card transaction moves the batch number on, so the next record's
                    // reference label carries the new value.
                    this.batchNumber++;
                    // projectTask is cleared because the open bill has already been added; the
                    // next bill record then starts a fresh bill without triggering the task-change
                    // add.
                    this.projectTask = null;
                    // Adds whichever card object was filled for this record, chosen by the same
                    // sign test as its header and lines.
                    if (num >= 0m)
                    {
                        // Added, then reset with its expense lines cleared, ready for the next
                        // non-negative card record.
                        CCCredit1.Add();
                        CCCredit1.Reset();
                        CCCredit1.Expenses.Clear();
                    }
                    else
                    {
                        // The negative-amount transaction is added and reset in the same way.
                        objCccredit.Add();
                        objCccredit.Reset();
                        objCccredit.Expenses.Clear();
                    }
                }
                else
                {
                    // Bill path: counts bill records separately from card records.
                    this.countTransactionsBill++;
                    // newProjectTask takes this record's project task for every bill record.
                    newProjectTask = expense.TRNProjectTask;
                    string text2 = date;
                    // newDate takes the bill date string chosen at the top.
                    newDate = text2;
                    int length2 = referenceNumber.Length;
                    // Same label rule as the card path: at most nine characters, then '-' and the
                    // batch number.
                    if (length2 > 8)
                    {
                        // First nine characters plus the batch suffix.
                        referenceNumber = referenceNumber.Substring(0, 9) + "-" + batchNumber.ToString();
                    }
                    else
                    {
                        // Short references are kept whole before the suffix.
                        referenceNumber = referenceNumber.Substring(0, length2) + "-" + batchNumber.ToString();
                    }
                    // A change of project task closes the open bill: when the previous bill
                    // record's task differs, ignoring case, Bill1 is added and the batch number
                    // moves on. Tasks 'P1', 'p1', 'P2' give one bill for the first two records and
                    // a new one at the third. When projectTask is null, as on the first bill
                    // record or after a card record, nothing is added and this record joins the
                    // open bill.
                    if (this.projectTask != null && !this.projectTask.Equals(newProjectTask, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // The previous group is added before this record writes its header or
                        // line, so this record becomes the first of the next bill.
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        // Each closed bill moves the batch number on, matching the card path.
                        this.batchNumber++;
                    }
                    // Header fields are written on every record, so a bill that is added later
                    // carries the date, memo, reference and vendor of its last record. The due
                    // date is set to the transaction date itself.
                    Bill1.TransactionDate = date;
                    Bill1.DueDate = date;
                    // Header memo from memoHDRFlds, overwritten by each record in the group.
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    // Here RefNumber is the full project task, without the eleven-character cut
                    // used on the card path; with no task it falls back to TRNValdeBexRefNo.
                    if (expense.TRNProjectTask != null)
                    {
                        Bill1.RefNumber = expense.TRNProjectTask;
                    }
                    else
                    {
                        Bill1.RefNumber = expense.TRNValdeBexRefNo;
                    }
                    // TRNNotReimbursable must have a value. Non-reimbursable expenses name the
                    // vendor from the method or the expense, reimbursable ones from the vendor
                    // number or the user's ERP name.
                    if (expense.TRNNotReimbursable.Value)
                    {
                        // For a method ID starting with CCC in any case, the text after its first
                        // four characters is both vendor and AP account, and is passed to
                        // checkMasterData first: 'CCC-ABC' gives 'ABC'.
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // checkMasterData is called before the vendor and account fields are
                            // set from the same trimmed value.
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                        }
                        else
                        {
                            // With QBMapUserProfileVendorNumberToVendorName on, the profile's
                            // vendor number is the vendor; otherwise the expense vendor.
                            if (QBMapUserProfileVendorNumberToVendorName)
                                Bill1.VendorName = expense.HRDVendorNumber;
                            else
                                Bill1.VendorName = expense.TRNVendor;
                            // For other non-reimbursable methods the method ID is the AP account
                            // as it stands.
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        // Reimbursable expense: the vendor number when mapping is on, else the
                        // user's ERP name held in text.
                        if (QBMapUserProfileVendorNumberToVendorName)
                            Bill1.VendorName = expense.HRDVendorNumber;
                        else
                            Bill1.VendorName = text;
                        // The AP account is the method ID for reimbursable expenses too.
                        Bill1.APAccountName = expense.TRNMethodID;
                    }
                    // Bill lines use the same ITEM test as card lines, but splits are not expanded
                    // on this path; each record adds exactly one line.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        StandardItem item2 = new StandardItem();
                        // Item name is the type code minus its first five characters, as on the
                        // card path.
                        item2.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                        // Quantity and cost are filled only when nameEntityReim reads 'True' in
                        // any case.
                        if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Exchange rate rounded to two places as the quantity.
                            item2.Quantity = Math.Round((Decimal)(expense.TRNExchangeRate),2).ToString();
                            // Actual amount as the cost, without rounding.
                            item2.Cost = expense.TRNActualAmount.ToString();
                        }
                        // Bill amounts keep their sign: -12.50 is written as '-12.50', unlike card
                        // lines, where the chosen object carries the sign.
                        item2.Amount = num.ToString();
                        // Description is the memo built from memoFlds for this expense.
                        item2.Description = memo;
                        string[] array6 = null;
                        // array6 holds the '-' parts of the type code; array7 to array9 hold the
                        // '|' parts of the company, business unit and cost center codes, as on the
                        // card path.
                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            array6 = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            array6 = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        string[] array7 = null;
                        // Company code parts for the [0] and [1] rules.
                        array7 = expense.HRDUserCompanyId.Split('|');
                        string[] array8 = null;
                        // Business unit parts for the [0] and [1] rules.
                        array8 = expense.HRDUserBusinessUnitId.Split('|');
                        string[] array9 = null;
                        // Cost center parts for the [0] and [1] rules.
                        array9 = expense.HRDCostCenterCode.Split('|');
                        // Class for the bill item through QBClass, first matching rule in the
                        // written order winning.
                        if (EnableClass)
                        {
                            // Second and third '-' parts of the type code.
                            if (this.QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.ClassName = array6[1];
                            else if (this.QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.ClassName = array6[2];
                            else if (this.QBClass.Contains("Company Code [0]"))
                            {
                                // Company Code [0]: first '|' part, or the whole code including
                                // 'NA'.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item2.ClassName = array7[0];
                                else
                                    item2.ClassName = expense.HRDUserCompanyId;
                            }
                            else if (this.QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                item2.ClassName = array7[1];
                            else if (this.QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first '|' part or the whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item2.ClassName = array8[0];
                                else
                                    item2.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if (this.QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item2.ClassName = array8[1];
                            else if (this.QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first '|' part or the whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item2.ClassName = array9[0];
                                else
                                    item2.ClassName = expense.HRDCostCenterCode;
                            }
                            else if (this.QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item2.ClassName = array9[1];
                            else if (this.QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item2.ClassName = expense.TRNCountryID;
                            else if (this.QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item2.ClassName = expense.TRNStateErp;
                            else if (this.QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item2.ClassName = expense.HRDUserGroup;
                            else if (this.QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item2.ClassName = expense.HRDUserERPId;
                            else if (this.QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item2.ClassName = expense.HRDNetworkNumber;
                            else if (this.QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item2.ClassName = expense.HRDProjectNumber;
                            else if (this.QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item2.ClassName = expense.TRNCustomer;
                            else if (this.QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item2.ClassName = expense.TRNProjectTask;
                            else if (this.QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item2.ClassName = expense.TRNProject;
                            else if (this.QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item2.ClassName = expense.TRNBillableCode;
                            else if (this.QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item2.ClassName = expense.TRNCompany;
                            else if (this.QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item2.ClassName = expense.TRNBusinessUnit;
                            else if (this.QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item2.ClassName = expense.TRNCostCenter;
                            else if (this.QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                item2.ClassName = expense.HRDVendorNumber;
                        }
                        else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            // Fallback class: the non-blank network number.
                            item2.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            // Empty class when there is no network number.
                            item2.ClassName = "";
                        }
                        // Customer for the bill item through QBCustomer; no Vendor Number rule
                        // applies here.
                        if (EnableCustomer)
                        {
                            // Second and third '-' parts of the type code as customer.
                            if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.CustomerName = array6[1];
                            else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.CustomerName = array6[2];
                            else if (this.QBCustomer.Contains("Company Code [0]"))
                            {
                                // Company Code [0] customer: first '|' part or whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item2.CustomerName = array7[0];
                                else
                                    item2.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if (this.QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                item2.CustomerName = array7[1];
                            else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit customer: first '|' part or whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item2.CustomerName = array8[0];
                                else
                                    item2.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item2.CustomerName = array8[1];
                            else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center customer: first '|' part or whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item2.CustomerName = array9[0];
                                else
                                    item2.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item2.CustomerName = array9[1];
                            else if (this.QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item2.CustomerName = expense.TRNCountryID;
                            else if (this.QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item2.CustomerName = expense.TRNStateErp;
                            else if (this.QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item2.CustomerName = expense.HRDUserGroup;
                            else if (this.QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item2.CustomerName = expense.HRDUserERPId;
                            else if (this.QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item2.CustomerName = expense.HRDNetworkNumber;
                            else if (this.QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item2.CustomerName = expense.HRDProjectNumber;
                            else if (this.QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item2.CustomerName = expense.TRNCustomer;
                            else if (this.QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item2.CustomerName = expense.TRNProjectTask;
                            else if (this.QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item2.CustomerName = expense.TRNProject;
                            else if (this.QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item2.CustomerName = expense.TRNBillableCode;
                            else if (this.QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item2.CustomerName = expense.TRNCompany;
                            else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item2.CustomerName = expense.TRNBusinessUnit;
                            else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item2.CustomerName = expense.TRNCostCenter;
                        }
                        else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            // Fallback customer: the non-blank project number.
                            item2.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            // Empty customer when no project number is set.
                            item2.CustomerName = "";
                        }
                        // Billable flag for the bill item: 'YES' in any case from the selected
                        // source gives bsBillable.
                        if (EnableBillable)
                        {
                            // Second '-' part of the type code compared with 'YES'.
                            if (this.QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.BillableStatus = (array6[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item2.BillableStatus = (array6[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Company Code [0]"))
                            {
                                // Company Code [0] flag from the first '|' part or the whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item2.BillableStatus = (array7[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    item2.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                item2.BillableStatus = (array7[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit flag from the first '|' part or the whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item2.BillableStatus = (array8[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    item2.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item2.BillableStatus = (array8[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center flag from the first '|' part or the whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item2.BillableStatus = (array9[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    item2.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item2.BillableStatus = (array9[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item2.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item2.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item2.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item2.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item2.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item2.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item2.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item2.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item2.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item2.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item2.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item2.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item2.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                        }
                        else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                        {
                            // Only an HRDProjectType of exactly 'Billable' sets the flag when
                            // EnableBillable is off.
                            item2.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            // Anything else gives bsEmpty.
                            item2.BillableStatus = BillableStatus.bsEmpty;
                        }
                        // The item joins the open bill; Bill1 itself is not added here, only when
                        // a later step closes the group.
                        Bill1.LineItems.Add(item2);
                    }
                    else
                    {
                        // Expense line for a non-ITEM type code on the bill.
                        ExpenseLine expenseLine1 = new ExpenseLine();
                        // The full type code is the account name.
                        expenseLine1.AccountName = expense.TRNSAPExpenseTypeID;
                        // The signed rounded amount is written, so a credit on a bill shows as a
                        // negative line.
                        expenseLine1.Amount = num.ToString();
                        // The line memo is the memoFlds text for this expense.
                        expenseLine1.Memo = memo;
                        string[] array = null;
                        // '-' parts of the type code for the Expense Type Code rules.
                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            array = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            array = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        string[] array2 = null;
                        // Company code parts for the [0] and [1] rules.
                        array2 = expense.HRDUserCompanyId.Split('|');
                        string[] array3 = null;
                        // Business unit parts for the [0] and [1] rules.
                        array3 = expense.HRDUserBusinessUnitId.Split('|');
                        string[] array4 = null;
                        // Cost center parts for the [0] and [1] rules.
                        array4 = expense.HRDCostCenterCode.Split('|');
                        // Class for the bill expense line through QBClass.
                        if (this.EnableClass)
                        {
                            // Second and third '-' parts of the account code.
                            if (this.QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.ClassName = array[1];
                            else if (this.QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.ClassName = array[2];
                            else if (this.QBClass.Contains("Company Code [0]"))
                            {
                                // Company Code [0]: first '|' part or the whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine1.ClassName = array2[0];
                                else
                                    expenseLine1.ClassName = expense.HRDUserCompanyId;
                            }
                            else if (this.QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                expenseLine1.ClassName = array2[1];
                            else if (this.QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first '|' part or the whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expenseLine1.ClassName = array3[0];
                                else
                                    expenseLine1.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if (this.QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expenseLine1.ClassName = array3[1];
                            else if (this.QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first '|' part or the whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expenseLine1.ClassName = array4[0];
                                else
                                    expenseLine1.ClassName = expense.HRDCostCenterCode;
                            }
                            else if (this.QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expenseLine1.ClassName = array4[1];
                            else if (this.QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNCountryID;
                            else if (this.QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNStateErp;
                            else if (this.QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expenseLine1.ClassName = expense.HRDUserGroup;
                            else if (this.QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expenseLine1.ClassName = expense.HRDUserERPId;
                            else if (this.QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expenseLine1.ClassName = expense.HRDNetworkNumber;
                            else if (this.QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expenseLine1.ClassName = expense.HRDProjectNumber;
                            else if (this.QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNCustomer;
                            else if (this.QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNProjectTask;
                            else if (this.QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNProject;
                            else if (this.QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNBillableCode;
                            else if (this.QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNCompany;
                            else if (this.QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNBusinessUnit;
                            else if (this.QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expenseLine1.ClassName = expense.TRNCostCenter;
                            else if (this.QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                expenseLine1.ClassName = expense.HRDVendorNumber;
                        }
                        else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            // Fallback class: the non-blank network number.
                            expenseLine1.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            // Empty class otherwise.
                            expenseLine1.ClassName = "";
                        }
                        // Customer for the bill expense line through QBCustomer.
                        if (EnableCustomer)
                        {
                            // Second and third '-' parts of the account code as customer.
                            if (this.QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.CustomerName = array[1];
                            else if (this.QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.CustomerName = array[2];
                            else if (this.QBCustomer.Contains("Company Code [0]"))
                            {
                                // Company Code [0] customer: first '|' part or whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine1.CustomerName = array2[0];
                                else
                                    expenseLine1.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if (this.QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expenseLine1.CustomerName = array2[1];
                            else if (this.QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit customer: first '|' part or whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expenseLine1.CustomerName = array3[0];
                                else
                                    expenseLine1.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if (this.QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expenseLine1.CustomerName = array3[1];
                            else if (this.QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center customer: first '|' part or whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expenseLine1.CustomerName = array4[0];
                                else
                                    expenseLine1.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if (this.QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expenseLine1.CustomerName = array4[1];
                            else if (this.QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNCountryID;
                            else if (this.QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNStateErp;
                            else if (this.QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expenseLine1.CustomerName = expense.HRDUserGroup;
                            else if (this.QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expenseLine1.CustomerName = expense.HRDUserERPId;
                            else if (this.QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expenseLine1.CustomerName = expense.HRDNetworkNumber;
                            else if (this.QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expenseLine1.CustomerName = expense.HRDProjectNumber;
                            else if (this.QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNCustomer;
                            else if (this.QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNProjectTask;
                            else if (this.QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNProject;
                            else if (this.QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNBillableCode;
                            else if (this.QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNCompany;
                            else if (this.QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNBusinessUnit;
                            else if (this.QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expenseLine1.CustomerName = expense.TRNCostCenter;
                        }
                        else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            // Fallback customer: the non-blank project number.
                            expenseLine1.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            // Empty customer otherwise.
                            expenseLine1.CustomerName = "";
                        }
                        // Billable flag for the bill expense line through QBBillable.
                        if (EnableBillable)
                        {
                            // Second '-' part of the account code compared with 'YES'.
                            if (this.QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.BillableStatus = (array[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expenseLine1.BillableStatus = (array[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Company Code [0]"))
                            {
                                // Company Code [0] flag from the first '|' part or the whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expenseLine1.BillableStatus = (array2[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    expenseLine1.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expenseLine1.BillableStatus = (array2[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit flag from the first '|' part or the whole value.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expenseLine1.BillableStatus = (array3[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    expenseLine1.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expenseLine1.BillableStatus = (array3[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center flag from the first '|' part or the whole value.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expenseLine1.BillableStatus = (array4[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else
                                    expenseLine1.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            }
                            else if (this.QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expenseLine1.BillableStatus = (array4[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (this.QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expenseLine1.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                        }
                        else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                        {
                            // Only an HRDProjectType of exactly 'Billable' sets the flag here.
                            expenseLine1.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            // Anything else gives bsEmpty.
                            expenseLine1.BillableStatus = BillableStatus.bsEmpty;
                        }
                        // The expense line joins the open bill, which stays unsent until a later
                        // step closes it.
                        Bill1.Expenses.Add(expenseLine1);
                    }
                    // Marks that Bill1 holds unsent lines, so a following card record adds it
                    // before its own transaction.
                    containsBills = true;
                    // Remembered for the task-change test on the next bill record; a record with
                    // no project task sets it to null, so the next record joins this bill whatever
                    // its task.
                    this.projectTask = expense.TRNProjectTask;
                    // When this call is the lastRecord-th call, the open bill is added at once,
                    // since no later record would close it. countTransactions counts card and bill
                    // records alike, so lastRecord has to equal the total number of records passed
                    // in.
                    if (this.countTransactions == this.lastRecord)
                    {
                        // Final add for the last group, followed by the same Reset() and
                        // Expenses.Clear() as the other closing points.
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        // The batch number moves on after the final bill as well.
                        this.batchNumber++;
                    }
                }
            }
            catch (InQBException ex)
            {
                // InQBException is caught first so its Code can be logged; any other exception
                // falls to the next handler.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("QB Exception");
                // Both handlers log at Critical severity under the 'QB Exception' category.
                logEntry.Severity = TraceEventType.Critical;
                // logEntry2 refers to the same object as logEntry, so setting its Message fills
                // the entry that is written.
                LogEntry logEntry2 = logEntry;
                // The message lists the reference label, the running transaction count, the
                // rounded amount, the vendor, the expense type, and the library's error code and
                // text. The label is the cut form with batch suffix, since both paths build it
                // before any InQB call.
                logEntry2.Message = string.Concat(new string[]
                {
                "Exception while processing Expense Record ",
                referenceNumber,
                " Transaction Count - ",
                this.countTransactions.ToString(),
                "Amount - ",
                num.ToString(),
                "Debit Entity - ",
                expense.TRNVendor,
                "ExpenseType",
                expense.TRNExpenseType,
                " Exception Code - ",
                ex.Code.ToString(),
                ": ",
                ex.Message.ToString()
                });
                // Both handlers use EventId 102, priority 1 and the same title, so log filters see
                // one kind of event whatever the exception type.
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record " + referenceNumber;
                logEntry.Priority = 1;
                // Written through the Enterprise Library Logger before the exception leaves the
                // method.
                Logger.Write(logEntry);
                // success is cleared so later code can see the run had a failure.
                this.success = false;
                // throw; rethrows the same exception with its stack trace intact, so the caller
                // still receives it after logging.
                throw;
            }
            catch (Exception ex2)
            {
                // Any other exception is logged the same way, without a library error code, and
                // then rethrown.
                LogEntry logEntry3 = new LogEntry();
                logEntry3.Categories.Add("QB Exception");
                logEntry3.Severity = TraceEventType.Critical;
                // Same layout as the InQBException message, ending with the exception text instead
                // of a code.
                logEntry3.Message = string.Concat(new string[]
                {
                "Exception while processing Expense Record ",
                referenceNumber,
                " Transaction Count - ",
                this.countTransactions.ToString(),
                "Amount - ",
                num.ToString(),
                "Debit Entity - ",
                expense.TRNVendor,
                "ExpenseType",
                expense.TRNExpenseType,
                "Message ",
                ex2.Message.ToString()
                });
                // Same EventId and priority as the InQBException handler.
                logEntry3.EventId = 102;
                logEntry3.Title = "Exception while processing Expense Record " + referenceNumber;
                logEntry3.Priority = 1;
                // Logged before success is cleared and the exception is rethrown.
                Logger.Write(logEntry3);
                // success is cleared here too, so either kind of failure marks the run.
                success = false;
                // Rethrown unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }
    }
}
