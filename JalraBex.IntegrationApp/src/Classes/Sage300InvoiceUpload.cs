using ACCPAC.Advantage;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Posts one expense report, or with inter-company posting the part of it for one company, to
    /// Sage 300 Accounts Payable as invoices in one new invoice batch. Reimbursable lines go to the
    /// employee's vendor and non-reimbursable lines to their payment method's vendor, one invoice
    /// each, or one invoice per line when multiple payables entries are chosen; a negative total
    /// makes a credit note. Each expense line becomes a detail on its G/L account, and each enabled
    /// other amount (tax) a further detail on its tax account. The invoice counter and the success
    /// flag carry over between calls on one instance, so a report's document numbers stay apart
    /// across its companies and one failed company fails the report.
    /// </summary>
    class Sage300InvoiceUpload
    {
        private int countTransactions = 0;
        private bool success = true;
        private ProjectSettings setting = new ProjectSettings();
        private bool payablesMultiEntry = false;
        private bool[] EnableOtherAmt = new bool[4];
        private string batchName = "Expense Reports";
        private bool ValidateOnly = false;

        private Session session;
        private View batchView;
        private View headerView;
        private View detailView;

        /// <summary>
        /// Returns true when every invoice is posted. A failure is logged with the messages Sage
        /// left in the session and turns into false; invoices posted before it stay posted. With
        /// _ValidateOnly every invoice is built and checked, then dropped.
        /// </summary>
        public bool Sage300ProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo, bool _ValidateOnly = false)
        {
            session = new Session();
            try
            {
                ValidateOnly = _ValidateOnly;
                var MemoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                if (setting.Sage300CreateMultiplePayableEntries) payablesMultiEntry = true;
                if (setting.Sage300BatchName != null && setting.Sage300BatchName.Trim().Length > 0) batchName = setting.Sage300BatchName.Trim();
                EnableOtherAmt[0] = setting.Sage300EnableOtherAmt1;
                EnableOtherAmt[1] = setting.Sage300EnableOtherAmt2;
                EnableOtherAmt[2] = setting.Sage300EnableOtherAmt3;
                EnableOtherAmt[3] = setting.Sage300EnableOtherAmt4;
                // An other amount whose label is multiplied by the amount is not a tax: it stays
                // inside the expense line.
                for (int i = 0; i < 4; i++)
                {
                    ConfigurationLabelInfo configLabel = ListConfigLabelInfo.Where(q => q.USRConfigLabelId == i + 1).FirstOrDefault();
                    if (configLabel != null && configLabel.USRIsMultipledByAmount == true)
                        EnableOtherAmt[i] = false;
                }

                // With inter-company posting the invoices go to the company of the transactions,
                // otherwise to the employee's own company.
                string companyID = setting.EnableInterCompanyPosting ? ListExpenseInfo[0].TRNCompanyAdditionalId : ListExpenseInfo[0].HRDUserCompanyAdditionalId;

                session.Init("", "XY", "XY1000", "67A");
                session.Open(setting.SageLoginName, setting.SageLoginPassword, companyID, DateTime.Today, 0);
                DBLink dbLink = session.OpenDBLink(DBLinkType.Company, DBLinkFlags.ReadWrite);
                batchView = dbLink.OpenView("AP0020");
                headerView = dbLink.OpenView("AP0021");
                detailView = dbLink.OpenView("AP0022");
                batchView.Compose(new View[] { headerView });
                headerView.Compose(new View[] { batchView, detailView });
                detailView.Compose(new View[] { headerView, batchView });

                if (!ValidateOnly)
                {
                    batchView.RecordCreate(ViewRecordCreate.Insert);
                    batchView.Fields.FieldByName("BTCHDESC").SetValue(batchName, false);
                    batchView.Update();
                }

                if (payablesMultiEntry)
                {
                    foreach (ExpenseInfo expenseItem in ListExpenseInfo)
                        Sage300ProcessSingleInvoice(new List<ExpenseInfo> { expenseItem }, MemoFlds);
                }
                else
                {
                    // Non Reimbursable: one invoice per payment method.
                    List<string> methods = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct().ToList();
                    foreach (string method in methods)
                        Sage300ProcessSingleInvoice(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList(), MemoFlds);

                    // Reimbursable
                    List<ExpenseInfo> expReim = ListExpenseInfo.Where(s => s.TRNNotReimbursable != true).ToList();
                    if (expReim.Count > 0)
                        Sage300ProcessSingleInvoice(expReim, MemoFlds);
                }
                return success;
            }
            catch (Exception Ex)
            {
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "Sage300InvoiceUpload.cs " + Ex.Message + " Sage 300 errors: " + string.Join(" | ", session.Errors.Select(er => er.Message));
                myLogEntry.EventId = 100;
                myLogEntry.Title = "Exception while processing Sage 300 Upload ";
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
                session.Errors.Clear();
                success = false;
                return success;
            }
            finally
            {
                session.Dispose();
            }
        }

        /// <summary>
        /// Enters one invoice, or a credit note when the total is negative, in the open batch. A
        /// group whose total is zero gives no invoice.
        /// </summary>
        private void Sage300ProcessSingleInvoice(List<ExpenseInfo> exp, List<Settings> memoFlds)
        {
            string document = "";
            string vendor = "";
            decimal total_amt = decimal.Zero;
            try
            {
                countTransactions++;
                document = exp[0].HRDValdeBexRefNo + "-" + countTransactions.ToString();
                // A reimbursable invoice is owed to the employee's vendor number, or to the ERP id
                // when the employee has none; a non-reimbursable one to the payment method's vendor.
                if (exp[0].TRNNotReimbursable == true)
                    vendor = exp[0].TRNMethodID;
                else if (!string.IsNullOrEmpty(exp[0].HRDVendorNumber))
                    vendor = exp[0].HRDVendorNumber;
                else
                    vendor = exp[0].HRDUserERPId;

                // Each expense line nets out its enabled other amounts, which follow it as lines of
                // their own on the tax accounts.
                List<Tuple<string, decimal, string>> lines = new List<Tuple<string, decimal, string>>();
                foreach (ExpenseInfo es in exp)
                {
                    string memo = Helper.getMemoField(memoFlds, es, true);
                    decimal amount = Convert.ToDecimal(es.TRNUSDAMount);
                    decimal?[] otherAmount = { es.TRNOtherAmount1, es.TRNOtherAmount2, es.TRNOtherAmount3, es.TRNOtherAmount4 };
                    string[] taxAccount = setting.Sage300GLAccountForTaxFromTaxRateMaster
                        ? new[] { es.TRNTaxRateGLAccount1, es.TRNTaxRateGLAccount2, es.TRNTaxRateGLAccount3, es.TRNTaxRateGLAccount4 }
                        : new[] { es.TRNGLAccount1, es.TRNGLAccount2, es.TRNGLAccount3, es.TRNGLAccount4 };
                    List<Tuple<string, decimal, string>> taxLines = new List<Tuple<string, decimal, string>>();
                    for (int i = 0; i < 4; i++)
                    {
                        // Converted with the line's exchange rate, as its amount was.
                        decimal tax = decimal.Round(Convert.ToDecimal(otherAmount[i]) * (es.TRNExchangeRate ?? decimal.One), 2);
                        if (EnableOtherAmt[i] && tax != decimal.Zero)
                        {
                            amount -= tax;
                            taxLines.Add(Tuple.Create(taxAccount[i], tax, memo));
                        }
                    }
                    lines.Add(Tuple.Create(GLAccount(es), decimal.Round(amount, 2), memo));
                    lines.AddRange(taxLines);
                }
                total_amt = lines.Sum(l => l.Item2);
                if (total_amt == decimal.Zero)
                    return;
                decimal sign = total_amt < decimal.Zero ? decimal.MinusOne : decimal.One;

                string description;
                if (setting.MapReportNametoInvoiceDescription)
                    description = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName + " " + exp[0].HRDReportName;
                else if (setting.Sage300InvoiceDescription != null && setting.Sage300InvoiceDescription.Trim().Length > 0)
                    description = setting.Sage300InvoiceDescription.Trim();
                else
                    description = exp[0].HRDComment;

                headerView.RecordCreate(ViewRecordCreate.DelayKey);
                headerView.Fields.FieldByName("IDVEND").SetValue(vendor, true);
                headerView.Fields.FieldByName("IDINVC").SetValue(document, false);
                headerView.Fields.FieldByName("TEXTTRX").SetValue(sign < decimal.Zero ? 3 : 1, false);
                headerView.Fields.FieldByName("INVCDESC").SetValue(description, false);
                headerView.Fields.FieldByName("DATEINVC").SetValue(SageDate(setting.docDate, exp[0]), false);
                headerView.Fields.FieldByName("DATEBUS").SetValue(SageDate(setting.Sage300PostingDate, exp[0]), false);
                foreach (var line in lines)
                {
                    detailView.RecordCreate(ViewRecordCreate.NoInsert);
                    detailView.Fields.FieldByName("IDGLACCT").SetValue(line.Item1, true);
                    detailView.Fields.FieldByName("AMTDIST").SetValue(sign * line.Item2, false);
                    detailView.Fields.FieldByName("TEXTDESC").SetValue(line.Item3, false);
                    detailView.Insert();
                }
                if (ValidateOnly)
                    headerView.Cancel();
                else
                    headerView.Insert();
            }
            catch (Exception Ex)
            {
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "Exception while processing Expense Record " + document + " Vendor - " + vendor + " Amount - " + total_amt.ToString() + " Exception Message - " + Ex.Message;
                myLogEntry.EventId = 102;
                myLogEntry.Title = "Exception while processing Expense Record " + document;
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
                success = false;
                // Rethrowing keeps later invoices from being entered after a failure.
                throw;
            }
        }

        /// <summary>
        /// The account template (from the role code when the settings say so) filled from the user
        /// profile or from the transaction; without either choice, the expense type's account.
        /// </summary>
        private string GLAccount(ExpenseInfo es)
        {
            if (setting.Sage300GetGLInfoFromUser || setting.Sage300GetGLInfoFromTranx)
            {
                string format = setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode) ? es.HRDRoleCode : setting.SegmentAccountFormat;
                return SLAccoutSegmentformatter.FormatAccount(format, setting.Sage300GetGLInfoFromUser, setting.Sage300GetGLInfoFromTranx, es);
            }
            return es.TRNSAPExpenseTypeID;
        }

        /// <summary>A date, REPORTSTARTDATE or REPORTENDDATE; anything else ("Default") is today.</summary>
        private DateTime SageDate(string value, ExpenseInfo es)
        {
            DateTime date;
            value = (value ?? "").Trim().ToUpper();
            if (value == "REPORTSTARTDATE" && es.HRDStartDate.HasValue)
                return es.HRDStartDate.Value;
            if (value == "REPORTENDDATE" && es.HRDEndDate.HasValue)
                return es.HRDEndDate.Value;
            if (DateTime.TryParse(value, out date))
                return date;
            return DateTime.Today;
        }
    }
}
