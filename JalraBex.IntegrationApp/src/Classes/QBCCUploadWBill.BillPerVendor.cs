/*
 * Builds transactions from one expense record per call, using the shared objects Bill1, CCCredit1
 * and objCccredit. A record takes the bill path when its payment method matches a configured bill
 * method or when postBillCheckbox is off. Otherwise it takes the card path, which fills CCCredit1
 * for non-negative amounts and objCccredit for negative ones. Lines are items or accounts, and a
 * split card record gives one line per matching ExpensesWithSplit row. QBClass, QBCustomer and
 * QBBillable choose where each line's class, customer and billable status come from. Card
 * transactions close within the call, but a bill stays open across calls, so calls must follow
 * record order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using nsoftware.InQB;
using Microsoft.Practices.EnterpriseLibrary.Logging;



namespace JalraBex.IntegrationApp.Classes
{
    partial class QBCCUploadWBill
    {
        #region Process Individual Bill & Credit Card From Each Set
        /// <summary>
        /// Meant to run once per record in sequence, because it reads and updates counters,
        /// batchNumber, vendor, containsBills and the three transaction objects left by the
        /// previous call. memoFlds feeds each line's description or memo, memoHDRFlds the
        /// transaction memo and refNoHDRFlds the reference number, all through getMemoField.
        /// containSplit only matters on the card path, where it replaces the record's own line with
        /// one line per matching split row. Nothing is returned: results land in the shared
        /// objects, and failures are rethrown after logging.
        /// </summary>
        private void QBProcessSingleBatchSingleBillPerVendor(GorillaService_Expense.ExpenseInfo expense, List<Settings> memoFlds, List<Settings> memoHDRFlds, List<Settings> refNoHDRFlds, bool containSplit)
        {
            // The counter rises before any other work, so a record that throws later is still
            // counted. The bill path compares this value with lastRecord to close the final bill,
            // and both exception log messages include it, so the count shown in a log entry is the
            // position of the failing record.
            countTransactions++;
                DateTime expenseDate;
                // A non-empty setting.QBTransactionDate chooses the date source by name, and an
                // empty or null one falls back to the report's own dates. This date block runs
                // before the try, as do the amount, vendor and method steps after it. An exception
                // here therefore propagates without the QB Exception log entry that the catch
                // blocks write.
                if (!string.IsNullOrEmpty(setting.QBTransactionDate))
                {

                    // These defaults stay in place when the setting holds a name that none of the
                    // checks below matches: the header date becomes the current moment and the
                    // card date becomes the expense date. TRNExpenseDate.Value is read
                    // unconditionally, so a record without an expense date throws
                    // InvalidOperationException here even when the setting names another date
                    // source.
                    expenseDate = DateTime.Now;
                    DateTime edate = expense.TRNExpenseDate.Value;

                    // Each option is compared after ToUpper, so case is ignored, but spacing and
                    // punctuation must match exactly. A setting of reportStartDate matches, while
                    // Report Start Date matches nothing and leaves the defaults in place. The
                    // option names are all different, so at most one of these blocks runs for a
                    // given setting.
                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSTARTDATE")
                    {
                        // The header date and the card date both take the report start date, so
                        // bills and card transactions carry one date under this option.
                        // HRDStartDate must have a value, or Value throws before any posting
                        // starts.
                        expenseDate = expense.HRDStartDate.Value;
                        edate = expense.HRDStartDate.Value;
                    }

                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTENDDATE")
                    {
                        // Same pattern with the report end date for both dates. HRDEndDate.Value
                        // throws if the report has no end date.
                        expenseDate = expense.HRDEndDate.Value;
                        edate = expense.HRDEndDate.Value;
                    }
                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "DEFAULT(TODAYDATE)")
                    {
                        // The option text includes the parentheses, so the setting must read
                        // DEFAULT(TODAYDATE), in any case. The header date is the same as the
                        // default, but the card date moves from the expense date to today.
                        expenseDate = DateTime.Now;
                        edate = DateTime.Now;
                    }

                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "EXPENSEDATE")
                    {
                        // Both dates use the expense date. The card date already defaulted to it,
                        // so only the header date changes from today.
                        expenseDate = expense.TRNExpenseDate.Value;
                        edate = expense.TRNExpenseDate.Value;
                    }

                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTSUBMITDATE")
                    {
                        // The submit date drives both dates. Unlike the fallback branch further
                        // down, no other date is tried when HRDExpenseSubmitDate is empty, and
                        // Value throws.
                        expenseDate = expense.HRDExpenseSubmitDate.Value;
                        edate = expense.HRDExpenseSubmitDate.Value;
                    }

                    if (!string.IsNullOrEmpty(setting.QBTransactionDate) && setting.QBTransactionDate.ToUpper() == "REPORTREVIEWDATE" )
                    {
                        // The review date drives both dates and must be present, for the same
                        // reason as the other options.
                        expenseDate = expense.HRDReviewDate.Value;
                        edate = expense.HRDReviewDate.Value;
                    }


                    // Format d with the invariant culture gives MM/dd/yyyy text whatever the
                    // machine's regional settings, so the strings do not change with locale.
                    // dueDate is one calendar day after the header date. AddDays carries across
                    // month and year ends, so the last day of a year gives a due date on the first
                    // day of the next year.
                    date = expenseDate.ToString("d", DateTimeFormatInfo.InvariantInfo); dueDate = expenseDate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
                    // The card-path strings come from edate rather than expenseDate. Under any
                    // matched option the two are equal. They differ only in the unmatched default
                    // case, where the header uses today and card transactions use the expense
                    // date.
                    dateCC = edate.ToString("d", DateTimeFormatInfo.InvariantInfo); dueDateCC = edate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);
                }
                else
                {
                    // Without a configured source, the header date falls back in a fixed order:
                    // the submit date if present, otherwise the review date, otherwise the report
                    // end date.
                    if (expense.HRDExpenseSubmitDate.HasValue)
                    {
                        expenseDate = expense.HRDExpenseSubmitDate.Value;
                    }
                    else if (expense.HRDReviewDate.HasValue)
                    {
                        expenseDate = expense.HRDReviewDate.Value;
                    }
                    else
                    {
                        // This is the last resort. If the record has no submit, review or end
                        // date, HRDEndDate.Value throws InvalidOperationException before any
                        // transaction is built.
                        expenseDate = expense.HRDEndDate.Value;
                    }
                    // Uses the same invariant MM/dd/yyyy formatting and one-day due date as the
                    // configured branch.
                    date = expenseDate.ToString("d", DateTimeFormatInfo.InvariantInfo); dueDate = expenseDate.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);

                    // In this branch the card date is always the expense date, whichever report
                    // date the header used. A missing TRNExpenseDate throws here.
                    DateTime date1 = expense.TRNExpenseDate.Value; dateCC = date1.ToString("d", DateTimeFormatInfo.InvariantInfo); dueDateCC = date1.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo);

                }


                // refNo starts as the record's TRNValdeBexRefNo and is shortened and given a batch
                // suffix on either path below. payMethod is a shared field that receives the
                // record's method ID unchanged.
                string refNo = expense.TRNValdeBexRefNo; payMethod = expense.TRNMethodID;
                // TRNUSDAMount is read through Value, so a record without it throws here, outside
                // the try. The sign of this amount later decides which card object receives the
                // record, and on the split paths it also decides the sign of every split line.
                decimal amount = expense.TRNUSDAMount.Value;
                string vendorName = "";

                #region Currency Calc

                // decimal.Round to two places uses banker's rounding, which sends midpoints to the
                // even digit, so 10.125 becomes 10.12 and 10.135 becomes 10.14. This rounded value
                // is used for unsplit lines, for the sign test and in the log messages. Split
                // lines round their own row amounts separately.
                amount = decimal.Round(amount, 2); ;
                // vendorName holds the user's ERP name. It becomes the bill vendor for
                // reimbursable records when vendor-number mapping is off. It is a different field
                // from TRNVendor, which is what groups records into bills.
                vendorName = expense.HRDUserERPName;


                #endregion

                #region Create Vendor If Not Exist

                // Runs for every record before routing, with the record's TRNVendor. The bill path
                // calls it a second time with the card name for non-reimbursable CCC methods. It
                // is outside the try, so any exception it raises is not logged by the catch blocks
                // here.
                checkMasterData(expense, expense.TRNVendor);

                #endregion

                #region Memo Field Concat
                string memo = null;
                // This is the line-level memo for the record itself. The split loops overwrite
                // this variable with each split row's memo, so after a split loop it holds the
                // last row's value.
                memo = getMemoField(memoFlds, expense);

                #endregion

               
                #region Check Payment Method Is Bill Or CC and set memo field at Body

                // A case-insensitive match against any trimmed configured bill method sends the
                // record down the bill path and records its vendor in newVendor. The bill path
                // sets newVendor again, so it always holds this record's vendor there.
                bool billCheckbox = false;
                for (var i = 0; i < billPayMethods.Length; i++)
                {
                    // Only the configured entries are trimmed, not TRNMethodID, so a record value
                    // with surrounding spaces does not match. A configured entry of " Cash " does
                    // match a record method of CASH. A null TRNMethodID throws
                    // NullReferenceException here, outside the try.
                    if (expense.TRNMethodID.Equals(billPayMethods[i].Trim(), StringComparison.CurrentCultureIgnoreCase))
                    { billCheckbox = true; newVendor = expense.TRNVendor; }

                }

                #endregion


                #region Check CC checkbox, continue CCExpense or Bill

                // The try covers everything up to the catch blocks. An exception while building or
                // adding a transaction is logged with the record's reference, amount and vendor,
                // success is set to false, and the exception is rethrown to the caller.
                try
                {
                    #region Bill Process

                    // The card path runs only when the method matched no bill method and
                    // postBillCheckbox is on. A matching method goes to the bill path. When
                    // postBillCheckbox is off, every record goes to the bill path, whatever its
                    // method.
                    if (!billCheckbox && postBillCheckbox)
                    {
                        #region CCExpense
                        // Counts card-path records separately from countTransactionsBill.
                        // countTransactions has already counted this record at the top of the
                        // method.
                        countTransactionsCC++;

                        #region CC Refno length must be <10 char

                        int number = refNo.Length;
                        // A reference longer than eight characters keeps its first nine, and a
                        // shorter one is kept whole, before the hyphen and batch number are
                        // appended. With batchNumber 3, ABCDEFGHIJK becomes ABCDEFGHI-3 and ABC12
                        // becomes ABC12-3. An empty reference gives -3, and a null one throws. The
                        // card object takes its RefNumber from refNoHDRFlds instead, so this value
                        // appears in the exception log text.
                        if (number > 8)
                        {
                            refNo = refNo.Substring(0, 9) + "-" + batchNumber;
                        }
                        else
                        {
                            refNo = refNo.Substring(0, number) + "-" + batchNumber;
                        }
                        #endregion


                        // Card records are split by sign: zero and positive amounts go to
                        // CCCredit1, negative ones to objCccredit. Both objects get the same
                        // header fields. The line amounts below are made positive for objCccredit,
                        // so the sign is carried by the choice of object rather than by the
                        // amounts.
                        if (amount >= 0)
                        {
                            #region Set CC Memo & AccountName
                            // The payee is the expense vendor. The account is the record's payment
                            // method ID, the same value that was tested against billPayMethods.
                            CCCredit1.PayeeName = expense.TRNVendor;
                            CCCredit1.AccountName = expense.TRNMethodID;

                            // dateCC is used here rather than date, so card transactions follow
                            // edate's source. No due date is set on either card object.
                            CCCredit1.TransactionDate = dateCC;
                            // The transaction memo comes from the header memo settings and is
                            // separate from the line memo held in memo.
                            CCCredit1.Memo = getMemoField(memoHDRFlds, expense);

                            #region Set RefNo Number

                            // The reference number is built from refNoHDRFlds rather than from
                            // refNo, and it is cut to eleven characters. A 15-character result
                            // keeps its first 11; a result of 11 or fewer is left alone.
                            string invoiceNumber = getMemoField(refNoHDRFlds, expense);

                            if (invoiceNumber.Length > 11)
                            {
                                invoiceNumber = invoiceNumber.Substring(0, 11);
                            }

                            CCCredit1.RefNumber = invoiceNumber;

                            #endregion


                            #endregion
                        }
                        else
                        {
                            #region Set CC Memo & AccountName
                            // This header for objCccredit mirrors the one for CCCredit1 field for
                            // field. Keep the two blocks in step, or negative records would get
                            // different payee, account, date or memo rules from positive ones.
                            objCccredit.PayeeName = expense.TRNVendor;
                            objCccredit.AccountName = expense.TRNMethodID;

                            objCccredit.TransactionDate = dateCC;
                            objCccredit.Memo = getMemoField(memoHDRFlds, expense);

                            #region Set RefNo Number

                            // Same eleven-character limit on the reference number as for
                            // CCCredit1; for example, a 12-character result keeps its first 11.
                            string invoiceNumber = getMemoField(refNoHDRFlds, expense);

                            if (invoiceNumber.Length > 11)
                            {
                                invoiceNumber = invoiceNumber.Substring(0, 11);
                            }

                            objCccredit.RefNumber = invoiceNumber;

                            #endregion


                            #endregion
                        }
                        // A type ID starting with ITEM, in any case, produces item lines. Any
                        // other value, NA included, produces account expense lines whose account
                        // name is the whole type ID.
                        if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Without a split, the record becomes exactly one line built from its
                            // own fields. With a split, the record's own line fields are not used;
                            // only the matching rows of ExpensesWithSplit produce lines.
                            if (!containSplit)
                            {
                                #region Item

                                StandardItem lineitem1 = new StandardItem();
                                // Substring(5) drops the first five characters, which are the ITEM
                                // prefix and the character after it, so ITEM-Widget-Travel gives
                                // the item name Widget-Travel. A type ID of exactly ITEM has only
                                // four characters, so Substring throws
                                // ArgumentOutOfRangeException, which the general catch logs and
                                // rethrows.
                                lineitem1.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);


                                // When nameEntityReim is the text True, in any case, quantity and
                                // cost are filled too: the exchange rate rounded to two places as
                                // quantity and the actual amount as cost. Any other value, or
                                // null, leaves both unset. TRNExchangeRate.Value throws if the
                                // rate is missing.
                                if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    lineitem1.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                                    lineitem1.Cost = expense.TRNActualAmount.ToString();
                                }

                                // Card line amounts are never negative: -25.75 is written as 25.75
                                // on the objCccredit line, and 25.75 stays as it is on CCCredit1.
                                // decimal.ToString uses the current culture, so the decimal
                                // separator follows the machine's settings.
                                if (amount >= 0)
                                    lineitem1.Amount = amount.ToString();
                                else
                                {
                                    decimal amt = amount * -1;
                                    lineitem1.Amount = amt.ToString();
                                }


                                // The line description is the record-level memo built from
                                // memoFlds before the try.
                                lineitem1.Description = memo;

                                var accList = new string[] { };

                                // Both branches split on hyphens. Split on text without a hyphen
                                // returns one element, so accList always has at least one entry.
                                // ITEM-Widget-Travel gives ITEM, Widget and Travel. The Expense
                                // Type Code options read accList[1] and accList[2], which exist
                                // only when the type ID has at least one or two hyphens.
                                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    accList = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    accList = expense.TRNSAPExpenseTypeID.Split('-');
                                }

                                var companyField = new string[] { };

                                // The company, business-unit and cost-center IDs may hold two
                                // values separated by a pipe: C01|C02 splits into C01 and C02,
                                // read as [0] and [1] by the options below. These splits run
                                // whether or not any option uses them, so all three fields must be
                                // non-null or Split throws NullReferenceException.
                                companyField = expense.HRDUserCompanyId.Split('|');

                                var businessField = new string[] { };

                                businessField = expense.HRDUserBusinessUnitId.Split('|');

                                var costCenterField = new string[] { };

                                costCenterField = expense.HRDCostCenterCode.Split('|');


                                // With EnableClass on, QBClass names the source field, and the
                                // first option it contains wins. Matching uses Contains, so order
                                // matters: Customer[H] is tested before Customer, which it also
                                // contains. Project is matched with Equals, so Project[H] and
                                // Project Task never fall into it. Most options skip a source
                                // equal to NA. If nothing matches, or the matching option is
                                // skipped for NA, ClassName keeps the new line's default.
                                if (EnableClass)
                                {


                                    #region Class Fields

                                    // Expense Type Code [1] and [2] read the second and third
                                    // hyphen parts of the type ID, so ITEM-Widget-Travel gives
                                    // Widget for [1] and Travel for [2]. With too few hyphens the
                                    // index is out of range, and the general catch logs and
                                    // rethrows.
                                    if ((QBClass.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.ClassName = accList[1];
                                    else if ((QBClass.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.ClassName = accList[2];
                                    else if ((QBClass.Contains("Company Code [0]")))
                                    {
                                        // Company Code [0] has no NA test of its own. A
                                        // pipe-separated ID gives its first part, and any other
                                        // value, NA included, becomes the class unchanged.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            lineitem1.ClassName = companyField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDUserCompanyId;
                                    }
                                    else if ((QBClass.Contains("Company Code [1]")) && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.ClassName = companyField[1];
                                    else if ((QBClass.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0] takes the part before the pipe
                                        // when there is one and the whole ID otherwise, so BU1|BU2
                                        // gives BU1 and a plain BU1 also gives BU1. In this chain,
                                        // Company Code [1] is tried only when the company ID has a
                                        // pipe; otherwise the later options are tried.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            lineitem1.ClassName = businessField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDUserBusinessUnitId;

                                    }

                                    else if ((QBClass.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.ClassName = businessField[1];
                                    else if ((QBClass.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0] follows the same rule: the first
                                        // pipe part if there is one, the whole value otherwise,
                                        // and skipped when the value is NA. The [1] variants test
                                        // only for NA, so they expect a pipe; a plain value has no
                                        // second part, and indexing it throws.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            lineitem1.ClassName = costCenterField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDCostCenterCode;
                                    }
                                    else if ((QBClass.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.ClassName = costCenterField[1];
                                    else if ((QBClass.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCountryID;
                                    else if ((QBClass.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNStateErp;
                                    else if ((QBClass.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDUserGroup;
                                    else if ((QBClass.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDUserERPId;
                                    else if ((QBClass.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDNetworkNumber;
                                    else if ((QBClass.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDProjectNumber;
                                    else if ((QBClass.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCustomer;
                                    else if ((QBClass.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNProjectTask;
                                    else if ((QBClass.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNProject;
                                    else if ((QBClass.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNBillableCode;
                                    else if ((QBClass.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCompany;
                                    else if ((QBClass.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNBusinessUnit;
                                    else if ((QBClass.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCostCenter;
                                    else if ((QBClass.Contains("Vendor Number")) && !expense.HRDVendorNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDVendorNumber;
                                    #endregion
                                }
                                else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // With classes disabled, the class falls back to
                                    // HRDNetworkNumber when it holds non-whitespace text. This
                                    // fallback does not test for NA.
                                    lineitem1.ClassName = expense.HRDNetworkNumber;
                                }
                                else
                                {
                                    // Otherwise an explicit empty class is set, rather than the
                                    // line's default being left in place.
                                    lineitem1.ClassName = "";
                                }
                                // The customer chain repeats the class options on QBCustomer with
                                // two differences. There is no Vendor Number option. Company Code
                                // [1] is guarded only by the NA test, so it expects the company ID
                                // to contain a pipe.
                                if (EnableCustomer)
                                {

                                    #region Customer Fields

                                    // accList is the same array the class chain used, so the class
                                    // and the customer can come from different hyphen parts of one
                                    // type ID: for example, Widget as class through [1] and Travel
                                    // as customer through [2].
                                    if ((QBCustomer.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.CustomerName = accList[1];
                                    else if ((QBCustomer.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.CustomerName = accList[2];
                                    else if ((QBCustomer.Contains("Company Code [0]")) )
                                    {
                                        // As for classes, Company Code [0] uses the first pipe
                                        // part, or the whole ID when there is no pipe, even when
                                        // that ID is NA.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.CustomerName = companyField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDUserCompanyId;
                                    }
                                    else if ((QBCustomer.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.CustomerName = companyField[1];
                                    else if ((QBCustomer.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0] for customers: with BU1|BU2 the
                                        // customer is BU1, and a plain BU1 is used as it is.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem1.CustomerName = businessField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDUserBusinessUnitId;

                                    }

                                    else if ((QBCustomer.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.CustomerName = businessField[1];
                                    else if ((QBCustomer.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0] for customers takes the first pipe
                                        // part, or the whole code when there is no pipe.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            lineitem1.CustomerName = costCenterField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDCostCenterCode;

                                    }

                                    else if ((QBCustomer.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.CustomerName = costCenterField[1];
                                    else if ((QBCustomer.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCountryID;
                                    else if ((QBCustomer.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNStateErp;
                                    else if ((QBCustomer.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDUserGroup;
                                    else if ((QBCustomer.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDUserERPId;
                                    else if ((QBCustomer.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDNetworkNumber;
                                    else if ((QBCustomer.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDProjectNumber;
                                    else if ((QBCustomer.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCustomer;
                                    else if ((QBCustomer.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNProjectTask;
                                    else if ((QBCustomer.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNProject;
                                    else if ((QBCustomer.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNBillableCode;
                                    else if ((QBCustomer.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCompany;
                                    else if ((QBCustomer.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNBusinessUnit;
                                    else if ((QBCustomer.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCostCenter;
                                    #endregion
                                }
                                else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With customers disabled, the project number becomes the
                                    // customer when it holds non-whitespace text.
                                    lineitem1.CustomerName = expense.HRDProjectNumber;
                                }
                                else
                                {
                                    // Otherwise the customer is set to an empty string explicitly.
                                    lineitem1.CustomerName = "";
                                }
                                // EnableBillable chooses a source field the same way, but the
                                // status comes from that field's text. The line is billable only
                                // when the text, uppercased, equals YES, so yes and Yes count and
                                // Y or TRUE do not. Any other text gives an empty status. A
                                // QBBillable matching no option leaves the status at its default.
                                if (EnableBillable)
                                {

                                    #region Billable Fields

                                    // With ITEM-Widget-yes, Expense Type Code [2] reads yes, which
                                    // uppercases to YES and makes the line billable. Expense Type
                                    // Code [1] on the same ID reads Widget and gives an empty
                                    // status.
                                    if ((QBBillable.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Company Code [0]")))
                                    {
                                        // Company Code [0] tests the first pipe part, or the whole
                                        // company ID when there is no pipe, for YES.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if ((QBBillable.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0] tests the first pipe part, or the
                                        // whole unit ID, for YES.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem1.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                    }

                                    else if ((QBBillable.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0] tests the first pipe part, or the
                                        // whole code, for YES.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem1.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if ((QBBillable.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    #endregion
                                }
                                else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Without billable mapping, HRDProjectType decides. CompareTo
                                    // returns zero only for text equal to Billable under a
                                    // culture-sensitive, case-sensitive comparison, so billable or
                                    // BILLABLE give an empty status.
                                    lineitem1.BillableStatus = (BillableStatus.bsBillable);
                                }
                                else
                                {
                                    // Any other project type, or a missing one, gives an empty
                                    // status.
                                    lineitem1.BillableStatus = (BillableStatus.bsEmpty);
                                }

                                // The finished item joins the LineItems of the object chosen by
                                // the record's sign, the same object whose header was filled
                                // earlier.
                                if (amount >= 0)
                                    CCCredit1.LineItems.Add(lineitem1);
                                else
                                    objCccredit.LineItems.Add(lineitem1);

                                #endregion
                            }
                            else
                            {

                                #region Split

                                // A split record contributes one item line per row of
                                // ExpensesWithSplit whose TRNReferenceExpenseDetailId equals this
                                // record's. ToList takes a snapshot before the loop starts. If no
                                // row matches, no lines are added, but the object is still closed
                                // with Add() further down.
                                foreach (GorillaService_Expense.ExpenseInfo exp in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                                {

                                    StandardItem lineitem = new StandardItem();
                                    // Each row takes its item name from its own type ID with the
                                    // same five-character cut, so every matching row's type ID
                                    // needs at least five characters.
                                    lineitem.ItemName = exp.TRNSAPExpenseTypeID.Substring(5);

                                    if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        // Quantity and cost follow the same nameEntityReim rule,
                                        // using the split row's exchange rate and actual amount.
                                        lineitem.Quantity = Math.Round(exp.TRNExchangeRate.Value, 2).ToString();

                                        lineitem.Cost = exp.TRNActualAmount.ToString();
                                    }



                                    lineitem.Amount = decimal.Round(exp.TRNUSDAMount.Value, 2).ToString();
                                    // The sign test uses the parent record's amount, not the row's
                                    // own. With a parent of -100 and rows of -60 and -40, the
                                    // lines become 60 and 40 on objCccredit. A row whose sign
                                    // differs from the parent's, such as +10 under a negative
                                    // parent, is written as -10.
                                    if (amount >= 0)
                                        lineitem.Amount = decimal.Round(exp.TRNUSDAMount.Value, 2).ToString();
                                    else
                                    {
                                        decimal amt = decimal.Round(exp.TRNUSDAMount.Value, 2) * -1;
                                        lineitem.Amount = amt.ToString();
                                    }

                                    // Each line's description comes from its own row, and this
                                    // assignment also replaces memo for the rest of the call.
                                    memo = getMemoField(memoFlds, exp);

                                    lineitem.Description = memo;

                                    var accList = new string[] { };

                                    if (exp.TRNSAPExpenseTypeID.Contains('-'))
                                    {
                                        // The hyphen and pipe splits are redone for each row from
                                        // that row's own fields, so lines of one split record can
                                        // get different classes, customers or billable statuses.
                                        accList = exp.TRNSAPExpenseTypeID.Split('-');
                                    }
                                    else
                                    {
                                        accList = exp.TRNSAPExpenseTypeID.Split('-');
                                    }

                                    var companyField = new string[] { };

                                    // Each matching row's company, business-unit and cost-center
                                    // IDs must be non-null as well, or these splits throw.
                                    companyField = exp.HRDUserCompanyId.Split('|');

                                    var businessField = new string[] { };

                                    businessField = exp.HRDUserBusinessUnitId.Split('|');

                                    var costCenterField = new string[] { };

                                    costCenterField = exp.HRDCostCenterCode.Split('|');


                                    // The class chain is evaluated against the split row's fields,
                                    // with the same options and order as for the unsplit item.
                                    if (EnableClass)
                                    {


                                        #region Class Fields

                                        // With a row type ID of ITEM-Parts-East, Expense Type Code
                                        // [1] gives Parts and [2] gives East as the class.
                                        if ((QBClass.Contains("Expense Type Code [1]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.ClassName = accList[1];
                                        else if ((QBClass.Contains("Expense Type Code [2]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.ClassName = accList[2];
                                        else if ((QBClass.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0] again uses the whole ID, NA
                                            // included, when it has no pipe.
                                            if (exp.HRDUserCompanyId.Contains("|") && !exp.HRDUserCompanyId.Equals("NA"))
                                                lineitem.ClassName = companyField[0];
                                            else
                                                lineitem.ClassName = exp.HRDUserCompanyId;
                                        }
                                        else if ((QBClass.Contains("Company Code [1]")) && exp.HRDUserCompanyId.Contains("|") && !exp.HRDUserCompanyId.Equals("NA"))
                                            lineitem.ClassName = companyField[1];
                                        else if ((QBClass.Contains("Business Unit Code [0]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // The row's business unit supplies the class: first
                                            // pipe part or whole ID.
                                            if (exp.HRDUserBusinessUnitId.Contains("|"))
                                                lineitem.ClassName = businessField[0];
                                            else
                                                lineitem.ClassName = exp.HRDUserBusinessUnitId;

                                        }

                                        else if ((QBClass.Contains("Business Unit Code [1]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.ClassName = businessField[1];
                                        else if ((QBClass.Contains("Cost Center Code [0]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // The row's cost center supplies the class: first pipe
                                            // part or whole code.
                                            if (exp.HRDCostCenterCode.Contains("|"))
                                                lineitem.ClassName = costCenterField[0];
                                            else
                                                lineitem.ClassName = exp.HRDCostCenterCode;
                                        }
                                        else if ((QBClass.Contains("Cost Center Code [1]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                            lineitem.ClassName = costCenterField[1];
                                        else if ((QBClass.Contains("Country Code")) && !exp.TRNCountryID.Equals("NA"))
                                            lineitem.ClassName = exp.TRNCountryID;
                                        else if ((QBClass.Contains("State Code")) && !exp.TRNStateErp.Equals("NA"))
                                            lineitem.ClassName = exp.TRNStateErp;
                                        else if ((QBClass.Contains("User Group")) && !exp.HRDUserGroup.Equals("NA"))
                                            lineitem.ClassName = exp.HRDUserGroup;
                                        else if ((QBClass.Contains("User Code")) && !exp.HRDUserERPId.Equals("NA"))
                                            lineitem.ClassName = exp.HRDUserERPId;
                                        else if ((QBClass.Contains("Customer[H]")) && !exp.HRDNetworkNumber.Equals("NA"))
                                            lineitem.ClassName = exp.HRDNetworkNumber;
                                        else if ((QBClass.Contains("Project[H]")) && !exp.HRDProjectNumber.Equals("NA"))
                                            lineitem.ClassName = exp.HRDProjectNumber;
                                        else if ((QBClass.Contains("Customer")) && !exp.TRNCustomer.Equals("NA"))
                                            lineitem.ClassName = exp.TRNCustomer;
                                        else if ((QBClass.Contains("Project Task")) && !exp.TRNProjectTask.Equals("NA"))
                                            lineitem.ClassName = exp.TRNProjectTask;
                                        else if ((QBClass.Equals("Project")) && !exp.TRNProject.Equals("NA"))
                                            lineitem.ClassName = exp.TRNProject;
                                        else if ((QBClass.Contains("Billing Codes")) && !exp.TRNBillableCode.Equals("NA"))
                                            lineitem.ClassName = exp.TRNBillableCode;
                                        else if ((QBClass.Contains("Company Code [T]")) && !exp.TRNCompany.Equals("NA"))
                                            lineitem.ClassName = exp.TRNCompany;
                                        else if ((QBClass.Contains("Business Unit Code [T]")) && !exp.TRNBusinessUnit.Equals("NA"))
                                            lineitem.ClassName = exp.TRNBusinessUnit;
                                        else if ((QBClass.Contains("Cost Center Code [T]")) && !exp.TRNCostCenter.Equals("NA"))
                                            lineitem.ClassName = exp.TRNCostCenter;
                                        else if ((QBClass.Contains("Vendor Number")) && !exp.HRDVendorNumber.Equals("NA"))
                                            lineitem.ClassName = exp.HRDVendorNumber;
                                        #endregion
                                    }
                                    else if (exp.HRDNetworkNumber != null && exp.HRDNetworkNumber.Trim().Length > 0)
                                    {
                                        // The fallback class comes from the row's own network
                                        // number, not from the parent record's.
                                        lineitem.ClassName = exp.HRDNetworkNumber;
                                    }
                                    else { lineitem.ClassName = ""; }
                                    // Customer chain for the split row. It has no Vendor Number
                                    // option, and its Company Code [1] option relies on the row's
                                    // company ID containing a pipe.
                                    if (EnableCustomer)
                                    {

                                        #region Customer Fields

                                        // accList here is the row's own split, so Expense Type
                                        // Code options read the row's type ID parts.
                                        if ((QBCustomer.Contains("Expense Type Code [1]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.CustomerName = accList[1];
                                        else if ((QBCustomer.Contains("Expense Type Code [2]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.CustomerName = accList[2];
                                        else if ((QBCustomer.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0] for the row: first pipe part, or
                                            // the whole ID.
                                            if (exp.HRDUserCompanyId.Contains("|") && !exp.HRDUserCompanyId.Equals("NA"))
                                                lineitem.CustomerName = companyField[0];
                                            else
                                                lineitem.CustomerName = exp.HRDUserCompanyId;
                                        }
                                        else if ((QBCustomer.Contains("Company Code [1]")) && !exp.HRDUserCompanyId.Equals("NA"))
                                            lineitem.CustomerName = companyField[1];
                                        else if ((QBCustomer.Contains("Business Unit Code [0]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // Business Unit Code [0] for the row: first pipe part,
                                            // or the whole ID.
                                            if (exp.HRDUserBusinessUnitId.Contains("|"))
                                                lineitem.CustomerName = businessField[0];
                                            else
                                                lineitem.CustomerName = exp.HRDUserBusinessUnitId;

                                        }

                                        else if ((QBCustomer.Contains("Business Unit Code [1]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.CustomerName = businessField[1];
                                        else if ((QBCustomer.Contains("Cost Center Code [0]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // Cost Center Code [0] for the row: first pipe part,
                                            // or the whole code.
                                            if (exp.HRDCostCenterCode.Contains("|"))
                                                lineitem.CustomerName = costCenterField[0];
                                            else
                                                lineitem.CustomerName = exp.HRDCostCenterCode;

                                        }

                                        else if ((QBCustomer.Contains("Cost Center Code [1]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                            lineitem.CustomerName = costCenterField[1];
                                        else if ((QBCustomer.Contains("Country Code")) && !exp.TRNCountryID.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNCountryID;
                                        else if ((QBCustomer.Contains("State Code")) && !exp.TRNStateErp.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNStateErp;
                                        else if ((QBCustomer.Contains("User Group")) && !exp.HRDUserGroup.Equals("NA"))
                                            lineitem.CustomerName = exp.HRDUserGroup;
                                        else if ((QBCustomer.Contains("User Code")) && !exp.HRDUserERPId.Equals("NA"))
                                            lineitem.CustomerName = exp.HRDUserERPId;
                                        else if ((QBCustomer.Contains("Customer[H]")) && !exp.HRDNetworkNumber.Equals("NA"))
                                            lineitem.CustomerName = exp.HRDNetworkNumber;
                                        else if ((QBCustomer.Contains("Project[H]")) && !exp.HRDProjectNumber.Equals("NA"))
                                            lineitem.CustomerName = exp.HRDProjectNumber;
                                        else if ((QBCustomer.Contains("Customer")) && !exp.TRNCustomer.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNCustomer;
                                        else if ((QBCustomer.Contains("Project Task")) && !exp.TRNProjectTask.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNProjectTask;
                                        else if ((QBCustomer.Equals("Project")) && !exp.TRNProject.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNProject;
                                        else if ((QBCustomer.Contains("Billing Codes")) && !exp.TRNBillableCode.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNBillableCode;
                                        else if ((QBCustomer.Contains("Company Code [T]")) && !exp.TRNCompany.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNCompany;
                                        else if ((QBCustomer.Contains("Business Unit Code [T]")) && !exp.TRNBusinessUnit.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNBusinessUnit;
                                        else if ((QBCustomer.Contains("Cost Center Code [T]")) && !exp.TRNCostCenter.Equals("NA"))
                                            lineitem.CustomerName = exp.TRNCostCenter;
                                        #endregion
                                    }
                                    else if (exp.HRDProjectNumber != null && exp.HRDProjectNumber.Trim().Length > 0)
                                    {
                                        // The fallback customer is the row's project number when
                                        // it is non-blank.
                                        lineitem.CustomerName = exp.HRDProjectNumber;
                                    }
                                    else { lineitem.CustomerName = ""; }
                                    // The billable status is derived per row from the selected
                                    // field's text compared with YES.
                                    if (EnableBillable)
                                    {

                                        #region Billable Fields

                                        // A row type ID such as ITEM-Parts-YES makes Expense Type
                                        // Code [2] billable, while Expense Type Code [1] reads
                                        // Parts and gives an empty status.
                                        if ((QBBillable.Contains("Expense Type Code [1]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Expense Type Code [2]")) && !exp.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0] on the row's company ID: first pipe
                                            // part, or the whole ID, compared with YES.
                                            if (exp.HRDUserCompanyId.Contains("|") && !exp.HRDUserCompanyId.Equals("NA"))
                                                lineitem.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (exp.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        }
                                        else if ((QBBillable.Contains("Company Code [1]")) && !exp.HRDUserCompanyId.Equals("NA"))
                                            lineitem.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Business Unit Code [0]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // Business Unit Code [0] on the row's unit ID: first
                                            // pipe part, or the whole ID, compared with YES.
                                            if (exp.HRDUserBusinessUnitId.Contains("|"))
                                                lineitem.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (exp.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                        }

                                        else if ((QBBillable.Contains("Business Unit Code [1]")) && !exp.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Cost Center Code [0]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // Cost Center Code [0] on the row's code: first pipe
                                            // part, or the whole code, compared with YES.
                                            if (exp.HRDCostCenterCode.Contains("|"))
                                                lineitem.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (exp.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        }
                                        else if ((QBBillable.Contains("Cost Center Code [1]")) && !exp.HRDCostCenterCode.Equals("NA"))
                                            lineitem.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Country Code")) && !exp.TRNCountryID.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("State Code")) && !exp.TRNStateErp.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("User Group")) && !exp.HRDUserGroup.Equals("NA"))
                                            lineitem.BillableStatus = (exp.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("User Code")) && !exp.HRDUserERPId.Equals("NA"))
                                            lineitem.BillableStatus = (exp.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Customer[H]")) && !exp.HRDNetworkNumber.Equals("NA"))
                                            lineitem.BillableStatus = (exp.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Project[H]")) && !exp.HRDProjectNumber.Equals("NA"))
                                            lineitem.BillableStatus = (exp.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Customer")) && !exp.TRNCustomer.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Project Task")) && !exp.TRNProjectTask.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Equals("Project")) && !exp.TRNProject.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Billing Codes")) && !exp.TRNBillableCode.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Company Code [T]")) && !exp.TRNCompany.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Business Unit Code [T]")) && !exp.TRNBusinessUnit.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Cost Center Code [T]")) && !exp.TRNCostCenter.Equals("NA"))
                                            lineitem.BillableStatus = (exp.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        #endregion
                                    }
                                    else if (exp.HRDProjectType != null && exp.HRDProjectType.Trim().Length > 0 && exp.HRDProjectType.CompareTo("Billable") == 0)
                                    {
                                        // With billable mapping off, the row's own HRDProjectType
                                        // must equal Billable exactly for a billable line.
                                        lineitem.BillableStatus = (BillableStatus.bsBillable);
                                    }
                                    else
                                    {
                                        // Otherwise the row's line gets an empty status.
                                        lineitem.BillableStatus = (BillableStatus.bsEmpty);
                                    }

                                    // Every row's line goes to the object picked by the parent's
                                    // sign, so all rows of one split record end up on a single
                                    // card transaction.
                                    if (amount >= 0)
                                        CCCredit1.LineItems.Add(lineitem);
                                    else
                                        objCccredit.LineItems.Add(lineitem);
                                }

                                #endregion
                            }
                        }
                        else
                        {

                            // Account-based card lines are built from ExpenseLine rather than
                            // StandardItem. They carry a memo instead of a description and have no
                            // quantity or cost.
                            if (!containSplit)
                            {

                                #region Account

                                ExpenseLine lineitem1 = new ExpenseLine();


                                // The whole type ID is the account name, hyphen parts included:
                                // 6000-Travel-Yes is written to an account named 6000-Travel-Yes,
                                // while its parts still feed the class, customer and billable
                                // options.
                                lineitem1.AccountName = expense.TRNSAPExpenseTypeID;
                                // As with items, card account amounts are written without a sign:
                                // -40.10 becomes 40.10 for objCccredit.
                                if (amount >= 0)
                                    lineitem1.Amount = amount.ToString();
                                else
                                {
                                    decimal amt = amount * -1;
                                    lineitem1.Amount = amt.ToString();
                                }



                                // The line memo is the record-level memo from memoFlds.
                                lineitem1.Memo = memo;

                                var accList = new string[] { };

                                // 6000-Travel-Yes splits into 6000, Travel and Yes, so Expense
                                // Type Code [1] reads Travel and [2] reads Yes. A plain account
                                // such as 6000 has only one part, and the [1] and [2] options
                                // would be out of range.
                                if (expense.TRNSAPExpenseTypeID.Contains('-'))
                                {
                                    accList = expense.TRNSAPExpenseTypeID.Split('-');
                                }
                                else
                                {
                                    accList = expense.TRNSAPExpenseTypeID.Split('-');
                                }

                                var companyField = new string[] { };

                                // The pipe splits repeat for the account line and need the same
                                // non-null fields.
                                companyField = expense.HRDUserCompanyId.Split('|');

                                var businessField = new string[] { };

                                businessField = expense.HRDUserBusinessUnitId.Split('|');

                                var costCenterField = new string[] { };

                                costCenterField = expense.HRDCostCenterCode.Split('|');


                                // Class options for the account line, with the same order,
                                // Contains matching and NA handling as for items.
                                if (EnableClass)
                                {


                                    #region Class Fields

                                    // With 6000-Travel-Yes, Expense Type Code [1] gives the class
                                    // Travel.
                                    if ((QBClass.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.ClassName = accList[1];
                                    else if ((QBClass.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.ClassName = accList[2];
                                    else if ((QBClass.Contains("Company Code [0]")) )
                                    {
                                        // Company Code [0] passes the whole ID, NA included, when
                                        // there is no pipe.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            lineitem1.ClassName = companyField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDUserCompanyId;
                                    }
                                    else if ((QBClass.Contains("Company Code [1]")) && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.ClassName = companyField[1];
                                    else if ((QBClass.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0]: first pipe part, or the whole
                                        // ID.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            lineitem1.ClassName = businessField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDUserBusinessUnitId;

                                    }

                                    else if ((QBClass.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.ClassName = businessField[1];
                                    else if ((QBClass.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0]: first pipe part, or the whole
                                        // code.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            lineitem1.ClassName = costCenterField[0];
                                        else
                                            lineitem1.ClassName = expense.HRDCostCenterCode;
                                    }
                                    else if ((QBClass.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.ClassName = costCenterField[1];
                                    else if ((QBClass.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCountryID;
                                    else if ((QBClass.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNStateErp;
                                    else if ((QBClass.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDUserGroup;
                                    else if ((QBClass.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDUserERPId;
                                    else if ((QBClass.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDNetworkNumber;
                                    else if ((QBClass.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDProjectNumber;
                                    else if ((QBClass.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCustomer;
                                    else if ((QBClass.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNProjectTask;
                                    else if ((QBClass.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNProject;
                                    else if ((QBClass.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNBillableCode;
                                    else if ((QBClass.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCompany;
                                    else if ((QBClass.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNBusinessUnit;
                                    else if ((QBClass.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.ClassName = expense.TRNCostCenter;
                                    else if ((QBClass.Contains("Vendor Number")) && !expense.HRDVendorNumber.Equals("NA"))
                                        lineitem1.ClassName = expense.HRDVendorNumber;
                                    #endregion
                                }
                                else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                                {
                                    // With classes disabled, the network number is the class when
                                    // it is non-blank.
                                    lineitem1.ClassName = expense.HRDNetworkNumber;
                                }
                                else { lineitem1.ClassName = ""; }
                                // Customer options for the account line; Customer[H] still
                                // precedes Customer, and Project needs an exact match.
                                if (EnableCustomer)
                                {

                                    #region Customer Fields

                                    // With 6000-Travel-Yes, Expense Type Code [2] would make Yes
                                    // the customer name, since customer values are copied as they
                                    // are and not tested for YES.
                                    if ((QBCustomer.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.CustomerName = accList[1];
                                    else if ((QBCustomer.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.CustomerName = accList[2];
                                    else if ((QBCustomer.Contains("Company Code [0]")) )
                                    {
                                        // Company Code [0] for the customer: first pipe part, or
                                        // the whole ID.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            lineitem1.CustomerName = companyField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDUserCompanyId;
                                    }
                                    else if ((QBCustomer.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.CustomerName = companyField[1];
                                    else if ((QBCustomer.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0] for the customer: first pipe
                                        // part, or the whole ID.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                            lineitem1.CustomerName = businessField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDUserBusinessUnitId;

                                    }

                                    else if ((QBCustomer.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.CustomerName = businessField[1];
                                    else if ((QBCustomer.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0] for the customer: first pipe part,
                                        // or the whole code.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                            lineitem1.CustomerName = costCenterField[0];
                                        else
                                            lineitem1.CustomerName = expense.HRDCostCenterCode;

                                    }

                                    else if ((QBCustomer.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.CustomerName = costCenterField[1];
                                    else if ((QBCustomer.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCountryID;
                                    else if ((QBCustomer.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNStateErp;
                                    else if ((QBCustomer.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDUserGroup;
                                    else if ((QBCustomer.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDUserERPId;
                                    else if ((QBCustomer.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDNetworkNumber;
                                    else if ((QBCustomer.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.CustomerName = expense.HRDProjectNumber;
                                    else if ((QBCustomer.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCustomer;
                                    else if ((QBCustomer.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNProjectTask;
                                    else if ((QBCustomer.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNProject;
                                    else if ((QBCustomer.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNBillableCode;
                                    else if ((QBCustomer.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCompany;
                                    else if ((QBCustomer.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNBusinessUnit;
                                    else if ((QBCustomer.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.CustomerName = expense.TRNCostCenter;
                                    #endregion
                                }
                                else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                                {
                                    // With customers disabled, the project number is the customer
                                    // when it is non-blank.
                                    lineitem1.CustomerName = expense.HRDProjectNumber;
                                }
                                else { lineitem1.CustomerName = ""; }
                                // Billable options for the account line; only a source whose text
                                // uppercases to YES gives a billable status.
                                if (EnableBillable)
                                {

                                    #region Billable Fields

                                    // With 6000-Travel-Yes, Expense Type Code [2] reads Yes and
                                    // makes the line billable.
                                    if ((QBBillable.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                        lineitem1.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Company Code [0]")) )
                                    {
                                        // Company Code [0]: first pipe part, or the whole ID,
                                        // compared with YES.
                                        if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                            lineitem1.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if ((QBBillable.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    {
                                        // Business Unit Code [0]: first pipe part, or the whole
                                        // ID, compared with YES.
                                        if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem1.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                    }

                                    else if ((QBBillable.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                        lineitem1.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    {
                                        // Cost Center Code [0]: first pipe part, or the whole
                                        // code, compared with YES.
                                        if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem1.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else
                                            lineitem1.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    }
                                    else if ((QBBillable.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                        lineitem1.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else if ((QBBillable.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                        lineitem1.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    #endregion
                                }
                                else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                                {
                                    // Falls back to HRDProjectType, which must equal Billable
                                    // exactly.
                                    lineitem1.BillableStatus = (BillableStatus.bsBillable);
                                }
                                else
                                {
                                    // Otherwise the line gets an empty status.
                                    lineitem1.BillableStatus = (BillableStatus.bsEmpty);
                                }

                                // Account lines go to the Expenses collection of the chosen
                                // object, whereas item lines go to LineItems.
                                if (amount >= 0)
                                    CCCredit1.Expenses.Add(lineitem1);
                                else
                                    objCccredit.Expenses.Add(lineitem1);

                                #endregion


                            }
                            else
                            {

                                #region Split

                                // A split account record contributes one expense line per row
                                // sharing its TRNReferenceExpenseDetailId, taken from a snapshot
                                // of ExpensesWithSplit. Rows are read in the collection's order.
                                foreach (GorillaService_Expense.ExpenseInfo splitExpense in ExpensesWithSplit.Where(t => t.TRNReferenceExpenseDetailId == expense.TRNReferenceExpenseDetailId).ToList())
                                {
                                    ExpenseLine lineitem = new ExpenseLine();
                                    // Each row uses its own full type ID as the account, so rows
                                    // of one split record can go to different accounts.
                                    lineitem.AccountName = splitExpense.TRNSAPExpenseTypeID;

                                    
                                    // The parent's sign decides here as well: under a negative
                                    // parent, rows of -70.00 and -30.00 become 70.00 and 30.00,
                                    // and a positive row would be written with a minus sign.
                                    if (amount >= 0)
                                        lineitem.Amount = decimal.Round(splitExpense.TRNUSDAMount.Value, 2).ToString();
                                    else
                                    {
                                        decimal amt = decimal.Round(splitExpense.TRNUSDAMount.Value, 2) * -1;
                                        lineitem.Amount = amt.ToString();
                                    }

                                    // Each row's memo comes from memoFlds applied to that row,
                                    // replacing memo for the rest of the call.
                                    memo = getMemoField(memoFlds, splitExpense);

                                    lineitem.Memo = memo;

                                    var accList = new string[] { };

                                    if (splitExpense.TRNSAPExpenseTypeID.Contains('-'))
                                    {
                                        accList = splitExpense.TRNSAPExpenseTypeID.Split('-');
                                    }
                                    else
                                    {
                                        accList = splitExpense.TRNSAPExpenseTypeID.Split('-');
                                    }

                                    var companyField = new string[] { };

                                    // The row's pipe-separated IDs are split afresh, so each row
                                    // needs non-null company, business-unit and cost-center IDs.
                                    companyField = splitExpense.HRDUserCompanyId.Split('|');

                                    var businessField = new string[] { };

                                    businessField = splitExpense.HRDUserBusinessUnitId.Split('|');

                                    var costCenterField = new string[] { };

                                    costCenterField = splitExpense.HRDCostCenterCode.Split('|');


                                    // Class chain against the split row's fields, unchanged in
                                    // order from the unsplit account line.
                                    if (EnableClass)
                                    {


                                        #region Class Fields

                                        // The Expense Type Code options read the row's own hyphen
                                        // parts, for example Travel from 6100-Travel-No.
                                        if ((QBClass.Contains("Expense Type Code [1]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.ClassName = accList[1];
                                        else if ((QBClass.Contains("Expense Type Code [2]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.ClassName = accList[2];
                                        else if ((QBClass.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0] for the row: first pipe part, or
                                            // the whole ID, NA included.
                                            if (splitExpense.HRDUserCompanyId.Contains("|") && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                                lineitem.ClassName = companyField[0];
                                            else
                                                lineitem.ClassName = splitExpense.HRDUserCompanyId;
                                        }
                                        else if ((QBClass.Contains("Company Code [1]")) && splitExpense.HRDUserCompanyId.Contains("|") && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                            lineitem.ClassName = companyField[1];
                                        else if ((QBClass.Contains("Business Unit Code [0]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // Business Unit Code [0] for the row: first pipe part,
                                            // or the whole ID.
                                            if (splitExpense.HRDUserBusinessUnitId.Contains("|"))
                                                lineitem.ClassName = businessField[0];
                                            else
                                                lineitem.ClassName = splitExpense.HRDUserBusinessUnitId;

                                        }

                                        else if ((QBClass.Contains("Business Unit Code [1]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.ClassName = businessField[1];
                                        else if ((QBClass.Contains("Cost Center Code [0]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // Cost Center Code [0] for the row: first pipe part,
                                            // or the whole code.
                                            if (splitExpense.HRDCostCenterCode.Contains("|"))
                                                lineitem.ClassName = costCenterField[0];
                                            else
                                                lineitem.ClassName = splitExpense.HRDCostCenterCode;
                                        }
                                        else if ((QBClass.Contains("Cost Center Code [1]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                            lineitem.ClassName = costCenterField[1];
                                        else if ((QBClass.Contains("Country Code")) && !splitExpense.TRNCountryID.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNCountryID;
                                        else if ((QBClass.Contains("State Code")) && !splitExpense.TRNStateErp.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNStateErp;
                                        else if ((QBClass.Contains("User Group")) && !splitExpense.HRDUserGroup.Equals("NA"))
                                            lineitem.ClassName = splitExpense.HRDUserGroup;
                                        else if ((QBClass.Contains("User Code")) && !splitExpense.HRDUserERPId.Equals("NA"))
                                            lineitem.ClassName = splitExpense.HRDUserERPId;
                                        else if ((QBClass.Contains("Customer[H]")) && !splitExpense.HRDNetworkNumber.Equals("NA"))
                                            lineitem.ClassName = splitExpense.HRDNetworkNumber;
                                        else if ((QBClass.Contains("Project[H]")) && !splitExpense.HRDProjectNumber.Equals("NA"))
                                            lineitem.ClassName = splitExpense.HRDProjectNumber;
                                        else if ((QBClass.Contains("Customer")) && !splitExpense.TRNCustomer.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNCustomer;
                                        else if ((QBClass.Contains("Project Task")) && !splitExpense.TRNProjectTask.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNProjectTask;
                                        else if ((QBClass.Equals("Project")) && !splitExpense.TRNProject.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNProject;
                                        else if ((QBClass.Contains("Billing Codes")) && !splitExpense.TRNBillableCode.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNBillableCode;
                                        else if ((QBClass.Contains("Company Code [T]")) && !splitExpense.TRNCompany.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNCompany;
                                        else if ((QBClass.Contains("Business Unit Code [T]")) && !splitExpense.TRNBusinessUnit.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNBusinessUnit;
                                        else if ((QBClass.Contains("Cost Center Code [T]")) && !splitExpense.TRNCostCenter.Equals("NA"))
                                            lineitem.ClassName = splitExpense.TRNCostCenter;
                                        else if ((QBClass.Contains("Vendor Number")) && !splitExpense.HRDVendorNumber.Equals("NA"))
                                            lineitem.ClassName = splitExpense.HRDVendorNumber;
                                        #endregion
                                    }
                                    else if (splitExpense.HRDNetworkNumber != null && splitExpense.HRDNetworkNumber.Trim().Length > 0)
                                    {
                                        // Fallback class from the row's network number.
                                        lineitem.ClassName = splitExpense.HRDNetworkNumber;
                                    }
                                    else { lineitem.ClassName = ""; }
                                    // Customer chain for the split account row, again without a
                                    // Vendor Number option.
                                    if (EnableCustomer)
                                    {

                                        #region Customer Fields

                                        // Expense Type Code [1] copies the row's second hyphen
                                        // part as the customer name.
                                        if ((QBCustomer.Contains("Expense Type Code [1]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.CustomerName = accList[1];
                                        else if ((QBCustomer.Contains("Expense Type Code [2]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.CustomerName = accList[2];
                                        else if ((QBCustomer.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0] for the row's customer: first pipe
                                            // part, or the whole ID.
                                            if (splitExpense.HRDUserCompanyId.Contains("|") && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                                lineitem.CustomerName = companyField[0];
                                            else
                                                lineitem.CustomerName = splitExpense.HRDUserCompanyId;
                                        }
                                        else if ((QBCustomer.Contains("Company Code [1]")) && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                            lineitem.CustomerName = companyField[1];
                                        else if ((QBCustomer.Contains("Business Unit Code [0]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // Business Unit Code [0] for the row's customer: first
                                            // pipe part, or the whole ID.
                                            if (splitExpense.HRDUserBusinessUnitId.Contains("|"))
                                                lineitem.CustomerName = businessField[0];
                                            else
                                                lineitem.CustomerName = splitExpense.HRDUserBusinessUnitId;

                                        }

                                        else if ((QBCustomer.Contains("Business Unit Code [1]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.CustomerName = businessField[1];
                                        else if ((QBCustomer.Contains("Cost Center Code [0]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // Cost Center Code [0] for the row's customer: first
                                            // pipe part, or the whole code.
                                            if (splitExpense.HRDCostCenterCode.Contains("|"))
                                                lineitem.CustomerName = costCenterField[0];
                                            else
                                                lineitem.CustomerName = splitExpense.HRDCostCenterCode;

                                        }

                                        else if ((QBCustomer.Contains("Cost Center Code [1]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                            lineitem.CustomerName = costCenterField[1];
                                        else if ((QBCustomer.Contains("Country Code")) && !splitExpense.TRNCountryID.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNCountryID;
                                        else if ((QBCustomer.Contains("State Code")) && !splitExpense.TRNStateErp.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNStateErp;
                                        else if ((QBCustomer.Contains("User Group")) && !splitExpense.HRDUserGroup.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.HRDUserGroup;
                                        else if ((QBCustomer.Contains("User Code")) && !splitExpense.HRDUserERPId.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.HRDUserERPId;
                                        else if ((QBCustomer.Contains("Customer[H]")) && !splitExpense.HRDNetworkNumber.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.HRDNetworkNumber;
                                        else if ((QBCustomer.Contains("Project[H]")) && !splitExpense.HRDProjectNumber.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.HRDProjectNumber;
                                        else if ((QBCustomer.Contains("Customer")) && !splitExpense.TRNCustomer.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNCustomer;
                                        else if ((QBCustomer.Contains("Project Task")) && !splitExpense.TRNProjectTask.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNProjectTask;
                                        else if ((QBCustomer.Equals("Project")) && !splitExpense.TRNProject.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNProject;
                                        else if ((QBCustomer.Contains("Billing Codes")) && !splitExpense.TRNBillableCode.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNBillableCode;
                                        else if ((QBCustomer.Contains("Company Code [T]")) && !splitExpense.TRNCompany.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNCompany;
                                        else if ((QBCustomer.Contains("Business Unit Code [T]")) && !splitExpense.TRNBusinessUnit.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNBusinessUnit;
                                        else if ((QBCustomer.Contains("Cost Center Code [T]")) && !splitExpense.TRNCostCenter.Equals("NA"))
                                            lineitem.CustomerName = splitExpense.TRNCostCenter;
                                        #endregion
                                    }
                                    else if (splitExpense.HRDProjectNumber != null && splitExpense.HRDProjectNumber.Trim().Length > 0)
                                    {
                                        // Fallback customer from the row's project number.
                                        lineitem.CustomerName = splitExpense.HRDProjectNumber;
                                    }
                                    else { lineitem.CustomerName = ""; }
                                    // Billable status for the split account row, from the selected
                                    // field compared with YES.
                                    if (EnableBillable)
                                    {


                                        #region Billable Fields

                                        // With 6100-Travel-No, Expense Type Code [2] reads No and
                                        // gives an empty status.
                                        if ((QBBillable.Contains("Expense Type Code [1]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Expense Type Code [2]")) && !splitExpense.TRNSAPExpenseTypeID.Equals("NA"))
                                            lineitem.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Company Code [0]")) )
                                        {
                                            // Company Code [0]: first pipe part, or the whole ID,
                                            // compared with YES.
                                            if (splitExpense.HRDUserCompanyId.Contains("|") && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                                lineitem.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (splitExpense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        }
                                        else if ((QBBillable.Contains("Company Code [1]")) && !splitExpense.HRDUserCompanyId.Equals("NA"))
                                            lineitem.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Business Unit Code [0]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                        {
                                            // Business Unit Code [0]: first pipe part, or the
                                            // whole ID, compared with YES.
                                            if (splitExpense.HRDUserBusinessUnitId.Contains("|"))
                                            lineitem.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (splitExpense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                        }

                                        else if ((QBBillable.Contains("Business Unit Code [1]")) && !splitExpense.HRDUserBusinessUnitId.Equals("NA"))
                                            lineitem.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Cost Center Code [0]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                        {
                                            // Cost Center Code [0]: first pipe part, or the whole
                                            // code, compared with YES.
                                            if (splitExpense.HRDCostCenterCode.Contains("|"))
                                            lineitem.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                            else
                                                lineitem.BillableStatus = (splitExpense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        }
                                        else if ((QBBillable.Contains("Cost Center Code [1]")) && !splitExpense.HRDCostCenterCode.Equals("NA"))
                                            lineitem.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Country Code")) && !splitExpense.TRNCountryID.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("State Code")) && !splitExpense.TRNStateErp.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("User Group")) && !splitExpense.HRDUserGroup.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("User Code")) && !splitExpense.HRDUserERPId.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Customer[H]")) && !splitExpense.HRDNetworkNumber.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Project[H]")) && !splitExpense.HRDProjectNumber.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Customer")) && !splitExpense.TRNCustomer.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Project Task")) && !splitExpense.TRNProjectTask.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Equals("Project")) && !splitExpense.TRNProject.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Billing Codes")) && !splitExpense.TRNBillableCode.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Company Code [T]")) && !splitExpense.TRNCompany.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Business Unit Code [T]")) && !splitExpense.TRNBusinessUnit.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        else if ((QBBillable.Contains("Cost Center Code [T]")) && !splitExpense.TRNCostCenter.Equals("NA"))
                                            lineitem.BillableStatus = (splitExpense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                        #endregion
                                    }
                                    else if (splitExpense.HRDProjectType != null && splitExpense.HRDProjectType.Trim().Length > 0 && splitExpense.HRDProjectType.CompareTo("Billable") == 0)
                                    {
                                        // With mapping off, the row is billable only when its
                                        // HRDProjectType is exactly Billable.
                                        lineitem.BillableStatus = (BillableStatus.bsBillable);
                                    }
                                    else
                                    {
                                        // Otherwise the row's line gets an empty status.
                                        lineitem.BillableStatus = (BillableStatus.bsEmpty);
                                    }

                                    
                                        // This test is still inside the foreach, so each row's
                                        // line is added to the chosen object's Expenses before the
                                        // next row is read.
                                        if (amount >= 0)
                                            CCCredit1.Expenses.Add(lineitem);
                                        else
                                            objCccredit.Expenses.Add(lineitem);
                                    }
                                }

                                #endregion

                        }
                        #region Credit Card Batch

                        // A bill left open by earlier bill records is closed before the card
                        // transaction, so a card record always ends a run of same-vendor bill
                        // records. containsBills is set by the bill path each time it adds a line,
                        // and it is cleared here after the close.
                        if (containsBills)
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            containsBills = false;
                        }

                        // batchNumber rises once per card record, so the next record's reference
                        // suffix differs from this one's.
                        batchNumber++;

                        // Clearing vendor means the next bill record starts a fresh bill without
                        // the vendor-change test closing anything, since no bill is open any more.
                        vendor = null;

                        // The object that received the header and lines is closed: Add() is called
                        // on it, then Reset() and Expenses.Clear() run before a later card record
                        // of the same sign reuses it.
                        if (amount >= 0)
                        {
                            CCCredit1.Add();
                            CCCredit1.Reset();
                            CCCredit1.Expenses.Clear();
                        }
                        else
                        {
                            objCccredit.Add();
                            objCccredit.Reset();
                            objCccredit.Expenses.Clear();
                        }
                        

                        #endregion

                        #endregion
                    }
                    else
                    {
                        #region Bill Expense

                        // Counts bill-path records separately from countTransactionsCC.
                        countTransactionsBill++;

                        // newDate keeps this bill record's header date in a shared field,
                        // alongside newVendor.
                        newDate = date;
                        newVendor = expense.TRNVendor;
                        #region Bill Refno length must be <10 char

                        int number = refNo.Length;
                        // Same shortening as on the card path: the first nine characters for
                        // references longer than eight, the whole reference otherwise, then a
                        // hyphen and the current batchNumber. The suffix uses batchNumber before
                        // the vendor-change check below may increase it.
                        if (number > 8)
                        {
                            refNo = refNo.Substring(0, 9) + "-" + batchNumber;
                        }
                        else
                        {
                            refNo = refNo.Substring(0, number) + "-" + batchNumber;
                        }
                        #endregion

                        #region If Vendor is diff then close and new bill will be created
                        // Consecutive bill records with the same TRNVendor, compared
                        // case-insensitively, share one open bill, and a different vendor closes
                        // the open bill and increments batchNumber. For vendorA, VENDORA, vendorB,
                        // the first two share a bill, which is closed when vendorB arrives. vendor
                        // is null for the first bill record and after any card record, so nothing
                        // is closed then. Records of one vendor that are not consecutive end up on
                        // separate bills.
                        if (vendor != null && !vendor.Equals(newVendor, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                            batchNumber++;
                        }
                        #endregion

                        // Every record that joins the open bill rewrites these header fields. A
                        // bill built from several records therefore carries the last record's
                        // date, memo, reference number and vendor.
                        Bill1.TransactionDate = date;
                        Bill1.DueDate = date;



                        // The bill memo comes from the header memo settings; line memos use
                        // memoFlds.
                        Bill1.Memo = getMemoField(memoHDRFlds, expense); ;
                        string invoiceNumber = getMemoField(refNoHDRFlds, expense);

                        // Bill references of 20 characters or more are cut to 19: a 25-character
                        // result keeps its first 19, and one of exactly 20 loses its last
                        // character.
                        if (!(invoiceNumber.Length < 20))
                        {
                            invoiceNumber = invoiceNumber.Substring(0, 19);
                        }

                        Bill1.RefNumber = invoiceNumber;

                        // TRNNotReimbursable is read through Value, so a missing flag throws.
                        // Non-reimbursable records take the vendor from the payment method or the
                        // expense. Reimbursable ones use vendorName or the vendor number.
                        if (expense.TRNNotReimbursable.Value)
                        {
                            // A method starting with CCC names its card after the first four
                            // characters: CCC-Card01 gives Card01, used as both vendor and AP
                            // account, and checkMasterData is called for that name. A method of
                            // exactly CCC is too short for Substring(4) and throws.
                            if (expense.TRNMethodID.StartsWith("CCC", StringComparison.CurrentCultureIgnoreCase))
                            {
                                checkMasterData(expense, expense.TRNMethodID.Substring(4));
                                Bill1.VendorName = expense.TRNMethodID.Substring(4);
                                Bill1.APAccountName = expense.TRNMethodID.Substring(4);
                            }
                            else
                            {
                                // When QBMapUserProfileVendorNumberToVendorName is on, the vendor
                                // number replaces the expense vendor. The AP account is the method
                                // ID unchanged.
                                if (QBMapUserProfileVendorNumberToVendorName)
                                    Bill1.VendorName = expense.HRDVendorNumber;
                                else
                                    Bill1.VendorName = expense.TRNVendor;
                                Bill1.APAccountName = expense.TRNMethodID;
                            }
                        }
                        else
                        {
                            // Reimbursable records use vendorName, the user's ERP name, unless
                            // vendor-number mapping is on. Grouping above still keys on TRNVendor,
                            // so consecutive records share a bill by expense vendor even though
                            // the bill's VendorName comes from here.
                            if (QBMapUserProfileVendorNumberToVendorName)
                                Bill1.VendorName = expense.HRDVendorNumber;
                            else
                                Bill1.VendorName = vendorName;
                            Bill1.APAccountName = expense.TRNMethodID;
                        }
                        // Bill lines follow the same item-or-account choice as card lines.
                        // containSplit is not consulted on this path, so the record's own fields
                        // always build exactly one line.
                        if (expense.TRNSAPExpenseTypeID.StartsWith("ITEM", StringComparison.CurrentCultureIgnoreCase))
                        {
                            #region Item

                            StandardItem lineitem1 = new StandardItem();
                            // Same five-character cut as on the card path: ITEM-Fuel gives the
                            // item name Fuel.
                            lineitem1.ItemName = expense.TRNSAPExpenseTypeID.Substring(5);


                            // Quantity and cost are filled only when nameEntityReim is True, in
                            // any case.
                            if (nameEntityReim != null && nameEntityReim.Equals("True", StringComparison.CurrentCultureIgnoreCase))
                            {
                                lineitem1.Quantity = Math.Round(expense.TRNExchangeRate.Value, 2).ToString();
                                lineitem1.Cost = expense.TRNActualAmount.ToString();
                            }

                            
                                // Bill lines keep the signed amount, because this path has no
                                // separate object for negative records: -25.75 is added as -25.75.
                                lineitem1.Amount = amount.ToString();
                            lineitem1.Description = memo;

                            // The hyphen split supplies the Expense Type Code options;
                            // ITEM-Fuel-Yes gives ITEM, Fuel and Yes.
                            var accList = new string[] { };

                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                accList = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                accList = expense.TRNSAPExpenseTypeID.Split('-');
                            }

                            var companyField = new string[] { };

                            // The pipe splits again require non-null company, business-unit and
                            // cost-center IDs on the record.
                            companyField = expense.HRDUserCompanyId.Split('|');

                            var businessField = new string[] { };

                            businessField = expense.HRDUserBusinessUnitId.Split('|');

                            var costCenterField = new string[] { };

                            costCenterField = expense.HRDCostCenterCode.Split('|');


                            // Class options for the bill item, in the same order as on the card
                            // path, with Vendor Number last.
                            if (EnableClass)
                            {


                                #region Class Fields

                                // With ITEM-Fuel-Yes, Expense Type Code [1] makes Fuel the class.
                                if ((QBClass.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.ClassName = accList[1];
                                else if ((QBClass.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.ClassName = accList[2];
                                else if ((QBClass.Contains("Company Code [0]")) )
                                {
                                    // Company Code [0]: first pipe part, or the whole ID, NA
                                    // included.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.ClassName = companyField[0];
                                    else
                                        lineitem1.ClassName = expense.HRDUserCompanyId;
                                }
                                else if ((QBClass.Contains("Company Code [1]")) && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem1.ClassName = companyField[1];
                                else if ((QBClass.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem1.ClassName = businessField[0];
                                    else
                                        lineitem1.ClassName = expense.HRDUserBusinessUnitId;

                                }

                                else if ((QBClass.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem1.ClassName = businessField[1];
                                else if ((QBClass.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem1.ClassName = costCenterField[0];
                                    else
                                        lineitem1.ClassName = expense.HRDCostCenterCode;
                                }
                                else if ((QBClass.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem1.ClassName = costCenterField[1];
                                else if ((QBClass.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNCountryID;
                                else if ((QBClass.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNStateErp;
                                else if ((QBClass.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem1.ClassName = expense.HRDUserGroup;
                                else if ((QBClass.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem1.ClassName = expense.HRDUserERPId;
                                else if ((QBClass.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem1.ClassName = expense.HRDNetworkNumber;
                                else if ((QBClass.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem1.ClassName = expense.HRDProjectNumber;
                                else if ((QBClass.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNCustomer;
                                else if ((QBClass.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNProjectTask;
                                else if ((QBClass.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNProject;
                                else if ((QBClass.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNBillableCode;
                                else if ((QBClass.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNCompany;
                                else if ((QBClass.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNBusinessUnit;
                                else if ((QBClass.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem1.ClassName = expense.TRNCostCenter;
                                else if ((QBClass.Contains("Vendor Number")) && !expense.HRDVendorNumber.Equals("NA"))
                                    lineitem1.ClassName = expense.HRDVendorNumber;
                                #endregion
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // Fallback class from the network number when class mapping is
                                // off.
                                lineitem1.ClassName = expense.HRDNetworkNumber;
                            }
                            else { lineitem1.ClassName = ""; }
                            // Customer options for the bill item; there is no Vendor Number option
                            // in this chain.
                            if (EnableCustomer)
                            {

                                #region Customer Fields

                                // Expense Type Code [2] with ITEM-Fuel-Yes would give the customer
                                // name Yes.
                                if ((QBCustomer.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.CustomerName = accList[1];
                                else if ((QBCustomer.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.CustomerName = accList[2];
                                else if ((QBCustomer.Contains("Company Code [0]")) )
                                {
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.CustomerName = companyField[0];
                                    else
                                        lineitem1.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if ((QBCustomer.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem1.CustomerName = companyField[1];
                                else if ((QBCustomer.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem1.CustomerName = businessField[0];
                                    else
                                        lineitem1.CustomerName = expense.HRDUserBusinessUnitId;

                                }

                                else if ((QBCustomer.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem1.CustomerName = businessField[1];
                                else if ((QBCustomer.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem1.CustomerName = costCenterField[0];
                                    else
                                        lineitem1.CustomerName = expense.HRDCostCenterCode;

                                }

                                else if ((QBCustomer.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem1.CustomerName = costCenterField[1];
                                else if ((QBCustomer.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNCountryID;
                                else if ((QBCustomer.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNStateErp;
                                else if ((QBCustomer.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem1.CustomerName = expense.HRDUserGroup;
                                else if ((QBCustomer.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem1.CustomerName = expense.HRDUserERPId;
                                else if ((QBCustomer.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem1.CustomerName = expense.HRDNetworkNumber;
                                else if ((QBCustomer.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem1.CustomerName = expense.HRDProjectNumber;
                                else if ((QBCustomer.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNCustomer;
                                else if ((QBCustomer.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNProjectTask;
                                else if ((QBCustomer.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNProject;
                                else if ((QBCustomer.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNBillableCode;
                                else if ((QBCustomer.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNCompany;
                                else if ((QBCustomer.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNBusinessUnit;
                                else if ((QBCustomer.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem1.CustomerName = expense.TRNCostCenter;
                                #endregion
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // Fallback customer from the project number when customer mapping
                                // is off.
                                lineitem1.CustomerName = expense.HRDProjectNumber;
                            }
                            else { lineitem1.CustomerName = ""; }
                            // Billable options for the bill item, using the same YES test.
                            if (EnableBillable)
                            {

                                #region Billable Fields

                                // With ITEM-Fuel-Yes, Expense Type Code [2] gives a billable line
                                // and [1] an empty status.
                                if ((QBBillable.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem1.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Company Code [0]")) )
                                {
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem1.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem1.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if ((QBBillable.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem1.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    lineitem1.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem1.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                }

                                else if ((QBBillable.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem1.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                    lineitem1.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem1.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if ((QBBillable.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem1.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem1.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                #endregion
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // HRDProjectType must be exactly Billable when billable mapping is
                                // off.
                                lineitem1.BillableStatus = (BillableStatus.bsBillable);
                            }
                            else
                            {
                                // Otherwise the bill item gets an empty status.
                                lineitem1.BillableStatus = (BillableStatus.bsEmpty);
                            }
                            // The item joins Bill1.LineItems, so an open bill can collect items
                            // from several consecutive records of one vendor.
                            Bill1.LineItems.Add(lineitem1);

                            #endregion
                        }
                        else
                        {
                            #region Account

                            // The account line takes the full type ID as its account name, hyphen
                            // parts included.
                            ExpenseLine lineitem = new ExpenseLine();
                            lineitem.AccountName = expense.TRNSAPExpenseTypeID;
                            // Signed as well: a negative record reduces the bill instead of moving
                            // to another object.
                            lineitem.Amount = amount.ToString();
                            lineitem.Memo = memo;

                            // 6000-Meals-Yes splits into 6000, Meals and Yes for the Expense Type
                            // Code options.
                            var accList = new string[] { };

                            if (expense.TRNSAPExpenseTypeID.Contains('-'))
                            {
                                accList = expense.TRNSAPExpenseTypeID.Split('-');
                            }
                            else
                            {
                                accList = expense.TRNSAPExpenseTypeID.Split('-');
                            }

                            var companyField = new string[] { };

                            companyField = expense.HRDUserCompanyId.Split('|');

                            var businessField = new string[] { };

                            businessField = expense.HRDUserBusinessUnitId.Split('|');

                            var costCenterField = new string[] { };

                            costCenterField = expense.HRDCostCenterCode.Split('|');


                            // Class options for the bill account line, checked in the same order
                            // as on every other path.
                            if (EnableClass)
                            {


                                #region Class Fields

                                // With 6000-Meals-Yes, Expense Type Code [1] gives the class
                                // Meals.
                                if ((QBClass.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.ClassName = accList[1];
                                else if ((QBClass.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.ClassName = accList[2];
                                else if ((QBClass.Contains("Company Code [0]")) )
                                {
                                    // Company Code [0]: first pipe part, or the whole ID, NA
                                    // included.
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem.ClassName = companyField[0];
                                    else
                                        lineitem.ClassName = expense.HRDUserCompanyId;
                                }
                                else if ((QBClass.Contains("Company Code [1]")) && expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem.ClassName = companyField[1];
                                else if ((QBClass.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    // Business Unit Code [0]: first pipe part, or the whole ID.
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem.ClassName = businessField[0];
                                    else
                                        lineitem.ClassName = expense.HRDUserBusinessUnitId;

                                }

                                else if ((QBClass.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem.ClassName = businessField[1];
                                else if ((QBClass.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    // Cost Center Code [0]: first pipe part, or the whole code.
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem.ClassName = costCenterField[0];
                                    else
                                        lineitem.ClassName = expense.HRDCostCenterCode;
                                }
                                else if ((QBClass.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem.ClassName = costCenterField[1];
                                else if ((QBClass.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem.ClassName = expense.TRNCountryID;
                                else if ((QBClass.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem.ClassName = expense.TRNStateErp;
                                else if ((QBClass.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem.ClassName = expense.HRDUserGroup;
                                else if ((QBClass.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem.ClassName = expense.HRDUserERPId;
                                else if ((QBClass.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem.ClassName = expense.HRDNetworkNumber;
                                else if ((QBClass.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem.ClassName = expense.HRDProjectNumber;
                                else if ((QBClass.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem.ClassName = expense.TRNCustomer;
                                else if ((QBClass.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem.ClassName = expense.TRNProjectTask;
                                else if ((QBClass.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem.ClassName = expense.TRNProject;
                                else if ((QBClass.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem.ClassName = expense.TRNBillableCode;
                                else if ((QBClass.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem.ClassName = expense.TRNCompany;
                                else if ((QBClass.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem.ClassName = expense.TRNBusinessUnit;
                                else if ((QBClass.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem.ClassName = expense.TRNCostCenter;
                                else if ((QBClass.Contains("Vendor Number")) && !expense.HRDVendorNumber.Equals("NA"))
                                    lineitem.ClassName = expense.HRDVendorNumber;
                                #endregion
                            }
                            else if (expense.HRDNetworkNumber != null && expense.HRDNetworkNumber.Trim().Length > 0)
                            {
                                // Fallback class from the network number.
                                lineitem.ClassName = expense.HRDNetworkNumber;
                            }
                            else { lineitem.ClassName = ""; }
                            // Customer options for the bill account line, without Vendor Number.
                            if (EnableCustomer)
                            {

                                #region Customer Fields

                                // Expense Type Code [1] with 6000-Meals-Yes makes Meals the
                                // customer name.
                                if ((QBCustomer.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.CustomerName = accList[1];
                                else if ((QBCustomer.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.CustomerName = accList[2];
                                else if ((QBCustomer.Contains("Company Code [0]")) )
                                {
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem.CustomerName = companyField[0];
                                    else
                                        lineitem.CustomerName = expense.HRDUserCompanyId;
                                }
                                else if ((QBCustomer.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem.CustomerName = companyField[1];
                                else if ((QBCustomer.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                        lineitem.CustomerName = businessField[0];
                                    else
                                        lineitem.CustomerName = expense.HRDUserBusinessUnitId;

                                }

                                else if ((QBCustomer.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem.CustomerName = businessField[1];
                                else if ((QBCustomer.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                        lineitem.CustomerName = costCenterField[0];
                                    else
                                        lineitem.CustomerName = expense.HRDCostCenterCode;

                                }

                                else if ((QBCustomer.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem.CustomerName = costCenterField[1];
                                else if ((QBCustomer.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNCountryID;
                                else if ((QBCustomer.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNStateErp;
                                else if ((QBCustomer.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem.CustomerName = expense.HRDUserGroup;
                                else if ((QBCustomer.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem.CustomerName = expense.HRDUserERPId;
                                else if ((QBCustomer.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem.CustomerName = expense.HRDNetworkNumber;
                                else if ((QBCustomer.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem.CustomerName = expense.HRDProjectNumber;
                                else if ((QBCustomer.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNCustomer;
                                else if ((QBCustomer.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNProjectTask;
                                else if ((QBCustomer.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNProject;
                                else if ((QBCustomer.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNBillableCode;
                                else if ((QBCustomer.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNCompany;
                                else if ((QBCustomer.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNBusinessUnit;
                                else if ((QBCustomer.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem.CustomerName = expense.TRNCostCenter;
                                #endregion
                            }
                            else if (expense.HRDProjectNumber != null && expense.HRDProjectNumber.Trim().Length > 0)
                            {
                                // Fallback customer from the project number.
                                lineitem.CustomerName = expense.HRDProjectNumber;
                            }
                            else { lineitem.CustomerName = ""; }
                            // Billable options for the bill account line.
                            if (EnableBillable)
                            {

                                #region Billable Fields

                                // With 6000-Meals-Yes, Expense Type Code [2] reads Yes and makes
                                // the line billable.
                                if ((QBBillable.Contains("Expense Type Code [1]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.BillableStatus = (accList[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Expense Type Code [2]")) && !expense.TRNSAPExpenseTypeID.Equals("NA"))
                                    lineitem.BillableStatus = (accList[2].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Company Code [0]")) )
                                {
                                    if (expense.HRDUserCompanyId.Contains("|") && !expense.HRDUserCompanyId.Equals("NA"))
                                        lineitem.BillableStatus = (companyField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem.BillableStatus = (expense.HRDUserCompanyId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if ((QBBillable.Contains("Company Code [1]")) && !expense.HRDUserCompanyId.Equals("NA"))
                                    lineitem.BillableStatus = (companyField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Business Unit Code [0]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                {
                                    if (expense.HRDUserBusinessUnitId.Contains("|"))
                                    lineitem.BillableStatus = (businessField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem.BillableStatus = (expense.HRDUserBusinessUnitId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);

                                }

                                else if ((QBBillable.Contains("Business Unit Code [1]")) && !expense.HRDUserBusinessUnitId.Equals("NA"))
                                    lineitem.BillableStatus = (businessField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Cost Center Code [0]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                {
                                    if (expense.HRDCostCenterCode.Contains("|"))
                                    lineitem.BillableStatus = (costCenterField[0].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                    else
                                        lineitem.BillableStatus = (expense.HRDCostCenterCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                }
                                else if ((QBBillable.Contains("Cost Center Code [1]")) && !expense.HRDCostCenterCode.Equals("NA"))
                                    lineitem.BillableStatus = (costCenterField[1].ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Country Code")) && !expense.TRNCountryID.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNCountryID.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("State Code")) && !expense.TRNStateErp.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNStateErp.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("User Group")) && !expense.HRDUserGroup.Equals("NA"))
                                    lineitem.BillableStatus = (expense.HRDUserGroup.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("User Code")) && !expense.HRDUserERPId.Equals("NA"))
                                    lineitem.BillableStatus = (expense.HRDUserERPId.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Customer[H]")) && !expense.HRDNetworkNumber.Equals("NA"))
                                    lineitem.BillableStatus = (expense.HRDNetworkNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Project[H]")) && !expense.HRDProjectNumber.Equals("NA"))
                                    lineitem.BillableStatus = (expense.HRDProjectNumber.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Customer")) && !expense.TRNCustomer.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNCustomer.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Project Task")) && !expense.TRNProjectTask.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNProjectTask.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Equals("Project")) && !expense.TRNProject.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNProject.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Billing Codes")) && !expense.TRNBillableCode.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNBillableCode.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Company Code [T]")) && !expense.TRNCompany.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNCompany.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Business Unit Code [T]")) && !expense.TRNBusinessUnit.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNBusinessUnit.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                else if ((QBBillable.Contains("Cost Center Code [T]")) && !expense.TRNCostCenter.Equals("NA"))
                                    lineitem.BillableStatus = (expense.TRNCostCenter.ToUpper().Equals("YES") ? BillableStatus.bsBillable : BillableStatus.bsEmpty);
                                #endregion
                            }
                            else if (expense.HRDProjectType != null && expense.HRDProjectType.Trim().Length > 0 && expense.HRDProjectType.CompareTo("Billable") == 0)
                            {
                                // With mapping off, an exact Billable project type gives a
                                // billable line.
                                lineitem.BillableStatus = (BillableStatus.bsBillable);
                            }
                            else
                            {
                                // Otherwise the line gets an empty status.
                                lineitem.BillableStatus = (BillableStatus.bsEmpty);
                            }

                            // The account line joins Bill1.Expenses alongside any lines that
                            // earlier records of the same vendor added.
                            Bill1.Expenses.Add(lineitem);
                            #endregion
                        }
                        // Marks the bill as open so that a following card record closes it first.
                        containsBills = true;
                        // vendor is the key the next bill record compares with to decide whether
                        // this bill must be closed.
                        vendor = expense.TRNVendor;

                        // The last record of the run closes the open bill here, since no later
                        // call would close it. The close happens only when countTransactions
                        // equals lastRecord exactly. The card path needs no such check, because it
                        // closes any open bill itself.
                        if (countTransactions == lastRecord)
                        {
                            Bill1.Add();
                            Bill1.Reset();
                            Bill1.Expenses.Clear();
                           
                            batchNumber++;
                        }



                        #endregion
                    }

                    #endregion

                }
                #endregion
            catch (InQBException ex)
            {
                // Exceptions raised through InQB carry a code, which goes into this message. This
                // catch must come before the general one, because C# rejects a catch for a derived
                // type placed after a catch for its base.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                // The message holds refNo as already shortened and suffixed, the running
                // transaction count, the rounded amount, the expense vendor, both posting-account
                // fields joined by a pipe, and the expense type, followed by the InQB code and
                // message.
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + " Exception Code - " + ex.Code.ToString() + ": " + ex.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                // success is a shared flag and is set to false before the rethrow. throw without
                // an argument keeps the original stack trace for the caller.
                success = false;
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception raised inside the try, such as a null field or an
                // out-of-range index in the option chains, is logged the same way, with its
                // message in place of a code.
                LogEntry log = new LogEntry();
                log.Categories.Add("QB Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                log.Message = "Exception while processing Expense Record " + refNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + amount.ToString() + "Debit Entity - " + expense.TRNVendor + "Credit Entity - " + postingAccountNReim + "|" + postingAccountReim + "ExpenseType" + expense.TRNExpenseType + "Message " + ex.Message.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Expense Record " + refNo;
                log.Priority = 1;
                Logger.Write(log);
                // As above, the shared success flag records the failure, and the exception is
                // rethrown unchanged.
                success = false;
                throw;
            }
        }
        #endregion
    }
}
