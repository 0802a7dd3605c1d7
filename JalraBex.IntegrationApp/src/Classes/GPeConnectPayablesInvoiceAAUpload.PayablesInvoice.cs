/*
 * Turns one group of expense records into a single Dynamics GP payables invoice and submits it
 * through eConnect, optionally with Analytical Accounting rows. GPProcessSingleBatch reads shared
 * class state (settings, posting accounts, date rules, tax flags, the running countTransactions
 * suffix and the companyConnection chosen for the group) and fills the invoice header from the
 * first expense. It then walks the expenses newest first, adding one purchase line per expense,
 * the other-amount lines split off from it, and one closing payable line for the group total. When
 * Analytical Accounting is on, a second pass in the same order repeats that split to build
 * dimension rows. The finished document is written to PETransactionDistribution.xml and then
 * either checked by the validation class or read back and sent to GP; any failure is logged with
 * the batch details and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.GP.eConnect;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using static JalraBex.IntegrationApp.Classes.Helper;

namespace JalraBex.IntegrationApp.Classes
{
   internal partial class GPeConnectPayablesInvoiceAAUpload
   {
        #region GP AA Methods
        /// <summary>
        /// Builds and submits one payables invoice for exp. Its first element supplies every
        /// header-level value (vendor, reimbursable flag, dates, companies), so exp must not be
        /// empty. total_amt becomes the invoice amount and the single credit on the payables line,
        /// memoFlds feeds the distribution reference text, and isAnalyticalAccounting adds the
        /// Analytical Accounting rows. Besides submitting, it changes class state:
        /// countTransactions, date, OtherAmount1 to 4, success, and in intercompany mode
        /// companyConnection and GPInterCompanyMiscField1. It may also strip -A/-N markers from an
        /// expense's TRNSAPExpenseTypeID in place.
        /// </summary>
        private void GPProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amt, Boolean isAnalyticalAccounting)
        {
            // invoice is declared outside the try so the catch block can put the voucher number
            // into its log message.
            string invoice = "";
            string Entity = "";
            // accountNo is the payables account split out of the posting account text.
            // accountNoReim is the second value split off with it, and the per-line MEM branch
            // later uses it as the batch checkbook. Both stay empty when no split branch matches,
            // and the closing payable line then falls back to postingAccountReim or
            // postingAccountNReim.
            string accountNo = "", accountNoReim = "";

            // dt holds the first expense's date. ddate only receives TryParse results; where a
            // parsed date is used, it is obtained again with DateTime.Parse.
            DateTime dt, ddate;
            // Collects one entry for each Analytical Accounting row that gets a project dimension,
            // so the catch block can include those pairs in the log.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            try
            {
                // pm is the single transaction in the eConnect document; the header, tax,
                // distribution and analytics arrays are all attached to it before serializing.
                PMTransactionType pm = new PMTransactionType();
                string ap = string.Empty;
                // Every group starts from the non-reimbursable posting account text; the split
                // branches below pull the account numbers out of it.
                String postingAccount = postingAccountNReim;

                //Now Deal With Transaction Level Information All Stuff Passed To eConnect Methods Is In Pm_Transaction_Work Table
                eConnectType eConnectTypePayables = new eConnectType();

                taPMTransactionInsert taPMInvoiceInsert_In = new taPMTransactionInsert();

                // Non-intercompany case where the user-supplied account holds '|'-separated
                // entries. When TRNNotReimbursable is false, the first entry is used, and it may
                // carry a second value after '#'. For example, a first entry of 2000-00#CB1 gives
                // accountNo 2000-00 and accountNoReim CB1. Otherwise the helper picks the entry
                // using the first expense's TRNMethodID.
                if (setting.GPCheckInterCompanyCheckbox == false && setting.GPGetAPInfoFromUser && postingAccount.Contains("|"))
                {
                    string[] arr = postingAccount.Split('|');
                    if (arr.Count() > 1)
                    {
                        if (exp[0].TRNNotReimbursable == false)
                        {
                            string account = postingAccount.Split('|')[0];
                            if (account.Contains("#"))
                            {
                                accountNo = account.Substring(0, account.IndexOf("#"));
                                accountNoReim = account.Substring(account.IndexOf("#") + 1);
                            }
                            else
                                accountNo = account;
                        }
                        else
                        {
                            // The helper receives the whole posting account string and the method
                            // id. It returns the account and fills accountNoReim through its out
                            // parameter.
                            accountNo = new Helper().SplitPostingAccountByPayMethod(postingAccount, exp[0].TRNMethodID, out accountNoReim);
                        }
                    }
                }
                else if (setting.GPCheckInterCompanyCheckbox == false && setting.GPGetAPInfoFromUser && postingAccount.Contains("#"))
                {
                    // With '#' but no '|', the account is the text before the first '#' and the
                    // second value is the piece after it, so A#B gives A and B.
                    accountNo = postingAccount.Split('#')[0];
                    accountNoReim = postingAccount.Split('#')[1];
                }

                // Intercompany case: the helper returns the payables account and a company code. A
                // code of UserProfileCompany on a group with TRNNotReimbursable false keeps the
                // group in the submitter's own company database. Any other code is stored in ap
                // and looked up in the company list, which switches companyConnection and
                // GPInterCompanyMiscField1 to that company.
                if (setting.GPCheckInterCompanyCheckbox == true && setting.GPGetAPInfoFromUser && postingAccount.Contains("|"))
                {
                    // CompanyCode receives the helper's out value; connection holds the matched
                    // company's connection string before it is copied to the class field.
                    string CompanyCode = string.Empty;
                    string connection = string.Empty;
                    string[] strArr1 = postingAccount.Split('|');
                    if (strArr1.Count() > 1)
                    {
                        accountNo = new Helper().SplitPostingAccountByPayMethodAndCompanyCode(postingAccount, exp[0].TRNMethodID, out CompanyCode);

                        if (exp[0].TRNNotReimbursable == false && CompanyCode == "UserProfileCompany")
                        {
                            // Points submission at the first expense's user company connection
                            // string; this value only takes effect later if
                            // GPGetCompanyInfoFromWeb is set.
                            companyConnection = exp[0].HRDUserCompanyConnectionString;
                        }
                        else
                        {
                            // A non-empty ap later causes lines whose TRNCompany is set to take
                            // GPInterCompanyMiscField1 as their account and to record
                            // allocation-company details.
                            ap = CompanyCode;
                            SvrExp = ServiceHelper.GetExpenseProxy();
                            // The company list comes from the expense web service using the global
                            // credentials. Each call is a service round trip, and the list is
                            // fetched again before the distribution loop.
                            var companies = SvrExp.GetCompanyList(Global.Username, Global.password).ToList();
                            if (companies != null)
                            {
                                // Matches on ERPId equal to the code. With no match,
                                // FirstOrDefault yields null; companyConnection then becomes null,
                                // and the configured GP connection is used when submitting.
                                connection = companies.
                                       Where(t => t.ERPId == CompanyCode).Select(t => t.ConnectionString).FirstOrDefault();
                                // companyConnection and GPInterCompanyMiscField1 are class fields,
                                // so values set here stay alive after this call. A later
                                // user-profile batch sets the connection back to the user's company.
                                companyConnection = connection;
                                // The matched company's MiscField1, or null when no company
                                // matches. A null value skips the account override on the
                                // distribution lines.
                                GPInterCompanyMiscField1 = companies.
                                    Where(t => t.ERPId == CompanyCode).Select(t => t.MiscField1).FirstOrDefault();
                            }
                        }
                    }
                }

                // Document type 1 is repeated on every distribution line below. CREATEDIST is 0
                // because this method supplies every distribution line itself.
                taPMInvoiceInsert_In.DOCTYPE = 1;
                taPMInvoiceInsert_In.CREATEDIST = 0;

                // User-profile MEM mode applies only when the first expense's HRDCompanyMiscField2
                // has non-blank text. The batch number gets the user company id appended, so
                // BatchName EXP and company id 12 give EXP-12, and each user company lands in its
                // own batch.
                if (setting.GPEnableBinaryStreamMEMIntegrationUserProfile == true && !string.IsNullOrEmpty(exp[0].HRDCompanyMiscField2) && exp[0].HRDCompanyMiscField2.Trim().Length > 0)
                {
                    taPMInvoiceInsert_In.USRDEFND1 = exp[0].HRDUserCompanyAdditionalId;
                    taPMInvoiceInsert_In.BACHNUMB = setting.BatchName + "-" + exp[0].HRDUserCompanyId;
                    taPMInvoiceInsert_In.BatchCHEKBKID = exp[0].HRDCompanyMiscField2;
                    // USRDEFND5 is 01 in every MEM branch; intercompany mode overwrites it below.
                    taPMInvoiceInsert_In.USRDEFND5 = "01";
                }
                else if (setting.GPEnableBinaryStreamMEMIntegrationExpenseLine == true && exp[0].TRNCompanyMiscField2 != null && !exp[0].TRNCompanyMiscField2.Equals("NA"))
                {
                    // Stays empty when the setting is --Select-- or the chosen source yields
                    // nothing, which sends control to the company fallbacks.
                    string MEMEntity = string.Empty;
                    if (setting.GpMEMEntityFromSegment != "--Select--")
                    {
                        // For accountNo 100-2000-00 the segments are 100, 2000 and 00, so Second
                        // Segment gives 2000. A requested segment past the end, or an empty
                        // accountNo, leaves MEMEntity empty and the fallbacks below run.
                        string[] arrSegments = accountNo.Split('-');
                        if (setting.GpMEMEntityFromSegment == "AP Account-First Segment" && arrSegments.Length > 0)
                            MEMEntity = arrSegments[0];
                        else if (setting.GpMEMEntityFromSegment == "AP Account-Second Segment" && arrSegments.Length > 1)
                            MEMEntity = arrSegments[1];
                        else if (setting.GpMEMEntityFromSegment == "AP Account-Third Segment" && arrSegments.Length > 2)
                            MEMEntity = arrSegments[2];
                        else if (setting.GpMEMEntityFromSegment == "AP Account-Forth Segment" && arrSegments.Length > 3)
                            MEMEntity = arrSegments[3];
                        else if (setting.GpMEMEntityFromSegment == "AP Account-Fifth Segment" && arrSegments.Length > 4)
                            MEMEntity = arrSegments[4];
                        else if (setting.GpMEMEntityFromSegment == "HCC")
                            MEMEntity = exp[0].HRDUserCompanyAdditionalId;
                        else if (setting.GpMEMEntityFromSegment == "TCC")
                            MEMEntity = exp[0].TRNCompanyAdditionalId;
                    }
                    // With an entity, the entity leads the batch number (entity-BatchName),
                    // whereas the other branches put BatchName first. The checkbook prefers
                    // accountNoReim from the posting account split and falls back to
                    // TRNCompanyMiscField2.
                    if (setting.GpMEMEntityFromSegment != "--Select--" && !string.IsNullOrEmpty(MEMEntity))
                    {
                        taPMInvoiceInsert_In.USRDEFND1 = MEMEntity;
                        taPMInvoiceInsert_In.BACHNUMB = MEMEntity + "-" + setting.BatchName;
                        if (!string.IsNullOrEmpty(accountNoReim))
                            taPMInvoiceInsert_In.BatchCHEKBKID = accountNoReim;
                        else
                            taPMInvoiceInsert_In.BatchCHEKBKID = exp[0].TRNCompanyMiscField2;
                    }
                    else if (string.IsNullOrEmpty(exp[0].TRNCompany))
                    {
                        // With no entity and no transaction company, the submitter's company
                        // values are used, as in user-profile mode.
                        taPMInvoiceInsert_In.USRDEFND1 = exp[0].HRDUserCompanyAdditionalId;
                        taPMInvoiceInsert_In.BACHNUMB = setting.BatchName + "-" + exp[0].HRDUserCompanyId;
                        taPMInvoiceInsert_In.BatchCHEKBKID = exp[0].HRDCompanyMiscField2;
                    }
                    else
                    {
                        // Otherwise the transaction company supplies the id, the batch suffix and
                        // the checkbook.
                        taPMInvoiceInsert_In.USRDEFND1 = exp[0].TRNCompanyAdditionalId;
                        taPMInvoiceInsert_In.BACHNUMB = setting.BatchName + "-" + exp[0].TRNCompany;
                        taPMInvoiceInsert_In.BatchCHEKBKID = exp[0].TRNCompanyMiscField2;
                    }
                    taPMInvoiceInsert_In.USRDEFND5 = "01";
                }
                else
                {
                    // No MEM mode: the batch is BatchName alone. The checkbook is
                    // HRDCompanyMiscField2 unless it is empty or the DISABLETAXINTEGRATION marker,
                    // in which case it is null.
                    taPMInvoiceInsert_In.BACHNUMB = setting.BatchName;
                    taPMInvoiceInsert_In.BatchCHEKBKID = string.IsNullOrEmpty(exp[0].HRDCompanyMiscField2) == false && exp[0].HRDCompanyMiscField2 != "DISABLETAXINTEGRATION" ? exp[0].HRDCompanyMiscField2 : null;
                }

                // Runs after the MEM branches, so intercompany mode always overrides USRDEFND1,
                // USRDEFND4 and USRDEFND5 on the header, whatever MEM set.
                if (setting.GPCheckInterCompanyCheckbox == true)
                {
                    taPMInvoiceInsert_In.USRDEFND4 = "1";
                    taPMInvoiceInsert_In.USRDEFND5 = "1";
                    taPMInvoiceInsert_In.USRDEFND1 = "GorillaIntegration";
                }

                // The voucher and document number is the reference number plus '-' and the running
                // countTransactions, so ER100 with a count of 3 gives ER100-3. The count is
                // advanced once the header is filled, so the next call in the same instance gets
                // the next suffix. A null TRNValdeBexRefNo throws here.
                invoice = exp[0].TRNValdeBexRefNo;
                int length = invoice.Length;
                invoice = invoice.Substring(0, length) + '-' + countTransactions;
                taPMInvoiceInsert_In.VCHNUMWK = invoice;

                // The cast throws when the first expense has no date. The invariant d format
                // writes the date as month/day/four-digit year into the shared date field, which
                // multi-entry mode uses as the document date.
                dt = (DateTime)exp[0].TRNExpenseDate;
                date = dt.ToString("d", DateTimeFormatInfo.InvariantInfo);

                // Document date choice: multi-entry mode uses the first expense's date. Otherwise
                // docDate is read first as a literal date, then as a time-zone code giving today's
                // date in that zone, then as a report start or end keyword. Any other text gives
                // the local current date.
                if (payablesMultiEntry) taPMInvoiceInsert_In.DOCDATE = date;
                else if (DateTime.TryParse(docDate, out ddate))
                {
                    // TryParse confirms the text is a date, then Parse produces the value again.
                    // It is written back with the current culture's default ToString, which
                    // includes a time part.
                    taPMInvoiceInsert_In.DOCDATE = DateTime.Parse(docDate).ToString();
                }
                else if (docDate == "EST")
                {
                    // FindSystemTimeZoneById uses Windows zone ids and throws if the id is not
                    // found on the machine, and that exception reaches the catch below.
                    // ToShortDateString formats with the current culture.
                    taPMInvoiceInsert_In.DOCDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time")).ToShortDateString();
                }
                else if (docDate == "CST")
                {
                    taPMInvoiceInsert_In.DOCDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time")).ToShortDateString();
                }
                else if (docDate == "MST")
                {
                    taPMInvoiceInsert_In.DOCDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time")).ToShortDateString();
                }
                else if (docDate == "PST")
                {
                    taPMInvoiceInsert_In.DOCDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time")).ToShortDateString();
                }
                else if (docDate == "UTC")
                {
                    // UTC takes today's date at UTC, derived from the local clock.
                    taPMInvoiceInsert_In.DOCDATE = System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now).ToShortDateString();
                }
                else if (docDate == "REPORTSTARTDATE")
                {
                    // Report dates are written with their default ToString, so they carry a time
                    // part like the parsed-date case.
                    taPMInvoiceInsert_In.DOCDATE = exp[0].HRDStartDate.ToString();
                }
                else if (docDate == "REPORTENDDATE")
                {
                    taPMInvoiceInsert_In.DOCDATE = exp[0].HRDEndDate.ToString();
                }
                else
                {
                    // Any unrecognised docDate falls back to today's local date.
                    taPMInvoiceInsert_In.DOCDATE = System.DateTime.Now.Date.ToString();
                }

                // The posting date uses the same choices as the document date, plus TODAY.
                // DEFAULT, and any other unrecognised text, leave PSTGDATE unset rather than
                // falling back to a value.
                if (PostingDate != "DEFAULT")
                {
                    if (DateTime.TryParse(PostingDate, out ddate))
                    {
                        taPMInvoiceInsert_In.PSTGDATE = DateTime.Parse(PostingDate).ToString();
                    }


                    else if (PostingDate == "EST")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time")).ToShortDateString();
                    }
                    else if (PostingDate == "CST")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Central Standard Time")).ToShortDateString();
                    }
                    else if (PostingDate == "MST")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Mountain Standard Time")).ToShortDateString();
                    }
                    else if (PostingDate == "PST")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.TimeZoneInfo.ConvertTime(System.DateTime.Now, System.TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time")).ToShortDateString();
                    }
                    else if (PostingDate == "UTC")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now).ToShortDateString();
                    }
                    else if(PostingDate == "REPORTSTARTDATE")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = exp[0].HRDStartDate.ToString();
                    }
                    else if (PostingDate == "REPORTENDDATE")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = exp[0].HRDEndDate.ToString();
                    }

                    else if (PostingDate == "TODAY")
                    {
                        taPMInvoiceInsert_In.PSTGDATE = System.DateTime.Now.Date.ToString();
                    }
                }

                // All three header amounts are total_amt rounded to 2 places with Decimal.Round's
                // default banker's rounding, so 10.125 becomes 10.12 and 10.135 becomes 10.14.
                taPMInvoiceInsert_In.PRCHAMNT = Decimal.Round(total_amt, 2);
                taPMInvoiceInsert_In.DOCAMNT = Decimal.Round(total_amt, 2);
                taPMInvoiceInsert_In.CHRGAMNT = Decimal.Round(total_amt, 2);


                if (MapReportNametoInvoiceDescription)
                {
                    // The description is first name, last name and report name joined by single
                    // spaces; otherwise the report comment is used.
                    taPMInvoiceInsert_In.TRXDSCRN = exp[0].HRDUserFirstName + " " + exp[0].HRDUserLastName + " " + exp[0].HRDReportName;
                }
                else
                {
                    taPMInvoiceInsert_In.TRXDSCRN = exp[0].HRDComment;
                }

                taPMInvoiceInsert_In.DOCNUMBR = invoice;

                if (exp[0].TRNNotReimbursable == false)
                {
                    // The vendor is the employee's vendor number when TRNNotReimbursable is false,
                    // else the payment method id. The same value is written on every distribution
                    // line.
                    Entity = exp[0].HRDVendorNumber;
                }
                else
                {
                    Entity = exp[0].TRNMethodID;
                }

                taPMInvoiceInsert_In.VENDORID = Entity;
                // Incremented before the distribution work, so a group that fails after this point
                // still uses up its suffix.
                countTransactions++;
                pm.taPMTransactionInsert = taPMInvoiceInsert_In;

                // Adds a single tax detail row when a tax id is configured. GPTaxPer is converted
                // to decimal and written to both the tax amount and the purchases field.
                if (GPTaxIDEnabled && GPTaxID != null && GPTaxID.ToString().Trim().Length > 0)
                {
                    taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert[] objtaPMTransactionTaxInsert_ItemsList = new taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert[1];
                    taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert objtaPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert = new taPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert();
                    objtaPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert.TAXDTLID = GPTaxID;
                    objtaPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert.TAXAMNT = Convert.ToDecimal(GPTaxPer);
                    objtaPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert.TXDTTPUR = Convert.ToDecimal(GPTaxPer);
                    objtaPMTransactionTaxInsert_ItemsList[0] = objtaPMTransactionTaxInsert_ItemsTaPMTransactionTaxInsert;
                    pm.taPMTransactionTaxInsert_Items = objtaPMTransactionTaxInsert_ItemsList;
                }

                // Distribution lines in order: for each expense, one purchase line followed by up
                // to four other-amount lines, then one payable line at the end.
                List<taPMDistribution_ItemsTaPMDistribution> objtaPMDistribution_ItemsTaPMDistributionList = new List<taPMDistribution_ItemsTaPMDistribution>();
                int ctr = -1;
                SvrExp = ServiceHelper.GetExpenseProxy();
                // Fetched independently of the intercompany lookup above. Both expense loops use
                // it to map the company id in TRNCustomer.
                var companyList = SvrExp.GetCompanyList(Global.Username, Global.password).ToList();
                // Newest expense first. The Analytical Accounting pass orders the same way, so
                // both passes visit expenses in matching order.
                foreach (ExpenseInfo t in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {
                    ctr++;
                    // The OtherAmount fields are class-level but reset for each expense, so each
                    // expense emits its own other-amount lines rather than a group total.
                    OtherAmount1 = 0;
                    OtherAmount2 = 0;
                    OtherAmount3 = 0;
                    OtherAmount4 = 0;
                    string taxNo1 = "", taxNo2 = "", taxNo3 = "", taxNo4 = "";


                    // Starts from the expense's full converted amount; the other amounts are
                    // subtracted below to leave the purchase line's net amount. A null
                    // TRNUSDAMount makes this cast throw.
                    decimal amount = (decimal)t.TRNUSDAMount;

                    string mtdAcc = String.Empty;
                    string CompanyName = string.Empty;
                    string Companycode = string.Empty;
                    string mystring = string.Empty;
                    // When TRNCustomer holds '|', its second piece is a company additional id. For
                    // example, CUST|C01 looks up the company with CompanyAdditionalId C01, takes
                    // its MiscField2 as CompanyName and its ERPId as Companycode, and mystring
                    // becomes the piece of that ERPId after its first '|'. mystring is the prefix
                    // for tax accounts. An ERPId without '|' makes the index throw, and no match
                    // leaves mystring empty and CompanyName null.
                    if (t.TRNCustomer.Contains('|'))
                    {
                        string[] strdata = t.TRNCustomer.Split('|');

                        if (strdata.Count() > 1)
                        {
                            Companycode = strdata[1];
                        }
                        if (companyList != null)
                        {
                            CompanyName = companyList
                               .Where(t1 => t1.CompanyAdditionalId == Companycode).Select(t1 => t1.MiscField2)
                               .FirstOrDefault();
                            Companycode = companyList
                           .Where(t1 => t1.CompanyAdditionalId == Companycode).Select(t1 => t1.ERPId).FirstOrDefault();
                            mystring = Companycode != null ? Companycode.Split('|')[1] : "";
                        }

                    }

                    // The first test reduces to CompanyName not being DISABLETAXINTEGRATION (null
                    // and empty pass), and at least one EnableOtherAmt flag must also be on.
                    // Otherwise the whole amount stays on the purchase line.
                    if ((string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION") && (EnableOtherAmt1 || EnableOtherAmt2 || EnableOtherAmt3 || EnableOtherAmt4))
                    {


                        // When configLabel1 exists and is not multiplied by amount, all four other
                        // amounts are split off. Otherwise, including when configLabel1 is null,
                        // only amounts 2 to 4 are split and OtherAmount1 stays 0, so no first
                        // other-amount line is produced.
                        if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                        {

                            // Mileage expenses with tax calculation disabled use the other amounts
                            // as stored, without the exchange rate. Each subtracted part is
                            // rounded, but the accumulated amounts are not rounded until their
                            // lines are built.
                            if (t.TRNIsMileage != null && t.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                            {

                                amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4), 2));
                                OtherAmount1 += Convert.ToDecimal(t.TRNOtherAmount1);
                                OtherAmount2 += Convert.ToDecimal(t.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(t.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(t.TRNOtherAmount4);

                            }
                            else
                            {
                                // Otherwise each other amount is converted with TRNExchangeRate
                                // and rounded before being subtracted and recorded. For example,
                                // an expense of 110.00 with OtherAmount1 of 10 at rate 1.25 loses
                                // 12.50, leaving 97.50 for the purchase line and 12.50 for the
                                // first other-amount line.
                                amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2));
                                OtherAmount1 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                OtherAmount2 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                OtherAmount3 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                OtherAmount4 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2);

                            }

                            // The account for each other-amount line comes from the tax rate
                            // master when GetGLAccountForTaxFromTaxRateMaster is set, otherwise
                            // from the expense's own TRNGLAccount fields. Under the CustomBeldato
                            // project dimension, a rate-master account gets the mystring prefix,
                            // so mystring E7 and account 2200 give E7-2200; empty rate accounts
                            // stay empty.
                            if (GetGLAccountForTaxFromTaxRateMaster)
                            {
                                if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                {
                                    if (string.IsNullOrEmpty(taxNo1) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount1))
                                        taxNo1 = mystring + "-" + t.TRNTaxRateGLAccount1;
                                    if (string.IsNullOrEmpty(taxNo2) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount2))
                                        taxNo2 = mystring + "-" + t.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(taxNo3) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount3))
                                        taxNo3 = mystring + "-" + t.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(taxNo4) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount4))
                                        taxNo4 = mystring + "-" + t.TRNTaxRateGLAccount4;
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(taxNo1))
                                        taxNo1 = t.TRNTaxRateGLAccount1;
                                    if (string.IsNullOrEmpty(taxNo2))
                                        taxNo2 = t.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(taxNo3))
                                        taxNo3 = t.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(taxNo4))
                                        taxNo4 = t.TRNTaxRateGLAccount4;
                                }
                            }
                            else
                            {
                                taxNo1 = t.TRNGLAccount1;
                                taxNo2 = t.TRNGLAccount2;
                                taxNo3 = t.TRNGLAccount3;
                                taxNo4 = t.TRNGLAccount4;
                            }
                        }

                        else
                        {
                            // Same split as above without the first other amount, which in this
                            // branch remains part of the purchase line's amount.
                            if (t.TRNIsMileage != null && t.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                            {
                                amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4), 2));
                                OtherAmount2 += Convert.ToDecimal(t.TRNOtherAmount2);
                                OtherAmount3 += Convert.ToDecimal(t.TRNOtherAmount3);
                                OtherAmount4 += Convert.ToDecimal(t.TRNOtherAmount4);

                            }
                            else
                            {
                                amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2));
                                OtherAmount2 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                OtherAmount3 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                OtherAmount4 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2);

                            }
                            // Account choice for amounts 2 to 4 follows the four-amount branch.
                            if (GetGLAccountForTaxFromTaxRateMaster)
                            {
                                if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                {
                                    if (string.IsNullOrEmpty(taxNo2) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount2))
                                        taxNo2 = mystring + "-" + t.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(taxNo3) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount3))
                                        taxNo3 = mystring + "-" + t.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(taxNo4) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount4))
                                        taxNo4 = mystring + "-" + t.TRNTaxRateGLAccount4;
                                }
                                else
                                {
                                    if (string.IsNullOrEmpty(taxNo2))
                                        taxNo2 = t.TRNTaxRateGLAccount2;
                                    if (string.IsNullOrEmpty(taxNo3))
                                        taxNo3 = t.TRNTaxRateGLAccount3;
                                    if (string.IsNullOrEmpty(taxNo4))
                                        taxNo4 = t.TRNTaxRateGLAccount4;
                                }
                            }
                            else
                            {
                                taxNo2 = t.TRNGLAccount2;
                                taxNo3 = t.TRNGLAccount3;
                                taxNo4 = t.TRNGLAccount4;

                            }
                        }



                    }
                    // The net purchase amount is rounded to 2 places. It ends up zero or negative
                    // when the other amounts reach or exceed the expense amount.
                    amount = Decimal.Round(amount, 2);

                    string strCID;
                    strCID = null;
                    // Memo text built from the configured memo fields. It is the distribution
                    // reference unless a project task replaces it.
                    strCID = Helper.getMemoField(memoFlds, t, true);

                    taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items1 = new taPMDistribution_ItemsTaPMDistribution();
                    objtaPMDIstribution_Items1.DOCTYPE = 1;
                    objtaPMDIstribution_Items1.VCHRNMBR = invoice;

                    // The purchase line uses type 6, and the closing payable line uses type 2. The
                    // voucher number and vendor repeat the header values.
                    objtaPMDIstribution_Items1.DISTTYPE = 6;
                    objtaPMDIstribution_Items1.VENDORID = Entity;

                    // Positive net amounts are debits. Zero and negative amounts become a credit
                    // of the absolute value, so -15.40 credits 15.40 and zero gives a 0.00 credit.
                    // In intercompany mode, USRDEFND4 and USRDEFND5 repeat the debit and credit as
                    // text.
                    if (amount > 0)
                    {
                        objtaPMDIstribution_Items1.DEBITAMT = amount;
                        objtaPMDIstribution_Items1.CRDTAMNT = 0.00m;

                        if (setting.GPCheckInterCompanyCheckbox == true)
                        {
                            objtaPMDIstribution_Items1.USRDEFND4 = Convert.ToString(amount);
                            objtaPMDIstribution_Items1.USRDEFND5 = "0";
                            objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                        }
                    }
                    else
                    {
                        objtaPMDIstribution_Items1.DEBITAMT = 0.00m;
                        objtaPMDIstribution_Items1.CRDTAMNT = Decimal.Round(amount * -1, 2);

                        if (setting.GPCheckInterCompanyCheckbox == true)
                        {
                            objtaPMDIstribution_Items1.USRDEFND4 = "0";
                            objtaPMDIstribution_Items1.USRDEFND5 = Convert.ToString(amount * -1);
                            objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                        }
                    }

                    // Expense account resolution: an expense type containing '|' uses its first
                    // piece, so 6100|X gives 6100.
                    string glaccount = "";
                    bool IsReimbursable = false, isNReimbursable = false;
                    if (t.TRNSAPExpenseTypeID.Contains("|"))
                    {
                        string[] expenseypeSPLT = t.TRNSAPExpenseTypeID.ToString().Split('|');
                        if (expenseypeSPLT.Length > 1)
                        {
                            glaccount = expenseypeSPLT[0];
                        }
                    }
                    else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                    {
                        // With account formatting on, a -A or -N marker in the expense type is
                        // removed and remembered as a reimbursable flag. Replace removes every
                        // occurrence, and the change is written back to the expense object, so the
                        // Analytical Accounting pass sees the stripped id.
                        if (t.TRNSAPExpenseTypeID.Contains("-A"))
                        {
                            t.TRNSAPExpenseTypeID = t.TRNSAPExpenseTypeID.Replace("-A", "");
                            IsReimbursable = true;
                        }

                        else if (t.TRNSAPExpenseTypeID.Contains("-N"))
                        {
                            t.TRNSAPExpenseTypeID = t.TRNSAPExpenseTypeID.Replace("-N", "");
                            isNReimbursable = true;
                        }


                        // Role-based format: a role code holding '|' is first narrowed to the
                        // format for this expense type, and if that returns nothing, glaccount
                        // stays empty. A role code without '|' is used as the format directly.
                        if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode) && t.HRDRoleCode.Contains("|"))
                        {
                            var rolecode = GetAccountFormatFromRoleCodeByExpenseType(t.HRDRoleCode, t.TRNSAPExpenseTypeID);
                            if (!string.IsNullOrEmpty(rolecode))
                                glaccount = FormatAccount(rolecode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                        }
                        else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode))
                        {
                            glaccount = FormatAccount(t.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                        }
                        else
                        {
                            // TRNCompanyMiscField1 serves as the account format only when both MEM
                            // modes and intercompany mode are off; otherwise the global
                            // SegmentAccountFormat is used.
                            if (!string.IsNullOrEmpty(t.TRNCompanyMiscField1) && setting.GPEnableBinaryStreamMEMIntegrationUserProfile == false && setting.GPEnableBinaryStreamMEMIntegrationExpenseLine == false && setting.GPCheckInterCompanyCheckbox == false)
                            {
                                glaccount = FormatAccount(t.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                            }
                            else
                            {
                                glaccount = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                            }
                        }
                    }
                    else
                    {
                        // With no formatting configured, the expense type id is itself the
                        // account.
                        glaccount = t.TRNSAPExpenseTypeID;
                    }

                    // User company ids in this list are kept out of the no-TRNCompany intercompany
                    // branches below.
                    string[] special_Store = new string[] { "TGIC", "OEP" };

                    // In intercompany mode, a company-level account replaces the expense account
                    // on the line. If a company code was found above, it is the allocation
                    // company's MiscField1; otherwise it is the user company's
                    // HRDCompanyMiscField1, which lines without TRNCompany get only when the user
                    // company is not in the list. The expense account is then kept in USRDEFND3 by
                    // the detail blocks below.
                    if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(t.TRNCompany) && !string.IsNullOrEmpty(ap) && !string.IsNullOrEmpty(GPInterCompanyMiscField1))
                        objtaPMDIstribution_Items1.ACTNUMST = GPInterCompanyMiscField1;
                    else if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(t.TRNCompany) && !string.IsNullOrEmpty(t.HRDCompanyMiscField1))
                        objtaPMDIstribution_Items1.ACTNUMST = t.HRDCompanyMiscField1;
                    else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(t.TRNCompany) && !string.IsNullOrEmpty(t.HRDCompanyMiscField1) && !special_Store.Contains(t.HRDUserCompanyAdditionalId.ToUpper()))
                        objtaPMDIstribution_Items1.ACTNUMST = t.HRDCompanyMiscField1;
                    else
                    {
                        objtaPMDIstribution_Items1.ACTNUMST = glaccount;
                    }

                    // The reimbursable markers set USRDEFND1 to 1 or 0, but the intercompany
                    // blocks below overwrite it, so the marker only survives when none of those
                    // blocks match.
                    if (IsReimbursable)
                        objtaPMDIstribution_Items1.USRDEFND1 = "1";

                    if (isNReimbursable)
                        objtaPMDIstribution_Items1.USRDEFND1 = "0";

                    //Capture intercompany details based on Allocation company
                    if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(t.TRNCompany) && !string.IsNullOrEmpty(ap))
                    {
                        // USRDEFND2 names the company and USRDEFND3 keeps the resolved expense
                        // account, whatever ACTNUMST was set to. The next branch writes the same
                        // values when ap is empty.
                        objtaPMDIstribution_Items1.USRDEFND2 = t.TRNCompanyAdditionalId;
                        objtaPMDIstribution_Items1.USRDEFND3 = glaccount;
                        objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                    }
                    //Capture intercompany details based on Source company
                    else if (setting.GPCheckInterCompanyCheckbox && !string.IsNullOrEmpty(t.TRNCompany))
                    {
                        objtaPMDIstribution_Items1.USRDEFND2 = t.TRNCompanyAdditionalId;
                        objtaPMDIstribution_Items1.USRDEFND3 = glaccount;
                        objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                    }

                        // to capture the intercompany details without allocation company using CC tags
                        else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(t.TRNCompany) && setting.GPAAEnableDimention1 
                        && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" 
                        && setting.GPAADimentionValue1 == "CustomBeldato" && !string.IsNullOrEmpty(t.TRNCustomer))
                    {
                        // The company comes from the second piece of TRNCustomer when it holds
                        // '|', otherwise from the user company; for CUST|C01 that is C01.
                        string[] cccheck = t.TRNCustomer.Split('|');
                        if (cccheck.Count() < 2)
                        {
                            objtaPMDIstribution_Items1.USRDEFND2 = t.HRDUserCompanyAdditionalId;
                        }
                        else
                        {
                            objtaPMDIstribution_Items1.USRDEFND2 = cccheck[1];
                        }
                        objtaPMDIstribution_Items1.USRDEFND3 = glaccount;
                        objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                    }
                    else if (setting.GPCheckInterCompanyCheckbox && string.IsNullOrEmpty(t.TRNCompany) && !special_Store.Contains(t.HRDUserCompanyAdditionalId))
                    {
                        // Fallback for lines without TRNCompany whose user company is not in the
                        // list.
                        objtaPMDIstribution_Items1.USRDEFND2 = t.HRDUserCompanyAdditionalId;
                        objtaPMDIstribution_Items1.USRDEFND3 = glaccount;
                        objtaPMDIstribution_Items1.USRDEFND1 = "GorillaIntegration";
                    }
                    // Distribution reference: under the CustomBeldato project dimension, a line
                    // with a real project name and task (not empty or NA) carries the task. Every
                    // other case carries the memo text.
                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                    {
                        if (!string.IsNullOrEmpty(t.TRNProjectName) && !t.TRNProjectName.Equals("NA") && t.TRNProjectName.Trim().Length > 0)
                        {
                            if (!string.IsNullOrEmpty(t.TRNProjectTask) && !t.TRNProjectTask.Equals("NA"))
                            {
                                objtaPMDIstribution_Items1.DistRef = t.TRNProjectTask;
                            }
                            else
                                objtaPMDIstribution_Items1.DistRef = strCID;
                        }
                        else
                        {
                            objtaPMDIstribution_Items1.DistRef = strCID;
                        }

                    }
                    else
                    {
                        objtaPMDIstribution_Items1.DistRef = strCID;
                    }

                    // Each purchase line is added before its other-amount lines, so each expense's
                    // lines stay together.
                    objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items1);

                    mtdAcc = "";

                    // One line for each enabled, positive other amount, on its matching account.
                    // OtherAmount1 is passed ahead of a zero amount, the reverse of the closing
                    // payable line, which passes zero ahead of the total. This call also passes
                    // the expense t, where the closing line passes null.
                    if (EnableOtherAmt1 && OtherAmount1 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                    {
                        mtdAcc = taxNo1;
                        taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items2 = MiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount1, 2), 0.00m, 6, mtdAcc, t);
                        objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items2);
                    }

                    if (EnableOtherAmt2 && OtherAmount2 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                    {
                        mtdAcc = taxNo2;
                        taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items3 = MiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount2, 2), 0.00m, 6, mtdAcc, t);
                        objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items3);
                    }

                    if (EnableOtherAmt3 && OtherAmount3 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                    {
                        
                         mtdAcc = taxNo3;
                        taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items4 = MiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount3, 2), 0.00m, 6, mtdAcc, t);
                        objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items4);
                    }

                    if (EnableOtherAmt4 && OtherAmount4 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                    {
                        
                        mtdAcc = taxNo4;
                        taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items5 = MiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount4, 2), 0.00m, 6, mtdAcc, t);
                        objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items5);
                    }
                }

                // Payable account: accountNo when one was split from the posting account,
                // otherwise the reimbursable or non-reimbursable default, chosen by the first
                // expense's TRNNotReimbursable.
                String acctNum = "";
                if (exp[0].TRNNotReimbursable == false)
                {
                    if (!string.IsNullOrEmpty(accountNo))
                        acctNum = accountNo;
                    else
                        acctNum = postingAccountReim;
                }
                else
                {
                    if (!string.IsNullOrEmpty(accountNo))
                        acctNum = accountNo;
                    else
                        acctNum = postingAccountNReim;
                }

                // A single type 2 line credits the rounded total_amt. The document balances only
                // when the lines above net to that same figure.
                taPMDistribution_ItemsTaPMDistribution objtaPMDIstribution_Items = MiscDistribution(1, invoice, Entity, 0.00m, Decimal.Round(total_amt, 2), 2, acctNum, null);

                objtaPMDistribution_ItemsTaPMDistributionList.Add(objtaPMDIstribution_Items);

                // The distribution array is set before the branch below, so the validation and
                // submission paths both see it.
                pm.taPMDistribution_Items = objtaPMDistribution_ItemsTaPMDistributionList.ToArray();
                // The second pass builds Analytical Accounting rows. It repeats the other-amount
                // split so each row uses the same net amount and accounts as its distribution
                // line. i numbers aaSubLedgerDistID from 1 across the whole invoice.
                if (isAnalyticalAccounting)
                {
                    List<taAnalyticsDistribution_ItemsTaAnalyticsDistribution> taAnalyticsDistribution_Items = new List<taAnalyticsDistribution_ItemsTaAnalyticsDistribution>();
                    int i = 1;
                    foreach (ExpenseInfo t in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                    {
                        OtherAmount1 = 0;
                        OtherAmount2 = 0;
                        OtherAmount3 = 0;
                        OtherAmount4 = 0;
                        string taxNo1 = "", taxNo2 = "", taxNo3 = "", taxNo4 = "";
                        // The net amount and accounts are recalculated here because the first pass
                        // keeps them only in per-iteration locals and reset fields.
                        decimal amount = (decimal)t.TRNUSDAMount;
                        string mtdActNumIndex = String.Empty;

                        string CompanyName = string.Empty;
                        string Companycode = string.Empty;
                        string mystring = string.Empty;
                        // Same company lookup as the first pass, giving CompanyName and the
                        // mystring prefix for this expense.
                        if (t.TRNCustomer.Contains('|'))
                        {
                            string[] strdata = t.TRNCustomer.Split('|');

                            if (strdata.Count() > 1)
                            {
                                Companycode = strdata[1];
                            }
                            if (companyList != null)
                            {
                                CompanyName = companyList
                                   .Where(t1 => t1.CompanyAdditionalId == Companycode).Select(t1 => t1.MiscField2)
                                   .FirstOrDefault();
                                Companycode = companyList
                               .Where(t1 => t1.CompanyAdditionalId == Companycode).Select(t1 => t1.ERPId).FirstOrDefault();
                                mystring = Companycode != null ? Companycode.Split('|')[1] : "";
                            }

                        }

                        // Same split rules as the first pass, so the two passes arrive at
                        // identical net amounts and other amounts.
                        if ((string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION") && (EnableOtherAmt1 || EnableOtherAmt2 || EnableOtherAmt3 || EnableOtherAmt4))
                        {
                            if (configLabel1 != null && (configLabel1.USRIsMultipledByAmount == null || configLabel1.USRIsMultipledByAmount == false))
                            {
                                if (t.TRNIsMileage != null && t.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                                {

                                    amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4), 2));
                                    OtherAmount1 += Convert.ToDecimal(t.TRNOtherAmount1);
                                    OtherAmount2 += Convert.ToDecimal(t.TRNOtherAmount2);
                                    OtherAmount3 += Convert.ToDecimal(t.TRNOtherAmount3);
                                    OtherAmount4 += Convert.ToDecimal(t.TRNOtherAmount4);

                                }
                                else
                                {
                                    amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2));
                                    OtherAmount1 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount1) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                    OtherAmount2 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                    OtherAmount3 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                    OtherAmount4 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2);

                                }

                                if (GetGLAccountForTaxFromTaxRateMaster)
                                {
                                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                    {
                                        if (string.IsNullOrEmpty(taxNo1) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount1))
                                            taxNo1 = mystring + "-" + t.TRNTaxRateGLAccount1;
                                        if (string.IsNullOrEmpty(taxNo2) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount2))
                                            taxNo2 = mystring + "-" + t.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(taxNo3) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount3))
                                            taxNo3 = mystring + "-" + t.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(taxNo4) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount4))
                                            taxNo4 = mystring + "-" + t.TRNTaxRateGLAccount4;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(taxNo1))
                                            taxNo1 = t.TRNTaxRateGLAccount1;
                                        if (string.IsNullOrEmpty(taxNo2))
                                            taxNo2 = t.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(taxNo3))
                                            taxNo3 = t.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(taxNo4))
                                            taxNo4 = t.TRNTaxRateGLAccount4;
                                    }
                                }
                                else
                                {
                                    taxNo1 = t.TRNGLAccount1;
                                    taxNo2 = t.TRNGLAccount2;
                                    taxNo3 = t.TRNGLAccount3;
                                    taxNo4 = t.TRNGLAccount4;
                                }
                            }

                            else
                            {
                                if (t.TRNIsMileage != null && t.TRNIsMileage == true && setting.EnableTaxCalculationForMileageExpenses == false)
                                {
                                    amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4), 2));
                                    OtherAmount2 += Convert.ToDecimal(t.TRNOtherAmount2);
                                    OtherAmount3 += Convert.ToDecimal(t.TRNOtherAmount3);
                                    OtherAmount4 += Convert.ToDecimal(t.TRNOtherAmount4);

                                }
                                else
                                {
                                    amount -= (Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2) + Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2));
                                    OtherAmount2 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount2) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                    OtherAmount3 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount3) * Convert.ToDecimal(t.TRNExchangeRate), 2);
                                    OtherAmount4 += Decimal.Round(Convert.ToDecimal(t.TRNOtherAmount4) * Convert.ToDecimal(t.TRNExchangeRate), 2);

                                }
                                if (GetGLAccountForTaxFromTaxRateMaster)
                                {
                                    if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                                    {
                                        if (string.IsNullOrEmpty(taxNo2) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount2))
                                            taxNo2 = mystring + "-" + t.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(taxNo3) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount3))
                                            taxNo3 = mystring + "-" + t.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(taxNo4) && !string.IsNullOrEmpty(t.TRNTaxRateGLAccount4))
                                            taxNo4 = mystring + "-" + t.TRNTaxRateGLAccount4;
                                    }
                                    else
                                    {
                                        if (string.IsNullOrEmpty(taxNo2))
                                            taxNo2 = t.TRNTaxRateGLAccount2;
                                        if (string.IsNullOrEmpty(taxNo3))
                                            taxNo3 = t.TRNTaxRateGLAccount3;
                                        if (string.IsNullOrEmpty(taxNo4))
                                            taxNo4 = t.TRNTaxRateGLAccount4;
                                    }
                                }
                                else
                                {
                                    taxNo2 = t.TRNGLAccount2;
                                    taxNo3 = t.TRNGLAccount3;
                                    taxNo4 = t.TRNGLAccount4;

                                }
                            }

                        }
                        // Rounded net amount. Only the CustomBeldato rows use it; the
                        // configured-dimension rows below use the full amount.
                        amount = Decimal.Round(amount, 2);

                        string strCID1 = null;
                        strCID1 = Helper.getMemoField(memoFlds, t, true);


                        // CustomBeldato project mode: one row per expense, at 100 percent of the
                        // net amount, with DistSequence taken from TRNExpenseDetailId, which must
                        // convert to int.
                        if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()) && setting.GPAADimentionKey1 == "Project" && setting.GPAADimentionValue1 == "CustomBeldato")
                        {
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
                            // The account is resolved like the distribution line's, except that
                            // TRNCompanyMiscField1 is used whenever present, without checking MEM
                            // or intercompany modes. The expense type id may already have lost its
                            // -A/-N marker in the first pass.
                            string expenseypeSPLT = "";
                            if (t.TRNSAPExpenseTypeID.Contains("|"))
                            {
                                var temp = t.TRNSAPExpenseTypeID.ToString().Split('|');
                             
                                if (temp.Length > 1)
                                {
                                    expenseypeSPLT = temp[0];
                                }
                            }
                            else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                            {
                                if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode) && t.HRDRoleCode.Contains("|"))
                                {
                                    var rolecode = GetAccountFormatFromRoleCodeByExpenseType(t.HRDRoleCode, t.TRNSAPExpenseTypeID);
                                    if (!string.IsNullOrEmpty(rolecode))
                                        expenseypeSPLT = FormatAccount(rolecode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                }
                                else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode))
                                {
                                    expenseypeSPLT = FormatAccount(t.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(t.TRNCompanyMiscField1))
                                    {
                                        expenseypeSPLT = FormatAccount(t.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                    else
                                    {
                                        expenseypeSPLT = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                }
                            }
                            else
                            {
                                expenseypeSPLT = t.TRNSAPExpenseTypeID;
                            }
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.ACTNUMST = expenseypeSPLT;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaAssignedPercent = 100;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaAssignedPercentSpecified = true;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.AMOUNT = amount;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.AMOUNTSpecified = true;

                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DOCNMBR = invoice;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DistSequenceSpecified = true;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DistSequence = Convert.ToInt32(t.TRNExpenseDetailId);

                            // Analytics rows use document type 0, while the distribution lines use
                            // 1.
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DOCTYPE = 0;
                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaSubLedgerDistID = i;

                            objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaSubLedgerDistIDSpecified = true;

                            // The project dimension is set only when a task and a project name are
                            // present and the company after '|' in TRNCustomer equals the company
                            // before '|' in HRDUserCompanyId. CUST|C01 and a user company of C01|X
                            // match. When neither field contains '|', both values are empty and
                            // also match.
                            if (!string.IsNullOrEmpty(t.TRNProjectTask) && !t.TRNProjectTask.Equals("NA") && t.TRNProjectTask.Trim().Length > 0)
                            {
                                var aaDimValue = string.Empty;
                                if (!string.IsNullOrEmpty(t.TRNCustomer) && t.TRNCustomer.Contains('|'))
                                {
                                    string[] arr = t.TRNCustomer.Split('|');
                                    if (arr.Count() >= 2)
                                        aaDimValue = arr[1];
                                }

                                string itemcompany = string.Empty;
                                if (t.HRDUserCompanyId.Contains('|'))
                                {
                                    string[] arr = t.HRDUserCompanyId.Split('|');
                                    if (arr.Count() > 1)
                                        itemcompany = arr[0];
                                }

                                if (!string.IsNullOrEmpty(t.TRNProjectName) && !t.TRNProjectName.Equals("NA") && t.TRNProjectName.Trim().Length > 0 && itemcompany == aaDimValue)
                                {
                                    string[] values = null;
                                    // aaTrxDim is the trimmed second '-' separated piece of the
                                    // project name, or the whole trimmed name when it has no '-',
                                    // so P1 - Site gives Site.
                                    values = t.TRNProjectName.Split('-');
                                    if (values.Count() >= 2)
                                        objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDim = values[1].Trim();
                                    else
                                        objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDim = values[0].Trim();

                                    objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.UpdateIfExists = 1;
                                    objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDimCode = t.TRNProjectTask.Trim();
                                    taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution);
                                    // Keys include i, which rises after each add, so keys stay
                                    // unique and Dictionary.Add never meets a duplicate.
                                    dict.Add(i + " - " + ((values.Count() >= 2) ? values[1].Trim() : values[0].Trim()), t.TRNProjectTask.Trim());
                                    i++;
                                }

                                    else
                                {
                                    // Rows without a matching project are still added, with the
                                    // dimension ids marked unspecified, and they still take a
                                    // sequence number.
                                    objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxCodeIDSpecified = false;
                                    objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDimIDSpecified = false;
                                    taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution);
                                    i++;
                                }
                            }


                            else
                            {
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxCodeIDSpecified = false;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDimIDSpecified = false;
                                taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution);
                                i++;
                            }
                        }
                        else
                        {
                            // Configured-dimension mode: up to two rows per expense, one per
                            // enabled dimension. Each row carries the full rounded TRNUSDAMount
                            // rather than the net amount, and its dimension code comes from
                            // GPAnalyticalAccountFormatter applied to the configured value and the
                            // expense.
                            if (setting.GPAAEnableDimention1 && !string.IsNullOrEmpty(setting.GPAADimentionKey1.ToString()))
                            {
                                taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();
                                string expenseypeSPLT = "";
                                if (t.TRNSAPExpenseTypeID.Contains("|"))
                                {
                                    var temp = t.TRNSAPExpenseTypeID.ToString().Split('|');
                                    if (temp.Length > 1)
                                    {
                                        expenseypeSPLT = temp[0];
                                    }
                                }
                                    else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode) && t.HRDRoleCode.Contains("|"))
                                    {
                                        var rolecode = GetAccountFormatFromRoleCodeByExpenseType(t.HRDRoleCode, t.TRNSAPExpenseTypeID);
                                        if (!string.IsNullOrEmpty(rolecode))
                                            expenseypeSPLT = FormatAccount(rolecode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                    else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode))
                                    {
                                        expenseypeSPLT = FormatAccount(t.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(t.TRNCompanyMiscField1))
                                        {
                                            expenseypeSPLT = FormatAccount(t.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                        }
                                        else
                                        {
                                            expenseypeSPLT = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                        }
                                    }
                                }
                                else
                                {
                                    expenseypeSPLT = t.TRNSAPExpenseTypeID;
                                }
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.ACTNUMST = expenseypeSPLT;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaAssignedPercent = 100;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaAssignedPercentSpecified = true;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.AMOUNT = Decimal.Round((decimal)t.TRNUSDAMount, 2);
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.AMOUNTSpecified = true;

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DOCNMBR = invoice;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DistSequenceSpecified = true;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DistSequence = Convert.ToInt32(t.TRNExpenseDetailId);

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DOCNMBR = invoice;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.DOCTYPE = 0;
                                // When dimension 2 is also on, dimension 1 uses i without
                                // incrementing it, and dimension 2 takes the same id and then
                                // advances i. When only dimension 1 is on, i is advanced here.
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaSubLedgerDistID = i;
                                if (!(setting.GPAAEnableDimention2 && !string.IsNullOrEmpty(setting.GPAADimentionKey2.ToString())))
                                    i++;

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaSubLedgerDistIDSpecified = true;
                                // aaTrxDim is the configured key text and aaTrxDimCode is the
                                // formatted value for this expense. UpdateIfExists is 1 on every
                                // dimension row.
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDim = setting.GPAADimentionKey1.ToString();

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.UpdateIfExists = 1;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution.aaTrxDimCode = GPAnalyticalAccountFormatter.GetAccountValue(setting.GPAADimentionValue1, t);

                                taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution);
                            }


                            if (setting.GPAAEnableDimention2 && !string.IsNullOrEmpty(setting.GPAADimentionKey2.ToString()))
                            {

                                taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1 = new taAnalyticsDistribution_ItemsTaAnalyticsDistribution();

                                string expenseypeSPLT = "";
                                if (t.TRNSAPExpenseTypeID.Contains("|"))
                                {
                                    var temp = t.TRNSAPExpenseTypeID.ToString().Split('|');
                                    if (temp.Length > 1)
                                    {
                                        expenseypeSPLT = temp[0];
                                    }
                                }
                                    else if (setting.GPGetGLInfoFromUser || setting.GPGetGLInfoFromTranx)
                                {
                                    if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode) && t.HRDRoleCode.Contains("|"))
                                    {
                                        var rolecode = GetAccountFormatFromRoleCodeByExpenseType(t.HRDRoleCode, t.TRNSAPExpenseTypeID);
                                        if (!string.IsNullOrEmpty(rolecode))
                                            expenseypeSPLT = FormatAccount(rolecode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                    else if (setting.GetAccountFormatfromRole && !string.IsNullOrEmpty(t.HRDRoleCode))
                                    {
                                        expenseypeSPLT = FormatAccount(t.HRDRoleCode, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                    }
                                    else
                                    {
                                        if (!string.IsNullOrEmpty(t.TRNCompanyMiscField1))
                                        {
                                            expenseypeSPLT = FormatAccount(t.TRNCompanyMiscField1, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                        }
                                        else
                                        {
                                            expenseypeSPLT = FormatAccount(setting.SegmentAccountFormat, setting.GPGetGLInfoFromUser, setting.GPGetGLInfoFromTranx, t);
                                        }
                                    }
                                }
                                else
                                {
                                    expenseypeSPLT = t.TRNSAPExpenseTypeID;
                                }
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.ACTNUMST = expenseypeSPLT;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaAssignedPercent = 100;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaAssignedPercentSpecified = true;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.AMOUNT = Decimal.Round((decimal)t.TRNUSDAMount, 2);
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.AMOUNTSpecified = true;

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.DOCNMBR = invoice;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.DistSequenceSpecified = true;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.DistSequence = Convert.ToInt32(t.TRNExpenseDetailId);

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.DOCNMBR = invoice;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.DOCTYPE = 0;
                                // Post-increment: with i at 4 and both dimensions on, both rows
                                // take 4 and i moves to 5; with only dimension 2 on, this row
                                // takes 4 and i moves to 5 the same way.
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaSubLedgerDistID = i++;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaSubLedgerDistIDSpecified = true;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaTrxDim = setting.GPAADimentionKey2.ToString();

                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.UpdateIfExists = 1;
                                objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1.aaTrxDimCode = GPAnalyticalAccountFormatter.GetAccountValue(setting.GPAADimentionValue2, t);

                                taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution1);

                            }
                        }

                        mtdActNumIndex = "";
                        // The other-amount analytics rows mirror the distribution lines. Each
                        // takes the current i and advances it, so the ids continue after the
                        // expense's dimension rows.
                        if (EnableOtherAmt1 && OtherAmount1 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                        {
                            mtdActNumIndex = taxNo1;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution2 = AAMiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount1, 2), 0.00m, 6, mtdActNumIndex, i);
                            taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution2);
                            i++;
                        }

                        if (EnableOtherAmt2 && OtherAmount2 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                        {
                            mtdActNumIndex = taxNo2;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution3 = AAMiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount2, 2), 0.00m, 6, mtdActNumIndex, i);
                            taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution3);
                            i++;
                        }

                        if (EnableOtherAmt3 && OtherAmount3 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                        {
                           
                            mtdActNumIndex = taxNo3;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution4 = AAMiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount3, 2), 0.00m, 6, mtdActNumIndex, i);
                            taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution4);
                            i++;
                        }

                        if (EnableOtherAmt4 && OtherAmount4 > 0.00m && (string.IsNullOrEmpty(CompanyName) || CompanyName != null && CompanyName != "DISABLETAXINTEGRATION"))
                        {
                            mtdActNumIndex = taxNo4;
                            taAnalyticsDistribution_ItemsTaAnalyticsDistribution objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution5 = AAMiscDistribution(1, invoice, Entity, Decimal.Round(OtherAmount4, 2), 0.00m, 6, mtdActNumIndex, i);
                            taAnalyticsDistribution_Items.Add(objtaAnalyticsDistribution_ItemsTaAnalyticsDistribution5);
                            i++;
                        }



                    }

                    // Set only in Analytical Accounting mode; otherwise the document carries no
                    // analytics items.
                    pm.taAnalyticsDistribution_Items = taAnalyticsDistribution_Items.ToArray();
                }

                string productionConnectionString = string.Empty;
                // Uses the company connection only when GPGetCompanyInfoFromWeb is set and the
                // connection is non-empty; otherwise the configured GP connection string.
                if (!string.IsNullOrEmpty(companyConnection) && companyConnection != "" && setting.GPGetCompanyInfoFromWeb)
                {
                    productionConnectionString = companyConnection;
                }
                else
                {
                    productionConnectionString = setting.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP;
                }

                // The eConnect document holds exactly this one transaction.
                eConnectTypePayables.PMTransactionType = new PMTransactionType[1] { pm };

                // The path of the file to serialize to
                FileStream fs = new FileStream("PETransactionDistribution.xml", FileMode.Create);
                // Serializes to PETransactionDistribution.xml in the working directory, replacing
                // any earlier file. Closing the writer also closes the file stream, which must
                // happen before the file is read back below.
                XmlTextWriter textWriter = new XmlTextWriter(fs, new UTF8Encoding());
                XmlSerializer serializer = new XmlSerializer(eConnectTypePayables.GetType());
                serializer.Serialize(textWriter, eConnectTypePayables);

                textWriter.Close();

                // Validate-only runs check the transaction against the chosen database and the
                // payable account, then append the findings to ValidationErrors. Nothing is sent
                // to GP, but the XML file is still written.
                if (ValidateOnly == true)
                {
                    GPeConnectPayablesInvoiceValidation TransactionValidation = new GPeConnectPayablesInvoiceValidation();
                    TransactionValidation.ValidateExpenseTransaction(pm, productionConnectionString, setting.GPCheckInterCompanyCheckbox, acctNum);
                    ValidationErrors.AddRange(TransactionValidation.ValidationErrors);
                }
                else
                {
                    using (eConnectMethods eConnect_Out = new eConnectMethods())
                    {
                        //Construct the XMLDocument to Send to eConnect
                        XmlDocument xmlDoc = new XmlDocument();
                        // Reads the just-written file back and submits its OuterXml through
                        // CreateTransactionEntity. The response string is not examined, so only an
                        // exception marks failure.
                        xmlDoc.Load("PETransactionDistribution.xml");

                        string xmlData = xmlDoc.OuterXml;

                        string eConnect_Response = eConnect_Out.CreateTransactionEntity(productionConnectionString, xmlData);
                    }
                }

                // success is set only after validation or submission returns without an exception.
                success = true;
            }
            catch (Exception Ex)
            {
                var joSerializer = new JavaScriptSerializer();

                string resultString = "NA";

                // The project dimension pairs are logged as JSON, or as NA when none were recorded
                // before the failure.
                if (dict.Count>0)
                {
                    resultString = joSerializer.Serialize(dict);
                }
                LogEntry log1 = new LogEntry();
                log1.Categories.Add("GP AA Exception");
                log1.Severity = System.Diagnostics.TraceEventType.Critical;
                // The message carries the voucher number, the count (already advanced if the
                // header was finished), the amount, the method id, the currency, the dimension
                // pairs and the full exception text.
                log1.Message = "Exception while processing Expense Record " + invoice + " Transaction Count - " + countTransactions + "Amount - " + total_amt + " Credit Entity - " + exp[0].TRNMethodID + " Currency " + exp[0].HRDDefaultCurrencyCode + " Analytical Accounting Details - " + resultString.ToString() + " Exception Message - " + Ex.ToString();
                log1.EventId = 102;
                log1.Title = "Exception while processing Expense Record " + invoice;
                log1.Priority = 1;
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(log1);

                success = false;
                // Sets success to false, then rethrows as a plain Exception whose message is the
                // original exception's full text, so callers see the details but not the original
                // exception type.
                throw new Exception(Ex.ToString());
            }

        }
        #endregion
    }
}
