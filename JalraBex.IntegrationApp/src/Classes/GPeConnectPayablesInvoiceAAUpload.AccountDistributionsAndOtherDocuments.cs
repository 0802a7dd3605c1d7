/*
 * Turns expense-report records into Dynamics GP documents. FormatAccount expands a token template
 * into a GL account string. MiscDistribution and AAMiscDistribution build payables and analytics
 * distribution rows. Three GPProcess methods build a sales invoice, a purchase receipt or a
 * project expense from the same list of expenses. Each GPProcess method reads the report number,
 * batch and dates from the first expense, orders lines newest first by expense date, and sets the
 * shared success flag; on any exception it logs a critical entry, clears success and rethrows. The
 * sales and purchase paths fill the shared context with the company key and advance
 * countTransactions, while the project path serializes an eConnect document to disk and submits
 * it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Globalization;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Practices.EnterpriseLibrary.Logging;

using System.Diagnostics;
using GorillaService_Expense = JalraBex.IntegrationApp.GorillaService_Expense;
using System.ServiceModel;
using JalraBex.IntegrationApp.DynamicsGPService2013Legacy;

namespace JalraBex.IntegrationApp.Classes
{
    partial class GPeConnectPayablesInvoiceAAUpload
    {
        /// <summary>
        /// Service context shared by the sales and purchase paths. Each of those calls replaces it
        /// with a fresh one keyed to companyID, so it reflects only the latest call.
        /// </summary>
        JalraBex.IntegrationApp.DynamicsGPService2013Legacy.Context context;

        #region Format Account

        /// <summary>
        /// Expands an account template whose dash-separated segments are tokens such as CC, BU or
        /// GL into an account string for one expense. Only one branch runs: the user flag wins over
        /// the transaction flag. With neither flag set, the template passes through with only the
        /// RH handling and the dash cleanup. Example with the transaction flag: "TCC-PROJ-GL" with
        /// company "100", project "NA" and expense type "6000" becomes "100--6000", then "100-6000"
        /// after the cleanup.
        /// </summary>
        public string FormatAccount(string account, bool GPGetGLInfoFromUser, bool GPGetGLInfoFromTranx, GorillaService_Expense.ExpenseInfo expense)
        {
            // A template ending in RH has its last three characters cut, so "CC-GL-RH" becomes
            // "CC-GL". The flag later allows one trailing dash to be dropped.
            bool AppendRH = false;
            if (account.EndsWith("RH"))
            {
                AppendRH = true;
                account = account.Remove(account.Length - 3);
            }
            // The user branch replaces every token it finds and never blanks a missing one.
            // Substituted values are put in only at the end, so later tokens do not rewrite them.
            List<string> held = new List<string>();
            // Values here come from the employee record, except GL, which still takes the expense
            // type. CC, BU and GL are replaced before DEPT, HUG and HTEAM.
            if (GPGetGLInfoFromUser)
            {                
                account = account.Replace("CC", GPAccountSegmentFormatter.Hold(held, expense.HRDUserCompanyId));
                account = account.Replace("BU", GPAccountSegmentFormatter.Hold(held, expense.HRDUserBusinessUnitId));
                account = account.Replace("GL", GPAccountSegmentFormatter.Hold(held, expense.TRNSAPExpenseTypeID));
                account = account.Replace("DEPT", GPAccountSegmentFormatter.Hold(held, expense.HRDCostCenterCode));
                account = account.Replace("HUG", GPAccountSegmentFormatter.Hold(held, expense.HRDUserGroup));
                account = account.Replace("HTEAM", GPAccountSegmentFormatter.Hold(held, expense.HRDUserTeam));
            }
            else if (GPGetGLInfoFromTranx)
            {
                // The split is taken before any replacement, so the CC check below sees the
                // template's original segments. For example, "TCC-CC" yields the parts "TCC" and
                // "CC", so a bare CC segment is blanked when the country is missing; CC text that
                // is only part of a longer segment is kept.
                string[] alAccounts = account.Split(new Char[] { '-' });
                // Each field below counts as missing when it equals "NA" or is blank after
                // trimming. A missing value blanks its token, leaving a double dash for the
                // cleanup. Fields are read without null checks, so each must be non-null.
                if (!expense.TRNCompany.Equals("NA") && expense.TRNCompany.Trim().Length > 0)
                    account = account.Replace("TCC", GPAccountSegmentFormatter.Hold(held, expense.TRNCompany));
                else
                    account = account.Replace("TCC", "");

                if (!expense.HRDUserCompanyId.Equals("NA") && expense.HRDUserCompanyId.Trim().Length > 0)
                    account = account.Replace("HCC", GPAccountSegmentFormatter.Hold(held, expense.HRDUserCompanyId));
                else
                    account = account.Replace("HCC", "");

                // TCC and HCC are handled before CC, TBU and HBU before BU, and CUST[0] before
                // CUST, because the shorter token sits inside the longer one. Replacing CC first
                // would turn "TCC" into T followed by the country value.
                if (!expense.TRNCountryID.Equals("NA") && expense.TRNCountryID.Trim().Length > 0)
                    account = account.Replace("CC", GPAccountSegmentFormatter.Hold(held, expense.TRNCountryID));
                else if (Array.IndexOf(alAccounts, "CC") > -1)
                    account = account.Replace("CC", "");

                if (!expense.TRNBusinessUnit.Equals("NA") && expense.TRNBusinessUnit.Trim().Length > 0)
                    account = account.Replace("TBU", GPAccountSegmentFormatter.Hold(held, expense.TRNBusinessUnit));
                else
                    account = account.Replace("TBU", "");

                if (!expense.HRDUserBusinessUnitId.Equals("NA") && expense.HRDUserBusinessUnitId.Trim().Length > 0)
                    account = account.Replace("HBU", GPAccountSegmentFormatter.Hold(held, expense.HRDUserBusinessUnitId));
                else
                    account = account.Replace("HBU", "");

                // BU in this branch takes the state value, not a business unit, and runs after TBU
                // and HBU for the containment reason above.
                if (!expense.TRNStateErp.Equals("NA") && expense.TRNStateErp.Trim().Length > 0)
                    account = account.Replace("BU", GPAccountSegmentFormatter.Hold(held, expense.TRNStateErp));
                else
                    account = account.Replace("BU", "");

                if (!expense.TRNSAPExpenseTypeID.Equals("NA") && expense.TRNSAPExpenseTypeID.Trim().Length > 0)
                    account = account.Replace("GL", GPAccountSegmentFormatter.Hold(held, expense.TRNSAPExpenseTypeID));
                else
                    account = account.Replace("GL", "");

                // Only TDEPT and HDEPT are filled here. A bare DEPT token has no case in this
                // branch and stays as written.
                if (!expense.TRNCostCenter.Equals("NA") && expense.TRNCostCenter.Trim().Length > 0)
                    account = account.Replace("TDEPT", GPAccountSegmentFormatter.Hold(held, expense.TRNCostCenter));
                else
                    account = account.Replace("TDEPT", "");

                if (!expense.HRDCostCenterCode.Equals("NA") && expense.HRDCostCenterCode.Trim().Length > 0)
                    account = account.Replace("HDEPT", GPAccountSegmentFormatter.Hold(held, expense.HRDCostCenterCode));
                else
                    account = account.Replace("HDEPT", "");

                if (!expense.HRDUserGroup.Equals("NA") && expense.HRDUserGroup.Trim().Length > 0)
                    account = account.Replace("HUG", GPAccountSegmentFormatter.Hold(held, expense.HRDUserGroup));
                else
                    account = account.Replace("HUG", "");
                if (!expense.HRDUserTeam.Equals("NA") && expense.HRDUserTeam.Trim().Length > 0)
                    account = account.Replace("HTEAM", GPAccountSegmentFormatter.Hold(held, expense.HRDUserTeam));
                else
                    account = account.Replace("HTEAM", "");

                // CUST[0] takes the text before the first pipe of the customer field, so "C001|X9"
                // gives "C001". A missing customer blanks the token.
                if (account.Contains("CUST[0]") && !expense.TRNCustomer.Equals("NA") && expense.TRNCustomer.Trim().Length > 0)
                {
                    string[] parts = expense.TRNCustomer.Split('|');
                    if (parts.Count() >= 1)
                    {
                        account = account = account.Replace("CUST[0]", GPAccountSegmentFormatter.Hold(held, parts[0]));
                    }
                    else
                        account = account = account.Replace("CUST[0]", "");
                }
                else
                    account = account.Replace("CUST[0]", "");
                // CUST takes the whole customer field, pipe included, so "C001|X9" is inserted as
                // is.
                if (!expense.TRNCustomer.Equals("NA") && expense.TRNCustomer.Trim().Length > 0)
                    account = account.Replace("CUST", GPAccountSegmentFormatter.Hold(held, expense.TRNCustomer));
                else
                    account = account.Replace("CUST", "");

                if (!expense.TRNProject.Equals("NA") && expense.TRNProject.Trim().Length > 0)
                    account = account.Replace("PROJ", GPAccountSegmentFormatter.Hold(held, expense.TRNProject));
                else
                    account = account.Replace("PROJ", "");

                if (!expense.TRNProjectTask.Equals("NA") && expense.TRNProjectTask.Trim().Length > 0)
                    account = account.Replace("TASK", GPAccountSegmentFormatter.Hold(held, expense.TRNProjectTask));
                else
                    account = account.Replace("TASK", "");

                if (!expense.TRNBillableCode.Equals("NA") && expense.TRNBillableCode.Trim().Length > 0)
                    account = account.Replace("BILL", GPAccountSegmentFormatter.Hold(held, expense.TRNBillableCode));
                else
                    account = account.Replace("BILL", "");

                // The word boundaries make TBA match only as a whole word, so "1-TBA-2" is
                // replaced but "TBAX" is not. Its value is inserted directly rather than held,
                // since no token replacement follows it.
                string pattern = @"\bTBA\b";
                if (!expense.TRNBusinessActivityCode.Equals("NA") && expense.TRNBusinessActivityCode.Trim().Length > 0)
                    account = System.Text.RegularExpressions.Regex.Replace(account, pattern, expense.TRNBusinessActivityCode);
                else
                    account = System.Text.RegularExpressions.Regex.Replace(account, pattern, "");
            }
            // Release runs once, after whichever branch ran, so the dash cleanup below works on
            // the final values.
            account = GPAccountSegmentFormatter.Release(held, account);

            // One Replace pass is not enough. "100---6000" becomes "100--6000" after the first
            // pass and "100-6000" after the second, so the loop repeats until no double dash
            // remains.
            while (account.Contains("--"))
            {
                account = account.Replace("--","-");
            }

            // One trailing dash is dropped only when the RH suffix was cut. Otherwise a blanked
            // final segment leaves its dash in place.
            if (AppendRH == true)
                account = account.EndsWith("-") ? account.Remove(account.Length - 1) : account;
            // One leading dash is always dropped, which covers a blanked first segment such as TCC
            // when the company is "NA".
            account = account.StartsWith("-") ? account.Remove(0, 1) : account;

            return account;
        }

        #endregion
       
        #region Distribution Creation

        /// <summary>
        /// Builds one payables distribution row for a voucher. With the intercompany setting on,
        /// the user-defined fields carry extra data: USRDEFND4 and USRDEFND5 hold debit and credit
        /// as text, and USRDEFND1 holds a fixed source tag. When an expense is given, USRDEFND2 and
        /// USRDEFND3 hold the target company and the account.
        /// </summary>
        taPMDistribution_ItemsTaPMDistribution MiscDistribution(short DocType, string VoucherNumber, string VendorNumber, decimal debitAmt, decimal creditAmt, short distTypeId, string account, GorillaService_Expense.ExpenseInfo expense = null)
        {
            taPMDistribution_ItemsTaPMDistribution misc = new taPMDistribution_ItemsTaPMDistribution();
            misc.DOCTYPE = DocType;
            misc.VCHRNMBR = VoucherNumber;
            misc.VENDORID = VendorNumber;
            misc.DEBITAMT = debitAmt;
            misc.CRDTAMNT = creditAmt;
            misc.DISTTYPE = distTypeId;
            // An intercompany expense with no transaction company posts to the account in the
            // employee company's misc field instead of the passed account, provided that field is
            // set.
            if (expense != null && setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(expense.TRNCompany)
                && !string.IsNullOrEmpty(expense.HRDCompanyMiscField1))
            {
                misc.ACTNUMST = expense.HRDCompanyMiscField1;
            }
            else
            {
                misc.ACTNUMST = account;
            }
            // A debit above zero fills the debit side. A zero or negative debit fills the credit
            // side, so a row with both amounts zero records "0" and "0".
            if (debitAmt > 0)
            {
                if (setting.GPCheckInterCompanyCheckbox)
                {
                    misc.USRDEFND4 = Convert.ToString(debitAmt);
                    misc.USRDEFND5 = "0";
                    misc.USRDEFND1 = "GorillaIntegration";
                }
            }
            else
            {
                if (setting.GPCheckInterCompanyCheckbox)
                {
                    misc.USRDEFND4 = "0";
                    misc.USRDEFND5 =  Convert.ToString(creditAmt);
                    misc.USRDEFND1 = "GorillaIntegration";
                }
            }
            if (expense != null)
            {
                // With a transaction company, that company's additional id names the target, and
                // USRDEFND3 repeats the passed account.
                if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(expense.TRNCompany))
                {
                    misc.USRDEFND2 = expense.TRNCompanyAdditionalId;
                    misc.USRDEFND3 = account;
                }
                else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(expense.TRNCompany)
                        && setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString())
                        && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato"
                        && !string.IsNullOrEmpty(expense.TRNCustomer))
                {
                    // Without a transaction company, the customer field supplies the target only
                    // under the dimension-1 settings checked above. The second pipe part wins, so
                    // "C001|X9" gives "X9"; a customer with no pipe falls back to the employee
                    // company's additional id. ACTNUMST may hold the misc-field account here while
                    // USRDEFND3 keeps the passed one.
                    string[] parts = expense.TRNCustomer.Split('|');
                    if (parts.Count() >= 2)
                    {
                        misc.USRDEFND2 = parts[1];
                    }
                    else
                    {
                        misc.USRDEFND2 = expense.HRDUserCompanyAdditionalId;
                    }
                    misc.USRDEFND3 = account;
                }
            }
            return misc;

        }

        /// <summary>
        /// Builds one analytics distribution row that assigns the whole debit amount, at 100
        /// percent, to the account under the voucher number. The document type is fixed at 0. The
        /// transaction code and dimension are flagged as not specified, so the serializer leaves
        /// them out of the row.
        /// </summary>
        taAnalyticsDistribution_ItemsTaAnalyticsDistribution AAMiscDistribution(short DocType, string VoucherNumber, string VendorNumber, decimal debitAmt, decimal creditAmt, short distTypeId, string account, int AutoaaSubLedgerDistID)
        {
            taAnalyticsDistribution_ItemsTaAnalyticsDistribution Analyticsmisc = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
            Analyticsmisc.ACTNUMST = account;
            Analyticsmisc.aaAssignedPercent = 100;
            Analyticsmisc.aaAssignedPercentSpecified = true;
            Analyticsmisc.AMOUNT = debitAmt;
            Analyticsmisc.AMOUNTSpecified = true;
            Analyticsmisc.DOCNMBR = VoucherNumber;
            Analyticsmisc.DOCTYPE = 0;
            // The row takes the id as passed. The post-increment changes only the local parameter,
            // so each caller must supply its own next id.
            Analyticsmisc.aaSubLedgerDistID = AutoaaSubLedgerDistID++;
            Analyticsmisc.aaSubLedgerDistIDSpecified = true;
            Analyticsmisc.aaTrxCodeIDSpecified = false;
            Analyticsmisc.aaTrxDimIDSpecified = false;
            return Analyticsmisc;
        }

        #endregion

        #region Sales Invoice creation

        /// <summary>
        /// Builds a sales invoice for one expense report, with one line per expense. The first
        /// expense supplies the customer, the date and the report number. The list must be
        /// non-empty: an empty list fails on exp[0] and goes to the logging handler.
        /// </summary>
        void GPProcessSalesInvoice(List<GorillaService_Expense.ExpenseInfo> exp, List<Settings> memoFlds)
        {
            string expenseRptNo = "";

            try
            {
                expenseRptNo = exp[0].TRNValdeBexRefNo;
               
                // The company id is converted to an int, so a non-numeric id throws and is logged.
                context = new JalraBex.IntegrationApp.DynamicsGPService2013Legacy.Context();
                CompanyKey companyKey = new CompanyKey();
                companyKey.Id = Convert.ToInt32(companyID);

                context.OrganizationKey = companyKey;
                SalesInvoice invoice = new SalesInvoice();
                SalesDocumentTypeKey salesDocType = new SalesDocumentTypeKey();
                salesDocType.Type = SalesDocumentType.Invoice;
                invoice.DocumentTypeKey = salesDocType;

                CustomerKey customerKey = new CustomerKey ();
                // The customer id is the second colon-separated part, so "N12:C100" gives "C100"
                // and "A:B:C" gives "B". Without a colon, the key keeps no id.
                if (exp[0].HRDNetworkNumber.Contains(":"))
                {
                    string[] arr = exp[0].HRDNetworkNumber.Split(':');
                    if (arr.Length > 1)
                    {
                        customerKey.Id = arr[1];
                    }
                }
                else
                {
                    CustomerCriteria crit = new CustomerCriteria();
                    LikeRestrictionOfString str = new LikeRestrictionOfString();
                    str.EqualValue = exp[0].HRDNetworkNumber;
                    crit.Name = str;
                }
                

                invoice.CustomerKey = customerKey;
                BatchKey batchKey = new BatchKey();
                batchKey.Id = setting.BatchName;
                invoice.BatchKey = batchKey;
                // The cast throws when the report end date is null, and the handler logs that.
                invoice.Date = (DateTime)exp[0].HRDEndDate;
                                
                // The array is exactly as long as the list. i starts at -1 and is incremented
                // before use, so lines fill indexes 0 upward in newest-first order.
                SalesInvoiceLine[] lines = new SalesInvoiceLine[exp.Count];
                int i = -1;
                foreach (GorillaService_Expense.ExpenseInfo ExpDet in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    // countTransactions is not reset in this method, so the count in a log message
                    // includes lines from earlier calls.
                    countTransactions++;
                    i++;
                    ItemKey itemKey = new ItemKey();
                    // An expense type containing a pipe gives its second part as the item id, so
                    // "6000|TRAVEL" gives "TRAVEL". Without a pipe, the whole value is used.
                    if (ExpDet.TRNSAPExpenseTypeID.Contains("|"))
                    {
                        string[] arr = ExpDet.TRNSAPExpenseTypeID.Split('|');
                        if (arr.Length > 1)
                        {
                            itemKey.Id = arr[1];
                        }
                    }
                    else
                    {
                        itemKey.Id = ExpDet.TRNSAPExpenseTypeID;
                    }               

                    SalesInvoiceLine line = new SalesInvoiceLine();
                    line.ItemKey = itemKey;
                    Quantity quantity = new Quantity();
                    MoneyAmount totalAmount = new MoneyAmount();
                    MoneyAmount unitPrice = new MoneyAmount();
                    // A null or empty default currency falls back to USD for both amounts.
                    if (ExpDet.HRDDefaultCurrencyCode != null && ExpDet.HRDDefaultCurrencyCode != "")
                    {
                        totalAmount.Currency = ExpDet.HRDDefaultCurrencyCode;
                        unitPrice.Currency = ExpDet.HRDDefaultCurrencyCode;
                    }
                    else
                    {
                        totalAmount.Currency = "USD";
                        unitPrice.Currency = "USD";
                    }
                   
                    // Mileage lines, matched by a case-insensitive prefix, use the actual amount
                    // as quantity, the exchange rate as unit price and the USD amount as total.
                    // For example, 120 at rate 0.58 with USD 69.60 gives 120.00, 0.58 and 69.60.
                    // Other lines are one unit at the USD amount. Each value is rounded to two
                    // places on its own, so quantity times price need not equal the total.
                    if (ExpDet.TRNExpenseType.StartsWith("MILEAGE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        quantity.Value = decimal.Round((decimal)ExpDet.TRNActualAmount, 2);
                        totalAmount.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                        unitPrice.Value = decimal.Round((decimal)ExpDet.TRNExchangeRate, 2);
                    }
                    else
                    {
                        quantity.Value = 1;
                        totalAmount.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                        unitPrice.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                    }

                    line.Quantity = quantity;
                    line.UofM = "EACH";
                    line.TotalAmount = totalAmount;
                    line.UnitPrice = unitPrice;
                    // Both ship dates are the expense date, and the cast throws on a null date.
                    line.RequestedShipDate = (DateTime)ExpDet.TRNExpenseDate;
                    line.ActualShipDate = (DateTime)ExpDet.TRNExpenseDate;
                    lines[i] = line;
                }
                invoice.Lines = lines;

                // success is set only after every line has been built.
                success = true;
            }
            catch (System.Exception ex)
            {
                // Logs the report number, the running count and the full exception text at
                // critical severity, clears success and rethrows, so the caller still sees the
                // failure.
                LogEntry log = new LogEntry();
                log.Categories.Add("GP AA Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while Creating Sales Invoice " + expenseRptNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while Creating Sales Invoice " + expenseRptNo;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;
            }
        }

        #endregion

        #region Purchase Receipt creation

        /// <summary>
        /// Builds a purchase receipt for one expense report, with one non-inventory line per
        /// expense. The vendor, batch and date come from the first expense.
        /// </summary>
        void GPProcessPurchaseReceipt(List<GorillaService_Expense.ExpenseInfo> exp, List<Settings> memoFlds)
        {
            string expenseRptNo = "";

            try
            {
                expenseRptNo = exp[0].TRNValdeBexRefNo;
                               
                context = new JalraBex.IntegrationApp.DynamicsGPService2013Legacy.Context();
                CompanyKey companyKey = new CompanyKey();
                companyKey.Id = Convert.ToInt32(companyID);

                context.OrganizationKey = companyKey;
                PurchaseReceipt receipt = new PurchaseReceipt();
                VendorKey vendorKey = new VendorKey();
                // Reimbursable reports use the employee's vendor number, and non-reimbursable ones
                // use the payment method id as the vendor id. Only the first expense's flag is
                // read, so a mixed report follows it.
                if (exp[0].TRNNotReimbursable == false)
                {
                    vendorKey.Id = exp[0].HRDVendorNumber;
                }
                else
                {
                    vendorKey.Id = exp[0].TRNMethodID;
                }                
                
                receipt.VendorKey = vendorKey;
                receipt.VendorDocumentNumber = expenseRptNo;
                BatchKey batchKey = new BatchKey();
                batchKey.Id = setting.BatchName;
                receipt.BatchKey = batchKey;
                receipt.Date = (DateTime)exp[0].HRDEndDate;
                                
                PurchaseReceiptLine[] lines = new PurchaseReceiptLine[exp.Count];
                int i = -1;
                foreach (GorillaService_Expense.ExpenseInfo ExpDet in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    countTransactions++;
                    i++;
                    ItemKey itemKey = new ItemKey();
                    // Every line uses the class's vendor item as both the item key and the vendor
                    // item number.
                    itemKey.Id = VendorItem; 

                    PurchaseReceiptLine line = new PurchaseReceiptLine();
                    ProjectKey projectKey = new ProjectKey();
                    // The project comes from the first expense on every line, while the cost
                    // category comes from each line's own expense type.
                    projectKey.Id = exp[0].HRDProjectNumber;
                    CostCategoryKey costCategory = new CostCategoryKey();
                    costCategory.Id = ExpDet.TRNSAPExpenseTypeID;
                    line.CostCategoryKey = costCategory;

                    line.ProjectKey = projectKey;
                    line.ItemKey = itemKey;
                    line.VendorItemNumber = VendorItem;
                    line.IsNonInventory = true;
                    Quantity quantityShipped = new Quantity();
                    MoneyAmount unitCost = new MoneyAmount();
                    MoneyAmount extendedCost = new MoneyAmount();

                    
                    if (ExpDet.HRDDefaultCurrencyCode != null && ExpDet.HRDDefaultCurrencyCode != "")
                    {
                        unitCost.Currency = ExpDet.HRDDefaultCurrencyCode;
                        extendedCost.Currency = ExpDet.HRDDefaultCurrencyCode;
                    }
                    else
                    {
                        unitCost.Currency = "USD";
                        extendedCost.Currency = "USD";
                    }

                    // Mileage lines use the distance as quantity shipped and the rate as unit
                    // cost. Other lines ship one unit at the USD amount. Rounding works as in the
                    // sales invoice path.
                    if (ExpDet.TRNExpenseType.StartsWith("MILEAGE", StringComparison.CurrentCultureIgnoreCase))
                    {
                        quantityShipped.Value = decimal.Round((decimal)ExpDet.TRNActualAmount, 2);
                        unitCost.Value = decimal.Round((decimal)ExpDet.TRNExchangeRate, 2);
                        extendedCost.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                    }
                    else
                    {
                        quantityShipped.Value = 1;
                        unitCost.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                        extendedCost.Value = decimal.Round((decimal)ExpDet.TRNUSDAMount, 2);
                    }

                    line.QuantityShipped = quantityShipped;
                    line.UnitCost = unitCost;
                    line.ExtendedCost = extendedCost;

                    WarehouseKey warehouse = new WarehouseKey();
                    // Every line is received into the warehouse set on the class.
                    warehouse.Id = this.warehouse;
                    line.WarehouseKey = warehouse;
                    lines[i] = line;
                }
                receipt.Lines = lines;

                // The key is the report number followed by local time as yyMMddHHmm parsed to a
                // number. This has minute resolution, so two receipts for the same report within
                // one minute get the same key.
                long timeStamp = Int64.Parse(System.DateTime.Now.ToString("yyMMddHHmm"));
                string refNum = expenseRptNo + timeStamp.ToString();
                PurchaseTransactionKey purchaseTransactionKey = new PurchaseTransactionKey();
                purchaseTransactionKey.Id = refNum;
                receipt.Key = purchaseTransactionKey;
                               
                success = true;
            }
            catch (System.Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("GP AA Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while Creating Purchase Receipt " + expenseRptNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while Creating Purchase Receipt " + expenseRptNo;
                log.Priority = 1;
                Logger.Write(log);

                success = false;
                throw;
            }
        }

        #endregion

        #region Project Expense

        /// <summary>
        /// Submits a project employee expense through eConnect. The document is serialized to
        /// ProjectExpense.xml in the working directory, read back, and its XML text is passed to
        /// CreateTransactionEntity. The file name is fixed, so each call overwrites the last file.
        /// The using block disposes the provider whether or not the call succeeds.
        /// </summary>
        void GPProcessProjectExpense(List<GorillaService_Expense.ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt)
        {
            string expenseRptNo = "";

            using (eConnectMethods eConnnectProvider = new eConnectMethods())
            {
                try
                {
                    expenseRptNo = exp[0].TRNValdeBexRefNo;
                    SerializeProjectExpenseObject("ProjectExpense.xml", exp, memoFlds, total_amt, setting);
                    XmlDocument xmlPayablesDoc = new XmlDocument();
                    xmlPayablesDoc.Load("ProjectExpense.xml");
                    string eConnType = xmlPayablesDoc.OuterXml;
                    // The company connection is used only when it is set and the
                    // company-info-from-web setting is on. Otherwise the configured service
                    // connection string is used.
                    string connectString = (!string.IsNullOrEmpty(companyConnection) && setting.GPGetCompanyInfoFromWeb) ? companyConnection : setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;

                    // Failures from this call reach the handler below, which logs them and
                    // rethrows.
                    string results = eConnnectProvider.CreateTransactionEntity(connectString, eConnType);

                    success = true;
                }
                catch (System.Exception ex)
                {
                    LogEntry log = new LogEntry();
                    log.Categories.Add("GP AA Exception");
                    log.Severity = TraceEventType.Critical;
                    // This path does not advance countTransactions, so the logged count is
                    // whatever earlier calls left.
                    log.Message = "Exception while Creating Project Expense " + expenseRptNo + " Transaction Count - " + countTransactions.ToString() + " Exception Message - " + ex.ToString();
                    log.EventId = 102;
                    log.Title = "Exception while Creating Project Expense " + expenseRptNo;
                    log.Priority = 1;
                    Logger.Write(log);
                   
                    success = false;
                    throw;
                }                
            }
        }

        /// <summary>
        /// Writes one eConnect document that holds a single project employee expense: a header for
        /// the report and one line per expense, newest first. The method is static, so it takes the
        /// batch name only from the passed settings.
        /// </summary>
        static private void SerializeProjectExpenseObject(string filename, List<GorillaService_Expense.ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, ProjectSettings setting)
        {
            DateTimeFormatInfo dateTimeFormatInfo = new CultureInfo("en-US").DateTimeFormat;
            string expenseRptNo = "";
            string employeeId = "";
            try
            {
                expenseRptNo = exp[0].TRNValdeBexRefNo;
                employeeId = exp[0].HRDVendorNumber;
                taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert[] taPAEmpExpenseLineInsert_Items = new taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert[exp.Count];
                int i = -1;
                int countLines = 0;
                foreach (GorillaService_Expense.ExpenseInfo ExpDet in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {                    
                    countLines++;
                    i++;
                    taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert taPAEmpExpenseLineInsert_Item = new taPAEmpExpenseLineInsert_ItemsTaPAEmpExpenseLineInsert();
                    DateTime dateStrig = (DateTime)ExpDet.TRNExpenseDate;
                    // The "d" format with invariant info gives MM/dd/yyyy with leading zeros, the
                    // same pattern the header's document date uses.
                    string myDateTime = dateStrig.ToString("d", DateTimeFormatInfo.InvariantInfo);
                    // Each line is one unit at the rounded USD amount, with the project and cost
                    // category from its own expense. Billing type, transaction type and currency
                    // are fixed values, and the employee and document number come from the first
                    // expense.
                    taPAEmpExpenseLineInsert_Item.PAPROJNUMBER = ExpDet.HRDProjectNumber;
                    taPAEmpExpenseLineInsert_Item.PACOSTCATID = ExpDet.TRNSAPExpenseTypeID;
                    taPAEmpExpenseLineInsert_Item.PAQtyQ = 1;
                    taPAEmpExpenseLineInsert_Item.PAUnit_of_Measure = "EACH";
                    taPAEmpExpenseLineInsert_Item.PAUNITCOST = decimal.Round((decimal)ExpDet.TRNUSDAMount,2);
                    taPAEmpExpenseLineInsert_Item.PADT = myDateTime;
                    taPAEmpExpenseLineInsert_Item.PAbllngtype = 1;
                    taPAEmpExpenseLineInsert_Item.PAerdocnumber = expenseRptNo;
                    taPAEmpExpenseLineInsert_Item.EMPLOYID = employeeId;
                    taPAEmpExpenseLineInsert_Item.CURNCYID = "Z-US$";
                    taPAEmpExpenseLineInsert_Item.PAertrxtype = 1;
                    taPAEmpExpenseLineInsert_Items[i] = taPAEmpExpenseLineInsert_Item;
                }

                taPAEmpExpenseHdrInsert taPAEmpExpenseHdrInsert = new taPAEmpExpenseHdrInsert();
                taPAEmpExpenseHdrInsert.BACHNUMB = setting.BatchName;
                taPAEmpExpenseHdrInsert.PAerdocnumber = expenseRptNo;
                taPAEmpExpenseHdrInsert.PAertrxtype = 1;
                taPAEmpExpenseHdrInsert.EMPLOYID = employeeId;
                taPAEmpExpenseHdrInsert.PAVENADDRESSID = "PRIMARY";
                // The Value reads throw if the report start or end date is null. The document date
                // that follows is today's local date in the en-US pattern.
                taPAEmpExpenseHdrInsert.PAStartDate = exp[0].HRDStartDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                taPAEmpExpenseHdrInsert.PAEnDate = exp[0].HRDEndDate.Value.ToString("d", DateTimeFormatInfo.InvariantInfo);
                taPAEmpExpenseHdrInsert.PADOCDT = DateTime.Today.ToString("MM/dd/yyyy", dateTimeFormatInfo);
                taPAEmpExpenseHdrInsert.CURNCYID = "Z-US$";
                PAEmployeeExpenseType PAEmployeeExpenseType1 = new PAEmployeeExpenseType();
                PAEmployeeExpenseType1.taPAEmpExpenseHdrInsert = taPAEmpExpenseHdrInsert;
                PAEmployeeExpenseType1.taPAEmpExpenseLineInsert_Items = taPAEmpExpenseLineInsert_Items;
                PAEmployeeExpenseType[] PAEmployeeExpenseType_Items1 = new PAEmployeeExpenseType[] { PAEmployeeExpenseType1 };
                eConnectType eConnect1 = new eConnectType();
                eConnect1.PAEmployeeExpenseType = PAEmployeeExpenseType_Items1;
                // FileMode.Create truncates any existing file. new UTF8Encoding() writes no
                // byte-order mark, and closing the writer also closes the stream.
                FileStream Fs = new FileStream(filename, FileMode.Create);
                XmlTextWriter w = new XmlTextWriter(Fs, new UTF8Encoding());
                XmlSerializer s = new XmlSerializer(eConnect1.GetType());
                s.Serialize(w, eConnect1);
                w.Close();
            }
            catch (System.Exception ex)
            {
                // The exception goes back to GPProcessProjectExpense, whose handler logs it and
                // clears success.
                throw ex;
            }
        }
        #endregion//Project Expense
    }
}
