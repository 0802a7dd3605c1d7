using System;
using System.IO;
using System.Linq;
using JalraBex.IntegrationApp.Classes;
using Xunit;

namespace JalraBex.IntegrationApp.Tests
{
    /// <summary>Each ImportExcel reader on the small file made for it in tests/data/excel (make_data.py).</summary>
    public class ImportExcelTests
    {
        internal static string Copy(string name) => TestAssembly.Data("excel", name);

        [Fact]
        public void ReadEmployeeExcel_MapsColumnsAndManagerLevels()
        {
            // The flag columns are expected as the strings true and false rather than booleans,
            // and the hire date as a DateTime.
            var rows = new ImportExcel().ReadEmployeeExcel(Copy("employees.xlsx"));
            Assert.Equal(2, rows.Count);
            Assert.Equal("Ada Lovelace", rows[0].EmpFullName);
            Assert.Equal("true", rows[0].UnitOfTravel);
            Assert.Equal("false", rows[1].UnitOfTravel);
            Assert.Equal("true", rows[0].IsDefault);
            Assert.Equal(new DateTime(2021, 3, 15), rows[0].HireDate);
            Assert.Equal("boss3@example.com", rows[0].ManagerEmailLevel3);
            // Each row gets a twelve-character password of its own, so the two rows' passwords
            // differ.
            Assert.Equal(12, rows[0].Password.Length);
            Assert.NotEqual(rows[0].Password, rows[1].Password);
        }

        [Fact]
        public void ReadEmployeeExcel_OlderSheetWithoutManagerLevels3To5_LeavesThemEmpty()
        {
            // Single requires the older sheet to give exactly one row. Its missing manager and
            // policy columns come back as empty strings, and its hire date comes back as null.
            var row = new ImportExcel().ReadEmployeeExcel(Copy("employees_55_columns.xlsx")).Single();
            Assert.Equal("Alan Turing", row.EmpFullName);
            Assert.Null(row.HireDate);
            Assert.Equal("", row.ManagerEmailLevel3);
            Assert.Equal("", row.ExpensePolicyLimitLevel5);
        }

        [Fact]
        public void ReadExpenseTypeExcel_ParsesFlagsAmountsAndBudgetDefaults()
        {
            // The first row carries a policy flag, an amount and an enabled budget. The second, a
            // mileage type, comes back with amount 0 and no budget start.
            var rows = new ImportExcel().ReadExpenseTypeExcel(Copy("expense_types.xlsx"));
            Assert.True(rows[0].PolicyFlag);
            Assert.Equal(75.5m, rows[0].Amount);
            Assert.True(rows[0].BudgetIsEnabled);
            Assert.Equal(new DateTime(2024, 12, 31), rows[0].BudgetPeriodEndDate);
            Assert.False(rows[1].PolicyFlag);
            Assert.True(rows[1].IsMileage);
            Assert.Equal(0m, rows[1].Amount);
            Assert.Null(rows[1].BudgetPeriodStartDate);
        }

        [Fact]
        public void ReadCurrencyRateExcel_ReadsRateMultiplierAndPeriod()
        {
            // Rate and multiplier are read into separate fields: the second row's rate of 0.67
            // stands beside a multiplier of 100.
            var rows = new ImportExcel().ReadCurrencyRateExcel(Copy("currency_rates.xlsx"));
            Assert.Equal(2, rows.Count);
            Assert.Equal("JPY", rows[1].FromCurrencyERPID);
            Assert.Equal(0.67m, rows[1].CurrencyRate);
            Assert.Equal(100, rows[1].Multiplier);
            Assert.Equal("USD", rows[1].ToCurrencyERPID);
            Assert.Equal(new DateTime(2024, 2, 29), rows[1].ToDate);
        }

        [Fact]
        public void ReadDefaultTransactionExcel_ReadsNineteenColumns()
        {
            // The second row's rate comes back as 0 while the first keeps its 1.08.
            var rows = new ImportExcel().ReadDefaultTransactionExcel(Copy("default_transactions.xlsx"));
            Assert.Equal(1.08m, rows[0].DCurrencyRate);
            Assert.Equal(0m, rows[1].DCurrencyRate);
            Assert.Equal("Seattle", rows[0].DCity);
            Assert.Equal("Ref1", rows[0].DefaultReference);
        }

        [Fact]
        public void ReadImportOFXAndOFXBank_StopAtTheComponentsLicenceCheck()
        {
            // Both OFX readers are given the same file, and each must throw LicenseException, so
            // no row of theirs is checked.
            string file = Copy("../ofx/cc.qbo");
            Assert.Throws<System.ComponentModel.LicenseException>(() => new ImportExcel().ReadImportOFX(file));
            Assert.Throws<System.ComponentModel.LicenseException>(() => new ImportExcel().ReadImportOFXBank(file));
        }

        [Fact]
        public void ReadBankProfileExcel_TrimsAccountNumber()
        {
            // Single requires the file to give exactly one profile.
            var row = new ImportExcel().ReadBankProfileExcel(Copy("bank_profiles.xlsx")).Single();
            Assert.Equal("4111222233334444", row.AccountNumber);
            Assert.Equal("Corporate Visa", row.ProfileName);
            Assert.Equal("VCF", row.CreditCardScheme);
        }
    }
}

namespace JalraBex.IntegrationApp.Tests
{
    /// <summary>The card, bank and invoice readers, whose rows are matched to employees through the service stand-in.</summary>
    [Collection("stand-in")]
    public class ImportExcelStandInTests
    {
        /// <summary>
        /// Runs before each test, since xUnit builds a new instance per test, while the store is
        /// the one the whole collection shares. Finding one of the added cards shows that an
        /// earlier test already added all the rows, so they are added only once.
        /// </summary>
        public ImportExcelStandInTests(StandInFixture standIn)
        {
            Global.Urlpath = standIn.BaseAddress;
            Global.UserId = 1;
            Global.Username = StandInFixture.UserName;
            Global.password = StandInFixture.Password;
            // The made files' card, phone and comment keys (the seed has John Smith 2 and Mary Jones 3).
            if (standIn.Store.Find("Cards", "AccountNumber", "-71004") != null)
                return;
            // Each tuple is a card, phone or other key, paired with the seed user id it belongs
            // to.
            foreach (var card in new[] { ("371449635398431", 2), ("-71004", 3), ("2065550100", 2) })
                standIn.Store.Add("Cards", null, "AccountNumber", card.Item1, "UserId", card.Item2);
            // Maps each comment key to a user, with expense type Supplies and a vendor name. The
            // key 12345679101 is mapped to both user 2 and user 3.
            foreach (var map in new[] { ("STARBUCKS SEATTLE WA", 3), ("STARBUCKS SEATTLE", 2), ("Long Distance", 2), ("INV-1001Lumber", 2),
                                        ("INV-1002Lumber", 3), ("12345678901", 2), ("12345679002", 3), ("INV-1004Lumber", 2), ("INV-1004Paint", 2),
                                        ("12345679101", 2), ("12345679101", 3) })
                standIn.Store.Add("BankCommentMappings", null, "Comment", map.Item1, "UserId", map.Item2, "ExpenseType", "Supplies", "VendorName", "Mapped vendor");
            // An amount both seed employees hold a receipt of.
            foreach (int user in new[] { 2, 3 })
                standIn.Store.Add("Receipts", null, "UserId", user, "Amount", "77.77", "Vendor", "Home Depot");
        }

        [Fact]
        public void ReadAMEXCardCSV_KeepsCardHoldersRows()
        {
            // The second row's amount comes back as 0 and its date as today's.
            var rows = new ImportExcel().ReadAMEXCardCSV(ImportExcelTests.Copy("amex_card.csv"));
            Assert.Equal(2, rows.Count);
            Assert.Equal(42.10m, rows[0].AmountInPostedCurrency);
            Assert.Equal(1.25m, rows[0].PostedConversionRate);
            Assert.Equal("Seattle", rows[0].City);
            Assert.Equal(0m, rows[1].AmountInPostedCurrency);
            Assert.Equal(DateTime.Today, rows[1].TransactionDate.Date);
        }

        [Fact]
        public void ReadImportAMEXOpenCSV_MapsCommentAndRestoresTheFile()
        {
            string file = ImportExcelTests.Copy("amex_open.csv");
            // The text is kept so the file can be compared after the reader has run, and rewritten
            // from for the date variants below.
            string before = File.ReadAllText(file);
            var row = new ImportExcel().ReadImportAMEXOpenCSV(file).Single();
            Assert.Equal("Mary Jones", row.EmployeeName);
            Assert.Equal("WA", row.State);
            Assert.Equal("320190150012345|-7100412.5001/15/2019STARBUCKSSEATTLEWA", row.TransactionName);
            Assert.Equal("Supplies", row.ExpenseType);
            Assert.Equal("USD", row.OriginalCurrencyCode);
            // Line endings are normalised to the platform's, so a reader that writes the file back
            // with its own line endings still matches.
            Assert.Equal(before.Replace("\r\n", Environment.NewLine), File.ReadAllText(file));
            // A date with a one-digit month and day, with or without a time.
            File.WriteAllText(file, before.Replace("01/15/2019", "1/5/2019"));
            Assert.Equal(new DateTime(2019, 1, 5), new ImportExcel().ReadImportAMEXOpenCSV(file).Single().TransactionDate);
            File.WriteAllText(file, before.Replace("01/15/2019", "1/5/2019 10:30"));
            Assert.Equal(new DateTime(2019, 1, 5), new ImportExcel().ReadImportAMEXOpenCSV(file).Single().TransactionDate);
        }

        [Fact]
        public void ReadImportVisaCSV_KeepsNegativeMccLinesAndRestoresTheFile()
        {
            string file = ImportExcelTests.Copy("visa.csv");
            string before = File.ReadAllText(file);
            var row = new ImportExcel().ReadImportVisaCSV(file).Single();
            Assert.Equal("John Smith", row.EmployeeName);
            Assert.Equal(12.50m, row.AmountInPostedCurrency);
            // The trailing space of Comments is kept as read.
            Assert.Equal("STARBUCKS SEATTLE ", row.Comments);
            Assert.Equal("7450001234567", row.TransactionName);
            Assert.Equal("TX", row.State);
            Assert.Equal("Supplies", row.ExpenseType);
            Assert.Equal(before.Replace("\r\n", Environment.NewLine), File.ReadAllText(file));
        }

        [Fact]
        public void ReadImportVCFFeed_ReadsTheOpenBlockOnly()
        {
            // Sorted by TransactionName, so the assertions do not depend on the order the reader
            // returns.
            var rows = new ImportExcel().ReadImportVCFFeed(ImportExcelTests.Copy("visa.txt")).OrderBy(r => r.TransactionName).ToList();
            Assert.Equal(new[] { "R1-1-10-123.45", "R2-1-11--20" }, rows.Select(r => r.TransactionName));
            Assert.Equal(new DateTime(2019, 1, 15), rows[0].TransactionDate);
            Assert.Equal("01/16/2019", rows[0].PostingPeriod);
            Assert.Equal(-20.00m, rows[1].BilledAmount);
            Assert.Equal("Hotels", rows[0].Category);
            Assert.Equal("Lodging", rows[0].ExpenseType);
            Assert.Equal("ACME HOTEL", rows[0].Vendor);
            // A block that opens on the line right after the previous block closes is read too.
            string file = ImportExcelTests.Copy("visa.txt");
            // After each line starting with 9 and a tab, a line starting with 8 is inserted, and a
            // line starting with 9 is appended at the end. The record of the added block is then
            // expected as R5-1-10-7.
            File.WriteAllLines(file, File.ReadAllLines(file).SelectMany(l => l.StartsWith("9\t") ? new[] { l, "8\t0\t0\t0\t5" } : new[] { l }).Concat(new[] { "9\t0\t0\t0\t5" }));
            Assert.Contains("R5-1-10-7", new ImportExcel().ReadImportVCFFeed(file).Select(r => r.TransactionName));
        }

        [Fact]
        public void ReadMastercardCDFXml_ScalesAmountsAndSignsCredits()
        {
            // Amounts come back scaled to decimals with credits negative, giving 123.45 for the
            // first transaction and -20 for the second.
            var rows = new ImportExcel().ReadMastercardCDFXml(ImportExcelTests.Copy("mastercard_cdf.xml")).OrderBy(r => r.TransactionName).ToList();
            Assert.Equal(new[] { "ARDT1-T1", "ARDT2-T2" }, rows.Select(r => r.TransactionName));
            Assert.Equal(123.45m, rows[0].AmountInOriginalCurrency);
            Assert.Equal(-20m, rows[1].AmountInPostedCurrency);
            Assert.Equal(1.25m, rows[0].PostedConversionRate);
            Assert.Equal("840", rows[0].OriginalCurrencyCode);
            Assert.Equal("Restaurants", rows[0].Category);
            Assert.Equal("Mary Jones", rows[0].EmployeeName);
        }

        [Fact]
        public void ReadImportAMEXOpenExcel2019andAbove_ReadsTheWideLayout()
        {
            var row = new ImportExcel().ReadImportAMEXOpenExcel2019andAbove(ImportExcelTests.Copy("amex_open_2019.xlsx")).Single();
            Assert.Equal(42.5m, row.AmountInPostedCurrency);
            Assert.Equal("SEATTLE", row.City);
            Assert.Equal("WA", row.State);
            Assert.Equal("UNITED STATES", row.Country);
            Assert.Equal("BLUE CAFE", row.Vendor);
            Assert.Equal("Coffee meeting", row.OtherComments);
            Assert.Equal("Meals", row.ExpenseType);
        }

        [Fact]
        public void ReadImportAMEXOpenExcel_ReadsTheOldXlsLayoutAndSkipsPayments()
        {
            // Single shows that the payment lines of the old layout are skipped, leaving one row.
            var row = new ImportExcel().ReadImportAMEXOpenExcel(ImportExcelTests.Copy("amex_open_old.xls")).Single();
            Assert.Equal(new DateTime(2019, 1, 15), row.TransactionDate);
            Assert.Equal("SEATTLE", row.City);
            Assert.Equal("WA", row.State);
            Assert.Equal("BLUE CAFE", row.Vendor);
            Assert.Equal("Coffee meeting", row.OtherComments);
            Assert.Equal("Meals", row.ExpenseType);
        }

        [Fact]
        public void ReadImportInvoiceCSV_BuildsTransactionNameFromTheCall()
        {
            var row = new ImportExcel().ReadImportInvoiceCSV(ImportExcelTests.Copy("invoices.csv")).Single();
            // TransactionName is the call's fields joined without separators.
            Assert.Equal("2065550100425555019901152019105", row.TransactionName);
            Assert.Equal(3.75m, row.AmountInOriginalCurrency);
            Assert.Equal("John Smith", row.EmployeeName);
            Assert.Equal("Supplies", row.ExpenseType);
        }

        [Fact]
        public void ReadPelvevexExcel_TakesAmountFromTheFollowingLineAndTheBuyersEmail()
        {
            // Each invoice's amount comes from the line after it, giving 125.50 and 80.25.
            var rows = new ImportExcel().ReadPelvevexExcel(ImportExcelTests.Copy("pelvevex.xlsx")).OrderBy(r => r.TransactionName).ToList();
            Assert.Equal(new[] { "INV-1001", "INV-1002" }, rows.Select(r => r.TransactionName));
            Assert.Equal(125.50m, rows[0].AmountInOriginalCurrency);
            Assert.Equal(80.25m, rows[1].AmountInOriginalCurrency);
            Assert.Equal("john.smith@valdebex.local", rows[0].UserEmail);
            Assert.Equal("mary.jones@valdebex.local", rows[1].UserEmail);
            Assert.Equal(new DateTime(2019, 1, 16), rows[1].TransactionDate);
            // The amount line after a line with its own total fills the earlier invoice line, and
            // a second item of the same invoice is kept.
            var more = new ImportExcel().ReadPelvevexExcel(ImportExcelTests.Copy("pelvevex_more.xlsx")).OrderBy(r => r.Comments).ToList();
            Assert.Equal(new[] { "INV-1004Lumber", "INV-1004Paint" }, more.Select(r => r.Comments));
            Assert.Equal(new[] { 60m, 20m }, more.Select(r => r.AmountInOriginalCurrency));
        }

        [Fact]
        public void ReadHomeDepotFile_MatchesReceiptsByAmount()
        {
            var rows = new ImportExcel().ReadHomeDepotFile(ImportExcelTests.Copy("home_depot.xlsx")).OrderBy(r => r.TransactionName).ToList();
            Assert.Equal(new[] { "123456789", "123456790" }, rows.Select(r => r.TransactionName));
            Assert.Equal("john.smith@valdebex.local", rows[0].UserEmail);
            Assert.Equal("SEATTLE", rows[0].City);
            Assert.Equal("WA", rows[0].State);
            Assert.Equal(new DateTime(2019, 1, 15), rows[1].TransactionDate);
            Assert.Equal(118m, rows[1].AmountInOriginalCurrency);
            // One receipt number at two stores gives two rows; an amount two employees hold a
            // receipt of gives a row for each.
            var more = new ImportExcel().ReadHomeDepotFile(ImportExcelTests.Copy("home_depot_more.xlsx")).OrderBy(r => r.TransactionDate).ThenBy(r => r.UserEmail).ToList();
            // Rows are ordered by date and then by email. The first two are one receipt number at
            // two stores, SEATTLE then TACOMA. The last two are one row for each of the two users
            // that the constructor gave a receipt of the same amount.
            Assert.Equal(new[] { "123456789|john.smith@valdebex.local", "123456789|john.smith@valdebex.local", "123456791|john.smith@valdebex.local", "123456791|mary.jones@valdebex.local" },
                more.Select(r => r.TransactionName + "|" + r.UserEmail));
            Assert.Equal(new[] { "SEATTLE", "TACOMA" }, more.Take(2).Select(r => r.City));
        }
    }
}
