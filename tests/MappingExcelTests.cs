// The connector's Settings window: opened by the Settings button of the project
// window for NAV, GP and SL, its date saved and shown again.
using System;
using System.Linq;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.ImportMasters;
using Xunit;

public partial class MasterDataTests
{
    /// <summary>The Settings button; a timer reads the modal window's date, sets and saves the new one (if any) and closes it.</summary>
    private static DateTime SettingsDate(Form form, string picker, DateTime? set)
    {
        DateTime shown = default(DateTime);
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                MappingExcel settings = Application.OpenForms.OfType<MappingExcel>().FirstOrDefault();
                if (settings == null)
                    return;
                timer.Stop();
                using (settings)
                {
                    DateTimePicker date = (DateTimePicker)typeof(MappingExcel).GetField(picker, Any).GetValue(settings);
                    shown = date.Value;
                    if (set != null)
                    {
                        date.Value = set.Value;
                        Call(settings, "button1_Click");
                    }
                }
            };
            timer.Start();
            Call(form, "Btntroubleshoot_Click");
        }
        return shown;
    }

    [Theory]
    [InlineData(3, "dtDateModifiedAfter")]
    [InlineData(10, "dtDateModifiedAfterGP")]
    [InlineData(13, "dtDateModifiedAfterSL")]
    public void SettingsWindowKeepsTheModifiedAfterDate(int selection, string picker)
    {
        Settings(s => { s.NAVVersion = "2009-2016"; s.ERPConnectionUrl_Project = "Server=127.0.0.1,5432;Database=gpdb;User ID=erp;Password=erp"; });
        Global.Selection = selection;
        using (ImportProject form = new ImportProject("Customer", "Project") { ImportMethodType = ImportMethod.WebService })
        {
            Assert.Equal(new DateTime(2000, 1, 1), SettingsDate(form, picker, new DateTime(2023, 5, 17)));
            Assert.Equal(new DateTime(2023, 5, 17), SettingsDate(form, picker, null));
        }
    }
}
