/*
 * Turns a list of expense lines into Dynamics GP documents. It first copies options from the
 * instance's `setting` object and the first expense line into instance fields: posting accounts,
 * company, warehouse, vendor item, which document types to create, tax, and the extra amount
 * labels. It then groups the lines and hands each group to the batch, credit memo, purchase
 * receipt, sales invoice or project expense methods, which read those fields. Any exception is
 * logged as critical and makes the call return false.
 */
#region Using Directives

using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Authentication;

#endregion

namespace JalraBex.IntegrationApp.Classes
{
    partial class GPeConnectPayablesInvoiceAAUpload
    {
        #region Payables Method Process Single Expense
        /// <summary>
        /// Only the memo-field entries of Listsettings are used; every other option comes from the
        /// `setting` field. The returned value is the `success` field, which this method never sets
        /// to true itself. An empty ListExpenseInfo skips every grouping loop, and the GL codes and
        /// company values taken from the first line become null.
        /// </summary>
        public bool GPProcessSingleExpense(List<GorillaService_Expense.ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo, bool _ValidateOnly = false)
        {
            try
            {
                // Stored on the instance so the processing methods called below can see it.
                ValidateOnly = _ValidateOnly;

                // These memo-field entries are passed unchanged to every processing method.
                var memoFieldSettings = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                // The reimbursable posting account comes from settings when it is non-blank and
                // GPGetAPInfoFromUser is off. When that flag is on, it comes from the first
                // expense line's AP GL code instead. If the setting is blank and the flag is off,
                // neither branch runs and the account fields keep whatever they held before.
                if ((setting.TRNPostingAccountReim).ToString() != null && (setting.TRNPostingAccountReim).ToString().Trim().Length > 0 && (setting.GPGetAPInfoFromUser == false))
                {
                    postingAccountReim = (setting.TRNPostingAccountReim).ToString().Trim();
                    cashAdvanceAccount = ListExpenseInfo.Select(cashAct => cashAct.HRDCashAdvanceGLCode).FirstOrDefault();
                }
                else if (setting.GPGetAPInfoFromUser)
                {
                    // With GPGetAPInfoFromUser on, the reimbursable and non-reimbursable accounts
                    // are both set to the first line's HRDAPGLCode.
                    postingAccountReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                    cashAdvanceAccount = ListExpenseInfo.Select(cashAct => cashAct.HRDCashAdvanceGLCode).FirstOrDefault();
                    postingAccountNReim = ListExpenseInfo.Select(ap => ap.HRDAPGLCode).FirstOrDefault();
                }

                // The non-reimbursable account from settings only overrides when
                // GPGetAPInfoFromUser is off, so it never replaces the value set just above from
                // the expense line.
                if ((setting.TRNPostingAccountNReim).ToString() != null && (setting.TRNPostingAccountNReim).ToString().Trim().Length > 0 && (setting.GPGetAPInfoFromUser == false)) postingAccountNReim = (setting.TRNPostingAccountNReim).ToString().Trim();

                // The company ID comes from settings unless GPGetCompanyInfoFromWeb is on. When
                // that flag is on, both the connection string and the company ID come from the
                // first expense line.
                if ((setting.GPCompanyID).ToString() != null && (setting.GPCompanyID).ToString().Trim().Length > 0 && (setting.GPGetCompanyInfoFromWeb == false))
                {
                    companyID = (setting.GPCompanyID).ToString().Trim();
                }
                else if (setting.GPGetCompanyInfoFromWeb)
                {
                    companyConnection = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault();
                    companyID = ListExpenseInfo.Select(comp => comp.HRDUserCompanyAdditionalId).FirstOrDefault();
                }

                // Warehouse and vendor item are only assigned when the setting is non-blank;
                // otherwise the earlier field value stays.
                if ((setting.GPWarehouse).ToString() != null && (setting.GPWarehouse).ToString().Trim().Length > 0) warehouse = (setting.GPWarehouse).ToString().Trim();
                if ((setting.GPVendorItem).ToString() != null && (setting.GPVendorItem).ToString().Trim().Length > 0) VendorItem = (setting.GPVendorItem).ToString().Trim();

                // These flags are only ever set to true here and never cleared, so a true value
                // from an earlier call on the same instance carries over.
                if (setting.GPCreatePurchReceipt) purchReceipt = true;
                if (setting.GPCreateSalesInvoice) salesInvoice = true;
                if (setting.GPCreatePayablesEntry) payablesEntry = true;
                if (setting.GPCreateMultiplePayableEntries) payablesMultiEntry = true;
                if (setting.GPCreateProjectExpense) projectExpense = true;

                // When no document type is selected, a payables entry is the default.
                if (!setting.GPCreatePurchReceipt && !setting.GPCreateSalesInvoice && !setting.GPCreatePayablesEntry && !setting.GPCreateMultiplePayableEntries && !setting.GPCreateProjectExpense)
                {
                    payablesEntry = true;
                }

                // The tax ID and percentage are copied only when tax is enabled and the value is
                // non-blank.
                if (setting.GPTaxIDEnabled)
                {
                    GPTaxIDEnabled = true;
                    if ((setting.GPTaxID) != null && setting.GPTaxID.ToString().Trim().Length > 0) GPTaxID = setting.GPTaxID;
                    if ((setting.GPTaxPer) != null && (setting.GPTaxPer).ToString().Trim().Length > 0) GPTaxPer = setting.GPTaxPer;
                }

                // For each enabled extra amount, its running total is reset to 0. The label chosen
                // is the first one with the matching USRConfigLabelId whose USRIsMultipledByAmount
                // is not true; if there is none, the label is null.
                if (setting.NAVEnableOtherAmt1)
                {
                    EnableOtherAmt1 = setting.NAVEnableOtherAmt1;
                    OtherAmount1 = 0;
                    configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                }

                if (setting.NAVEnableOtherAmt2)
                {
                    EnableOtherAmt2 = setting.NAVEnableOtherAmt2;
                    OtherAmount2 = 0;
                    configLabel2 = ListConfigLabelInfo.Where(q2 => q2.USRIsMultipledByAmount != true && q2.USRConfigLabelId == 2).FirstOrDefault();
                }

                if (setting.NAVEnableOtherAmt3)
                {
                    EnableOtherAmt3 = setting.NAVEnableOtherAmt3;
                    OtherAmount3 = 0;
                    configLabel3 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 3).FirstOrDefault();
                }

                if (setting.NAVEnableOtherAmt4)
                {
                    EnableOtherAmt4 = setting.NAVEnableOtherAmt4;
                    OtherAmount4 = 0;
                    configLabel4 = ListConfigLabelInfo.Where(q3 => q3.USRIsMultipledByAmount != true && q3.USRConfigLabelId == 4).FirstOrDefault();
                }

                if (setting.MapReportNametoInvoiceDescription) MapReportNametoInvoiceDescription = true;

                if (setting.GPGLAccountForTaxFromTaxRateMaster) GetGLAccountForTaxFromTaxRateMaster = setting.GPGLAccountForTaxFromTaxRateMaster;

                // Holds the total number of lines received.
                lastRecord = ListExpenseInfo.Count;

                // In multiple-entry mode each expense line gets its own document, and the
                // reimbursable and method grouping below is skipped. A line's amount of 0 or more
                // goes to a normal batch, and a negative amount goes to a credit memo.
                if (payablesMultiEntry)
                {
                    foreach (var expenseItem in ListExpenseInfo)
                    {
                        // The group holds every line sharing this TRNExpenseDetailId. If two lines
                        // share an ID, the same group is sent once for each of them.
                        var expenseLine = ListExpenseInfo.Where(s => s.TRNExpenseDetailId == expenseItem.TRNExpenseDetailId).ToList();

                        if (Convert.ToDecimal(expenseItem.TRNUSDAMount) >= 0)
                            GPProcessSingleBatch(expenseLine, memoFieldSettings, Convert.ToDecimal(expenseItem.TRNUSDAMount), false);
                        else
                        {
                            GPProcessSingleBatchCreditMemo(expenseLine, memoFieldSettings, Convert.ToDecimal(expenseItem.TRNUSDAMount), false);
                        }
                    }
                    if (success) success = true;
                }
                else
                {
                    // Lines with TRNNotReimbursable true are grouped by payment method, so each
                    // distinct TRNMethodID produces its own documents.
                    var reimbursableExpenseMethods = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();

                    //Payment Split based on payment method
                    foreach (var method in reimbursableExpenseMethods)
                    {
                        decimal totalAmt = 0;
                        // The purchase-receipt option takes precedence. When it is set, the
                        // payables and sales invoice branch below is not used for these groups.
                        if (purchReceipt)
                        {
                            #region For Non-Billable
                            // Non-billable lines of this method go to a normal batch, but only
                            // when their summed USD amount is positive. A zero or negative total
                            // produces nothing.
                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode != "Billable").Select(s => s.TRNUSDAMount).Sum());
                            var expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode != "Billable").ToList();
                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessSingleBatch(expenseFilter, memoFieldSettings, totalAmt, false);
                                totalAmt = 0;
                                expenseFilter = null;
                            }
                            #endregion

                            #region For Billable
                            // Lines that are billable by both their billable code and their
                            // project type go to a purchase receipt instead, again only when their
                            // total is positive.
                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                            expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").ToList();
                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessPurchaseReceipt(expenseFilter, memoFieldSettings);
                            }
                            #endregion
                        }
                        else if (payablesEntry || salesInvoice)
                        {
                            // Every line of this method is totalled together. A positive total
                            // creates a batch, a negative total creates a credit memo, and exactly
                            // zero creates nothing.
                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                            var expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                            bool isBilling = false;
                            // Despite its name, this counts every line in the whole list, not only
                            // billable lines or lines of this method.
                            var billableExpenseCount = ListExpenseInfo.Count();
                            var HeaderLevelCompany = string.Empty;
                            // The header company is the part of the first line's HRDUserCompanyId
                            // before the first '|'. If there is no '|', it stays empty.
                            if (ListExpenseInfo[0].HRDUserCompanyId.Contains('|'))
                            {
                                var company = ListExpenseInfo[0].HRDUserCompanyId.Split('|');
                                if (company.Count() > 1)
                                    HeaderLevelCompany = company[0];
                            }
                            // This counts lines whose customer company (the text after the first
                            // '|') differs from the header company, or matches it with project
                            // task "NA". For example, with header company "A", customers "x|A"
                            // with task "NA" and "y|B" are both counted, but "z|A" with task "T1"
                            // is not. A TRNCustomer without '|' makes the [1] index throw, which
                            // ends the whole call in the catch block.
                            var billableExpenseCompanyCount = ListExpenseInfo.Where(s => (s.TRNCustomer.Split('|')[1].ToString() == HeaderLevelCompany && s.TRNProjectTask == "NA") || s.TRNCustomer.Split('|')[1].ToString() != HeaderLevelCompany).Count();

                            // isBilling becomes true as soon as any line anywhere in the list has
                            // the header company with a real project task.
                            if (billableExpenseCount != billableExpenseCompanyCount)
                            {
                                isBilling = true;
                            }

                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessSingleBatch(expenseFilter, memoFieldSettings, totalAmt, isBilling);
                            }
                            else if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt < 0)
                                GPProcessSingleBatchCreditMemo(expenseFilter, memoFieldSettings, totalAmt, isBilling);
                        }
                        if (success) success = true;
                    }

                    // The same grouping by payment method is repeated for lines with
                    // TRNNotReimbursable false.
                    var nonReimbursableExpenseMethods = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct().ToList();

                    foreach (var method in nonReimbursableExpenseMethods)
                    {
                        decimal totalAmt = 0;
                        List<ExpenseInfo> expenseFilter = null;

                        // This follows the same non-billable batch and billable purchase-receipt
                        // split as the loop above.
                        if (purchReceipt)
                        {
                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode != "Billable").Select(s => s.TRNUSDAMount).Sum());
                            expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode != "Billable").ToList();
                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessSingleBatch(expenseFilter, memoFieldSettings, totalAmt, false);
                                totalAmt = 0;
                                expenseFilter = null;
                            }

                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                            expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method && s.TRNBillableCode == "Billable" && s.HRDProjectType == "Billable").ToList();
                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessPurchaseReceipt(expenseFilter, memoFieldSettings);
                            }
                        }
                        else if (payablesEntry || salesInvoice)
                        {
                            // The same isBilling calculation is used here, but a negative total
                            // always sends false to the credit memo, unlike the loop above.
                            totalAmt = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => s.TRNUSDAMount).Sum());
                            expenseFilter = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                            bool isBilling = false;
                            var billableExpenseCount = ListExpenseInfo.Count();
                            var HeaderLevelCompany = string.Empty;
                            if (ListExpenseInfo[0].HRDUserCompanyId.Contains('|'))
                            {
                                var company = ListExpenseInfo[0].HRDUserCompanyId.Split('|');
                                if (company.Count() > 1)
                                    HeaderLevelCompany = company[0];
                            }
                            var billableExpenseCompanyCount = ListExpenseInfo.Where(s => (s.TRNCustomer.Split('|')[1].ToString() == HeaderLevelCompany && s.TRNProjectTask == "NA") || s.TRNCustomer.Split('|')[1].ToString() != HeaderLevelCompany).Count();
                            if (billableExpenseCount != billableExpenseCompanyCount)
                            {
                                isBilling = true;
                            }

                            if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt > 0)
                            {
                                GPProcessSingleBatch(expenseFilter, memoFieldSettings, totalAmt, isBilling);
                            }
                            else if (expenseFilter != null && expenseFilter.Count > 0 && totalAmt < 0)
                                GPProcessSingleBatchCreditMemo(expenseFilter, memoFieldSettings, totalAmt, false);
                        }

                        if (success) success = true;
                    }

                    #region For Non-Invoiceable Non-Reimburseable projects through Sales Invoice Entry
                    // This runs after, and in addition to, the payment-method loops. Lines whose
                    // TRNStateErp and HRDProjectType are both "Billable" are sent together to a
                    // sales invoice when their total is positive.
                    if (salesInvoice)
                    {
                        decimal billableAmount = 0;
                        List<ExpenseInfo> billableExpenseInfo = null;
                        billableAmount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNStateErp == "Billable" && s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                        billableExpenseInfo = ListExpenseInfo.Where(s => s.TRNStateErp == "Billable" && s.HRDProjectType == "Billable").ToList();
                        if (billableExpenseInfo != null && billableExpenseInfo.Count > 0 && billableAmount > 0)
                        {
                            GPProcessSalesInvoice(billableExpenseInfo, memoFieldSettings);
                        }
                    }


                    #endregion
                    #region For Non-Invoiceable Reimburseable projects through Project Expense

                    // Every line with project type "Billable" is included here, whatever its
                    // reimbursable flag or TRNStateErp. The group is sent together with its total,
                    // only when that total is positive.
                    if (projectExpense)
                    {
                        decimal billableAmount = 0;
                        List<ExpenseInfo> billableExpenseInfo = null;
                        billableAmount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.HRDProjectType == "Billable").Select(s => s.TRNUSDAMount).Sum());
                        billableExpenseInfo = ListExpenseInfo.Where(s => s.HRDProjectType == "Billable").ToList();
                        if (billableExpenseInfo != null && billableExpenseInfo.Count > 0 && billableAmount > 0)
                        {
                            GPProcessProjectExpense(billableExpenseInfo, memoFieldSettings, billableAmount);
                        }
                    }


                    #endregion
                }
                
                // The result is the `success` field as it stands after the calls above.
                return success;
            }
            catch (Exception exc)
            {
                // Any exception from the steps above, including a failed Convert.ToDecimal or a
                // missing '|', is written as a critical log entry. The entry carries the full
                // exception text.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Main GP Exception");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "GPPayablesInvoiceUpload.cs " + exc.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while processing GP Upload ";
                logEntry.Priority = 1;
                Logger.Write(logEntry);

                // Failure is stored on the instance as well as returned.
                success = false;
                return success;
            }
        }
        #endregion

    }
}
