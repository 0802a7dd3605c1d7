/*
 * Posts one expense record to QuickBooks through the nsoftware InQB components, either as a credit
 * card credit on CCCredit1 or as a bill on Bill1. The choice depends on whether the payment method
 * is listed in billPayMethods and on postBillCheckbox. The method formats the date, rounds the
 * amount and builds exactly one line: an item line when the expense type id starts with ITEM,
 * otherwise an expense-account line. Class, customer and billable status on that line come from
 * source fields chosen by configuration. It shares class-level state with the rest of the class:
 * transaction counters, date strings, batchNumber, the success flag and the two reusable InQB
 * objects, which are posted, reset and cleared at the end of each successful call. An
 * InQBException is logged with the record's details, clears success and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.GorillaService_Expense;
using nsoftware.InQB;

namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {
        /// <summary>
        /// Takes one expense and two memo field lists. memoFlds builds the text placed on the line,
        /// and memoHDRFlds builds the memo on the credit or bill header. Nothing is returned; the
        /// effects are the QuickBooks transaction, the updated counters and batchNumber, and
        /// possibly a cleared success flag. The steps before the try block (date, amount, vendor
        /// check, method matching) sit outside the catch, so a failure there is neither logged here
        /// nor clears success.
        /// </summary>
        private void QBProcessSingleBatchMultipleVendors(ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds)
        {
            // Counted on entry, before anything can fail, so countTransactions includes records
            // whose posting later throws. The log message in the catch reports this running
            // number.
            countTransactions = countTransactions + 1;
            // The cast needs TRNExpenseDate to hold a value. A missing date throws here, ahead of
            // the try block, so it escapes without the QB log entry.
            DateTime expDt = (DateTime)expense.TRNExpenseDate;
            // The "d" pattern with the invariant culture always gives month/day/four-digit-year
            // with slashes, whatever culture the machine runs under. For example, the fifth day of
            // the third month starts "03/05/". The string goes into the shared date field and is
            // reused by both transaction types.
            date = expDt.ToString("d", DateTimeFormatInfo.InvariantInfo);
            // Ten days after the expense date, in the same format; the 25th of a 30-day month
            // gives the 5th of the next month. It is kept in the shared dueDate field.
            dueDate = expDt.AddDays(10).ToString("d", DateTimeFormatInfo.InvariantInfo);
            // The record's own reference. Below it gets a dash and the batch number appended, and
            // that form is what the exception log shows.
            string refno = expense.TRNValdeBexRefNo;
            // Kept in the shared payMethod field. The same method id later decides the path, names
            // the card or AP account, and may carry the CCC prefix that the bill path strips.
            payMethod = expense.TRNMethodID;
            // The cast needs TRNUSDAMount to hold a value. Every line Amount comes from this USD
            // figure, while TRNActualAmount is used only as an item's Cost.
            decimal amt = (decimal)expense.TRNUSDAMount;
            string storeDebitAcct = "";

            // Math.Round to two decimals uses banker's rounding, where a midpoint goes to the even
            // digit. So 12.345 becomes 12.34, 12.355 becomes 12.36, and 12.3451 becomes 12.35.
            // This rounded value is what the line Amount and the log message show.
            amt = Math.Round(amt, 2);
            // Used only on the bill path for reimbursable expenses, where this user name becomes
            // the bill's vendor.
            storeDebitAcct = expense.HRDUserERPName;
               // Runs for every record with TRNVendor, before the path is chosen and outside the
               // try block. The CCC bill branch makes a second call with the card name cut from
               // the method id.
               checkMasterData(expense, expense.TRNVendor);

            string memo = null;
            // Line-level text from memoFlds. The headers get a separate getMemoField call with
            // memoHDRFlds, so header memo and line memo can differ.
            memo = getMemoField(memoFlds, expense);



            // Becomes true when the method id equals any configured bill-pay method. In that case
            // the bill path is forced, whatever postBillCheckbox says.
            bool isBillMethodPay = false;
            // Scans all of billPayMethods without stopping at the first match. The flag only ever
            // turns true, so extra matches change nothing, and an empty array leaves it false.
            for(int i = 0; i < billPayMethods.Length; i++)
            {
                // Each configured entry is trimmed but the method id is not, and case is ignored
                // under the current culture. So entry " ap " matches method "AP", while method "AP
                // " matches nothing. A null method id throws here when the array has entries.
                if(expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    isBillMethodPay = true;
                }
            }

            // Only InQBException is caught below. Index, null or parse errors raised while the
            // line is built escape without the log entry and without clearing success.
            try
            {
                // The card credit path runs only when the method is not a bill-pay method and
                // postBillCheckbox is set. Every other combination posts a bill: a bill-pay method
                // posts a bill even with the box set, and with the box cleared every record
                // becomes a bill.
                if(!isBillMethodPay && postBillCheckbox)
                {
                    // Counts card credit attempts. It is incremented before the line is built, so
                    // it includes credits whose Add later throws.
                    countTransactionsCC = countTransactionsCC + 1;
                    // refno becomes at most nine characters of the reference, then a dash, then
                    // the current batchNumber. With batchNumber 7, "ABCDEFGHIJK" becomes
                    // "ABCDEFGHI-7" and "ABC" becomes "ABC-7". A null reference fails on Length,
                    // and that error is not an InQBException.
                    int refLen = refno.Length;
                    if(refLen > 8)
                    {
                        // Any length of 9 or more keeps the first nine characters, so a reference
                        // of exactly nine characters is kept whole before the suffix.
                        refno = refno.Substring(0, 9) + "-" + batchNumber;
                    }
                    else
                    {
                        // Substring(0, refLen) is the whole reference, so a short reference only
                        // gains the suffix. An empty reference becomes just "-7" with batchNumber
                        // 7.
                        refno = refno.Substring(0, refLen) + "-" + batchNumber;
                    }

                    // The payee is always TRNVendor and the account is the method id as given.
                    // This path never consults QBMapUserProfileVendorNumberToVendorName or
                    // storeDebitAcct.
                    CCCredit1.PayeeName = expense.TRNVendor;
                    CCCredit1.AccountName = expense.TRNMethodID;
                    // Same invariant-culture date string computed at the start. No due date is set
                    // on a card credit.
                    CCCredit1.TransactionDate = date;
                    // Header memo built from memoHDRFlds, separate from the line memo built
                    // earlier.
                    CCCredit1.Memo = getMemoField(memoHDRFlds, expense);
                    // When HRDReferenceNumber is null, RefNumber is not assigned on this call.
                    if(expense.HRDReferenceNumber != null)
                    {
                        // References longer than 11 characters are cut to their first 11, so
                        // "ABCDEFGHIJKLMN" becomes "ABCDEFGHIJK". The bill path passes the
                        // reference at full length instead.
                        if(expense.HRDReferenceNumber.Length > 11)
                            CCCredit1.RefNumber = expense.HRDReferenceNumber.Substring(0, 11);
                        else
                            CCCredit1.RefNumber = expense.HRDReferenceNumber;
                    }

                    // Type ids starting with ITEM, in any case, become item lines in LineItems.
                    // All other ids become expense lines whose account name is the full id. A null
                    // type id throws here.
                    if(expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    { 
                        // A fresh line object for each call, so any property not assigned below
                        // keeps the object's initial state.
                        StandardItem li = new StandardItem();
                        // Skips five characters: the four-letter prefix plus one separator. So
                        // "ITEM-CLS1-YES" gives the item name "CLS1-YES". The id must be at least
                        // five characters long, or Substring throws.
                        li.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                        // Only the text True, in any case, turns this on. Null or any other text
                        // leaves Quantity and Cost unassigned.
                        if(nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Quantity is the exchange rate rounded to two decimals with banker's
                            // rounding, turned back into text. So 1.23456 gives "1.23" and 0.125
                            // gives "0.12". The rate passes through ToString and decimal.Parse,
                            // both under the current culture.
                            li.Quantity = Math.Round(decimal.Parse(expense.TRNExchangeRate.ToString()), 2).ToString();
                            // Cost is the unrounded amount in the expense's own currency, while
                            // Amount below is the rounded USD total.
                            li.Cost = expense.TRNActualAmount.ToString();
                        }
                        // Text of the rounded USD amount, formatted under the current culture.
                        li.Amount = amt.ToString();
                        // On item lines the line memo goes into Description; expense lines put it
                        // in Memo.
                        li.Description = memo;

                        // Dash segments of the type id, used when a setting names Expense Type
                        // Code [1] or [2]. Both arms split on '-', so an id without a dash gives a
                        // one-element array, and reading index 1 or 2 then throws
                        // IndexOutOfRangeException. "ITEM-CLS1-YES" gives ITEM, CLS1, YES.
                        string[] arrTranactionType = null;
                        if(expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        // These three splits run unconditionally, so HRDUserCompanyId,
                        // HRDUserBusinessUnitId and HRDCostCenterCode must all be non-null even
                        // when no setting refers to them. A value without '|' gives one element:
                        // "C100|C200" gives C100 and C200, while "C100" gives C100 alone.
                        string[] arrUserCompanyId = null;
                        arrUserCompanyId = expense.HRDUserCompanyId.Split('|');
                        string[] arrUserBusinessUnitId = null;
                        arrUserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');
                        string[] arrCostCenterCode = null;
                        arrCostCenterCode = expense.HRDCostCenterCode.Split('|');

                        // The class comes from the first branch whose label QBClass contains and
                        // whose source field is not the literal NA. A field equal to NA does not
                        // end the chain; later tests still run. Because the tests use Contains,
                        // order matters. Customer[H] is tested before Customer, so a Customer[H]
                        // setting whose network number is NA reaches the Customer test, which also
                        // matches, and TRNCustomer is used. Project is the only exact comparison.
                        // If nothing matches, ClassName stays unassigned.
                        if(EnableClass)
                        {
                            // Index 1 and 2 are the second and third dash segments. With
                            // "ITEM-CLS1-YES", [1] gives CLS1 and [2] gives YES. A setting that
                            // names index 2 needs at least two dashes in the id.
                            if(QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[1]; //trSAPId i.e card/SAp expense id
                            else if(QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[2]; //trSAPId i.e card/SAp expense id
                            else if(QBClass.Contains("Company Code [0]"))
                            {
                                // This branch has no NA test outside, so it is entered for any
                                // company id. Both arms give the same result, because element 0 of
                                // the split is the whole value when there is no '|'. So
                                // "C100|C200" gives C100, "C100" gives C100, and "NA" gives NA.
                                // The Company Code [1] branch below needs a '|', or it throws.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.ClassName = arrUserCompanyId[0];
                                else
                                    li.ClassName = expense.HRDUserCompanyId;
                            }
                            else if(QBClass.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.ClassName = arrUserCompanyId[1];
                            else if(QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Entered only when the business unit is not NA. As with the
                                // company code, element 0 equals the whole value when no '|' is
                                // present, so "BU7|BU9" and "BU7" both give BU7. Business Unit
                                // Code [1] requires a '|' in the value.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.ClassName = arrUserBusinessUnitId[0];
                                else
                                    li.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if(QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.ClassName = arrUserBusinessUnitId[1];
                            else if(QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Same first-segment rule for the cost center: "CC10|CC20" gives
                                // CC10. The [1] variant that follows reads the second segment and
                                // throws when the value has no '|'.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.ClassName = arrCostCenterCode[0];
                                else
                                    li.ClassName = expense.HRDCostCenterCode;
                            }
                            else if(QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.ClassName = arrCostCenterCode[1];
                            else if(QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.ClassName = expense.TRNCountryID;
                            else if(QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.ClassName = expense.TRNStateErp;
                            else if(QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.ClassName = expense.HRDUserGroup;
                            else if(QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.ClassName = expense.HRDUserERPId;
                            else if(QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.ClassName = expense.HRDNetworkNumber;
                            else if(QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.ClassName = expense.HRDProjectNumber;
                            else if(QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.ClassName = expense.TRNCustomer;
                            else if(QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.ClassName = expense.TRNProjectTask;
                            else if(QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.ClassName = expense.TRNProject;
                            else if(QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.ClassName = expense.TRNBillableCode;
                            else if(QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.ClassName = expense.TRNCompany;
                            else if(QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.ClassName = expense.TRNBusinessUnit;
                            else if(QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.ClassName = expense.TRNCostCenter;
                            else if(QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                li.ClassName = expense.HRDVendorNumber;
                        }
                        else
                        {
                            // With class mapping off, the network number becomes the class when it
                            // has any non-blank character. It is assigned untrimmed, so " N1 "
                            // stays " N1 ".
                            if(expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                li.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // A null or blank network number sets an empty class name rather
                                // than leaving it unassigned.
                                li.ClassName = "";
                            }
                        }

                        // The customer uses the same ordered Contains chain as the class, read
                        // from QBCustomer, but it has no Vendor Number option. If no branch
                        // matches, CustomerName stays unassigned. A Customer[H] setting with an NA
                        // network number again falls through to the Customer test.
                        if(EnableCustomer)
                        {
                            // Same dash segments as the class: "ITEM-CLS1-P42" with Expense Type
                            // Code [1] gives the customer CLS1, and with [2] gives P42.
                            if(QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[1]; //trSAPId i.e card/SAp expense id
                            else if(QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[2]; //trSAPId i.e card/SAp expense id
                            else if(QBCustomer.Contains("Company Code [0]"))
                            {
                                // Entered for any company id, NA included. It always resolves to
                                // the first '|' segment, which is the whole value when no '|' is
                                // present.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.CustomerName = arrUserCompanyId[0];
                                else
                                    li.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if(QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.CustomerName = arrUserCompanyId[1];
                            else if(QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment; the outer test has already skipped
                                // NA.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.CustomerName = arrUserBusinessUnitId[0];
                                else
                                    li.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if(QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.CustomerName = arrUserBusinessUnitId[1];
                            else if(QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment; NA was skipped by the outer test.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.CustomerName = arrCostCenterCode[0];
                                else
                                    li.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if(QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.CustomerName = arrCostCenterCode[1];
                            else if(QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.CustomerName = expense.TRNCountryID;
                            else if(QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.CustomerName = expense.TRNStateErp;
                            else if(QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.CustomerName = expense.HRDUserGroup;
                            else if(QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.CustomerName = expense.HRDUserERPId;
                            else if(QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.CustomerName = expense.HRDNetworkNumber;
                            else if(QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.CustomerName = expense.HRDProjectNumber;
                            else if(QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.CustomerName = expense.TRNCustomer;
                            else if(QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.CustomerName = expense.TRNProjectTask;
                            else if(QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.CustomerName = expense.TRNProject;
                            else if(QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.CustomerName = expense.TRNBillableCode;
                            else if(QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.CustomerName = expense.TRNCompany;
                            else if(QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.CustomerName = expense.TRNBusinessUnit;
                            else if(QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.CustomerName = expense.TRNCostCenter;
                        }
                        else
                        {
                            // With customer mapping off, a non-blank HRDProjectNumber becomes the
                            // customer as it stands, untrimmed.
                            if(expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                li.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // A null or blank project number gives an empty customer name.
                                li.CustomerName = "";
                            }
                        }

                        //Billable
                        if(EnableBillable)
                        {
                            // Billable status reads the same kinds of source fields, chosen by
                            // QBBillable in the same order. The line is billable only when the
                            // chosen value, upper-cased, is exactly YES. So "yes" and "Yes" count,
                            // while "Y", "TRUE" and "YES " give bsEmpty. With "ITEM-CLS1-YES" and
                            // Expense Type Code [2], the segment YES makes the line billable. If
                            // no branch matches, BillableStatus stays unassigned.
                            if(QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus = arrTranactionType[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus =  arrTranactionType[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [0]"))
                            {
                                // Entered even when the company id is NA. The first '|' segment
                                // decides, so "YES|C200" makes the line billable and "C100|YES"
                                // does not.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.BillableStatus = arrUserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.BillableStatus =  arrUserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Uses the first business-unit segment, so "yes|BU9" upper-cases
                                // to YES and the line is billable.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.BillableStatus = arrUserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }                                
                            else if(QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.BillableStatus = arrUserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Compares the first cost-center segment. The second segment
                                // matters only to the Cost Center Code [1] test that follows.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.BillableStatus = arrCostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.BillableStatus = arrCostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else
                        {
                            // With billable mapping off, only a project type exactly equal to
                            // Billable gives bsBillable; CompareTo compares case-sensitively under
                            // the current culture. The trim is used only for the emptiness test,
                            // so " Billable" and "billable" both give bsEmpty.
                            if((expense.HRDProjectType != null) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") ==0))
                            {
                                li.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                li.BillableStatus = BillableStatus.bsEmpty;
                            }
                        }
                        

                        // Item lines go to LineItems, expense lines to Expenses. One line is added
                        // per call, so each card credit carries a single line.
                        CCCredit1.LineItems.Add(li);
                    }
                    else
                    {
                        // Expense-account line, used when the type id does not start with ITEM.
                        ExpenseLine li = new ExpenseLine();
                        // The whole id is the account name, dash segments included.
                        // "Meals-CLS1-YES" posts to the account named by that full string, while
                        // its segments still feed class, customer and billable status.
                        li.AccountName = expense.TRNSAPExpenseTypeID;
                        // Rounded USD amount as current-culture text. Expense lines get no
                        // quantity or cost.
                        li.Amount = amt.ToString();
                        // Expense lines carry the line memo in Memo, where item lines use
                        // Description.
                        li.Memo = memo;

                        // Same dash split as on item lines: "Meals-CLS1-YES" gives Meals, CLS1,
                        // YES. An id without a dash cannot serve settings that read index 1 or 2.
                        string[] arrTranactionType = null;
                        if(expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        // Split regardless of settings, so a null value in any of these three
                        // fields throws NullReferenceException, which the catch does not handle.
                        string[] arrUserCompanyId = null;
                        arrUserCompanyId = expense.HRDUserCompanyId.Split('|');
                        string[] arrUserBusinessUnitId = null;
                        arrUserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');
                        string[] arrCostCenterCode = null;
                        arrCostCenterCode = expense.HRDCostCenterCode.Split('|');

                        //If Class Configured than use data accordingly otherwise set networknumber or blank
                        if(EnableClass)
                        {
                            // Same ordered chain as on item lines, including the Vendor Number
                            // option at its end. With "Meals-CLS1-YES" and Expense Type Code [1],
                            // the class is CLS1.
                            if(QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[1];
                            else if(QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[2];
                            else if(QBClass.Contains("Company Code [0]"))
                            {
                                // No NA guard on this branch. The first '|' segment wins, and the
                                // literal NA passes through as the class name.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.ClassName = arrUserCompanyId[0];
                                else
                                    li.ClassName = expense.HRDUserCompanyId;
                            }
                            else if(QBClass.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.ClassName = arrUserCompanyId[1];
                            else if(QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment; "BU7" without a '|' is used whole.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.ClassName = arrUserBusinessUnitId[0];
                                else
                                    li.ClassName = expense.HRDUserBusinessUnitId;
                            }
                                
                            else if(QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.ClassName = arrUserBusinessUnitId[1];
                            else if(QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment; the result is the same whether or not
                                // a '|' is present.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.ClassName = arrCostCenterCode[0];
                                else
                                    li.ClassName = expense.HRDCostCenterCode;
                            }
                            else if(QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.ClassName = arrCostCenterCode[1];
                            else if(QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.ClassName = expense.TRNCountryID;
                            else if(QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.ClassName = expense.TRNStateErp;
                            else if(QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.ClassName = expense.HRDUserGroup;
                            else if(QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.ClassName = expense.HRDUserERPId;
                            else if(QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.ClassName = expense.HRDNetworkNumber;
                            else if(QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.ClassName = expense.HRDProjectNumber;
                            else if(QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.ClassName = expense.TRNCustomer;
                            else if(QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.ClassName = expense.TRNProjectTask;
                            else if(QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.ClassName = expense.TRNProject;
                            else if(QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.ClassName = expense.TRNBillableCode;
                            else if(QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.ClassName = expense.TRNCompany;
                            else if(QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.ClassName = expense.TRNBusinessUnit;
                            else if(QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.ClassName = expense.TRNCostCenter;
                            else if(QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                li.ClassName = expense.HRDVendorNumber;
                        }
                        else
                        {
                            // Class mapping off: the non-blank network number is used, otherwise
                            // an empty string.
                            if(expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                li.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Empty class name when the network number is null or only spaces.
                                li.ClassName = "";
                            }
                        }

                        //If Customer Configured than use data accordingly otherwise set project number or blank
                        if(EnableCustomer)
                        {
                            // Customer chain for expense lines, with the same order and NA rules
                            // as on item lines. It has no Vendor Number option and assigns nothing
                            // when no branch matches.
                            if(QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[1];
                            else if(QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[2];
                            else if(QBCustomer.Contains("Company Code [0]"))
                            {
                                // Any company id, NA included, resolves to its first segment.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.CustomerName = arrUserCompanyId[0];
                                else
                                    li.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if(QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.CustomerName = arrUserCompanyId[1];
                            else if(QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment; NA was skipped by the outer test.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.CustomerName = arrUserBusinessUnitId[0];
                                else
                                    li.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                                
                            else if(QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.CustomerName = arrUserBusinessUnitId[1];
                            else if(QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment: "CC10|CC20" gives CC10.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.CustomerName = arrCostCenterCode[0];
                                else
                                    li.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if(QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.CustomerName = arrCostCenterCode[1];
                            else if(QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.CustomerName = expense.TRNCountryID;
                            else if(QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.CustomerName = expense.TRNStateErp;
                            else if(QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.CustomerName = expense.HRDUserGroup;
                            else if(QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.CustomerName = expense.HRDUserERPId;
                            else if(QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.CustomerName = expense.HRDNetworkNumber;
                            else if(QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.CustomerName = expense.HRDProjectNumber;
                            else if(QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.CustomerName = expense.TRNCustomer;
                            else if(QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.CustomerName = expense.TRNProjectTask;
                            else if(QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.CustomerName = expense.TRNProject;
                            else if(QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.CustomerName = expense.TRNBillableCode;
                            else if(QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.CustomerName = expense.TRNCompany;
                            else if(QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.CustomerName = expense.TRNBusinessUnit;
                            else if(QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.CustomerName = expense.TRNCostCenter;
                        }
                        else
                        {
                            // Customer mapping off: the project number if non-blank, untrimmed.
                            if(expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                li.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Empty customer when there is no project number.
                                li.CustomerName = "";
                            }
                        }

                        //if Billable Configured than use data accordingly otherwise set project type or false
                        if(EnableBillable)
                        {
                            // Billable from the configured field, true only for YES in any case. A
                            // matched field that is neither YES nor NA yields bsEmpty and ends the
                            // chain; it does not continue to later tests.
                            if(QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus = arrTranactionType[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus =  arrTranactionType[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [0]"))
                            {
                                // The first company segment decides, even when the id is NA, which
                                // then gives bsEmpty.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.BillableStatus = arrUserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.BillableStatus =  arrUserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // The first business-unit segment is compared with YES.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.BillableStatus = arrUserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }                                
                            else if(QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.BillableStatus = arrUserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // The first cost-center segment is compared with YES.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.BillableStatus = arrCostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.BillableStatus = arrCostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else
                        {
                            // Mapping off: an exact Billable project type marks the line billable,
                            // anything else gives bsEmpty.
                            if((expense.HRDProjectType != null) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") ==0))
                            {
                                li.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                li.BillableStatus = BillableStatus.bsEmpty;
                            }
                        }
                      
                        // Expense lines are collected in Expenses; only one is added per call.
                        CCCredit1.Expenses.Add(li);
                    }                   
                    
                    // Add sends the credit card credit to QuickBooks. An InQBException from it
                    // jumps to the catch, skipping Reset, Clear and the batchNumber increment.
                    CCCredit1.Add(); 
                    // Reset runs only after Add, so the posted values are sent before the shared
                    // component is prepared for the next expense. Expenses is also cleared
                    // explicitly.
                    CCCredit1.Reset();
                    CCCredit1.Expenses.Clear();
                    // Advances once per posted transaction, and the next record's refno carries
                    // the new number. A credit suffixed -7 here is followed by -8 on the next
                    // record.
                    batchNumber = batchNumber + 1;
                }
                else
                {
                    // Counts bill attempts, including bills whose Add later throws.
                    countTransactionsBill = countTransactionsBill + 1;
                    // Copies the formatted date into the shared newDate field, which only this
                    // bill path sets.
                    newDate = date;
                    // Same suffixing as on the card credit: at most nine characters, a dash and
                    // batchNumber. "REF123" with batchNumber 12 becomes "REF123-12".
                    int refLen = refno.Length;
                    if(refLen > 8)
                    {
                        // Nine characters are kept, so "ABCDEFGHIJ" with batchNumber 3 becomes
                        // "ABCDEFGHI-3".
                        refno = refno.Substring(0, 9) + "-" + batchNumber;
                    }
                    else
                    {
                        // The whole short reference plus the suffix.
                        refno = refno.Substring(0, refLen) + "-" + batchNumber;
                    }
                    // Transaction date and due date both receive the formatted expense date
                    // string.
                    Bill1.TransactionDate = date;
                    Bill1.DueDate = date;
                    // Header memo from memoHDRFlds.
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);
                    // Assigned only when present, and passed at full length, unlike the card
                    // credit's 11-character cut.
                    if(expense.HRDReferenceNumber != null)
                    Bill1.RefNumber = expense.HRDReferenceNumber;                    
                    // TRNNotReimbursable must hold a value; Value on a null throws
                    // InvalidOperationException, which is not caught here. True takes the vendor
                    // from the card or the expense. False bills the employee named by
                    // HRDUserERPName.
                    if(expense.TRNNotReimbursable.Value)
                    {
                        // Method ids beginning with CCC, in any case, name a card. Everything
                        // after the first four characters becomes both the vendor and the AP
                        // account, so "CCC:CardAcct" gives CardAcct.
                        if(expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Second checkMasterData call for this record, now with the card name,
                            // made before that name is set on the bill.
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                        }
                        else
                        {
                           // Non-card, non-reimbursable expense. The vendor is the user's
                           // HRDVendorNumber when QBMapUserProfileVendorNumberToVendorName is set,
                           // otherwise TRNVendor.
                           if(QBMapUserProfileVendorNumberToVendorName)
                               Bill1.VendorName = expense.HRDVendorNumber;
                           else
                                Bill1.VendorName = expense.TRNVendor;                                
                            
                            // The AP account is the method id, unchanged.
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        // Reimbursable expense: the employee, read from HRDUserERPName at the
                        // start, is the vendor, and the method id is the AP account.
                        Bill1.VendorName = storeDebitAcct;
                        Bill1.APAccountName = expense.TRNMethodID;
                    }

                   

                    // Same ITEM test as on the card path, but the line lands in Bill1.LineItems.
                    if(expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // New item line for this bill, built by the same rules as the card
                        // credit's item line.
                        StandardItem li = new StandardItem();
                        // Item name after the five-character prefix. The prefix test ignores case,
                        // so "item-Widget" gives Widget.
                        li.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);
                        // Quantity and Cost are set only when nameEntityReim is True, in any case.
                        if(nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Exchange rate rounded to two places: 0.8765 gives "0.88".
                            li.Quantity = Math.Round(decimal.Parse(expense.TRNExchangeRate.ToString()), 2).ToString();
                            // The unrounded actual amount becomes the item cost.
                            li.Cost = expense.TRNActualAmount.ToString();
                        }
                        // Rounded USD amount as text.
                        li.Amount = amt.ToString();
                        // Line memo as the item description.
                        li.Description = memo;
                            

                        // Dash segments: "ITEM-CLS1" gives two segments, enough for index 1 but
                        // not for index 2.
                        string[] arrTranactionType = null;
                        if(expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        // Unconditional '|' splits, so each of the three fields must be non-null.
                        string[] arrUserCompanyId = null;
                        arrUserCompanyId = expense.HRDUserCompanyId.Split('|');
                        string[] arrUserBusinessUnitId = null;
                        arrUserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');
                        string[] arrCostCenterCode = null;
                        arrCostCenterCode = expense.HRDCostCenterCode.Split('|');

                        // Same first-match Contains chain, NA skipping and unassigned-on-no-match
                        // rule as the card credit's item line.
                        if(EnableClass)
                        {
                            // Segment 1 or 2 of the dash split. "ITEM-CLS1" with Expense Type Code
                            // [2] throws IndexOutOfRangeException, which escapes the InQBException
                            // catch.
                            if(QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[1]; //trSAPId i.e card/SAp expense id
                            else if(QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[2]; //trSAPId i.e card/SAp expense id
                            else if(QBClass.Contains("Company Code [0]"))
                            {
                                // No NA guard here: the first '|' segment or the whole value, NA
                                // included.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.ClassName = arrUserCompanyId[0];
                                else
                                    li.ClassName = expense.HRDUserCompanyId;
                            }
                            else if(QBClass.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.ClassName = arrUserCompanyId[1];
                            else if(QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment; NA was skipped by the outer test.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.ClassName = arrUserBusinessUnitId[0];
                                else
                                    li.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if(QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.ClassName = arrUserBusinessUnitId[1];
                            else if(QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment; NA was skipped by the outer test.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.ClassName = arrCostCenterCode[0];
                                else
                                    li.ClassName = expense.HRDCostCenterCode;
                            }
                            else if(QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.ClassName = arrCostCenterCode[1];
                            else if(QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.ClassName = expense.TRNCountryID;
                            else if(QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.ClassName = expense.TRNStateErp;
                            else if(QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.ClassName = expense.HRDUserGroup;
                            else if(QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.ClassName = expense.HRDUserERPId;
                            else if(QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.ClassName = expense.HRDNetworkNumber;
                            else if(QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.ClassName = expense.HRDProjectNumber;
                            else if(QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.ClassName = expense.TRNCustomer;
                            else if(QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.ClassName = expense.TRNProjectTask;
                            else if(QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.ClassName = expense.TRNProject;
                            else if(QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.ClassName = expense.TRNBillableCode;
                            else if(QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.ClassName = expense.TRNCompany;
                            else if(QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.ClassName = expense.TRNBusinessUnit;
                            else if(QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.ClassName = expense.TRNCostCenter;
                            else if(QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                li.ClassName = expense.HRDVendorNumber;
                        }
                        else
                        {
                            // Mapping off: the network number if non-blank, otherwise an empty
                            // class.
                            if(expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                li.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Empty class name when the network number is missing or blank.
                                li.ClassName = "";
                            }
                        }

                        // Customer chain as elsewhere, without a Vendor Number option.
                        if(EnableCustomer)
                        {
                            // "ITEM-CLS1-P42" with Expense Type Code [2] gives the customer P42.
                            if(QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[1]; //trSAPId i.e card/SAp expense id
                            else if(QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[2]; //trSAPId i.e card/SAp expense id
                            else if(QBCustomer.Contains("Company Code [0]"))
                            {
                                // An NA company id passes through as the customer NA.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.CustomerName = arrUserCompanyId[0];
                                else
                                    li.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if(QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.CustomerName = arrUserCompanyId[1];
                            else if(QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.CustomerName = arrUserBusinessUnitId[0];
                                else
                                    li.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if(QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.CustomerName = arrUserBusinessUnitId[1];
                            else if(QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.CustomerName = arrCostCenterCode[0];
                                else
                                    li.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if(QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.CustomerName = arrCostCenterCode[1];
                            else if(QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.CustomerName = expense.TRNCountryID;
                            else if(QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.CustomerName = expense.TRNStateErp;
                            else if(QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.CustomerName = expense.HRDUserGroup;
                            else if(QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.CustomerName = expense.HRDUserERPId;
                            else if(QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.CustomerName = expense.HRDNetworkNumber;
                            else if(QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.CustomerName = expense.HRDProjectNumber;
                            else if(QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.CustomerName = expense.TRNCustomer;
                            else if(QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.CustomerName = expense.TRNProjectTask;
                            else if(QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.CustomerName = expense.TRNProject;
                            else if(QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.CustomerName = expense.TRNBillableCode;
                            else if(QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.CustomerName = expense.TRNCompany;
                            else if(QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.CustomerName = expense.TRNBusinessUnit;
                            else if(QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.CustomerName = expense.TRNCostCenter;
                        }
                        else
                        {
                            // Mapping off: the project number, untrimmed, if non-blank.
                            if(expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                li.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Empty customer when there is no project number.
                                li.CustomerName = "";
                            }
                        }

                        //Billable
                        if(EnableBillable)
                        {
                            // Billable only when the chosen value upper-cases to YES. Expense Type
                            // Code [2] with "ITEM-CLS1-Yes" makes the line billable.
                            if(QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus = arrTranactionType[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus =  arrTranactionType[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [0]"))
                            {
                                // The first company segment is compared with YES, NA included.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.BillableStatus = arrUserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.BillableStatus =  arrUserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // The first business-unit segment is compared with YES.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.BillableStatus = arrUserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }                                
                            else if(QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.BillableStatus = arrUserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // The first cost-center segment is compared with YES.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.BillableStatus = arrCostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.BillableStatus = arrCostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else
                        {
                            // An exact Billable project type gives bsBillable, anything else
                            // bsEmpty.
                            if((expense.HRDProjectType != null) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") ==0))
                            {
                                li.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                li.BillableStatus = BillableStatus.bsEmpty;
                            }
                        }

                        // The single item line for this bill.
                        Bill1.LineItems.Add(li);
                    }
                    else
                    {
                        // Expense-account line for the bill, with the full type id as the account
                        // name.
                        ExpenseLine li = new ExpenseLine();
                        li.AccountName = expense.TRNSAPExpenseTypeID;
                        li.Amount = amt.ToString();
                        // Line memo in Memo, as on the card credit's expense line.
                        li.Memo = memo;
                        // Dash split: "Meals" gives a single segment, so settings that read index
                        // 1 or 2 would throw.
                        string[] arrTranactionType = null;
                        if(expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            arrTranactionType = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        // '|' splits that run whatever the settings are.
                        string[] arrUserCompanyId = null;
                        arrUserCompanyId = expense.HRDUserCompanyId.Split('|');
                        string[] arrUserBusinessUnitId = null;
                        arrUserBusinessUnitId = expense.HRDUserBusinessUnitId.Split('|');
                        string[] arrCostCenterCode = null;
                        arrCostCenterCode = expense.HRDCostCenterCode.Split('|');

                        //If Class Configured than use data accordingly otherwise set networknumber or blank
                        if(EnableClass)
                        {
                            // Same class chain as the card credit's expense line, Vendor Number
                            // included.
                            if(QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[1];
                            else if(QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.ClassName = arrTranactionType[2];
                            else if(QBClass.Contains("Company Code [0]"))
                            {
                                // First company segment; NA passes through unchanged.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.ClassName = arrUserCompanyId[0];
                                else
                                    li.ClassName = expense.HRDUserCompanyId;
                            }
                            else if(QBClass.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.ClassName = arrUserCompanyId[1];
                            else if(QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.ClassName = arrUserBusinessUnitId[0];
                                else
                                    li.ClassName = expense.HRDUserBusinessUnitId;
                            }
                                
                            else if(QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.ClassName = arrUserBusinessUnitId[1];
                            else if(QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.ClassName = arrCostCenterCode[0];
                                else
                                    li.ClassName = expense.HRDCostCenterCode;
                            }
                            else if(QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.ClassName = arrCostCenterCode[1];
                            else if(QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.ClassName = expense.TRNCountryID;
                            else if(QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.ClassName = expense.TRNStateErp;
                            else if(QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.ClassName = expense.HRDUserGroup;
                            else if(QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.ClassName = expense.HRDUserERPId;
                            else if(QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.ClassName = expense.HRDNetworkNumber;
                            else if(QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.ClassName = expense.HRDProjectNumber;
                            else if(QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.ClassName = expense.TRNCustomer;
                            else if(QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.ClassName = expense.TRNProjectTask;
                            else if(QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.ClassName = expense.TRNProject;
                            else if(QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.ClassName = expense.TRNBillableCode;
                            else if(QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.ClassName = expense.TRNCompany;
                            else if(QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.ClassName = expense.TRNBusinessUnit;
                            else if(QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.ClassName = expense.TRNCostCenter;
                            else if(QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                li.ClassName = expense.HRDVendorNumber;
                        }
                        else
                        {
                            // Mapping off: the network number or an empty class.
                            if(expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                li.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                // Empty class name when there is no network number.
                                li.ClassName = "";
                            }
                        }

                        //If Customer Configured than use data accordingly otherwise set project number or blank
                        if(EnableCustomer)
                        {
                            // Customer from QBCustomer; "Meals-CLS1" with Expense Type Code [1]
                            // gives CLS1.
                            if(QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[1];
                            else if(QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.CustomerName = arrTranactionType[2];
                            else if(QBCustomer.Contains("Company Code [0]"))
                            {
                                // The first company segment, even for NA.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.CustomerName = arrUserCompanyId[0];
                                else
                                    li.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if(QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.CustomerName = arrUserCompanyId[1];
                            else if(QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // First business-unit segment.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.CustomerName = arrUserBusinessUnitId[0];
                                else
                                    li.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                                
                            else if(QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.CustomerName = arrUserBusinessUnitId[1];
                            else if(QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // First cost-center segment.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.CustomerName = arrCostCenterCode[0];
                                else
                                    li.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if(QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.CustomerName = arrCostCenterCode[1];
                            else if(QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.CustomerName = expense.TRNCountryID;
                            else if(QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.CustomerName = expense.TRNStateErp;
                            else if(QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.CustomerName = expense.HRDUserGroup;
                            else if(QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.CustomerName = expense.HRDUserERPId;
                            else if(QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.CustomerName = expense.HRDNetworkNumber;
                            else if(QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.CustomerName = expense.HRDProjectNumber;
                            else if(QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.CustomerName = expense.TRNCustomer;
                            else if(QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.CustomerName = expense.TRNProjectTask;
                            else if(QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.CustomerName = expense.TRNProject;
                            else if(QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.CustomerName = expense.TRNBillableCode;
                            else if(QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.CustomerName = expense.TRNCompany;
                            else if(QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.CustomerName = expense.TRNBusinessUnit;
                            else if(QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.CustomerName = expense.TRNCostCenter;
                        }
                        else
                        {
                            // Mapping off: the project number or empty.
                            if(expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                li.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                // Empty customer name.
                                li.CustomerName = "";
                            }
                        }

                        //if Billable Configured than use data accordingly otherwise set project type or false
                        if(EnableBillable)
                        {
                            // Billable when the configured field upper-cases to exactly YES,
                            // otherwise bsEmpty. There is no assignment when no label matches.
                            if(QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus = arrTranactionType[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                li.BillableStatus =  arrTranactionType[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [0]"))
                            {
                                // The first company segment decides.
                                if(expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    li.BillableStatus = arrUserCompanyId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                li.BillableStatus =  arrUserCompanyId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // The first business-unit segment decides.
                                if(expense.HRDUserBusinessUnitId.Contains("|"))
                                    li.BillableStatus = arrUserBusinessUnitId[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }                                
                            else if(QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                li.BillableStatus = arrUserBusinessUnitId[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // The first cost-center segment decides.
                                if(expense.HRDCostCenterCode.Contains("|"))
                                    li.BillableStatus = arrCostCenterCode[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                                else
                                    li.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            }
                            else if(QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                li.BillableStatus = arrCostCenterCode[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                li.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                li.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                li.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                li.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                li.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                li.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                li.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                li.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                li.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                li.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                li.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                            else if(QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                li.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty;
                        }
                        else
                        {
                            // An exact Billable project type, or bsEmpty.
                            if((expense.HRDProjectType != null) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") ==0))
                            {
                                li.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                li.BillableStatus = BillableStatus.bsEmpty;
                            }
                        }

                        // The single expense line for this bill.
                        Bill1.Expenses.Add(li);
                    }

                    // Add posts the bill. On an InQBException, Reset, Clear and the increment are
                    // skipped.
                    Bill1.Add();
                    // Reset after Add prepares Bill1 for the next record, and Expenses is cleared
                    // explicitly.
                    Bill1.Reset();
                    Bill1.Expenses.Clear();
                    // One sequence is shared with the card credit path, so suffixes run across
                    // both kinds of transaction. A credit using 4 is followed by a bill using 5.
                    batchNumber = batchNumber + 1;
                }
                

            }
            catch(InQBException ex)
            {
                // Builds a critical log entry in the QB Exception category, with event id 102 and
                // priority 1. The message joins refno, the running transaction count, the rounded
                // amount, the vendor, both posting accounts separated by '|', the expense type,
                // and the InQB error code and text. Anything caught here was thrown after the
                // suffix step, so refno already carries the batch number.
                LogEntry fw = new LogEntry { Categories = { "QB Exception" }, Severity = TraceEventType.Critical, Message = "Exception while processing Expense Record " + refno +
                    " Transaction Count - " + countTransactions.ToString() + "Amount - " + amt.ToString() +
                    "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim +
                    "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + ex.Code.ToString() + ": " + ex.Message.ToString(), EventId = 102, Title = "Exception while processing Expense Record " + refno, Priority = 1 };
                // Written through the Enterprise Library Logger to whatever listeners are
                // configured for the category.
                Logger.Write(fw);

                // Clears the shared success flag; this method never sets it back to true.
                success = false;
                // A bare throw rethrows the same exception with its stack trace, so the caller
                // still receives the InQB error after it has been logged.
                throw;
            }
        }
    }
}
