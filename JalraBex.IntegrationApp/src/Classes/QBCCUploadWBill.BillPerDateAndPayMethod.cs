/*
 * Turns expense records, one per call, into QuickBooks transactions. Neighbouring expenses that
 * share a transaction date and payment method are gathered into one credit card credit (CCCredit1)
 * or one bill (Bill1). The open group is posted when the date or method changes, or when the last
 * record arrives. Any payment method listed in billPayMethods goes to the bill, as does every
 * method when postBillCheckbox is off; all other methods go to the credit card credit. Class
 * fields hold state between calls: newDate and newPayMethod remember the previous expense, three
 * counters track the run and the current group, and batchNumber rises with each posting. Failures
 * while building or posting are logged, success is cleared and the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using nsoftware.InQB;
using System.Data.SqlClient;
using JalraBex.IntegrationApp.Classes;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.ServiceModel;
using System.Globalization;
using System.Diagnostics;

namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {
        /// <summary>
        /// Called once per expense, in the order the expenses should be grouped. memoFlds build
        /// each line's memo or description and memoHDRFlds build the transaction header memo. The
        /// method posts nothing itself except at a group boundary or on the record whose count
        /// equals lastRecord, so a run that stops early leaves its last group unposted in Bill1 or
        /// CCCredit1.
        /// </summary>
        private void QBProcessSingleBatch(GorillaService_Expense.ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds)
        {
            // Counts every expense across the run, whichever path it takes. A value of 1 is
            // treated below as the first expense, when no earlier group exists to post. Reaching
            // lastRecord triggers the final post.
            countTransactions += 1;
            // TRNExpenseDate must have a value; casting an empty nullable throws here, before the
            // try block, so the log entries in the catch handlers below are not written for this
            // failure.
            DateTime TempDate = (DateTime)expense.TRNExpenseDate;
            // The "d" pattern with invariant culture gives month/day/year with no time part. Two
            // expenses on the same calendar day therefore produce equal strings, which the group
            // test below compares.
            date = TempDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
            // Kept in the shared dueDate field, ten days after the expense date. The bill header
            // below takes its due date from date instead.
            dueDate = TempDate.AddDays(10).ToString("d", DateTimeFormatInfo.InvariantInfo);

            // The expense reference number is reshaped below with the batch number and is used
            // only to identify the record in the log messages.
            string expNo = expense.TRNValdeBexRefNo;
            // payMethod is a class field, so it still holds this expense's method when the next
            // call compares it as newPayMethod.
            payMethod = expense.TRNMethodID;
            // The cast requires TRNUSDAMount to have a value and also runs outside the try block.
            decimal amount = (decimal)expense.TRNUSDAMount;
            string debitEntity = "";

            // decimal.Round with two places uses banker's rounding, so 12.345 becomes 12.34 and
            // 12.355 becomes 12.36. The rounded value is what every line carries and what is
            // logged on failure.
            amount = decimal.Round(amount, 2);

            // debitEntity is the employee's ERP name. It becomes the payee of a credit card credit
            // and the vendor of a reimbursable bill.
            debitEntity = expense.HRDUserERPName;

            // Checked before the try block, with the same name that is later used as payee or
            // vendor. The not-reimbursable bill path repeats the check with a different name.
            checkMasterData(expense, debitEntity);

            string desc = null;
            // desc is the per-line text (item description or expense memo); the header memo is
            // built separately from memoHDRFlds.
            desc = getMemoField(memoFlds, expense);

            // CCC ends up true when this expense's method is one of the bill methods. PM ends up
            // true when the previous expense's method is one. Together they tell whether the path
            // switches between bill and credit card credit.
            Boolean CCC = false, PM = false;
            for (int i = 0; i < billPayMethods.Length; i++)
            {
                // Entries in billPayMethods are trimmed and compared without case, so " visa " in
                // the list matches a method ID of "VISA".
                if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    CCC = true;
                }

                // newPayMethod is null only before any expense has passed the grouping step, so PM
                // stays false on the first call.
                if (newPayMethod != null && newPayMethod.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                {
                    PM = true;
                }
            }

            try
            {
                // The credit card credit path is taken only when the method is not a bill method
                // and posting to credit card credits is switched on. Otherwise the expense falls
                // to the bill path in the else branch.
                if (!CCC && postBillCheckbox == true)
                {
                    // countTransactionsCC counts credit card path expenses since it was last set
                    // to 1. A value of 1 below means no credit card credit group is open yet, so
                    // nothing of that kind needs posting.
                    countTransactionsCC += 1;

                    // A change in either date or method closes the previous group. Two same-day
                    // expenses with different methods, or same-method expenses on different days,
                    // never share a transaction.
                    if (newDate != date || newPayMethod != payMethod)
                    {
                        // The previous expense went to the bill path, so the open bill is posted
                        // and cleared and the batch number advances. This expense starts a fresh
                        // credit card group, which is why the counter goes back to 1.
                        if (newPayMethod != null && PM && countTransactions != 1)
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            batchNumber = batchNumber + 1;

                            countTransactionsCC = 1;
                        }

                        if (newPayMethod != null && PM && newPayMethod != payMethod && countTransactions != 1)
                        {
                            countTransactionsCC = 1;
                        }

                        // Posts the open credit card credit only when one exists: not on the first
                        // expense of the run, and not right after switching from the bill path
                        // (counter reset to 1). Trace: two credit card expenses on different days
                        // give a counter of 2 on the second, so the first day's credit is posted
                        // before the second day's line is added.
                        if (countTransactions != 1 && countTransactionsCC != 1)
                        {
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                            batchNumber = batchNumber + 1;
                        }
                    }

                    // Stored after the group test so the next call compares against this expense.
                    // Any failure later in this call leaves these already updated.
                    newDate = date;
                    newPayMethod = payMethod;
                    int expNoLength = expNo.Length;


                    // IDs longer than eight characters keep their first nine characters. For
                    // example, "ABC1234567" with batch 3 becomes "ABC123456-3", while "AB12"
                    // becomes "AB12-3".
                    if (expNoLength > 8)
                    {
                        expNo = expNo.Substring(0, 9) + "-" + batchNumber;
                    }
                    else
                    {
                        expNo = expNo.Substring(0, expNoLength) + "-" + batchNumber;
                    }

                    // Header fields are rewritten on every expense. When the group is posted at
                    // the start of a later call or on the last record, it carries the payee, memo
                    // and reference of the last expense added to it. Date and account are the same
                    // for the whole group.
                    CCCredit1.PayeeName = debitEntity;

                    CCCredit1.AccountName = expense.TRNMethodID;
                    CCCredit1.TransactionDate = date;

                    // Header memo comes from memoHDRFlds, unlike the line text in desc.
                    CCCredit1.Memo = getMemoField(memoHDRFlds, expense);

                    // Reference numbers longer than 11 characters are cut to their first 11 on the
                    // credit card credit. A null reference leaves whatever RefNumber the object
                    // already holds. The bill path below copies the reference uncut.
                    if (expense.HRDReferenceNumber != null)
                    {
                        if (expense.HRDReferenceNumber.Length > 11)
                            CCCredit1.RefNumber = expense.HRDReferenceNumber.Substring(0, 11);
                        else
                            CCCredit1.RefNumber = expense.HRDReferenceNumber;
                    }

                    // Expense type IDs starting with "ITEM" (any case) become item lines. Only
                    // this item branch of the credit card path applies the configurable class,
                    // customer and billable lookups; the plain expense line branch below uses
                    // fixed defaults.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {

                        StandardItem item = new StandardItem();
                        // Skips the first five characters, meaning "ITEM" plus one separator. For
                        // example, "ITEM-Mileage" gives item name "Mileage". An ID of exactly
                        // "ITEM" throws, which the catch handlers log.
                        item.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);

                        // When nameEntityReim is "True" (any case), the line also gets a quantity,
                        // the exchange rate rounded to two places, and a cost from
                        // TRNActualAmount. In that case TRNExchangeRate must have a value.
                        if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            item.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                            item.Cost = expense.TRNActualAmount.ToString();
                        }

                        // Amount is the rounded USD amount, whether or not quantity and cost were
                        // set.
                        item.Amount = amount.ToString();

                        item.Description = desc;
                        string[] typesub = null;

                        // typesub holds the '-' separated parts of the expense type ID so the
                        // lookups can pick parts [1] or [2]. For example, "ITEM-Meals-YES" splits
                        // into "ITEM", "Meals" and "YES". An ID with no '-' yields a single
                        // element, so picking [1] or [2] throws.
                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            typesub = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            typesub = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        string[] company = null;

                        // The company, business unit and cost center IDs are split on '|' so the
                        // lookups can pick the part before or after the bar. These three fields
                        // must not be null here, because Split is called before any setting is
                        // checked.
                        company = expense.HRDUserCompanyId.Split('|');


                        string[] businessunit = null;

                        businessunit = expense.HRDUserBusinessUnitId.Split('|');


                        string[] costcenter = null;

                        costcenter = expense.HRDCostCenterCode.Split('|');

                        // QBClass names which expense field becomes the class. The else-if chain
                        // is tried in order and the first match wins, and most tests are substring
                        // tests. That is why "Customer[H]" and "Project[H]" are tried before
                        // "Customer", and why only "Project" uses exact equality. A chosen field
                        // equal to "NA" moves on to later tests. If nothing matches, ClassName is
                        // left unset.
                        if (EnableClass)
                        {
                            // "Expense Type Code [1]" and "[2]" need the expense type ID to have
                            // at least two or three '-' parts.
                            if (QBClass.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.ClassName = typesub[1];
                            else if (QBClass.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.ClassName = typesub[2];
                            else if (QBClass.Contains("Company Code [0]"))
                            {
                                // "Company Code [0]" has no outer "NA" test. A company ID without
                                // '|' is used whole, so an ID of "NA" becomes the class name "NA".
                                // "A|B" gives "A".
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.ClassName = company[0];
                                else
                                    item.ClassName = expense.HRDUserCompanyId;
                            }
                            else if (QBClass.Contains("Company Code [1]") && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                item.ClassName = company[1];
                            else if (QBClass.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Like the company case: "BU1|BU2" gives "BU1", and an ID without
                                // '|' is used whole. "Business Unit Code [1]" needs a '|' to be
                                // present.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item.ClassName = businessunit[0];
                                else
                                    item.ClassName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBClass.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item.ClassName = businessunit[1];
                            else if (QBClass.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Same split rule for the cost center code: the part before '|',
                                // or the whole code when there is none. "Cost Center Code [1]"
                                // needs the bar.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item.ClassName = costcenter[0];
                                else
                                    item.ClassName = expense.HRDCostCenterCode;
                            }
                            else if (QBClass.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item.ClassName = costcenter[1];
                            else if (QBClass.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item.ClassName = expense.TRNCountryID;
                            else if (QBClass.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item.ClassName = expense.TRNStateErp;
                            else if (QBClass.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item.ClassName = expense.HRDUserGroup;
                            else if (QBClass.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item.ClassName = expense.HRDUserERPId;
                            else if (QBClass.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item.ClassName = expense.HRDNetworkNumber;
                            else if (QBClass.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item.ClassName = expense.HRDProjectNumber;
                            else if (QBClass.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item.ClassName = expense.TRNCustomer;
                            else if (QBClass.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item.ClassName = expense.TRNProjectTask;
                            else if (QBClass.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item.ClassName = expense.TRNProject;
                            else if (QBClass.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item.ClassName = expense.TRNBillableCode;
                            else if (QBClass.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item.ClassName = expense.TRNCompany;
                            else if (QBClass.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item.ClassName = expense.TRNBusinessUnit;
                            else if (QBClass.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item.ClassName = expense.TRNCostCenter;
                            else if (QBClass.Contains("Vendor Number") && !expense.HRDVendorNumber.Equals("NA"))
                                item.ClassName = expense.HRDVendorNumber;

                        }
                        else
                        {
                            // Without the class setting, the class is the network number, or an
                            // empty string when that is null or only whitespace.
                            if ((null != expense.HRDNetworkNumber) && (expense.HRDNetworkNumber.Trim().Length > 0))
                            {
                                item.ClassName = expense.HRDNetworkNumber;
                            }
                            else
                            {
                                item.ClassName = "";
                            }
                        }
                        // The customer lookup follows the same order and rules as the class
                        // lookup, reading QBCustomer instead. It ends at "Cost Center Code [T]",
                        // so when no test matches, CustomerName is left unset.
                        if (EnableCustomer)
                        {
                            if (QBCustomer.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.CustomerName = typesub[1];
                            else if (QBCustomer.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.CustomerName = typesub[2];
                            else if (QBCustomer.Contains("Company Code [0]"))
                            {
                                // A company ID without '|', including "NA", is used whole as the
                                // customer name; "A|B" gives "A".
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.CustomerName = company[0];
                                else
                                    item.CustomerName = expense.HRDUserCompanyId;
                            }
                            else if (QBCustomer.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                item.CustomerName = company[1];
                            else if (QBCustomer.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // The business unit part before '|', or the whole ID when it has
                                // no bar.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item.CustomerName = businessunit[0];
                                else
                                    item.CustomerName = expense.HRDUserBusinessUnitId;
                            }
                            else if (QBCustomer.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item.CustomerName = businessunit[1];
                            else if (QBCustomer.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // The cost center part before '|', or the whole code when it has
                                // no bar.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item.CustomerName = costcenter[0];
                                else
                                    item.CustomerName = expense.HRDCostCenterCode;
                            }
                            else if (QBCustomer.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item.CustomerName = costcenter[1];
                            else if (QBCustomer.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item.CustomerName = expense.TRNCountryID;
                            else if (QBCustomer.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item.CustomerName = expense.TRNStateErp;
                            else if (QBCustomer.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item.CustomerName = expense.HRDUserGroup;
                            else if (QBCustomer.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item.CustomerName = expense.HRDUserERPId;
                            else if (QBCustomer.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item.CustomerName = expense.HRDNetworkNumber;
                            else if (QBCustomer.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item.CustomerName = expense.HRDProjectNumber;
                            else if (QBCustomer.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item.CustomerName = expense.TRNCustomer;
                            else if (QBCustomer.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item.CustomerName = expense.TRNProjectTask;
                            else if (QBCustomer.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item.CustomerName = expense.TRNProject;
                            else if (QBCustomer.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item.CustomerName = expense.TRNBillableCode;
                            else if (QBCustomer.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item.CustomerName = expense.TRNCompany;
                            else if (QBCustomer.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item.CustomerName = expense.TRNBusinessUnit;
                            else if (QBCustomer.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item.CustomerName = expense.TRNCostCenter;

                        }
                        else
                        {
                            // Default customer is the project number, or an empty string when it
                            // is null or blank.
                            if ((null != expense.HRDProjectNumber) && (expense.HRDProjectNumber.Trim().Length > 0))
                            {
                                item.CustomerName = expense.HRDProjectNumber;
                            }
                            else
                            {
                                item.CustomerName = "";
                            }
                        }
                        // The billable lookup selects a field the same way, reading QBBillable,
                        // and then maps its value. Upper-cased "YES" gives bsBillable and anything
                        // else gives bsNotBillable. For example, "yes" is billable and "Y" is not.
                        // If no test matches, BillableStatus is left unset.
                        if (EnableBillable)
                        {
                            // With "Expense Type Code [1]", a type ID such as "ITEM-Meals-YES"
                            // reads "Meals" and is not billable, while "[2]" reads "YES" and is
                            // billable.
                            if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.BillableStatus = typesub[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.BillableStatus = typesub[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Company Code [0]"))
                            {
                                // The company ID, or its part before '|', must itself read "YES"
                                // for the line to be billable.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.BillableStatus = company[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                item.BillableStatus = company[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // Same mapping for the business unit part before '|', or the whole
                                // ID when it has no bar.
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item.BillableStatus = businessunit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item.BillableStatus = businessunit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // Same mapping for the cost center part before '|', or the whole
                                // code when it has no bar.
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item.BillableStatus = costcenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item.BillableStatus = costcenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            // Default billable test: the project type must equal "Billable"
                            // exactly, case included, so "billable" or a null type gives
                            // bsNotBillable.
                            if ((null != expense.HRDProjectType) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") == 0))
                            {
                                item.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                item.BillableStatus = BillableStatus.bsNotBillable;
                            }
                        }
                        // Item lines go to LineItems, while expense lines go to Expenses. Posting
                        // clears Expenses explicitly after Reset.
                        CCCredit1.LineItems.Add(item);
                    }
                    else
                    {
                        // Non-item expenses on the credit card path become expense lines whose
                        // account is the raw expense type ID. Class, customer and billable status
                        // here come only from the fixed defaults, not from the configurable
                        // settings.
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNSAPExpenseTypeID;
                        item.Amount = amount.ToString();
                        item.Memo = desc;
                        // Class defaults to the network number, or empty when it is blank.
                        if ((null != expense.HRDNetworkNumber) && (expense.HRDNetworkNumber.Trim().Length > 0))
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            item.ClassName = "";
                        }
                        // Customer defaults to the project number, or empty when it is blank.
                        if ((null != expense.HRDProjectNumber) && (expense.HRDProjectNumber.Trim().Length > 0))
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            item.CustomerName = "";
                        }
                        // Billable only when the project type is exactly "Billable".
                        if ((null != expense.HRDProjectType) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") == 0))
                        {
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        CCCredit1.Expenses.Add(item);

                    }
                    // On the final record the open credit card credit is posted at once, since no
                    // later call will close it. The object is cleared and batchNumber advances as
                    // at any other boundary.
                    if (countTransactions == lastRecord)
                    {
                        CCCredit1.Add();
                        CCCredit1.Reset();
                        CCCredit1.Expenses.Clear();
                        batchNumber = batchNumber + 1;
                    }

                }
                else
                {
                    // countTransactionsBill counts bill path expenses since it was last set to 1.
                    // A value of 1 below means no bill group is open yet.
                    countTransactionsBill += 1;

                    // Same boundary test as the credit card path: a change of date or method
                    // closes the previous group.
                    if (newDate != date || newPayMethod != payMethod)
                    {
                        // When credit card credits are enabled and the previous method was not a
                        // bill method, the previous expense built a credit card credit. That
                        // credit is posted here and this expense starts a fresh bill group.
                        if (newPayMethod != null && !PM && postBillCheckbox == true && countTransactions != 1)
                        {
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                            batchNumber = batchNumber + 1;

                            countTransactionsBill = 1;
                        }

                        if (!(newPayMethod == null) && !PM && postBillCheckbox == true && newPayMethod != payMethod && countTransactions != 1)
                        {
                            countTransactionsBill = 1;
                        }

                        // Posts the open bill only when one exists: not on the first expense, and
                        // not right after switching from the credit card path. When
                        // postBillCheckbox is off, every expense lands here, so only date and
                        // method changes split bills.
                        if (countTransactions != 1 && countTransactionsBill != 1)
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            batchNumber = batchNumber + 1;
                        }
                    }

                    // Updated before the rest of the bill is built, as in the credit card path.
                    newDate = date;
                    newPayMethod = payMethod;


                    // Same expNo reshaping as the credit card path, used only in the log text.
                    int expNoLength = expNo.Length;
                    if (expNoLength > 8)
                    {
                        expNo = expNo.Substring(0, 9) + "-" + batchNumber;
                    }
                    else
                    {
                        expNo = expNo.Substring(0, expNoLength) + "-" + batchNumber;
                    }

                    // Transaction and due date are both the expense date, and both are the same
                    // for every expense in the group.
                    Bill1.TransactionDate = date;
                    Bill1.DueDate = date;

                    // Header memo is rewritten per expense, so the posted bill carries the memo of
                    // the last expense in its group.
                    Bill1.Memo = getMemoField(memoHDRFlds, expense);

                    // The bill reference is copied whole, without the 11-character cut used for
                    // credit card credits.
                    if (expense.HRDReferenceNumber != null)
                        Bill1.RefNumber = expense.HRDReferenceNumber;

                    // TRNNotReimbursable must have a value, because the cast throws on null.
                    // Not-reimbursable expenses are billed to a vendor derived from the method or
                    // the expense, while reimbursable ones are billed to the employee.
                    if ((bool)expense.TRNNotReimbursable)
                    {
                        // Methods starting with "CCC" give both vendor and AP account as the
                        // method ID without its first four characters. For example, "CCC-Visa"
                        // gives "Visa". That name is also checked as master data before use.
                        if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                        {
                            checkMasterData(expense, expense.TRNMethodID.Substring(4));
                            Bill1.VendorName = expense.TRNMethodID.Substring(4);
                            Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                        }
                        else
                        {
                            // Other not-reimbursable methods check the expense's own vendor. The
                            // vendor name is the profile vendor number when
                            // QBMapUserProfileVendorNumberToVendorName is set, and the AP account
                            // is the method ID.
                            checkMasterData(expense, expense.TRNVendor);
                            if (QBMapUserProfileVendorNumberToVendorName)
                                Bill1.VendorName = expense.HRDVendorNumber;
                            else
                                Bill1.VendorName = expense.TRNVendor;
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                    }
                    else
                    {
                        // Reimbursable expenses are billed to the profile vendor number or to the
                        // employee name in debitEntity, with the method ID as AP account.
                        if (QBMapUserProfileVendorNumberToVendorName)
                            Bill1.VendorName = expense.HRDVendorNumber;
                        else
                            Bill1.VendorName = debitEntity;
                        Bill1.APAccountName = expense.TRNMethodID;
                    }

                    // Item lines on the bill path use the same "ITEM" prefix rule but only the
                    // fixed class, customer and billable defaults.
                    if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                    {

                        StandardItem item = new StandardItem();
                        // Drops the first five characters, as on the credit card path; an ID of
                        // exactly "ITEM" throws.
                        item.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);

                        // Quantity and cost are set only when nameEntityReim is "True", and then
                        // TRNExchangeRate must have a value.
                        if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                        {
                            item.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                            item.Cost = expense.TRNActualAmount.ToString();
                        }

                        item.Amount = amount.ToString();

                        item.Description = desc;

                        // Class is the network number, or empty when it is blank.
                        if ((null != expense.HRDNetworkNumber) && (expense.HRDNetworkNumber.Trim().Length > 0))
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            item.ClassName = "";
                        }
                        // Customer is the project number, or empty when it is blank.
                        if ((null != expense.HRDProjectNumber) && (expense.HRDProjectNumber.Trim().Length > 0))
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            item.CustomerName = "";
                        }
                        // Billable only when the project type equals "Billable" exactly.
                        if ((null != expense.HRDProjectType) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") == 0))
                        {
                            item.BillableStatus = BillableStatus.bsBillable;
                        }
                        else
                        {
                            item.BillableStatus = BillableStatus.bsNotBillable;
                        }
                        Bill1.LineItems.Add(item);
                    }
                    else
                    {

                        // Non-item bill lines are expense lines on the raw expense type account.
                        // Their class and customer use the fixed defaults, but their billable
                        // status can come from the configurable lookup below.
                        ExpenseLine item = new ExpenseLine();
                        item.AccountName = expense.TRNSAPExpenseTypeID;
                        item.Amount = amount.ToString();
                        item.Memo = desc;
                        // Split into '-' parts for the billable lookup's "Expense Type Code"
                        // options; an ID without '-' gives one part.
                        string[] typesub = null;

                        if (expense.TRNSAPExpenseTypeID.Contains('-'))
                        {
                            typesub = expense.TRNSAPExpenseTypeID.Split('-');
                        }
                        else
                        {
                            typesub = expense.TRNSAPExpenseTypeID.Split('-');
                        }

                        // The company, business unit and cost center IDs must be non-null here
                        // too, since they are split whether or not the billable lookup is enabled.
                        string[] company = null;

                        company = expense.HRDUserCompanyId.Split('|');


                        string[] businessunit = null;

                        businessunit = expense.HRDUserBusinessUnitId.Split('|');


                        string[] costcenter = null;

                        costcenter = expense.HRDCostCenterCode.Split('|');

                        // Class defaults to the network number, or empty when it is blank.
                        if ((null != expense.HRDNetworkNumber) && (expense.HRDNetworkNumber.Trim().Length > 0))
                        {
                            item.ClassName = expense.HRDNetworkNumber;
                        }
                        else
                        {
                            item.ClassName = "";
                        }
                        // Customer defaults to the project number, or empty when it is blank.
                        if ((null != expense.HRDProjectNumber) && (expense.HRDProjectNumber.Trim().Length > 0))
                        {
                            item.CustomerName = expense.HRDProjectNumber;
                        }
                        else
                        {
                            item.CustomerName = "";
                        }

                        // Same ordered billable lookup as the credit card item path: the first
                        // matching QBBillable option selects a field, and its upper-cased value
                        // must equal "YES".
                        if (EnableBillable)
                        {
                            // "[1]" and "[2]" need at least two or three '-' parts in the expense
                            // type ID.
                            if (QBBillable.Contains("Expense Type Code [1]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.BillableStatus = typesub[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Expense Type Code [2]") && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                item.BillableStatus = typesub[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Company Code [0]"))
                            {
                                // A company ID without '|' is compared whole against "YES"; with a
                                // bar, the part before it is compared.
                                if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    item.BillableStatus = company[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Company Code [1]") && !expense.HRDUserCompanyId.Equals("NA"))
                                item.BillableStatus = company[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Business Unit Code [0]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                            {
                                // The business unit part before '|', or the whole ID, must read
                                // "YES".
                                if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    item.BillableStatus = businessunit[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Business Unit Code [1]") && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                item.BillableStatus = businessunit[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Cost Center Code [0]") && !expense.HRDCostCenterCode.Equals("NA"))
                            {
                                // The cost center part before '|', or the whole code, must read
                                // "YES".
                                if (expense.HRDCostCenterCode.Contains("|"))
                                    item.BillableStatus = costcenter[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                                else
                                    item.BillableStatus = expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            }
                            else if (QBBillable.Contains("Cost Center Code [1]") && !expense.HRDCostCenterCode.Equals("NA"))
                                item.BillableStatus = costcenter[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Country Code") && !expense.TRNCountryID.Equals("NA"))
                                item.BillableStatus = expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("State Code") && !expense.TRNStateErp.Equals("NA"))
                                item.BillableStatus = expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("User Group") && !expense.HRDUserGroup.Equals("NA"))
                                item.BillableStatus = expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("User Code") && !expense.HRDUserERPId.Equals("NA"))
                                item.BillableStatus = expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Customer[H]") && !expense.HRDNetworkNumber.Equals("NA"))
                                item.BillableStatus = expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Project[H]") && !expense.HRDProjectNumber.Equals("NA"))
                                item.BillableStatus = expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Customer") && !expense.TRNCustomer.Equals("NA"))
                                item.BillableStatus = expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Project Task") && !expense.TRNProjectTask.Equals("NA"))
                                item.BillableStatus = expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Equals("Project") && !expense.TRNProject.Equals("NA"))
                                item.BillableStatus = expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Billing Codes") && !expense.TRNBillableCode.Equals("NA"))
                                item.BillableStatus = expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Company Code [T]") && !expense.TRNCompany.Equals("NA"))
                                item.BillableStatus = expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Business Unit Code [T]") && !expense.TRNBusinessUnit.Equals("NA"))
                                item.BillableStatus = expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                            else if (QBBillable.Contains("Cost Center Code [T]") && !expense.TRNCostCenter.Equals("NA"))
                                item.BillableStatus = expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsNotBillable;
                        }
                        else
                        {
                            // Without the billable setting, only a project type of exactly
                            // "Billable" marks the line billable.
                            if ((null != expense.HRDProjectType) && (expense.HRDProjectType.Trim().Length > 0) && (expense.HRDProjectType.CompareTo("Billable") == 0))
                            {
                                item.BillableStatus = BillableStatus.bsBillable;
                            }
                            else
                            {
                                item.BillableStatus = BillableStatus.bsNotBillable;
                            }
                        }
                        // The expense line joins the open bill. It is posted when a later call
                        // detects a boundary or when this is the last record.
                        Bill1.Expenses.Add(item);

                    }

                    // The final record posts the open bill, so the last group is not left behind.
                    if (countTransactions == lastRecord)
                    {
                        Bill1.Add();
                        Bill1.Reset();
                        Bill1.Expenses.Clear();
                        batchNumber = batchNumber + 1;
                    }
                }
            }
            catch (InQBException x)
            {

                // Errors raised by the QuickBooks component are logged with the component's error
                // code before anything else. This handler comes first because it is more specific
                // than the general Exception handler.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("QB Exception");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                // The message lists the reshaped reference, the running count, the rounded amount,
                // the debit entity, the two posting account fields and the expense type, so the
                // failing record can be found in the run.
                logEntry.Message = "Exception while processing Expense Record " + expNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + debitEntity + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + x.Code.ToString() + ": " + x.Message.ToString();
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record " + expNo;
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                // success is cleared for the caller to see, and throw rethrows the original
                // exception with its stack intact. Objects already built in Bill1 or CCCredit1,
                // and the updated newDate and newPayMethod, stay as they are.
                success = false;
                throw;
            }
            catch (Exception x)
            {
                // Any other failure inside the try, such as a missing '-' or '|' part, a null
                // field or a failed conversion, is logged the same way but with only the exception
                // message.
                LogEntry logEntry = new LogEntry();

                logEntry.Categories.Add("QB Exception");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                logEntry.Message = "Exception while processing Expense Record " + expNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + debitEntity + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Message - " + x.Message.ToString();
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record " + expNo;
                logEntry.Priority = 1;

                Logger.Write(logEntry);

                // Cleared before rethrowing, as in the handler above, so both failure kinds leave
                // success false.
                success = false;

                // The exception still reaches the caller after being logged.
                throw;
            }

        }

    }
}
