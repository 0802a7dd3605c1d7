/*
 * Turns one expense record into QuickBooks transaction data through the InQB components. The
 * record becomes either a card charge or card credit that is posted at once, or lines added to a
 * shared bill that is posted only when the batch's last record arrives. The method first builds
 * invariant-format date strings from a configured date source and rounds the amount. It then picks
 * the card path or the bill path by matching the payment method against billPayMethods and
 * checking postBillCheckbox. Each line's class, customer and billable status come from the
 * QBClass, QBCustomer and QBBillable setting strings matched against expense fields, with the text
 * NA treated as "no value", and split expenses expand into one line per matching ExpensesWithSplit
 * entry. Calls must arrive in batch order, because countTransactions, lastRecord, batchNumber,
 * containsBills and Bill1 carry state from one call to the next; any failure inside the posting
 * block is logged, clears success and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using JalraBex.IntegrationApp.Properties;
using System.Linq;
using nsoftware.InQB;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {
        /// <summary>
        /// Handles exactly one expense per call. memoFlds feeds each line's description,
        /// memoHDRFlds the header memo and refNoHDRFlds the header reference number, all through
        /// getMemoField. containSplit only matters on the card path, where it switches from one
        /// line built from expense to one line per split entry sharing its
        /// TRNReferenceExpenseDetailId. The bill path always builds a single line from expense. The
        /// method returns nothing; its effects are the posted or pending QuickBooks objects and the
        /// counters and flags it updates on the instance.
        /// </summary>
        private void QBProcessSingleBatchSingleBill(GorillaService_Expense.ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds, List<Settings> refNoHDRFlds, bool containSplit)
        {
            // Counts every call, card or bill, and must run before the lastRecord comparisons
            // further down, which use it to spot the final record of the batch. Example: with
            // lastRecord set to 3, the first two calls see 1 and 2, and the third sees 3 and posts
            // the pending bill.
            this.countTransactions = countTransactions+1;

            ///step 1: Fill the Header values(Common to all class types CCC,Bill,Check)
            if (!string.IsNullOrEmpty(setting.QBTransactionDate))
            {
                // These are the values kept when QBTransactionDate holds text that none of the
                // branches below recognise: bill dates fall back to now and card dates to the
                // expense date. Each branch upper-cases the setting before comparing it, so
                // "reportstartdate" and "ReportStartDate" select the same source.
                DateTime transactionDate = DateTime.Now;
                // The cast runs before any branch is chosen, so a null TRNExpenseDate throws
                // InvalidOperationException here even when the setting asks for another date.
                // Because the try block begins only after the dates are built, such an exception
                // reaches the caller without the logging done by the catch blocks at the end of
                // the method.
                DateTime transactionDateCC = (DateTime)expense.TRNExpenseDate;
                if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("REPORTSTARTDATE"))
                {
                    // The report start date is used for both bill and card dates, so in this mode
                    // card transactions stop carrying each expense's own date and every record in
                    // the report shares one date.
                    transactionDate = (DateTime)expense.HRDStartDate;
                    transactionDateCC =(DateTime)expense.HRDStartDate;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("REPORTENDDATE"))
                {
                    // The report end date is used for both dates; a null HRDEndDate makes the cast
                    // throw before the try block.
                    transactionDate = (DateTime)expense.HRDEndDate;
                    transactionDateCC = (DateTime)expense.HRDEndDate;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("DEFAULT(TODAYDATE)"))
                {
                    // The comparison includes the parentheses, so after upper-casing the setting
                    // must read DEFAULT(TODAYDATE) exactly. The result matches the defaults set
                    // above, except that card dates become now instead of the expense date.
                    transactionDate = DateTime.Now;
                    transactionDateCC = DateTime.Now;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("EXPENSEDATE"))
                {
                    // The expense date is used for both dates. Because the bill header is
                    // rewritten on every bill-path call, a pending bill ends up dated by whichever
                    // expense reached it last.
                    transactionDate =(DateTime)expense.TRNExpenseDate;
                    transactionDateCC = (DateTime)expense.TRNExpenseDate;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("REPORTSUBMITDATE"))
                {
                    // The report submit date is used for both bill and card dates; a null value
                    // throws InvalidOperationException from the cast.
                    transactionDate = (DateTime)expense.HRDExpenseSubmitDate;
                    transactionDateCC = (DateTime)expense.HRDExpenseSubmitDate;
                }
                else if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper().Equals("REPORTREVIEWDATE"))
                {
                    // The review date is applied to bill and card dates alike, and a null value
                    // throws from the cast just like the other options.
                    transactionDate = (DateTime)expense.HRDReviewDate;
                    transactionDateCC = (DateTime)expense.HRDReviewDate;
                }


                // The "d" format with InvariantInfo always gives the month/day/year pattern
                // MM/dd/yyyy whatever the machine's culture is, so the text handed to QuickBooks
                // has a stable layout. date and the three strings after it are instance fields
                // rather than locals.
                date = transactionDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // The due date is one calendar day after the transaction date. AddDays rolls over
                // month and year ends, so the last day of a month gives the first day of the next.
                dueDate = transactionDate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
                // Card dates are kept apart from bill dates because the default branch and the
                // no-setting branch give cards the expense date while bills get a report-level
                // date.
                dateCC = transactionDateCC.ToString("d", DateTimeFormatInfo.InvariantInfo);
                dueDateCC = transactionDateCC.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }
            else
            {

                // With no QBTransactionDate setting, the bill date comes from the first non-null
                // value among submit date, review date and end date, tested in that order.
                DateTime transactionDate;
                if (expense.HRDExpenseSubmitDate != null)
                {
                    // The submit date wins whenever it is present, even when a review date also
                    // exists.
                    transactionDate = (DateTime)expense.HRDExpenseSubmitDate;
                }
                else if (expense.HRDReviewDate != null)
                {
                    // The review date is used only when no submit date exists.
                    transactionDate = (DateTime)expense.HRDReviewDate;
                }
                else
                {
                    // The end date is the last resort. If it is also null, the cast throws
                    // InvalidOperationException before the try block, so the failure is not
                    // written to the log by this method.
                    transactionDate = (DateTime)expense.HRDEndDate;
                }

                //assign Txn dates
                date = transactionDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // The due date is again one day later than the transaction date, formatted with
                // the same invariant short date pattern.
                dueDate = transactionDate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
                // In this mode card transactions always use the expense's own date, no matter
                // which report-level date the bill chain picked.
                DateTime transactionDateCC = (DateTime)expense.TRNExpenseDate;
                // The card date uses the same invariant "d" format as the bill date, so both
                // strings share one layout.
                dateCC = transactionDateCC.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // The card due date is one day after the card date.
                dueDateCC = transactionDateCC.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
            }

            //Get Data for common transaction types(CCC,Bill,Check)from taken from expense
            string expenseRefNo = expense.TRNValdeBexRefNo;
            // payMethod is an instance field set on every call. The cast is only a reference
            // conversion, so a null TRNMethodID gets through here and first fails at the Equals
            // call in the pay-method loop below.
            payMethod = (string)expense.TRNMethodID;
            // .Value throws InvalidOperationException when TRNUSDAMount is null. This happens
            // before the try block, so such a record is not logged here.
            decimal totalReportAmount = expense.TRNUSDAMount.Value;
            string vendor = "";

            // Decimal.Round rounds half to even: 10.125 becomes 10.12 and 10.135 becomes 10.14.
            // The rounded total picks positive or negative handling on the card path and is the
            // amount on every non-split line.
            totalReportAmount = Decimal.Round(totalReportAmount, 2);
            // HRDUserERPName is the bill vendor for reimbursable expenses when vendor-number
            // mapping is off; the card path never reads it.
            vendor = expense.HRDUserERPName;
            // This is called with the card vendor before any QuickBooks object is touched, so its
            // work finishes before any posting. The bill path calls it again for non-reimbursable
            // card-method expenses, with a name cut from TRNMethodID.
            this.checkMasterData(expense, expense.TRNVendor);
            //Get the expense description field as defined in the integration gui settings
            string memo = null;
            // memo becomes the description of non-split lines. The split loops later overwrite
            // this same variable with each entry's own memo.
            memo = getMemoField(memoFlds, expense);


            // billpay becomes true when TRNMethodID matches one of the configured bill-pay
            // methods; it is one of the two inputs that choose between the card path and the bill
            // path.
            bool billpay = false;
            // The length is read once before the loop. An empty billPayMethods array skips the
            // loop and leaves billpay false.
            int payMethodsSize = billPayMethods.Length;
            for (int i = 0; i < payMethodsSize; i++)
            {
                // Each entry is trimmed and compared without regard to case under the current
                // culture, so " Check " in the list matches "check". The loop does not stop at the
                // first match, which does not change the result. A null TRNMethodID throws
                // NullReferenceException here.
                if(expense.TRNMethodID.Equals(billPayMethods[i].Trim(),StringComparison.CurrentCultureIgnoreCase)) 
                {
                    // Once set, billpay stays true for the rest of the loop and the rest of the
                    // call.
                    billpay = true;
                }
            }
            // All work that builds and posts QuickBooks objects runs inside this try, so a failure
            // is logged with the record's reference tag, count and total before it is rethrown to
            // the caller.
            try
            {
                //if payment method is not bill, process as CCC
                if (!billpay && postBillCheckbox)
                    {
                        //increment data variables 
                    
                        this.countTransactionsCC = countTransactionsCC+1;
                        //Expense Ref No + batch number, used to identify the record in the log
                        int refLen = expenseRefNo.Length;
                        // References longer than eight characters are cut to their first nine and
                        // tagged with the batch number: "ABCDEFGHIJK" in batch 4 becomes
                        // "ABCDEFGHI-4". A nine-character reference is kept whole. In this method
                        // the tag is only read by the log messages in the catch blocks.
                        if (refLen > 8)
                        {
                            // batchNumber is read before it is increased further down, so the tag
                            // names the batch this record is posted in.
                            expenseRefNo = expenseRefNo.Substring(0, 9) + "-" + batchNumber.ToString();
                        }
                        else
                        {
                            // Shorter references are copied whole, since Substring(0, refLen)
                            // spans the full string: "R123" in batch 2 gives "R123-2", and an
                            // empty reference gives "-2".
                            expenseRefNo = expenseRefNo.Substring(0, refLen) + "-" + batchNumber.ToString();
                        }

                    
                        // A total of zero or more fills CCCredit1, and a negative total fills
                        // objCccredit. The same sign test is repeated before each line is added
                        // and again before posting, so the three tests must stay the same or lines
                        // would land on an object that is then not posted.
                        if (totalReportAmount >= 0)
                        {
                            //Set values which are set at header level in a CCC in QB
                            CCCredit1.PayeeName = expense.TRNVendor;
                            
                            // The payment method ID is used directly as the card account name, so
                            // it must match an account name known to QuickBooks.
                            CCCredit1.AccountName = expense.TRNMethodID;
                            // dateCC is used here rather than date, so card transactions follow
                            // the card-date rules worked out at the top of the method.
                            CCCredit1.TransactionDate = dateCC;
                            // The header memo is built from memoHDRFlds, while line descriptions
                            // use memoFlds, so the two can differ.
                            CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                            // The header reference number is built from its own field list,
                            // separate from both memo lists.
                            string refNumber = getMemoField(refNoHDRFlds, expense);
                            // Example: a fifteen-character value keeps its first eleven
                            // characters, while an eleven-character value is left as it is.
                            if (refNumber.Length > 11)
                            {
                                // Truncation keeps the leading characters and drops the rest.
                                refNumber = refNumber.Substring(0, 11);
                            }
                            //Ref No in transaction should be at most 11 characters else it throws error
                            CCCredit1.RefNumber = refNumber;
                        }
                        else
                        {
                            //Set values which are set at header level in a CCC CR in QB
                            objCccredit.PayeeName = expense.TRNVendor;
                            // This branch mirrors the positive branch on the credit object. When a
                            // header field is added to one branch, it has to be added to the other
                            // as well.
                            objCccredit.AccountName = expense.TRNMethodID;
                            // The credit object uses the card date as well.
                            objCccredit.TransactionDate = dateCC;
                            // The memo comes from the same header field list as the charge's memo.
                            objCccredit.Memo = getMemoField(memoHDRFlds, expense);
                            // The reference is built the same way as for a charge.
                            string refNumber = getMemoField(refNoHDRFlds, expense);
                            if (refNumber.Length > 11)
                            {
                                // The same eleven-character limit applies to credits.
                                refNumber = refNumber.Substring(0, 11);
                            }
                            //Ref No in transaction should be at most 11 characters else it throws error
                            objCccredit.RefNumber = refNumber;
                        }


                        //Convert expense type into a line item if its expense type
                        if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                        {


                            // Without splits the expense itself becomes a single item line. With
                            // splits, each entry of ExpensesWithSplit that shares its reference
                            // detail ID becomes its own line instead.
                            if(!containSplit)
                            { 
                        

                                // Item lines name a QuickBooks item rather than an expense
                                // account; they go to LineItems, while account lines go to
                                // Expenses.
                                StandardItem SI2 = new StandardItem();
                                // Substring(5) drops the four-letter ITEM prefix plus the one
                                // character after it, so "ITEM-Fuel" gives "Fuel". An ID of
                                // exactly "ITEM" throws ArgumentOutOfRangeException, which the
                                // catch below logs and rethrows.
                                SI2.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                                // Only the text True, in any letter case, turns on quantity and
                                // cost. Any other value, or null, sets Amount alone.
                                if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // Quantity is the exchange rate rounded to two places and Cost
                                    // is the actual amount, both sent as text. .Value throws if
                                    // the exchange rate is null.
                                    SI2.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                                    SI2.Cost = expense.TRNActualAmount.ToString();
                                }
                                // A negative total is negated so the line carries a positive
                                // amount on the credit object: -25.50 is sent as 25.50. Zero goes
                                // to the charge object unchanged.
                                if (totalReportAmount >= 0)
                                    SI2.Amount = totalReportAmount.ToString();
                                else
                                {
                                    // Multiplying by -1 keeps the two decimal places from the
                                    // earlier rounding.
                                    decimal val = totalReportAmount * -1;
                                    SI2.Amount = val.ToString();
                                }
                                // The description is the line memo built from memoFlds, not the
                                // header memo.
                                SI2.Description = memo;

                                //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                                string[] sapExpenseType = null;

                                // Both branches split on '-', so the array is the same either way.
                                // Without a dash the array has one element, the whole ID.
                                // "ITEM-Fuel-Yes" gives ITEM, Fuel and Yes, so index 1 is Fuel and
                                // index 2 is Yes.
                                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                                {

                                    sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                                }

                                string[] UserCompanyId = null;

                                // The user dimensions are split on '|': "C1|C2" gives C1 at index
                                // 0 and C2 at index 1. A value without a pipe gives a one-element
                                // array, so index 1 exists only when a pipe is present.
                                UserCompanyId = expense.HRDUserCompanyId.Split('|');

                                string[] UserBusinessUnitId = null;

                                // The business unit is split on '|' the same way, so its index 1
                                // likewise needs a pipe in the value.
                                UserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');

                                string[] CostCenterCode = null;

                                // The cost center is split on '|' in the same way.
                                CostCenterCode = expense.HRDCostCenterCode.Split('|');

                                //Set class 

                                if (EnableClass)
                                {
                                    // The first matching branch wins, and the setting is matched
                                    // as a substring, so order matters: the [H] options are tested
                                    // before plain Customer because "Customer[H]" also contains
                                    // "Customer". Project uses Equals because "Project Task" and
                                    // "Project[H]" contain it. A field equal to NA skips its
                                    // branch and falls through. Every index-1 option except
                                    // Company Code [1] needs a pipe in the value, or the index
                                    // throws. If nothing matches, ClassName is left untouched.
                                    if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.ClassName = sapExpenseType[1];
                                    else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.ClassName = sapExpenseType[2];
                                    else if (QBClass.Contains("Company Code [0]"))
                                    {
                                        // Here the NA test sits inside the branch: a value of NA
                                        // with no pipe is copied through as the class name itself.
                                        // With a pipe, "C1|C2" gives C1.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            SI2.ClassName = UserCompanyId[0];
                                        else
                                            SI2.ClassName = expense.HRDUserCompanyId;

                                    }
                                    else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        SI2.ClassName = UserCompanyId[1];
                                    else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business unit index 0 takes the first pipe segment, or
                                        // the whole value when no pipe is present.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            SI2.ClassName = UserBusinessUnitId[0];
                                        else
                                            SI2.ClassName = expense.HRDUserBusinessUnitId;

                                    }
                                    else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        SI2.ClassName = UserBusinessUnitId[1];
                                    else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost center index 0 follows the same rule: the first
                                        // segment when a pipe is present, otherwise the whole
                                        // value.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            SI2.ClassName = CostCenterCode[0];
                                        else
                                            SI2.ClassName = expense.HRDCostCenterCode;

                                    }
                                    else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        SI2.ClassName = CostCenterCode[1];
                                    else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        SI2.ClassName = expense.TRNCountryID;
                                    else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        SI2.ClassName = expense.TRNStateErp;
                                    else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        SI2.ClassName = expense.HRDUserGroup;
                                    else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        SI2.ClassName = expense.HRDUserERPId;
                                    else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        SI2.ClassName = expense.HRDNetworkNumber;
                                    else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        SI2.ClassName = expense.HRDProjectNumber;

                                    else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        SI2.ClassName = expense.TRNCustomer;
                                    else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        SI2.ClassName = expense.TRNProjectTask;
                                    else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        SI2.ClassName = expense.TRNProject;
                                    else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        SI2.ClassName = expense.TRNBillableCode;
                                    else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        SI2.ClassName = expense.TRNCompany;
                                    else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        SI2.ClassName = expense.TRNBusinessUnit;
                                    else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        SI2.ClassName = expense.TRNCostCenter;
                                    else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                        SI2.ClassName = expense.HRDVendorNumber;

                                }
                                else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // With class mapping turned off, the header network number
                                    // becomes the class when it holds non-blank text.
                                    SI2.ClassName = expense.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise an empty class name is assigned explicitly, rather
                                    // than leaving the property unset.
                                    SI2.ClassName = "";
                                }

                                //Set Customer 

                                if (EnableCustomer)
                                {
                                    // Customer mapping uses the same options in the same order as
                                    // class mapping but has no Vendor Number option. Its Company
                                    // Code [1] branch does not check for a pipe, so a
                                    // single-segment company ID puts index 1 out of range, and the
                                    // catch logs the error and rethrows it.
                                    if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.CustomerName = sapExpenseType[1];
                                    else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.CustomerName = sapExpenseType[2];
                                    else if (QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // As with class, a value of NA without a pipe passes
                                        // through as the customer name.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            SI2.CustomerName = UserCompanyId[0];
                                        else
                                            SI2.CustomerName = expense.HRDUserCompanyId;

                                    }
                                    else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                        SI2.CustomerName = UserCompanyId[1];
                                    else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // The first pipe segment of the business unit, or the
                                        // whole value.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            SI2.CustomerName = UserBusinessUnitId[0];
                                        else
                                            SI2.CustomerName = expense.HRDUserBusinessUnitId;

                                    }
                                    else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        SI2.CustomerName = UserBusinessUnitId[1];
                                    else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // The first pipe segment of the cost center, or the whole
                                        // value.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            SI2.CustomerName = CostCenterCode[0];
                                        else
                                            SI2.CustomerName = expense.HRDCostCenterCode;

                                    }
                                    else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        SI2.CustomerName = CostCenterCode[1];
                                    else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        SI2.CustomerName = expense.TRNCountryID;
                                    else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        SI2.CustomerName = expense.TRNStateErp;
                                    else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        SI2.CustomerName = expense.HRDUserGroup;
                                    else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        SI2.CustomerName = expense.HRDUserERPId;
                                    else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        SI2.CustomerName = expense.HRDNetworkNumber;
                                    else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        SI2.CustomerName = expense.HRDProjectNumber;

                                    else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        SI2.CustomerName = expense.TRNCustomer;
                                    else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        SI2.CustomerName = expense.TRNProjectTask;
                                    else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        SI2.CustomerName = expense.TRNProject;
                                    else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        SI2.CustomerName = expense.TRNBillableCode;
                                    else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        SI2.CustomerName = expense.TRNCompany;
                                    else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        SI2.CustomerName = expense.TRNBusinessUnit;
                                    else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        SI2.CustomerName = expense.TRNCostCenter;

                                }
                                else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With customer mapping turned off, the header project number
                                    // is the customer when it holds non-blank text; otherwise the
                                    // name is set to empty.
                                    SI2.CustomerName = expense.HRDProjectNumber;
                                }
                                else
                                {
                                    // An empty customer name is assigned when no project number is
                                    // present.
                                    SI2.CustomerName = "";
                                }

                                //set Billable status 

                                if (EnableBillable)
                                {
                                    // A mapped field makes the line billable only when it reads
                                    // YES after upper-casing, so "yes" counts but "Y" or "true"
                                    // gives NotBillable. The options and their order match the
                                    // customer mapping.
                                    if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.BillableStatus = sapExpenseType[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        SI2.BillableStatus = sapExpenseType[2].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Company Code [0]"))
                                    {
                                        // ToUpper uses the current culture. The company-code rules
                                        // here are the same as for class and customer, so a value
                                        // of NA without a pipe is tested as text and gives
                                        // NotBillable.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            SI2.BillableStatus = UserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            SI2.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                        SI2.BillableStatus = UserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // The business unit text, or its first segment, must read
                                        // YES to be billable.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            SI2.BillableStatus = UserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            SI2.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        SI2.BillableStatus = UserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // The same YES test applied to the cost center.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            SI2.BillableStatus = CostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            SI2.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        SI2.BillableStatus = CostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        SI2.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        SI2.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        SI2.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        SI2.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        SI2.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                }
                                else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Without billable mapping, only an HRDProjectType that is
                                    // exactly "Billable", case included, marks the line billable;
                                    // null, blank or any other text gives NotBillable.
                                    SI2.BillableStatus = BillableStatus.Billable;
                                }
                                else
                                {
                                    // This branch is also taken when HRDProjectType is null.
                                    SI2.BillableStatus = BillableStatus.NotBillable;

                                }

                                // The line goes to whichever object got the header fields, chosen
                                // by the same sign test used there.
                                if(totalReportAmount>=0)CCCredit1.LineItems.Add(SI2);
                                else objCccredit.LineItems.Add(SI2);
                            }
                            else
                            {

                                // ExpensesWithSplit is shared instance state. Every entry with the
                                // same TRNReferenceExpenseDetailId becomes a line, including the
                                // current expense if it is in that list. If none match, no line is
                                // added, but the card object is still posted below.
                                List<GorillaService_Expense.ExpenseInfo> ExpensesList = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList();
                                // Entries are handled in list order, and each one adds exactly one
                                // line.
                                foreach (GorillaService_Expense.ExpenseInfo itemExpense in ExpensesList)
                                {

                                    // Each split line takes all its values from its own entry, not
                                    // from the parent expense.
                                    StandardItem SI2 = new StandardItem();
                                    // The same prefix rule applies to each entry's own expense
                                    // type ID: its first five characters are dropped.
                                    SI2.ItemName = itemExpense.TRNSAPExpenseTypeID.Substring(5);
                                    // The same True test as for non-split items, applied to the
                                    // entry's exchange rate and actual amount.
                                    if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // .Value throws if the entry has no exchange rate, failing
                                        // the whole record.
                                        SI2.Quantity = Math.Round(itemExpense.TRNExchangeRate.Value, 2).ToString();
                                        SI2.Cost = itemExpense.TRNActualAmount.ToString();
                                    }
                                    // A split line carries its own amount rounded to two places,
                                    // not the parent's total; the cast throws if the entry's
                                    // amount is null.
                                    SI2.Amount = (Decimal.Round((decimal)itemExpense.TRNUSDAMount, 2)).ToString();
                                    // The sign test uses the parent's total, not the entry's own
                                    // amount. With a negative parent, an entry of -12.40 is sent
                                    // as 12.40, and a positive entry of 3.00 would be sent as
                                    // -3.00.
                                    if (totalReportAmount >= 0)
                                        SI2.Amount = (Decimal.Round((decimal)itemExpense.TRNUSDAMount, 2)).ToString();
                                    else
                                    {
                                        // The entry amount is rounded first and then negated, so
                                        // the two decimal places are kept.
                                        decimal val = Decimal.Round((decimal)itemExpense.TRNUSDAMount, 2) * -1;
                                        SI2.Amount = val.ToString();
                                    }
                                    // The memo is rebuilt from the entry and replaces the parent's
                                    // memo for the rest of this call.
                                    memo = getMemoField(memoFlds, itemExpense);
                                    SI2.Description = memo;

                                    //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                                    string[] sapExpenseType = null;

                                    // As in the non-split path, both branches split the ID on '-'.
                                    if (itemExpense.TRNSAPExpenseTypeID.Contains('-'))
                                    {

                                        sapExpenseType = itemExpense.TRNSAPExpenseTypeID.Split('-');
                                    }
                                    else
                                    {
                                        sapExpenseType = itemExpense.TRNSAPExpenseTypeID.Split('-');
                                    }

                                    string[] UserCompanyId = null;

                                    // The dimension arrays come from the entry, so entries with
                                    // different user data can get different classes.
                                    UserCompanyId = itemExpense.HRDUserCompanyId.Split('|');

                                    string[] UserBusinessUnitId = null;

                                    UserBusinessUnitId = itemExpense.HRDUserBusinessUnitId.Split('|');

                                    string[] CostCenterCode = null;

                                    CostCenterCode = itemExpense.HRDCostCenterCode.Split('|');

                                    //Set class 
                                    if (EnableClass)
                                    {
                                        // This uses the same option table and order as the
                                        // non-split item path, but reads every field from the
                                        // split entry.
                                        if (QBClass.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.ClassName = sapExpenseType[1];
                                        else if (QBClass.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.ClassName = sapExpenseType[2];
                                        else if (QBClass.Contains("Company Code [0]"))
                                        {
                                            // A value of NA without a pipe passes through as the
                                            // class name.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                SI2.ClassName = UserCompanyId[0];
                                            else
                                                SI2.ClassName = itemExpense.HRDUserCompanyId;

                                        }
                                        else if (QBClass.Contains("Company Code [1]") && itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            SI2.ClassName = UserCompanyId[1];
                                        else if (QBClass.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole business unit
                                            // value.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                SI2.ClassName = UserBusinessUnitId[0];
                                            else
                                                SI2.ClassName = itemExpense.HRDUserBusinessUnitId;

                                        }
                                        else if (QBClass.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            SI2.ClassName = UserBusinessUnitId[1];
                                        else if (QBClass.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole cost center
                                            // value.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                SI2.ClassName = CostCenterCode[0];
                                            else
                                                SI2.ClassName = itemExpense.HRDCostCenterCode;

                                        }
                                        else if (QBClass.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            SI2.ClassName = CostCenterCode[1];
                                        else if (QBClass.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNCountryID;
                                        else if (QBClass.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNStateErp;
                                        else if (QBClass.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            SI2.ClassName = itemExpense.HRDUserGroup;
                                        else if (QBClass.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            SI2.ClassName = itemExpense.HRDUserERPId;
                                        else if (QBClass.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            SI2.ClassName = itemExpense.HRDNetworkNumber;
                                        else if (QBClass.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            SI2.ClassName = itemExpense.HRDProjectNumber;

                                        else if (QBClass.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNCustomer;
                                        else if (QBClass.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNProjectTask;
                                        else if (QBClass.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNProject;
                                        else if (QBClass.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNBillableCode;
                                        else if (QBClass.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNCompany;
                                        else if (QBClass.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNBusinessUnit;
                                        else if (QBClass.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            SI2.ClassName = itemExpense.TRNCostCenter;
                                        else if (QBClass.Contains("Vendor Number") && !itemExpense.HRDVendorNumber.Equals("NA"))
                                            SI2.ClassName = itemExpense.HRDVendorNumber;

                                    }
                                    else if (itemExpense.HRDNetworkNumber != null && itemExpense.HRDNetworkNumber.Trim().Length > 0)
                                    {
                                        // Class fallback: the entry's own network number, when it
                                        // is non-blank.
                                        SI2.ClassName = itemExpense.HRDNetworkNumber;
                                    }
                                    else
                                    {
                                        // Otherwise an empty class name is assigned.
                                        SI2.ClassName = "";
                                    }

                                    //Set Customer 

                                    if (EnableCustomer)
                                    {
                                        // Customer mapping for split entries; the option order and
                                        // the missing pipe check on Company Code [1] match the
                                        // non-split path.
                                        if (QBCustomer.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.CustomerName = sapExpenseType[1];
                                        else if (QBCustomer.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.CustomerName = sapExpenseType[2];
                                        else if (QBCustomer.Contains("Company Code [0]"))
                                        {
                                            // A value of NA without a pipe passes through here as
                                            // well.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                SI2.CustomerName = UserCompanyId[0];
                                            else
                                                SI2.CustomerName = itemExpense.HRDUserCompanyId;

                                        }
                                        else if (QBCustomer.Contains("Company Code [1]") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            SI2.CustomerName = UserCompanyId[1];
                                        else if (QBCustomer.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole business unit
                                            // value.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                SI2.CustomerName = UserBusinessUnitId[0];
                                            else
                                                SI2.CustomerName = itemExpense.HRDUserBusinessUnitId;

                                        }
                                        else if (QBCustomer.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            SI2.CustomerName = UserBusinessUnitId[1];
                                        else if (QBCustomer.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole cost center
                                            // value.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                SI2.CustomerName = CostCenterCode[0];
                                            else
                                                SI2.CustomerName = itemExpense.HRDCostCenterCode;

                                        }
                                        else if (QBCustomer.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            SI2.CustomerName = CostCenterCode[1];
                                        else if (QBCustomer.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNCountryID;
                                        else if (QBCustomer.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNStateErp;
                                        else if (QBCustomer.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            SI2.CustomerName = itemExpense.HRDUserGroup;
                                        else if (QBCustomer.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            SI2.CustomerName = itemExpense.HRDUserERPId;
                                        else if (QBCustomer.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            SI2.CustomerName = itemExpense.HRDNetworkNumber;
                                        else if (QBCustomer.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            SI2.CustomerName = itemExpense.HRDProjectNumber;

                                        else if (QBCustomer.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNCustomer;
                                        else if (QBCustomer.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNProjectTask;
                                        else if (QBCustomer.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNProject;
                                        else if (QBCustomer.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNBillableCode;
                                        else if (QBCustomer.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNCompany;
                                        else if (QBCustomer.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNBusinessUnit;
                                        else if (QBCustomer.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            SI2.CustomerName = itemExpense.TRNCostCenter;

                                    }
                                    else if (itemExpense.HRDProjectNumber != null && itemExpense.HRDProjectNumber.Trim().Length > 0)
                                    {
                                        // Customer fallback: the entry's project number, when it
                                        // is non-blank.
                                        SI2.CustomerName = itemExpense.HRDProjectNumber;
                                    }
                                    else
                                    {
                                        // Otherwise an empty customer name is assigned.
                                        SI2.CustomerName = "";
                                    }

                                    //set Billable status 

                                    if (EnableBillable)
                                    {
                                        // Billable mapping for split entries: each mapped value
                                        // must read YES after upper-casing.
                                        if (QBBillable.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.BillableStatus = sapExpenseType[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            SI2.BillableStatus = sapExpenseType[2].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Company Code [0]"))
                                        {
                                            // The company ID, or its first segment, must read YES.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                SI2.BillableStatus = UserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                SI2.BillableStatus = itemExpense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Company Code [1]") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            SI2.BillableStatus = UserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The business unit value tested for YES.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                SI2.BillableStatus = UserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                SI2.BillableStatus = itemExpense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            SI2.BillableStatus = UserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The cost center value tested for YES.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                SI2.BillableStatus = CostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                SI2.BillableStatus = itemExpense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            SI2.BillableStatus = CostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        else if (QBBillable.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            SI2.BillableStatus = itemExpense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (itemExpense.HRDProjectType != null && itemExpense.HRDProjectType.Trim().Length > 0 && itemExpense.HRDProjectType.CompareTo("Billable") == 0)
                                    {
                                        // Without mapping, only an exact "Billable" project type
                                        // on the entry is billable.
                                        SI2.BillableStatus = BillableStatus.Billable;
                                    }
                                    else
                                    {
                                        // Any other project type, or none, gives NotBillable.
                                        SI2.BillableStatus = BillableStatus.NotBillable;

                                    }

                                    // The target object comes from the parent's sign, so every
                                    // split line of one expense lands on the same object as its
                                    // header.
                                    if (totalReportAmount >= 0)CCCredit1.LineItems.Add(SI2);
                                    else objCccredit.LineItems.Add(SI2);
                                }
                            }
                        }
                        else
                        {

                            // Non-item expense types become account lines. containSplit again
                            // chooses between one line for the expense and one line per split
                            // entry.
                            if (!containSplit)
                            {


                                // Account lines go to the Expenses collection rather than
                                // LineItems.
                                ExpenseLine EP3 = new ExpenseLine();
                                // The whole TRNSAPExpenseTypeID, dashes included, is the account
                                // name: "Travel-ClassA-Yes" is the account, while its segments
                                // still feed the index-based mappings below.
                                EP3.AccountName = expense.TRNSAPExpenseTypeID;
                                // Negative totals are negated just as on item lines, because the
                                // credit object is used to express the sign.
                                if (totalReportAmount >= 0)
                                    EP3.Amount = totalReportAmount.ToString();
                                else
                                {
                                    // -40.00 is sent as 40.00 on the credit object.
                                    decimal val = totalReportAmount * -1;
                                    EP3.Amount = val.ToString();
                                }
                                // Account lines carry the memo in Memo; item lines use
                                // Description.
                                EP3.Memo = memo;

                                //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                                string[] sapExpenseType = null;

                                // The account ID is split on '-' so its segments can serve as
                                // class, customer or billable values.
                                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                                {

                                    sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                                }

                                string[] UserCompanyId = null;

                                // The same pipe splits as on item lines.
                                UserCompanyId = expense.HRDUserCompanyId.Split('|');

                                string[] UserBusinessUnitId = null;

                                UserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');

                                string[] CostCenterCode = null;

                                CostCenterCode = expense.HRDCostCenterCode.Split('|');

                                //Set class 

                                if (EnableClass)
                                {
                                    // This is the same class option table as on item lines,
                                    // including the Vendor Number option at the end.
                                    if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.ClassName = sapExpenseType[1];
                                    else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.ClassName = sapExpenseType[2];
                                    else if (QBClass.Contains("Company Code [0]"))
                                    {
                                        // A value of NA without a pipe becomes the class name.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            EP3.ClassName = UserCompanyId[0];
                                        else
                                            EP3.ClassName = expense.HRDUserCompanyId;

                                    }
                                    else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.ClassName = UserCompanyId[1];
                                    else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // The first pipe segment, or the whole business unit
                                        // value.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            EP3.ClassName = UserBusinessUnitId[0];
                                        else
                                            EP3.ClassName = expense.HRDUserBusinessUnitId;

                                    }
                                    else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        EP3.ClassName = UserBusinessUnitId[1];
                                    else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // The first pipe segment, or the whole cost center value.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            EP3.ClassName = CostCenterCode[0];
                                        else
                                            EP3.ClassName = expense.HRDCostCenterCode;

                                    }
                                    else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        EP3.ClassName = CostCenterCode[1];
                                    else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        EP3.ClassName = expense.TRNCountryID;
                                    else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        EP3.ClassName = expense.TRNStateErp;
                                    else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        EP3.ClassName = expense.HRDUserGroup;
                                    else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        EP3.ClassName = expense.HRDUserERPId;
                                    else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        EP3.ClassName = expense.HRDNetworkNumber;
                                    else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        EP3.ClassName = expense.HRDProjectNumber;

                                    else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        EP3.ClassName = expense.TRNCustomer;
                                    else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        EP3.ClassName = expense.TRNProjectTask;
                                    else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        EP3.ClassName = expense.TRNProject;
                                    else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        EP3.ClassName = expense.TRNBillableCode;
                                    else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        EP3.ClassName = expense.TRNCompany;
                                    else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        EP3.ClassName = expense.TRNBusinessUnit;
                                    else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        EP3.ClassName = expense.TRNCostCenter;
                                    else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                        EP3.ClassName = expense.HRDVendorNumber;

                                }
                                else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // Class fallback when mapping is off: the header network
                                    // number, when it is non-blank.
                                    EP3.ClassName = expense.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise an empty class name is assigned.
                                    EP3.ClassName = "";
                                }

                                //Set Customer 

                                if (EnableCustomer)
                                {
                                    // Customer mapping for account lines; Company Code [1] here
                                    // also indexes without checking for a pipe.
                                    if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.CustomerName = sapExpenseType[1];
                                    else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.CustomerName = sapExpenseType[2];
                                    else if (QBCustomer.Contains("Company Code [0]"))
                                    {
                                        // A value of NA without a pipe passes through.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            EP3.CustomerName = UserCompanyId[0];
                                        else
                                            EP3.CustomerName = expense.HRDUserCompanyId;

                                    }
                                    else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.CustomerName = UserCompanyId[1];
                                    else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // The first pipe segment, or the whole business unit
                                        // value.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            EP3.CustomerName = UserBusinessUnitId[0];
                                        else
                                            EP3.CustomerName = expense.HRDUserBusinessUnitId;

                                    }
                                    else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        EP3.CustomerName = UserBusinessUnitId[1];
                                    else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // The first pipe segment, or the whole cost center value.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            EP3.CustomerName = CostCenterCode[0];
                                        else
                                            EP3.CustomerName = expense.HRDCostCenterCode;

                                    }
                                    else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        EP3.CustomerName = CostCenterCode[1];
                                    else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        EP3.CustomerName = expense.TRNCountryID;
                                    else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        EP3.CustomerName = expense.TRNStateErp;
                                    else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        EP3.CustomerName = expense.HRDUserGroup;
                                    else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        EP3.CustomerName = expense.HRDUserERPId;
                                    else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        EP3.CustomerName = expense.HRDNetworkNumber;
                                    else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        EP3.CustomerName = expense.HRDProjectNumber;

                                    else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        EP3.CustomerName = expense.TRNCustomer;
                                    else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        EP3.CustomerName = expense.TRNProjectTask;
                                    else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        EP3.CustomerName = expense.TRNProject;
                                    else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        EP3.CustomerName = expense.TRNBillableCode;
                                    else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        EP3.CustomerName = expense.TRNCompany;
                                    else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        EP3.CustomerName = expense.TRNBusinessUnit;
                                    else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        EP3.CustomerName = expense.TRNCostCenter;

                                }
                                else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // Customer fallback: the header project number, when it is
                                    // non-blank.
                                    EP3.CustomerName = expense.HRDProjectNumber;
                                }
                                else
                                {
                                    // Otherwise an empty customer name is assigned.
                                    EP3.CustomerName = "";
                                }

                                //set Billable status 

                                if (EnableBillable)
                                {
                                    // Billable mapping for account lines follows the same YES rule
                                    // as item lines.
                                    if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.BillableStatus = sapExpenseType[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        EP3.BillableStatus = sapExpenseType[2].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Company Code [0]"))
                                    {
                                        // The company ID, or its first segment, must read YES.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            EP3.BillableStatus = UserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            EP3.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.BillableStatus = UserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // The business unit value tested for YES.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            EP3.BillableStatus = UserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            EP3.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        EP3.BillableStatus = UserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // The cost center value tested for YES.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            EP3.BillableStatus = CostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else
                                            EP3.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                        EP3.BillableStatus = CostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                        EP3.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                        EP3.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                        EP3.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                        EP3.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                        EP3.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                }
                                else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Without mapping, only an exact "Billable" project type is
                                    // billable.
                                    EP3.BillableStatus = BillableStatus.Billable;
                                }
                                else
                                {
                                    // Any other project type, or none, gives NotBillable.
                                    EP3.BillableStatus = BillableStatus.NotBillable;

                                }

                                // The sign test again picks the object, matching the header branch
                                // above.
                                if (totalReportAmount >= 0)CCCredit1.Expenses.Add(EP3);
                                    else objCccredit.Expenses.Add(EP3);
                            }
                            else
                            {
                                // The split entries are found the same way as for item lines; an
                                // empty result adds no lines, but the object is still posted.
                                List<GorillaService_Expense.ExpenseInfo> ExpensesList = ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList();
                                // One account line is built per entry, in list order.
                                foreach (GorillaService_Expense.ExpenseInfo itemExpense in ExpensesList)
                                {


                                    // Each split entry gets its own account line.
                                    ExpenseLine EP3 = new ExpenseLine();
                                    // The account comes from the entry's own expense type ID.
                                    EP3.AccountName = itemExpense.TRNSAPExpenseTypeID;
                                    EP3.Amount = totalReportAmount.ToString();
                                    // The entry's own rounded amount is used, and its sign is
                                    // flipped when the parent total is negative, whatever sign the
                                    // entry itself has.
                                    if (totalReportAmount >= 0)
                                        EP3.Amount = (Decimal.Round((decimal)itemExpense.TRNUSDAMount, 2)).ToString();
                                    else
                                    {
                                        // The entry amount is rounded before negation, so -7.255
                                        // becomes -7.26 after half-to-even rounding and is then
                                        // sent as 7.26.
                                        decimal val = (Decimal.Round((decimal)itemExpense.TRNUSDAMount, 2)) * -1;
                                        EP3.Amount = val.ToString();
                                    }
                                    // The entry's memo replaces the shared memo variable.
                                    memo = getMemoField(memoFlds, itemExpense);
                                    EP3.Memo = memo;

                                    //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                                    string[] sapExpenseType = null;

                                    // The entry's ID is split on '-' for the index-based options.
                                    if (itemExpense.TRNSAPExpenseTypeID.Contains('-'))
                                    {

                                        sapExpenseType = itemExpense.TRNSAPExpenseTypeID.Split('-');
                                    }
                                    else
                                    {
                                        sapExpenseType = itemExpense.TRNSAPExpenseTypeID.Split('-');
                                    }

                                    string[] UserCompanyId = null;

                                    // The pipe splits come from the entry's own user data.
                                    UserCompanyId = itemExpense.HRDUserCompanyId.Split('|');

                                    string[] UserBusinessUnitId = null;

                                    UserBusinessUnitId = itemExpense.HRDUserBusinessUnitId.Split('|');

                                    string[] CostCenterCode = null;

                                    CostCenterCode = itemExpense.HRDCostCenterCode.Split('|');

                                    //Set class 

                                    if (EnableClass)
                                    {
                                        // This is the same class option table, read from the split
                                        // entry.
                                        if (QBClass.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.ClassName = sapExpenseType[1];
                                        else if (QBClass.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.ClassName = sapExpenseType[2];
                                        else if (QBClass.Contains("Company Code [0]"))
                                        {
                                            // A value of NA without a pipe passes through.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                EP3.ClassName = UserCompanyId[0];
                                            else
                                                EP3.ClassName = itemExpense.HRDUserCompanyId;

                                        }
                                        else if (QBClass.Contains("Company Code [1]") && itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            EP3.ClassName = UserCompanyId[1];
                                        else if (QBClass.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole business unit
                                            // value.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                EP3.ClassName = UserBusinessUnitId[0];
                                            else
                                                EP3.ClassName = itemExpense.HRDUserBusinessUnitId;

                                        }
                                        else if (QBClass.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            EP3.ClassName = UserBusinessUnitId[1];
                                        else if (QBClass.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole cost center
                                            // value.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                EP3.ClassName = CostCenterCode[0];
                                            else
                                                EP3.ClassName = itemExpense.HRDCostCenterCode;

                                        }
                                        else if (QBClass.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            EP3.ClassName = CostCenterCode[1];
                                        else if (QBClass.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNCountryID;
                                        else if (QBClass.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNStateErp;
                                        else if (QBClass.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            EP3.ClassName = itemExpense.HRDUserGroup;
                                        else if (QBClass.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            EP3.ClassName = itemExpense.HRDUserERPId;
                                        else if (QBClass.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            EP3.ClassName = itemExpense.HRDNetworkNumber;
                                        else if (QBClass.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            EP3.ClassName = itemExpense.HRDProjectNumber;

                                        else if (QBClass.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNCustomer;
                                        else if (QBClass.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNProjectTask;
                                        else if (QBClass.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNProject;
                                        else if (QBClass.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNBillableCode;
                                        else if (QBClass.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNCompany;
                                        else if (QBClass.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNBusinessUnit;
                                        else if (QBClass.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            EP3.ClassName = itemExpense.TRNCostCenter;
                                        else if (QBClass.Contains("Vendor Number") && !itemExpense.HRDVendorNumber.Equals("NA"))
                                            EP3.ClassName = itemExpense.HRDVendorNumber;

                                    }
                                    else if (itemExpense.HRDNetworkNumber != null && itemExpense.HRDNetworkNumber.Trim().Length > 0)
                                    {
                                        // Class fallback: the entry's network number, when it is
                                        // non-blank.
                                        EP3.ClassName = itemExpense.HRDNetworkNumber;
                                    }
                                    else
                                    {
                                        // Otherwise an empty class name is assigned.
                                        EP3.ClassName = "";
                                    }

                                    //Set Customer 

                                    if (EnableCustomer)
                                    {
                                        // Customer mapping for split account lines, with the same
                                        // order as the others.
                                        if (QBCustomer.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.CustomerName = sapExpenseType[1];
                                        else if (QBCustomer.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.CustomerName = sapExpenseType[2];
                                        else if (QBCustomer.Contains("Company Code [0]"))
                                        {
                                            // A value of NA without a pipe passes through.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                EP3.CustomerName = UserCompanyId[0];
                                            else
                                                EP3.CustomerName = itemExpense.HRDUserCompanyId;

                                        }
                                        else if (QBCustomer.Contains("Company Code [1]") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            EP3.CustomerName = UserCompanyId[1];
                                        else if (QBCustomer.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole business unit
                                            // value.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                EP3.CustomerName = UserBusinessUnitId[0];
                                            else
                                                EP3.CustomerName = itemExpense.HRDUserBusinessUnitId;

                                        }
                                        else if (QBCustomer.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            EP3.CustomerName = UserBusinessUnitId[1];
                                        else if (QBCustomer.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The first pipe segment, or the whole cost center
                                            // value.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                EP3.CustomerName = CostCenterCode[0];
                                            else
                                                EP3.CustomerName = itemExpense.HRDCostCenterCode;

                                        }
                                        else if (QBCustomer.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            EP3.CustomerName = CostCenterCode[1];
                                        else if (QBCustomer.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNCountryID;
                                        else if (QBCustomer.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNStateErp;
                                        else if (QBCustomer.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            EP3.CustomerName = itemExpense.HRDUserGroup;
                                        else if (QBCustomer.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            EP3.CustomerName = itemExpense.HRDUserERPId;
                                        else if (QBCustomer.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            EP3.CustomerName = itemExpense.HRDNetworkNumber;
                                        else if (QBCustomer.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            EP3.CustomerName = itemExpense.HRDProjectNumber;

                                        else if (QBCustomer.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNCustomer;
                                        else if (QBCustomer.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNProjectTask;
                                        else if (QBCustomer.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNProject;
                                        else if (QBCustomer.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNBillableCode;
                                        else if (QBCustomer.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNCompany;
                                        else if (QBCustomer.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNBusinessUnit;
                                        else if (QBCustomer.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            EP3.CustomerName = itemExpense.TRNCostCenter;

                                    }
                                    else if (itemExpense.HRDProjectNumber != null && itemExpense.HRDProjectNumber.Trim().Length > 0)
                                    {
                                        // Customer fallback: the entry's project number, when it
                                        // is non-blank.
                                        EP3.CustomerName = itemExpense.HRDProjectNumber;
                                    }
                                    else
                                    {
                                        // Otherwise an empty customer name is assigned.
                                        EP3.CustomerName = "";
                                    }

                                    //set Billable status 

                                    if (EnableBillable)
                                    {
                                        // Billable mapping for split account lines uses the YES
                                        // rule.
                                        if (QBBillable.Contains("Expense Type Code [1]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.BillableStatus = sapExpenseType[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Expense Type Code [2]") && !itemExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            EP3.BillableStatus = sapExpenseType[2].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Company Code [0]"))
                                        {
                                            // The company ID, or its first segment, must read YES.
                                            if (itemExpense.HRDUserCompanyId.Contains("|") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                                EP3.BillableStatus = UserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                EP3.BillableStatus = itemExpense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Company Code [1]") && !itemExpense.HRDUserCompanyId.Equals("NA"))
                                            EP3.BillableStatus = UserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Business Unit Code [0]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The business unit value tested for YES.
                                            if (itemExpense.HRDUserBusinessUnitId.Contains("|"))
                                                EP3.BillableStatus = UserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                EP3.BillableStatus = itemExpense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Business Unit Code [1]") && !itemExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            EP3.BillableStatus = UserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Cost Center Code [0]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The cost center value tested for YES.
                                            if (itemExpense.HRDCostCenterCode.Contains("|"))
                                                EP3.BillableStatus = CostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                            else
                                                EP3.BillableStatus = itemExpense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        }
                                        else if (QBBillable.Contains("Cost Center Code [1]") && !itemExpense.HRDCostCenterCode.Equals("NA"))
                                            EP3.BillableStatus = CostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Country Code") && !itemExpense.TRNCountryID.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("State Code") && !itemExpense.TRNStateErp.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("User Group") && !itemExpense.HRDUserGroup.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("User Code") && !itemExpense.HRDUserERPId.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Customer[H]") && !itemExpense.HRDNetworkNumber.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Project[H]") && !itemExpense.HRDProjectNumber.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                        else if (QBBillable.Contains("Customer") && !itemExpense.TRNCustomer.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Project Task") && !itemExpense.TRNProjectTask.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Equals("Project") && !itemExpense.TRNProject.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Billing Codes") && !itemExpense.TRNBillableCode.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Company Code [T]") && !itemExpense.TRNCompany.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Business Unit Code [T]") && !itemExpense.TRNBusinessUnit.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                        else if (QBBillable.Contains("Cost Center Code [T]") && !itemExpense.TRNCostCenter.Equals("NA"))
                                            EP3.BillableStatus = itemExpense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                    }
                                    else if (itemExpense.HRDProjectType != null && itemExpense.HRDProjectType.Trim().Length > 0 && itemExpense.HRDProjectType.CompareTo("Billable") == 0)
                                    {
                                        // Without mapping, only an exact "Billable" project type
                                        // on the entry is billable.
                                        EP3.BillableStatus = BillableStatus.Billable;
                                    }
                                    else
                                    {
                                        // Any other project type, or none, gives NotBillable.
                                        EP3.BillableStatus = BillableStatus.NotBillable;

                                    }

                                    // Added to the object picked by the parent's sign.
                                    if (totalReportAmount >= 0)CCCredit1.Expenses.Add(EP3);
                                    else objCccredit.Expenses.Add(EP3);
                                }
                            }
                        }

                        //After adding line items to CCC, check if it is last record. if yes then add the pending bill to QB
                        if (countTransactions == lastRecord)
                        {
                            // On the last record, the pending bill is posted before the card
                            // transaction, but only when an earlier call took the bill path and
                            // set containsBills.
                            if (containsBills)
                            {
                                // Add sends the lines collected across earlier calls as one bill;
                                // Reset and Expenses.Clear then prepare Bill1 for further use.
                                Bill1.Add();
                                Bill1.Reset();
                                Bill1.Expenses.Clear();
                            }
                        }
                        // batchNumber rises once per card transaction, so the next record's log
                        // tag gets a new suffix.
                        batchNumber = batchNumber+1;
                        //Add the card charge or card credit to QB and reset it
                        if (totalReportAmount >= 0)
                        {
                            // Every card record is posted at once as its own QuickBooks
                            // transaction; it is never held back the way bill lines are.
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                        }
                        else
                        {
                            // Negative records are posted through the credit object and then
                            // cleared the same way.
                            objCccredit.Add();
                            objCccredit.Reset();
                            objCccredit.Expenses.Clear();
                        }


                    }
                    else
                    {

                        // Counts bill-path records apart from card records; the shared
                        // countTransactions still decides when the bill is posted.
                        this.countTransactionsBill = countTransactionsBill+1;

                        // The bill date is also kept in the newDate field.
                        newDate = date;
                        //expense report reference# + batch number, used to identify the record in the log
                        int refLen = expenseRefNo.Length;
                        // This builds the same nine-character-plus-batch tag as the card path:
                        // "REF000012345" in batch 1 gives "REF000012-1".
                        if (refLen > 8)
                        {
                            expenseRefNo = expenseRefNo.Substring(0, 9) + "-" + batchNumber.ToString();
                        }
                        else
                        {
                            expenseRefNo = expenseRefNo.Substring(0, refLen) + "-" + batchNumber.ToString();
                        }
                        // Header fields are reassigned on every bill-path call, so when Bill1 is
                        // finally posted it carries the date, memo, reference and vendor of the
                        // last expense added.
                        Bill1.TransactionDate = date;
                        // The bill's due date is set to the same value as its transaction date.
                        Bill1.DueDate = date;
                        // The header memo comes from memoHDRFlds, the same source the card header
                        // uses.
                        Bill1.Memo = getMemoField(memoHDRFlds, expense);
                        // The reference number is built the same way as on the card path but
                        // allowed to be longer.
                        string refNumber = getMemoField(refNoHDRFlds, expense);
                        // Bill references of twenty characters or more are cut to nineteen: a
                        // 25-character value keeps its first 19, and a 19-character value is kept
                        // whole.
                        if (refNumber.Length >= 20)
                        {
                            // The leading nineteen characters are kept.
                            refNumber = refNumber.Substring(0, 19);
                        }
                        // The bill reference is overwritten by each bill-path record.
                        Bill1.RefNumber = refNumber;

                        //See if the expense is not reibursable (i.e. it should be paid to internal account instead of employee when settings for client.exe indicated not reimbursable)
                        if (expense.TRNNotReimbursable.Value)
                        {
                            //Process as a CCC expense by setting vendor and account correctly for the paymethodu assigned to the user in client.exe
                            if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // For non-reimbursable expenses whose method starts with CCC, the
                                // text after the first four characters, such as "Card1" from
                                // "CCC-Card1", becomes both vendor and AP account. A method of
                                // exactly "CCC" throws on Substring(4).
                                checkMasterData(expense, expense.TRNMethodID.Substring(4));
                                // The vendor and the AP account use the same derived name.
                                Bill1.VendorName = expense.TRNMethodID.Substring(4);
                                // The AP account uses that same name as well.
                                Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                            }
                            else
                            {
                                // For non-card, non-reimbursable expenses, the vendor is the
                                // profile vendor number when mapping is on, otherwise the card
                                // vendor field.
                                if (QBMapUserProfileVendorNumberToVendorName) Bill1.VendorName = expense.HRDVendorNumber;
                                else Bill1.VendorName = expense.TRNVendor;
                                // The method ID itself is the AP account.
                                Bill1.APAccountName = expense.TRNMethodID;
                            }
                        }
                        else//Process normally as a employee to employee account expense
                        {
                            // For reimbursable expenses, the vendor is the employee's ERP name, or
                            // the vendor number when mapping is on.
                            if (QBMapUserProfileVendorNumberToVendorName) Bill1.VendorName = expense.HRDVendorNumber;
                            else Bill1.VendorName = vendor;
                            // The AP account again comes straight from the payment method ID.
                            Bill1.APAccountName = expense.TRNMethodID;
                        }

                        //Convert expense type into a line item if its expense type
                        if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Bill item lines do not negate amounts: a negative total is sent to
                            // QuickBooks as a negative amount on the bill.
                            StandardItem SI2 = new StandardItem();
                            // The same prefix rule: the first five characters of the ID are
                            // dropped.
                            SI2.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                            // Quantity and cost are set only under the same True setting as on the
                            // card path.
                            if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // The exchange rate is rounded to two places; .Value throws if it
                                // is null.
                                SI2.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                                SI2.Cost = expense.TRNActualAmount.ToString();
                            }
                            // The amount is the rounded header total as it is, sign included.
                            SI2.Amount = totalReportAmount.ToString();
                            // The description is the line memo from memoFlds.
                            SI2.Description = memo;

                            //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                            string[] sapExpenseType = null;

                            // The ID is split on '-' for the index-based class and customer
                            // options.
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {

                                sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                            }

                            string[] UserCompanyId = null;

                            // The same pipe splits as on the card path.
                            UserCompanyId = expense.HRDUserCompanyId.Split('|');

                            string[] UserBusinessUnitId = null;

                            UserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');

                            string[] CostCenterCode = null;

                            CostCenterCode = expense.HRDCostCenterCode.Split('|');

                            //Set class 

                            if (EnableClass)
                            {
                                // The same class option table as on the card path, including
                                // Vendor Number.
                                if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    SI2.ClassName = sapExpenseType[1];
                                else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    SI2.ClassName = sapExpenseType[2];
                                else if (QBClass.Contains("Company Code [0]"))
                                {
                                    // A value of NA without a pipe passes through.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        SI2.ClassName = UserCompanyId[0];
                                    else
                                        SI2.ClassName = expense.HRDUserCompanyId;

                                }
                                else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    SI2.ClassName = UserCompanyId[1];
                                else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole business unit value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        SI2.ClassName = UserBusinessUnitId[0];
                                    else
                                        SI2.ClassName = expense.HRDUserBusinessUnitId;

                                }
                                else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    SI2.ClassName = UserBusinessUnitId[1];
                                else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole cost center value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        SI2.ClassName = CostCenterCode[0];
                                    else
                                        SI2.ClassName = expense.HRDCostCenterCode;

                                }
                                else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    SI2.ClassName = CostCenterCode[1];
                                else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    SI2.ClassName = expense.TRNCountryID;
                                else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    SI2.ClassName = expense.TRNStateErp;
                                else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    SI2.ClassName = expense.HRDUserGroup;
                                else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    SI2.ClassName = expense.HRDUserERPId;
                                else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    SI2.ClassName = expense.HRDNetworkNumber;
                                else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    SI2.ClassName = expense.HRDProjectNumber;

                                else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    SI2.ClassName = expense.TRNCustomer;
                                else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    SI2.ClassName = expense.TRNProjectTask;
                                else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    SI2.ClassName = expense.TRNProject;
                                else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    SI2.ClassName = expense.TRNBillableCode;
                                else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    SI2.ClassName = expense.TRNCompany;
                                else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    SI2.ClassName = expense.TRNBusinessUnit;
                                else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    SI2.ClassName = expense.TRNCostCenter;
                                else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    SI2.ClassName = expense.HRDVendorNumber;

                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // Class fallback: the header network number, when it is non-blank.
                                SI2.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Otherwise an empty class name is assigned.
                                SI2.ClassName = "";
                            }

                            //Set Customer 

                            if (EnableCustomer)
                            {
                                // Customer mapping on the bill item line follows the same order as
                                // on the card path.
                                if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    SI2.CustomerName = sapExpenseType[1];
                                else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    SI2.CustomerName = sapExpenseType[2];
                                else if (QBCustomer.Contains("Company Code [0]"))
                                {
                                    // A value of NA without a pipe passes through.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        SI2.CustomerName = UserCompanyId[0];
                                    else
                                        SI2.CustomerName = expense.HRDUserCompanyId;

                                }
                                else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    SI2.CustomerName = UserCompanyId[1];
                                else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole business unit value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        SI2.CustomerName = UserBusinessUnitId[0];
                                    else
                                        SI2.CustomerName = expense.HRDUserBusinessUnitId;

                                }
                                else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    SI2.CustomerName = UserBusinessUnitId[1];
                                else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole cost center value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        SI2.CustomerName = CostCenterCode[0];
                                    else
                                        SI2.CustomerName = expense.HRDCostCenterCode;

                                }
                                else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    SI2.CustomerName = CostCenterCode[1];
                                else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    SI2.CustomerName = expense.TRNCountryID;
                                else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    SI2.CustomerName = expense.TRNStateErp;
                                else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    SI2.CustomerName = expense.HRDUserGroup;
                                else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    SI2.CustomerName = expense.HRDUserERPId;
                                else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    SI2.CustomerName = expense.HRDNetworkNumber;
                                else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    SI2.CustomerName = expense.HRDProjectNumber;

                                else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    SI2.CustomerName = expense.TRNCustomer;
                                else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    SI2.CustomerName = expense.TRNProjectTask;
                                else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    SI2.CustomerName = expense.TRNProject;
                                else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    SI2.CustomerName = expense.TRNBillableCode;
                                else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    SI2.CustomerName = expense.TRNCompany;
                                else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    SI2.CustomerName = expense.TRNBusinessUnit;
                                else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    SI2.CustomerName = expense.TRNCostCenter;

                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // Customer fallback: the header project number, when it is
                                // non-blank.
                                SI2.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Otherwise an empty customer name is assigned.
                                SI2.CustomerName = "";
                            }

                            //set Billable status 

                            if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // Bill item lines ignore EnableBillable and QBBillable; only an
                                // exact "Billable" project type marks them billable.
                                SI2.BillableStatus = BillableStatus.Billable;
                            }
                            else
                            {
                                // Any other project type, or none, gives NotBillable.
                                SI2.BillableStatus = BillableStatus.NotBillable;

                            }

                            // The line is added to the pending bill and is posted only when the
                            // last record arrives.
                            Bill1.LineItems.Add(SI2);
                        }
                        else
                        {
                            // Non-item bill lines post to an account named by the full expense
                            // type ID.
                            ExpenseLine EP3 = new ExpenseLine();
                            // Dashes stay in the account name.
                            EP3.AccountName = expense.TRNSAPExpenseTypeID;
                            // The amount is the rounded total with its sign unchanged.
                            EP3.Amount = totalReportAmount.ToString();
                            // The line memo from memoFlds.
                            EP3.Memo = memo;

                            //Get all the dimensions to be set into ClassName or CustomerName or BillableStatus
                            string[] sapExpenseType = null;

                            // The ID is split on '-' for the index-based options.
                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {

                                sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                sapExpenseType = expense.TRNSAPExpenseTypeID.Split('-');
                            }

                            string[] UserCompanyId = null;

                            // The pipe splits used by the company, business unit and cost center
                            // options.
                            UserCompanyId = expense.HRDUserCompanyId.Split('|');

                            string[] UserBusinessUnitId = null;

                            UserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');

                            string[] CostCenterCode = null;

                            CostCenterCode = expense.HRDCostCenterCode.Split('|');

                            //Set class 

                            if (EnableClass)
                            {
                                // The same class option table, Vendor Number included.
                                if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.ClassName = sapExpenseType[1];
                                else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.ClassName = sapExpenseType[2];
                                else if (QBClass.Contains("Company Code [0]"))
                                {
                                    // A value of NA without a pipe passes through.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.ClassName = UserCompanyId[0];
                                    else
                                        EP3.ClassName = expense.HRDUserCompanyId;

                                }
                                else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    EP3.ClassName = UserCompanyId[1];
                                else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole business unit value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        EP3.ClassName = UserBusinessUnitId[0];
                                    else
                                        EP3.ClassName = expense.HRDUserBusinessUnitId;

                                }
                                else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    EP3.ClassName = UserBusinessUnitId[1];
                                else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole cost center value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        EP3.ClassName = CostCenterCode[0];
                                    else
                                        EP3.ClassName = expense.HRDCostCenterCode;

                                }
                                else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    EP3.ClassName = CostCenterCode[1];
                                else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    EP3.ClassName = expense.TRNCountryID;
                                else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    EP3.ClassName = expense.TRNStateErp;
                                else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    EP3.ClassName = expense.HRDUserGroup;
                                else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    EP3.ClassName = expense.HRDUserERPId;
                                else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    EP3.ClassName = expense.HRDNetworkNumber;
                                else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    EP3.ClassName = expense.HRDProjectNumber;

                                else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    EP3.ClassName = expense.TRNCustomer;
                                else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    EP3.ClassName = expense.TRNProjectTask;
                                else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    EP3.ClassName = expense.TRNProject;
                                else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    EP3.ClassName = expense.TRNBillableCode;
                                else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    EP3.ClassName = expense.TRNCompany;
                                else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    EP3.ClassName = expense.TRNBusinessUnit;
                                else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    EP3.ClassName = expense.TRNCostCenter;
                                else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                    EP3.ClassName = expense.HRDVendorNumber;

                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // Class fallback: the header network number, when it is non-blank.
                                EP3.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Otherwise an empty class name is assigned.
                                EP3.ClassName = "";
                            }

                            //Set Customer 

                            if (EnableCustomer)
                            {
                                // Customer mapping for bill account lines.
                                if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.CustomerName = sapExpenseType[1];
                                else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.CustomerName = sapExpenseType[2];
                                else if (QBCustomer.Contains("Company Code [0]"))
                                {
                                    // A value of NA without a pipe passes through.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.CustomerName = UserCompanyId[0];
                                    else
                                        EP3.CustomerName = expense.HRDUserCompanyId;

                                }
                                else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    EP3.CustomerName = UserCompanyId[1];
                                else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole business unit value.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        EP3.CustomerName = UserBusinessUnitId[0];
                                    else
                                        EP3.CustomerName = expense.HRDUserBusinessUnitId;

                                }
                                else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    EP3.CustomerName = UserBusinessUnitId[1];
                                else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // The first pipe segment, or the whole cost center value.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        EP3.CustomerName = CostCenterCode[0];
                                    else
                                        EP3.CustomerName = expense.HRDCostCenterCode;

                                }
                                else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    EP3.CustomerName = CostCenterCode[1];
                                else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    EP3.CustomerName = expense.TRNCountryID;
                                else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    EP3.CustomerName = expense.TRNStateErp;
                                else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    EP3.CustomerName = expense.HRDUserGroup;
                                else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    EP3.CustomerName = expense.HRDUserERPId;
                                else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    EP3.CustomerName = expense.HRDNetworkNumber;
                                else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    EP3.CustomerName = expense.HRDProjectNumber;

                                else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    EP3.CustomerName = expense.TRNCustomer;
                                else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    EP3.CustomerName = expense.TRNProjectTask;
                                else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    EP3.CustomerName = expense.TRNProject;
                                else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    EP3.CustomerName = expense.TRNBillableCode;
                                else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    EP3.CustomerName = expense.TRNCompany;
                                else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    EP3.CustomerName = expense.TRNBusinessUnit;
                                else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    EP3.CustomerName = expense.TRNCostCenter;

                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // Customer fallback: the header project number, when it is
                                // non-blank.
                                EP3.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Otherwise an empty customer name is assigned.
                                EP3.CustomerName = "";
                            }

                            //set Billable status 

                            if (EnableBillable)
                            {
                                // Unlike bill item lines, bill account lines do use EnableBillable
                                // and the YES rule.
                                if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.BillableStatus = sapExpenseType[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    EP3.BillableStatus = sapExpenseType[2].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Company Code [0]"))
                                {
                                    // The company ID, or its first segment, must read YES.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        EP3.BillableStatus = UserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else
                                        EP3.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                }
                                else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                    EP3.BillableStatus = UserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // The business unit value tested for YES.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        EP3.BillableStatus = UserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else
                                        EP3.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                }
                                else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    EP3.BillableStatus = UserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // The cost center value tested for YES.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        EP3.BillableStatus = CostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                    else
                                        EP3.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                }
                                else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                    EP3.BillableStatus = CostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                    EP3.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                    EP3.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                    EP3.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                    EP3.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                                else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;
                                else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                    EP3.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.Billable : BillableStatus.NotBillable;

                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // Without mapping, only an exact "Billable" project type is
                                // billable.
                                EP3.BillableStatus = BillableStatus.Billable;
                            }
                            else
                            {
                                // Any other project type, or none, gives NotBillable.
                                EP3.BillableStatus = BillableStatus.NotBillable;

                            }

                            // The line is added to the pending bill, and posting waits for the
                            // last record.
                            Bill1.Expenses.Add(EP3);
                        }

                        // This tells the card path's final-record check that Bill1 has lines
                        // waiting to be posted.
                        containsBills = true;
                        //After adding line items to bill , check if it is last record. if yes then add the bill to QB..
                        if (countTransactions == lastRecord)
                        {
                            // When the last record itself takes the bill path, the bill is posted
                            // here instead of from the card path.
                            Bill1.Add();
                            // Reset runs after Add, so the posted data is not carried into later
                            // use of Bill1.
                            Bill1.Reset();
                            // The expense lines are cleared together with the reset.
                            Bill1.Expenses.Clear();
                            // On the bill path, batchNumber moves only after a bill is posted, not
                            // for every record.
                            batchNumber = batchNumber+1;
                        }
                    }
            }
            catch (InQBException exception1)
            {
                // InQBException comes from the QuickBooks component and carries a Code, which is
                // added to the log message.
                LogEntry logEntry = new LogEntry();
                // Both handlers use the same category, so all failures from this method are
                // grouped together in the log.
                logEntry.Categories.Add("QB Exception");
                // Logged as Critical because the exception is rethrown and stops this record.
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                // The message joins the reference tag, transaction count, rounded total, card
                // vendor, both posting accounts, the expense type and the component's error code
                // with its text.
                logEntry.Message = "Exception while processing Expense Record " + expenseRefNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " +  totalReportAmount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + exception1.Code + ": " + exception1.Message.ToString();
                // Both handlers use the same event ID.
                logEntry.EventId = 102;
                // The title names the record by its batch-tagged reference.
                logEntry.Title = "Exception while processing Expense Record " + expenseRefNo;
                logEntry.Priority = 1;
                // The entry is written before rethrowing, so it is recorded even if the caller
                // handles the exception silently.
                Logger.Write(logEntry);
                // success is cleared so the caller's overall status shows the failure.
                success = false;
                // A bare throw keeps the original stack trace.
                throw;
            }
            catch (Exception exception2)
            {
                // This catches every other failure, including null-reference, index and substring
                // errors from the mappings. It must stay after the InQBException handler, because
                // C# rejects a specific catch placed after a general one.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("QB Exception");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                // The same fields as the component handler, ending with the exception text instead
                // of a component code.
                logEntry.Message = "Exception while processing Expense Record " + expenseRefNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + totalReportAmount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + "Message " + exception2.Message.ToString();
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record " + expenseRefNo;
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                // success is cleared on this path as well.
                success = false;
                // The exception is rethrown with its stack intact.
                throw;

            }
        }
    }
}
