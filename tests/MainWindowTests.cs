// Main window: after the sign-in, FrmMain names its menu items with the labels the
// expense service stand-in configures, and each menu item opens its window once as an MDI child.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.ImportCCCustomCSV;
using JalraBex.IntegrationApp.ImportMasters;
using Xunit;

[Collection("stand-in")]
public class MainWindowTests
{
    private readonly StandInFixture standIn;

    public MainWindowTests(StandInFixture standIn)
    {
        this.standIn = standIn;
    }

    /// <summary>Signs the seed admin in and shows the main window, so that FrmMain_Load runs.</summary>
    private FrmMain SignInAndShow()
    {
        StandInFixture.SignIn(standIn.BaseAddress, StandInFixture.UserName, StandInFixture.Password, 1);
        Assert.True(Global.UserId > 0);
        FrmMain main = new FrmMain();
        main.Show();
        Application.DoEvents();
        return main;
    }

    private static ToolStripMenuItem Item(FrmMain main, string name)
    {
        return (ToolStripMenuItem)typeof(FrmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
    }

    [Fact]
    public void ConfiguredLabelsRenameTheMenuItems()
    {
        FrmMain main = SignInAndShow();
        // The seed configures "Customer" as "Client" and "Project" as "Job".
        Assert.Equal("Import Clients", Item(main, "importCustomersToolStripMenuItem").Text);
        Assert.Equal("Import Job Managers", Item(main, "importProjectManagersToolStripMenuItem").Text);
        main.Hide();
    }

    [Fact]
    public void GenericCsvItemOpensTheConfiguredLayoutOnceAsMdiChild()
    {
        FrmMain main = SignInAndShow();
        ToolStripMenuItem item = Item(main, "importGenericCSVToolStripMenuItem");
        item.PerformClick();
        item.PerformClick();
        Application.DoEvents();
        // The seed's CustomImportCreditCardFileFormat setting names the SiliconValleyMasterCard layout.
        ImportCCGenericCSV child = Assert.Single(main.MdiChildren.OfType<ImportCCGenericCSV>());
        Assert.Same(main, child.MdiParent);
        Assert.Equal("SiliconValleyMasterCard", child.CustomImportCreditCardFileFormat);
        main.Hide();
    }

    [Fact]
    public void ExpenseTypeConnectorItemOpensItsWindowForGP()
    {
        FrmMain main = SignInAndShow();
        Global.Selection = 10;
        Item(main, "importUsingConnectorsToolStripMenuItem1").PerformClick();
        Application.DoEvents();
        ImportExpenseTypes child = Assert.Single(main.MdiChildren.OfType<ImportExpenseTypes>());
        Assert.Equal(ImportMethod.WebService, child.ImportEmployeeMethod);
        main.Hide();
    }
}
