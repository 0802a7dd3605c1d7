/*
 * Posts one expense record to QuickBooks through the nsoftware InQB components, either as a card
 * transaction or as a bill. Which one depends on the expense's payment method and a posting
 * switch. The method first derives four date strings, from a configurable rule or from fallback
 * report dates, then rounds the amount and tests the payment method against billPayMethods. A
 * method not in that list, with postBillCheckbox set, fills CCCredit1 when the amount is at least
 * zero or objCccredit when it is negative; every other case fills Bill1. Each path builds item or
 * expense lines whose class, customer and billable fields come from configurable source chains,
 * then posts with Add(), resets the component and advances batchNumber. On failure it logs, clears
 * success and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;


using nsoftware.InQB;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {

        private void QBProcessSingleBatchSingleBillPerExpenseTransaction(GorillaService_Expense.ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds, bool containSplit)
        {
            // Counted before any other work, so the total also includes expenses that fail later.
            // The failure log messages include this running count.
            countTransactions = countTransactions + 1;

            // When a date rule is configured, the bill-side pair (date, dueDate) and the card-side
            // pair (dateCC, dueDateCC) come from the same chosen source. Without a rule, the two
            // pairs are derived separately in the else branch below.
            if (!string.IsNullOrEmpty(setting.QBTransactionDate))
            {
                // Defaults before any rule is tested: the bill date is the current local time and
                // the card date is the expense date. A setting value that matches none of the
                // names below keeps exactly these two. TRNExpenseDate.Value is read here before
                // the rule is examined, so the expense date must hold a value whenever any rule is
                // configured; reading Value of an empty nullable throws InvalidOperationException.
                DateTime _SelectedDate = DateTime.Now;
                DateTime _SelectedDateCC = expense.TRNExpenseDate.Value;

                // The setting is upper-cased before the comparison, so 'ReportStartDate',
                // 'reportstartdate' and 'REPORTSTARTDATE' all select the report start date. The
                // rule names are tested in a fixed order, and only the first match assigns the
                // pair.
                if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSTARTDATE")
                {
                    // Both pairs take the report start date. HRDStartDate must hold a value,
                    // because .Value is read directly.
                    _SelectedDate = expense.HRDStartDate.Value;
                    _SelectedDateCC = expense.HRDStartDate.Value;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTENDDATE")
                {
                    // Report end date rule: both pairs use HRDEndDate, which must hold a value.
                    _SelectedDate = expense.HRDEndDate.Value;
                    _SelectedDateCC = expense.HRDEndDate.Value;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "DEFAULT(TODAYDATE)")
                {
                    // The literal 'DEFAULT(TODAYDATE)', parentheses included, selects the current
                    // local time for both pairs. Only the calendar date survives, because the
                    // short-date format below drops the time of day.
                    _SelectedDate = DateTime.Now;
                    _SelectedDateCC = DateTime.Now;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "EXPENSEDATE")
                {
                    // Expense date rule: bill and card dates are then identical, so a bill's
                    // TransactionDate and DueDate fields show the same day.
                    _SelectedDate = expense.TRNExpenseDate.Value;
                    _SelectedDateCC = expense.TRNExpenseDate.Value;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSUBMITDATE")
                {
                    // Report submission date rule for both pairs; HRDExpenseSubmitDate must hold a
                    // value.
                    _SelectedDate = expense.HRDExpenseSubmitDate.Value;
                    _SelectedDateCC = expense.HRDExpenseSubmitDate.Value;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTREVIEWDATE")
                {
                    // Report review date rule for both pairs; HRDReviewDate must hold a value,
                    // like the other sources read through .Value.
                    _SelectedDate = expense.HRDReviewDate.Value;
                    _SelectedDateCC = expense.HRDReviewDate.Value;
                }

                // The "d" format with the invariant culture writes the short date as two-digit
                // month, two-digit day and four-digit year, separated by slashes. The layout does
                // not depend on the machine's regional settings, so every string handed to
                // QuickBooks has the same shape.
                date = _SelectedDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // The due date is the selected date plus one day. AddDays rolls over the end of a
                // month and of a year, so a last-of-month date gives the first day of the next
                // month.
                dueDate = _SelectedDate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
                // dateCC is the date used for card transactions and as the bill's TransactionDate.
                // date becomes the bill's DueDate.
                dateCC = _SelectedDateCC.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // dueDateCC is the card-side date plus one day, computed with the same invariant
                // format.
                dueDateCC = _SelectedDateCC.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            else
            {
                // Without a rule, the bill-side date falls back through the report dates in a
                // fixed order: submission date first, then review date, then end date.
                DateTime _Selected;

                // Checked first, so a report that has been submitted uses its submission date even
                // when review and end dates are also present.
                if (expense.HRDExpenseSubmitDate != null)
                {
                    _Selected = (DateTime)expense.HRDExpenseSubmitDate;
                }                
                else if (expense.HRDReviewDate != null)
                {
                    // The review date is used only when the submission date is null.
                    _Selected = (DateTime)expense.HRDReviewDate;
                }
                else
                {
                    // Last resort. The explicit cast of a null nullable throws
                    // InvalidOperationException, so at least one of the three report dates must be
                    // set for this branch to finish.
                    _Selected = (DateTime)expense.HRDEndDate;
                }

                // The bill pair gets the same invariant short-date format and plus-one-day due
                // date as in the configured branch.
                date = _Selected.ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDate = _Selected.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);

                // In this branch the card-side date is always the expense date, whatever report
                // date was chosen above. The cast requires TRNExpenseDate to be non-null.
                DateTime _SelectedCC = (DateTime)expense.TRNExpenseDate;

                // The card-side strings are built from the expense date; dueDateCC is that date
                // plus one day.
                dateCC = _SelectedCC.ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDateCC = _SelectedCC.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            
            // docRef starts as the raw reference number. The chosen path later shortens it and
            // appends the batch number. The log messages in the catch blocks report whichever form
            // it had when the failure happened.
            string docRef = expense.TRNValdeBexRefNo;
            // Stored on the instance before the try block, so it holds this expense's method even
            // if posting fails later.
            payMethod = expense.TRNMethodID;
            // The cast from the nullable amount requires TRNUSDAMount to hold a value; otherwise
            // it throws before the try block.
            decimal amount = (decimal)expense.TRNUSDAMount;
            string vendor = "";
            // Math.Round on a decimal with two places uses banker's rounding: 12.345 becomes 12.34
            // and 12.355 becomes 12.36, because a midpoint goes to the even last digit. This
            // rounded value drives the sign test that chooses the card object and is the line
            // amount for non-split expenses.
            amount = Math.Round(amount, 2);
            // vendor holds the user's ERP name. It becomes the bill vendor only for reimbursable
            // expenses when vendor numbers are not mapped.
            vendor = expense.HRDUserERPName;

            // Called with the transaction vendor before any InQB object is filled. It runs outside
            // the try block, so anything it throws bypasses the logging catch handlers below.
            checkMasterData(expense, expense.TRNVendor);

            //getting expense transaction or splits 
            string memo = null;

            // Line memo for the whole expense. Split paths rebuild it per split row and overwrite
            // this variable, so after a split loop it holds the last row's memo.
            memo = getMemoField(memoFlds, expense);

            // flagBill marks a payment method listed in billPayMethods; an expense with such a
            // method always takes the bill path.
            bool flagBill = false;
            int i1, n1;
            // Scans every configured method without stopping at the first hit. Each list entry is
            // trimmed and compared case-insensitively, so ' Cash ' in the list matches 'cash' on
            // the expense. A duplicate entry only sets the same flag again.
            for (i1 = 0, n1 = billPayMethods.Length; i1 < n1; i1++)
            {
                // Equals is called on TRNMethodID, so the payment method must be non-null for the
                // scan to work.
                if (expense.TRNMethodID.Equals(billPayMethods[i1].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    flagBill = true;
                    // Only a match writes this expense's project task into newProjectTask. For a
                    // method that matches no entry, the field keeps whatever an earlier call
                    // stored.
                    newProjectTask = expense.TRNProjectTask;
                }
            }

            // The try covers only the posting work. Date derivation, rounding, the first
            // master-data check and the first memo build run before it and are not logged here
            // when they throw.
            try
            {
                // Routing rule: a method absent from billPayMethods with postBillCheckbox on takes
                // the card path. A listed method, or postBillCheckbox off, takes the bill path. So
                // with postBillCheckbox false, even a card payment method ends up as a bill, and
                // with it true a listed method still becomes a bill.
                if (!flagBill && postBillCheckbox)
                {
                    // Counts card-path transactions separately from countTransactionsBill;
                    // countTransactions already counted this expense at the start.
                    countTransactionsCC = countTransactionsCC + 1;

                    // Reference shortening: at most nine characters are kept, then '-' and the
                    // current batch number are appended.
                    int lid = docRef.Length;
                    // Example: 'EXP00012345' (eleven characters) with batchNumber 7 becomes
                    // 'EXP000123-7'. The short reference 'EXP42' becomes 'EXP42-7'. A reference of
                    // exactly nine characters is kept whole before the suffix.
                    if (lid >= 9)
                    {
                        docRef = docRef.Substring(0, 9) + "-" + this.batchNumber.ToString();
                    }
                    else
                    {
                        // Substring(0, lid) returns the whole string, so a short reference keeps
                        // every character before the suffix is added.
                        docRef = docRef.Substring(0, lid) + "-" + this.batchNumber.ToString();
                    }

                    // The sign of the rounded amount decides which of the two card objects
                    // receives the header fields and, later, the lines and the Add() call. A zero
                    // amount counts as non-negative and goes to CCCredit1.
                    if (amount >= 0)
                    {
                        // The payee is the transaction vendor, and the account name is the payment
                        // method identifier itself.
                        CCCredit1.PayeeName = expense.TRNVendor;
                        CCCredit1.AccountName = expense.TRNMethodID;
                        // Card transactions carry the card-side date string: the expense date when
                        // no rule is configured, or the rule's date otherwise.
                        CCCredit1.TransactionDate = dateCC;
                        // The header memo comes from memoHDRFlds, separately from the line memo
                        // built from memoFlds.
                        CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                        // RefNumber prefers the project task, cut to its first 11 characters.
                        // Without a task, the raw reference number from the expense is used uncut,
                        // not the shortened docRef built above.
                        if (expense.TRNProjectTask != null)
                        {
                            // Example: the project task 'PRJ-100-DESIGN' (fourteen characters)
                            // becomes 'PRJ-100-DES'. A task of 11 characters or fewer is used as
                            // is.
                            if (expense.TRNProjectTask.Length > 11) CCCredit1.RefNumber = expense.TRNProjectTask.Substring(0, 11);
                            else CCCredit1.RefNumber = expense.TRNProjectTask;
                        }
                        else
                        {
                            // Fallback reference: the untouched TRNValdeBexRefNo, without the
                            // batch suffix.
                            CCCredit1.RefNumber = expense.TRNValdeBexRefNo;
                        }
                    }
                    else
                    {
                        // Negative amounts fill objCccredit. The payee, account, date, header memo
                        // and reference rules are the same as for CCCredit1 above.
                        objCccredit.PayeeName = expense.TRNVendor;
                        objCccredit.AccountName = expense.TRNMethodID;
                        objCccredit.TransactionDate = dateCC;
                        objCccredit.Memo = getMemoField(memoHDRFlds, expense);
                        if (expense.TRNProjectTask != null)
                        {
                            // Same 11-character cut of the project task as for CCCredit1.
                            if (expense.TRNProjectTask.Length > 11) objCccredit.RefNumber = expense.TRNProjectTask.Substring(0, 11);
                            else objCccredit.RefNumber = expense.TRNProjectTask;
                        }
                        else
                        {
                            // Same fallback to the raw reference number when there is no project
                            // task.
                            objCccredit.RefNumber = expense.TRNValdeBexRefNo;
                        }
                    }

                    // An expense type code starting with 'ITEM' in any case becomes an item line
                    // named after the rest of the code. Every other code becomes an expense line
                    // posted against an account named by the full code.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Without splits, one line is built from the expense itself. With splits,
                        // one line is built per row in ExpensesWithSplit that shares this
                        // expense's reference detail id.
                        if (!containSplit)
                        {
                            // Item line for a single, unsplit expense; it is attached to the card
                            // object only after all mapping fields are set.
                            StandardItem expLines = new StandardItem();
                            // Skips the first five characters, which are the four letters of the
                            // prefix and the separator after them. 'ITEM-Fuel' gives 'Fuel', and
                            // 'ITEM-Fuel-North' gives 'Fuel-North', because later dashes are kept.
                            expLines.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                            // When nameEntityReim is 'True' in any case, the line also carries a
                            // quantity and a cost. Any other value, including null, leaves both
                            // unset, because the null test comes first.
                            if (nameEntityReim != null
                                && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Quantity is the exchange rate rounded to two places with
                                // banker's rounding, for example 1.0849 gives 1.08. The cast
                                // requires TRNExchangeRate to hold a value.
                                expLines.Quantity = Math.Round((decimal)expense.TRNExchangeRate, 2).ToString();
                                // Cost is the unrounded actual amount as text; a null nullable
                                // decimal gives an empty string through ToString.
                                expLines.Cost = expense.TRNActualAmount.ToString();
                            }

                            // Card-path line amounts are always written as magnitudes; the sign
                            // decides only which card object holds the line.
                            if (amount >= 0)
                                expLines.Amount = amount.ToString();
                            else
                            {
                                // Example: an amount of -45.68 is written as 45.68, and the line
                                // lands on objCccredit.
                                decimal invertAmount = amount * -1;
                                expLines.Amount = invertAmount.ToString();
                            }
                            // The description is the memoFlds memo computed before the try block.
                            expLines.Description = memo;

                            // Both branches split the type code on '-'; a code without a dash
                            // gives a one-element array. For 'ITEM-Fuel-North', classIDs is
                            // ['ITEM', 'Fuel', 'North'], so the 'Expense Type Code [1]' option
                            // reads 'Fuel' and '[2]' reads 'North'.
                            string[] classIDs = null;
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            string[] userCompany = null;
                            // The company, business unit and cost center codes are '|'-separated
                            // lists. 'ACME|EU' splits to ['ACME', 'EU'], so option [0] reads
                            // 'ACME' and option [1] reads 'EU'. All three fields must be non-null,
                            // because Split is called on each before any option is tested.
                            userCompany = expense.HRDUserCompanyId.Split('|');
                            string[] resultArrayBusUnit = null;
                            // Business unit segments, read by the 'Business Unit Code [0]' and
                            // '[1]' options.
                            resultArrayBusUnit = expense.HRDUserBusinessUnitId.Split('|');
                            string[] resultArrayCostCenter = null;
                            // Cost center segments, read by the 'Cost Center Code [0]' and '[1]'
                            // options.
                            resultArrayCostCenter = expense.HRDCostCenterCode.Split('|');
                            // With EnableClass on, the first option whose name occurs in QBClass
                            // wins. Most tests use Contains, so order matters: 'Customer[H]' comes
                            // before 'Customer', because the longer name contains the shorter one.
                            // 'Project' alone is matched with Equals, so 'Project Task' and
                            // 'Project[H]' never fall into it.
                            if (EnableClass)
                            {
                                // An option is skipped when its source value is exactly 'NA'. The
                                // chain then keeps testing later option names; with a single
                                // option configured, none of them matches, so ClassName stays as
                                // the new line left it.
                                if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.ClassName = classIDs[1];
                                else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.ClassName = classIDs[2];
                                else if (QBClass.Contains("Company Code [0]"))
                                {
                                    // 'Company Code [0]' has no outer 'NA' test. A code with '|'
                                    // gives its first segment, and a code without one is used
                                    // whole.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.ClassName = userCompany[0];
                                    else
                                        expLines.ClassName = expense.HRDUserCompanyId;
                                }
                                else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.ClassName = userCompany[1];
                                else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // A business unit without '|' is used whole; with '|' its
                                    // first segment becomes the class.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.ClassName = resultArrayBusUnit[0];
                                    else
                                        expLines.ClassName = expense.HRDUserBusinessUnitId;
                                }
                                else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.ClassName = resultArrayBusUnit[1];
                                else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center code: first segment when piped, otherwise the
                                    // whole code.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.ClassName = resultArrayCostCenter[0];
                                    else
                                        expLines.ClassName = expense.HRDCostCenterCode;
                                }
                                else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.ClassName = resultArrayCostCenter[1];
                                else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.ClassName = expense.TRNCountryID;
                                else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.ClassName = expense.TRNStateErp;
                                else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.ClassName = expense.HRDUserGroup;
                                else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.ClassName = expense.HRDUserERPId;
                                else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDNetworkNumber;
                                else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDProjectNumber;
                                else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.ClassName = expense.TRNCustomer;
                                else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.ClassName = expense.TRNProjectTask;
                                else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.ClassName = expense.TRNProject;
                                else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.ClassName = expense.TRNBillableCode;
                                else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.ClassName = expense.TRNCompany;
                                else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.ClassName = expense.TRNBusinessUnit;
                                else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.ClassName = expense.TRNCostCenter;
                                else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDVendorNumber;
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // With class mapping off, the header's network number becomes the
                                // class when it has non-blank text; a whitespace-only value counts
                                // as blank.
                                expLines.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Otherwise the class is set explicitly to an empty string.
                                expLines.ClassName = "";
                            }

                            // Customer mapping uses the class chain's option names and order, with
                            // two differences: it has no 'Vendor Number' option, and 'Company Code
                            // [1]' does not require a '|' in the company code. Only the first
                            // option found in QBCustomer with a non-'NA' source assigns the name.
                            if (EnableCustomer)
                            {
                                // Example: with QBCustomer 'Expense Type Code [2]' and type code
                                // 'ITEM-Fuel-North', the customer name is 'North'.
                                if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.CustomerName = classIDs[1];
                                else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.CustomerName = classIDs[2];
                                else if (QBCustomer.Contains("Company Code [0]"))
                                {
                                    // First company segment when the code is piped, otherwise the
                                    // whole code, as in the class chain.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.CustomerName = userCompany[0];
                                    else
                                        expLines.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.CustomerName = userCompany[1];
                                else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: first segment when piped, otherwise the whole
                                    // value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.CustomerName = resultArrayBusUnit[0];
                                    else
                                        expLines.CustomerName = expense.HRDUserBusinessUnitId;
                                }
                                else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.CustomerName = resultArrayBusUnit[1];
                                else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: first segment when piped, otherwise the whole
                                    // value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.CustomerName = resultArrayCostCenter[0];
                                    else
                                        expLines.CustomerName = expense.HRDCostCenterCode;
                                }
                                else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.CustomerName = resultArrayCostCenter[1];
                                else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCountryID;
                                else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.CustomerName = expense.TRNStateErp;
                                else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.CustomerName = expense.HRDUserGroup;
                                else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.CustomerName = expense.HRDUserERPId;
                                else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.CustomerName = expense.HRDNetworkNumber;
                                else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.CustomerName = expense.HRDProjectNumber;
                                else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCustomer;
                                else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.CustomerName = expense.TRNProjectTask;
                                else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.CustomerName = expense.TRNProject;
                                else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.CustomerName = expense.TRNBillableCode;
                                else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCompany;
                                else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.CustomerName = expense.TRNBusinessUnit;
                                else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCostCenter;
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // With customer mapping off, the header's project number becomes
                                // the customer when it is non-blank.
                                expLines.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // With no project number, the customer name is set to an empty
                                // string.
                                expLines.CustomerName = "";
                            }

                            // Billable mapping reads the configured source value. The line is
                            // billable only when that value upper-cases to exactly 'YES': 'yes' or
                            // 'Yes' give bsBillable, while 'Y', 'TRUE' or an ordinary code such as
                            // 'ACME' give bsEmpty. Option names and order follow the class chain,
                            // without 'Vendor Number'.
                            if (EnableBillable)
                            {
                                // Example: with QBBillable 'Expense Type Code [1]' and type code
                                // 'ITEM-yes-North', segment [1] 'yes' upper-cases to 'YES' and the
                                // line becomes bsBillable.
                                if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Company Code [0]"))
                                {
                                    // Piped company codes test their first segment; unpiped codes
                                    // test the whole value.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: the first segment is tested when piped,
                                    // otherwise the whole value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: the first segment is tested when piped,
                                    // otherwise the whole value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // With billable mapping off, the line is billable only when
                                // HRDProjectType is exactly 'Billable'. CompareTo is
                                // case-sensitive, so 'billable' gives bsEmpty.
                                expLines.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                // Every other case gives bsEmpty, including a null or
                                // whitespace-only project type.
                                expLines.BillableStatus = BillableStatus.bsEmpty;
                            }

                            // The line goes to the same card object that received the header
                            // above, chosen by the same sign test.
                            if (amount >= 0)
                                CCCredit1.LineItems.Add(expLines);
                            else objCccredit.LineItems.Add(expLines);
                        }
                        else
                        {
                            //use split lines here
                            foreach (GorillaService_Expense.ExpenseInfo item in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                            {
                                // One item line per split row whose TRNReferenceExpenseDetailId
                                // equals this expense's id. ToList takes a snapshot before the
                                // loop. If no row matches, this block adds no lines, and the
                                // header is still posted further down.
                                StandardItem expLines = new StandardItem();
                                // Each split names its item from its own type code, with the same
                                // five-character skip as the single line.
                                expLines.ItemName = item.TRNSAPExpenseTypeID.Substring(5);
                                // The quantity and cost switch works as for the single line, but
                                // reads the split row's values.
                                if (nameEntityReim != null
                                    && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // Quantity and cost come from the split row rather than the
                                    // parent expense.
                                    expLines.Quantity = Math.Round((decimal)item.TRNExchangeRate, 2).ToString();
                                    expLines.Cost = item.TRNActualAmount.ToString();
                                }
                                // The sign test uses the parent's rounded amount, while the
                                // written magnitude comes from the split's own amount rounded to
                                // two places.
                                if (amount >= 0)
                                    expLines.Amount = Math.Round((decimal)item.TRNUSDAMount, 2).ToString();
                                else
                                {
                                    // Example: a parent amount of -30.00 with split amounts
                                    // -10.004 and -19.996 gives -10.00 and -20.00 after rounding,
                                    // written as 10.00 and 20.00 on objCccredit.
                                    decimal invertAmount = Math.Round((decimal)item.TRNUSDAMount, 2) * -1;
                                    expLines.Amount = invertAmount.ToString();
                                }

                                // The memo is rebuilt from the split row, so each line carries its
                                // own description. The shared memo variable keeps the last split's
                                // memo after the loop.
                                memo = getMemoField(memoFlds, item);

                                expLines.Description = memo;

                                // Type code segments of the split row, split on '-'.
                                string[] classIDs = null;
                                if (item.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    classIDs = item.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    classIDs = item.TRNSAPExpenseTypeID.Split('-');
                                }

                                string[] userCompany = null;
                                // Pipe-separated segments of the split row's company, business
                                // unit and cost center codes; all three must be non-null.
                                userCompany = item.HRDUserCompanyId.Split('|');
                                string[] resultArrayBusUnit = null;
                                resultArrayBusUnit = item.HRDUserBusinessUnitId.Split('|');
                                string[] resultArrayCostCenter = null;
                                resultArrayCostCenter = item.HRDCostCenterCode.Split('|');
                                // The class chain runs on the split row's fields, with the same
                                // option order and 'NA' skipping as the single-line chain.
                                if (EnableClass)
                                {
                                    if (QBClass.Contains("Expense Type Code [1]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.ClassName = classIDs[1];
                                    else if (QBClass.Contains("Expense Type Code [2]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.ClassName = classIDs[2];
                                    else if (QBClass.Contains("Company Code [0]"))
                                    {
                                        // First company segment of the split row when piped,
                                        // otherwise its whole code.
                                        if (item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                            expLines.ClassName = userCompany[0];
                                        else
                                            expLines.ClassName = item.HRDUserCompanyId;
                                    }
                                    else if (QBClass.Contains("Company Code [1]") && item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                        expLines.ClassName = userCompany[1];
                                    else if (QBClass.Contains("Business Unit Code [0]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Split row's business unit, with the same first-segment
                                        // rule.
                                        if (item.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.ClassName = resultArrayBusUnit[0];
                                        else
                                            expLines.ClassName = item.HRDUserBusinessUnitId;
                                    }
                                    else if (QBClass.Contains("Business Unit Code [1]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.ClassName = resultArrayBusUnit[1];
                                    else if (QBClass.Contains("Cost Center Code [0]") && !item.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Split row's cost center, with the same first-segment
                                        // rule.
                                        if (item.HRDCostCenterCode.Contains("|"))
                                            expLines.ClassName = resultArrayCostCenter[0];
                                        else
                                            expLines.ClassName = item.HRDCostCenterCode;
                                    }
                                    else if (QBClass.Contains("Cost Center Code [1]") && !item.HRDCostCenterCode.Equals("NA"))
                                        expLines.ClassName = resultArrayCostCenter[1];
                                    else if (QBClass.Contains("Country Code") && !item.TRNCountryID.Equals("NA"))
                                        expLines.ClassName = item.TRNCountryID;
                                    else if (QBClass.Contains("State Code") && !item.TRNStateErp.Equals("NA"))
                                        expLines.ClassName = item.TRNStateErp;
                                    else if (QBClass.Contains("User Group") && !item.HRDUserGroup.Equals("NA"))
                                        expLines.ClassName = item.HRDUserGroup;
                                    else if (QBClass.Contains("User Code") && !item.HRDUserERPId.Equals("NA"))
                                        expLines.ClassName = item.HRDUserERPId;
                                    else if (QBClass.Contains("Customer[H]") && !item.HRDNetworkNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDNetworkNumber;
                                    else if (QBClass.Contains("Project[H]") && !item.HRDProjectNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDProjectNumber;
                                    else if (QBClass.Contains("Customer") && !item.TRNCustomer.Equals("NA"))
                                        expLines.ClassName = item.TRNCustomer;
                                    else if (QBClass.Contains("Project Task") && !item.TRNProjectTask.Equals("NA"))
                                        expLines.ClassName = item.TRNProjectTask;
                                    else if (QBClass.Equals("Project") && !item.TRNProject.Equals("NA"))
                                        expLines.ClassName = item.TRNProject;
                                    else if (QBClass.Contains("Billing Codes") && !item.TRNBillableCode.Equals("NA"))
                                        expLines.ClassName = item.TRNBillableCode;
                                    else if (QBClass.Contains("Company Code [T]") && !item.TRNCompany.Equals("NA"))
                                        expLines.ClassName = item.TRNCompany;
                                    else if (QBClass.Contains("Business Unit Code [T]") && !item.TRNBusinessUnit.Equals("NA"))
                                        expLines.ClassName = item.TRNBusinessUnit;
                                    else if (QBClass.Contains("Cost Center Code [T]") && !item.TRNCostCenter.Equals("NA"))
                                        expLines.ClassName = item.TRNCostCenter;
                                    else if (QBClass.Contains("Vendor Number") && !item.HRDVendorNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDVendorNumber;
                                }
                                else if (item.HRDNetworkNumber != null && item.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // With class mapping off, the split row's network number is
                                    // used when non-blank.
                                    expLines.ClassName = item.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise the class is empty.
                                    expLines.ClassName = "";
                                }

                                // The customer chain also runs on the split row's fields.
                                if (EnableCustomer)
                                {
                                    if (QBCustomer.Contains("Expense Type Code [1]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.CustomerName = classIDs[1];
                                    else if (QBCustomer.Contains("Expense Type Code [2]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.CustomerName = classIDs[2];
                                    else if (QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // First company segment when piped, otherwise the whole
                                        // code of the split row.
                                        if (item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                            expLines.CustomerName = userCompany[0];
                                        else
                                            expLines.CustomerName = item.HRDUserCompanyId;
                                    }
                                    else if (QBCustomer.Contains("Company Code [1]") && !item.HRDUserCompanyId.Equals("NA"))
                                        expLines.CustomerName = userCompany[1];
                                    else if (QBCustomer.Contains("Business Unit Code [0]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Split row's business unit, with the first-segment rule.
                                        if (item.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.CustomerName = resultArrayBusUnit[0];
                                        else
                                            expLines.CustomerName = item.HRDUserBusinessUnitId;
                                    }
                                    else if (QBCustomer.Contains("Business Unit Code [1]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.CustomerName = resultArrayBusUnit[1];
                                    else if (QBCustomer.Contains("Cost Center Code [0]") && !item.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Split row's cost center, with the first-segment rule.
                                        if (item.HRDCostCenterCode.Contains("|"))
                                            expLines.CustomerName = resultArrayCostCenter[0];
                                        else
                                            expLines.CustomerName = item.HRDCostCenterCode;
                                    }
                                    else if (QBCustomer.Contains("Cost Center Code [1]") && !item.HRDCostCenterCode.Equals("NA"))
                                        expLines.CustomerName = resultArrayCostCenter[1];
                                    else if (QBCustomer.Contains("Country Code") && !item.TRNCountryID.Equals("NA"))
                                        expLines.CustomerName = item.TRNCountryID;
                                    else if (QBCustomer.Contains("State Code") && !item.TRNStateErp.Equals("NA"))
                                        expLines.CustomerName = item.TRNStateErp;
                                    else if (QBCustomer.Contains("User Group") && !item.HRDUserGroup.Equals("NA"))
                                        expLines.CustomerName = item.HRDUserGroup;
                                    else if (QBCustomer.Contains("User Code") && !item.HRDUserERPId.Equals("NA"))
                                        expLines.CustomerName = item.HRDUserERPId;
                                    else if (QBCustomer.Contains("Customer[H]") && !item.HRDNetworkNumber.Equals("NA"))
                                        expLines.CustomerName = item.HRDNetworkNumber;
                                    else if (QBCustomer.Contains("Project[H]") && !item.HRDProjectNumber.Equals("NA"))
                                        expLines.CustomerName = item.HRDProjectNumber;
                                    else if (QBCustomer.Contains("Customer") && !item.TRNCustomer.Equals("NA"))
                                        expLines.CustomerName = item.TRNCustomer;
                                    else if (QBCustomer.Contains("Project Task") && !item.TRNProjectTask.Equals("NA"))
                                        expLines.CustomerName = item.TRNProjectTask;
                                    else if (QBCustomer.Equals("Project") && !item.TRNProject.Equals("NA"))
                                        expLines.CustomerName = item.TRNProject;
                                    else if (QBCustomer.Contains("Billing Codes") && !item.TRNBillableCode.Equals("NA"))
                                        expLines.CustomerName = item.TRNBillableCode;
                                    else if (QBCustomer.Contains("Company Code [T]") && !item.TRNCompany.Equals("NA"))
                                        expLines.CustomerName = item.TRNCompany;
                                    else if (QBCustomer.Contains("Business Unit Code [T]") && !item.TRNBusinessUnit.Equals("NA"))
                                        expLines.CustomerName = item.TRNBusinessUnit;
                                    else if (QBCustomer.Contains("Cost Center Code [T]") && !item.TRNCostCenter.Equals("NA"))
                                        expLines.CustomerName = item.TRNCostCenter;
                                }
                                else if (item.HRDProjectNumber != null && item.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With customer mapping off, the split row's project number is
                                    // used when non-blank.
                                    expLines.CustomerName = item.HRDProjectNumber;
                                }
                                else
                                {
                                    // Otherwise the customer is empty.
                                    expLines.CustomerName = "";
                                }

                                // Billable chain for split item lines: the option order is the
                                // same, and a value that upper-cases to 'YES' gives bsBillable.
                                if (EnableBillable)
                                {
                                    if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Company Code [0]"))
                                    {
                                        // Piped company codes test the first segment.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit: first segment when piped.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center: first segment when piped.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        expLines.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        expLines.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        expLines.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        expLines.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        expLines.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        expLines.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        expLines.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (item.HRDProjectType != null && item.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Fallback when billable mapping is off: billable for the
                                    // project type 'Billable'.
                                    expLines.BillableStatus = BillableStatus.bsBillable;
                                }
                                else
                                {
                                    // bsEmpty otherwise.
                                    expLines.BillableStatus = BillableStatus.bsEmpty;
                                }

                                // Every split line goes to the object picked by the parent's sign,
                                // so one card transaction carries all of this expense's splits.
                                if (amount >= 0)
                                    CCCredit1.LineItems.Add(expLines);
                                else objCccredit.LineItems.Add(expLines);
                            }
                        }


                    }
                    else
                    {
                        // Expense-account lines: the type code names a QuickBooks account instead
                        // of an item.
                        if (!containSplit)//Single Expense
                        {
                            
                            // Expense line for a single, unsplit expense.
                            ExpenseLine expLines = new ExpenseLine();
                            // Unlike item lines, the account name keeps the whole code.
                            // '6100-Travel' stays '6100-Travel', while classIDs below splits it
                            // into ['6100', 'Travel'].
                            expLines.AccountName = expense.TRNSAPExpenseTypeID;
                            
                            // A non-negative amount is written unchanged, for example 120.50.
                            if (amount >= 0)
                                expLines.Amount = amount.ToString();
                            else
                            {
                                // A negative amount is written as its magnitude, for example
                                // -120.50 becomes 120.50, and the line lands on objCccredit.
                                decimal invertAmount = amount * -1;
                                expLines.Amount = invertAmount.ToString();
                            }

                            // ExpenseLine uses Memo where StandardItem uses Description; both
                            // receive the same line memo.
                            expLines.Memo = memo;

                            // Type code segments for the 'Expense Type Code [1]' and '[2]'
                            // options.
                            string[] classIDs = null;
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                            }

                            string[] userCompany = null;
                            // Pipe-separated organisational codes, which must be non-null before
                            // any option test.
                            userCompany = expense.HRDUserCompanyId.Split('|');
                            string[] resultArrayBusUnit = null;
                            resultArrayBusUnit = expense.HRDUserBusinessUnitId.Split('|');
                            string[] resultArrayCostCenter = null;
                            resultArrayCostCenter = expense.HRDCostCenterCode.Split('|');

                            
                            // Class chain in the same order as for item lines, assigning to the
                            // expense line.
                            if (EnableClass)
                            {
                                // Example: with QBClass 'Expense Type Code [1]' and account code
                                // '6100-Travel', the class becomes 'Travel'.
                                if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.ClassName = classIDs[1];
                                else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.ClassName = classIDs[2];
                                else if (QBClass.Contains("Company Code [0]"))
                                {
                                    // First company segment when piped, otherwise the whole code.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.ClassName = userCompany[0];
                                    else
                                        expLines.ClassName = expense.HRDUserCompanyId;
                                }
                                else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.ClassName = userCompany[1];
                                else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: first segment when piped, otherwise the whole
                                    // value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.ClassName = resultArrayBusUnit[0];
                                    else
                                        expLines.ClassName = expense.HRDUserBusinessUnitId;
                                }
                                else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.ClassName = resultArrayBusUnit[1];
                                else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: first segment when piped, otherwise the whole
                                    // value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.ClassName = resultArrayCostCenter[0];
                                    else
                                        expLines.ClassName = expense.HRDCostCenterCode;
                                }
                                else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.ClassName = resultArrayCostCenter[1];
                                else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.ClassName = expense.TRNCountryID;
                                else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.ClassName = expense.TRNStateErp;
                                else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.ClassName = expense.HRDUserGroup;
                                else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.ClassName = expense.HRDUserERPId;
                                else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDNetworkNumber;
                                else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDProjectNumber;
                                else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.ClassName = expense.TRNCustomer;
                                else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.ClassName = expense.TRNProjectTask;
                                else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.ClassName = expense.TRNProject;
                                else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.ClassName = expense.TRNBillableCode;
                                else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.ClassName = expense.TRNCompany;
                                else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.ClassName = expense.TRNBusinessUnit;
                                else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.ClassName = expense.TRNCostCenter;
                                else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    expLines.ClassName = expense.HRDVendorNumber;
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // With class mapping off, the network number is used when
                                // non-blank.
                                expLines.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Otherwise the class is empty.
                                expLines.ClassName = "";
                            }

                            // Customer chain for the expense line, without a 'Vendor Number'
                            // option.
                            if (EnableCustomer)
                            {
                                // Example: with QBCustomer 'Company Code [1]' and company code
                                // 'ACME|EU', the customer becomes 'EU'.
                                if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.CustomerName = classIDs[1];
                                else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.CustomerName = classIDs[2];
                                else if (QBCustomer.Contains("Company Code [0]"))
                                {
                                    // First company segment when piped.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.CustomerName = userCompany[0];
                                    else
                                        expLines.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.CustomerName = userCompany[1];
                                else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: first segment when piped.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.CustomerName = resultArrayBusUnit[0];
                                    else
                                        expLines.CustomerName = expense.HRDUserBusinessUnitId;
                                }
                                else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.CustomerName = resultArrayBusUnit[1];
                                else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: first segment when piped.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.CustomerName = resultArrayCostCenter[0];
                                    else
                                        expLines.CustomerName = expense.HRDCostCenterCode;
                                }
                                else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.CustomerName = resultArrayCostCenter[1];
                                else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCountryID;
                                else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.CustomerName = expense.TRNStateErp;
                                else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.CustomerName = expense.HRDUserGroup;
                                else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.CustomerName = expense.HRDUserERPId;
                                else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.CustomerName = expense.HRDNetworkNumber;
                                else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.CustomerName = expense.HRDProjectNumber;
                                else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCustomer;
                                else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.CustomerName = expense.TRNProjectTask;
                                else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.CustomerName = expense.TRNProject;
                                else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.CustomerName = expense.TRNBillableCode;
                                else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCompany;
                                else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.CustomerName = expense.TRNBusinessUnit;
                                else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.CustomerName = expense.TRNCostCenter;
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // With customer mapping off, the project number is used when
                                // non-blank.
                                expLines.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Otherwise the customer is empty.
                                expLines.CustomerName = "";
                            }

                            // Billable chain for the expense line: 'YES' in any case gives
                            // bsBillable, and any other value gives bsEmpty.
                            if (EnableBillable)
                            {
                                // Example: with type code '6100-YES', option [1] reads 'YES' and
                                // the line becomes billable.
                                if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Company Code [0]"))
                                {
                                    // Piped company codes test the first segment.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business unit: first segment when piped.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost center: first segment when piped.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else
                                        expLines.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    expLines.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    expLines.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    expLines.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    expLines.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // With billable mapping off, the project type must be exactly
                                // 'Billable'.
                                expLines.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                // bsEmpty otherwise.
                                expLines.BillableStatus = BillableStatus.bsEmpty;
                            }

                            // Expense lines go to the Expenses collection, not LineItems, on the
                            // object chosen by the sign.
                            if (amount >= 0)
                                CCCredit1.Expenses.Add(expLines);
                            else objCccredit.Expenses.Add(expLines);
                        }
                        else
                        {
                            //use split lines here
                            foreach (GorillaService_Expense.ExpenseInfo item in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                            {
                                // One expense line per split row sharing this expense's
                                // TRNReferenceExpenseDetailId.
                                ExpenseLine expLines = new ExpenseLine();
                                // Each split posts to the account named by its own full type code.
                                expLines.AccountName = item.TRNSAPExpenseTypeID;
                                // The magnitude comes from the split amount rounded to two places,
                                // and the sign test uses the parent's amount.
                                if (amount >= 0)
                                    expLines.Amount = Math.Round((decimal)item.TRNUSDAMount, 2).ToString();
                                else
                                {
                                    // Example: split amount -7.125 rounds to -7.12 with banker's
                                    // rounding and is written as 7.12 under a negative parent.
                                    decimal invertAmount = Math.Round((decimal)item.TRNUSDAMount, 2) * -1;
                                    expLines.Amount = invertAmount.ToString();
                                }

                                // Per-split memo, written to the line's Memo field.
                                memo = getMemoField(memoFlds, item);
                                expLines.Memo = memo;

                                // Type code segments of the split row.
                                string[] classIDs = null;
                                if (item.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    classIDs = item.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    classIDs = item.TRNSAPExpenseTypeID.Split('-');
                                }

                                string[] userCompany = null;
                                // Split row's pipe-separated codes, which must be non-null.
                                userCompany = item.HRDUserCompanyId.Split('|');
                                string[] resultArrayBusUnit = null;
                                resultArrayBusUnit = item.HRDUserBusinessUnitId.Split('|');
                                string[] resultArrayCostCenter = null;
                                resultArrayCostCenter = item.HRDCostCenterCode.Split('|');

                                
                                // Class chain on the split row's fields.
                                if (EnableClass)
                                {
                                    if (QBClass.Contains("Expense Type Code [1]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.ClassName = classIDs[1];
                                    else if (QBClass.Contains("Expense Type Code [2]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.ClassName = classIDs[2];
                                    else if (QBClass.Contains("Company Code [0]"))
                                    {
                                        // First company segment of the split row when piped.
                                        if (item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                            expLines.ClassName = userCompany[0];
                                        else
                                            expLines.ClassName = item.HRDUserCompanyId;
                                    }
                                    else if (QBClass.Contains("Company Code [1]") && item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                        expLines.ClassName = userCompany[1];
                                    else if (QBClass.Contains("Business Unit Code [0]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Split row's business unit, with the first-segment rule.
                                        if (item.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.ClassName = resultArrayBusUnit[0];
                                        else
                                            expLines.ClassName = item.HRDUserBusinessUnitId;
                                    }
                                    else if (QBClass.Contains("Business Unit Code [1]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.ClassName = resultArrayBusUnit[1];
                                    else if (QBClass.Contains("Cost Center Code [0]") && !item.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Split row's cost center, with the first-segment rule.
                                        if (item.HRDCostCenterCode.Contains("|"))
                                            expLines.ClassName = resultArrayCostCenter[0];
                                        else
                                            expLines.ClassName = item.HRDCostCenterCode;
                                    }
                                    else if (QBClass.Contains("Cost Center Code [1]") && !item.HRDCostCenterCode.Equals("NA"))
                                        expLines.ClassName = resultArrayCostCenter[1];
                                    else if (QBClass.Contains("Country Code") && !item.TRNCountryID.Equals("NA"))
                                        expLines.ClassName = item.TRNCountryID;
                                    else if (QBClass.Contains("State Code") && !item.TRNStateErp.Equals("NA"))
                                        expLines.ClassName = item.TRNStateErp;
                                    else if (QBClass.Contains("User Group") && !item.HRDUserGroup.Equals("NA"))
                                        expLines.ClassName = item.HRDUserGroup;
                                    else if (QBClass.Contains("User Code") && !item.HRDUserERPId.Equals("NA"))
                                        expLines.ClassName = item.HRDUserERPId;
                                    else if (QBClass.Contains("Customer[H]") && !item.HRDNetworkNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDNetworkNumber;
                                    else if (QBClass.Contains("Project[H]") && !item.HRDProjectNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDProjectNumber;
                                    else if (QBClass.Contains("Customer") && !item.TRNCustomer.Equals("NA"))
                                        expLines.ClassName = item.TRNCustomer;
                                    else if (QBClass.Contains("Project Task") && !item.TRNProjectTask.Equals("NA"))
                                        expLines.ClassName = item.TRNProjectTask;
                                    else if (QBClass.Equals("Project") && !item.TRNProject.Equals("NA"))
                                        expLines.ClassName = item.TRNProject;
                                    else if (QBClass.Contains("Billing Codes") && !item.TRNBillableCode.Equals("NA"))
                                        expLines.ClassName = item.TRNBillableCode;
                                    else if (QBClass.Contains("Company Code [T]") && !item.TRNCompany.Equals("NA"))
                                        expLines.ClassName = item.TRNCompany;
                                    else if (QBClass.Contains("Business Unit Code [T]") && !item.TRNBusinessUnit.Equals("NA"))
                                        expLines.ClassName = item.TRNBusinessUnit;
                                    else if (QBClass.Contains("Cost Center Code [T]") && !item.TRNCostCenter.Equals("NA"))
                                        expLines.ClassName = item.TRNCostCenter;
                                    else if (QBClass.Contains("Vendor Number") && !item.HRDVendorNumber.Equals("NA"))
                                        expLines.ClassName = item.HRDVendorNumber;
                                }
                                else if (item.HRDNetworkNumber != null && item.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // With class mapping off, the split row's network number is
                                    // used when non-blank.
                                    expLines.ClassName = item.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise the class is empty.
                                    expLines.ClassName = "";
                                }

                                // Customer chain on the split row's fields.
                                if (EnableCustomer)
                                {
                                    if (QBCustomer.Contains("Expense Type Code [1]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.CustomerName = classIDs[1];
                                    else if (QBCustomer.Contains("Expense Type Code [2]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.CustomerName = classIDs[2];
                                    else if (QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // First company segment when piped.
                                        if (item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                            expLines.CustomerName = userCompany[0];
                                        else
                                            expLines.CustomerName = item.HRDUserCompanyId;
                                    }
                                    else if (QBCustomer.Contains("Company Code [1]") && !item.HRDUserCompanyId.Equals("NA"))
                                        expLines.CustomerName = userCompany[1];
                                    else if (QBCustomer.Contains("Business Unit Code [0]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit: first segment when piped.
                                        if (item.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.CustomerName = resultArrayBusUnit[0];
                                        else
                                            expLines.CustomerName = item.HRDUserBusinessUnitId;
                                    }
                                    else if (QBCustomer.Contains("Business Unit Code [1]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.CustomerName = resultArrayBusUnit[1];
                                    else if (QBCustomer.Contains("Cost Center Code [0]") && !item.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center: first segment when piped.
                                        if (item.HRDCostCenterCode.Contains("|"))
                                            expLines.CustomerName = resultArrayCostCenter[0];
                                        else
                                            expLines.CustomerName = item.HRDCostCenterCode;
                                    }
                                    else if (QBCustomer.Contains("Cost Center Code [1]") && !item.HRDCostCenterCode.Equals("NA"))
                                        expLines.CustomerName = resultArrayCostCenter[1];
                                    else if (QBCustomer.Contains("Country Code") && !item.TRNCountryID.Equals("NA"))
                                        expLines.CustomerName = item.TRNCountryID;
                                    else if (QBCustomer.Contains("State Code") && !item.TRNStateErp.Equals("NA"))
                                        expLines.CustomerName = item.TRNStateErp;
                                    else if (QBCustomer.Contains("User Group") && !item.HRDUserGroup.Equals("NA"))
                                        expLines.CustomerName = item.HRDUserGroup;
                                    else if (QBCustomer.Contains("User Code") && !item.HRDUserERPId.Equals("NA"))
                                        expLines.CustomerName = item.HRDUserERPId;
                                    else if (QBCustomer.Contains("Customer[H]") && !item.HRDNetworkNumber.Equals("NA"))
                                        expLines.CustomerName = item.HRDNetworkNumber;
                                    else if (QBCustomer.Contains("Project[H]") && !item.HRDProjectNumber.Equals("NA"))
                                        expLines.CustomerName = item.HRDProjectNumber;
                                    else if (QBCustomer.Contains("Customer") && !item.TRNCustomer.Equals("NA"))
                                        expLines.CustomerName = item.TRNCustomer;
                                    else if (QBCustomer.Contains("Project Task") && !item.TRNProjectTask.Equals("NA"))
                                        expLines.CustomerName = item.TRNProjectTask;
                                    else if (QBCustomer.Equals("Project") && !item.TRNProject.Equals("NA"))
                                        expLines.CustomerName = item.TRNProject;
                                    else if (QBCustomer.Contains("Billing Codes") && !item.TRNBillableCode.Equals("NA"))
                                        expLines.CustomerName = item.TRNBillableCode;
                                    else if (QBCustomer.Contains("Company Code [T]") && !item.TRNCompany.Equals("NA"))
                                        expLines.CustomerName = item.TRNCompany;
                                    else if (QBCustomer.Contains("Business Unit Code [T]") && !item.TRNBusinessUnit.Equals("NA"))
                                        expLines.CustomerName = item.TRNBusinessUnit;
                                    else if (QBCustomer.Contains("Cost Center Code [T]") && !item.TRNCostCenter.Equals("NA"))
                                        expLines.CustomerName = item.TRNCostCenter;
                                }
                                else if (item.HRDProjectNumber != null && item.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With customer mapping off, the split row's project number is
                                    // used.
                                    expLines.CustomerName = item.HRDProjectNumber;
                                }
                                else
                                {
                                    // Otherwise the customer is empty.
                                    expLines.CustomerName = "";
                                }

                                // This billable chain reads the split row's own fields and
                                // segments throughout; 'YES' in any case gives bsBillable.
                                if (EnableBillable)
                                {
                                    if (QBBillable.Contains("Expense Type Code [1]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Expense Type Code [2]") && !item.TRNSAPExpenseTypeID.Equals("NA"))
                                        expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Company Code [0]"))
                                    {
                                        // First company segment of the split row when piped.
                                        if (item.HRDUserCompanyId.Contains("|") && !item.HRDUserCompanyId.Equals("NA"))
                                            expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = item.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Company Code [1]") && !item.HRDUserCompanyId.Equals("NA"))
                                        expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Business Unit Code [0]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit: first segment when piped.
                                        if (item.HRDUserBusinessUnitId.Contains("|"))
                                            expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = item.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Business Unit Code [1]") && !item.HRDUserBusinessUnitId.Equals("NA"))
                                        expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Cost Center Code [0]") && !item.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center: first segment when piped.
                                        if (item.HRDCostCenterCode.Contains("|"))
                                            expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                        else
                                            expLines.BillableStatus = item.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    }
                                    else if (QBBillable.Contains("Cost Center Code [1]") && !item.HRDCostCenterCode.Equals("NA"))
                                        expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Country Code") && !item.TRNCountryID.Equals("NA"))
                                        expLines.BillableStatus = (item.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (QBBillable.Contains("State Code") && !item.TRNStateErp.Equals("NA"))
                                        expLines.BillableStatus = (item.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if (QBBillable.Contains("User Group") && !item.HRDUserGroup.Equals("NA"))
                                        expLines.BillableStatus = item.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("User Code") && !item.HRDUserERPId.Equals("NA"))
                                        expLines.BillableStatus = item.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Customer[H]") && !item.HRDNetworkNumber.Equals("NA"))
                                        expLines.BillableStatus = item.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Project[H]") && !item.HRDProjectNumber.Equals("NA"))
                                        expLines.BillableStatus = item.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Customer") && !item.TRNCustomer.Equals("NA"))
                                        expLines.BillableStatus = item.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Project Task") && !item.TRNProjectTask.Equals("NA"))
                                        expLines.BillableStatus = item.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Equals("Project") && !item.TRNProject.Equals("NA"))
                                        expLines.BillableStatus = item.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Billing Codes") && !item.TRNBillableCode.Equals("NA"))
                                        expLines.BillableStatus = item.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Company Code [T]") && !item.TRNCompany.Equals("NA"))
                                        expLines.BillableStatus = item.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Business Unit Code [T]") && !item.TRNBusinessUnit.Equals("NA"))
                                        expLines.BillableStatus = item.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                    else if (QBBillable.Contains("Cost Center Code [T]") && !item.TRNCostCenter.Equals("NA"))
                                        expLines.BillableStatus = item.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                }
                                else if (item.HRDProjectType != null && item.HRDProjectType.Trim().Length > 0 && item.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // With billable mapping off, the split row's project type must
                                    // be exactly 'Billable'.
                                    expLines.BillableStatus = BillableStatus.bsBillable;
                                }
                                else
                                {
                                    // bsEmpty otherwise.
                                    expLines.BillableStatus = BillableStatus.bsEmpty;
                                }

                                // All split expense lines join the one card object picked by the
                                // parent's sign.
                                if (amount >= 0)
                                    CCCredit1.Expenses.Add(expLines);
                                else objCccredit.Expenses.Add(expLines);
                            }
                        }
                    }

                    // Advanced before Add(), so the counter moves on even when posting this card
                    // transaction throws. On the bill path the increment comes after Add().
                    this.batchNumber = this.batchNumber + 1;
                    // The card path clears projectTask; the bill path sets it to the expense's
                    // project task instead.
                    projectTask = null;

                    // The same sign choice as during filling, so the object that received the
                    // header and lines is the one posted.
                    if (amount >= 0)
                    {
                        // Add() sends the filled transaction to QuickBooks through the InQB
                        // component. Reset() then clears the component's properties so the next
                        // expense starts from an empty object.
                        CCCredit1.Add();
                        CCCredit1.Reset();
                        // The Expenses collection is emptied explicitly after Reset.
                        CCCredit1.Expenses.Clear();
                    }
                    else
                    {
                        // Same post-and-reset sequence for the negative-amount object.
                        objCccredit.Add();
                        objCccredit.Reset();
                        objCccredit.Expenses.Clear();
                    }
                }
                else
                {
                    // Bill-path counter; a bill increments this counter and countTransactions, but
                    // not countTransactionsCC.
                    countTransactionsBill = countTransactionsBill + 1;

                    // newDate keeps the bill-side date string on the instance.
                    newDate = date;

                    // The same nine-character shortening and '-batchNumber' suffix as on the card
                    // path. For example, 'EXP00012345' with batch 12 gives 'EXP000123-12'.
                    int lid = docRef.Length;
                    if (lid >= 9)
                    {
                        docRef = docRef.Substring(0, 9) + "-" + this.batchNumber.ToString();
                    }
                    else
                    {
                        docRef = docRef.Substring(0, lid) + "-" + this.batchNumber.ToString();
                    }

                    // The bill's transaction date is the card-side date string, which is the
                    // expense date when no rule is set. Its due date is the bill-side date string,
                    // not dueDate.
                    Bill1.TransactionDate = dateCC;
                    Bill1.DueDate = date;
                    // The header memo comes from memoHDRFlds.
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    // Unlike the card path, the project task is used whole here, with no
                    // 11-character cut.
                    if (expense.TRNProjectTask != null)
                    {
                        Bill1.RefNumber = expense.TRNProjectTask;
                    }
                    else
                    {
                        // Without a project task, the raw reference number is used, without the
                        // batch suffix.
                        Bill1.RefNumber = expense.TRNValdeBexRefNo;
                    }

                    // Non-reimbursable expenses route by payment method; reimbursable ones bill
                    // the user's vendor. Reading .Value requires TRNNotReimbursable to hold a
                    // value.
                    if (expense.TRNNotReimbursable.Value)
                    {
                        // A method starting with 'CCC' in any case names its vendor by dropping
                        // the first four characters. 'CCC-Corporate Card' gives 'Corporate Card'
                        // as both vendor and AP account.
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // A second checkMasterData call is made, this time with the derived
                            // name, before it becomes the vendor.
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                        }
                        else
                        {
                            // With QBMapUserProfileVendorNumberToVendorName on, the user's vendor
                            // number is the bill vendor; otherwise the transaction vendor is.
                            if (QBMapUserProfileVendorNumberToVendorName)
                                Bill1.VendorName = expense.HRDVendorNumber;
                            else
                                Bill1.VendorName = expense.TRNVendor;
                            // The AP account is the payment method identifier itself.
                            Bill1.APAccountName = expense.TRNMethodID;
                        }

                    }
                    else
                    {
                        // Reimbursable expenses use the vendor number when mapping is on,
                        // otherwise the user's ERP name held in vendor.
                        if (QBMapUserProfileVendorNumberToVendorName)
                            Bill1.VendorName = expense.HRDVendorNumber;
                        else
                            Bill1.VendorName = vendor;
                        // The AP account again comes from the payment method.
                        Bill1.APAccountName = expense.TRNMethodID;
                    }

                    // A bill gets one line from the expense by the same 'ITEM' prefix rule;
                    // containSplit is not consulted on this path.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Item line for the bill.
                        StandardItem expLines = new StandardItem();
                        // Same five-character skip: 'ITEM-Fuel' gives 'Fuel'.
                        expLines.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                        // Quantity and cost are added only when nameEntityReim is 'True' in any
                        // case.
                        if (nameEntityReim != null
                            && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Quantity is the exchange rate rounded to two places.
                            expLines.Quantity = Math.Round((decimal)expense.TRNExchangeRate, 2).ToString();
                            // Cost is the actual amount as text, or an empty string when it is
                            // null.
                            expLines.Cost = expense.TRNActualAmount.ToString();
                        }
                        // Bill lines keep the signed amount: -45.68 is written as -45.68, unlike
                        // the card path, which writes magnitudes.
                        expLines.Amount = amount.ToString();

                        // The description is the expense-level line memo.
                        expLines.Description = memo;
                        // Type code segments, split on '-'.
                        string[] classIDs = null;
                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                        }

                        string[] userCompany = null;
                        // Pipe-separated organisational codes for the [0] and [1] options.
                        userCompany = expense.HRDUserCompanyId.Split('|');
                        string[] resultArrayBusUnit = null;
                        resultArrayBusUnit = expense.HRDUserBusinessUnitId.Split('|');
                        string[] resultArrayCostCenter = null;
                        resultArrayCostCenter = expense.HRDCostCenterCode.Split('|');

                        // Class chain for the bill item line, with the same order and 'NA'
                        // skipping as on the card path.
                        if (EnableClass)
                        {
                            // Example: 'ITEM-Fuel-North' with 'Expense Type Code [2]' gives the
                            // class 'North'.
                            if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.ClassName = classIDs[1];
                            else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.ClassName = classIDs[2];
                            else if (QBClass.Contains("Company Code [0]"))
                            {
                                // First company segment when piped, otherwise the whole code.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.ClassName = userCompany[0];
                                else
                                    expLines.ClassName = expense.HRDUserCompanyId;
                            }
                            else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.ClassName = userCompany[1];
                            else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.ClassName = resultArrayBusUnit[0];
                                else
                                    expLines.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.ClassName = resultArrayBusUnit[1];
                            else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.ClassName = resultArrayCostCenter[0];
                                else
                                    expLines.ClassName = expense.HRDCostCenterCode;
                            }
                            else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.ClassName = resultArrayCostCenter[1];
                            else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.ClassName = expense.TRNCountryID;
                            else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.ClassName = expense.TRNStateErp;
                            else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.ClassName = expense.HRDUserGroup;
                            else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.ClassName = expense.HRDUserERPId;
                            else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDNetworkNumber;
                            else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDProjectNumber;
                            else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.ClassName = expense.TRNCustomer;
                            else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.ClassName = expense.TRNProjectTask;
                            else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.ClassName = expense.TRNProject;
                            else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.ClassName = expense.TRNBillableCode;
                            else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.ClassName = expense.TRNCompany;
                            else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.ClassName = expense.TRNBusinessUnit;
                            else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.ClassName = expense.TRNCostCenter;
                            else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDVendorNumber;
                        }
                        else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            // With class mapping off, the network number is used when non-blank.
                            expLines.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            // Otherwise the class is empty.
                            expLines.ClassName = "";
                        }

                        // Customer chain for the bill item line.
                        if (EnableCustomer)
                        {
                            if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.CustomerName = classIDs[1];
                            else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.CustomerName = classIDs[2];
                            else if (QBCustomer.Contains("Company Code [0]"))
                            {
                                // First company segment when piped.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.CustomerName = userCompany[0];
                                else
                                    expLines.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.CustomerName = userCompany[1];
                            else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.CustomerName = resultArrayBusUnit[0];
                                else
                                    expLines.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.CustomerName = resultArrayBusUnit[1];
                            else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.CustomerName = resultArrayCostCenter[0];
                                else
                                    expLines.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.CustomerName = resultArrayCostCenter[1];
                            else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.CustomerName = expense.TRNCountryID;
                            else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.CustomerName = expense.TRNStateErp;
                            else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.CustomerName = expense.HRDUserGroup;
                            else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.CustomerName = expense.HRDUserERPId;
                            else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.CustomerName = expense.HRDNetworkNumber;
                            else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.CustomerName = expense.HRDProjectNumber;
                            else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.CustomerName = expense.TRNCustomer;
                            else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.CustomerName = expense.TRNProjectTask;
                            else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.CustomerName = expense.TRNProject;
                            else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.CustomerName = expense.TRNBillableCode;
                            else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.CustomerName = expense.TRNCompany;
                            else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.CustomerName = expense.TRNBusinessUnit;
                            else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.CustomerName = expense.TRNCostCenter;
                        }
                        else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            // With customer mapping off, the project number is used when
                            // non-blank.
                            expLines.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            // Otherwise the customer is empty.
                            expLines.CustomerName = "";
                        }

                        // Billable chain: a source value of 'YES' in any case marks the line
                        // billable.
                        if (EnableBillable)
                        {
                            if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Company Code [0]"))
                            {
                                // Piped company codes test the first segment.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                        {
                            // With billable mapping off, the project type must be exactly
                            // 'Billable'.
                            expLines.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            // bsEmpty otherwise.
                            expLines.BillableStatus = BillableStatus.bsEmpty;
                        }

                        // The item line joins Bill1's LineItems.
                        Bill1.LineItems.Add(expLines);
                    }
                    else
                    {
                        // Expense line for the bill, posted against the account named by the full
                        // type code.
                        ExpenseLine expLines = new ExpenseLine();
                        // The whole code is the account name, with no prefix removed.
                        expLines.AccountName = expense.TRNSAPExpenseTypeID;
                        // The signed amount is kept, so a negative expense yields a negative bill
                        // line.
                        expLines.Amount = amount.ToString();

                        // The line memo goes to Memo.
                        expLines.Memo = memo;

                        // Type code segments for the expense-type options.
                        string[] classIDs = null;
                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            classIDs = expense.TRNSAPExpenseTypeID.Split('-');
                        }

                        string[] userCompany = null;
                        // Pipe-separated codes, which must be non-null.
                        userCompany = expense.HRDUserCompanyId.Split('|');
                        string[] resultArrayBusUnit = null;
                        resultArrayBusUnit = expense.HRDUserBusinessUnitId.Split('|');
                        string[] resultArrayCostCenter = null;
                        resultArrayCostCenter = expense.HRDCostCenterCode.Split('|');

                        // Class chain for the bill expense line.
                        if (EnableClass)
                        {
                            // Example: '6100-Travel' with 'Expense Type Code [1]' gives the class
                            // 'Travel'.
                            if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.ClassName = classIDs[1];
                            else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.ClassName = classIDs[2];
                            else if (QBClass.Contains("Company Code [0]"))
                            {
                                // First company segment when piped.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.ClassName = userCompany[0];
                                else
                                    expLines.ClassName = expense.HRDUserCompanyId;
                            }
                            else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.ClassName = userCompany[1];
                            else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.ClassName = resultArrayBusUnit[0];
                                else
                                    expLines.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.ClassName = resultArrayBusUnit[1];
                            else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.ClassName = resultArrayCostCenter[0];
                                else
                                    expLines.ClassName = expense.HRDCostCenterCode;
                            }
                            else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.ClassName = resultArrayCostCenter[1];
                            else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.ClassName = expense.TRNCountryID;
                            else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.ClassName = expense.TRNStateErp;
                            else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.ClassName = expense.HRDUserGroup;
                            else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.ClassName = expense.HRDUserERPId;
                            else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDNetworkNumber;
                            else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDProjectNumber;
                            else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.ClassName = expense.TRNCustomer;
                            else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.ClassName = expense.TRNProjectTask;
                            else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.ClassName = expense.TRNProject;
                            else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.ClassName = expense.TRNBillableCode;
                            else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.ClassName = expense.TRNCompany;
                            else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.ClassName = expense.TRNBusinessUnit;
                            else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.ClassName = expense.TRNCostCenter;
                            else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                expLines.ClassName = expense.HRDVendorNumber;
                        }
                        else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                        {
                            // With class mapping off, the network number is used when non-blank.
                            expLines.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            // Otherwise the class is empty.
                            expLines.ClassName = "";
                        }
                        // Customer chain for the bill expense line.
                        if (EnableCustomer)
                        {
                            if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.CustomerName = classIDs[1];
                            else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.CustomerName = classIDs[2];
                            else if (QBCustomer.Contains("Company Code [0]"))
                            {
                                // First company segment when piped.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.CustomerName = userCompany[0];
                                else
                                    expLines.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.CustomerName = userCompany[1];
                            else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.CustomerName = resultArrayBusUnit[0];
                                else
                                    expLines.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.CustomerName = resultArrayBusUnit[1];
                            else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.CustomerName = resultArrayCostCenter[0];
                                else
                                    expLines.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.CustomerName = resultArrayCostCenter[1];
                            else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.CustomerName = expense.TRNCountryID;
                            else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.CustomerName = expense.TRNStateErp;
                            else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.CustomerName = expense.HRDUserGroup;
                            else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.CustomerName = expense.HRDUserERPId;
                            else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.CustomerName = expense.HRDNetworkNumber;
                            else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.CustomerName = expense.HRDProjectNumber;
                            else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.CustomerName = expense.TRNCustomer;
                            else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.CustomerName = expense.TRNProjectTask;
                            else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.CustomerName = expense.TRNProject;
                            else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.CustomerName = expense.TRNBillableCode;
                            else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.CustomerName = expense.TRNCompany;
                            else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.CustomerName = expense.TRNBusinessUnit;
                            else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.CustomerName = expense.TRNCostCenter;
                        }
                        else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                        {
                            // With customer mapping off, the project number is used when
                            // non-blank.
                            expLines.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            // Otherwise the customer is empty.
                            expLines.CustomerName = "";
                        }

                        // Billable chain; only a value of 'YES' in any case gives bsBillable.
                        if (EnableBillable)
                        {
                            if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.BillableStatus = classIDs[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                expLines.BillableStatus = classIDs[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Company Code [0]"))
                            {
                                // Piped company codes test the first segment.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    expLines.BillableStatus = userCompany[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                expLines.BillableStatus = userCompany[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Business unit: first segment when piped.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    expLines.BillableStatus = resultArrayBusUnit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                expLines.BillableStatus = resultArrayBusUnit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Cost center: first segment when piped.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    expLines.BillableStatus = resultArrayCostCenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    expLines.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                expLines.BillableStatus = resultArrayCostCenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                expLines.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                expLines.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                            else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                expLines.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                expLines.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                expLines.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                expLines.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                expLines.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                expLines.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                expLines.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                expLines.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                expLines.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                        {
                            // With billable mapping off, the project type must be exactly
                            // 'Billable'.
                            expLines.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            // bsEmpty otherwise.
                            expLines.BillableStatus = BillableStatus.bsEmpty;
                        }

                        // The expense line joins Bill1's Expenses collection.
                        Bill1.Expenses.Add(expLines);
                    }

                    // Set before Add(), so it becomes true even if that Add() then throws.
                    containsBills = true;

                    // Kept on the instance; the card path sets this field back to null.
                    projectTask = expense.TRNProjectTask;
                    // Posts the bill through InQB, then Reset() and Clear() leave Bill1 empty for
                    // the next expense.
                    Bill1.Add();
                    Bill1.Reset();
                    Bill1.Expenses.Clear();
                    // Incremented only after Add() returns, so a failing bill does not use up a
                    // batch number.
                    this.batchNumber = this.batchNumber + 1;
                    
                }
            }
            catch (InQBException QBE)
            {
                // InQB failures are logged with the component's error code. C# requires this more
                // specific catch to come before the general Exception catch.
                LogEntry lg = new LogEntry();
                lg.Categories.Add("QB Exception");
                lg.Severity = System.Diagnostics.TraceEventType.Critical;
                // The message combines docRef, the transaction count, the rounded amount, the
                // vendor, the expense type and the InQB code and message. docRef is already
                // suffixed if the failure came after the shortening step.
                lg.Message = "Exception while processing Expense Record " + docRef +
                                " Transaction Count - " + countTransactions
                                + "Amount - " + amount +
                                "Debit Entity - " + expense.TRNVendor + "ExpenseType" + expense.TRNExpenseType +
                                " Exception Code - " + QBE.Code + ": " + QBE.Message.ToString();
                // Event id 102 and priority 1, with the 'QB Exception' category and Critical
                // severity, are shared by both catch blocks.
                lg.EventId = 102;
                lg.Title = "Exception while processing Expense Record " + docRef;
                lg.Priority = 1;
                // Logger.Write hands the entry to the configured logging listeners.
                Logger.Write(lg);
                // success is cleared on the instance before rethrowing.
                success = false;
                // throw; rethrows the same exception with its stack trace intact, so the caller
                // still sees the failure.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception raised inside the try is logged the same way, without an
                // InQB code. Examples are a null nullable read through .Value or an index beyond a
                // split array.
                LogEntry lg = new LogEntry();
                lg.Categories.Add("QB Exception");
                lg.Severity = System.Diagnostics.TraceEventType.Critical;
                // Same details as the InQB message, with the exception's own message appended.
                lg.Message = "Exception while processing Expense Record " + docRef +
                                " Transaction Count - " + countTransactions
                                + "Amount - " + amount +
                                "Debit Entity - " + expense.TRNVendor + "ExpenseType" + expense.TRNExpenseType + "Message " + ex.Message.ToString();
                // Same event id and priority as the InQB case.
                lg.EventId = 102;
                lg.Title = "Exception while processing Expense Record " + docRef;
                lg.Priority = 1;
                // Written through the Enterprise Library logger.
                Logger.Write(lg);
                // Marks the run as failed.
                success = false;
                // Rethrows, keeping the original stack trace.
                throw;
            }
        }
    } //end class 
}
