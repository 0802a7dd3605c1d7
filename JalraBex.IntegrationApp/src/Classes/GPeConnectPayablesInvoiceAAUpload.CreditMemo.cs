/*
 * Builds one payables credit-memo transaction for Dynamics GP eConnect from a group of expense
 * lines, then either validates it or submits it. The method first works out the AP account, the
 * batch, the checkbook and the company connection from the posting-account setting and the
 * integration flags. It then fills the header: voucher number, document and posting dates, negated
 * amounts and vendor. A first pass over the lines adds one purchase distribution per line, plus
 * optional charge lines, and then a single AP line for the negated total. An optional second pass
 * builds analytical-accounting lines from the same expenses, and the finished document is written
 * to PETransactionDistribution.xml in the working directory before it is submitted or validated.
 * The method reads and writes class-level state shared with the other partial files, such as
 * countTransactions, companyConnection, GPInterCompanyMiscField1, the OtherAmount fields,
 * ValidationErrors and success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.GorillaService_Expense;
using static JalraBex.IntegrationApp.Classes.Helper;
namespace JalraBex.IntegrationApp.Classes
{
    partial class GPeConnectPayablesInvoiceAAUpload
    {
		 /// <summary>
		 /// exp must hold at least one line, because header values (reimbursable flag, vendor,
		 /// batch, dates, description and voucher reference) come from exp[0] only. total_amt is
		 /// taken as given rather than summed here, and it feeds the header amounts and the AP
		 /// line. memoFlds feed the per-line reference text through Helper.getMemoField.
		 /// isAnalyticalAccounting switches on the second pass that builds analytical-accounting
		 /// lines. On success the shared success flag is set. Any exception is logged with the
		 /// voucher and AA details and then rethrown, so the caller still sees the failure.
		 /// </summary>
		 private void GPProcessSingleBatchCreditMemo(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, bool isAnalyticalAccounting)
        {
            // Declared outside the try so that the catch block can put the voucher number in its
            // log entry. If the failure comes before the voucher number is built, the log shows an
            // empty string.
            string vchrNumber = "";
            string strVendor = "";
            string strGLAccount = "";
            DateTime dtTRXDate;
            DateTime dtTRXDate2;
            // Filled only in the Project/CustomBeldato analytical branch, with one entry per AA
            // line that got a project dimension. It is read only by the catch block, which
            // serializes it into the log message, so it has to live outside the try.
            Dictionary<string, string> headerDimentionCodeNValue = new Dictionary<string, string>();
            try
            {
                //Create the eConnect document
                PMTransactionType payablesDocument = new PMTransactionType();

                // FirstSegment ends up as the AP account for the final AP line and as the source
                // of the MEM entity segment. secondSegmantvalue, when set, overrides the batch
                // checkbook in the MEM expense-line mode.
                string FirstSegment = string.Empty;
                string secondSegmantvalue = string.Empty;
                // The posting-account text comes from postingAccountNReim for both reimbursable
                // and non-reimbursable reports. The reimbursable case simply takes a different
                // part of it below.
                string postingAC = postingAccountNReim;
                // Stays empty unless intercompany mode resolves a posting company other than the
                // user-profile company. Later, being non-empty gates both the intercompany account
                // choice and the user-defined fields on each line.
                string companyCode = string.Empty;
                //Create one PM transaction node
                taPMTransactionInsert payablesHeader = new taPMTransactionInsert();
                // Non-intercompany form with several pipe-separated parts. The part used depends
                // on whether the first line of the report is reimbursable.
                if (setting.GPGetAPInfoFromUser && postingAC.Contains("|") && !setting.GPCheckInterCompanyCheckbox)
                {
                    string[] actVal = postingAC.Split('|');
                    if (actVal.Count() > 1)
                    {
                        // Reimbursable: only the first pipe part is used. If it contains "#", the
                        // text before the "#" is the AP account and the text after it is the
                        // checkbook. For example, "A-1#B|C" gives FirstSegment "A-1" and
                        // secondSegmantvalue "B".
                        if (exp[0].TRNNotReimbursable == false)
                        {
                            var firstActVal = postingAC.Split('|')[0];
                            if (firstActVal.Contains("#"))
                            {
                                FirstSegment = firstActVal.Substring(0, firstActVal.IndexOf("#"));
                                secondSegmantvalue = firstActVal.Substring(firstActVal.IndexOf("#") + 1);
                            }
                            else
                            {
                                FirstSegment = firstActVal;
                            }

                        }
                        else
                        {
                            // Non-reimbursable: the helper picks the account from the text using
                            // the first line's TRNMethodID, and it returns the checkbook through
                            // its out parameter.
                            FirstSegment = new Helper().SplitPostingAccountByPayMethod(postingAC, exp[0].TRNMethodID, out secondSegmantvalue);
                        }

                    } 
                }
                else if (setting.GPGetAPInfoFromUser && postingAC.Contains("#") && !setting.GPCheckInterCompanyCheckbox)
                {

                    // Form without a pipe, such as "A#B", which gives the account "A" and the
                    // checkbook "B". If there is more than one "#", only the first two parts are
                    // used.
                    FirstSegment = postingAC.Split('#')[0];
                    secondSegmantvalue = postingAC.Split('#')[1];
                }
                // In intercompany mode the helper returns the AP account and, through CompanyCode,
                // the company the posting belongs to. companyConnection and
                // GPInterCompanyMiscField1 are set from the company list when that company differs
                // from the user-profile default.
                if (setting.GPCheckInterCompanyCheckbox && setting.GPGetAPInfoFromUser && postingAC.Contains("|"))
                {

                    string CompanyCode = string.Empty;
                    string selectedConnection = string.Empty;
                    string[] actVal = postingAC.Split('|');
                    if (actVal.Count() > 1)
                    {
                        // The helper chooses the account by the first line's TRNMethodID. Its out
                        // value is either the literal "UserProfileCompany" or an ERPId that is
                        // looked up in the company list below.
                        FirstSegment = new Helper().SplitPostingAccountByPayMethodAndCompanyCode(postingAC, exp[0].TRNMethodID, out CompanyCode);
                        // A reimbursable line whose company is the user-profile company needs no
                        // company lookup and goes back to the user's company connection.
                        if (exp[0].TRNNotReimbursable == false && CompanyCode == "UserProfileCompany")
                        {
                            companyConnection = exp[0].HRDUserCompanyConnectionString;
                        }
                        else
                        {
                            // The company list is fetched from the expense service with the global
                            // credentials. If no company has a matching ERPId, FirstOrDefault
                            // leaves companyConnection and GPInterCompanyMiscField1 null, and the
                            // connection choice near the end then falls back to the configured
                            // default connection.
                            companyCode = CompanyCode;
                            SvrExp = ServiceHelper.GetExpenseProxy();
                            List<vw_Company> companyList = SvrExp.GetCompanyList(Global.Username, Global.password).ToList();
                            if (companyList != null)
                            {

                                selectedConnection = companyList.Where(t => t.ERPId == CompanyCode).Select(t => t.ConnectionString).FirstOrDefault();
                                companyConnection = selectedConnection;
                                GPInterCompanyMiscField1 = companyList.Where(t => t.ERPId == CompanyCode).Select(t => t.MiscField1).FirstOrDefault();
                            }
                        }
                    }
                }

                // Picks the batch, checkbook and user-defined fields in one of three exclusive
                // modes: MEM by user profile, MEM by expense line, or plain. The user-profile mode
                // wins whenever its flag is on and the first line's HRDCompanyMiscField2 is not
                // empty.
                if (setting.GPEnableBinaryStreamMEMIntegrationUserProfile && !string.IsNullOrEmpty(exp[0].HRDCompanyMiscField2))
                {
                    // User-profile MEM: the batch is named "<BatchName>-<HRDUserCompanyId>" and
                    // the checkbook comes from the user's company misc field 2.
                    payablesHeader.USRDEFND1 = exp[0].HRDUserCompanyAdditionalId;
                    payablesHeader.BACHNUMB = setting.BatchName + "-" + exp[0].HRDUserCompanyId;
                    payablesHeader.BatchCHEKBKID = exp[0].HRDCompanyMiscField2;
                    payablesHeader.USRDEFND5 = "01";
                }
                else if (setting.GPEnableBinaryStreamMEMIntegrationExpenseLine && exp[0].TRNCompanyMiscField2 != null && !exp[0].TRNCompanyMiscField2.Equals("NA"))
                {
                    string EntityCode = string.Empty;
                    // "--Select--" means no entity source has been chosen. EntityCode then stays
                    // empty and the company-based fallbacks further down apply.
                    if (setting.GpMEMEntityFromSegment != "--Select--")
                    {

                        // The AP account is split on "-" and the chosen segment becomes the
                        // entity. For example, FirstSegment "100-2000-01" with "AP Account-Second
                        // Segment" gives "2000". A segment that is out of range leaves EntityCode
                        // empty. HCC and TCC read company ids from the first line instead of from
                        // the account.
                        var apSplitAccount = FirstSegment.Split('-');
                        if (setting.GpMEMEntityFromSegment == "AP Account-First Segment" && apSplitAccount.Length > 0)
                            EntityCode = apSplitAccount[0];

                        else if (setting.GpMEMEntityFromSegment == "AP Account-Second Segment" && apSplitAccount.Length > 1)
                            EntityCode = apSplitAccount[1];

                        else if (setting.GpMEMEntityFromSegment == "AP Account-Third Segment" && apSplitAccount.Length > 2)
                            EntityCode = apSplitAccount[2];

                        else if (setting.GpMEMEntityFromSegment == "AP Account-Forth Segment" && apSplitAccount.Length > 3)
                            EntityCode = apSplitAccount[3];

                        else if (setting.GpMEMEntityFromSegment == "AP Account-Fifth Segment" && apSplitAccount.Length > 4)
                            EntityCode = apSplitAccount[4];

                        else if (setting.GpMEMEntityFromSegment == "HCC")
                            EntityCode = exp[0].HRDUserCompanyAdditionalId;

                        else if (setting.GpMEMEntityFromSegment == "TCC")
                            EntityCode = exp[0].TRNCompanyAdditionalId;

                    }
                    // With an entity, the batch is named "<entity>-<BatchName>", which is the
                    // reverse of the order the other modes use. The checkbook parsed from the
                    // posting account takes priority over the line company's misc field 2.
                    if (setting.GpMEMEntityFromSegment != "--Select--" && !string.IsNullOrEmpty(EntityCode))
                    {
                        payablesHeader.USRDEFND1 = EntityCode;
                        payablesHeader.BACHNUMB = EntityCode + "-" + setting.BatchName;
                        if (!string.IsNullOrEmpty(secondSegmantvalue))
                            payablesHeader.BatchCHEKBKID = secondSegmantvalue;
                        else
                            payablesHeader.BatchCHEKBKID = exp[0].TRNCompanyMiscField2;
                        
                    }
                    else if (string.IsNullOrEmpty(exp[0].TRNCompany))
                    {
                        payablesHeader.USRDEFND1 = exp[0].HRDUserCompanyAdditionalId;
                        payablesHeader.BACHNUMB = setting.BatchName + "-" + exp[0].HRDUserCompanyId;
                        payablesHeader.BatchCHEKBKID = exp[0].HRDCompanyMiscField2;
                    }
                    else
                    {
                        // No entity, but the first line names a transaction company: the batch,
                        // checkbook and USRDEFND1 come from that company.
                        payablesHeader.USRDEFND1 = exp[0].TRNCompanyAdditionalId;
                        payablesHeader.BACHNUMB = setting.BatchName + "-" + exp[0].TRNCompany;
                        payablesHeader.BatchCHEKBKID = exp[0].TRNCompanyMiscField2;
                    }
                    payablesHeader.USRDEFND5 = "01";
                    
                }
                else
                {
                    payablesHeader.BACHNUMB = setting.BatchName;
                    // Plain mode: the checkbook is left null when the user's company misc field 2
                    // is empty or holds the DISABLETAXINTEGRATION marker, and the raw value is
                    // used otherwise.
                    payablesHeader.BatchCHEKBKID = (string.IsNullOrEmpty(exp[0].HRDCompanyMiscField2) || exp[0].HRDCompanyMiscField2 == "DISABLETAXINTEGRATION") ? null : exp[0].HRDCompanyMiscField2;
                }

                // Runs after the batch block on purpose. In intercompany mode it overwrites
                // whatever USRDEFND1 and USRDEFND5 the MEM branches set, so USRDEFND1 always ends
                // up as the fixed marker string here.
                if (setting.GPCheckInterCompanyCheckbox)
                {
                    payablesHeader.USRDEFND4 = "1";
                    payablesHeader.USRDEFND5 = "1";
                    payablesHeader.USRDEFND1 = "GorillaIntegration";
                }
                // The header uses document type 5, while every distribution line built below uses
                // DOCTYPE 1.
                payablesHeader.DOCTYPE = 5;

                payablesHeader.CREATEDIST = Convert.ToInt16(0);
                vchrNumber = exp[0].TRNValdeBexRefNo;
                int j = vchrNumber.Length;
                // The voucher and document number is the first line's reference number plus "-"
                // plus the shared transaction counter. For example, reference "ER100" with
                // countTransactions 3 gives "ER100-3". The counter is advanced once the header is
                // built.
                vchrNumber = vchrNumber.Substring(0, j) + "-" + countTransactions.ToString();
                payablesHeader.VCHNUMWK = vchrNumber;
                // The expense date of the first line in the invariant short pattern (MM/dd/yyyy).
                // It is used as the document date only in multi-entry mode, and TRNExpenseDate
                // must have a value or .Value throws.
                date = exp[0].TRNExpenseDate.Value.ToString("d", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                // Order matters: multi-entry mode comes first, then any text that parses as a
                // date, then the keywords. A keyword such as "EST" does not parse as a date, so it
                // reaches its own branch. Any other text falls to today's date at the end.
                if (payablesMultiEntry)
                    payablesHeader.DOCDATE = date;
                else if (DateTime.TryParse(docDate, out dtTRXDate))
                {
                     // A parsed setting is written with DateTime.ToString(), which uses the
                     // current culture and includes a time part. The posting-date path below uses
                     // the short date instead.
                     DateTime date1 = DateTime.Parse(docDate);
                    payablesHeader.DOCDATE = date1.ToString();
                }
                
                else if (docDate == "EST")
                {
                    // The keyword branches convert the local clock to the named Windows time zone
                    // and keep only the short date. The ID "Eastern Standard Time" and its
                    // siblings also follow daylight saving, so the date is the current calendar
                    // day in that zone.
                    DateTime timebase = DateTime.Now;
                    TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                    payablesHeader.DOCDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();


                } 
                else if (docDate == "CST")
                {
                    DateTime timebase = DateTime.Now;
                    TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
                    payablesHeader.DOCDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                }

                 else if (docDate == "MST")
                {
                    DateTime timebase = DateTime.Now;
                    TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time");
                    payablesHeader.DOCDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                }

                 else if (docDate == "PST")
                {
                    DateTime timebase = DateTime.Now;
                    TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
                    payablesHeader.DOCDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                }

                else if (docDate == "UTC")
                {
                    DateTime timebase = DateTime.Now;
                    // UTC converts the local now to UTC. Near midnight this can give a different
                    // calendar day from the local date.
                    payablesHeader.DOCDATE = TimeZoneInfo.ConvertTimeToUtc(timebase).ToShortDateString();
                }

                    else if (docDate == "REPORTSTARTDATE")
                    payablesHeader.DOCDATE = exp[0].HRDStartDate.ToString();

                else if (docDate == "REPORTENDDATE")
                    payablesHeader.DOCDATE = exp[0].HRDEndDate.ToString();

                else
                    payablesHeader.DOCDATE = DateTime.Now.Date.ToShortDateString();

                // "DEFAULT" leaves PSTGDATE unset. An unrecognised word also leaves it unset,
                // because this chain has no final else, unlike the document-date chain.
                if (PostingDate != "DEFAULT")
                {
                    if (DateTime.TryParse(PostingDate, out dtTRXDate2))
                    {

                        DateTime date2 = DateTime.Parse(PostingDate);
                        // A parsed posting date is written as a short date in the current culture.
                        payablesHeader.PSTGDATE = date2.ToShortDateString();
                    }

                    else if (PostingDate == "EST")
                    {
                        DateTime timebase = DateTime.Now;
                        TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                        payablesHeader.PSTGDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();


                    }
                    else if (PostingDate == "CST")
                    {
                        DateTime timebase = DateTime.Now;
                        TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time");
                        payablesHeader.PSTGDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                    }

                    else if (PostingDate == "MST")
                    {
                        DateTime timebase = DateTime.Now;
                        TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time");
                        payablesHeader.PSTGDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                    }

                    else if (PostingDate == "PST")
                    {
                        DateTime timebase = DateTime.Now;
                        TimeZoneInfo timebasezone = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
                        payablesHeader.PSTGDATE = TimeZoneInfo.ConvertTime(timebase, timebasezone).ToShortDateString();
                    }

                    else if (PostingDate == "UTC")
                    {
                        DateTime timebase = DateTime.Now;
                        payablesHeader.PSTGDATE = TimeZoneInfo.ConvertTimeToUtc(timebase).ToShortDateString();
                    }

                    else if (PostingDate == "REPORTSTARTDATE")
                        payablesHeader.PSTGDATE = exp[0].HRDStartDate.ToString();

                    else if (PostingDate == "REPORTENDDATE")
                        payablesHeader.PSTGDATE = exp[0].HRDEndDate.ToString();
                    else if (PostingDate == "TODAY")
                        payablesHeader.PSTGDATE = DateTime.Now.Date.ToString();
                }

                // All three header amounts are the negated total rounded to two places. For
                // example, total_amt -120.456 gives 120.46. The AP line later uses the negated
                // total without rounding.
                payablesHeader.PRCHAMNT = decimal.Round(total_amt * -1, 2);
                payablesHeader.DOCAMNT = decimal.Round(total_amt * -1, 2);
                payablesHeader.CHRGAMNT = decimal.Round(total_amt * -1, 2);
                // The description is either "First Last ReportName" taken from the first line or
                // that line's HRD comment, depending on the shared flag.
                if (MapReportNametoInvoiceDescription)
                {
                    payablesHeader.TRXDSCRN = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName + " " + exp[0].HRDReportName;
                }
                else
                {
                    payablesHeader.TRXDSCRN = exp[0].HRDComment;
                }
                payablesHeader.DOCNUMBR = vchrNumber;

                // The vendor is the user's vendor number for reimbursable reports and the payment
                // method id for non-reimbursable ones. The same value goes on every distribution
                // line.
                if (exp[0].TRNNotReimbursable == false)
                {
                    strVendor = exp[0].HRDVendorNumber;
                }
                else
                {
                    strVendor = exp[0].TRNMethodID;
                }
                payablesHeader.VENDORID = strVendor;

                // Advanced before anything is submitted, so a later failure still uses up this
                // number and the next call gets the next suffix. The catch log reports the
                // advanced value.
                countTransactions++;

                //Expense Report Creation(PAYABLES)-------------------------------------------------------

                //Assign header node to the transaction
                payablesDocument.taPMTransactionInsert = payablesHeader;

                //Create the transaction details node array
                if (GPTaxIDEnabled && GPTaxID != null && GPTaxID.ToString().Trim().Length > 0)
                {

                    // Added only when tax is enabled and GPTaxID is not blank. Exactly one tax
                    // line is written, and Convert.ToDecimal throws on non-numeric GPTaxPer text,
                    // which lands in the catch.
                    taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert[] apTaxes = new taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert[1];
                    taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert apTax = new taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert();

                    // The same GPTaxPer value is used as both the tax amount and the taxable
                    // purchase amount.
                    apTax.TAXDTLID = GPTaxID;

                    apTax.TAXAMNT = Convert.ToDecimal(GPTaxPer);
                    apTax.TXDTTPUR = Convert.ToDecimal(GPTaxPer);

                    apTaxes[0] = apTax;

                    payablesDocument.taPMTransactionTaxInsert_Items = apTaxes;
                }

                // Filled in order: each expense's purchase line, then its charge lines, then the
                // single AP line for the whole document at the end.
                List<taPMDistribution_ItemsTaPMDistribution> apDistributions = new List<taPMDistribution_ItemsTaPMDistribution>();
                int ln = -1;

                // A second company-list fetch. Both passes use it to resolve the customer company
                // for each line.
                SvrExp = ServiceHelper.GetExpenseProxy();
                List<vw_Company> companyInfo = SvrExp.GetCompanyList(Global.Username, Global.password).ToList();
                // Lines are visited newest first. The analytical pass uses the same ordering, so
                // both passes walk the expenses in the same sequence.
                foreach (ExpenseInfo es in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    ln = ln + 1;
                    // The OtherAmount fields are shared class fields, reset for every line so that
                    // the charge lines below carry only this expense's amounts.
                    OtherAmount1 = new decimal();
                    OtherAmount2 = new decimal();
                    OtherAmount3 = new decimal();
                    OtherAmount4 = new decimal();
                    string hrdTaxRateGLAccount1 = "";
                    string hrdTaxRateGLAccount2 = "";
                    string hrdTaxRateGLAccount3 = "";
                    string hrdTaxRateGLAccount4 = "";
                    // Starts from the line's USD amount, which must have a value. Charge amounts
                    // are taken off below, so this becomes the net amount for the purchase line.
                    decimal PI_AP_Amount = es.TRNUSDAMount.Value;
                    string customerCompanyCode = string.Empty;
                    string cmpConnString = string.Empty;
                    // A customer written as "<customer>|<company additional id>" links the line to
                    // a company in the list. For example, "C1|X1" looks up the company whose
                    // CompanyAdditionalId is "X1".
                    if (es.TRNCustomer.Contains('|') && companyInfo != null)
                    {
                        var getComCode = es.TRNCustomer.Split('|');
                        if (getComCode.Count() > 1)
                        {
                            customerCompanyCode = getComCode[1];
                        }
                        
                            // Despite its name, cmpConnString holds the matched company's
                            // MiscField2. The value DISABLETAXINTEGRATION there switches off
                            // charge splitting for this line.
                            cmpConnString = companyInfo.Where(t => t.CompanyAdditionalId == customerCompanyCode).Select(t => t.MiscField2).FirstOrDefault();
                            customerCompanyCode = companyInfo.Where(t => t.CompanyAdditionalId == customerCompanyCode).Select(t => t.ERPId).FirstOrDefault();
                            // The customer company code becomes the second pipe part of the
                            // matched company's ERPId. With no match the code is "".
                            customerCompanyCode = customerCompanyCode != null ? customerCompanyCode.Split('|')[1] : "";
                        
                    }
                    // The null and empty tests reduce to "cmpConnString is not
                    // DISABLETAXINTEGRATION". Charges are split out only if that holds and at
                    // least one of the four slots is enabled.
                    if ((string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")) && (EnableOtherAmt1 || EnableOtherAmt2 || EnableOtherAmt3 || EnableOtherAmt4))
                    {
                        // Slot 1 takes part only when configLabel1 exists and is not marked as
                        // multiplied by amount. Otherwise the else branch handles slots 2 to 4
                        // only, and OtherAmount1 stays 0.
                        if (configLabel1 != null && (!configLabel1.USRIsMultipledByAmount.HasValue || configLabel1.USRIsMultipledByAmount == false))
                        {
                            // Mileage lines with tax calculation turned off take the raw charge
                            // amounts off the line, with no exchange rate applied.
                            if (es.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                            {
                                PI_AP_Amount -= (decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4), 2));
                                OtherAmount1 += Convert.ToDecimal(es.TRNOtherAmount1);
                                OtherAmount2 += Convert.ToDecimal(es.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(es.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(es.TRNOtherAmount4);
                            }
                            else
                            {
                                // Otherwise each charge is converted by the line's exchange rate
                                // and rounded to two places before it is subtracted. For example,
                                // 100 USD with TRNOtherAmount1 5 at rate 1.25 gives a charge of
                                // 6.25 and a net of 93.75.
                                PI_AP_Amount -= decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount1 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount2 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount3 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount4 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                            }
                            // The charge accounts come from the tax-rate master when that flag is
                            // set, and from the line's own GL account fields otherwise.
                            if (GetGLAccountForTaxFromTaxRateMaster)
                            {
                                // In Project/CustomBeldato mode each tax-rate account is prefixed
                                // with the customer company code. For example, code "X1" and
                                // account "2200" give "X1-2200". An empty tax-rate account leaves
                                // the slot's account empty.
                                if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                {
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount1) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount1))
                                        hrdTaxRateGLAccount1 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount1;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount2) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount2))
                                        hrdTaxRateGLAccount2 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount3) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount3))
                                        hrdTaxRateGLAccount3 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount4) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount4))
                                        hrdTaxRateGLAccount4 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount4;
                                }
                                else
                                {
                                    // Other modes copy the tax-rate accounts as they are,
                                    // including null or empty values.
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount1))
                                        hrdTaxRateGLAccount1 = es.TRNTaxRateGLAccount1;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount2))
                                        hrdTaxRateGLAccount2 = es.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount3))
                                        hrdTaxRateGLAccount3 = es.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount4))
                                        hrdTaxRateGLAccount4 = es.TRNTaxRateGLAccount4;
                                }
                            }
                            else
                            {
                                hrdTaxRateGLAccount1 = es.TRNGLAccount1;
                                hrdTaxRateGLAccount2 = es.TRNGLAccount2;
                                hrdTaxRateGLAccount3 = es.TRNGLAccount3;
                                hrdTaxRateGLAccount4 = es.TRNGLAccount4;
                            }
                        }
                        else
                        {
                            // Slot 1 is skipped here. OtherAmount1 stays 0, so no slot-1 charge
                            // line is written for this expense later.
                            if (es.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                            {
                                PI_AP_Amount -= (decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4), 2));
                                OtherAmount2 += Convert.ToDecimal(es.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(es.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(es.TRNOtherAmount4);
                            }
                            else
                            {
                                PI_AP_Amount -= decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount2 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount3 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                OtherAmount4 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                            }
                            if (GetGLAccountForTaxFromTaxRateMaster)
                            {
                                if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                {
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount2) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount2))
                                        hrdTaxRateGLAccount2 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount3) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount3))
                                        hrdTaxRateGLAccount3 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount4) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount4))
                                        hrdTaxRateGLAccount4 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount4;
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount2))
                                        hrdTaxRateGLAccount2 = es.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount3))
                                        hrdTaxRateGLAccount3 = es.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(hrdTaxRateGLAccount4))
                                        hrdTaxRateGLAccount4 = es.TRNTaxRateGLAccount4;
                                }
                            }
                            else
                            {
                                hrdTaxRateGLAccount2 = es.TRNGLAccount2;
                                hrdTaxRateGLAccount3 = es.TRNGLAccount3;
                                hrdTaxRateGLAccount4 = es.TRNGLAccount4;
                            }
                        }
                    }
                    // Rounded again so that the debit or credit written below always has two
                    // decimals, even on the mileage path where the raw charges were not rounded
                    // together.
                    PI_AP_Amount = decimal.Round(PI_AP_Amount, 2);
                    strGLAccount = "";
                    strGLAccount = es.HRDUserERPId;
                    string DistRef = null;
                    // The memo text built from memoFlds for this line. It is the reference unless
                    // the Project/CustomBeldato branch below supplies a project task instead.
                    DistRef = Helper.getMemoField(memoFlds, es, true);

                    //Distribution node -------------- Will be part of Transaction details node
                    taPMDistribution_ItemsTaPMDistribution apDistribution = new taPMDistribution_ItemsTaPMDistribution();
                    // Each expense line is written with line DOCTYPE 1 and DISTTYPE 6, while the
                    // closing AP line is created through MiscDistribution with type 2.
                    apDistribution.DOCTYPE = Convert.ToInt16(1);
                    apDistribution.VCHRNMBR = vchrNumber;
                    apDistribution.DISTTYPE = Convert.ToInt16(6);
                    apDistribution.VENDORID = strVendor;

                    // A positive net goes to the debit side. Zero or a negative net goes to the
                    // credit side as a positive value. For example, -45.10 gives credit 45.10 and
                    // debit 0. In intercompany mode the same figures are also copied as text into
                    // USRDEFND4 and USRDEFND5.
                    if (PI_AP_Amount > 0)
                    {
                        apDistribution.DEBITAMT = PI_AP_Amount;
                        apDistribution.CRDTAMNT = 0;
                         if (setting.GPCheckInterCompanyCheckbox)
                        {
                            apDistribution.USRDEFND4 = Convert.ToString(PI_AP_Amount);
                            apDistribution.USRDEFND5 = "0";
                            apDistribution.USRDEFND1 = "GorillaIntegration";

                        }
                    }

                    else
                    {
                        apDistribution.DEBITAMT = 0;
                        apDistribution.CRDTAMNT = decimal.Round(PI_AP_Amount * -1, 2);
                        if (setting.GPCheckInterCompanyCheckbox)
                        {
                            apDistribution.USRDEFND4 = "0";
                            apDistribution.USRDEFND5 = Convert.ToString(PI_AP_Amount * -1);
                            apDistribution.USRDEFND1 = "GorillaIntegration";

                        }
                    }

                    // Resolves the expense GL account for this line. The reimbursable and
                    // non-reimbursable flags are set only when an "-A" or "-N" suffix is found.
                    string UserGLSegment = "";
                    bool reimbursableExpense = false;
                    bool nonreimbursableExpense = false;
                    // An expense type written as "<account>|<rest>" uses its first part directly
                    // as the account. For example, "6100-00|Meals" gives "6100-00".
                    if (es.TRNSAPExpenseTypeID.Contains("|"))
                    {
                        string[] data = es.TRNSAPExpenseTypeID.Split('|');
                        if (data.Length > 1)
                        {
                            UserGLSegment = data[0];
                        }

                    }
                    else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        // Stripping the suffix changes the ExpenseInfo object itself. The change
                        // therefore carries over into the analytical pass and into the caller's
                        // list. Replace removes every occurrence, so "6100-A" becomes "6100" and
                        // is flagged reimbursable.
                        if (es.TRNSAPExpenseTypeID.Contains("-A"))
                        {
                            es.TRNSAPExpenseTypeID = es.TRNSAPExpenseTypeID.Replace("-A", "");
                            reimbursableExpense = true;
                        }
                        else if (es.TRNSAPExpenseTypeID.Contains("-N"))
                        {
                            es.TRNSAPExpenseTypeID = es.TRNSAPExpenseTypeID.Replace("-N", "");
                            nonreimbursableExpense = true;
                        }



                        // A role code containing a pipe holds formats per expense type. If no
                        // format matches, UserGLSegment stays "". A role code without a pipe is
                        // itself used as the format.
                        if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode) && es.HRDRoleCode.Contains('|'))
                        {
                            var formatFromRole = GetAccountFormatFromRoleCodeByExpenseType(es.HRDRoleCode, es.TRNSAPExpenseTypeID);
                            if (!string.IsNullOrEmpty(formatFromRole))
                                UserGLSegment = FormatAccount(formatFromRole, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                        }
                        else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode))
                        {
                            UserGLSegment = FormatAccount(es.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                        }
                        else
                        {
                            // The transaction company's misc field 1 is used as the format only
                            // when neither MEM mode nor intercompany mode is on. Otherwise the
                            // global segment format applies.
                            if (!string.IsNullOrEmpty(es.TRNCompanyMiscField1) && !setting.GPEnableBinaryStreamMEMIntegrationUserProfile && !setting.GPEnableBinaryStreamMEMIntegrationExpenseLine && !setting.GPCheckInterCompanyCheckbox)
                            {
                                UserGLSegment = FormatAccount(es.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                            }
                            else
                            {
                                UserGLSegment = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                            }
                        }
                    }
                    else
                    {
                        // With no pipe and no user or transaction GL source, the expense type id
                        // is taken as the account unchanged.
                        UserGLSegment = es.TRNSAPExpenseTypeID;
                    }

                    // User-company additional ids listed here are left out of the intercompany
                    // fallbacks that use the user's company account and id.
                    string[] TGIC_OEP = new string[2] { "TGIC", "OEP" };
                    // Account precedence in intercompany mode. A line with a transaction company
                    // takes the resolved posting company's misc field 1 when companyCode and that
                    // field are both set, and the user company's misc field 1 otherwise. A line
                    // without a transaction company uses the user company's field unless the user
                    // company is in the list above.
                    if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(es.TRNCompany)
                         && !string.IsNullOrEmpty(companyCode) && !string.IsNullOrEmpty(GPInterCompanyMiscField1))
                    {
                        apDistribution.ACTNUMST = GPInterCompanyMiscField1;
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(es.TRNCompany)
                    && !string.IsNullOrEmpty(es.HRDCompanyMiscField1))
                    {
                        apDistribution.ACTNUMST = es.HRDCompanyMiscField1;
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(es.TRNCompany)
                          && !string.IsNullOrEmpty(es.HRDCompanyMiscField1)
                          && !TGIC_OEP.Contains(es.HRDUserCompanyAdditionalId.ToUpper()))
                    {
                        apDistribution.ACTNUMST = es.HRDCompanyMiscField1;
                    }
                    else
                    {
                        apDistribution.ACTNUMST = UserGLSegment;
                    }
                    // These flags write USRDEFND1 after the intercompany marker set at the debit
                    // and credit step. In intercompany mode the block below can overwrite it again
                    // with the marker.
                    if (reimbursableExpense)
                        apDistribution.USRDEFND1 = "1";
                    if (nonreimbursableExpense)
                        apDistribution.USRDEFND1 = "0";

                    // For intercompany lines with a transaction company, USRDEFND2 carries that
                    // company's additional id and USRDEFND3 the resolved expense account. The
                    // first two branches set the same values.
                    if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(es.TRNCompany) && !string.IsNullOrEmpty(companyCode))
                    {
                        apDistribution.USRDEFND2 = es.TRNCompanyAdditionalId;
                        apDistribution.USRDEFND3 = UserGLSegment;
                        apDistribution.USRDEFND1 = "GorillaIntegration";
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(es.TRNCompany))
                    {
                        apDistribution.USRDEFND2 = es.TRNCompanyAdditionalId;
                        apDistribution.USRDEFND3 = UserGLSegment;
                        apDistribution.USRDEFND1 = "GorillaIntegration";
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(es.TRNCompany)
                         && setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato"
                          && !string.IsNullOrEmpty(es.TRNCustomer))
                    {
                        // In Project/CustomBeldato mode a line without a transaction company takes
                        // its company id from the second pipe part of the customer, and falls back
                        // to the user's company id.
                        string[] getComCode = es.TRNCustomer.Split('|');
                        if (getComCode.Count() >= 2)
                        {
                            apDistribution.USRDEFND2 = getComCode[1];
                        }
                        else
                        {
                            apDistribution.USRDEFND2 = es.HRDUserCompanyAdditionalId;
                        }
                        apDistribution.USRDEFND3 = UserGLSegment;
                        apDistribution.USRDEFND1 = "GorillaIntegration";
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(es.TRNCompany)
                          && !TGIC_OEP.Contains(es.HRDUserCompanyAdditionalId))
                    {
                        // The last fallback uses the user's company id, unless it is one of the
                        // excluded ids.
                        apDistribution.USRDEFND2 = es.HRDUserCompanyAdditionalId;
                        apDistribution.USRDEFND3 = UserGLSegment;
                        apDistribution.USRDEFND1 = "GorillaIntegration";
                    }

                    // In Project/CustomBeldato mode, a line that has both a project name and a
                    // task (neither "NA") uses the task as its reference. Every other case uses
                    // the memo text.
                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                    {
                        if (!string.IsNullOrEmpty(es.TRNProjectName) && !es.TRNProjectName.Equals("NA") && es.TRNProjectName.Trim().Length > 0)
                        {
                            if (!string.IsNullOrEmpty(es.TRNProjectTask) && !es.TRNProjectTask.Equals("NA"))
                            {
                                apDistribution.DistRef = es.TRNProjectTask;
                            }

                            else
                                apDistribution.DistRef = DistRef;

                        }
                        else
                        {
                            apDistribution.DistRef = DistRef;
                        }
                    }
                    else
                    {
                        apDistribution.DistRef = DistRef;
                    }
                   
                    //Add distribution to the collection
                    apDistributions.Add(apDistribution);

                    string strGLAccount1 = "";

                    // A slot gets its own charge line only when it is enabled, its total is
                    // positive and the company has not disabled the split. The same amount has
                    // already been taken off the purchase line above.
                    if (EnableOtherAmt1 && OtherAmount1 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                    {
                        strGLAccount1 = hrdTaxRateGLAccount1;
                        // Each charge line is passed line type 1, the voucher, the vendor, the
                        // rounded amount, 0, type 6, the slot's GL account and the expense.
                        taPMDistribution_ItemsTaPMDistribution apDistChargesTax = MiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount1, 2), 0, 6, strGLAccount1, es);
                        apDistributions.Add(apDistChargesTax);
                    }

                    if (EnableOtherAmt2 && OtherAmount2 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                    {
                        strGLAccount1 = hrdTaxRateGLAccount2;
                        taPMDistribution_ItemsTaPMDistribution apDistChargesTax = MiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount2, 2), 0, 6, strGLAccount1, es);
                        apDistributions.Add(apDistChargesTax);
                    }

                    if (EnableOtherAmt3 && OtherAmount3 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                    {
                        strGLAccount1 = hrdTaxRateGLAccount3;
                        taPMDistribution_ItemsTaPMDistribution apDistChargesTax = MiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount3, 2), 0, 6, strGLAccount1, es);
                        apDistributions.Add(apDistChargesTax);
                    }

                    if (EnableOtherAmt4 && OtherAmount4 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                    {
                        strGLAccount1 = hrdTaxRateGLAccount4;
                        taPMDistribution_ItemsTaPMDistribution apDistChargesTax = MiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount4, 2), 0, 6, strGLAccount1, es);
                        apDistributions.Add(apDistChargesTax);
                    }
                }
                //GP AP account information
                string GLAccount = "";
                // The AP account is the one parsed from the posting setting when present.
                // Otherwise it is the reimbursable or non-reimbursable posting account, chosen by
                // the first line's flag.
                if (exp[0].TRNNotReimbursable == false)
                {
                    if (!string.IsNullOrEmpty(FirstSegment)) GLAccount = FirstSegment; else GLAccount = postingAccountReim;
                }
                else
                { if (!string.IsNullOrEmpty(FirstSegment)) GLAccount = FirstSegment; else GLAccount = postingAccountNReim; }

                // The closing AP line takes the negated total without rounding, and passes no
                // expense. GLAccount is also handed to the validator later.
                taPMDistribution_ItemsTaPMDistribution apDistribution1 = MiscDistribution(1, vchrNumber, strVendor, total_amt * -1, 0, 2, GLAccount, null);
                apDistributions.Add(apDistribution1);

                //Assign array to the transaction node
                payablesDocument.taPMDistribution_Items = apDistributions.ToArray();


                // The analytical pass runs only when it was requested. It rebuilds the per-line
                // amounts and accounts, because the first loop kept none of them.
                if (isAnalyticalAccounting)
                {
                    List<taAnalyticsDistribution_ItemsTaAnalyticsDistribution> aaDistributions = new List<taAnalyticsDistribution_ItemsTaAnalyticsDistribution>();
                    // DistSequence numbers the sub-ledger distribution id of the AA lines,
                    // starting at 1. Every branch below that adds a line advances it.
                    int DistSequence = 1;
                    foreach (ExpenseInfo es in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {

                        // These amount rules repeat the first loop's rules. A change to either
                        // loop needs the same change here, so that the analytical amounts keep
                        // matching the distribution lines.
                        OtherAmount1 = new decimal();
                        OtherAmount2 = new decimal();
                        OtherAmount3 = new decimal();
                        OtherAmount4 = new decimal();
                        string hrdTaxRateGLAccount1 = "";
                        string hrdTaxRateGLAccount2 = "";
                        string hrdTaxRateGLAccount3 = "";
                        string hrdTaxRateGLAccount4 = "";
                        decimal PI_AP_Amount = es.TRNUSDAMount.Value;
                        string customerCompanyCode = string.Empty;
                        string cmpConnString = string.Empty;
                        if (es.TRNCustomer.Contains('|') && companyInfo != null)
                        {
                            var getComCode = es.TRNCustomer.Split('|');
                            if (getComCode.Count() > 1)
                            {
                                customerCompanyCode = getComCode[1];
                            }

                             cmpConnString = companyInfo.Where(t => t.CompanyAdditionalId == customerCompanyCode).Select(t => t.MiscField2).FirstOrDefault();
                            customerCompanyCode = companyInfo.Where(t => t.CompanyAdditionalId == customerCompanyCode).Select(t => t.ERPId).FirstOrDefault();
                            customerCompanyCode = customerCompanyCode != null ? customerCompanyCode.Split('|')[1] : "";

                        }
                        if ((string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")) && (EnableOtherAmt1 || EnableOtherAmt2 || EnableOtherAmt3 || EnableOtherAmt4))
                        {
                            if (configLabel1 != null && (!configLabel1.USRIsMultipledByAmount.HasValue || configLabel1.USRIsMultipledByAmount == false))
                            {
                                if (es.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                                {
                                    PI_AP_Amount -= (decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4), 2));
                                    OtherAmount1 += Convert.ToDecimal(es.TRNOtherAmount1);
                                    OtherAmount2 += Convert.ToDecimal(es.TRNOtherAmount2);
                                    OtherAmount3 += Convert.ToDecimal(es.TRNOtherAmount3);
                                    OtherAmount4 += Convert.ToDecimal(es.TRNOtherAmount4);
                                }
                                else
                                {

                                    PI_AP_Amount -= decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount1 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount1) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount2 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount3 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount4 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                }
                                if (GetGLAccountForTaxFromTaxRateMaster)
                                {
                                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                    {
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount1) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount1))
                                            hrdTaxRateGLAccount1 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount1;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount2) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount2))
                                            hrdTaxRateGLAccount2 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount3) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount3))
                                            hrdTaxRateGLAccount3 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount4) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount4))
                                            hrdTaxRateGLAccount4 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount4;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount1))
                                            hrdTaxRateGLAccount1 = es.TRNTaxRateGLAccount1;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount2))
                                            hrdTaxRateGLAccount2 = es.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount3))
                                            hrdTaxRateGLAccount3 = es.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount4))
                                            hrdTaxRateGLAccount4 = es.TRNTaxRateGLAccount4;
                                    }
                                }
                                else
                                {
                                    hrdTaxRateGLAccount1 = es.TRNGLAccount1;
                                    hrdTaxRateGLAccount2 = es.TRNGLAccount2;
                                    hrdTaxRateGLAccount3 = es.TRNGLAccount3;
                                    hrdTaxRateGLAccount4 = es.TRNGLAccount4;
                                }
                            }
                            else
                            {
                                if (es.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                                {
                                    PI_AP_Amount -= (decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4), 2));
                                    OtherAmount2 += Convert.ToDecimal(es.TRNOtherAmount2);
                                    OtherAmount3 += Convert.ToDecimal(es.TRNOtherAmount3);
                                    OtherAmount4 += Convert.ToDecimal(es.TRNOtherAmount4);
                                }
                                else
                                {
                                    PI_AP_Amount -= decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2) + decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount2 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount2) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount3 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount3) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                    OtherAmount4 += decimal.Round(Convert.ToDecimal(es.TRNOtherAmount4) * Convert.ToDecimal(es.TRNExchangeRate), 2);
                                }
                                if (GetGLAccountForTaxFromTaxRateMaster)
                                {
                                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                    {
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount2) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount2))
                                            hrdTaxRateGLAccount2 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount3) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount3))
                                            hrdTaxRateGLAccount3 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount4) && !string.IsNullOrEmpty(es.TRNTaxRateGLAccount4))
                                            hrdTaxRateGLAccount4 = customerCompanyCode + "-" + es.TRNTaxRateGLAccount4;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount2))
                                            hrdTaxRateGLAccount2 = es.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount3))
                                            hrdTaxRateGLAccount3 = es.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(hrdTaxRateGLAccount4))
                                            hrdTaxRateGLAccount4 = es.TRNTaxRateGLAccount4;
                                    }
                                }
                                else
                                {
                                    hrdTaxRateGLAccount2 = es.TRNGLAccount2;
                                    hrdTaxRateGLAccount3 = es.TRNGLAccount3;
                                    hrdTaxRateGLAccount4 = es.TRNGLAccount4;
                                }
                            }
                        }
                        PI_AP_Amount = decimal.Round(PI_AP_Amount, 2);
                        string DistRef = null;
                        DistRef = Helper.getMemoField(memoFlds, es, true);

                        // In Project/CustomBeldato mode each expense gets exactly one AA line for
                        // its net amount, with the project dimension attached only when the
                        // companies match.
                        if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                        {
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution aaDistribution = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
                            string AccNo = "";

                            // The account is resolved as in the first loop, with two differences:
                            // any "-A" or "-N" suffix is already gone, and here
                            // TRNCompanyMiscField1 is used whenever it is set, whatever the MEM or
                            // intercompany flags say.
                            if (es.TRNSAPExpenseTypeID.Contains("|"))
                            {
                                string[] data = es.TRNSAPExpenseTypeID.Split('|');
                                if (data.Length > 1)
                                {
                                    AccNo = data[0];
                                }

                            }
                            else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                            {
                                if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode) && es.HRDRoleCode.Contains('|'))
                                {
                                    var formatFromRole = GetAccountFormatFromRoleCodeByExpenseType(es.HRDRoleCode, es.TRNSAPExpenseTypeID);
                                    if (!string.IsNullOrEmpty(formatFromRole))
                                        AccNo = FormatAccount(formatFromRole, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                }
                                else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode))
                                {
                                    AccNo = FormatAccount(es.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(es.TRNCompanyMiscField1))
                                    {
                                        AccNo = FormatAccount(es.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }

                                    else
                                    {
                                        AccNo = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }
                                }
                            }
                            else
                            {
                                AccNo = es.TRNSAPExpenseTypeID;
                            }
                            // The whole line amount is assigned at 100 percent. DistSequence holds
                            // the expense detail id, and Convert.ToInt32 throws if that id is not
                            // numeric.
                            aaDistribution.ACTNUMST = AccNo;
                            aaDistribution.aaAssignedPercent = 100;
                            aaDistribution.aaAssignedPercentSpecified = true;
                            aaDistribution.AMOUNT = PI_AP_Amount;
                            aaDistribution.AMOUNTSpecified = true;
                            aaDistribution.DOCNMBR = vchrNumber;
                            aaDistribution.DistSequenceSpecified = true;
                            aaDistribution.DistSequence = Convert.ToInt32(es.TRNExpenseDetailId);
                            aaDistribution.DOCTYPE = 0;
                            aaDistribution.aaSubLedgerDistID = DistSequence;
                            aaDistribution.aaSubLedgerDistIDSpecified = true;

                            if (!string.IsNullOrEmpty(es.TRNProjectTask) && !es.TRNProjectTask.Equals("NA") && es.TRNProjectTask.Trim().Length > 0)
                            {
                                string getCode = string.Empty;
                                // getCode is the second pipe part of the customer, and stays "" if
                                // the customer has no pipe.
                                if (!string.IsNullOrEmpty(es.TRNCustomer))
                                {
                                    if (es.TRNCustomer.Contains('|'))
                                    {
                                        var GetCode = es.TRNCustomer.Split('|');
                                        if (GetCode.Count() >= 2)
                                            getCode = GetCode[1];
                                    }
                                }
                                string compCode = string.Empty;
                                // compCode is the first pipe part of the user company id. When
                                // neither value has a pipe, both stay empty and count as a match.
                                if (es.HRDUserCompanyId.Contains('|'))
                                {
                                    var CompCode = es.HRDUserCompanyId.Split('|');
                                    if (CompCode.Count() > 1)
                                        compCode = CompCode[0];
                                }
                                if (!string.IsNullOrEmpty(es.TRNProjectName) && !es.TRNProjectName.Equals("NA") && es.TRNProjectName.Trim().Length > 0 && compCode == getCode)
                                {
                                    string[] projectDetails = null;
                                    // The dimension is the trimmed second "-" part of the project
                                    // name, or the whole name when there is no dash. For example,
                                    // "X1 - Site" gives "Site". The task becomes the dimension
                                    // code.
                                    projectDetails = es.TRNProjectName.Split('-');
                                    if (projectDetails.Count()>= 2)
                                        aaDistribution.aaTrxDim = projectDetails[1].Trim();
                                    else
                                        aaDistribution.aaTrxDim = projectDetails[0].Trim();
                                    aaDistribution.UpdateIfExists = 1;
                                    aaDistribution.aaTrxDimCode = es.TRNProjectTask.Trim();
                                    aaDistributions.Add(aaDistribution);
                                    // Logged key and value, such as key "2 - Site" with the task
                                    // as its value. The sequence prefix keeps the keys unique
                                    // within one call, so Add does not hit a duplicate.
                                    headerDimentionCodeNValue.Add(DistSequence + " - " +  (projectDetails.Count() >= 2 ? projectDetails[1].Trim() : projectDetails[0].Trim()), es.TRNProjectTask.Trim());
                                    DistSequence = DistSequence + 1;
                                }
                                else
                                {
                                    // Setting the Specified flags to false makes XmlSerializer
                                    // leave out those id elements, so the AA line goes without a
                                    // dimension.
                                    aaDistribution.aaTrxCodeIDSpecified = false;
                                    aaDistribution.aaTrxDimIDSpecified = false;
                                    aaDistributions.Add(aaDistribution);
                                    DistSequence = DistSequence + 1;
                                }
                            }
                            else
                            {
                                aaDistribution.aaTrxCodeIDSpecified = false;
                                aaDistribution.aaTrxDimIDSpecified = false;
                                aaDistributions.Add(aaDistribution);
                                DistSequence = DistSequence + 1;
                            }
                           
                        }
                        else
                        {
                            // Outside Project/CustomBeldato mode, each enabled dimension adds one
                            // AA line per expense. Its value comes from
                            // GPAnalyticalAccountFormatter.
                            if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()))
                            {
                                taAnalyticsDistribution_ItemsTaAnalyticsDistribution aaDistribution = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
                                string AccNo = "";
                                if (es.TRNSAPExpenseTypeID.Contains("|"))
                                {
                                    string[] data = es.TRNSAPExpenseTypeID.Split('|');                              
                                    if (data.Length > 1)
                                    {
                                        AccNo = data[0];
                                    }

                                }
                                else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode) && es.HRDRoleCode.Contains('|'))
                                    {
                                        var formatFromRole = GetAccountFormatFromRoleCodeByExpenseType(es.HRDRoleCode, es.TRNSAPExpenseTypeID);
                                        if (!string.IsNullOrEmpty(formatFromRole))
                                            AccNo = FormatAccount(formatFromRole, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }
                                    else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode))
                                    {
                                        AccNo = FormatAccount(es.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(es.TRNCompanyMiscField1))
                                        {
                                            AccNo = FormatAccount(es.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                        }

                                        else
                                        {
                                            AccNo = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                        }
                                    }
                                }
                                else
                                {
                                    AccNo = es.TRNSAPExpenseTypeID;
                                }
                                aaDistribution.ACTNUMST = AccNo;
                                aaDistribution.aaAssignedPercent = 100;
                                aaDistribution.aaAssignedPercentSpecified = true;
                                // Here the amount is the rounded gross USD amount, not the net
                                // after charges that the Project/CustomBeldato branch uses.
                                aaDistribution.AMOUNT = decimal.Round(es.TRNUSDAMount.Value, 2);
                                aaDistribution.AMOUNTSpecified = true;
                                aaDistribution.DOCNMBR = vchrNumber;
                                aaDistribution.DistSequenceSpecified = true;
                                aaDistribution.DistSequence = Convert.ToInt32(es.TRNExpenseDetailId);
                                aaDistribution.DOCNMBR = vchrNumber;
                                aaDistribution.DOCTYPE = 0;
                                aaDistribution.aaSubLedgerDistID = DistSequence;
                                // For example, with DistSequence 3 and both dimensions on,
                                // dimension 1 takes id 3 and leaves the counter alone. With only
                                // dimension 1 on, it takes id 3 and the counter moves to 4.
                                if (!(setting.GPAAEnableDimention2 && !string.IsNullOrEmpty(setting.GPAADimentionKey2.ToString())))
                                    DistSequence++;
                                aaDistribution.aaSubLedgerDistIDSpecified = true;
                                aaDistribution.aaTrxDim = setting.GPAADimentionKey1.ToString();
                                aaDistribution.UpdateIfExists = 1;
                                // The dimension code is worked out from the configured value
                                // pattern and this expense. Key 1 is the dimension name.
                                aaDistribution.aaTrxDimCode = GPAnalyticalAccountFormatter.GetAccountValue(setting.GPAADimentionValue1, es);
                                aaDistributions.Add(aaDistribution);

                            }
                            // Dimension 2 takes the same DistSequence as dimension 1 and then
                            // advances it.
                            if (setting.GPAAEnableDimention2 && !string.IsNullOrEmpty(setting.GPAADimentionKey2.ToString()))
                            {
                                taAnalyticsDistribution_ItemsTaAnalyticsDistribution aaDistribution = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
                                string AccNo = "";
                                if (es.TRNSAPExpenseTypeID.Contains("|"))
                                {
                                    string[] data = es.TRNSAPExpenseTypeID.Split('|');
                                   
                                    if (data.Length > 1)
                                    {
                                        AccNo = data[0];

                                    }

                                }
                                else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode) && es.HRDRoleCode.Contains('|'))
                                    {
                                        var formatFromRole = GetAccountFormatFromRoleCodeByExpenseType(es.HRDRoleCode, es.TRNSAPExpenseTypeID);
                                        if (!string.IsNullOrEmpty(formatFromRole))
                                            AccNo = FormatAccount(formatFromRole, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }
                                    else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(es.HRDRoleCode))
                                    {
                                        AccNo = FormatAccount(es.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(es.TRNCompanyMiscField1))
                                        {
                                            AccNo = FormatAccount(es.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                        }

                                        else
                                        {
                                            AccNo = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, es);
                                        }
                                    }
                                }
                                else
                                {
                                    AccNo = es.TRNSAPExpenseTypeID;
                                }
                                aaDistribution.ACTNUMST = AccNo;
                                aaDistribution.aaAssignedPercent = 100;
                                aaDistribution.aaAssignedPercentSpecified = true;
                                aaDistribution.AMOUNT = decimal.Round(es.TRNUSDAMount.Value, 2);
                                aaDistribution.AMOUNTSpecified = true;
                                aaDistribution.DOCNMBR = vchrNumber;
                                aaDistribution.DistSequenceSpecified = true;
                                aaDistribution.DistSequence = Convert.ToInt32(es.TRNExpenseDetailId);
                                aaDistribution.DOCNMBR = vchrNumber;
                                aaDistribution.DOCTYPE = 0;
                                aaDistribution.aaSubLedgerDistID = DistSequence++;
                                aaDistribution.aaSubLedgerDistIDSpecified = true;
                                aaDistribution.aaTrxDim = setting.GPAADimentionKey2.ToString();
                                aaDistribution.UpdateIfExists = 1;
                                aaDistribution.aaTrxDimCode = GPAnalyticalAccountFormatter.GetAccountValue(setting.GPAADimentionValue2, es);
                                aaDistributions.Add(aaDistribution);
                            }
                        }
                        string strGLAccount1 = "";

                        // Each positive charge slot also gets an AA line with its own sub-ledger
                        // id, under the same conditions that produced its charge distribution in
                        // the first loop.
                        if (EnableOtherAmt1 && OtherAmount1 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                        {
                            strGLAccount1 = hrdTaxRateGLAccount1;
                            // AAMiscDistribution receives the current counter as the sub-ledger
                            // id. The counter is advanced right after.
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution apDistChargesTax = AAMiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount1, 2), 0, 6, strGLAccount1, DistSequence);
                            aaDistributions.Add(apDistChargesTax);
                            DistSequence = DistSequence + 1;
                        }

                        if (EnableOtherAmt2 && OtherAmount2 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                        {
                            strGLAccount1 = hrdTaxRateGLAccount2;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution apDistChargesTax = AAMiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount2, 2), 0, 6, strGLAccount1, DistSequence);
                            aaDistributions.Add(apDistChargesTax);
                            DistSequence = DistSequence + 1;
                        }

                        if (EnableOtherAmt3 && OtherAmount3 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                        {
                            strGLAccount1 = hrdTaxRateGLAccount3;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution apDistChargesTax = AAMiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount3, 2), 0, 6, strGLAccount1, DistSequence);
                            aaDistributions.Add(apDistChargesTax);
                            DistSequence = DistSequence + 1;
                        }

                        if (EnableOtherAmt4 && OtherAmount4 > 0 && (string.IsNullOrEmpty(cmpConnString) || (cmpConnString != null && cmpConnString != "DISABLETAXINTEGRATION")))
                        {
                            strGLAccount1 = hrdTaxRateGLAccount4;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution apDistChargesTax = AAMiscDistribution(1, vchrNumber, strVendor, decimal.Round(OtherAmount4, 2), 0, 6, strGLAccount1, DistSequence);
                            aaDistributions.Add(apDistChargesTax);
                            DistSequence = DistSequence + 1;
                        }


                    }
                    //Assign array to the transaction node
                    payablesDocument.taAnalyticsDistribution_Items = aaDistributions.ToArray();
                }

                //Serialize to XML----------PAyables
                string ConnectionString = companyConnection;
                // The company connection resolved in intercompany mode is used only when it is not
                // empty and web company info is enabled. Every other case uses the configured
                // default connection.
                if(companyConnection!=null && companyConnection!="" && setting.GPGetCompanyInfoFromWeb)
                {
                    ConnectionString = companyConnection;
                }
                else
                {
                    ConnectionString = setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
                }
                eConnectType pyblTransactionType = new eConnectType();
                // eConnect takes a wrapper document, here holding exactly this one payables
                // transaction.
                pyblTransactionType.PMTransactionType = new PMTransactionType[1] { payablesDocument };


                //Create the XML Serializer Object
                FileStream fs1 = new FileStream("PETransactionDistribution.xml", System.IO.FileMode.Create);
                XmlTextWriter writer1 = new XmlTextWriter(fs1, new UTF8Encoding());
                System.Xml.Serialization.XmlSerializer ser1 = new System.Xml.Serialization.XmlSerializer(pyblTransactionType.GetType());
                ser1.Serialize(writer1, pyblTransactionType);
                // Closing the writer flushes the XML and releases the file, so that the submit
                // path below can load it.
                writer1.Close();
                // Validate-only mode passes the document object, the connection and the AP account
                // to the validator and appends its errors to the shared list. Nothing is sent to
                // GP.
                if (ValidateOnly)
                {
                    JalraBex.IntegrationApp.Classes.GPeConnectPayablesInvoiceValidation transactionType = new GPeConnectPayablesInvoiceValidation();
                    transactionType.ValidateExpenseTransaction(payablesDocument, ConnectionString, setting.GPCheckInterCompanyCheckbox, GLAccount);
                    ValidationErrors.AddRange(transactionType.ValidationErrors);
                }
                else
                {
                    using (eConnectMethods eConnect = new eConnectMethods())
                    {
                        XmlDocument xmlDoc = new XmlDocument();
                        // The XML is reloaded from the file just written and sent as a string. Any
                        // exception from eConnect goes to the catch below.
                        xmlDoc.Load("PETransactionDistribution.xml");
                        string innerString = xmlDoc.OuterXml;
                        string results = eConnect.CreateTransactionEntity(ConnectionString, innerString);
                    }
                }
                //Expense Report Creation(Payables) ENDS-------------------------------------------------------

                success = true;
            }
            catch (Exception ex)
            {
                // The log entry goes to the "GP AA Exception" category with critical severity,
                // event id 102 and priority 1.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("GP AA Exception");
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                string aaDetails = "NA";

                // The analytical details are written to the log only if a project dimension was
                // recorded. Otherwise the log shows "NA".
                if (headerDimentionCodeNValue.Count > 0)
                    {
                    aaDetails = serializer.Serialize(headerDimentionCodeNValue);
                }
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                // The log message carries the voucher, the advanced transaction count, the total,
                // the first line's payment method and currency, the AA details and the full
                // exception text.
                logEntry.Message = "Exception while processing Expense Record Credit Memo " + vchrNumber + " Transaction Count - " + countTransactions.ToString() + "Amount - " + total_amt.ToString() + " Credit Entity - " + exp[0].TRNMethodID + " Currency " + exp[0].HRDDefaultCurrencyCode   + " Analytical Accounting Details - " + aaDetails.ToString() + "" + " Exception Message - " + ex.ToString();
                logEntry.EventId = 102;
                logEntry.Title = "Exception while processing Expense Record - Credit Memo" + vchrNumber;
                logEntry.Priority = 1;
                Logger.Write(logEntry);
                success = false;

                // The rethrow keeps the original stack trace. success stays false for callers that
                // check the flag.
                throw;
            }
        }
    }
}
