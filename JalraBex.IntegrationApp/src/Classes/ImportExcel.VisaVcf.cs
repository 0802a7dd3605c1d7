/*
 * Reads a tab-separated card transaction file into expense records, then enriches and filters them
 * through the remote expense and bank services. Lines are grouped into blocks that open with a
 * record whose first field is 8 and fifth is 5 and close with one whose fields are 9 and 5. Only
 * lines inside a block become expenses. Each expense is inner-joined with employee data by account
 * number and with merchant-code descriptions by category, so rows missing from either lookup drop
 * out. Surviving rows are matched per user against bank comment mappings, which supply expense
 * type and optionally vendor. The settings fetched once at the start drive the posting-period
 * format and both mapping options.
 */
using JalraBex.IntegrationApp.GorillaService_Bank;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Returns only rows that survived the employee, merchant-code and comment-mapping matches;
        /// every returned item is a newly built object, so the ExpenseType set during parsing is
        /// replaced by the mapping's value.
        /// </summary>
        public List<XmlExpenseDetaill> ReadImportVCFFeed(string FileName)
        {
            try
            {
                List<XmlExpenseDetaill> ExpenseList = new List<XmlExpenseDetaill>();
                var expenseservice = ServiceHelper.GetExpenseProxy();

				// Settings are fetched once here and searched by key three times below: for the
				// culture, the category-to-comment option and the vendor source.
				var globalSettings = expenseservice.GetSettings(Global.Username, Global.password);
				var bankservice = ServiceHelper.GetBankProxy();

                // The first line is read and discarded as a header; when the file is empty,
                // parsing is skipped and the service calls below run with empty arrays.
                StreamReader str = File.OpenText(FileName);
                string res = str.ReadLine();
                if (res != null)
                {
                    res = str.ReadLine();
                    // Starts false, so detail lines before the first opening record are ignored.
                    bool blnIsEligible = false;
                    while (res != null)
                    {
                        string[] restrim = res.Split('\t');
                        // The opening record is not itself an expense: the next line is loaded at
                        // once, so it is checked and parsed in this same pass. Every line needs at
                        // least five fields, and fields 0 and 4 must parse as integers, otherwise
                        // the whole import throws.
                        if(restrim != null && restrim.Count() > 0 && Convert.ToInt32(restrim[0]) == 8 && Convert.ToInt32(restrim[4]) == 5)
                        {
                            blnIsEligible = true;
                            res = str.ReadLine();
                            if (!string.IsNullOrEmpty(res))
                            { restrim = res.Split('\t'); }
                        }

                        // A closing record clears the flag; if another line follows, continue
                        // restarts the loop, which re-splits it at the top. If the closing record
                        // is the last line, control falls to the read at the bottom, which also
                        // returns null and ends the loop.
                        if (restrim != null && restrim.Count() > 0 && Convert.ToInt32(restrim[0]) == 9 && Convert.ToInt32(restrim[4]) == 5)
                        {
                            blnIsEligible = false;
                            res = str.ReadLine();
                            if (!string.IsNullOrEmpty(res))
                            { restrim = res.Split('\t'); continue; }
                        }

                             if (blnIsEligible)
                             {
                               
                             // Each detail line needs at least twenty fields, because indexes up
                             // to 19 are read.
                             XmlExpenseDetaill expInfo = new XmlExpenseDetaill();
                             expInfo.AccountNumber = Convert.ToString(restrim[1]).Trim();
                             expInfo.ExpenseType = "INVALID";

                                // Field 18 is cut by position from the right: the last four
                                // characters go into year, the two before them into month, and the
                                // leading one or two into day. Length 8 gives characters 0-1, 2-3
                                // and 4-7; any other length uses only character 0, so length 7
                                // gives 0, 1-2 and 3-6. An empty field yields zeros, which
                                // DateTime rejects with an exception.
                                string Date = restrim[18];
                                int year = string.IsNullOrEmpty(Date) ? 0 : Convert.ToInt32(Date.Substring(Date.Length - 4, 4));
                                int month = string.IsNullOrEmpty(Date) ? 0 : Convert.ToInt32(Date.Substring(Date.Length - 6, 2));
                                int day = string.IsNullOrEmpty(Date) ? 0
                                                                    : Date.Length == 8 ? Convert.ToInt32(Date.Substring(0, 2))
                                                                                       : Convert.ToInt32(Date.Substring(0, 1));
                                // DateTime takes year, month, day, so the value held in day
                                // becomes the month and the value in month becomes the day; the
                                // field is read month first.
                                DateTime conDate = new DateTime(year, day, month);
                                expInfo.TransactionDate = conDate;

                             expInfo.OriginalCurrencyCode = !string.IsNullOrEmpty(restrim[15]) ? Convert.ToString(restrim[15]) : string.Empty;
                             // Amounts arrive in minor units and are divided by 100; Split never
                             // yields null, so an empty field reaches Convert.ToDecimal and
                             // throws.
                             expInfo.AmountInOriginalCurrency = restrim[13] != null ? Convert.ToDecimal(restrim[13]) / 100 : 0.00M;
                             // Posted over original, e.g. field 14 of 1500 and field 13 of 1000
                             // give 15.00 / 10.00 = 1.5; a field 13 of zero throws. The rate is
                             // computed before the sign change below.
                             expInfo.PostedConversionRate = !string.IsNullOrEmpty(restrim[14]) && !string.IsNullOrEmpty(restrim[13])
                                ? Convert.ToDecimal(restrim[14]) / 100 / (Convert.ToDecimal(restrim[13]) / 100)
                                : 0.00M;
                             expInfo.AmountInPostedCurrency = !string.IsNullOrEmpty(restrim[14]) ? Convert.ToDecimal(restrim[14]) / 100 : 0.00M;

                             // Field 17 codes that flip the sign of the original and posted
                             // amounts here and of the billed amount further down; code 30 with
                             // field 13 of 2500 yields -25.00.
                             List<int> transcationCodes = new List<int> { 30, 11, 61, 63, 65, 71, 73 };

                             if (!string.IsNullOrEmpty(restrim[17]))
                             {
                                 var tcode = Convert.ToInt32(restrim[17]);
                                 var isMinus = transcationCodes.Contains(tcode);
                                 if (isMinus)
                                 {
                                     expInfo.AmountInOriginalCurrency = -1 * expInfo.AmountInOriginalCurrency;
                                     expInfo.AmountInPostedCurrency = -1 * expInfo.AmountInPostedCurrency;
                                 }
                             }
                             expInfo.Vendor = !string.IsNullOrEmpty(restrim[8]) ? Convert.ToString(restrim[8]).Trim() : string.Empty;
                                expInfo.Category = !string.IsNullOrEmpty(restrim[16]) ? Convert.ToString(restrim[16]).Trim() : string.Empty;
                                // Parsing and re-formatting drops leading zeros, so "076" becomes
                                // "76"; a non-numeric value throws.
                                expInfo.Country = !string.IsNullOrEmpty(restrim[11]) ? Convert.ToInt32(restrim[11]).ToString() : string.Empty;
                             expInfo.State = !string.IsNullOrEmpty(restrim[10]) ? Convert.ToString(restrim[10]).Trim() : string.Empty;
                             expInfo.City = !string.IsNullOrEmpty(restrim[9]) ? Convert.ToString(restrim[9]).Trim() : string.Empty;
                             expInfo.Comments = string.Empty;                          
                             // Rows after this cutoff get the code and the already signed amount
                             // appended, e.g. fields 3, 4 and 17 of A1, 5 and 10 give A1-5-10-
                             // followed by the amount text; older rows get only A1-5.
                             DateTime prevDate = new DateTime(2016, 11, 15);
                                if (expInfo.TransactionDate > prevDate)
                                {
                                    expInfo.TransactionName = !string.IsNullOrEmpty(restrim[3]) || !string.IsNullOrEmpty(restrim[4]) || !string.IsNullOrEmpty(restrim[17])
                                                        ? Convert.ToString(restrim[3]).Trim() + "-" + Convert.ToString(restrim[4]).Trim() + "-" + Convert.ToString(restrim[17]).Trim() + "-" + expInfo.AmountInOriginalCurrency.ToString()
                                                        : string.Empty;
                                }
                                else
                                {
                                    expInfo.TransactionName = !string.IsNullOrEmpty(restrim[3]) || !string.IsNullOrEmpty(restrim[4])
                                                        ? Convert.ToString(restrim[3]).Trim() + "-" + Convert.ToString(restrim[4]).Trim()
                                                        : string.Empty;
                                }

                             expInfo.BilledCurrencyCode = !string.IsNullOrEmpty(restrim[19]) ? Convert.ToString(restrim[19]).Trim() : string.Empty;                         
                             // Repeats the posted-amount calculation from field 14, and takes the
                             // same sign rule separately below.
                             expInfo.BilledAmount = !string.IsNullOrEmpty(restrim[14]) ? Convert.ToDecimal(restrim[14]) / 100 : 0.00M;

                             if (!string.IsNullOrEmpty(restrim[17]))
                             {
                                 var tcode = Convert.ToInt32(restrim[17]);
                                 var isMinus = transcationCodes.Contains(tcode);
                                 if (isMinus)
                                 {
                                     expInfo.BilledAmount = -1 * expInfo.BilledAmount;
                                 }
                             }

                             expInfo.MCCCodeDescription = string.Empty;

                             // The posting date comes from field 2, with the same character layout
                             // and argument order as the transaction date.
                             string Date1 = restrim[2];
                             int year1 = string.IsNullOrEmpty(Date1) ? 0 : Convert.ToInt32(Date1.Substring(Date1.Length - 4, 4));
                             int month1 = string.IsNullOrEmpty(Date1) ? 0 : Convert.ToInt32(Date1.Substring(Date1.Length - 6, 2));
                             int day1 = string.IsNullOrEmpty(Date1) ? 0
                                                                 : Date1.Length == 8 ? Convert.ToInt32(Date1.Substring(0, 2))
                                                                                    : Convert.ToInt32(Date1.Substring(0, 1));
                             DateTime postDate = new DateTime(year1, day1, month1);
                             expInfo.PostingDate = postDate;

                             // The IntegrationAppCulture setting must be present, since a missing
                             // key gives null and new CultureInfo(null) throws. Only en-GB prints
                             // day first; any other culture is forced to month first, so the 5th
                             // of January starts with 05 under en-GB and with 01 otherwise.
                             string culture = globalSettings.Where(p => p.SettingKey == "IntegrationAppCulture").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                             if (culture == "en-GB")
                             {
                                 CultureInfo ci = new CultureInfo(culture);
                                 ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                                 expInfo.PostingPeriod = postDate.ToString("d", ci);
                             }
                             else
                             {
                                 CultureInfo ci1 = new CultureInfo(culture);
                                 ci1.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
                                 expInfo.PostingPeriod = postDate.ToString("d", ci1);
                             }

                                // Comments was set to empty above, so both text checks always pass
                                // and only a field 17 of exactly 31 drops the row.
                                if ((!expInfo.Comments.Contains("PAYMENT - THANK YOU") && !expInfo.Comments.Contains("PAYMENT RECEIVED -- THANK \tYOU")) && restrim[17] != null && !restrim[17].Equals("31"))
                                    ExpenseList.Add(expInfo);
								}
								// Advances the reader; a null line ends the loop, while an empty
								// line is re-split at the top and its blank first field makes
								// Convert.ToInt32 throw.
								res = str.ReadLine();
                            if (!string.IsNullOrEmpty(res))
                            { restrim = res.Split('\t'); }                            

                        }
                }

                //code for employee name and email
                string[] accountNos = ExpenseList.Select(p => p.AccountNumber).Distinct().ToArray();
                // Account numbers are deduplicated so each is sent once; the returned pairs are
                // matched by Key in the join below.
                var employeeDict = expenseservice.GetEmployeeNames(accountNos, Global.Username, Global.password);

                //code for merchant
                string[] mccCodes = ExpenseList.Select(p => p.Category).Distinct().ToArray();
                // Categories at this point are still the raw field 16 codes, deduplicated and
                // looked up under the VCF source name.
                var mccdict = bankservice.GetMCCodeDescription(mccCodes, "VCF");

                //code for integration mapping
                var abc = ExpenseList.Join(employeeDict,
                                        acc => acc.AccountNumber,
                                        acn => acn.Key,
                                        (acc, acn) => new { acc, acn })
                                        .Join(mccdict, c => c.acc.Category, merchant => merchant.Key, (c, merchant) =>
                                        {
                                            // Both joins are inner, so a row with an unknown
                                            // account or an undescribed code vanishes. The
                                            // employee Value is split on '|': the first part is
                                            // the name, the second becomes UserEmail, later
                                            // converted to an integer, so it must be numeric; a
                                            // non-empty Value without '|' throws, and an empty one
                                            // gives UserEmail "0". The description replaces the
                                            // code in Category.
                                            return new XmlExpenseDetaill
                                            {
                                                AccountNumber = c.acc.AccountNumber,
                                                EmployeeName = string.IsNullOrEmpty(c.acn.Value) ? string.Empty : c.acn.Value.Split('|')[0].Trim(),
                                                UserEmail = string.IsNullOrEmpty(c.acn.Value) ? "0" : c.acn.Value.Split('|')[1].Trim(),
                                                TransactionDate = c.acc.TransactionDate,
                                                TransactionName = c.acc.TransactionName,
                                                AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
                                                OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
                                                AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
                                                PostedConversionRate = c.acc.PostedConversionRate,
                                                Comments = c.acc.Comments,
                                                Vendor = c.acc.Vendor,
                                                Country = c.acc.Country,
                                                City = c.acc.City,
                                                State = c.acc.State,
                                                TransactionSource = "Bank",
                                                Category = !string.IsNullOrEmpty(merchant.Value) ? merchant.Value : string.Empty,
                                                BilledCurrencyCode = c.acc.BilledCurrencyCode,
                                                BilledAmount = c.acc.BilledAmount,
                                                MCCCodeDescription = !string.IsNullOrEmpty(merchant.Value) ? merchant.Value : string.Empty,

                                                PostingPeriod = c.acc.PostingPeriod,
                                                PostingDate = c.acc.PostingDate
                                            };
                                        }).ToList();

				// Both settings are compared with Equals, so a missing key counts as not "YES".
				// Only the exact value "YES" enables each option.
				string BankCommentMappingConfigured = globalSettings.Where(p => p.SettingKey == "BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();
				string mapVendorFromFile = globalSettings.Where(p => p.SettingKey == "BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();

				List<BankCommentMapping> finalBankCommentsMapping = new List<BankCommentMapping>();
				// With category mapping on, each distinct user and description pair is sent;
				// otherwise pairs use Comments, which is empty for every parsed row, so
				// effectively one pair per user.
				if ("YES".Equals(BankCommentMappingConfigured))
				{
					finalBankCommentsMapping = abc.Select(uc => new BankCommentMapping { Comment = uc.Category, UserId = string.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)}).Distinct(new BankCommentMappingComparer()).ToList();
				}
				else
				{
					finalBankCommentsMapping = abc.Select(uc => new BankCommentMapping { Comment = uc.Comments, UserId = string.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail) }).Distinct(new BankCommentMappingComparer()).ToList();
				}

				// The returned mappings are matched back to rows below by comment text and user
				// id; only their ExpenseType and VendorName are copied.
				var BankCommentMappingCollection = expenseservice.GetBankCommentsMappingList(finalBankCommentsMapping.ToArray(), Global.Username, Global.password);
				List<XmlExpenseDetaill> accountUpdated = new List<XmlExpenseDetaill>();

				if ("YES".Equals(BankCommentMappingConfigured))
				{
					// Every row is paired with every mapping and then filtered, so a row with no
					// match is dropped and a row matching several mappings appears once per match.
					// UserId is compared as text, so 0 matches the "0" given to rows without
					// employee data. The vendor read from the file is kept only when
					// BankImportMapVendorFromFile is exactly YES.
					accountUpdated = abc
						.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
						.Where(c => c.acc.Category == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString())
						.Select(c => new JalraBex.IntegrationApp.GorillaService_Expense.XmlExpenseDetaill
						{
							AccountNumber = c.acc.AccountNumber,
							EmployeeName = c.acc.EmployeeName,
							UserEmail = c.acc.UserEmail,
							TransactionDate = c.acc.TransactionDate,
							TransactionName = c.acc.TransactionName,
							AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
							OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
							AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
							PostedConversionRate = c.acc.PostedConversionRate,
							Comments = c.acc.Comments,
							Country = c.acc.Country,
							City = c.acc.City,
							State = c.acc.State,
							ExpenseType = c.c.ExpenseType,
							Vendor = "YES".Equals(mapVendorFromFile) ? c.acc.Vendor : c.c.VendorName,
							TransactionSource = "Bank",
							Category = c.acc.Category,
							BilledCurrencyCode=c.acc.BilledCurrencyCode,
							BilledAmount=c.acc.BilledAmount,
							MCCCodeDescription= c.acc.MCCCodeDescription,
							PostingPeriod=c.acc.PostingPeriod,
							PostingDate=c.acc.PostingDate
						})
						.ToList();
				}
				else
				{
					// Same pairing as above, but matched on Comments instead of the description
					// held in Category.
					accountUpdated = abc
						.SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
						.Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString())
						.Select(c => new JalraBex.IntegrationApp.GorillaService_Expense.XmlExpenseDetaill
						{
							AccountNumber = c.acc.AccountNumber,
							EmployeeName = c.acc.EmployeeName,
							UserEmail = c.acc.UserEmail,
							TransactionDate = c.acc.TransactionDate,
							TransactionName = c.acc.TransactionName,
							AmountInOriginalCurrency = c.acc.AmountInOriginalCurrency,
							OriginalCurrencyCode = c.acc.OriginalCurrencyCode,
							AmountInPostedCurrency = c.acc.AmountInPostedCurrency,
							PostedConversionRate = c.acc.PostedConversionRate,
							Comments = c.acc.Comments,
							Country = c.acc.Country,
							City = c.acc.City,
							State = c.acc.State,
							ExpenseType = c.c.ExpenseType,
							Vendor = "YES".Equals(mapVendorFromFile) ? c.acc.Vendor : c.c.VendorName,
							TransactionSource = "Bank",
							Category = c.acc.Category,
							BilledCurrencyCode = c.acc.BilledCurrencyCode,
							BilledAmount = c.acc.BilledAmount,
							MCCCodeDescription = c.acc.MCCCodeDescription,
							PostingPeriod = c.acc.PostingPeriod,
							PostingDate = c.acc.PostingDate
						})
						.ToList();
				}

				// May be empty when the file has no lines inside blocks or no row survives the
				// joins and the mapping match.
				return accountUpdated;
			}
            catch(Exception ex)
            {
                // Any failure, such as an unparsable field, a bad date or a service error, reaches
                // the caller as an exception, and no partial list is returned.
                throw ex;
            }
        }
    }
}
