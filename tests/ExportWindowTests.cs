// Expense and timesheet export windows: UploadProcess and UploadProcessTimesheets are
// created, load the approved reports / timesheets of the expense service stand-in, get rows ticked
// and a status chosen, and their own export handler is invoked; each test then checks the
// accounting system's stand-in and the status the service stand-in recorded. The reports are
// copies of the seed's approved ones under numbers of their own (EXW-...), removed afterwards.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using JalraBex.IntegrationApp.Tests;
using Xunit;
using Store = ValdeBexService.Store;

/// <summary>
/// Puts the class in the xUnit collection that shares StandInFixture. xUnit runs the tests of one
/// collection one after another, which these tests rely on, as each changes the static Global
/// values, the saved ProjectSettings and the fixture's store.
/// </summary>
[Collection("stand-in")]
public class ExportWindowTests : IDisposable
{
    /// <summary>
    /// Stored by GPeConnectReports and GP2013Timesheets_BecomeProjectTimesheets in both
    /// ERPConnectionUrl and the legacy web-service setting.
    /// </summary>
    const string GPCompany = "Data Source=127.0.0.1,5432;Initial Catalog=gpdb;User ID=erp;Password=erp";
    /// <summary>
    /// Set by SLReports and SL2018Timesheets_BecomeTimeCards as the company connection string of
    /// every copied line or entry.
    /// </summary>
    const string SL = "Server=127.0.0.1,5432;Database=SLDB;User ID=erp;Password=erp";

    private readonly StandInFixture standIn;
    /// <summary>
    /// Holds every row Copy added to the store. Dispose removes them, so the next test's Copy
    /// filters seed rows only and never copies a copy. Results also looks here for the store row
    /// behind each grid row.
    /// </summary>
    private readonly List<DataRow> added = new List<DataRow>();
    /// <summary>
    /// Undo actions for changes made to rows the seed owns: service settings, seed statuses and the
    /// settings-row company. Dispose runs them after the added rows are gone.
    /// </summary>
    private readonly List<Action> restore = new List<Action>();

    /// <summary>
    /// Runs before each test, as xUnit builds a new instance per test. It points Global at the
    /// fixture's service and user, and resets the saved ProjectSettings so no test sees what an
    /// earlier one saved.
    /// </summary>
    public ExportWindowTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
        new ProjectSettings().Reset();
        // Calls to the in-process service stand-in from the window's UI thread can deadlock under
        // Mono once WinForms has made its context current there; the windows run without it.
        WindowsFormsSynchronizationContext.AutoInstall = false;
        // AutoInstall only stops a context being installed when a control is created, so the
        // context already current on this test thread is cleared as well.
        System.Threading.SynchronizationContext.SetSynchronizationContext(null);
    }

    public void Dispose()
    {
        WindowsFormsSynchronizationContext.AutoInstall = true;
        added.ForEach(r => r.Table.Rows.Remove(r));
        restore.ForEach(a => a());
        new ProjectSettings().Reset();
        // Reset acted on a fresh instance, so Default is reloaded to drop the values it had read
        // during the test.
        ProjectSettings.Default.Reload();
    }

    /// <summary>
    /// Applies change to a fresh instance, which reads the values saved so far, so several calls in
    /// one test add up. Without the Reload, ProjectSettings.Default would keep the values it held
    /// before the save.
    /// </summary>
    private static void Save(Action<ProjectSettings> change)
    {
        ProjectSettings settings = new ProjectSettings();
        change(settings);
        settings.Save();
        ProjectSettings.Default.Reload();
    }

    /// <summary>Sets a setting of the expense service stand-in until the test ends.</summary>
    private void ServiceSetting(string key, string value)
    {
        DataRow row = standIn.Store.Find("Settings", "SettingKey", key);
        string old = Store.Get(row, "SettingValue");
        standIn.Store.Set(row, "SettingValue", value);
        restore.Add(() => standIn.Store.Set(row, "SettingValue", old));
    }

    /// <summary>Copies of the seed rows that pass which, under ids 1000 higher, as fill leaves them.</summary>
    private void Copy(string table, string id, Func<DataRow, bool> which, Action<DataRow> fill)
    {
        // ToList fixes the matching seed rows before any copy joins the same table, so the loop
        // never meets its own copies.
        foreach (DataRow seed in standIn.Store.Rows(table).Where(which).ToList())
        {
            DataRow row = seed.Table.NewRow();
            // ItemArray copies every column, the id included, which is why the id is rewritten
            // afterwards.
            row.ItemArray = seed.ItemArray;
            seed.Table.Rows.Add(row);
            standIn.Store.Set(row, id, Store.Int(seed, id) + 1000);
            fill(row);
            added.Add(row);
        }
    }

    /// <summary>The seed's approved reports as EXW-0101 (two lines) and EXW-0102, each line as fill leaves it.</summary>
    private void Reports(Action<DataRow> fill)
    {
        // Copies only lines whose HRDExpenseStatusId reads "4", compared as the string Store.Get
        // returns. The test's own fill runs after the new reference number is set.
        Copy("Expenses", "HRDExpenseId", r => Store.Get(r, "HRDExpenseStatusId") == "4", row =>
        {
            // Keeps the seed number after its first three characters, so EXP-0101 gives EXW-0101,
            // and the header and transaction references both get it.
            string refNo = "EXW" + Store.Get(row, "HRDValdeBexRefNo").Substring(3);
            standIn.Store.Set(row, "HRDValdeBexRefNo", refNo);
            standIn.Store.Set(row, "TRNValdeBexRefNo", refNo);
            fill(row);
        });
    }

    /// <summary>The seed's timesheets 501 and 502 as approved timesheets 1501 and 1502, each entry as fill leaves it.</summary>
    private void Timesheets(Action<DataRow> fill)
    {
        // Every seed timesheet row is copied, whatever its status, and each copy gets status id 12
        // and the name Approved before fill runs.
        Copy("Timesheets", "TimesheetHeaderId", r => true, row =>
        {
            standIn.Store.Set(row, "StatusId", 12);
            standIn.Store.Set(row, "TimesheetStatus", "Approved");
            fill(row);
        });
    }

    /// <summary>
    /// columnValues must hold name and value pairs. With an odd count the last name has no value
    /// and the indexing throws.
    /// </summary>
    private void Set(DataRow row, params string[] columnValues)
    {
        for (int i = 0; i < columnValues.Length; i += 2)
            standIn.Store.Set(row, columnValues[i], columnValues[i + 1]);
    }

    /// <summary>The GP expense account of a seed line: 6010 travel, 6020 meals.</summary>
    private void GPAccount(DataRow line)
    {
        // Compares the exact type name, so every type except Meals gets 6010, lodging and airfare
        // included.
        Set(line, "TRNSAPExpenseTypeID", Store.Get(line, "TRNExpenseType") == "Meals" ? "6020" : "6010");
    }

    private static T Field<T>(object form, string name)
    {
        // Reads a private instance field of the form's runtime type by reflection, because the
        // window's controls and worker are not public. A field of another name or visibility makes
        // GetField return null, and this line then throws NullReferenceException.
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    private static void Click(Form form, string handler)
    {
        // Invokes the private handler directly with a null sender and empty EventArgs, so it runs
        // on this thread whether or not its button is enabled. An exception from the handler
        // arrives wrapped in TargetInvocationException.
        form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
    }

    /// <summary>Ticks the rows whose number starts with prefix, chooses the status, clicks the export button and waits for its worker.</summary>
    private static void Run(Form form, string grid, string number, string prefix, string click)
    {
        // Show comes first, so the form's Load handling has run before the grid is read.
        form.Show();
        foreach (DataGridViewRow row in Field<DataGridView>(form, grid).Rows)
            if (Convert.ToString(row.Cells[number].Value).StartsWith(prefix))
                row.Cells["IsSelected"].Value = true;
        ComboBox status = Field<ComboBox>(form, "CmbStatus");
        // FindStringExact returns -1 if no item reads Exported, and SelectedIndex -1 leaves no
        // status chosen.
        status.SelectedIndex = status.FindStringExact("Exported");
        Click(form, click);
        BackgroundWorker worker = Field<BackgroundWorker>(form, "m_AsyncWorker");
        Button button = Field<Button>(form, "BtnUpdateSelected");
        // Pumps messages until the worker is idle and the button no longer reads Cancel, so
        // completion work queued for this thread can run. The button text is checked as well so
        // the loop continues while the window still shows Cancel after IsBusy has turned false.
        // After two minutes it gives up, and the assertions then report whatever state was
        // reached.
        DateTime until = DateTime.Now.AddMinutes(2);
        while ((worker.IsBusy || button.Text == "Cancel") && DateTime.Now < until)
            Application.DoEvents();
    }

    /// <summary>Each ticked row's number, its colour in the grid and the status the service stand-in now holds for it.</summary>
    private string[] Results(Form form, string grid, string number, string prefix, string table, string key, string status)
    {
        return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[number].Value).StartsWith(prefix))
            .Select(r => r.Cells[number].Value + " " + r.DefaultCellStyle.BackColor.Name + " "
                + Store.Get(added.First(a => Store.Get(a, "TimesheetHeaderId") != null ? r.Cells[number].Value.Equals("GT" + Store.Get(a, key)) : Store.Get(a, key) == (string)r.Cells[number].Value), status))
            .ToArray();
    }

    /// <summary>Exports the ticked EXW reports through UploadProcess for the selection, after a Reload if asked; returns each one's result.</summary>
    private string[] ExportReports(int selection, bool reload = false)
    {
        // Set before the window is created; each test pairs the number it passes with the settings
        // it saved.
        Global.Selection = selection;
        using (UploadProcess form = new UploadProcess())
        {
            // With reload, the window is shown and its reset handler runs before rows are ticked
            // and exported.
            if (reload)
            {
                form.Show();
                Click(form, "BtnReset_Click");
            }
            Run(form, "DgvExpenseApproved", "DisplayExpenseConfirmationNo", "EXW", "BtnUpdateSelected_Click");
            // Read inside the using block, while the grid still exists, before the form is
            // disposed.
            return Results(form, "DgvExpenseApproved", "DisplayExpenseConfirmationNo", "EXW", "Expenses", "HRDValdeBexRefNo", "HRDExpenseStatus");
        }
    }

    static readonly string[] BothExported = { "EXW-0101 Green Exported", "EXW-0102 Green Exported" };

    /// <summary>Exports the approved timesheets 1501 and 1502 through UploadProcessTimesheets; returns each one's result.</summary>
    private string[] ExportTimesheets(int selection)
    {
        Global.Selection = selection;
        using (UploadProcessTimesheets form = new UploadProcessTimesheets())
        {
            // The prefix GT15 selects the copies GT1501 and GT1502 and none of the seed's own
            // timesheets 501 and 502.
            Run(form, "DgvTimesheetApproved", "DisplayConfirmationNo", "GT15", "BtnUpdateSelected_Click_1");
            return Results(form, "DgvTimesheetApproved", "DisplayConfirmationNo", "GT15", "Timesheets", "TimesheetHeaderId", "TimesheetStatus");
        }
    }

    static readonly string[] BothTimesheetsExported = { "GT1501 Green Exported", "GT1502 Green Exported" };

    /// <summary>GP eConnect settings and the EXW reports with GP accounts, each line then as fill leaves it.</summary>
    private void GPeConnectReports(Action<DataRow> fill)
    {
        // The chained assignment stores GPCompany in both ERPConnectionUrl and the legacy service
        // setting.
        Save(s => { s.ERPConnectionUrl = s.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = GPCompany; s.BatchName = "EXPENSES"; s.TRNPostingAccountReim = "000-2010-00"; s.GPGetGLInfoFromUser = true; s.SegmentAccountFormat = "000-GL-00"; });
        Reports(r =>
        {
            GPAccount(r);
            // Fields these tests do not check get NA. Because fill runs after them, a test can
            // still override any of them, as the validation test does with the vendor.
            Set(r, "TRNCustomer", "C100|EXT", "TRNBusinessUnit", "NA", "TRNStateErp", "NA", "TRNCostCenter", "NA", "HRDUserGroup", "NA", "HRDUserTeam", "NA", "TRNBillableCode", "NA", "TRNBusinessActivityCode", "NA");
            fill(r);
        });
    }

    /// <summary>SL settings as a new user has them after a Reset (SL version and doc date left at their defaults) and the EXW reports in SL company 0010, each line then as fill leaves it.</summary>
    private void SLReports(Action<DataRow> fill)
    {
        // Only the constructor's work is wanted; the object itself is dropped.
        new SLEBSTests();
        Save(s => s.GPCreatePayablesEntry = true);
        Reports(r =>
        {
            GPAccount(r);
            Set(r, "HRDUserCompanyId", "0010", "TRNCompany", "0010", "HRDUserCompanyConnectionString", SL, "TRNCompanyConnectionString", SL, "TRNCostCenter", "01-000-00", "TRNCompanyMiscField1", "", "TRNProject", "NA", "TRNProjectTask", "NA");
            // Every string property of ExpenseInfo whose same-named value on the line reads back
            // as null gets NA. Values set on the line earlier are kept.
            foreach (PropertyInfo p in typeof(ExpenseInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && Store.Get(r, p.Name) == null))
                Set(r, p.Name, "NA");
            fill(r);
        });
    }

    // ---- one export per accounting system

    [Fact]
    public void QuickBooks_PostsAJournalEntryPerReport_AfterAReload()
    {
        // Built for its constructor's work only, like the Sage300Tests objects below.
        new QuickBooksTests();
        Save(s => s.TRNPostingAccountReim = "Employee Reimbursements");
        // Each line's account id becomes its own expense type name, and the ERP name is chosen by
        // vendor number. The company, business unit, cost center and project fields are cleared.
        Reports(r => Set(r, "TRNSAPExpenseTypeID", Store.Get(r, "TRNExpenseType"), "TRNMethodID", "Employee Reimbursements",
            "HRDUserERPName", Store.Get(r, "HRDVendorNumber") == "V1001" ? "Alice Moreno" : "Ben Okafor", "HRDUserCompanyId", "", "HRDUserBusinessUnitId", "", "HRDCostCenterCode", "", "HRDProjectNumber", ""));

        // Takes the reload path, so the reset handler runs before the export.
        Assert.Equal(BothExported, ExportReports(1, true));

        // One entry per line, numbered by position. EXW-0101's lines of 310.40 and 420.00 post
        // separately here, while the payables tests expect their sum, 730.40, on one invoice.
        Assert.Equal(new[] { "JournalEntry EXW-0101-1 310.40", "JournalEntry EXW-0101-2 420.00", "JournalEntry EXW-0102-1 86.25" },
            QuickBooksStandIn.CompanyFile.Load().Transactions.Select(t => t.Type + " " + t.RefNumber + " " + t.Lines.Last().Amount));
    }

    [Fact]
    public void NAV_GroupedByBusinessPurpose_PostsTheCardLinesOfAPurposeApart()
    {
        using (NAVTests.NavServer nav = new NAVTests.NavServer())
        {
            Save(s =>
            {
                s.ValdeBex_NAVGLService_GLEntry_Service = nav.Page("PurchaseInvoiceSer");
                s.userName = "NAVUSER";
                s.password = "Nav#2024";
                s.BatchName = "EXPENSES";
                s.NAVCreatePurchaseInvoice = true;
                s.NAVVersion = "2009-2016";
            });
            // Every copied line gets the purpose Client visit below, so grouping keys all lines
            // alike.
            ServiceSetting("IntegrationGroupByField", "BusinessPurpose");
            Reports(r =>
            {
                Set(r, "TRNProject", "NA", "TRNProjectTask", "NA", "TRNCustomer", "NA", "TRNBPPurpose", "Client visit");
                // The lodging line becomes a non-reimbursable card line, leaving EXW-0101 with one
                // card line and one reimbursable airfare line.
                if (Store.Get(r, "TRNExpenseType") == "Lodging")
                    Set(r, "TRNNotReimbursable", "true", "TRNMethodID", "AMEX");
            });

            Assert.Equal(BothExported, ExportReports(3));

            // The seed's vendors, and its expense-type ERP ids as the lines' G/L accounts.
            Assert.Equal(new[] { "Client visit AMEX HOTEL 310.40", "EXW-0101-0 V1001 AIR 420.00", "EXW-0102-0 V1002 MEALS 86.25" },
                (from i in nav.Records("PurchaseHeader") let line = i.Element("PurchLines").Elements().Single()
                 select (string)i.Element("Vendor_Invoice_No") + " " + (string)i.Element("Buy_from_Vendor_No") + " " + (string)line.Element("No") + " " + (string)line.Element("Direct_Unit_Cost")).OrderBy(i => i));
        }
    }

    [Fact]
    public void GPWebServices_PostsAPayablesInvoicePerReport()
    {
        string store = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpstore.xml"), store, true);
        int port = StandInFixture.FreePort();
        DynamicsGPWebService.GPStandIn gp = new DynamicsGPWebService.GPStandIn(port, store);
        gp.Start();
        try
        {
            string url = "http://127.0.0.1:" + port + "/DynamicsGPWebServices/DynamicsGPService.asmx";
            Save(s => { s.ValdeBex_DynamicsGPService_DynamicsGP = url; s.GPCompanyID = "1"; s.BatchName = "EXPENSES"; s.TRNPostingAccountReim = "000-2010-00"; s.GPGetGLInfoFromUser = true; s.SegmentAccountFormat = "000-GL-00"; });
            Reports(GPAccount);

            Assert.Equal(BothExported, ExportReports(4));

            // Company key 1 matches the saved GPCompanyID, and the invoices are read back through
            // the app's own client.
            var context = new JalraBex.IntegrationApp.DynamicsGPService.Context { OrganizationKey = new JalraBex.IntegrationApp.DynamicsGPService.CompanyKey { Id = 1 } };
            // EXW-0101's two lines, 310.40 and 420.00, come back as one invoice of 730.40 for
            // vendor V1001.
            Assert.Equal(new[] { "V1001 730.40", "V1002 86.25" }, new[] { "EXW-0101-0", "EXW-0102-0" }.Select(id =>
            {
                var invoice = new JalraBex.IntegrationApp.DynamicsGPService.DynamicsGP { Url = url }.GetPayablesInvoiceByKey(new JalraBex.IntegrationApp.DynamicsGPService.PayablesDocumentKey { Id = id }, context);
                return invoice.VendorKey.Id + " " + invoice.PurchasesAmount.Value;
            }));
        }
        finally
        {
            gp.Stop();
            File.Delete(store);
        }
    }

    [Fact]
    public void GPWebServices_InterCompany_AFirstCompanyThatFails_FailsTheReport()
    {
        string store = Path.GetTempFileName();
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpstore.xml"), store, true);
        int port = StandInFixture.FreePort();
        DynamicsGPWebService.GPStandIn gp = new DynamicsGPWebService.GPStandIn(port, store);
        gp.Start();
        try
        {
            Save(s => { s.ValdeBex_DynamicsGPService_DynamicsGP = "http://127.0.0.1:" + port + "/DynamicsGPWebServices/DynamicsGPService.asmx"; s.GPCompanyID = "1"; s.BatchName = "EXPENSES"; s.TRNPostingAccountReim = "000-2010-00"; s.GPGetGLInfoFromUser = true; s.SegmentAccountFormat = "000-GL-00"; s.EnableInterCompanyPosting = true; });
            // EXW-0101's airfare, its first line, is company JDC2's and names an account GP lacks.
            Reports(r =>
            {
                GPAccount(r);
                Set(r, "TRNCompanyConnectionString", "");
                if (Store.Get(r, "TRNExpenseType") == "Airfare")
                    Set(r, "TRNCompany", "JDC2", "TRNSAPExpenseTypeID", "6999");
            });

            // EXW-0101's first company fails, so the whole report turns red and stays Manager
            // Approved, while EXW-0102 is still exported.
            Assert.Equal(new[] { "EXW-0101 Red Manager Approved", "EXW-0102 Green Exported" }, ExportReports(4));
        }
        finally
        {
            gp.Stop();
            File.Delete(store);
        }
    }

    [Fact]
    public void EBS_WritesAnOpenInterfaceInvoicePerReport()
    {
        new SLEBSTests();
        Save(s => { s.serverName = "127.0.0.1:5432/EBSDB"; s.userName = "erp"; s.password = "erp"; });
        // The source mapping is set to VALDEBEX and saved through the mapping window before any
        // report is exported, so the interface rows carry that source.
        using (MappingsEBS window = new MappingsEBS())
        {
            window.Show();
            window.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals("source")).Cells[1].Value = "VALDEBEX";
            window.Controls.OfType<Button>().Single(b => b.Name == "BtnSave").PerformClick();
        }
        // Vendor 501-11 is expected back as vendor_id 501, and 502 as 502. Every line gets expense
        // type id 13001 and business unit 204.
        Reports(r => Set(r, "HRDVendorNumber", Store.Get(r, "HRDVendorNumber") == "V1001" ? "501-11" : "502", "TRNSAPExpenseTypeID", "13001", "HRDUserBusinessUnitId", "204"));

        Assert.Equal(BothExported, ExportReports(6));

        // One interface invoice per report, with EXW-0101's lines summed to 730.40, ordered by
        // invoice_id.
        Assert.Equal(new[] { "EXW-0101--1|501|730.40|VALDEBEX", "EXW-0102--1|502|86.25|VALDEBEX" }, SLEBSTests.Rows("ebsdb", "SELECT invoice_num, vendor_id, invoice_amount, source FROM AP_INVOICES_INTERFACE ORDER BY invoice_id"));
    }

    [Fact]
    public void GPeConnect_PostsAPayablesInvoicePerReport_AndLogsEachResult()
    {
        GPeConnectReports(r => { });
        // Documents left under EXW numbers by an earlier run are deleted first, so only this
        // export's documents are counted.
        SLEBSTests.Exec("gpdb", "DELETE FROM eConnect_Document WHERE DOCNUMBR LIKE 'EXW%'");

        Assert.Equal(BothExported, ExportReports(10));

        // Each vendor is read out of the stored document XML with xpath.
        Assert.Equal(new[] { "EXW-0101-0|V1001", "EXW-0102-0|V1002" }, SLEBSTests.Rows("gpdb", "SELECT DOCNUMBR, (xpath('//VENDORID/text()', DOCXML::xml))[1]::text FROM eConnect_Document WHERE DOCNUMBR LIKE 'EXW%' ORDER BY DOCNUMBR"));
        Assert.Contains("(Update Successful) success: ExpenseId = 1102 ExpenseNo = EXW-0102", File.ReadAllText(Path.Combine(Global.GetDefaultLogDirectoryPath(), "IntegrationAppLogs.log")));
    }

    [Fact]
    public void SL_PostsAVoucherPerReport()
    {
        SLReports(r => { });

        Assert.Equal(BothExported, ExportReports(13));

        // One voucher of type VO per report; the amount column gives 730.4 without a trailing
        // zero.
        Assert.Equal(new[] { "EXW-0101-0|VO|V1001|730.4", "EXW-0102-0|VO|V1002|86.25" }, SLEBSTests.Rows("sldb", "SELECT InvcNbr, DocType, VendId, CuryOrigDocAmt FROM APDoc ORDER BY InvcNbr"));
    }

    [Fact]
    public void Sage300_PostsABatchOfInvoicesPerReport()
    {
        new Sage300Tests();
        // Vendor numbers EMP001 and EMP002 are chosen by the seed vendor. Company SAMLTD is set on
        // the header and the lines, with an empty connection string.
        Reports(r => Set(r, "HRDVendorNumber", Store.Get(r, "HRDVendorNumber") == "V1001" ? "EMP001" : "EMP002", "TRNSAPExpenseTypeID", "6100-100",
            "HRDUserCompanyAdditionalId", "SAMLTD", "TRNCompany", "SAMLTD", "TRNCompanyAdditionalId", "SAMLTD", "TRNCompanyConnectionString", ""));

        Assert.Equal(BothExported, ExportReports(14));

        // The invoices of all SAMLTD batches are flattened: one per report, with EXW-0101 summed
        // to 730.40.
        Assert.Equal(new[] { "EMP001 730.40", "EMP002 86.25" }, Sage300StandIn.CompanyFile.Load().Company("SAMLTD").Batches.SelectMany(b => b.Invoices).Select(i => i.Vendor + " " + i.Total));
    }

    [Fact]
    public void AReportThatThrows_LeavesTheNextReportToBeExported()
    {
        using (NAVTests.NavServer nav = new NAVTests.NavServer())
        {
            // Unlike the grouping test, NAVCreatePurchaseInvoice keeps its reset value and
            // selection 9 is used.
            Save(s => { s.ValdeBex_NAVGLService_GLEntry_Service = nav.Page("PurchaseInvoiceSer"); s.userName = "NAVUSER"; s.password = "Nav#2024"; s.BatchName = "EXPENSES"; });
            ServiceSetting("IntegrationGroupByField", "BusinessPurpose");
            // EXW-0101's lines have no business purpose to group by, as the seed's lines have none.
            Reports(r =>
            {
                Set(r, "TRNProject", "NA", "TRNProjectTask", "NA", "TRNCustomer", "NA");
                if (Store.Get(r, "HRDValdeBexRefNo") == "EXW-0102")
                    Set(r, "TRNBPPurpose", "Team lunch");
            });

            // EXW-0101's row gets no colour, shown as "0", and keeps Manager Approved, while
            // EXW-0102 after it is still exported.
            Assert.Equal(new[] { "EXW-0101 0 Manager Approved", "EXW-0102 Green Exported" }, ExportReports(9));
        }
    }

    [Fact]
    public void TheGridRowsOfAnExport_AreChangedOnTheWindowsThread()
    {
        new Sage300Tests();
        Reports(r => Set(r, "HRDVendorNumber", Store.Get(r, "HRDVendorNumber") == "V1001" ? "EMP001" : "EMP002", "TRNSAPExpenseTypeID", "6100-100",
            "HRDUserCompanyAdditionalId", "SAMLTD", "TRNCompany", "SAMLTD", "TRNCompanyAdditionalId", "SAMLTD", "TRNCompanyConnectionString", ""));
        Global.Selection = 14;
        using (UploadProcess form = new UploadProcess())
        {
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "DgvExpenseApproved");
            List<bool> offThread = new List<bool>();
            // Subscribed before Run, so every DownloadPDFStatus change during the export is
            // recorded with InvokeRequired, which is true only when the change comes from a thread
            // other than the grid's.
            grid.CellValueChanged += (sender, e) => { if (grid.Columns[e.ColumnIndex].Name == "DownloadPDFStatus") offThread.Add(grid.InvokeRequired); };
            Run(form, "DgvExpenseApproved", "DisplayExpenseConfirmationNo", "EXW", "BtnUpdateSelected_Click");

            Assert.Equal(BothExported, Results(form, "DgvExpenseApproved", "DisplayExpenseConfirmationNo", "EXW", "Expenses", "HRDValdeBexRefNo", "HRDExpenseStatus"));
            // NotEmpty proves the column changed at all, and DoesNotContain true proves each
            // change ran on the window's thread.
            Assert.NotEmpty(offThread);
            Assert.DoesNotContain(true, offThread);
        }
    }

    // ---- one export per timesheet target

    [Theory]
    [InlineData("2009-2017")]
    [InlineData("2018")]
    [InlineData("Dynamics 365")]
    public void NAVTimesheets_BecomeJobJournalLines(string version)
    {
        using (NAVTests.NavServer nav = new NAVTests.NavServer())
        {
            Save(s =>
            {
                s.ValdeBex_NAVTimesheet_Timesheet_Service = s.ValdeBex_NAV2018_Timesheet_JobJournal_Service = s.ValdeBex_Dynamics365_Timesheet_JobJournal_Service = nav.Page("JobJournal");
                s.NAVTimesheetUserName = "NAVUSER";
                s.NAVTimesheetPassword = "Nav#2024";
                s.NAVTimesheetBatchName = "TIMESHEETS";
                s.NAVTimesheetVersion = version;
                s.NAVTimehseetPostingDate = "TimesheetDate";
            });
            Timesheets(r => Set(r, "ERPId", "E0001001", "ProjectERPId", "J0001", "ProjectTaskERPId", "100"));

            Assert.Equal(BothTimesheetsExported, ExportTimesheets(3));

            // One journal line per entry: GT1501's 8, 8 and 4 hours total 20, the total_hrs
            // SL2018Timesheets_BecomeTimeCards expects. Quantity is parsed with the invariant
            // culture, so a '.' separator reads the same under any machine culture.
            Assert.Equal(new[] { "GT1501 8", "GT1501 8", "GT1501 4", "GT1502 8" },
                nav.Records("JobJournalLine").Select(l => (string)l.Element("Document_No") + " " + decimal.Parse((string)l.Element("Quantity"), System.Globalization.CultureInfo.InvariantCulture)));
        }
    }

    [Fact]
    public void GP2013Timesheets_BecomeProjectTimesheets()
    {
        // The connection setting is stored twice, as in GPeConnectReports, with batch TIME and a
        // weekly period.
        Save(s => { s.ERPConnectionUrl = s.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = GPCompany; s.GpTimesheetBatchName = "TIME"; s.TimesheetReportingPeriod = "Weekly"; });
        Timesheets(r => { });
        // Earlier GT15 documents are deleted, so only this export's documents are counted.
        SLEBSTests.Exec("gpdb", "DELETE FROM eConnect_Document WHERE DOCNUMBR LIKE 'GT15%'");

        Assert.Equal(BothTimesheetsExported, ExportTimesheets(10));

        // The batch number read from each document's XML must be the saved GpTimesheetBatchName.
        Assert.Equal(new[] { "GT1501|TIME", "GT1502|TIME" }, SLEBSTests.Rows("gpdb", "SELECT DOCNUMBR, (xpath('//BACHNUMB/text()', DOCXML::xml))[1]::text FROM eConnect_Document WHERE DOCNUMBR LIKE 'GT15%' ORDER BY DOCNUMBR"));
    }

    [Fact]
    public void SL2018Timesheets_BecomeTimeCards()
    {
        new SLEBSTests();
        Timesheets(r => Set(r, "ERPId", "E001", "ProjectERPId", "PRJ001", "ProjectTaskERPId", "T01", "CompanyConnectionString", SL));

        Assert.Equal(BothTimesheetsExported, ExportTimesheets(13));

        // One time card header per timesheet, keyed by GT number in user2: 20 hours for GT1501's
        // three entries and 8 for GT1502.
        Assert.Equal(new[] { "GT1501|20", "GT1502|8" }, SLEBSTests.Rows("sldb", "SELECT user2, total_hrs FROM PJLABHDR ORDER BY user2"));
    }

    [Theory]
    [InlineData(3)]
    [InlineData(13)]
    public void Timesheets_WithoutTheTargetsSettings_StayUnexported(int selection)
    {
        // NAV: no timesheet version is saved after the Reset. SL: the company has no SL timesheet settings.
        DataRow sl = standIn.Store.Find("IntegrationSettings", "Category", "DYNAMICS SL");
        // Moves the settings row of category DYNAMICS SL to company 2, away from the company the
        // tests use, and the restore puts CompanyId 1 back.
        standIn.Store.Set(sl, "CompanyId", 2);
        restore.Add(() => standIn.Store.Set(sl, "CompanyId", 1));
        Timesheets(r => { });

        // For either selection, both rows turn red and keep Approved, the status Timesheets gave
        // the copies.
        Assert.Equal(new[] { "GT1501 Red Approved", "GT1502 Red Approved" }, ExportTimesheets(selection));
    }

    [Fact]
    public void QuickBooksTimesheets_AreMarkedExported_OnTheWindowsThread()
    {
        Timesheets(r => { });
        Global.Selection = 1;
        using (UploadProcessTimesheets form = new UploadProcessTimesheets())
        {
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "DgvTimesheetApproved");
            List<bool> offThread = new List<bool>();
            grid.CellValueChanged += (sender, e) => { if (grid.Columns[e.ColumnIndex].Name == "DisplayNewTimesheetStatus") offThread.Add(grid.InvokeRequired); };
            Run(form, "DgvTimesheetApproved", "DisplayConfirmationNo", "GT15", "BtnUpdateSelected_Click_1");

            Assert.Equal(BothTimesheetsExported, Results(form, "DgvTimesheetApproved", "DisplayConfirmationNo", "GT15", "Timesheets", "TimesheetHeaderId", "TimesheetStatus"));
            // Exactly two status changes, one per ticked timesheet, and both made on the window's
            // thread.
            Assert.Equal(new[] { false, false }, offThread);
        }
    }

    // ---- validation

    [Theory]
    [InlineData(10, "EXW-0102-0\tV9999")]
    [InlineData(13, "EXW-0102 - Invalid vendor V9999")]
    public void AReportThatFailsValidation_StaysUnexported_AndTheValidationLogSaysWhy(int selection, string logged)
    {
        // Only EXW-0102 gets vendor V9999, and the same change goes through the setup of either
        // selection.
        Action<DataRow> unknownVendor = r =>
        {
            if (Store.Get(r, "HRDValdeBexRefNo") == "EXW-0102")
                Set(r, "HRDVendorNumber", "V9999");
        };
        if (selection == 10)
            GPeConnectReports(unknownVendor);
        else
            SLReports(unknownVendor);
        // The window validates every report it lists: the seed's own reports are kept out of it.
        foreach (DataRow seed in standIn.Store.Rows("Expenses").Where(r => Store.Get(r, "HRDValdeBexRefNo").StartsWith("EXP")))
        {
            // Each seed line's own status is captured before it is set to 1, so Dispose restores
            // each line's value.
            string status = Store.Get(seed, "HRDExpenseStatusId");
            standIn.Store.Set(seed, "HRDExpenseStatusId", 1);
            restore.Add(() => standIn.Store.Set(seed, "HRDExpenseStatusId", status));
        }
        Global.Selection = selection;
        using (UploadProcess form = new UploadProcess())
        {
            form.Show();
            // The validation window is modal: a timer clicks Done once its worker has finished.
            System.Windows.Forms.Timer done = new System.Windows.Forms.Timer { Interval = 200 };
            // Stays null if the Tick handler never reaches the finished window, and the assertion
            // below then fails.
            string counts = null;
            done.Tick += (sender, e) =>
            {
                // Runs on this thread inside the modal window's message loop, since the Click
                // below does not return until that window closes.
                Form validation = Application.OpenForms.OfType<ValidateExpenseReports>().FirstOrDefault();
                // BtnViewDetails turning enabled is taken as the validation worker's end. The
                // timer stops before Done is clicked, so Done is clicked only once.
                if (validation != null && Field<Button>(validation, "BtnViewDetails").Enabled)
                {
                    done.Stop();
                    counts = Field<Label>(validation, "lblSuccessCount").Text + " " + Field<Label>(validation, "lblFailCount").Text;
                    Field<Button>(validation, "BtnDone").PerformClick();
                }
            };
            done.Start();
            Click(form, "BtnValidate_Click");
            // One report passes and one fails, EXW-0102, giving "1 1".
            Assert.Equal("1 1", counts);
            Assert.False(Field<bool>(form, "IsAllExpesnesValid"));
            // The expected log text depends on the selection, as each InlineData gives it.
            Assert.Contains(logged, File.ReadAllText(Global.GetDefaultLogDirectoryPath() + @"\IntegrationApp_ExpenseReportValidationLogs.log"));
        }

        // A fresh window then exports both. Only the valid report turns green and Exported, while
        // the failed one stays red at Manager Approved.
        Assert.Equal(new[] { "EXW-0101 Green Exported", "EXW-0102 Red Manager Approved" }, ExportReports(selection));
    }
}
