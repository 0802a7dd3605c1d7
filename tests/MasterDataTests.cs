// Master data imports: each window reads its rows (Excel or the accounting system's
// connector), ticks them with Select All and sends them through its own worker handler to the
// expense service stand-in; each file holds a row the stand-in or the code refuses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.ImportMasters;
using JalraBex.IntegrationApp.Properties;
using ValdeBexService;
using Xunit;

[Collection("stand-in")]
public partial class MasterDataTests : IDisposable
{
    /// <summary>
    /// Instance members, public or not, so reflection can reach the windows' private handlers,
    /// fields and properties; static members are not matched.
    /// </summary>
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    private readonly StandInFixture standIn;
    /// <summary>
    /// Each setting's name and value as they were before the test, so that Dispose can write them
    /// back.
    /// </summary>
    private readonly Dictionary<string, object> savedSettings = new Dictionary<string, object>();
    /// <summary>
    /// A field initializer, so it captures Global.Selection before the constructor body runs;
    /// Dispose restores it because several tests change it.
    /// </summary>
    private readonly int savedSelection = Global.Selection;

    /// <summary>
    /// xUnit builds a new instance for every test, so each test points Global at the fixture's
    /// address and credentials and takes its own snapshot of the settings before it changes
    /// anything.
    /// </summary>
    public MasterDataTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
        ProjectSettings settings = new ProjectSettings();
        // Reads every property the settings class declares, not only the ones a test changes, so
        // Dispose can restore all of them whichever keys a test wrote.
        foreach (SettingsProperty property in settings.Properties)
            savedSettings[property.Name] = settings[property.Name];
    }

    /// <summary>The windows save the time of their last import in the settings: put back what was there.</summary>
    public void Dispose()
    {
        // Writes the snapshot into a fresh instance and saves it, so the stored values match what
        // was there before the test.
        ProjectSettings settings = new ProjectSettings();
        foreach (KeyValuePair<string, object> saved in savedSettings)
            settings[saved.Key] = saved.Value;
        settings.Save();
        // ProjectSettings.Default keeps the values it loaded earlier; without Reload, windows
        // built by a later test would still read this test's values through Default.
        ProjectSettings.Default.Reload();
        Global.Selection = savedSelection;
    }

    /// <summary>The settings' defaults with the given changes (the connector windows read them saved).</summary>
    private static void Settings(Action<ProjectSettings> set)
    {
        // Reset first, so each test starts from the defaults rather than from values a previous
        // test left saved; only the changes made by the callback differ from the defaults.
        ProjectSettings settings = new ProjectSettings();
        settings.Reset();
        set(settings);
        settings.Save();
        // Saved and then reloaded into Default, because the connector windows read the saved
        // values through Default and not through this instance.
        ProjectSettings.Default.Reload();
    }

    private static string Data(string name) => TestAssembly.Data("master", name);

    /// <summary>Calls a private method of the window; an event handler called without arguments gets (null, EventArgs.Empty).</summary>
    private static object Call(object form, string method, params object[] args)
    {
        // The lookup is by name only, so the method name must be unique on the window's type: an
        // overloaded name throws AmbiguousMatchException, and an unknown name gives null, which
        // then fails at Invoke.
        MethodInfo info = form.GetType().GetMethod(method, Any);
        // For example, Call(form, "BtnSelectall_Click") on a handler taking (object, EventArgs)
        // invokes it with (null, EventArgs.Empty), while a zero-parameter method gets the empty
        // array. Any two-parameter method called without arguments gets the same pair, so explicit
        // arguments must be passed to anything that is not a handler.
        return info.Invoke(form, args.Length == 0 && info.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
    }

    /// <summary>Shows the window, puts the file where its browse dialog would and loads it with the window's own handler.</summary>
    private static DataGridView Load(Form form, string file, string load = "BindDataGrid")
    {
        // Shown before loading, so the window's own Load event has run and its controls exist when
        // the load handler fills the grid, as when a user opens the window.
        form.Show();
        if (file != null)
            form.GetType().GetProperty("FileName", Any).SetValue(form, file);
        Call(form, load);
        // The window must hold exactly one DataGridView in its instance fields; with none or with
        // two, Single throws and the test fails here.
        return form.GetType().GetFields(Any).Select(f => f.GetValue(form)).OfType<DataGridView>().Single();
    }

    /// <summary>
    /// Select All, then the import button: its worker sends the rows on its own thread (as in the
    /// program: Mono's WCF client may stall when called on the window's thread) while this thread
    /// pumps the window's messages. Returns each row's text in the status column (default: the last).
    /// </summary>
    private static string[] Send(Form form, DataGridView grid, string button = "btnImportData_Click", int fromEnd = 1)
    {
        // Only ticked rows are sent, so a row that Select All leaves unticked keeps an empty
        // status.
        Call(form, "BtnSelectall_Click");
        // The worker is read from the field before the click, because the import handler only
        // starts it and returns at once.
        BackgroundWorker worker = (BackgroundWorker)form.GetType().GetField("m_IEAsyncWorker", Any).GetValue(form);
        Call(form, button);
        // BackgroundWorker reports that it is done by posting to this thread, and IsBusy only
        // clears when that post runs. Without DoEvents the loop would never see the worker finish,
        // and any grid update the worker marshals back would also wait.
        while (worker.IsBusy)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        // One more pass handles messages still queued when the loop saw the worker idle, so the
        // grid is read in its final state.
        Application.DoEvents();
        // The column is counted from the right: fromEnd 1 is the last column. In the expense type
        // test fromEnd is Count - 8, so the index is Count - (Count - 8) = 8, the ninth column.
        // Convert.ToString turns an empty cell into "", which is how an unsent row shows.
        return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[grid.Columns.Count - fromEnd].Value)).ToArray();
    }

    /// <summary>Download Failed Records: the copy of the workbook it writes the results into, as the sheet reads back.</summary>
    private static DataTable Downloaded(Form form, string pattern)
    {
        // FileName is read before the download handler runs; the copy is looked for in the same
        // directory as the workbook that was loaded.
        string file = (string)form.GetType().GetProperty("FileName", Any).GetValue(form);
        Call(form, "btnDownload_Click");
        // The download handler leaves a DownloadExcel window open; exactly one must be open, and
        // it is closed so that it does not outlive the test.
        Application.OpenForms.OfType<DownloadExcel>().Single().Close();
        ImportMasterData reader = new ImportMasterData();
        // Only the reader's connection string is used; the pattern must match exactly one file in
        // that directory, or Single throws.
        reader.SetConnectionString(Directory.GetFiles(Path.GetDirectoryName(file), pattern).Single());
        // The program's own OLE DB types (compiled into it; System.Data has some of the same names).
        Assembly app = typeof(ImportMasterData).Assembly;
        object connection = Activator.CreateInstance(app.GetType("System.Data.OleDb.OleDbConnection"), reader.ConnectionString);
        object adapter = Activator.CreateInstance(app.GetType("System.Data.OleDb.OleDbDataAdapter"), "Select * from [Sheet1$]", connection);
        DataSet sheet = new DataSet();
        // GetMethod with the parameter types picks Fill(DataSet); a lookup by name alone would
        // find several Fill overloads and be ambiguous.
        adapter.GetType().GetMethod("Fill", new[] { typeof(DataSet) }).Invoke(adapter, new object[] { sheet });
        // The sheet's header row gives the column names that the tests read, such as ACTION and
        // Failed Reason.
        return sheet.Tables[0];
    }

    /// <summary>
    /// Every row of the fixture's table whose column matches the value, as Store.Same compares
    /// them. The result is an array, so callers can remove the rows it returns without changing a
    /// collection while they enumerate it.
    /// </summary>
    private DataRow[] Rows(string table, string column, string value)
    {
        return standIn.Store.Rows(table).Where(r => Store.Same(Store.Get(r, column), value)).ToArray();
    }

    [Fact]
    public void EmployeesFromExcelAreCreatedThenGetTheirManagers()
    {
        using (ImportEmployees form = new ImportEmployees())
        {
            // The employee window loads with its own handler, BindDataGridWithEmployee, rather
            // than the default BindDataGrid.
            DataGridView grid = Load(form, Data("employees.xlsx"), "BindDataGridWithEmployee");
            // The status of the create step is read 23 columns from the right; the third row,
            // which has no email, is the only one the service refuses.
            Assert.Equal(new[] { "Success", "Success", "Failed", "Success" }, Send(form, grid, "btnImportEmployee_Click", 23));
            Assert.Contains("Email is required", Convert.ToString(grid.Rows[2].Cells["FailedReason"].Value));
            DataTable copy = Downloaded(form, "ValdeBex_Employees_Template_*");
            // In the downloaded copy, rows that succeeded are marked None and the failed row stays
            // Add, so uploading the copy again would retry only the failure.
            Assert.Equal(new[] { "None", "None", "Add", "None" }, copy.Rows.Cast<DataRow>().Select(r => r["ACTION"]));
            Assert.Contains("Email is required", Convert.ToString(copy.Rows[2]["Failed Reason"]));
        }
        // Managers assigned from a fresh load: the copy marks the rows whose only job succeeded done.
        using (ImportEmployees form = new ImportEmployees())
        {
            // A new window loads the same file, so the statuses of the first run do not carry over
            // into the manager step.
            DataGridView grid = Load(form, Data("employees.xlsx"), "BindDataGridWithEmployee");
            // The status of the manager assignment sits 18 columns from the right; here both the
            // third and the fourth rows fail.
            Assert.Equal(new[] { "Success", "Success", "Failed", "Failed" }, Send(form, grid, "BtnImportAssignUserMgr_Click", 18));
            // Both failed rows keep Add in the copy.
            Assert.Equal(new[] { "None", "None", "Add", "Add" }, Downloaded(form, "ValdeBex_Employees_Template_*").Rows.Cast<DataRow>().Select(r => r["ACTION"]));
        }
        // Checks the stored data itself, after both windows are disposed: the employee created in
        // the first run, one manager for one user, and no manager row for the user whose
        // assignment failed.
        Assert.Equal("Nora", Store.Get(standIn.Store.Find("Users", "Email", "nora@valdebex.local"), "EmpFirstName"));
        Assert.Equal(new[] { "mary.jones@valdebex.local" }, Rows("Managers", "UserEmail", "omar@valdebex.local").Select(r => Store.Get(r, "ManagerEmail")));
        Assert.Empty(Rows("Managers", "UserEmail", "quin@valdebex.local"));
    }

    [Fact]
    public void ExpenseTypesFromExcel()
    {
        using (ImportExpenseType form = new ImportExpenseType())
        {
            DataGridView grid = Load(form, Data("expense_types.xlsx"));
            // Status is the ninth column; Select All leaves the row without a name unticked.
            Assert.Equal(new[] { "Success", "Success", "" }, Send(form, grid, "btnImportEmployee_Click", grid.Columns.Count - 8));
        }
        // The row with a name is stored under its ERP id; the unticked row never reaches the
        // service.
        Assert.Equal("Parking", Store.Get(standIn.Store.Find("ExpenseTypes", "ERPId", "PARK"), "ExpenseType"));
        Assert.Null(standIn.Store.Find("ExpenseTypes", "ERPId", "NONAME"));
    }

    [Fact]
    public void CurrencyRatesFromExcel()
    {
        using (ImportCurrencyRate form = new ImportCurrencyRate())
        {
            DataGridView grid = Load(form, Data("currency_rates.xlsx"));
            // The windows do not all share one success text: this one is compared with the exact
            // text it writes into its status column.
            Assert.Equal(new[] { "Sucess", "Sucess", "" }, Send(form, grid, "btnImportEmployee_Click"));
        }
        // Exactly one GBP row must exist. Its rate is kept as the decimal that was sent, and it
        // has been given a nonzero id.
        DataRow gbp = Rows("CurrencyRates", "FromCurrencyERPID", "GBP").Single();
        Assert.Equal(1.27m, Store.Dec(gbp, "CurrencyRate"));
        Assert.NotEqual(0, Store.Int(gbp, "CurrencyRateId"));
        // The CAD rate is stored exactly once.
        Assert.Single(Rows("CurrencyRates", "FromCurrencyERPID", "CAD"));
    }

    [Fact]
    public void CustomersFromExcel()
    {
        // The worker must write the results into the grid on the window's thread.
        Control.CheckForIllegalCrossThreadCalls = true;
        // The flag is static and affects the whole process, so finally turns it off again even
        // when an assertion fails, and later tests are not affected.
        try
        {
            using (ImportCustomers form = new ImportCustomers("Customer"))
            {
                DataGridView grid = Load(form, Data("customers.xlsx"));
                // With the flag on, a write to the grid from the worker thread would throw, so the
                // statuses coming through show that the results were written on the window's
                // thread.
                Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
            }
        }
        finally
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        Assert.Equal("Fabrikam", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "C200"), "CustomerName"));
        // Stored as the text False: the customer arrives marked inactive and is not dropped.
        Assert.Equal("False", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "C300"), "IsActive"));
        // The failed row leaves nothing in the store.
        Assert.Null(standIn.Store.Find("Customers", "CustomerERPId", "C400"));
    }

    [Fact]
    public void ProjectsFromExcel()
    {
        using (ImportProject form = new ImportProject("Customer", "Project"))
        {
            DataGridView grid = Load(form, Data("projects.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        Assert.Equal("Data Migration", Store.Get(standIn.Store.Find("Projects", "ProjectERPId", "P200"), "ProjectName"));
        Assert.Null(standIn.Store.Find("Projects", "ProjectERPId", "P400"));
    }

    [Fact]
    public void ProjectTasksFromExcel()
    {
        using (ImportProjectTask form = new ImportProjectTask("Project", "Project Task", "Billing Code"))
        {
            // A header clicked before anything is loaded sorts nothing.
            form.Show();
            // The grid is read straight from its field, because Load has not run yet; only the
            // index of the ProjectTask column is needed for the click.
            int column = ((DataGridView)form.GetType().GetField("DgvImportData", Any).GetValue(form)).Columns["ProjectTask"].Index;
            // Row index -1 is the header row. The explicit arguments are passed to the handler
            // unchanged, and the test only requires that this click, made before any load, does
            // not throw.
            Call(form, "DgvImportData_ColumnHeaderMouseClick", null, new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            DataGridView grid = Load(form, Data("project_tasks.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        Assert.Equal("Build", Store.Get(standIn.Store.Find("ProjectTasks", "ProjectTaskERPId", "T20"), "ProjectTask"));
        Assert.Null(standIn.Store.Find("ProjectTasks", "ProjectTaskERPId", "T40"));
    }

    [Fact]
    public void ProjectUsersFromExcel()
    {
        using (ImportProjectUsers form = new ImportProjectUsers("Project"))
        {
            DataGridView grid = Load(form, Data("project_users.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        // Sorted, because the store does not promise any order of rows; the failed third row adds
        // no user.
        Assert.Equal(new[] { "E1001", "E1002" }, Rows("ProjectUsers", "ProjectERPId", "P100").Select(r => Store.Get(r, "UserCode")).OrderBy(c => c));
    }

    [Fact]
    public void ProjectManagersFromExcel()
    {
        using (ImportProjectManagers form = new ImportProjectManagers("Project"))
        {
            DataGridView grid = Load(form, Data("project_managers.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        // Both managers of the project are stored, and the refused row adds none.
        Assert.Equal(new[] { "ADM01", "E1002" }, Rows("ProjectManagers", "ProjectERPId", "P100").Select(r => Store.Get(r, "ManagerCode")).OrderBy(c => c));
    }

    [Fact]
    public void CashAdvancesFromExcel()
    {
        using (ImportcashAdvance form = new ImportcashAdvance("Cash Advance"))
        {
            DataGridView grid = Load(form, Data("cash_advances.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        // Looked up by transaction number; the refused advance is absent.
        Assert.Equal(150m, Store.Dec(standIn.Store.Find("CashAdvances", "TransactionUniqueNumber", "CA-2"), "Amount"));
        Assert.Null(standIn.Store.Find("CashAdvances", "TransactionUniqueNumber", "CA-3"));
    }

    [Fact]
    public void ProjectRoleExpenseTypeMappingsFromExcel()
    {
        using (ImportProjectRoleMappings form = new ImportProjectRoleMappings("Project"))
        {
            DataGridView grid = Load(form, Data("project_role_mappings.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Success" }, Send(form, grid));
            // All three rows report success, but the third one's status cell is colored orange,
            // and the test checks that color.
            Assert.Equal(Color.Orange, grid.Rows[2].Cells[grid.Columns.Count - 1].Style.BackColor);
        }
        // Two expense types end up mapped to the project.
        Assert.Equal(new[] { "AIR", "MEALS" }, Rows("ProjectExpenseTypeMappings", "ProjectERPId", "P100").Select(r => Store.Get(r, "ExpenseTypeERPId")).OrderBy(c => c));
    }

    [Fact]
    public void RoleUserExpenseTypeBudgetsFromExcel()
    {
        using (ImportRoleUserExpenseTypeMappings form = new ImportRoleUserExpenseTypeMappings())
        {
            DataGridView grid = Load(form, Data("role_user_expense_type_mappings.xlsx"), "BindDataGridWithRoleMappings");
            // The status is the second column from the right; the last column holds the reason for
            // a failure, which the next line reads.
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid, "btnImportRoleMappings_Click", 2));
            Assert.Contains("User not-an-email does not exist", Convert.ToString(grid.Rows[2].Cells[grid.Columns.Count - 1].Value));
            DataTable copy = Downloaded(form, "Sample_Role_Employee_Expense_Type_Mapping_Template_*");
            // This window marks its failed row Add Budget rather than Add in the downloaded copy.
            Assert.Equal(new[] { "None", "None", "Add Budget" }, copy.Rows.Cast<DataRow>().Select(r => r["ACTION"]));
            Assert.Contains("User not-an-email does not exist", Convert.ToString(copy.Rows[2]["Failed Reason"]));
        }
        // The budget amount of the successful mapping is stored as a decimal.
        Assert.Equal(1000m, Store.Dec(Rows("UserRoleMappings", "UserEmailOrCode", "mary.jones@valdebex.local").Single(), "BudgetAmount"));
    }

    /// <summary>The window set to read through the connector, reloaded (its Reload button) and sent; returns the statuses.</summary>
    private static string[] Connector(Form form, string button = "btnImportData_Click")
    {
        // Connector takes ownership of the window it is given and disposes it once the rows are
        // sent, so callers pass a new window each time.
        using (form)
        {
            (form.GetType().GetProperty("ImportMethodType", Any) ?? form.GetType().GetProperty("ImportEmployeeMethod", Any)).SetValue(form, ImportMethod.WebService);
            // With no file, Load only shows the window and runs BtnReset_Click, which reloads the
            // rows from the connector selected above.
            return Send(form, Load(form, null, "BtnReset_Click"), button);
        }
    }

    /// <summary>The accounting system's employee as an employee of the expense service too.</summary>
    private void AddUser(string email, string code)
    {
        // Added only when no user has that code, so repeated calls, and tests sharing the fixture,
        // do not create duplicates.
        if (standIn.Store.Find("Users", "EmpCode", code) == null)
            standIn.Store.Add("Users", null, "UserId", standIn.Store.NextId("Users", "UserId"), "Email", email, "EmpCode", code);
    }

    /// <summary>
    /// Runs once for each pair of NAV version setting and Global.Selection value, against the same
    /// local NAV server.
    /// </summary>
    [Theory]
    [InlineData("2009-2016", 3)]
    [InlineData("2017", 9)]
    public void ConnectorImportsFromNAV(string version, int selection)
    {
        // The NAV server is disposed when the block ends; the checks on the store after it only
        // read what was already sent.
        using (NAVTests.NavServer nav = new NAVTests.NavServer())
        {
            Settings(s =>
            {
                s.NAVVersion = version;
                // Every setting whose name starts with ValdeBex_NAV is cast to string, so all of
                // them must be strings; each one's default host is replaced with the local
                // server's address.
                foreach (SettingsProperty property in s.Properties)
                    if (property.Name.StartsWith("ValdeBex_NAV"))
                        s[property.Name] = ((string)s[property.Name]).Replace("http://127.0.0.1:7047/", nav.Url);
            });
            Global.Selection = selection;
            // The project's manager must already exist as a user of the service for the manager
            // import to store them.
            AddUser("alex.moreno@example.com", "E0001001");

            Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportCustomers("Customer")));
            Assert.Equal(new[] { "Success" }, Connector(new ImportProject("Customer", "Project")));
            Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectTask("Project", "Project Task", "Billing Code")));
            // Of the two manager rows read from NAV, only the first is stored.
            Assert.Equal(new[] { "Success", "Failed" }, Connector(new ImportProjectManagers("Project")));
        }
        Assert.Equal("Contoso Retail", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "C20000"), "CustomerName"));
        Assert.Equal("Closed", Store.Get(standIn.Store.Find("Projects", "ProjectERPId", "J0001"), "IsClosed"));
        Assert.Equal(new[] { "100", "200" }, Rows("ProjectTasks", "ProjectERPId", "J0001").Select(r => Store.Get(r, "ProjectTaskERPId")).OrderBy(c => c));
        // Only the manager that succeeded is stored for the project.
        Assert.Equal(new[] { "E0001001" }, Rows("ProjectManagers", "ProjectERPId", "J0001").Select(r => Store.Get(r, "ManagerCode")));
    }

    [Fact]
    public void NAV2017TaskTypesFollowTheirExpenseAndTimeSheetUsage()
    {
        using (NAVTests.NavServer nav = new NAVTests.NavServer())
        {
            Settings(s =>
            {
                foreach (SettingsProperty property in s.Properties)
                    if (property.Name.StartsWith("ValdeBex_NAV"))
                        s[property.Name] = ((string)s[property.Name]).Replace("http://127.0.0.1:7047/", nav.Url);
                // Custom fields 2 and 3 of the project task are switched on and tied to the
                // expense sheet and time sheet usage keys, each giving a task type code.
                s.NAVEnableCustomFieldProjectTask2 = s.NAVEnableCustomFieldProjectTask3 = true;
                s.NAVCustomFieldProjectTaskKey2 = "Expense_Sheet_Usage";
                s.NAVCustomFieldProjectTaskKey3 = "Time_Sheet_Usage";
                s.NAVCustomFieldProjectTaskValue2 = s.NAVCustomFieldProjectTaskValue3 = "Task Type Code";
            });
            // Task 100 of J0001 is used on expense sheets only, task 200 on time sheets only.
            new System.Net.WebClient().UploadString(nav.Page("JobTaskLines2017"),
                "<s:Envelope xmlns:s='http://schemas.xmlsoap.org/soap/envelope/'><s:Body><Update xmlns='urn:microsoft-dynamics-schemas/page/jobtasklines2017'>"
                + "<JobTaskLines2017><Key>JobTask;12</Key><Time_Sheet_Usage>true</Time_Sheet_Usage></JobTaskLines2017></Update></s:Body></s:Envelope>");
            // Calls the reader directly, with no window and no sending; the server was changed
            // just above, so the result reflects the updated task line.
            var tasks = new ImportMasterData().GetProjectTaskListfromNAV2017andAbove();
            // Each task is formatted as its ERP id and its time sheet task type, and the result is
            // sorted so the comparison does not depend on order.
            Assert.Equal(new[] { "100 Expense", "200 Timesheet" }, tasks.Where(t => t.ProjectERPId == "J0001").Select(t => t.ProjectTaskERPId + " " + t.TimeSheetTaskTypeERPId).OrderBy(t => t));
        }
    }

    [Fact]
    public void ConnectorImportsFromGPDatabase()
    {
        const string gp = "Server=127.0.0.1,5432;Database=gpdb;User ID=erp;Password=erp";
        Settings(s =>
        {
            // These settings are kept as text, so they are set to the string True rather than a
            // bool.
            s.chkGPConnectToDB_Customer = s.chkGPConnectToDB_Project = s.chkGPConnectToDB_ProjectTask = "True";
            s.chkGPConnectToDB_ProjectUser = s.chkGPConnectToDB_ProjectManager = s.chkGPConnectToDB_ExpenseType = "True";
            // Every per-entity connection setting, as well as the shared one, points at the same
            // database.
            s.ERPConnectionUrl = s.ERPConnectionUrl_Customer = s.ERPConnectionUrl_Project = s.ERPConnectionUrl_ProjectTask = gp;
            s.ERPConnectionUrl_ProjectUser = s.ERPConnectionUrl_ProjectManager = s.ERPConnectionUrl_ExpenseType = gp;
            s.GPCostCategoryType_Project = s.GPCostCategoryType_ProjectTask = s.GPCostCategoryType_ProjectUser = s.GPCostCategoryType_ExpenseType = 2;
            s.ImportBudgets_Project = s.ImportBudgets_ProjectTask = "True";
            s.GPBudgetType_Project = s.GPBudgetType_ProjectTask = "User";
        });
        // The Global.Selection value under which the windows read from the database.
        Global.Selection = 10;
        // The users and the manager named in the database must exist in the service, or the
        // project user and manager rows would have no one to refer to.
        AddUser("e001@example.com", "E001");
        AddUser("e002@example.com", "E002");
        AddUser("mgr01@example.com", "MGR01");

        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportCustomers("Customer")));
        Assert.Equal(new[] { "Success" }, Connector(new ImportProject("Customer", "Project")));
        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectTask("Project", "Project Task", "Billing Code")));
        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectUsers("Project")));
        Assert.Equal(new[] { "Success" }, Connector(new ImportProjectManagers("Project")));
        // Cost categories become expense types of the project; TRAVEL is no expense type of the service.
        Assert.Equal(new[] { "Failed", "Success" }, Connector(new ImportExpenseTypes(), "btnImportExpenseType_Click"));

        // Trimmed, so the check does not depend on trailing spaces in the values read from the
        // database.
        Assert.Equal("Contoso Ltd", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "CUST002"), "CustomerName").Trim());
        Assert.Equal("User", Store.Get(standIn.Store.Find("Projects", "ProjectERPId", "PRJ001"), "BudgetType"));
        // Superset, because the store may hold more task rows for the project than these two; each
        // row is checked as its ERP id followed by its budget type.
        Assert.Superset(new HashSet<string> { "MEALS User", "TRAVEL User" }, new HashSet<string>(Rows("ProjectTasks", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "ProjectTaskERPId").Trim() + " " + Store.Get(r, "BudgetType"))));
        Assert.Equal(new[] { "E001", "E002" }, Rows("ProjectUsers", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "UserCode").Trim()).OrderBy(c => c));
        Assert.Equal("MGR01", Store.Get(Rows("ProjectManagers", "ProjectERPId", "PRJ001").Single(), "ManagerCode").Trim());
        // Only MEALS is mapped, matching the refused TRAVEL row above.
        Assert.Equal(new[] { "MEALS" }, Rows("ProjectExpenseTypeMappings", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "ExpenseTypeERPId").Trim()));
    }

    /// <summary>
    /// GP read through eConnect (the "connect to DB" settings left off) from the GP database
    /// stand-in; the service stand-in holds the project PRJ001 (when asked) and not yet the rows
    /// that the job stores.
    /// </summary>
    private void GPeConnect(Action<ProjectSettings> set, bool project, string table, string column, string value)
    {
        const string gp = "Server=127.0.0.1,5432;Database=gpdb;User ID=erp;Password=erp";
        Settings(s =>
        {
            s.ERPConnectionUrl_Customer = s.ERPConnectionUrl_Project = s.ERPConnectionUrl_ProjectTask = gp;
            s.ERPConnectionUrl_ProjectUser = s.ERPConnectionUrl_ProjectManager = s.ERPConnectionUrl_ExpenseType = gp;
            s.GPCostCategoryType_Project = s.GPCostCategoryType_ProjectTask = s.GPCostCategoryType_ProjectUser = s.GPCostCategoryType_ExpenseType = 2;
            set(s);
        });
        Global.Selection = 10;
        // The project is added only when asked for and missing, so that rows tied to it can be
        // stored even though the project itself is not imported.
        if (project && standIn.Store.Find("Projects", "ProjectERPId", "PRJ001") == null)
            standIn.Store.Add("Projects", null, "ProjectId", standIn.Store.NextId("Projects", "ProjectId"), "ProjectERPId", "PRJ001");
        // Removes the rows the import is expected to create, so finding them afterwards shows that
        // this run stored them; Rows returns an array, which keeps the removal out of a live
        // enumeration.
        foreach (DataRow row in Rows(table, column, value))
            row.Table.Rows.Remove(row);
    }

    [Fact]
    public void CustomersThroughGPeConnectModifiedAfterTheCutoff()
    {
        // Only customers changed after the cutoff are read; CUST002 was removed beforehand, so
        // finding it afterwards shows it came from this run.
        GPeConnect(s => s.ImportDataModifiedAfter_Customer = new DateTime(2024, 2, 15), false, "Customers", "CustomerERPId", "CUST002");
        // CUST001 was last changed before the cutoff.
        Assert.Equal(new[] { "Success" }, Connector(new ImportCustomers("Customer")));
        Assert.Equal("Contoso Ltd", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "CUST002"), "CustomerName"));
    }

    [Fact]
    public void ProjectsThroughGPeConnectWithTheirBudgets()
    {
        GPeConnect(s => { s.ImportBudgets_Project = "True"; s.GPBudgetType_Project = "User"; }, false, "Projects", "ProjectERPId", "PRJ001");
        // Customer CUST001 is added if missing, so the service holds it before the project import
        // runs.
        if (standIn.Store.Find("Customers", "CustomerERPId", "CUST001") == null)
            standIn.Store.Add("Customers", null, "CustomerId", standIn.Store.NextId("Customers", "CustomerId"), "CustomerERPId", "CUST001");
        // PRJ002 is closed: no open budget rows of cost category type 2.
        Assert.Equal(new[] { "Success" }, Connector(new ImportProject("Customer", "Project")));
        // The project carries the budget amount and budget type read along with it.
        Assert.Equal(350m, Store.Dec(standIn.Store.Find("Projects", "ProjectERPId", "PRJ001"), "BudgetAmount"));
        Assert.Equal("User", Store.Get(standIn.Store.Find("Projects", "ProjectERPId", "PRJ001"), "BudgetType"));
    }

    [Fact]
    public void ProjectTasksThroughGPeConnect()
    {
        GPeConnect(s => { }, true, "ProjectTasks", "ProjectERPId", "PRJ001");
        // No settings change beyond the shared ones, and the project exists, so both task rows are
        // stored.
        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectTask("Project", "Project Task", "Billing Code")));
        Assert.Equal(new[] { "MEALS", "TRAVEL" }, Rows("ProjectTasks", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "ProjectTaskERPId")).OrderBy(c => c));
    }

    [Fact]
    public void ProjectUsersThroughGPeConnect()
    {
        GPeConnect(s => { }, true, "ProjectUsers", "ProjectERPId", "PRJ001");
        // Both users must exist before their project rows can be stored.
        AddUser("e001@example.com", "E001");
        AddUser("e002@example.com", "E002");
        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectUsers("Project")));
        Assert.Equal(new[] { "E001", "E002" }, Rows("ProjectUsers", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "UserCode")).OrderBy(c => c));
    }

    [Fact]
    public void ProjectManagersThroughGPeConnect()
    {
        GPeConnect(s => { }, true, "ProjectManagers", "ProjectERPId", "PRJ001");
        // The manager must exist before the manager row can be stored.
        AddUser("mgr01@example.com", "MGR01");
        Assert.Equal(new[] { "Success" }, Connector(new ImportProjectManagers("Project")));
        Assert.Equal("MGR01", Store.Get(Rows("ProjectManagers", "ProjectERPId", "PRJ001").Single(), "ManagerCode"));
    }

    [Fact]
    public void CostCategoriesThroughGPeConnectBecomeProjectExpenseTypes()
    {
        GPeConnect(s => { }, true, "ProjectExpenseTypeMappings", "ProjectERPId", "PRJ001");
        // TRAVEL is no expense type of the service.
        Assert.Equal(new[] { "Success", "Failed" }, Connector(new ImportExpenseTypes(), "btnImportExpenseType_Click"));
        Assert.Equal(new[] { "MEALS" }, Rows("ProjectExpenseTypeMappings", "ProjectERPId", "PRJ001").Select(r => Store.Get(r, "ExpenseTypeERPId")));
    }

    [Fact]
    public void ConnectorImportsFromSLDatabase()
    {
        const string sl = "Server=127.0.0.1,5432;Database=sldb;User ID=erp;Password=erp";
        // The keys the Settings window writes for SL.
        Settings(s => s.ERPConnectionUrl_Project = s.ERPConnectionUrl_ProjectTask = sl);
        // The Global.Selection value under which these windows read from the SL database.
        Global.Selection = 13;

        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProject("Customer", "Project")));
        Assert.Equal(new[] { "Success", "Success" }, Connector(new ImportProjectTask("Project", "Project Task", "Billing Code")));
        Assert.NotNull(standIn.Store.Find("Projects", "ProjectERPId", "PRJ002"));
        // Exactly one task of PRJ001 has the ERP id T02 once trimmed, and its name is checked
        // trimmed as well.
        Assert.Equal("Execution", Store.Get(Rows("ProjectTasks", "ProjectERPId", "PRJ001").Single(r => Store.Get(r, "ProjectTaskERPId").Trim() == "T02"), "ProjectTask").Trim());
    }
}
