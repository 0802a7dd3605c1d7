// Card and bank file imports: each window loads a small made file through its own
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
        // The made files' phone line and comment keys, and the merchant description of the empty
        // code (the generic bank layouts leave the category empty).
        if (standIn.Store.Find("Cards", "AccountNumber", "2065550123") != null)
            return;
        standIn.Store.Add("Cards", null, "AccountNumber", "2065550123", "UserId", 2);
        standIn.Store.Add("MCCodes", null, "Code", "", "Source", "CDF", "Description", "Airlines");
        foreach (var map in new[] { ("Long Distance", 2), ("PV-2001Lumber", 2), ("PV-2002Paint", 3), ("70000101", 2), ("70000202", 3) })
            standIn.Store.Add("BankCommentMappings", null, "Comment", map.Item1, "UserId", map.Item2, "ExpenseType", "Supplies", "VendorName", "Mapped vendor");
    }

    /// <summary>
    /// Sets the file where the window's browse handler puts it, then clicks its load, Select all
    /// and import handlers, pumping messages until the import worker is done. Returns the grid.
    /// </summary>
    private static DataGridView Import(Form form, string file, string load = "BtnReload_Click", string send = "btnImportEmployee_Click", MappingExcel settings = null)
    {
        Type type = form.GetType();
        type.GetProperty("FileName", Any).SetValue(form, file, null);
        FieldInfo dialog = type.GetField("importExcelFileDialog", Any);
        if (dialog != null)
            dialog.SetValue(form, settings);
        form.Show();
        foreach (string handler in new[] { load, "BtnSelectall_Click", send })
            type.GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        BackgroundWorker worker = (BackgroundWorker)type.GetField("m_IEAsyncWorker", Any).GetValue(form);
        for (DateTime until = DateTime.Now.AddMinutes(1); worker.IsBusy && DateTime.Now < until; Thread.Sleep(10))
            Application.DoEvents();
        Application.DoEvents();
        return type.GetFields(Any).Select(f => f.GetValue(form)).OfType<DataGridView>().First();
    }

    /// <summary>
    /// Imports the file through the window and returns the colour of each grid row (Green
    /// created, Orange duplicate, Red refused, empty untouched) and the rows the stand-in added
    /// to the table, shown by default as "user|date|expense type".
    /// </summary>
    private (string[] colours, string[] stored) Send(Form form, string file, string table = "ExpenseDetails", Func<DataRow, string> show = null,
        string load = "BtnReload_Click", string send = "btnImportEmployee_Click", bool settings = true)
    {
        show = show ?? (r => Store.Get(r, "UserId") + "|" + Store.Get(r, "TransactionDate").Substring(0, 10) + "|" + Store.Get(r, "ExpenseType"));
        int before = standIn.Store.Rows(table).Count();
        string[] colours;
        using (form)
            colours = Import(form, file, load, send, settings ? new MappingExcel(file, true, null, null) : null).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[1].Style.BackColor.IsEmpty ? "" : r.Cells[1].Style.BackColor.Name).ToArray();
        return (colours, standIn.Store.Rows(table).Skip(before).Select(show).OrderBy(x => x).ToArray());
    }

    /// <summary>The generic window in each layout that the main window names (the service setting CustomImportCreditCardFileFormat).</summary>
    [Theory]
    [InlineData("SiliconValleyMasterCard", "generic_svmc.xlsx", "2|2024-03-01|Airfare;3|2024-03-03|Meals")]
    [InlineData("CalviRiaAUS", "calviria_aus.csv", "2|2024-03-05|Airfare;3|2024-03-06|Airfare")]
    [InlineData("CalviRiaNZ", "calviria_nz.csv", "2|2024-03-08|Airfare;3|2024-03-09|Airfare")]
    public void GenericCardFileStoresTheRowsOfKnownCards(string format, string file, string stored)
    {
        var result = Send(new ImportCCGenericCSV { CustomImportCreditCardFileFormat = format }, TestAssembly.Data("cards", file), send: "btnImport_Click");

        Assert.Equal(new[] { "Green", "Green" }, result.colours);
        Assert.Equal(stored, string.Join(";", result.stored));
    }

    [Fact]
    public void CalviRiaNZCreditKeepsTheOppositeSignOfACharge()
    {
        string file = TestAssembly.Data("cards", "calviria_nz.csv");
        File.WriteAllLines(file, new[] { "Date,Amount,Vendor,Details,Currency,Account",
            "10/03/2024,-30.00,Uber,Ride,NZD,4111000011112222", "11/03/2024,30.00,Uber,Ride refund,NZD,4111000011112222" });

        var rows = new ImportCCCustomCSV().ReadImportExpericeCoNZCCFeed(file, Global.Username, Global.password).OrderBy(r => r.TransactionDate).ToList();

        Assert.Equal(new[] { 30m, -30m }, rows.Select(r => r.AmountInOriginalCurrency));
        Assert.Equal(new[] { 30m, -30m }, rows.Select(r => r.AmountInPostedCurrency));
    }

    [Fact]
    public void DefaultTransactionsAreKeptForKnownEmployeesOnly()
    {
        var result = Send(new ImportDefaultTransaction { ImportEmployeeMethod = ImportMethod.Excel }, TestAssembly.Data("cards", "default_transactions.xlsx"), "DefaultTransactions",
            r => Store.Get(r, "UserMail") + "|" + Store.Get(r, "DefaultPayMethod") + "|" + Store.Get(r, "DefaultApprover"), "BtnReset_Click");

        Assert.Equal(new[] { "Green", "Red" }, result.colours);
        Assert.Equal(new[] { "john.smith@valdebex.local|Corporate Card|mary.jones@valdebex.local" }, result.stored);
    }

    [Fact]
    public void CardProfilesAreKeptForKnownEmployeesOnly()
    {
        var result = Send(new ImportBankProfile { ImportEmployeeMethod = ImportMethod.Excel }, TestAssembly.Data("cards", "bank_profiles.xlsx"), "BankProfiles",
            r => Store.Get(r, "ProfileName") + "|" + Store.Get(r, "UserEmail") + "|" + Store.Get(r, "AccountNumber") + "|" + Store.Get(r, "CreditCardScheme"), "BtnReset_Click");

        Assert.Equal(new[] { "Green", "Red" }, result.colours);
        Assert.Equal(new[] { "Mary corporate card|mary.jones@valdebex.local|5500000033334444|CDF" }, result.stored);
    }

    /// <summary>One job per window: two rows of the seed employees are stored, the row of an unknown card (phone line, buyer, receipt) is left out.</summary>
    [Theory]
    [InlineData(typeof(ImportAMEXcard), "amex_card.csv", "2|2024-02-01|;3|2024-02-02|")]
    [InlineData(typeof(ImportAMEXOpenCSV), "amex_open.csv", "2|2024-02-05|Airfare;3|2024-02-06|Meals")]
    [InlineData(typeof(ImportAmexOpenXls), "amex_open_old.xlsx", "3|2024-02-13|Meals;3|2024-02-14|Airfare")]
    [InlineData(typeof(ImportAmexOpenXls2019andAbove), "amex_open_2019.xlsx", "3|2024-02-10|Meals;3|2024-02-11|Airfare")]
    [InlineData(typeof(ImportVisaCSV), "visa.csv", "2|2024-02-16|Lodging;2|2024-02-17|Lodging")]
    [InlineData(typeof(ImportVisaVCF), "visa.txt", "2|2024-02-15|Lodging;3|2024-02-15|Meals")]
    [InlineData(typeof(ImportMastercardCDF), "mastercard_cdf.xml", "2|2024-02-17|Meals;3|2024-02-17|Meals")]
    [InlineData(typeof(ImportInvoiceCSV), "invoices.csv", "2|2024-02-20|Supplies;2|2024-02-21|Supplies")]
    [InlineData(typeof(ImportPelvevexExcel), "pelvevex.xlsx", "2|2024-02-22|Supplies;3|2024-02-23|Supplies")]
    [InlineData(typeof(ImportHomeDepotFile), "home_depot.xlsx", "2|2024-02-25|Supplies;3|2024-02-26|Supplies")]
    public void CardFileStoresTheRowsOfKnownEmployees(Type window, string file, string stored)
    {
        var result = Send((Form)Activator.CreateInstance(window), TestAssembly.Data("cards", file), load: window == typeof(ImportPelvevexExcel) ? "BtnReset_Click" : "BtnReload_Click");

        Assert.Equal(new[] { "Green", "Green" }, result.colours);
        Assert.Equal(stored, string.Join(";", result.stored));
    }

    /// <summary>A made file with its dates moved back a year, so that its rows are new to the store.</summary>
    private static string LastYear(string name)
    {
        string file = TestAssembly.Data("cards", name);
        File.WriteAllText(file, File.ReadAllText(file).Replace("/2024", "/2023"));
        return file;
    }

    [Fact]
    public void SettingsFillTheEmptyCountryAndASecondImportIsMarkedDuplicate()
    {
        string file = LastYear("amex_open.csv");
        MappingExcel settings = new MappingExcel(file, true, null, null);
        settings.chkcountry.Checked = true;
        int before = standIn.Store.Rows("ExpenseDetails").Count();

        using (ImportAMEXOpenCSV form = new ImportAMEXOpenCSV())
            Import(form, file, settings: settings);
        var again = Send(new ImportAMEXOpenCSV(), file);

        Assert.Equal(new[] { "Default", "Default" }, standIn.Store.Rows("ExpenseDetails").Skip(before).Select(r => Store.Get(r, "Country")));
        Assert.Equal(new[] { "Orange", "Orange" }, again.colours);
        Assert.Empty(again.stored);
    }

    [Fact]
    public void WithoutTheSettingsDialogNothingIsSent()
    {
        // The run ends at the missing dialog and tells the user in a message box, closed here.
        int boxes = 0;
        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
        closer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) { boxes++; box.Close(); } };
        closer.Start();
        var result = Send(new ImportVisaCSV(), LastYear("visa.csv"), settings: false);
        closer.Dispose();

        Assert.Equal(new[] { "", "" }, result.colours);
        Assert.Empty(result.stored);
        Assert.Equal(1, boxes);
    }

    /// <summary>The QBO windows stop where the OFX component's licence check refuses: the refusal is logged, nothing is shown or sent.</summary>
    [Theory]
    [InlineData(typeof(ImportOFX), "cc.qbo", "Ccstatement")]
    [InlineData(typeof(ImportOFXBank), "bank.qbo", "Bankstatement")]
    public void QboFileStopsAtTheLicenceRefusal(Type window, string file, string component)
    {
        string log = Path.Combine(Global.GetDefaultLogDirectoryPath(), "IntegrationAppLogs.log");
        long before = File.Exists(log) ? new FileInfo(log).Length : 0;

        var result = Send((Form)Activator.CreateInstance(window), TestAssembly.Data("ofx", file), send: "btnImportOFX_Click");

        Assert.Empty(result.colours);
        Assert.Empty(result.stored);
        using (FileStream stream = File.OpenRead(log))
        {
            stream.Seek(before, SeekOrigin.Begin);
            string written = new StreamReader(stream).ReadToEnd();
            Assert.Contains("license of " + component, written);
            Assert.Contains("(MainIntegrationExcelImport, FileSystem) Import Exception:", written);
        }
    }
}
