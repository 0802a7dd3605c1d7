// Master data imports (issue 7): each window reads its rows (Excel or the accounting system's
// connector), ticks them with Select All and sends them through its own worker handler to the
// expense service stand-in; each file holds a row the stand-in or the code refuses.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.ImportMasters;
using ValdeBexService;
using Xunit;

[Collection("stand-in")]
public class MasterDataTests
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    private readonly StandInFixture standIn;

    public MasterDataTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
    }

    /// <summary>Copies a workbook of tests/data/master into a folder of its own.</summary>
    private static string Data(string name)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "data", "master")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        string target = Path.Combine(Path.GetTempPath(), "master-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(target);
        File.Copy(Path.Combine(dir, "data", "master", name), Path.Combine(target, name));
        return Path.Combine(target, name);
    }

    private static object Call(object form, string method, params object[] args)
    {
        return form.GetType().GetMethod(method, Any).Invoke(form, args);
    }

    /// <summary>Shows the window, puts the file where its browse dialog would and loads it with the window's own handler.</summary>
    private static DataGridView Load(Form form, string file, string load = "BindDataGrid")
    {
        form.Show();
        if (file != null)
            form.GetType().GetProperty("FileName", Any).SetValue(form, file);
        Call(form, load);
        return form.GetType().GetFields(Any).Select(f => f.GetValue(form)).OfType<DataGridView>().Single();
    }

    /// <summary>
    /// Select All, then the import button: its worker sends the rows on its own thread (as in the
    /// program: Mono's WCF client may stall when called on the window's thread) while this thread
    /// pumps the window's messages. Returns each row's text in the status column (default: the last).
    /// </summary>
    private static string[] Send(Form form, DataGridView grid, string button = "btnImportData_Click", int fromEnd = 1)
    {
        Call(form, "BtnSelectall_Click", null, EventArgs.Empty);
        BackgroundWorker worker = (BackgroundWorker)form.GetType().GetField("m_IEAsyncWorker", Any).GetValue(form);
        Call(form, button, null, EventArgs.Empty);
        while (worker.IsBusy)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        Application.DoEvents();
        return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[grid.Columns.Count - fromEnd].Value)).ToArray();
    }

    private DataRow[] Rows(string table, string column, string value)
    {
        return standIn.Store.Rows(table).Where(r => Store.Get(r, column) == value).ToArray();
    }

    [Fact]
    public void EmployeesFromExcelAreCreatedThenGetTheirManagers()
    {
        using (ImportEmployees form = new ImportEmployees())
        {
            DataGridView grid = Load(form, Data("employees.xlsx"), "BindDataGridWithEmployee");
            Assert.Equal(new[] { "Success", "Success", "Failed", "Success" }, Send(form, grid, "btnImportEmployee_Click", 23));
            Assert.Contains("Email is required", Convert.ToString(grid.Rows[2].Cells["FailedReason"].Value));

            Assert.Equal(new[] { "Success", "Success", "Failed", "Failed" }, Send(form, grid, "BtnImportAssignUserMgr_Click", 18));
        }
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
            Assert.Equal(new[] { "Success", "Success", "" }, Send(form, grid, "btnImportEmployee_Click", grid.Columns.Count - 8));
        }
        Assert.Equal("Parking", Store.Get(standIn.Store.Find("ExpenseTypes", "ERPId", "PARK"), "ExpenseType"));
        Assert.Null(standIn.Store.Find("ExpenseTypes", "ERPId", "NONAME"));
    }

    [Fact]
    public void CurrencyRatesFromExcel()
    {
        using (ImportCurrencyRate form = new ImportCurrencyRate())
        {
            DataGridView grid = Load(form, Data("currency_rates.xlsx"));
            Assert.Equal(new[] { "Sucess", "Sucess", "" }, Send(form, grid, "btnImportEmployee_Click"));
        }
        Assert.Equal(1.27m, Store.Dec(Rows("CurrencyRates", "FromCurrencyERPID", "GBP").Single(), "CurrencyRate"));
        Assert.Single(Rows("CurrencyRates", "FromCurrencyERPID", "CAD"));
    }

    [Fact]
    public void CustomersFromExcel()
    {
        using (ImportCustomers form = new ImportCustomers("Customer"))
        {
            DataGridView grid = Load(form, Data("customers.xlsx"));
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid));
        }
        Assert.Equal("Fabrikam", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "C200"), "CustomerName"));
        Assert.Equal("False", Store.Get(standIn.Store.Find("Customers", "CustomerERPId", "C300"), "IsActive"));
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
            Assert.Equal(Color.Orange, grid.Rows[2].Cells[grid.Columns.Count - 1].Style.BackColor);
        }
        Assert.Equal(new[] { "AIR", "MEALS" }, Rows("ProjectExpenseTypeMappings", "ProjectERPId", "P100").Select(r => Store.Get(r, "ExpenseTypeERPId")).OrderBy(c => c));
    }

    [Fact]
    public void RoleUserExpenseTypeBudgetsFromExcel()
    {
        using (ImportRoleUserExpenseTypeMappings form = new ImportRoleUserExpenseTypeMappings())
        {
            DataGridView grid = Load(form, Data("role_user_expense_type_mappings.xlsx"), "BindDataGridWithRoleMappings");
            Assert.Equal(new[] { "Success", "Success", "Failed" }, Send(form, grid, "btnImportRoleMappings_Click", 2));
            Assert.Contains("User not-an-email does not exist", Convert.ToString(grid.Rows[2].Cells[grid.Columns.Count - 1].Value));
        }
        Assert.Equal(1000m, Store.Dec(Rows("UserRoleMappings", "UserEmailOrCode", "mary.jones@valdebex.local").Single(), "BudgetAmount"));
    }
}
