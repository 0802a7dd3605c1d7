// Expense and timesheet export windows (issue 14): UploadProcess and UploadProcessTimesheets are
// created, load the approved reports / timesheets of the expense service stand-in, get rows ticked
// and a status chosen, and their own export handler is invoked; each test then checks the
// accounting system's stand-in and the status the service stand-in recorded. The reports are
// copies of the seed's approved ones under numbers of their own (EXW-...), removed afterwards.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.Properties;
using Npgsql;
using Xunit;
using Store = ValdeBexService.Store;

[Collection("stand-in")]
public class ExportWindowTests : IDisposable
{
    private readonly StandInFixture standIn;
    private readonly List<DataRow> added = new List<DataRow>();

    public ExportWindowTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
    }

    public void Dispose()
    {
        added.ForEach(r => r.Table.Rows.Remove(r));
        new ProjectSettings().Reset();
        ProjectSettings.Default.Reload();
    }

    private static void Save(Action<ProjectSettings> change)
    {
        ProjectSettings settings = new ProjectSettings();
        settings.Reset();
        change(settings);
        settings.Save();
        ProjectSettings.Default.Reload();
    }

    /// <summary>Copies of the seed's approved reports as EXW-0101 (two lines) and EXW-0102, each line as fill leaves it.</summary>
    private void Reports(Action<DataRow> fill)
    {
        foreach (DataRow seed in standIn.Store.Rows("Expenses").Where(r => Store.Get(r, "HRDExpenseStatusId") == "4").ToList())
        {
            DataRow row = seed.Table.NewRow();
            row.ItemArray = seed.ItemArray;
            seed.Table.Rows.Add(row);
            string refNo = "EXW" + Store.Get(seed, "HRDValdeBexRefNo").Substring(3);
            standIn.Store.Set(row, "HRDValdeBexRefNo", refNo);
            standIn.Store.Set(row, "TRNValdeBexRefNo", refNo);
            standIn.Store.Set(row, "HRDExpenseId", Store.Int(seed, "HRDExpenseId") + 1000);
            fill(row);
            added.Add(row);
        }
    }

    private static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    /// <summary>Ticks the rows whose number starts with prefix, chooses the status and clicks the export button; waits for the worker.</summary>
    private static void Run(Form form, string grid, string number, string prefix, string status, string click)
    {
        form.Show();
        DataGridView rows = Field<DataGridView>(form, grid);
        foreach (DataGridViewRow row in rows.Rows)
            if (Convert.ToString(row.Cells[number].Value).StartsWith(prefix))
                row.Cells["IsSelected"].Value = true;
        ComboBox combo = Field<ComboBox>(form, "CmbStatus");
        combo.SelectedIndex = combo.FindStringExact(status);
        form.GetType().GetMethod(click, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        BackgroundWorker worker = Field<BackgroundWorker>(form, "m_AsyncWorker");
        Button button = Field<Button>(form, "BtnUpdateSelected");
        DateTime until = DateTime.Now.AddMinutes(2);
        while ((worker.IsBusy || button.Text == "Cancel") && DateTime.Now < until)
            Application.DoEvents();
    }

    /// <summary>The back colour of each ticked row and the status the service now holds for each copied report.</summary>
    private string[] Exported(UploadProcess form)
    {
        var colours = Field<DataGridView>(form, "DgvExpenseApproved").Rows.Cast<DataGridViewRow>()
            .Where(r => Convert.ToString(r.Cells["DisplayExpenseConfirmationNo"].Value).StartsWith("EXW"))
            .Select(r => r.Cells["DisplayExpenseConfirmationNo"].Value + " " + r.DefaultCellStyle.BackColor.Name);
        return colours.Select(c => c + " " + Store.Get(added.First(r => c.StartsWith(Store.Get(r, "HRDValdeBexRefNo"))), "HRDExpenseStatus")).ToArray();
    }

    private UploadProcess ExportExpenses(int selection)
    {
        Global.Selection = selection;
        UploadProcess form = new UploadProcess();
        Run(form, "DgvExpenseApproved", "DisplayExpenseConfirmationNo", "EXW", "Exported", "BtnUpdateSelected_Click");
        return form;
    }

    /// <summary>The GP expense account of a seed line: 6010 travel, 6020 meals.</summary>
    private void GPAccount(DataRow line)
    {
        standIn.Store.Set(line, "TRNSAPExpenseTypeID", Store.Get(line, "TRNExpenseType") == "Meals" ? "6020" : "6010");
    }

    const string GPCompany = "Data Source=127.0.0.1,5432;Initial Catalog=gpdb;User ID=erp;Password=erp";

    private static List<string> Rows(string db, string sql)
    {
        var rows = new List<string>();
        using (var conn = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Username=erp;Password=erp;Database=" + db))
        {
            conn.Open();
            using (var reader = new NpgsqlCommand(sql, conn).ExecuteReader())
                while (reader.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader[i], System.Globalization.CultureInfo.InvariantCulture).Trim())));
        }
        return rows;
    }

    [Fact]
    public void GPeConnect_ExportsEachTickedReportAsAPayablesInvoice()
    {
        Save(s => { s.ERPConnectionUrl = s.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = GPCompany; s.BatchName = "EXPENSES"; s.TRNPostingAccountReim = "000-2010-00"; s.GPGetGLInfoFromUser = true; s.SegmentAccountFormat = "000-GL-00"; });
        Reports(r =>
        {
            GPAccount(r);
            standIn.Store.Set(r, "TRNCustomer", "C100|EXT");
            foreach (string field in new[] { "TRNBusinessUnit", "TRNStateErp", "TRNCostCenter", "HRDUserGroup", "HRDUserTeam", "TRNBillableCode", "TRNBusinessActivityCode" })
                standIn.Store.Set(r, field, "NA");
        });

        using (UploadProcess form = ExportExpenses(10))
            Assert.Equal(new[] { "EXW-0101 Green Exported", "EXW-0102 Green Exported" }, Exported(form));
        Assert.Equal(new[] { "EXW-0101-0|V1001", "EXW-0102-1|V1002" }, Rows("gpdb", "SELECT DOCNUMBR, (xpath('//VENDORID/text()', DOCXML::xml))[1]::text FROM eConnect_Document WHERE DOCNUMBR LIKE 'EXW%' ORDER BY DOCNUMBR"));
    }
}
