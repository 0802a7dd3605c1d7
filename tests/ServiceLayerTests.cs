// Service layer: the program's own proxies (ServiceHelper) against the running expense
// service stand-in, one test per group of operations that a job rests on.
using System;
using System.Linq;
using System.ServiceModel;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.GorillaService_Expense;
using Xunit;

/// <summary>
/// Exercises the expense, timesheet, bank and login proxies that ServiceHelper builds against the
/// in-process service that StandInFixture hosts, checking both what the calls return and the rows
/// left in the service's store. The constructor resets Global to the fixture's address and seed
/// account before each test, so that whatever a sign-in test left there does not carry over. All
/// tests of the collection share one store, so the tests that export a report or timesheet set its
/// status back in a finally block. Each call passes Global's user name and password explicitly.
/// </summary>
[Collection("stand-in")]
public class ServiceLayerTests
{
    /// <summary>
    /// Gives tests direct access to the shared store, so they can check rows after the service has
    /// acted on them.
    /// </summary>
    private readonly StandInFixture standIn;

    public ServiceLayerTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        // Every test starts from the seed user's session at the fixture's address.
        Global.Urlpath = standIn.BaseAddress;
        Global.UserId = 1;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
    }

    [Fact]
    public void LabelsAndSettingsComeFromTheStore()
    {
        Service_ExpenseClient proxy = ServiceHelper.GetExpenseProxy();

        ConfigLabelInfo[] labels = proxy.GetAllConfigLablesInfo(Global.UserId, Global.Username, Global.password);
        TblSettings[] settings = proxy.GetSettings(Global.Username, Global.password);

        // Single throws unless exactly one label has the key, so duplicate keys fail the test as
        // well as a wrong label.
        Assert.Equal("Client", labels.Single(l => l.ConfigLabelKey == "Customer").ConfigLabel);
        Assert.Equal("VAT Amount", proxy.GetConfigLablesVATInfo(2, Global.Username, Global.password).Single().ConfigLabel);
        Assert.Equal("YES", settings.Single(s => s.SettingKey == "BankImportMapCategoryToComments").SettingValue);
    }

    [Fact]
    public void ImportedCardRowIsStoredOnceForTheCardHolder()
    {
        Service_ExpenseClient proxy = ServiceHelper.GetExpenseProxy();
        // Only the known card number yields an entry, and its value joins a name and a second part
        // with a bar; Single would throw if "0000" also matched.
        string employee = proxy.GetEmployeeNames(new[] { "4111000011112222", "0000" }, Global.Username, Global.password).Single().Value;
        // Split on the bar turns "John Smith|2" into EmployeeName "John Smith" and UserEmail "2".
        XmlExpenseDetaill row = new XmlExpenseDetaill
        {
            AccountNumber = "4111000011112222", UserEmail = employee.Split('|')[1], EmployeeName = employee.Split('|')[0],
            TransactionDate = new DateTime(2024, 4, 2), TransactionName = "T-ServiceLayer", AmountInOriginalCurrency = 77.10m,
            Vendor = "Delta", ExpenseType = "Airfare", TransactionSource = "Bank"
        };

        Assert.Equal("John Smith|2", employee);
        Assert.True(proxy.CreateExpenseDetailUsingXML(row, Global.Username, Global.password));
        // Sending the same row again fails with a fault rather than a false result, so a duplicate
        // is reported, not silently skipped.
        FaultException again = Assert.ThrowsAny<FaultException>(() => ServiceHelper.GetExpenseProxy().CreateExpenseDetailUsingXML(row, Global.Username, Global.password));
        Assert.Equal("Transaction is duplicate", again.Message);
        // An unknown account and user make the call return false instead of faulting.
        row.AccountNumber = "9999"; row.UserEmail = "0";
        Assert.False(ServiceHelper.GetExpenseProxy().CreateExpenseDetailUsingXML(row, Global.Username, Global.password));
        // Exactly one stored row proves that neither the duplicate nor the unknown-account attempt
        // added anything.
        Assert.Single(standIn.Store.Rows("ExpenseDetails"), r => ValdeBexService.Store.Get(r, "TransactionName") == "T-ServiceLayer");
    }

    [Fact]
    public void ExportedReportLeavesTheApprovedList()
    {
        Service_ExpenseClient proxy = ServiceHelper.GetExpenseProxy();
        // The Exported status id is looked up by name rather than assumed.
        int exported = proxy.GetStatusListByCategory("Admin", Global.Username, Global.password).Single(s => s.Status == "Exported").StatusId;
        // Distinct collapses the several entries that one report can have in the list.
        Assert.Equal(new long?[] { 101, 102 }, proxy.GetManagerAllLevelApprovedExpenseList(Global.Username, Global.password).Select(e => e.HRDExpenseId).Distinct().OrderBy(i => i));

        try
        {
            Assert.True(proxy.UpdateStatusWEmail(101, exported, "posted", Global.Username, Global.password));

            Assert.Equal(new long?[] { 102 }, proxy.GetManagerAllLevelApprovedExpenseList(Global.Username, Global.password).Select(e => e.HRDExpenseId).Distinct());
            // The status change also writes an email row to the report's owner whose subject
            // mentions the new status.
            Assert.Contains(standIn.Store.Rows("Emails"), r => ValdeBexService.Store.Get(r, "To") == "john.smith@valdebex.local" && ValdeBexService.Store.Get(r, "Subject").Contains("Exported"));
        }
        finally
        {
            // Report 101 goes back to status 4 so that later tests in the shared store find the
            // list as it was at the start.
            proxy.UpdateStatusWEmail(101, 4, "", Global.Username, Global.password);
        }
    }

    [Fact]
    public void ExportedTimesheetLeavesTheApprovedList()
    {
        var proxy = ServiceHelper.GetTimesheetProxy();
        int exported = proxy.GetAdminTimesheetStatus(Global.Username, Global.password).Single(s => s.Status == "Exported").StatusId;
        var approved = proxy.GetManagerAllLevelApprovedTimesheetList(Global.Username, Global.password);
        // The approved hours of header 501 are summed over all its lines and must total 20.
        Assert.Equal(20m, approved.Where(t => t.TimesheetHeaderId == 501).Sum(t => t.Time));
        Assert.DoesNotContain(approved, t => t.TimesheetHeaderId == 502);

        try
        {
            Assert.True(proxy.UpdateTimesheetStatusWEmail(Global.Username, 501, exported, Global.password));

            // After 501 is exported the list is empty, since 502 was never in it.
            Assert.Empty(proxy.GetManagerAllLevelApprovedTimesheetList(Global.Username, Global.password));
        }
        finally
        {
            proxy.UpdateTimesheetStatusWEmail(Global.Username, 501, 12, Global.password);
        }
    }

    [Fact]
    public void BankProfileNeedsAKnownUser()
    {
        Service_ExpenseClient proxy = ServiceHelper.GetExpenseProxy();
        BankProfile profile = new BankProfile { ProfileName = "Corporate Visa", BankName = "First Bank", AccountNumber = "123", UserEmail = "nobody@valdebex.local" };

        FaultException refused = Assert.ThrowsAny<FaultException>(() => proxy.CreateBankProfile(profile, Global.Username, Global.password));
        profile.UserEmail = "mary.jones@valdebex.local";
        Assert.True(ServiceHelper.GetExpenseProxy().CreateBankProfile(profile, Global.Username, Global.password));

        Assert.Contains("nobody@valdebex.local", refused.Message);
        Assert.Equal("First Bank", ValdeBexService.Store.Get(standIn.Store.Find("BankProfiles", "ProfileName", "Corporate Visa"), "BankName"));
        // Two codes are sent and Single proves that only the known one comes back.
        Assert.Equal("Hotels", ServiceHelper.GetBankProxy().GetMCCodeDescription(new[] { "7011", "9999" }, "CDF").Single().Value);
    }

    [Fact]
    public void WrongPasswordIsRefusedByEveryService()
    {
        // LogOn answers a wrong password with 0, while the other services throw a fault.
        Assert.Equal(0, ServiceHelper.GetLoginProxy().LogOn(Global.Username, "wrong"));
        Assert.ThrowsAny<FaultException>(() => ServiceHelper.GetExpenseProxy().GetSettings(Global.Username, "wrong"));
        Assert.ThrowsAny<FaultException>(() => ServiceHelper.GetTimesheetProxy().GetAdminTimesheetStatus(Global.Username, "wrong"));
    }
}
