// Card and bank file imports (issue 5): each window loads a small made file through its own
// handlers (Reload, Select all, Import) and sends its rows to the expense service stand-in.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.ImportCCCustomCSV;
using ValdeBexService;
using Xunit;

[Collection("stand-in")]
public class CardImportTests
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private readonly StandInFixture standIn;

    public CardImportTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.UserId = 1;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
    }

    /// <summary>
    /// Sets the file where the window's browse handler puts it, then clicks its load, Select all
    /// and import handlers, pumping messages until the import worker is done. Returns the grid.
    /// </summary>
    private static DataGridView Import(Form form, string file, string load = "BtnReload_Click", string send = "btnImportEmployee_Click")
    {
        Type type = form.GetType();
        type.GetProperty("FileName", Any).SetValue(form, file, null);
        FieldInfo dialog = type.GetField("importExcelFileDialog", Any);
        if (dialog != null)
            dialog.SetValue(form, new MappingExcel(file, true, null, null));
        form.Show();
        foreach (string handler in new[] { load, "BtnSelectall_Click", send })
            type.GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        BackgroundWorker worker = (BackgroundWorker)type.GetField("m_IEAsyncWorker", Any).GetValue(form);
        for (DateTime until = DateTime.Now.AddMinutes(1); worker.IsBusy && DateTime.Now < until; Thread.Sleep(10))
            Application.DoEvents();
        Application.DoEvents();
        return type.GetFields(Any).Select(f => f.GetValue(form)).OfType<DataGridView>().First();
    }

    /// <summary>A data file copied into a folder of its own (the text driver reads the folder).</summary>
    private static string Data(string part, string name)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data", part)))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        string target = Path.Combine(Path.GetTempPath(), "cards-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(target);
        File.Copy(Path.Combine(dir, "data", part, name), Path.Combine(target, name));
        return Path.Combine(target, name);
    }

    /// <summary>
    /// Imports the file through the window and returns the colour of each grid row (Green
    /// created, Orange duplicate, Red refused, empty untouched) and the rows the stand-in added
    /// to the table, shown by default as "user|amount|expense type".
    /// </summary>
    private (string[] colours, string[] stored) Send(Form form, string file, string table = "ExpenseDetails", Func<DataRow, string> show = null,
        string load = "BtnReload_Click", string send = "btnImportEmployee_Click")
    {
        show = show ?? (r => Store.Get(r, "UserId") + "|" + Store.Get(r, "AmountInOriginalCurrency") + "|" + Store.Get(r, "ExpenseType"));
        int before = standIn.Store.Rows(table).Count();
        string[] colours;
        using (form)
            colours = Import(form, file, load, send).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Style.BackColor.IsEmpty ? "" : r.Cells[1].Style.BackColor.Name).ToArray();
        return (colours, standIn.Store.Rows(table).Skip(before).Select(show).ToArray());
    }

    private static ImportCCGenericCSV Generic(string format)
    {
        return new ImportCCGenericCSV { CustomImportCreditCardFileFormat = format };
    }

    [Fact]
    public void GenericSiliconValleyMasterCardExcelStoresTheKnownCardsRows()
    {
        var result = Send(Generic("SiliconValleyMasterCard"), Data("cards", "generic_svmc.xlsx"), show: r => Store.Get(r, "UserId") + "|" + Store.Get(r, "TransactionName") + "|" + Store.Get(r, "ExpenseType"), send: "btnImport_Click");

        Assert.Equal(new[] { "Green", "Green" }, result.colours);
        Assert.Equal(new[] { "2|SV-1001|Airfare", "3|550000003333444442.7503/03/2024Restaurants|Meals" }, result.stored);
    }

    [Theory]
    [InlineData("CalviRiaAUS", "calviria_aus.csv", "2|35.50|Airfare", "3|-20.00|Airfare")]
    [InlineData("CalviRiaNZ", "calviria_nz.csv", "2|45.00|Airfare", "3|60.00|Airfare")]
    public void GenericBankCsvStoresTheKnownCardsNonZeroRows(string format, string file, string john, string mary)
    {
        // The layouts leave the category empty, and the service maps the empty code to its merchant description.
        if (!standIn.Store.Rows("MCCodes").Any(r => Store.Get(r, "Code") == ""))
            standIn.Store.Add("MCCodes", null, "Code", "", "Source", "CDF", "Description", "Airlines");

        var result = Send(Generic(format), Data("cards", file), send: "btnImport_Click");

        Assert.Equal(new[] { "Green", "Green" }, result.colours);
        Assert.Equal(new[] { john, mary }, result.stored);
    }

    [Fact]
    public void DefaultTransactionsAreKeptForKnownEmployeesOnly()
    {
        var result = Send(new ImportDefaultTransaction { ImportEmployeeMethod = ImportMethod.Excel }, Data("cards", "default_transactions.xlsx"), "DefaultTransactions",
            r => Store.Get(r, "UserMail") + "|" + Store.Get(r, "DefaultPayMethod") + "|" + Store.Get(r, "DefaultApprover"), "BtnReset_Click");

        Assert.Equal(new[] { "Green", "Red" }, result.colours);
        Assert.Equal(new[] { "john.smith@valdebex.local|Corporate Card|mary.jones@valdebex.local" }, result.stored);
    }

    [Fact]
    public void CardProfilesAreKeptForKnownEmployeesOnly()
    {
        var result = Send(new ImportBankProfile { ImportEmployeeMethod = ImportMethod.Excel }, Data("cards", "bank_profiles.xlsx"), "BankProfiles",
            r => Store.Get(r, "ProfileName") + "|" + Store.Get(r, "UserEmail") + "|" + Store.Get(r, "AccountNumber") + "|" + Store.Get(r, "CreditCardScheme"), "BtnReset_Click");

        Assert.Equal(new[] { "Green", "Red" }, result.colours);
        Assert.Equal(new[] { "Mary corporate card|mary.jones@valdebex.local|5500000033334444|CDF" }, result.stored);
    }
}
