/*
 * Turns a list of expense lines into Dynamics GP payables invoices through the 2013 service proxy.
 * A call resolves the company once and builds one Context that every invoice of the call shares.
 * It then walks the vendor groups, taking each invoice header from the group's first line, and
 * either creates the invoice or validates it. The create policy is fetched at the first create and
 * reused for the rest of the call. Any exception ends the whole call, is logged and returns false.
 */
#region Using Directives

using JalraBex.IntegrationApp.DynamicsGPService2013Legacy;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

#endregion

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Payables invoice upload through the Dynamics GP 2013 web service (Global.Selection 5). Each call
    /// sends one invoice per vendor of the expense list (the employee's vendor number for
    /// reimbursable lines, the payment method for the others): one debit distribution per expense
    /// line and the total credited to the AP account. With _ValidateOnly the invoice is checked
    /// by GP2013WebServicePayablesInvoiceValidation instead of being created.
    /// </summary>
    internal class GP2013PayablesInvoiceUpload
    {
        /// <summary>
        /// Invoice number suffix, raised once per vendor group and never reset, so a second call on
        /// the same object continues the count.
        /// </summary>
        int countTransactions = 0;
        bool success = false;
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Only validation runs add to this list, and nothing here clears it, so errors from an
        /// earlier call still count in later results.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();

        #region Payables Method Process Single Expense
        public bool GPProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo, bool _ValidateOnly = false)
        {
            string invoiceNo = "";
            try
            {
                // With the company taken from the web, the first expense line decides it for every
                // invoice. An empty list gives null, which Convert.ToInt32 turns into 0, and a
                // non-numeric ID throws into the catch.
                string companyID = setting.GPGetCompanyInfoFromWeb ? ListExpenseInfo.Select(comp => comp.HRDUserCompanyAdditionalId).FirstOrDefault() : setting.GPCompanyID.Trim();

                DynamicsGP gpService = new DynamicsGP();
                Context context = new Context();
                CompanyKey companyKey = new CompanyKey();
                companyKey.Id = Convert.ToInt32(companyID);
                context.OrganizationKey = companyKey;
                // Stays null until the first real create, so validation-only runs never request a
                // policy.
                Policy policy = null;

                foreach (var vendorLines in ListExpenseInfo.GroupBy(s => s.TRNNotReimbursable == true ? s.TRNMethodID : s.HRDVendorNumber).ToList())
                {
                    ExpenseInfo exp = vendorLines.First();
                    // For example, reference "R7" gives "R7-0" for the first group and "R7-1" for
                    // the next.
                    invoiceNo = exp.TRNValdeBexRefNo + "-" + countTransactions;
                    countTransactions++;
                    string currency = string.IsNullOrEmpty(exp.HRDDefaultCurrencyCode) ? "USD" : exp.HRDDefaultCurrencyCode;
                    // Only the settings branch is trimmed; the user's AP GL code is used as
                    // stored.
                    string apAccount = setting.GPGetAPInfoFromUser ? exp.HRDAPGLCode : (exp.TRNNotReimbursable == true ? setting.TRNPostingAccountNReim : setting.TRNPostingAccountReim).Trim();

                    PayablesInvoice invoice = new PayablesInvoice();
                    invoice.Key = new PayablesDocumentKey() { Id = invoiceNo };
                    invoice.BatchKey = new BatchKey() { Id = setting.BatchName };
                    invoice.VendorKey = new VendorKey() { Id = vendorLines.Key };
                    invoice.VendorDocumentNumber = invoiceNo;
                    invoice.Description = setting.MapReportNametoInvoiceDescription ? exp.HRDUserFirstName + " " + exp.HRDUserLastName + " " + exp.HRDReportName : exp.HRDComment;
                    invoice.Date = DateTime.Now.Date;

                    // One distribution per expense line, newest first; a negative line is a credit.
                    List<PayablesDistribution> distributions = new List<PayablesDistribution>();
                    decimal total = 0;
                    foreach (ExpenseInfo t in vendorLines.OrderByDescending(l => l.TRNExpenseDate))
                    {
                        // Decimal.Round rounds a midpoint to the even digit, so 2.345 becomes
                        // 2.34. The total adds the rounded values, so it matches the distributions
                        // exactly.
                        decimal amount = Decimal.Round((decimal)t.TRNUSDAMount, 2);
                        total += amount;
                        string glaccount = t.TRNSAPExpenseTypeID;
                        // An ID such as "6100|Travel" gives "6100". With no bar and both GL-source
                        // settings off, the ID is posted unchanged.
                        if (t.TRNSAPExpenseTypeID.Contains("|"))
                            glaccount = t.TRNSAPExpenseTypeID.Split('|')[0];
                        else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                            glaccount = GPAccountSegmentFormatter.FormatAccount(setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode) ? t.HRDRoleCode : setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                        // For example, lines of 10.00 and -3.00 give a 10.00 debit and a 3.00
                        // credit. A zero line gets 0 on both sides.
                        distributions.Add(Distribution(glaccount, amount > 0 ? amount : 0, amount < 0 ? -amount : 0, currency));
                    }
                    // The AP line credits the signed sum, 7.00 in the example above, so the debits
                    // (10.00) equal the credits (3.00 + 7.00).
                    distributions.Add(Distribution(apAccount, 0, total, currency));
                    invoice.Distributions = distributions.ToArray();
                    invoice.PurchasesAmount = new MoneyAmount() { Currency = currency, Value = total };

                    if (_ValidateOnly)
                    {
                        GP2013WebServicePayablesInvoiceValidation TransactionValidation = new GP2013WebServicePayablesInvoiceValidation();
                        // A fresh validator is used for each invoice, and its errors are appended
                        // so one run reports every vendor's problems.
                        TransactionValidation.ValidateExpenseTransaction(invoice, gpService, context, apAccount);
                        ValidationErrors.AddRange(TransactionValidation.ValidationErrors);
                    }
                    else
                    {
                        policy = policy ?? gpService.GetPolicyByOperation("CreatePayablesInvoice", context);
                        // Each vendor's invoice is created on its own, so when a later one throws,
                        // the earlier ones stay in GP.
                        gpService.CreatePayablesInvoice(invoice, context, policy);
                    }
                }

                // A validation run succeeds only when no invoice had errors.
                success = ValidationErrors.Count == 0;
                return success;
            }
            catch (Exception exc)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Main GP Exception");
                logEntry.Severity = TraceEventType.Critical;
                // invoiceNo holds the number of the group being built when the exception occurred.
                // It is empty if the exception came before the first group.
                logEntry.Message = "GP2013PayablesInvoiceUpload.cs Expense Record " + invoiceNo + " " + exc.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while processing GP Upload ";
                logEntry.Priority = 1;
                Logger.Write(logEntry);

                success = false;
                return success;
            }
        }
        #endregion

        /// <summary>
        /// Both sides are always set, with the unused side as an explicit 0 in the same currency.
        /// </summary>
        PayablesDistribution Distribution(string account, decimal debitAmt, decimal creditAmt, string currency)
        {
            PayablesDistribution distribution = new PayablesDistribution();
            distribution.GLAccountKey = new GLAccountNumberKey() { Id = account };
            distribution.DebitAmount = new MoneyAmount() { Currency = currency, Value = debitAmt };
            distribution.CreditAmount = new MoneyAmount() { Currency = currency, Value = creditAmt };
            return distribution;
        }
    }
}
