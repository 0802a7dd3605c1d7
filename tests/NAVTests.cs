// NAV, Business Central and Dynamics 365 exports: the program's export classes, called
// as UploadProcess (Global.Selection 3 and 9) and UploadProcessTimesheets call them, against the
// NAV stand-in (stubs/NAVWebService, its exe on a fresh copy of its seed data) and the expense
// service stand-in (the settings the classes read from it); each test checks what the NAV
// stand-in then holds. The tests save the user settings, so they run in the "ProjectSettings"
// collection.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.Properties;
using Xunit;

/// <summary>
/// The class fixtures give every test of the class one NAV web service process and one expense
/// service fixture, so records written by earlier tests stay in the shared data file. Each test
/// therefore uses its own reference prefix and filters on it. Joining the "ProjectSettings"
/// collection keeps these tests from running alongside others that save the same user settings.
/// </summary>
[Collection("ProjectSettings")]
public class NAVTests : IClassFixture<NAVTests.NavServer>, IClassFixture<StandInFixture>
{
    /// <summary>The NAV stand-in's exe on a free port of 127.0.0.1, with a copy of NAVData.xml.</summary>
    public class NavServer : IDisposable
    {
        /// <summary>
        /// The mono process that serves the NAV pages for the whole class; Dispose kills it.
        /// </summary>
        private readonly Process process;

        public NavServer()
        {
            // The port is chosen at run time and passed to the process on its command line, so Url
            // and the process agree on it.
            int port = StandInFixture.FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            // A uniquely named copy in the temp folder keeps the seed file in the output folder
            // unchanged, and gives each fixture its own file to write.
            DataFile = Path.Combine(Path.GetTempPath(), "NAVData-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NAVData.xml"), DataFile);
            // The exe path and the data file path are quoted because they may contain spaces; the
            // port needs no quotes.
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NAVWebService.exe") + "\" " + port + " \"" + DataFile + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is redirected and read asynchronously, which keeps the output pipe
            // drained while the process runs.
            process.BeginOutputReadLine();
            // Polls the root URL until it answers "ready". Each WebException costs a 100 ms wait
            // while the process starts. Once i reaches 100 the exception filter no longer matches,
            // so the WebException escapes and the fixture fails after about ten seconds.
            for (int i = 0; ; i++)
            {
                try
                {
                    if (new WebClient().DownloadString(Url) == "ready")
                        break;
                }
                catch (WebException) when (i < 100)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        public string Url { get; }

        public string DataFile { get; }

        /// <summary>
        /// Appends the page name to the service's page path under Url, for example
        /// Page("JobJournal") for the timesheet settings.
        /// </summary>
        public string Page(string page) => Url + "NAV/WS/CRONUS/Page/" + page;

        /// <summary>
        /// Loads the data file again on each call, so the result reflects whatever the process has
        /// written since. It returns the Record elements of every Table whose Name attribute
        /// matches, or an empty list if none does.
        /// </summary>
        public List<XElement> Records(string table) =>
            XDocument.Load(DataFile).Root.Elements("Table").Where(t => (string)t.Attribute("Name") == table).Elements("Record").ToList();

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process has ended before its data file is
            // deleted.
            process.Kill();
            process.WaitForExit();
            File.Delete(DataFile);
        }
    }

    private readonly NavServer nav;
    private readonly StandInFixture expenseService;

    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor runs before every test. It
    /// resets the saved settings, points all five service settings at the fixture's pages and sets
    /// the credentials and batch names. It also sets the defaults (version 2009-2016, purchase
    /// invoices, memo mapping) that single tests then change through Save.
    /// </summary>
    public NAVTests(NavServer nav, StandInFixture expenseService)
    {
        this.nav = nav;
        this.expenseService = expenseService;
        ProjectSettings settings = new ProjectSettings();
        settings.Reset();
        // The NAV GL setting gets the PurchaseInvoiceSer page and the Dynamics 365 GL setting gets
        // the PurchaseInvoice page; the three timesheet settings below all share the JobJournal
        // page.
        settings.ValdeBex_NAVGLService_GLEntry_Service = nav.Page("PurchaseInvoiceSer");
        settings.ValdeBex_Dynamics365GLService_GLEntry_Service = nav.Page("PurchaseInvoice");
        settings.ValdeBex_NAVTimesheet_Timesheet_Service = nav.Page("JobJournal");
        settings.ValdeBex_NAV2018_Timesheet_JobJournal_Service = nav.Page("JobJournal");
        settings.ValdeBex_Dynamics365_Timesheet_JobJournal_Service = nav.Page("JobJournal");
        settings.userName = "NAVUSER";
        settings.password = "Nav#2024";
        settings.NAVTimesheetUserName = "NAVUSER";
        settings.NAVTimesheetPassword = "Nav#2024";
        settings.BatchName = "EXPENSES";
        settings.NAVTimesheetBatchName = "TIMESHEETS";
        settings.MapTRNMemo = true;
        settings.NAVCreatePurchaseInvoice = true;
        settings.NAVVersion = "2009-2016";
        settings.Dynamics365IntegrationType = "SOAP";
        // Reload makes ProjectSettings.Default read the settings just saved, because the proxies
        // take their addresses from Default, not from this instance.
        settings.Save();
        ProjectSettings.Default.Reload();
        // The expense service fixture is shared by the class, so grouping goes back to "None" for
        // each test after the business-purpose theory changes it.
        GroupBy("None");
    }

    /// <summary>Saves a settings change as the mapping windows do; the proxies read their address from ProjectSettings.Default.</summary>
    private void Save(Action<ProjectSettings> change)
    {
        // A fresh instance is changed and saved, and Default is then reloaded, so both later new
        // ProjectSettings() reads and the proxies see the change.
        ProjectSettings settings = new ProjectSettings();
        change(settings);
        settings.Save();
        ProjectSettings.Default.Reload();
    }

    /// <summary>The expense service's IntegrationGroupByField setting, which the classes read.</summary>
    private void GroupBy(string value)
    {
        // Find locates the Settings row whose SettingKey is IntegrationGroupByField, and Set
        // overwrites its SettingValue in the fixture's store, where the export classes read it.
        expenseService.Store.Set(expenseService.Store.Find("Settings", "SettingKey", "IntegrationGroupByField"), "SettingValue", value);
    }

    private void SignedIn()
    {
        // The export classes read the expense service address and credentials from these Global
        // fields.
        Global.Urlpath = expenseService.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
    }

    /// <summary>
    /// Builds one line of a report. Every line of a report carries the same header fields, and only
    /// the reference, vendor, expense type, amount and payment method vary. Any method other than
    /// "CASH" marks the line not reimbursable, so "AMEX" makes a card line.
    /// </summary>
    private static ExpenseInfo Line(string refNo, string vendor, string expenseType, decimal amount, string method = "CASH")
    {
        return new ExpenseInfo
        {
            HRDExpenseId = 1, HRDValdeBexRefNo = refNo, TRNValdeBexRefNo = refNo, HRDReportName = "Client visit",
            HRDVendorNumber = vendor, HRDUserERPId = vendor, HRDUserERPName = "John Smith", HRDUserFirstName = "John", HRDUserLastName = "Smith",
            HRDUserEmail = "john.smith@valdebex.local", HRDUserCompanyId = "JDC|Jalra Demo Co", HRDUserBusinessUnitId = "BU10|Sales", HRDCostCenterCode = "CC200|Marketing",
            HRDStartDate = new DateTime(2024, 3, 1), HRDEndDate = new DateTime(2024, 3, 7), TRNExpenseDate = new DateTime(2024, 3, 2),
            TRNSAPExpenseTypeID = expenseType, TRNExpenseType = "Lodging", TRNUSDAMount = amount, TRNExchangeRate = 1m,
            TRNNotReimbursable = method != "CASH", TRNMethodID = method, TRNVendor = "Harbor Hotel", TRNBPPurpose = "Client visit",
            TRNProject = "NA", TRNProjectTask = "NA", TRNCustomer = "NA", CAExpenseId = 0,
        };
    }

    private static List<Settings> Memo(params string[] properties)
    {
        // Each property name becomes one "Memo Fields" mapping, and the argument order is the memo
        // order. Memo("TRNVendor", "TRNExpenseDate") gives the vendor, then the date.
        return properties.Select(p => new Settings { QuickBookField = "Memo Fields", DisplayField = p, PropertyField = p }).ToList();
    }

    /// <summary>One report through the class UploadProcess picks for it by selection and settings.</summary>
    private bool Export(List<ExpenseInfo> report, int selection = 3, List<Settings> memo = null)
    {
        SignedIn();
        // With no memo given, the vendor is the only memo field.
        memo = memo ?? Memo("TRNVendor");
        // A single label that is not multiplied by the amount.
        var labels = new List<ConfigurationLabelInfo> { new ConfigurationLabelInfo { USRConfigLabelId = 1, USRIsMultipledByAmount = false } };
        ProjectSettings setc = new ProjectSettings();
        // Selection 9 goes straight to the service integration class, whatever NAVVersion and
        // NAVCreatePurchaseInvoice say.
        if (selection == 9)
            return new NAVSerPIWCostCtr().NAVProcessSingleExpense(report, memo, labels);
        // With purchase invoices off, version Dynamics365 posts through the Dynamics 365 GL class,
        // and any other version posts through the NAV GL class.
        if (!setc.NAVCreatePurchaseInvoice)
            return setc.NAVVersion == "Dynamics365" ? new Dynamics365BCGLUploadWCostCtr().Dynamics365ProcessSingleExpense(report, memo, labels)
                : new NAVGLUploadWCostCtr().NAVProcessSingleExpense(report, memo, labels);
        // With purchase invoices on, 2009-2016 and 2017 each have their own class. Any other
        // version, here Dynamics365, falls to the Dynamics 365 purchase-invoice class with "None"
        // as its extra argument.
        if (setc.NAVVersion == "2009-2016")
            return new NAVPIWCostCtr().NAVProcessSingleExpense(report, memo, labels);
        if (setc.NAVVersion == "2017")
            return new NAV2017PIWCostCtr().NAVProcessSingleExpense(report, memo, labels);
        return new Dynamics365PIWCostCtr().NAVProcessSingleExpense(report, memo, labels, "None");
    }

    /// <summary>
    /// A PurchaseHeader without a Vendor_Invoice_No counts as "" and so never matches a non-empty
    /// prefix.
    /// </summary>
    private List<XElement> Invoices(string refPrefix) =>
        nav.Records("PurchaseHeader").Where(r => ((string)r.Element("Vendor_Invoice_No") ?? "").StartsWith(refPrefix)).ToList();

    /// <summary>
    /// Renders each purchase line as "No:cost" and parses Direct_Unit_Cost with the invariant
    /// culture, so a line for account 6100 costing 120 gives "6100:120".
    /// </summary>
    private static string[] Lines(XElement invoice) =>
        invoice.Element("PurchLines").Elements().Select(l => (string)l.Element("No") + ":" + decimal.Parse((string)l.Element("Direct_Unit_Cost"), System.Globalization.CultureInfo.InvariantCulture)).ToArray();

    [Fact]
    public void Nav2009_PostsOneInvoicePerPaymentMethod_CardLinesToTheCardVendor()
    {
        // NV-1 has two CASH lines (120 and 30) and one AMEX card line (45.5); NV-2 has a single
        // CASH line.
        Assert.True(Export(new List<ExpenseInfo> { Line("NV-1", "E0001001", "6100-SALES", 120m), Line("NV-1", "E0001001", "6200", 30m), Line("NV-1", "E0001001", "6300", 45.5m, "AMEX") }));
        Assert.True(Export(new List<ExpenseInfo> { Line("NV-2", "E0001002", "6100", 80m) }));

        List<XElement> invoices = Invoices("NV-");
        // The card group posts first, with suffix -0, to the card vendor AMEX. The reimbursable
        // lines post with suffix -1 to the employee's vendor. NV-2 has only one group, so it gets
        // -0.
        Assert.Equal(new[] { "AMEX NV-1-0", "E0001001 NV-1-1", "E0001002 NV-2-0" }, invoices.Select(i => (string)i.Element("Buy_from_Vendor_No") + " " + (string)i.Element("Vendor_Invoice_No")));
        // The expense type "6100-SALES" arrives as account 6100: nothing from the dash on reaches
        // the line.
        Assert.Equal(new[] { "6100:120", "6200:30" }, Lines(invoices[1]));
        // The line description is the TRNVendor memo in upper case.
        Assert.Equal("HARBOR HOTEL", (string)invoices[1].Element("PurchLines").Elements().First().Element("Description"));
        // Each invoice's No is assigned on the NAV side, and every one starts with "PI".
        Assert.All(invoices, i => Assert.StartsWith("PI", (string)i.Element("No")));
    }

    [Fact]
    public void Nav2017_PostsThroughThe2017Page()
    {
        Save(s => s.NAVVersion = "2017");

        Assert.True(Export(new List<ExpenseInfo> { Line("N7-1", "E0001001", "6100", 60m), Line("N7-1", "E0001001", "6300", 12m, "AMEX") }));
        Assert.True(Export(new List<ExpenseInfo> { Line("N7-2", "E0001002", "6200", 25m) }));

        List<XElement> invoices = Invoices("N7-");
        // Single() proves each invoice has exactly one line, so N7-1's AMEX line is split from its
        // reimbursable line, as in the 2009-2016 export.
        Assert.Equal(new[] { "AMEX:6300:12", "E0001001:6100:60", "E0001002:6200:25" }, invoices.Select(i => (string)i.Element("Buy_from_Vendor_No") + ":" + Lines(i).Single()));
    }

    [Fact]
    public void NavGL_PostsAJournalLinePerExpense_BalancedAgainstTheEmployeeVendor()
    {
        // With purchase invoices off and the version still 2009-2016, Export picks the NAV GL
        // class.
        Save(s => s.NAVCreatePurchaseInvoice = false);

        Assert.True(Export(new List<ExpenseInfo> { Line("NG-1", "E0001001", "6100-SALES", 120m), Line("NG-1", "E0001001", "6200", 30m) }, memo: Memo("TRNVendor", "TRNExpenseDate")));
        Assert.True(Export(new List<ExpenseInfo> { Line("NG-2", "E0001002", "6300", 45m) }));

        var lines = nav.Records("GenJournalLine").Where(r => ((string)r.Element("Document_No")).StartsWith("NG-")).ToList();
        // Each expense becomes its own journal line in the EXPENSES batch, numbered ref-1, ref-2,
        // and so on. The amount is not grouped, and each line balances against the employee's
        // vendor number.
        Assert.Equal(new[] { "EXPENSES NG-1-1 6100 120 E0001001", "EXPENSES NG-1-2 6200 30 E0001001", "EXPENSES NG-2-1 6300 45 E0001002" },
            lines.Select(l => string.Join(" ", new[] { "Journal_Batch_Name", "Document_No", "Account_No", "Amount", "Bal_Account_No" }.Select(f => (string)l.Element(f)))));
        // The two memo fields are joined with " | ": the vendor in upper case, then the expense
        // date as month/day/two-digit year.
        Assert.Equal("HARBOR HOTEL | 03/02/24", (string)lines[0].Element("Description"));
    }

    [Fact]
    public void NavGL_ProjectTaskDimension_TakesTheTask_NotTheProject()
    {
        // Dimension 1 is mapped to "Project Task", and both a project and a task are set on the
        // line, so the assertion shows which of the two the code comes from.
        Save(s => { s.NAVCreatePurchaseInvoice = false; s.NAVEnableDimension1 = true; s.NAVDimension1 = "Project Task"; });
        ExpenseInfo line = Line("NT-1", "E0001001", "6100", 50m);
        line.TRNProject = "J0001";
        line.TRNProjectTask = "100";

        Assert.True(Export(new List<ExpenseInfo> { line }));

        Assert.Equal("100", (string)nav.Records("GenJournalLine").Single(r => (string)r.Element("Document_No") == "NT-1-1").Element("Shortcut_Dimension_1_Code"));
    }

    [Fact]
    public void Dynamics365_PostsPurchaseInvoices()
    {
        // Dynamics365 with purchase invoices still on reaches the Dynamics 365 purchase-invoice
        // class.
        Save(s => s.NAVVersion = "Dynamics365");

        Assert.True(Export(new List<ExpenseInfo> { Line("DP-1", "E0001001", "6100", 99.9m), Line("DP-1", "E0001001", "6200", 10m) }));
        Assert.True(Export(new List<ExpenseInfo> { Line("DP-2", "E0001002", "6100", 5m) }));

        List<XElement> invoices = Invoices("DP-");
        Assert.Equal(new[] { "E0001001", "E0001002" }, invoices.Select(i => (string)i.Element("Buy_from_Vendor_No")));
        // Both DP-1 lines land on one invoice, and the 99.9 cost is kept as given.
        Assert.Equal(new[] { "6100:99.9", "6200:10" }, Lines(invoices[0]));
    }

    [Fact]
    public void Dynamics365GL_BalancesReimbursableLinesAgainstTheEmployee_CardLinesAgainstTheCardVendor()
    {
        Save(s => { s.NAVVersion = "Dynamics365"; s.NAVCreatePurchaseInvoice = false; });

        // DG-1 mixes a reimbursable 40 with an AMEX card line of 15.
        Assert.True(Export(new List<ExpenseInfo> { Line("DG-1", "E0001001", "6100", 40m), Line("DG-1", "E0001001", "6200", 15m, "AMEX") }));
        Assert.True(Export(new List<ExpenseInfo> { Line("DG-2", "E0001002", "6300", 22m) }));

        var lines = nav.Records("GenJournalLine").Where(r => ((string)r.Element("Document_No")).StartsWith("DG-")).ToList();
        // The balancing account type is set per line. A reimbursable line balances against
        // Employee with the employee number, and a card line against Vendor AMEX. Document numbers
        // run per line across both kinds (-1, -2).
        Assert.Equal(new[] { "DG-1-1 6100 40 Employee E0001001", "DG-1-2 6200 15 Vendor AMEX", "DG-2-1 6300 22 Employee E0001002" },
            lines.Select(l => string.Join(" ", new[] { "Document_No", "Account_No", "Amount", "Bal_Account_Type", "Bal_Account_No" }.Select(f => (string)l.Element(f)))));
        Assert.All(lines, l => Assert.Equal("EXPENSES", (string)l.Element("Journal_Batch_Name")));
    }

    [Fact]
    public void ServiceIntegration_CreatesTheMissingVendorFromItsNumberSeries_AndTellsTheExpenseService()
    {
        // Selection 9 uses the service integration class. NS-1's vendor exists in the NAV data;
        // NS-2's "V-NEW" does not.
        Assert.True(Export(new List<ExpenseInfo> { Line("NS-1", "E0001001", "6100", 70m) }, 9));
        Assert.True(Export(new List<ExpenseInfo> { Line("NS-2", "V-NEW", "6200", 33m), Line("NS-2", "V-NEW", "6300", 7m) }, 9));

        // The missing vendor is created under the next number of series VENDE, E0001003, and named
        // from the line's ERP name. That number also becomes the series' Last_No_Used and is
        // written back as the user's VendorNumber in the expense service, found by the user's
        // email.
        XElement vendor = nav.Records("Vendor").Single(v => (string)v.Element("No") == "E0001003");
        Assert.Equal("John Smith", (string)vendor.Element("Name"));
        Assert.Equal("E0001003", (string)nav.Records("NoSeriesLine").Single(n => (string)n.Element("Series_Code") == "VENDE").Element("Last_No_Used"));
        Assert.Equal("E0001003", ValdeBexService.Store.Get(expenseService.Store.Find("Users", "Email", "john.smith@valdebex.local"), "VendorNumber"));
        List<XElement> invoices = Invoices("NS-");
        Assert.Equal(new[] { "E0001001", "E0001003" }, invoices.Select(i => (string)i.Element("Buy_from_Vendor_No")));
        // Sorted first, because the order of the two NS-2 lines is not part of the assertion.
        Assert.Equal(new[] { "6200:33", "6300:7" }, Lines(invoices[1]).OrderBy(l => l));
        // The posting description is the report's start and end dates, month/day/year, joined by "
        // to ".
        Assert.Equal("03/01/2024 to 03/07/2024", (string)invoices[1].Element("Posting_Description"));
    }

    [Fact]
    public void UnknownVendor_FailsTheReport_AndLeavesNoInvoice()
    {
        // A vendor number missing from the NAV data fails the whole report, and no NX- invoice
        // remains.
        Assert.False(Export(new List<ExpenseInfo> { Line("NX-1", "V-MISSING", "6100", 10m) }));
        Assert.Empty(Invoices("NX-"));
    }

    [Theory]
    [InlineData("2009-2016", "NB-1")]
    [InlineData("2017", "NB-2")]
    public void GroupedByBusinessPurpose_CardInvoiceIsNumberedByThePurpose_NotPostedTwice_AndRolledBack(string version, string refNo)
    {
        // Grouping is an expense service setting; it stays BusinessPurpose only until the next
        // test's constructor sets it back to "None".
        GroupBy("BusinessPurpose");
        SignedIn();
        List<ExpenseInfo> report = new List<ExpenseInfo> { Line(refNo, "E0001001", "6300", 12m, "AMEX") };
        var memo = Memo("TRNVendor");
        // An empty label list, unlike the single label Export passes.
        var labels = new List<ConfigurationLabelInfo>();
        Func<bool> post, postAgain, rollBack;
        if (version == "2017")
        {
            NAV2017PIWCostCtr upload = new NAV2017PIWCostCtr();
            post = () => upload.NAVProcessSingleExpense(report, memo, labels);
            // postAgain sends the same report through a new instance of the same class.
            postAgain = () => new NAV2017PIWCostCtr().NAVProcessSingleExpense(report, memo, labels);
            // The roll-back runs on the instance that posted, with the purpose list, the card
            // vendor and the reference number.
            rollBack = () => upload.NAVDeleteSingleExpense(new List<string> { "Client visit" }, "AMEX", refNo);
        }
        else
        {
            NAVPIWCostCtr upload = new NAVPIWCostCtr();
            post = () => upload.NAVProcessSingleExpense(report, memo, labels);
            postAgain = () => new NAVPIWCostCtr().NAVProcessSingleExpense(report, memo, labels);
            rollBack = () => upload.NAVDeleteSingleExpense(new List<string> { "Client visit" }, "AMEX", refNo);
        }

        Assert.True(post());
        // Posting the same report a second time returns false.
        Assert.False(postAgain());
        // When grouped by purpose, the reference number goes to Posting_Description, and
        // Vendor_Invoice_No takes the business purpose.
        XElement invoice = nav.Records("PurchaseHeader").Single(r => (string)r.Element("Posting_Description") == refNo);
        Assert.Equal("Client visit AMEX", (string)invoice.Element("Vendor_Invoice_No") + " " + (string)invoice.Element("Buy_from_Vendor_No"));

        // UploadProcess's roll-back when a later group of the report fails.
        Assert.True(rollBack());
        // After the roll-back, no PurchaseHeader carries the reference.
        Assert.DoesNotContain(nav.Records("PurchaseHeader"), r => (string)r.Element("Posting_Description") == refNo);
    }

    [Fact]
    public void OtherAmountAndPostingDateSettings_SplitTheTaxLineOff_AndDateTheInvoice()
    {
        // Only other amount 1 has an enabled GL account (2310), and the posting date is taken from
        // the report's end date.
        Save(s => { s.NAVEnableOtherAmt1 = true; s.NAVGLAccountForOtherAmt1 = "2310"; s.NAVPostingDate = "ReportEndDate"; });
        ExpenseInfo hotel = Line("NO-1", "E0001001", "6100", 110m);
        // Worked: 110 with an other amount 1 of 10 gives an expense line of 110 − 10 = 100 plus a
        // 2310 line of 10. Other amount 2 (5) is neither subtracted nor posted, since its account
        // is not enabled.
        hotel.TRNOtherAmount1 = 10m;
        hotel.TRNOtherAmount2 = 5m;

        Assert.True(Export(new List<ExpenseInfo> { hotel }));

        XElement invoice = Invoices("NO-").Single();
        Assert.Equal(new[] { "6100:100", "2310:10" }, Lines(invoice));
        // The invoice is dated by the report's end date, not by the expense date.
        Assert.Equal("2024-03-07", (string)invoice.Element("Posting_Date"));

        // The same line goes out again under a new TRN reference through selection 9, which takes
        // the other-amount account from the line's TRNGLAccount1.
        hotel.TRNValdeBexRefNo = "NO-2";
        hotel.TRNGLAccount1 = "2310";
        Assert.True(Export(new List<ExpenseInfo> { hotel }, 9));
        Assert.Equal(new[] { "6100:100", "2310:10" }, Lines(Invoices("NO-2").Single()));
    }

    /// <summary>
    /// All entries share one week start date and one comment; the header, resource, job, task, day
    /// and hours vary per entry.
    /// </summary>
    private static vw_ts_TimesheetDataGenericReport Entry(int header, string resource, string job, string task, DateTime day, decimal hours)
    {
        return new vw_ts_TimesheetDataGenericReport
        {
            TimesheetHeaderId = header, ERPId = resource, ProjectERPId = job, ProjectTaskERPId = task, TimeEntryDate = day, StartDate = new DateTime(2024, 3, 4),
            Time = hours, FirstName = "Alex", LastName = "Moreno", Comments = "Design review",
        };
    }

    /// <summary>One timesheet through the class UploadProcessTimesheets picks by NAV timesheet version.</summary>
    private bool ExportTimesheet(string version, List<vw_ts_TimesheetDataGenericReport> timesheet)
    {
        SignedIn();
        List<Settings> memo = Memo("Comments");
        // "2009-2017" and "2018" each have a class; any other version goes to the Dynamics 365
        // class.
        if (version == "2009-2017")
            return new NAVTimesheetUpload().ExportManagerApprovedTimesheets(timesheet, memo, Global.Username);
        if (version == "2018")
            return new NAV2018TimesheetUpload().ExportManagerApprovedTimesheets(timesheet, memo, Global.Username);
        return new Dynamics365TimesheetUpload().ExportManagerApprovedTimesheets(timesheet, memo, Global.Username);
    }

    [Theory]
    [InlineData("2009-2017", 600)]
    [InlineData("2018", 700)]
    [InlineData("Dynamics 365", 800)]
    public void Timesheets_BecomeJobJournalLines_DatedByTheirDay(string version, int header)
    {
        // "TimesheetDate" makes each journal line's posting date the day of its entry.
        Save(s => { s.NAVTimesheetVersion = version; s.NAVTimehseetPostingDate = "TimesheetDate"; });

        // The first timesheet has entries of 8, 0 and 7.5 hours; the 0-hour entry produces no
        // journal line.
        Assert.True(ExportTimesheet(version, new List<vw_ts_TimesheetDataGenericReport> { Entry(header, "E0001001", "J0001", "100", new DateTime(2024, 3, 4), 8m), Entry(header, "E0001001", "J0001", "200", new DateTime(2024, 3, 5), 0m), Entry(header, "E0001001", "J0001", "200", new DateTime(2024, 3, 6), 7.5m) }));
        Assert.True(ExportTimesheet(version, new List<vw_ts_TimesheetDataGenericReport> { Entry(header + 1, "E0001002", "J0002", "100", new DateTime(2024, 3, 4), 4m) }));

        // The filter is "GT" plus the header's first digit. For header 600 that is "GT6", which
        // matches GT600 and GT601 but not the GT7xx and GT8xx lines that the other cases leave in
        // the shared data file.
        var lines = nav.Records("JobJournalLine").Where(r => ((string)r.Element("Document_No")).StartsWith("GT" + header.ToString().Substring(0, 1))).ToList();
        // Each line carries Document_No "GT" + header, the resource as No, the job and task, the
        // hours as Quantity and its entry's day as posting date.
        Assert.Equal(new[] { "GT" + header + " E0001001 J0001/100 8 2024-03-04", "GT" + header + " E0001001 J0001/200 7.5 2024-03-06", "GT" + (header + 1) + " E0001002 J0002/100 4 2024-03-04" },
            lines.Select(l => (string)l.Element("Document_No") + " " + (string)l.Element("No") + " " + (string)l.Element("Job_No") + "/" + (string)l.Element("Job_Task_No") + " " + decimal.Parse((string)l.Element("Quantity"), System.Globalization.CultureInfo.InvariantCulture) + " " + (string)l.Element("Posting_Date")));
        Assert.All(lines, l => Assert.Equal("TIMESHEETS", (string)l.Element("Journal_Batch_Name")));
        // The description is the Comments memo in upper case.
        Assert.Equal("DESIGN REVIEW", (string)lines[0].Element("Description"));
    }

    [Fact]
    public void Timesheet_WithAnUnknownJob_Fails_AfterTheLinesBeforeIt()
    {
        // Header 900's first entry uses a known job, and its second uses J9999, which the NAV data
        // lacks.
        Assert.False(ExportTimesheet("2018", new List<vw_ts_TimesheetDataGenericReport> { Entry(900, "E0001001", "J0001", "100", new DateTime(2024, 3, 4), 3m), Entry(900, "E0001001", "J9999", "100", new DateTime(2024, 3, 5), 2m) }));

        // The valid line written before the failing one stays, so exactly one GT900 line exists.
        Assert.Single(nav.Records("JobJournalLine").Where(r => (string)r.Element("Document_No") == "GT900"));
    }

    private static T Control<T>(Form form, string name)
    {
        // Reads a private instance field of the form by name, such as a control field, and casts
        // it. A wrong name makes GetField return null, so GetValue throws.
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    [Fact]
    public void MappingWindow_ShowsTheSavedVersionAndAddress_AndSavesChanges()
    {
        // Saved before the form opens so it loads them: version 2017 and the different-company
        // setting for card expenses.
        Save(s => { s.NAVVersion = "2017"; s.EnablePostingCreditCardExpenseToDiffCompany = true; s.PostingCreditCardExpenseToDiffCompanyFieldVal = "AP GL Code"; });
        // Selection 3 is the selection whose NAV mapping the form is opened for here.
        Global.Selection = 3;

        using (MappingsNAV form = new MappingsNAV())
        {
            // Show raises the form's Load, which fills the controls from the saved settings.
            form.Show();
            Assert.True(Control<RadioButton>(form, "radioButtonNAV2017").Checked);
            // In 2017 purchase-invoice mode, the address box shows the NAV GL service setting, the
            // PurchaseInvoiceSer page.
            Assert.Equal(nav.Page("PurchaseInvoiceSer"), Control<TextBox>(form, "connectionURL").Text);
            // The corporate card group is visible while the different-company setting is on.
            Assert.True(Control<GroupBox>(form, "grpCarporateCardInfo").Visible);
            Assert.True(Control<CheckBox>(form, "NAVCreatePurchaseInvoice").Checked);

            // Switches to Dynamics 365 and GL mode with a new address, then saves through the
            // button as a user would.
            Control<RadioButton>(form, "radioButtonNAVDny365").Checked = true;
            Control<TextBox>(form, "connectionURL").Text = nav.Page("GLEntry");
            Control<CheckBox>(form, "NAVCreatePurchaseInvoice").Checked = false;
            Control<Button>(form, "BtnSave").PerformClick();
        }

        // A fresh instance reads what the form saved. With purchase invoices off, the typed
        // address went into the Dynamics 365 GL service setting.
        ProjectSettings settings = new ProjectSettings();
        Assert.Equal("Dynamics365", settings.NAVVersion);
        Assert.Equal(nav.Page("GLEntry"), settings.ValdeBex_Dynamics365GLService_GLEntry_Service);
        Assert.False(settings.NAVCreatePurchaseInvoice);
    }
}
