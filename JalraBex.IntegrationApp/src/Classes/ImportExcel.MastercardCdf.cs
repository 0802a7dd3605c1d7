/*
 * Turns a Mastercard CDF XML file into expense rows. It reads transaction entities whose indicator
 * is D or C, plus FinancialAdjustmentRecord_5900 records, scaling each amount by its currency
 * exponent and making credits negative. The rows are then inner-joined to employee data and
 * merchant-code descriptions from two WCF services, so any row without a match on both is dropped.
 * Finally, service settings pick the mapping key (category description or comments). The distinct
 * key/user pairs go to the expense service, and only rows that match a returned mapping come back,
 * carrying its expense type and, optionally, its vendor name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Bank;

namespace JalraBex.IntegrationApp.Classes
{
    public partial class ImportExcel
    {
        /// <summary>
        /// Returns only rows that survive both service joins and the comment-mapping filter, so an
        /// empty result can mean nothing matched rather than an empty file.
        /// </summary>
        public List<XmlExpenseDetaill> ReadMastercardCDFXml(string FileName)
        {
            // The expense proxy serves employee names, settings and comment mappings; the bank
            // proxy is used only for the merchant-code description lookup.
            Service_ExpenseClient wcfExpense = ServiceHelper.GetExpenseProxy();
            Service_BankClient wcfBank = ServiceHelper.GetBankProxy();
            try
            {
                List<XmlExpenseDetaill> expenseDetailsFinancial = new List<XmlExpenseDetaill>();

                // Each entity is read through its first FinancialTransaction_5000 child; an entity
                // without one makes FirstOrDefault return null and the filter throws. Amounts
                // divide the integer text by 10 to the CurrencyExponent, e.g. 12345 with exponent
                // 2 gives 123.45, and a C record gives -123.45. PostedConversionRate is inverted
                // and rounded to 10 places, so 0.5 becomes 2 and a zero rate throws.
                // OriginalCurrencyCode passes through an int, so "0840" becomes "840". AsParallel
                // without AsOrdered does not keep file order.
                expenseDetailsFinancial = XElement.Load(FileName).Descendants("AccountEntity").Descendants("FinancialTransactionEntity").AsParallel().Where(acc => acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("DebitOrCreditIndicator").Value.Equals("D") || acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("DebitOrCreditIndicator").Value.Equals("C")).Select(
                        acc => new XmlExpenseDetaill
                        {
                            AccountNumber = acc.Parent.Attribute("AccountNumber").Value,
                            TransactionDate = Convert.ToDateTime(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("TransactionDate").Value),
                            TransactionName = acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AcquirerReferenceData").Value + "-"+ acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("MasterCardFinancialTransactionId").Value,
                            AmountInOriginalCurrency = acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("DebitOrCreditIndicator").Value.Equals("D") ?
                            (decimal)(Convert.ToInt64(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInOriginalCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInOriginalCurrency").Attribute("CurrencyExponent").Value)))) :
                            (decimal)(Convert.ToInt64(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInOriginalCurrency").Value) / (Math.Pow(10, Convert.ToInt64(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInOriginalCurrency").Attribute("CurrencyExponent").Value))) * -1),
                            OriginalCurrencyCode = Convert.ToInt32(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("OriginalCurrencyCode").Value).ToString(),
                            AmountInPostedCurrency = acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("DebitOrCreditIndicator").Value.Equals("D") ?
                            (decimal)(Convert.ToInt64(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInPostedCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInPostedCurrency").Attribute("CurrencyExponent").Value)))) :
                            (decimal)(Convert.ToInt64(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInPostedCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("AmountInPostedCurrency").Attribute("CurrencyExponent").Value))) * -1),
                            PostedConversionRate = Math.Round((1 / Convert.ToDecimal(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("PostedConversionRate").Value)), 10),
                            Vendor = acc.Descendants("CardAcceptor_5001").FirstOrDefault().Element("CardAcceptorName").Value,
                            Comments = string.Empty,
                            Country = acc.Descendants("CardAcceptor_5001").FirstOrDefault().Element("CardAcceptorCountryCode").Value,
                            City = acc.Descendants("CardAcceptor_5001").FirstOrDefault().Element("CardAcceptorCity").Value,
                            State = acc.Descendants("CardAcceptor_5001").FirstOrDefault().Element("CardAcceptorStateProvince").Value,
                            Category = acc.Descendants("CardAcceptor_5001").FirstOrDefault().Element("CardAcceptorBusinessCode").Value,
                            TransactionSource = "Bank",
                            PostingDate = Convert.ToDateTime(acc.Descendants("FinancialTransaction_5000").FirstOrDefault().Element("PostingDate").Value),
                        }).ToList();

                // The file is loaded a second time for adjustment records, which hold their fields
                // directly rather than in a child element. Any indicator other than D is negated
                // here, not just C. AdjustmentDescription fills both Vendor and Category, so an
                // adjustment survives the later merchant join only if the bank service returns
                // that description as a key.
                var expensedetailsXML = XElement.Load(FileName).Descendants("AccountEntity").Descendants("FinancialAdjustmentRecord_5900").AsParallel().Select(
                        acc => new XmlExpenseDetaill
                        {
                            AccountNumber = acc.Parent.Attribute("AccountNumber").Value,
                            TransactionDate = Convert.ToDateTime(acc.Element("TransactionDate").Value),
                            TransactionName = acc.Element("MasterCardFinancialTransactionId").Value,
                            AmountInOriginalCurrency = acc.Element("DebitOrCreditIndicator").Value.Equals("D") ?
                            (decimal)(Convert.ToInt64(acc.Element("AmountInOriginalCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Element("AmountInOriginalCurrency").Attribute("CurrencyExponent").Value)))) :
                            (decimal)(Convert.ToInt64(acc.Element("AmountInOriginalCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Element("AmountInOriginalCurrency").Attribute("CurrencyExponent").Value))) * -1),
                            OriginalCurrencyCode = Convert.ToInt32(acc.Element("OriginalCurrencyCode").Value).ToString(),
                            AmountInPostedCurrency = acc.Element("DebitOrCreditIndicator").Value.Equals("D") ?
                            (decimal)(Convert.ToInt64(acc.Element("AmountInPostedCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Element("AmountInPostedCurrency").Attribute("CurrencyExponent").Value)))) :
                            (decimal)(Convert.ToInt64(acc.Element("AmountInPostedCurrency").Value) / (Math.Pow(10, Convert.ToInt32(acc.Element("AmountInPostedCurrency").Attribute("CurrencyExponent").Value))) * -1),
                            PostedConversionRate = Math.Round((1 / Convert.ToDecimal(acc.Element("PostedConversionRate").Value)), 10),
                            Vendor = acc.Element("AdjustmentDescription").Value,
                            Comments = string.Empty, 
                            Country = string.Empty,
                            City = string.Empty,
                            State = string.Empty,
                            Category = acc.Element("AdjustmentDescription").Value,
                            TransactionSource = "Bank",
                            PostingDate = Convert.ToDateTime(acc.Element("PostingDate").Value),
                        }).ToList();

                if (expensedetailsXML.Count > 0)
                {
                    // Adjustment rows are appended after the transaction rows; nothing here sorts
                    // or removes duplicates between the two sets.
                    foreach(XmlExpenseDetaill expenseDetails in expensedetailsXML)
                    {
                        expenseDetailsFinancial.Add(expenseDetails);
                    }
                }

                if (expenseDetailsFinancial != null && expenseDetailsFinancial.Count() > 0)
                {
                    // An exact, case-sensitive vendor match removes payment-received rows before
                    // any service call, so they never reach the employee or merchant lookups.
                    expenseDetailsFinancial = expenseDetailsFinancial.Where(s => s.Vendor != "AUTO PAYMENT RECEIVED-THANK YOU").ToList();
                }

                // Only distinct account numbers are sent; the returned dictionary is keyed by
                // account number for the join below.
                string[] empArr = expenseDetailsFinancial.Select(p => p.AccountNumber).Distinct().ToArray();
                Dictionary<string, string> EmpNames = wcfExpense.GetEmployeeNames(empArr, Global.Username, Global.password);

                // Category holds either a card-acceptor business code or an adjustment description
                // at this point, and both kinds are looked up together under the "CDF" source.
                string[] merArr = expenseDetailsFinancial.Select(p => p.Category).Distinct().ToArray();
                Dictionary<string, string> MerNames = wcfBank.GetMCCodeDescription(merArr, "CDF");

                // Both joins are inner joins, so a row is dropped when its account number or
                // category is missing from the returned dictionaries. The employee value is split
                // on '|': the part before it becomes EmployeeName and the part after it becomes
                // UserEmail. A non-empty value without '|' throws IndexOutOfRangeException, and an
                // empty value gives UserEmail "0". Category is replaced by the merchant
                // description, or by an empty string when the description is empty.
                List<XmlExpenseDetaill> xeds = expenseDetailsFinancial
                .Join(EmpNames, acc => acc.AccountNumber, acn => acn.Key, (acc, acn) => new { acc, acn })
                .Join(MerNames, c => c.acc.Category, merchant => merchant.Key, (c, merchant) => new XmlExpenseDetaill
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
                    PostingDate = c.acc.PostingDate,
                })
                .ToList();



                // FirstOrDefault returns null when a setting key is absent, and the Equals calls
                // below then take it as not "YES".
                TblSettings[] Settings = wcfExpense.GetSettings(Global.Username, Global.password);
                // The setting comparisons below are ordinal and case-sensitive, so only the exact
                // value "YES" turns a mapping option on.
                string mapCategoryToComments = Settings.Where(p => p.SettingKey == "BankImportMapCategoryToComments").Select(p => p.SettingValue.ToString()).FirstOrDefault();
                string mapVendorFromFile = Settings.Where(p => p.SettingKey == "BankImportMapVendorFromFile").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                List<BankCommentMapping> bankmappings = new List<BankCommentMapping>();
                // With category mapping, the key is the merchant description. Otherwise the key is
                // Comments, which parsing always sets to empty, so every row of one user shares
                // the same key. UserEmail is converted to an int here, so a non-numeric value
                // after the '|' throws FormatException.
                if ("YES".Equals(mapCategoryToComments))
                {
                    bankmappings = xeds.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Category,
                        UserId = string.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    })
                       .Distinct(new BankCommentMappingComparer())
                       .ToList();
                }
                else
                {
                    bankmappings = xeds.Select(uc => new BankCommentMapping
                    {
                        Comment = uc.Comments,
                        UserId = string.IsNullOrEmpty(uc.UserEmail) ? 0 : Convert.ToInt32(uc.UserEmail)
                    })
                    .Distinct(new BankCommentMappingComparer())
                    .ToList();
                }
                // The service receives the de-duplicated key/user pairs and returns the mapping
                // entries used to filter and enrich the rows below.
                BankCommentMapping[] BankCommentMappingCollection = wcfExpense.GetBankCommentsMappingList(bankmappings.ToArray(), Global.Username, Global.password);

                List<XmlExpenseDetaill> dtMerchantMappings = new List<XmlExpenseDetaill>();
                if ("YES".Equals(mapCategoryToComments))
                {
                    // Each row is paired with every returned mapping and kept once for each
                    // mapping whose Comment equals its Category and whose UserId, as text, equals
                    // its UserEmail. A row with no match disappears, and a row matching two
                    // mappings appears twice. Vendor stays as read from the file only when
                    // BankImportMapVendorFromFile is "YES"; otherwise it takes the mapping's
                    // VendorName.
                    dtMerchantMappings = xeds
                       .SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                       .Where(c => c.acc.Category == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString())
                       .Select(c => new XmlExpenseDetaill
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
                           PostingDate = c.acc.PostingDate,
                       }).ToList();
                }
                else
                {
                    // Same pairing as the category branch, but keyed on Comments, so with the
                    // empty comments from parsing a row matches any mapping of its user whose
                    // Comment is empty.
                    dtMerchantMappings = xeds
                       .SelectMany(acc => BankCommentMappingCollection, (acc, c) => new { acc, c })
                       .Where(c => c.acc.Comments == c.c.Comment && c.acc.UserEmail == c.c.UserId.ToString())
                       .Select(c => new XmlExpenseDetaill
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
                           PostingDate = c.acc.PostingDate,
                       }).ToList();
                }
                // Rows carry ExpenseType and the chosen vendor only in this final list; the
                // intermediate lists never had ExpenseType set.
                return dtMerchantMappings;

            }
            catch (Exception ex)
            {
                // Parsing, conversion and service failures are not handled here; they all surface
                // to the caller through this rethrow.
                throw ex;
            }
        }
    }
}
