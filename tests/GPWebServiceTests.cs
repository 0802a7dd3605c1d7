// Dynamics GP web services: the program's own proxies and its web-service upload
// classes (Global.Selection 4 and 5), called per report with validation first as
// ValidateExpenseReports and UploadProcess call them, with the approved reports of the expense
// service stand-in, against the GP web-service stand-in (stubs/DynamicsGPWebService) on a copy
// of its seed store; the invoices are then read back through the proxy.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DynamicsGPWebService;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using Xunit;
using GP = JalraBex.IntegrationApp.DynamicsGPService;
using GP2013 = JalraBex.IntegrationApp.DynamicsGPService2013Legacy;

/// <summary>
/// Runs each GP web-service test against a GPStandIn host on a free port, over a fresh temporary
/// copy of gpstore.xml. xUnit builds a new instance per test, so every test gets its own host and
/// copy. The constructor points both shared proxy addresses at that host and saves a separate
/// ProjectSettings instance with the company, batch, AP posting account and GL segment template.
/// Dispose resets those saved settings, puts back the two captured addresses, stops the host and
/// deletes the copy. ApprovedReports groups expense lines per report; each upload test validates a
/// report (flag true) before uploading it (flag false), then reads the invoices back through the
/// proxies.
/// </summary>
[Collection("stand-in")]
public class GPWebServiceTests : IDisposable
{
    /// <summary>
    /// GetTempFileName creates an empty file at once; the constructor overwrites it with the seed
    /// store and Dispose deletes it.
    /// </summary>
    private readonly string store = Path.GetTempFileName();
    private readonly GPStandIn host;
    private readonly string url;
    /// <summary>
    /// Field initializers run before the constructor body, so these are the addresses from before
    /// this test changed them, and Dispose restores them for the other tests of the collection.
    /// </summary>
    private readonly string[] urlsBefore = { ProjectSettings.Default.ValdeBex_DynamicsGPService_DynamicsGP, ProjectSettings.Default.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP };

    public GPWebServiceTests(StandInFixture standIn)
    {
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
        // Overwrite must be true because GetTempFileName has already created the target file.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gpstore.xml"), store, true);
        int port = StandInFixture.FreePort();
        host = new GPStandIn(port, store);
        host.Start();
        url = "http://127.0.0.1:" + port + "/DynamicsGPWebServices/DynamicsGPService.asmx";
        // The proxies read their address from the shared settings instance, the upload classes from their own.
        ProjectSettings.Default.ValdeBex_DynamicsGPService_DynamicsGP = url;
        ProjectSettings.Default.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = url;
        // A fresh instance is reset to defaults before the GP values are set and saved, so values
        // saved by other tests are not read. With GPGetGLInfoFromUser and template 000-GL-00,
        // expense type 6010 becomes account 000-6010-00, as the invoice lines below show.
        ProjectSettings settings = new ProjectSettings();
        settings.Reset();
        settings.GPCompanyID = "1";
        settings.BatchName = "EXPENSES";
        settings.TRNPostingAccountReim = "000-2010-00";
        settings.GPGetGLInfoFromUser = true;
        settings.SegmentAccountFormat = "000-GL-00";
        settings.Save();
    }

    public void Dispose()
    {
        // Resetting a new instance clears the values the constructor saved, so the next test class
        // starts from defaults.
        new ProjectSettings().Reset();
        ProjectSettings.Default.ValdeBex_DynamicsGPService_DynamicsGP = urlsBefore[0];
        ProjectSettings.Default.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = urlsBefore[1];
        host.Stop();
        File.Delete(store);
    }

    /// <summary>
    /// The approved reports of the expense service stand-in, one list per report as
    /// FillListExpenseInfo gives them, with the GP expense type of each line (6010 travel, 6020 meals).
    /// </summary>
    static List<List<ExpenseInfo>> ApprovedReports()
    {
        // Select changes each ExpenseInfo in place and returns it. Grouping by HRDValdeBexRefNo
        // then yields one list per report, e.g. EXP-0101 with its 310.40 and 420.00 travel lines
        // and EXP-0102 with one 86.25 meals line.
        return ServiceHelper.GetExpenseProxy().GetManagerAllLevelApprovedExpenseList(Global.Username, Global.password).Select(e =>
        {
            e.TRNSAPExpenseTypeID = e.TRNExpenseType == "Meals" ? "6020" : "6010";
            return e;
        }).GroupBy(e => e.HRDValdeBexRefNo).Select(g => g.ToList()).ToList();
    }

    /// <summary>
    /// Maps the memo field to each line's TRNVendor; every upload call in this class passes it.
    /// </summary>
    static readonly List<Settings> Memo = new List<Settings> { new Settings { QuickBookField = "Memo Fields", DisplayField = "Vendor", PropertyField = "TRNVendor" } };

    static string Lines(GP.PayablesDistribution[] distributions)
    {
        // Each distribution becomes "account debit credit", e.g. "000-2010-00 0 730.40" for the AP
        // credit.
        return string.Join(", ", distributions.Select(d => d.GLAccountKey.Id + " " + d.DebitAmount.Value + " " + d.CreditAmount.Value));
    }

    [Fact]
    public void VendorListComesBackThroughTheProxy()
    {
        var gp = new GP.DynamicsGP { Url = url };
        // LIKE "V%" matches every vendor id starting with V; company 1 matches the GPCompanyID
        // saved in the constructor.
        var criteria = new GP.VendorCriteria { Id = new GP.LikeRestrictionOfString { Like = "V%" } };
        GP.VendorSummary[] vendors = gp.GetVendorList(criteria, new GP.Context { OrganizationKey = new GP.CompanyKey { Id = 1 } });
        Assert.Equal(new[] { "V1001 John Smith", "V1002 Mary Jones" }, vendors.Select(v => v.Key.Id + " " + v.Name));
    }

    [Fact]
    public void WebServices_ValidatedReportsBecomeOnePayablesInvoiceEach_LinesDebitedAndTotalCreditedToAP()
    {
        foreach (var report in ApprovedReports())
        {
            // A validation pass (true) runs first and then the upload (false), the order the
            // program uses; each call gets a new upload object.
            Assert.True(new GPPayablesInvoiceUpload().GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
            Assert.True(new GPPayablesInvoiceUpload().GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));
        }

        // No Url is set here, so the proxy uses ProjectSettings.Default, which the constructor
        // pointed at the host.
        var gp = new GP.DynamicsGP();
        var context = new GP.Context { OrganizationKey = new GP.CompanyKey { Id = 1 } };
        GP.PayablesInvoice first = gp.GetPayablesInvoiceByKey(new GP.PayablesDocumentKey { Id = "EXP-0101-0" }, context);
        Assert.Equal("V1001 EXPENSES 730.40", first.VendorKey.Id + " " + first.BatchKey.Id + " " + first.PurchasesAmount.Value);
        // The two travel lines are debited to 000-6010-00, and their sum, 310.40 + 420.00 =
        // 730.40, is credited to the TRNPostingAccountReim account 000-2010-00.
        Assert.Equal("000-6010-00 310.40 0, 000-6010-00 420.00 0, 000-2010-00 0 730.40", Lines(first.Distributions));
        GP.PayablesInvoice second = gp.GetPayablesInvoiceByKey(new GP.PayablesDocumentKey { Id = "EXP-0102-0" }, context);
        Assert.Equal("V1002", second.VendorKey.Id);
        Assert.Equal("000-6020-00 86.25 0, 000-2010-00 0 86.25", Lines(second.Distributions));
    }

    [Fact]
    public void GP2013WebServices_ValidatedReportsBecomeOnePayablesInvoiceEach()
    {
        foreach (var report in ApprovedReports())
        {
            // The validation object is kept so its ValidationErrors can be read after the call.
            var validation = new GP2013PayablesInvoiceUpload();
            Assert.True(validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
            Assert.Empty(validation.ValidationErrors);
            Assert.True(new GP2013PayablesInvoiceUpload().GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));
        }

        var gp = new GP2013.DynamicsGP();
        var criteria = new GP2013.PayablesInvoiceCriteria { VendorId = new GP2013.LikeRestrictionOfString { Like = "V%" } };
        // Exactly two invoices with V vendors exist: one per approved report uploaded above.
        Assert.Equal(2, gp.GetPayablesInvoiceList(criteria, new GP2013.Context { OrganizationKey = new GP2013.CompanyKey { Id = 1 } }).Length);
        GP2013.PayablesInvoice second = gp.GetPayablesInvoiceByKey(new GP2013.PayablesDocumentKey { Id = "EXP-0102-0" }, new GP2013.Context { OrganizationKey = new GP2013.CompanyKey { Id = 1 } });
        Assert.Equal("V1002 86.25 000-6020-00", second.VendorKey.Id + " " + second.PurchasesAmount.Value + " " + second.Distributions[0].GLAccountKey.Id);
    }

    [Fact]
    public void GP2013WebServices_TakeTheirAddressFromTheProgramsConfig()
    {
        // The tests' config is the program's App.config: its userSettings value is changed in the file, as a user changes it in JalraBex.IntegrationApp.exe.config.
        string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, saved = File.ReadAllText(file);
        System.Xml.Linq.XDocument config = System.Xml.Linq.XDocument.Parse(saved);
        // Only the value of this one setting in the config file is replaced with the host's
        // address.
        config.Descendants("setting").Single(s => (string)s.Attribute("name") == "ValdeBex_DynamicsGPService2013Legacy_DynamicsGP").Element("value").Value = url;
        config.Save(file);
        try
        {
            // Reset discards saved user values and Reload makes Default read the edited file
            // again; without both, the proxy would still use the address held in memory.
            new ProjectSettings().Reset();
            ProjectSettings.Default.Reload();
            // An empty list shows the call reached the host, whose fresh store copy has no
            // invoices yet in this test; an address with no listener would make the call throw.
            Assert.Empty(new GP2013.DynamicsGP().GetPayablesInvoiceList(new GP2013.PayablesInvoiceCriteria { VendorId = new GP2013.LikeRestrictionOfString { Like = "V%" } }, new GP2013.Context { OrganizationKey = new GP2013.CompanyKey { Id = 1 } }));
        }
        finally
        {
            // Restored in finally so a failing assertion still leaves the config file as it was
            // found.
            File.WriteAllText(file, saved);
        }
    }

    [Fact]
    public void GP2013Validation_ReportsUnknownVendorAndUnknownInactiveOrBalanceSheetAccounts_AndGPRefusesTheInvoice()
    {
        var report = ApprovedReports().Single(r => r[0].HRDValdeBexRefNo == "EXP-0101");
        // Every line gets vendor V9999, and the two lines get types 6999 and 1500, which the
        // template turns into 000-6999-00 and 000-1500-00.
        report.ForEach(e => e.HRDVendorNumber = "V9999");
        report[0].TRNSAPExpenseTypeID = "6999";
        report[1].TRNSAPExpenseTypeID = "1500";

        var validation = new GP2013PayablesInvoiceUpload();
        Assert.False(validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
        // Each error reads kind#document#value; GL errors also carry the line amount and the
        // formatted account.
        Assert.Equal(new[] { "VENDOR_ERROR#EXP-0101-0#V9999", "GLCODE_ERROR#EXP-0101-0#310.40#000-1500-00", "GLCODE_ERROR#EXP-0101-0#420.00#000-6999-00" }, validation.ValidationErrors);

        Assert.False(new GP2013PayablesInvoiceUpload().GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));
        // The refused upload left no invoice, so looking up EXP-0101-0 makes the service answer
        // with a SOAP fault.
        Assert.Throws<System.Web.Services.Protocols.SoapException>(() => new GP.DynamicsGP().GetPayablesInvoiceByKey(new GP.PayablesDocumentKey { Id = "EXP-0101-0" }, null));
    }

    [Fact]
    public void GP2013Validation_UnreachableGPFailsTheReport()
    {
        var report = ApprovedReports().Single(r => r[0].HRDValdeBexRefNo == "EXP-0102");
        // FreePort gives a port with no host behind it, so every GP lookup of the 2013 class
        // fails.
        ProjectSettings.Default.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = "http://127.0.0.1:" + StandInFixture.FreePort() + "/DynamicsGPWebServices/DynamicsGPService.asmx";

        var validation = new GP2013PayablesInvoiceUpload();
        Assert.False(validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
        // Because no lookup succeeds, the vendor and both accounts of the report are reported,
        // including the AP account 000-2010-00.
        Assert.Equal(new[] { "VENDOR_ERROR#EXP-0102-0#V1002", "GLCODE_ERROR#EXP-0102-0#86.25#000-6020-00", "GLCODE_ERROR#EXP-0102-0#86.25#000-2010-00" }, validation.ValidationErrors);
    }

    [Fact]
    public void WebServiceValidation_UnknownVendorCarriesTheBatch_AndTheReportIsInvalid()
    {
        var report = ApprovedReports().Single(r => r[0].HRDValdeBexRefNo == "EXP-0102");
        // Only the first line gets the unknown vendor and type 6900, which becomes 000-6900-00.
        report[0].HRDVendorNumber = "V9999";
        report[0].TRNSAPExpenseTypeID = "6900";

        var validation = new GPPayablesInvoiceUpload();
        Assert.False(validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
        // This class puts the batch name EXPENSES in the vendor error where the 2013 class puts
        // the document number.
        Assert.Equal(new[] { "VENDOR_ERROR#EXPENSES#V9999", "GLCODE_ERROR#EXP-0102-0#86.25#000-6900-00" }, validation.ValidationErrors);
    }
}
