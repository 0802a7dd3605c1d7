using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.NAV2017PIService;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Type = JalraBex.IntegrationApp.NAV2017PIService.Type;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Purchase invoices for NAV 2017 and above (NAV version "2017" of the mapping window), posted
    /// through the PurchaseInvoiceSer2017 page. Written from what UploadProcess calls, after the
    /// rules of NAVPIWCostCtr: one invoice per payment method, the not-reimbursable (corporate
    /// card) groups first, one line per expense and one G/L line per enabled other amount. The
    /// mapping window's 2017 option "always send corporate card expenses to the following company:
    /// AP GL Code" posts the corporate card invoices to the company named by the report's AP GL
    /// code, in place of the company of the web service address.
    /// </summary>
    class NAV2017PIWCostCtr
    {
        PurchaseInvoiceSer2017_Service navService = new PurchaseInvoiceSer2017_Service();
        ProjectSettings setting = new ProjectSettings();
        /// <summary>Suffix of the vendor invoice numbers, counted over every expense line of this instance.</summary>
        int countTransactions = 0;
        bool success = true;
        string dynamicsWebServiceURL = "";
        ConfigurationLabelInfo configLabel1 = null;
        string showBusinessPurpose = null;

        public bool NAVProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings, List<ConfigurationLabelInfo> ListConfigLabelInfo)
        {
            try
            {
                var memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                // Other amount 1 is split off only when its label is not multiplied by amount.
                configLabel1 = ListConfigLabelInfo.Where(q1 => q1.USRIsMultipledByAmount != true && q1.USRConfigLabelId == 1).FirstOrDefault();
                var metadataSetting = ServiceHelper.GetExpenseProxy().GetSettings(Global.Username, Global.password);
                showBusinessPurpose = metadataSetting.Where(p => p.SettingKey == "IntegrationGroupByField").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                if (setting.GPGetCompanyInfoFromWeb == false)
                    dynamicsWebServiceURL = setting.ValdeBex_NAVGLService_GLEntry_Service;
                else if (setting.EnableInterCompanyPosting == true)
                    dynamicsWebServiceURL = ListExpenseInfo[0].TRNCompanyConnectionString;
                else
                    dynamicsWebServiceURL = ListExpenseInfo.Select(conn => conn.HRDUserCompanyConnectionString).FirstOrDefault();

                foreach (bool notReimbursable in new[] { true, false })
                {
                    foreach (var method in ListExpenseInfo.Where(s => s.TRNNotReimbursable == notReimbursable).Select(s => s.TRNMethodID).Distinct().ToList())
                    {
                        List<ExpenseInfo> InnerListExpenseInfo = ListExpenseInfo.Where(s => s.TRNNotReimbursable == notReimbursable && s.TRNMethodID == method).ToList();
                        // A group whose total is negative is not posted.
                        if (Convert.ToDecimal(InnerListExpenseInfo.Sum(s => s.TRNUSDAMount)) >= 0)
                            NAVProcessSingleBatch(InnerListExpenseInfo, memoFlds);
                    }
                }
                return success;
            }
            catch (System.Exception ex)
            {
                LogEntry le = new LogEntry();
                le.Categories.Add("Main NAV Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "NAV2017PIWCostCtr.cs " + ex.ToString();
                le.EventId = 100;
                le.Title = "Exception while processing NAV Upload ";
                le.Priority = 1;
                Logger.Write(le);
                success = false;
                return success;
            }
        }

        /// <summary>Builds and posts the invoice of one group of expenses; exp[0] gives the header.</summary>
        private void NAVProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds)
        {
            PurchaseInvoiceSer2017 agl = new PurchaseInvoiceSer2017();
            List<Purch_Invoice_Line> ExpenseLines = new List<Purch_Invoice_Line>();
            NetworkCredential aCred = new NetworkCredential(setting.userName, setting.password, setting.serverName);

            // For not-reimbursable expenses the payment method ID is the vendor.
            agl.Buy_from_Vendor_No = exp[0].TRNNotReimbursable == true ? exp[0].TRNMethodID : exp[0].HRDVendorNumber;
            string Vendor_Invoice_No = exp[0].TRNValdeBexRefNo + "-" + countTransactions.ToString();
            DateTime day;
            if (GetDate(setting.NAVPostingDate, exp[0], out day))
            {
                agl.Posting_Date = day;
                agl.Posting_DateSpecified = true;
            }
            if (GetDate(setting.NAVDocumentDate, exp[0], out day))
            {
                agl.Document_Date = day;
                agl.Document_DateSpecified = true;
            }

            agl.Vendor_Invoice_No = showBusinessPurpose == "BusinessPurpose" && exp[0].TRNNotReimbursable == true ? exp[0].TRNBPPurpose : Vendor_Invoice_No;
            if (showBusinessPurpose == "BusinessPurpose")
                agl.Posting_Description = exp[0].TRNValdeBexRefNo;
            else if (setting.MapUserNameToInvoiceDescription)
                agl.Posting_Description = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName + " " + exp[0].HRDReportName;

            bool[] otherEnabled = { setting.NAVEnableOtherAmt1, setting.NAVEnableOtherAmt2, setting.NAVEnableOtherAmt3, setting.NAVEnableOtherAmt4 };
            foreach (ExpenseInfo currExp in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
            {
                if (showBusinessPurpose != "BusinessPurpose" || exp[0].TRNNotReimbursable == false)
                    countTransactions++;

                decimal?[] otherAmounts = { currExp.TRNOtherAmount1, currExp.TRNOtherAmount2, currExp.TRNOtherAmount3, currExp.TRNOtherAmount4 };
                string[] otherAccounts = setting.NAVGLAccountForTaxFromUserProfile ? new[] { currExp.TRNGLAccount1, currExp.TRNGLAccount2, currExp.TRNGLAccount3, currExp.TRNGLAccount4 }
                    : setting.NAVGLAccountForTaxFromTaxRateMaster ? new[] { currExp.TRNTaxRateGLAccount1, currExp.TRNTaxRateGLAccount2, currExp.TRNTaxRateGLAccount3, currExp.TRNTaxRateGLAccount4 }
                    : new[] { setting.NAVGLAccountForOtherAmt1, setting.NAVGLAccountForOtherAmt2, setting.NAVGLAccountForOtherAmt3, setting.NAVGLAccountForOtherAmt4 };
                decimal[] other = new decimal[4];
                decimal Amount = currExp.TRNUSDAMount.Value;
                if (otherEnabled.Contains(true))
                {
                    // Other amounts are taken off the expense line in the report's currency rate;
                    // without label 1, other amount 1 stays in the expense line.
                    for (int n = configLabel1 != null ? 0 : 1; n < 4; n++)
                    {
                        other[n] = Convert.ToDecimal(otherAmounts[n]) * Convert.ToDecimal(currExp.TRNExchangeRate);
                        if (otherEnabled[n])
                            Amount = Amount - decimal.Round(other[n], 2);
                    }
                }
                Amount = decimal.Round(Amount, 2);
                if (currExp.CAExpenseId > 0)
                {
                    Amount = decimal.Round(Amount * (currExp.CACostPercentage.Value / 100), 2);
                    for (int n = 0; n < 4; n++)
                        other[n] = other[n] * (currExp.CACostPercentage.Value / 100);
                }

                // Expense type IDs starting with P are kept whole; others give the account before the first '-'.
                string account = currExp.TRNSAPExpenseTypeID.Contains('-') && currExp.TRNSAPExpenseTypeID.ToUpper().StartsWith("P") ? currExp.TRNSAPExpenseTypeID : currExp.TRNSAPExpenseTypeID.Split('-')[0];
                string memofiled = Helper.getMemoField(memoFlds, currExp, true);
                ExpenseLines.Add(NewLine(currExp, account, Amount, memofiled));
                for (int n = 0; n < 4; n++)
                {
                    if (otherEnabled[n] && other[n] > 0)
                        ExpenseLines.Add(NewLine(currExp, otherAccounts[n], decimal.Round(other[n], 2), memofiled));
                }
            }
            agl.PurchLines = ExpenseLines.ToArray();

            navService.Url = dynamicsWebServiceURL;
            if (exp[0].TRNNotReimbursable == true && setting.EnablePostingCreditCardExpenseToDiffCompany && setting.PostingCreditCardExpenseToDiffCompanyFieldVal == "AP GL Code" && !string.IsNullOrEmpty(exp[0].HRDAPGLCode))
                navService.Url = Regex.Replace(dynamicsWebServiceURL, "/WS/[^/]+/", "/WS/" + Uri.EscapeDataString(exp[0].HRDAPGLCode) + "/");
            navService.Credentials = aCred;

            try
            {
                // Grouped by business purpose, an invoice already holding the same vendor invoice
                // number, vendor and description is not made twice.
                if (showBusinessPurpose == "BusinessPurpose" && navService.ReadMultiple(Filter(agl.Vendor_Invoice_No, agl.Buy_from_Vendor_No, agl.Posting_Description), "", 1).Length > 0)
                    throw new System.Exception("Purchase Invoice number " + agl.Vendor_Invoice_No + " already exists.");
                navService.Create(ref agl);
            }
            catch (System.Exception ex)
            {
                success = false;
                LogEntry le = new LogEntry();
                le.Categories.Add("NAV Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                le.EventId = 102;
                le.Title = "Exception while processing Expense Record " + exp[0].TRNValdeBexRefNo;
                le.Priority = 1;
                Logger.Write(le);
                throw;
            }
        }

        /// <summary>A G/L account line with the job, VAT and dimension fields the settings ask for.</summary>
        private Purch_Invoice_Line NewLine(ExpenseInfo currExp, string account, decimal amount, string memofiled)
        {
            Purch_Invoice_Line line = new Purch_Invoice_Line();
            line.Type = Type.G_L_Account;
            line.TypeSpecified = true;
            line.No = account;
            if (!string.IsNullOrEmpty(memofiled) && setting.MapTRNMemo)
                line.Description = memofiled.Length > 50 ? memofiled.Substring(0, 50) : memofiled;
            line.Quantity = 1;
            line.QuantitySpecified = true;
            line.Direct_Unit_Cost = amount;
            line.Direct_Unit_CostSpecified = true;
            if (setting.NAVEnableJobNo && (setting.NAVJobNo ?? "").Contains("Project") && currExp.TRNProject != "NA")
                line.Job_No = currExp.TRNProject ?? "";
            if (setting.NAVEnableJobTask && (setting.NAVJobTask ?? "").Contains("Project Task") && currExp.TRNProjectTask != "NA")
                line.Job_Task_No = currExp.TRNProjectTask ?? "";
            if (!string.IsNullOrEmpty(setting.NAVDefaultVATProdPostingGroup))
                line.VAT_Prod_Posting_Group = setting.NAVDefaultVATProdPostingGroup;
            if (setting.NAVEnableDimension1)
                line.Shortcut_Dimension_1_Code = Dimension((setting.NAVDimension1 ?? "").Trim(), currExp);
            if (setting.NAVEnableDimension2)
                line.Shortcut_Dimension_2_Code = Dimension((setting.NAVDimension2 ?? "").Trim(), currExp);
            return line;
        }

        /// <summary>
        /// The value of a dimension source of the mapping window for an expense, read as
        /// NAVPIWCostCtr reads it from the user's fields ([0] and [1] are the parts of "code|name");
        /// null for "NA" values and unknown sources.
        /// </summary>
        private static string Dimension(string source, ExpenseInfo expense)
        {
            Func<string, int, string> part = (value, index) => value == null || value == "NA" ? null : value.Contains("|") ? value.Split('|')[index] : index == 0 ? value : null;
            string[] type = expense.TRNSAPExpenseTypeID.Split('-');
            string[] sources = { "Expense Type Code [1]", "Expense Type Code [2]", "Company Code [0]", "Company Code [1]", "Business Unit Code [0]", "Business Unit Code [1]", "Cost Center Code [0]", "Cost Center Code [1]",
                "Country Code", "State Code", "User Group", "User Code", "Customer[H]", "Project[H]", "Customer", "Project Task", "Billing Codes", "Company Code [T]", "Business Unit Code [T]", "Cost Center Code [T]" };
            string[] values = { type.Length > 1 ? type[1] : null, type.Length > 2 ? type[2] : null, part(expense.HRDUserCompanyId, 0), part(expense.HRDUserCompanyId, 1), part(expense.HRDUserBusinessUnitId, 0), part(expense.HRDUserBusinessUnitId, 1), part(expense.HRDCostCenterCode, 0), part(expense.HRDCostCenterCode, 1),
                expense.TRNCountryID, expense.TRNStateErp, expense.HRDUserGroup, expense.HRDUserERPId, expense.HRDNetworkNumber, expense.HRDProjectNumber, expense.TRNCustomer, expense.TRNProjectTask, expense.TRNBillableCode, expense.TRNCompany, expense.TRNBusinessUnit, expense.TRNCostCenter };
            string value = source == "Project" ? expense.TRNProject : values.Where((v, i) => source.Contains(sources[i])).FirstOrDefault();
            return value == "NA" ? null : value;
        }

        /// <summary>
        /// The date a posting or document date setting names: today in a US time zone (EST, CST,
        /// MST, PST) or UTC, the report's start or end date, or now (DEFAULT); false for none.
        /// </summary>
        private static bool GetDate(string option, ExpenseInfo expense, out DateTime day)
        {
            option = (option ?? "").ToUpper();
            string[] zones = { "EST", "Eastern", "CST", "Central", "MST", "Mountain", "PST", "Pacific" };
            int zone = Array.IndexOf(zones, option);
            day = zone >= 0 ? TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfo.FindSystemTimeZoneById(zones[zone + 1] + " Standard Time")).Date
                : option == "UTC" ? DateTime.UtcNow.Date
                : option == "REPORTSTARTDATE" ? expense.HRDStartDate.Value
                : option == "REPORTENDDATE" ? expense.HRDEndDate.Value
                : DateTime.Now;
            return zone >= 0 || new[] { "UTC", "REPORTSTARTDATE", "REPORTENDDATE", "DEFAULT" }.Contains(option);
        }

        private static PurchaseInvoiceSer2017_Filter[] Filter(string vendorInvoiceNo, string vendorNo, string postingDescription)
        {
            return new[]
            {
                new PurchaseInvoiceSer2017_Filter { Field = PurchaseInvoiceSer2017_Fields.Vendor_Invoice_No, Criteria = vendorInvoiceNo },
                new PurchaseInvoiceSer2017_Filter { Field = PurchaseInvoiceSer2017_Fields.Buy_from_Vendor_No, Criteria = vendorNo },
                new PurchaseInvoiceSer2017_Filter { Field = PurchaseInvoiceSer2017_Fields.Posting_Description, Criteria = postingDescription },
            };
        }

        /// <summary>
        /// Deletes, for each vendor invoice number, the first invoice with that number, vendor and
        /// posting description (the roll-back of UploadProcess); false on the first failure. It
        /// uses the address and credentials of the last posting of this instance.
        /// </summary>
        public bool NAVDeleteSingleExpense(List<string> VendorInvoiceNumberList, string VendorNumer, string Posting_Description)
        {
            string invoicenumber = "";
            try
            {
                foreach (string VendorInvoiceNumber in VendorInvoiceNumberList)
                {
                    invoicenumber = VendorInvoiceNumber;
                    PurchaseInvoiceSer2017[] PIlist = navService.ReadMultiple(Filter(VendorInvoiceNumber, VendorNumer, Posting_Description), "", 1);
                    if (PIlist.Length > 0)
                        navService.Delete(PIlist[0].Key);
                }
                return true;
            }
            catch (System.Exception ex)
            {
                LogEntry le = new LogEntry();
                le.Categories.Add("NAV Invoice Deletion Exception");
                le.Severity = System.Diagnostics.TraceEventType.Critical;
                le.Message = "Exception while deleting vendor invoice " + invoicenumber + " for vendor - " + VendorNumer + " Exception - " + ex.Message.ToString();
                le.EventId = 104;
                le.Title = "Exception while deleting vendor invoice ";
                le.Priority = 1;
                Logger.Write(le);
                return false;
            }
        }
    }
}
