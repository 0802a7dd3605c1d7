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
        /// <summary>Copies a data file into a folder of its own (readers rewrite CSV files, and the text driver reads the folder).</summary>
        internal static string Copy(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "data", "excel")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string target = Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(target);
            File.Copy(Path.Combine(dir, "data", "excel", name), Path.Combine(target, name));
            return Path.Combine(target, name);
        }

        [Fact]
        public void ReadEmployeeExcel_MapsColumnsAndManagerLevels()
        {
            var rows = new ImportExcel().ReadEmployeeExcel(Copy("employees.xlsx"));
            Assert.Equal(2, rows.Count);
            Assert.Equal("Ada Lovelace", rows[0].EmpFullName);
            Assert.Equal("true", rows[0].UnitOfTravel);
            Assert.Equal("false", rows[1].UnitOfTravel);
            Assert.Equal("true", rows[0].IsDefault);
            Assert.Equal(new DateTime(2021, 3, 15), rows[0].HireDate);
            Assert.Equal("boss3@example.com", rows[0].ManagerEmailLevel3);
            Assert.Equal(12, rows[0].Password.Length);
            Assert.NotEqual(rows[0].Password, rows[1].Password);
        }

        [Fact]
        public void ReadEmployeeExcel_OlderSheetWithoutManagerLevels3To5_LeavesThemEmpty()
        {
            var row = new ImportExcel().ReadEmployeeExcel(Copy("employees_55_columns.xlsx")).Single();
            Assert.Equal("Alan Turing", row.EmpFullName);
            Assert.Null(row.HireDate);
            Assert.Equal("", row.ManagerEmailLevel3);
            Assert.Equal("", row.ExpensePolicyLimitLevel5);
        }

        [Fact]
        public void ReadExpenseTypeExcel_ParsesFlagsAmountsAndBudgetDefaults()
        {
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
            var rows = new ImportExcel().ReadDefaultTransactionExcel(Copy("default_transactions.xlsx"));
            Assert.Equal(1.08m, rows[0].DCurrencyRate);
            Assert.Equal(0m, rows[1].DCurrencyRate);
            Assert.Equal("Seattle", rows[0].DCity);
            Assert.Equal("Ref1", rows[0].DefaultReference);
        }

        [Fact]
        public void ReadBankProfileExcel_TrimsAccountNumber()
        {
            var row = new ImportExcel().ReadBankProfileExcel(Copy("bank_profiles.xlsx")).Single();
            Assert.Equal("4111222233334444", row.AccountNumber);
            Assert.Equal("Corporate Visa", row.ProfileName);
            Assert.Equal("VCF", row.CreditCardScheme);
        }
    }
}
