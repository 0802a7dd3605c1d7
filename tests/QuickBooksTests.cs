// QuickBooks export: the program's upload classes post approved expense reports into the
// stand-in company of stubs/InQB, one class instance per report as UploadProcess does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using QuickBooksStandIn;
using Xunit;

/// <summary>
/// Parallel runs are off for this collection because every test rewrites and reads back the one
/// company file at CompanyFile.Path.
/// </summary>
[CollectionDefinition("QuickBooks company", DisableParallelization = true)]
public class QuickBooksCompanyCollection { }

[Collection("QuickBooks company")]
public class QuickBooksTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this constructor restores the stub company
    /// before every test, and each test's expected transaction lists start from that file rather
    /// than from what an earlier test posted.
    /// </summary>
    public QuickBooksTests()
    {
        // Starts at the test output directory and climbs one parent at a time until
        // stubs/InQB/QuickBooksCompany.xml is found.
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        // TrimEnd drops a trailing separator so GetDirectoryName yields the parent rather than the
        // same directory; if no ancestor holds the file, dir becomes null at the root and
        // Path.Combine throws, failing the test.
        while (!File.Exists(Path.Combine(dir, "stubs", "InQB", "QuickBooksCompany.xml")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        // overwrite is true so the copy replaces whatever the previous test left in the company
        // file.
        File.Copy(Path.Combine(dir, "stubs", "InQB", "QuickBooksCompany.xml"), CompanyFile.Path, true);
    }

    // ---- helpers: the settings list of UploadProcess.FillListSettings, expense lines, one upload per report

    static Settings Field(string group, string display, string property)
    {
        // group picks the part of the transaction a value goes to ("Entry Number", "Memo Fields"
        // or "ReferenceNumber Fields" in these tests), and property names the ExpenseInfo property
        // that supplies the value.
        return new Settings { QuickBookField = group, DisplayField = display, PropertyField = property };
    }

    /// <summary>
    /// With these rows the report name becomes the header memo, uppercased as "TRIP EXP-1001", and
    /// each line memo joins confirmation number and vendor with " | ", for example "EXP-1001 | CAFE
    /// LUNA".
    /// </summary>
    static readonly List<Settings> Fields = new List<Settings>
    {
        Field("Entry Number", "Report Name", "HRDReportName"),
        Field("Memo Fields", "Expense Confirmation No", "TRNValdeBexRefNo"),
        Field("Memo Fields", "Vendor", "TRNVendor"),
    };

    /// <summary>
    /// refNo fills both the header and the line confirmation number, so all lines built with one
    /// refNo belong to one report. The submit date 2024-03-10 is the date the bill assertions show
    /// as due date and as online bill date. The invariant culture makes "2024-03-01" parse the same
    /// on any machine locale. method goes to TRNMethodID, which the assertions show being matched
    /// against TRNPostBill to choose between bill and card.
    /// </summary>
    static ExpenseInfo Line(string refNo, string user, string date, decimal amount, string account, string method, bool notReimbursable, string vendor)
    {
        return new ExpenseInfo
        {
            HRDValdeBexRefNo = refNo, TRNValdeBexRefNo = refNo, HRDReportName = "Trip " + refNo, HRDUserERPName = user,
            HRDExpenseSubmitDate = new DateTime(2024, 3, 10), HRDEndDate = new DateTime(2024, 3, 9),
            TRNExpenseDate = DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture), TRNUSDAMount = amount,
            TRNExpenseType = account, TRNSAPExpenseTypeID = account, TRNMethodID = method, TRNNotReimbursable = notReimbursable, TRNVendor = vendor,
            HRDUserCompanyId = "", HRDUserBusinessUnitId = "", HRDCostCenterCode = "", HRDProjectNumber = "",
        };
    }

    /// <summary>
    /// Mutates and returns the same line, marking it as a cost allocation. Tests give every split
    /// line the full amount and expect a debit of that percentage, for example 60 and 40 percent of
    /// 200.00 giving 120.00 and 80.00.
    /// </summary>
    static ExpenseInfo Split(ExpenseInfo line, decimal percent, string costCentre, string other = null)
    {
        line.CAExpenseId = 1;
        line.CACostPercentage = percent;
        line.CACostCenterCode = costCentre;
        line.CAOtherValues = other;
        return line;
    }

    static ProjectSettings Setting(Action<ProjectSettings> set)
    {
        // Every setting the upload classes read is given here, whatever the user's stored settings hold.
        ProjectSettings setting = new ProjectSettings();
        // Every grouping and mapping switch starts off, so each test turns on only the branch it
        // checks.
        setting.HDRDefaultVendor = setting.MultipleBills = setting.MultipleBillsGroupedByUniqueVendor = setting.MultipleBillsGroupedByUniqueProjectTask = false;
        setting.QBEnableClass = setting.QBEnableCustomer = setting.QBEnableBillable = setting.QBMapUserProfileVendorNumberToVendorName = false;
        setting.QBClass = setting.QBCustomer = setting.QBBillable = setting.QBTransactionDate = "";
        // The GL tests show these three values in the credits: reimbursable lines credit Employee
        // Reimbursements under the employee, while non-reimbursable ones credit Corporate Card
        // Clearing under the entity Corporate Card.
        setting.TRNPostingAccountReim = "Employee Reimbursements";
        setting.TRNPostingAccountNReim = "Corporate Card Clearing";
        setting.TRNNameEntityNReim = "Corporate Card";
        // With HDRPostBill on, lines whose pay method is listed in TRNPostBill go on bills and the
        // card tests post other methods such as VISA as card transactions.
        setting.HDRPostBill = true;
        setting.TRNPostBill = "Employee Reimbursements";
        set(setting);
        // The caller's lambda has already run by this point, so its changes override the defaults
        // above.
        return setting;
    }

    /// <summary>Runs the named upload class once per report; returns each report's result.</summary>
    static bool[] Export(string uploadClass, ProjectSettings setting, List<Settings> fields, params ExpenseInfo[][] reports)
    {
        // throwOnError is true, so a misspelled class name fails here with an exception rather
        // than returning null.
        Type type = typeof(Settings).Assembly.GetType("JalraBex.IntegrationApp.Classes." + uploadClass, true);
        // ToArray forces the lazy Select, so reports are exported in the order given and each has
        // finished before the next starts.
        return reports.Select(report =>
        {
            // nonPublic true lets a non-public parameterless constructor be used; a fresh instance
            // per report keeps one report's upload state out of the next.
            object upload = Activator.CreateInstance(type, true);
            // One ProjectSettings object is written into every instance of a single Export call.
            type.GetField("setting", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(upload, setting);
            // The array is copied into a new List for the call; an exception inside the method
            // arrives wrapped in TargetInvocationException and fails the test instead of returning
            // false.
            return (bool)type.GetMethod("QBProcessSingleExpense").Invoke(upload, new object[] { report.ToList(), fields });
        }).ToArray();
    }

    static List<QBTransaction> Transactions()
    {
        // The file is loaded again on each call, so the list reflects everything the uploads have
        // written so far.
        return CompanyFile.Load().Transactions;
    }

    static string Lines(QBTransaction t)
    {
        // Shows the item when the account is null. An empty entity leaves two spaces, as in
        // "Expense Airfare 450.00  EXP-2001 | SKYLINE AIRWAYS".
        return string.Join("; ", t.Lines.Select(l => l.Kind + " " + (l.Account ?? l.Item) + " " + l.Amount + " " + l.Entity + " " + l.Memo));
    }

    static string Log()
    {
        // Returns the whole log; the failure test takes only the part after an offset it recorded.
        return File.ReadAllText(Path.Combine(Global.GetDefaultLogDirectoryPath(), "IntegrationAppLogs.log"));
    }

    // ---- one test per job

    static readonly ExpenseInfo[] Alice = { Line("EXP-1001", "Alice Moreno", "2024-03-01", 450.00m, "Airfare", "Employee Reimbursements", false, "Skyline Airways"),
                                            Line("EXP-1001", "Alice Moreno", "2024-03-02", 25.50m, "Meals", "Employee Reimbursements", false, "Cafe Luna"),
                                            Line("EXP-1001", "Alice Moreno", "2024-03-02", 180.00m, "Lodging", "Employee Reimbursements", false, "Harbor Hotel") };
    /// <summary>
    /// Both of Ben's lines are non-reimbursable VISA lines on one date, so the GL tests expect one
    /// entry for them crediting the card clearing account.
    /// </summary>
    static readonly ExpenseInfo[] Ben = { Line("EXP-1002", "Ben Okafor", "2024-03-05", 40.00m, "Meals", "VISA", true, "Cafe Luna"),
                                          Line("EXP-1002", "Ben Okafor", "2024-03-05", 12.25m, "Travel", "VISA", true, "City Taxi") };

    [Theory]
    [InlineData("QBGLUploadWCostCtr")]
    [InlineData("QBOGLUploadWCostCtr")]
    public void GLJournalEntries(string uploadClass)
    {
        Assert.Equal(new[] { true, true }, Export(uploadClass, Setting(s => { }), Fields, Alice, Ben));

        List<QBTransaction> t = Transactions();
        // Entries are numbered per report as refNo-1, refNo-2. Alice's 2024-03-02 lines share
        // entry -1 and her 2024-03-01 airfare gets -2, while Ben's single date gives only -1.
        Assert.Equal(new[] { "EXP-1001-1", "EXP-1001-2", "EXP-1002-1" }, t.Select(x => x.RefNumber));
        Assert.All(t, x => Assert.Equal("JournalEntry", x.Type));
        Assert.Equal("03/02/2024", t[0].TransactionDate);
        // The credit is the sum of the debits, 25.50 + 180.00 = 205.50, and carries the entry
        // number as its memo.
        Assert.Equal("Debit Meals 25.50 Alice Moreno EXP-1001 | CAFE LUNA; Debit Lodging 180.00 Alice Moreno EXP-1001 | HARBOR HOTEL; "
            + "Credit Employee Reimbursements 205.50 Alice Moreno EXP-1001-1", Lines(t[0]));
        Assert.Equal("Debit Airfare 450.00 Alice Moreno EXP-1001 | SKYLINE AIRWAYS; Credit Employee Reimbursements 450.00 Alice Moreno EXP-1001-2", Lines(t[1]));
        // 40.00 + 12.25 = 52.25 is credited to the non-reimbursable account under the entity
        // Corporate Card, not under Ben.
        Assert.Equal("Debit Meals 40.00 Ben Okafor EXP-1002 | CAFE LUNA; Debit Travel 12.25 Ben Okafor EXP-1002 | CITY TAXI; "
            + "Credit Corporate Card Clearing 52.25 Corporate Card EXP-1002-1", Lines(t[2]));
    }

    [Theory]
    [InlineData("QBGLUploadWCostCtr")]
    [InlineData("QBOGLUploadWCostCtr")]
    public void GLKeepsReimbursableAndCardLinesOfOneDateApart(string uploadClass)
    {
        // Same employee and same date, but one line is reimbursable and the other a
        // non-reimbursable VISA line, and two entries are expected.
        ExpenseInfo[] report = { Line("EXP-1005", "Ben Okafor", "2024-03-05", 20.00m, "Meals", "Employee Reimbursements", false, "Cafe Luna"),
                                 Line("EXP-1005", "Ben Okafor", "2024-03-05", 12.25m, "Travel", "VISA", true, "City Taxi") };

        // With no mapped fields the debit memos are empty, which leaves "Ben Okafor ;" in the
        // expected text; the credit memo still holds the entry number.
        Assert.Equal(new[] { true }, Export(uploadClass, Setting(s => { }), new List<Settings>(), report));

        Assert.Equal(new[] { "Debit Meals 20.00 Ben Okafor ; Credit Employee Reimbursements 20.00 Ben Okafor EXP-1005-1",
            "Debit Travel 12.25 Ben Okafor ; Credit Corporate Card Clearing 12.25 Corporate Card EXP-1005-2" }, Transactions().Select(Lines));
    }

    [Theory]
    [InlineData("QBGLUploadWCostCtr")]
    [InlineData("QBOGLUploadWCostCtr")]
    public void GLWithCostCentre(string uploadClass)
    {
        // The split lodging lines debit 120.00 to Sales and 80.00 to Engineering, with the cost
        // centre as the entity; the unsplit meal keeps Alice, and the credit is 120 + 80 + 30 =
        // 230.00.
        ExpenseInfo[] first = { Split(Line("EXP-1003", "Alice Moreno", "2024-03-04", 200.00m, "Lodging", "Employee Reimbursements", false, "Harbor Hotel"), 60, "Sales"),
                                Split(Line("EXP-1003", "Alice Moreno", "2024-03-04", 200.00m, "Lodging", "Employee Reimbursements", false, "Harbor Hotel"), 40, "Engineering"),
                                Line("EXP-1003", "Alice Moreno", "2024-03-04", 30.00m, "Meals", "Employee Reimbursements", false, "Cafe Luna") };
        // 33.33 percent of 90.00 is 29.997 and is expected as 30.00 debited to Engineering, the
        // other value rather than the cost centre; 66.67 percent gives 60.003, expected as 60.00
        // to Sales, and the credit stays 90.00.
        ExpenseInfo[] second = { Split(Line("EXP-1004", "Ben Okafor", "2024-03-06", 90.00m, "Travel", "Employee Reimbursements", false, "City Taxi"), 33.33m, "Sales", "Engineering"),
                                 Split(Line("EXP-1004", "Ben Okafor", "2024-03-06", 90.00m, "Travel", "Employee Reimbursements", false, "City Taxi"), 66.67m, "Sales") };

        Assert.Equal(new[] { true, true }, Export(uploadClass, Setting(s => { }), new List<Settings>(), first, second));

        List<QBTransaction> t = Transactions();
        // One entry per report, since each report's lines share one date and one pay method.
        Assert.Equal(2, t.Count);
        Assert.Equal("Debit Lodging 120.00 Sales ; Debit Lodging 80.00 Engineering ; Debit Meals 30.00 Alice Moreno ; "
            + "Credit Employee Reimbursements 230.00 Alice Moreno EXP-1003-1", Lines(t[0]));
        Assert.Equal("Debit Travel 30.00 Engineering ; Debit Travel 60.00 Sales ; Credit Employee Reimbursements 90.00 Ben Okafor EXP-1004-1", Lines(t[1]));
        // The cost centres a line is debited to become names of the company.
        Assert.True(CompanyFile.Load().HasEntity("Engineering"));
    }

    /// <summary>
    /// The negative VISA lodging line is expected as a CreditCardCredit for 30.00 from
    /// QBCCUploadWBill, but as a CreditCardCharge of -30.00 from QBOCCUploadWBill.
    /// </summary>
    static readonly ExpenseInfo[] AliceCards = { Line("EXP-2001", "Alice Moreno", "2024-03-01", 450.00m, "Airfare", "VISA", true, "Skyline Airways"),
                                                 Line("EXP-2001", "Alice Moreno", "2024-03-02", 25.50m, "Meals", "Employee Reimbursements", false, "Cafe Luna"),
                                                 Line("EXP-2001", "Alice Moreno", "2024-03-03", -30.00m, "Lodging", "VISA", true, "Harbor Hotel") };
    /// <summary>
    /// One AMEX card line and one reimbursable bill line.
    /// </summary>
    static readonly ExpenseInfo[] BenCards = { Line("EXP-2002", "Ben Okafor", "2024-03-05", 180.00m, "Lodging", "AMEX", true, "Harbor Hotel"),
                                               Line("EXP-2002", "Ben Okafor", "2024-03-06", 12.25m, "Travel", "Employee Reimbursements", false, "City Taxi") };

    static string Header(QBTransaction t)
    {
        // Joins type, name, account, date, due date, reference number and memo; empty parts leave
        // double spaces in the expected strings.
        return string.Join(" ", t.Type, t.Name, t.Account, t.TransactionDate, t.DueDate, t.RefNumber, t.Memo);
    }

    [Fact]
    public void CreditCardChargesAndBills()
    {
        Assert.Equal(new[] { true, true }, Export("QBCCUploadWBill", Setting(s => { }), Fields, AliceCards, BenCards));

        // One transaction per expense line: card lines by pay method first, then the bill lines.
        List<QBTransaction> t = Transactions();
        // The bills take their expense date as transaction date and the submit date 03/10/2024 as
        // due date; the card transactions have no due date, and every transaction carries the
        // report number as reference.
        Assert.Equal(new[] {
            "CreditCardCharge Skyline Airways VISA 03/01/2024  EXP-2001 TRIP EXP-2001",
            "CreditCardCredit Harbor Hotel VISA 03/03/2024  EXP-2001 TRIP EXP-2001",
            "Bill Alice Moreno Employee Reimbursements 03/02/2024 03/10/2024 EXP-2001 TRIP EXP-2001",
            "Bill Ben Okafor Employee Reimbursements 03/06/2024 03/10/2024 EXP-2002 TRIP EXP-2002",
            "CreditCardCharge Harbor Hotel AMEX 03/05/2024  EXP-2002 TRIP EXP-2002" }, t.Select(Header));
        Assert.Equal(new[] { "Expense Airfare 450.00  EXP-2001 | SKYLINE AIRWAYS", "Expense Lodging 30.00  EXP-2001 | HARBOR HOTEL",
            "Expense Meals 25.50  EXP-2001 | CAFE LUNA", "Expense Travel 12.25  EXP-2002 | CITY TAXI", "Expense Lodging 180.00  EXP-2002 | HARBOR HOTEL" },
            t.Select(Lines));
    }

    [Fact]
    public void OnlineCreditCardChargesAndBills()
    {
        // Same reports and settings as the previous test, but this class gives other headers and a
        // different sign on the negative line.
        Assert.Equal(new[] { true, true }, Export("QBOCCUploadWBill", Setting(s => { }), Fields, AliceCards, BenCards));

        // Each card line is its own charge; a report's bill lines make one bill dated at submission.
        List<QBTransaction> t = Transactions();
        // No reference number appears on any transaction here, and each bill is dated 03/10/2024
        // for both transaction and due date.
        Assert.Equal(new[] {
            "CreditCardCharge Skyline Airways VISA 03/01/2024   TRIP EXP-2001",
            "CreditCardCharge Harbor Hotel VISA 03/03/2024   TRIP EXP-2001",
            "Bill Alice Moreno Employee Reimbursements 03/10/2024 03/10/2024  TRIP EXP-2001",
            "Bill Ben Okafor Employee Reimbursements 03/10/2024 03/10/2024  TRIP EXP-2002",
            "CreditCardCharge Harbor Hotel AMEX 03/05/2024   TRIP EXP-2002" }, t.Select(Header));
        Assert.Equal(new[] { "Expense Airfare 450.00  EXP-2001 | SKYLINE AIRWAYS", "Expense Lodging -30.00  EXP-2001 | HARBOR HOTEL",
            "Expense Meals 25.50  EXP-2001 | CAFE LUNA", "Expense Travel 12.25  EXP-2002 | CITY TAXI", "Expense Lodging 180.00  EXP-2002 | HARBOR HOTEL" },
            t.Select(Lines));
    }

    [Fact]
    public void OnlineBillsOnlyWhenCardPostingIsOff()
    {
        ExpenseInfo[] report = { Line("EXP-2003", "Ben Okafor", "2024-03-05", 40.00m, "Meals", "Employee Reimbursements", false, "Cafe Luna"),
                                 Line("EXP-2003", "Ben Okafor", "2024-03-06", 12.25m, "Travel", "Employee Reimbursements", false, "City Taxi") };

        // Card posting is off and the default vendor is on, yet two bills are expected, one per
        // line and each dated with its own expense date.
        Assert.Equal(new[] { true }, Export("QBOCCUploadWBill", Setting(s => { s.HDRPostBill = false; s.HDRDefaultVendor = true; }), Fields, report));

        Assert.Equal(new[] { "Bill 03/05/2024 Expense Meals 40.00  EXP-2003 | CAFE LUNA", "Bill 03/06/2024 Expense Travel 12.25  EXP-2003 | CITY TAXI" },
            Transactions().Select(x => x.Type + " " + x.TransactionDate + " " + Lines(x)));
    }

    // ---- branches the settings choose

    [Fact]
    public void MemoFieldsFormatDatesAndInitials()
    {
        // The Entry Number rows give initials then report name, so "Alice Moreno" makes the header
        // memo "AM | TRIP EXP-2101". The memo rows give the date as MM/dd/yyyy, the comment and
        // the initials.
        List<Settings> fields = new List<Settings> { Field("Entry Number", "User Initials", "HRDUserERPName"), Field("Entry Number", "Report Name", "HRDReportName"),
            Field("Memo Fields", "Expense Date", "TRNExpenseDate"), Field("Memo Fields", "Comments", "TRNComment"), Field("Memo Fields", "User Initials", "HRDUserERPName") };
        ExpenseInfo[] report = { Line("EXP-2101", "Alice Moreno", "2024-03-01", 45.00m, "Meals", "VISA", true, "Cafe Luna"),
                                 Line("EXP-2101", "Alice Moreno", "2024-03-02", 12.00m, "Travel", "VISA", true, "City Taxi") };
        // The first line has no comment set, and its memo is expected without an empty part:
        // "03/01/2024 | AM".
        report[1].TRNComment = "Airport";

        Assert.Equal(new[] { true }, Export("QBCCUploadWBill", Setting(s => { }), fields, report));

        List<QBTransaction> t = Transactions();
        Assert.Equal(new[] { "AM | TRIP EXP-2101", "AM | TRIP EXP-2101" }, t.Select(x => x.Memo));
        Assert.Equal(new[] { "03/01/2024 | AM", "03/02/2024 | AIRPORT | AM" }, t.Select(x => x.Lines.Single().Memo));
    }

    [Fact]
    public void DefaultVendorCollectsTheBillLinesOfAReportOnOneBill()
    {
        // Adds a ReferenceNumber Fields row that maps the confirmation number.
        List<Settings> fields = new List<Settings>(Fields) { Field("ReferenceNumber Fields", "Expense Confirmation No", "HRDValdeBexRefNo") };
        // A second reimbursable line, on 2024-03-04, gives the report two bill lines.
        ExpenseInfo[] report = AliceCards.Concat(new[] { Line("EXP-2001", "Alice Moreno", "2024-03-04", 60.00m, "Travel", "Employee Reimbursements", false, "City Taxi") }).ToArray();

        Assert.Equal(new[] { true }, Export("QBCCUploadWBill", Setting(s => s.HDRDefaultVendor = true), fields, report));

        List<QBTransaction> t = Transactions();
        // Both bill lines, dated 03-02 and 03-04, are expected on one bill dated at submission
        // 03/10/2024; the card lines stay separate.
        Assert.Equal(new[] {
            "CreditCardCharge Skyline Airways VISA 03/01/2024  EXP-2001 TRIP EXP-2001",
            "CreditCardCredit Harbor Hotel VISA 03/03/2024  EXP-2001 TRIP EXP-2001",
            "Bill Alice Moreno Employee Reimbursements 03/10/2024 03/10/2024 EXP-2001 TRIP EXP-2001" }, t.Select(Header));
        Assert.Equal("Expense Meals 25.50  EXP-2001 | CAFE LUNA; Expense Travel 60.00  EXP-2001 | CITY TAXI", Lines(t[2]));
    }

    [Fact]
    public void PayMethodsChooseBillOrCardAndTheBillVendor()
    {
        // One line for each kind of pay method: a "CCC-" method, Accounts Payable, reimbursement
        // and VISA, of which only the reimbursable line is reimbursable.
        ExpenseInfo[] report = { Line("EXP-2201", "Ben Okafor", "2024-03-01", 300.00m, "Airfare", "CCC-AMEX", true, "Skyline Airways"),
                                 Line("EXP-2201", "Ben Okafor", "2024-03-02", 200.00m, "Lodging", "Accounts Payable", true, "Harbor Hotel"),
                                 Line("EXP-2201", "Ben Okafor", "2024-03-03", 20.00m, "Meals", "Employee Reimbursements", false, "Cafe Luna"),
                                 Line("EXP-2201", "Ben Okafor", "2024-03-04", 15.00m, "Travel", "VISA", true, "City Taxi") };

        // The list mixes ", " and "," separators, and " CCC-AMEX" still matches, so surrounding
        // spaces do not stop a match; VISA is not listed and stays a card charge.
        Assert.Equal(new[] { true }, Export("QBCCUploadWBill", Setting(s => s.TRNPostBill = "Employee Reimbursements, CCC-AMEX,Accounts Payable"), Fields, report));

        // Non-reimbursable lines on a "CCC-" method are owed to the card named after it; other
        // non-reimbursable bill lines to their vendor; reimbursable ones to the employee.
        Assert.Equal(new[] { "CreditCardCharge City Taxi VISA", "Bill Ben Okafor Employee Reimbursements", "Bill AMEX AMEX", "Bill Harbor Hotel Accounts Payable" },
            Transactions().Select(x => x.Type + " " + x.Name + " " + x.Account));
    }

    [Fact]
    public void ClassCustomerAndBillableComeFromTheMappedFields()
    {
        ExpenseInfo[] report = { Line("EXP-2301", "Alice Moreno", "2024-03-01", 80.00m, "Meals", "VISA", true, "Cafe Luna"),
                                 Line("EXP-2301", "Alice Moreno", "2024-03-02", 90.00m, "Lodging", "Employee Reimbursements", false, "Harbor Hotel") };
        foreach (ExpenseInfo line in report)
        {
            // With QBClass "Cost Center Code [1]", "100|Engineering" is expected to give the class
            // "Engineering", the part at index 1 after splitting on "|".
            line.HRDCostCenterCode = "100|Engineering";
            line.HRDProjectNumber = "Contoso:Audit";
            // QBTransactionDate "ReportStartDate" makes both transactions take this date,
            // 02/28/2024, instead of their expense dates.
            line.HRDStartDate = new DateTime(2024, 2, 28);
        }
        // Billing code "Yes" is expected to mark the line Billable, and "No" to leave the billable
        // part empty.
        report[0].TRNBillableCode = "Yes";
        report[1].TRNBillableCode = "No";

        Assert.Equal(new[] { true }, Export("QBCCUploadWBill", Setting(s =>
        {
            s.QBEnableClass = s.QBEnableCustomer = s.QBEnableBillable = true;
            s.QBClass = "Cost Center Code [1]";
            s.QBCustomer = "Project[H]";
            s.QBBillable = "Billing Codes";
            s.QBTransactionDate = "ReportStartDate";
        }), Fields, report));

        List<QBTransaction> t = Transactions();
        Assert.Equal(new[] { "02/28/2024", "02/28/2024" }, t.Select(x => x.TransactionDate));
        Assert.Equal(new[] { "Engineering Contoso:Audit Billable", "Engineering Contoso:Audit " },
            t.Select(x => x.Lines.Single()).Select(l => l.Class + " " + l.Customer + " " + l.Billable));
        // The job named by the report's project was added under its customer first.
        Assert.Contains("Contoso:Audit", CompanyFile.Load().Customers);
    }

    [Fact]
    public void BillsGroupedByVendor()
    {
        List<Settings> fields = new List<Settings>(Fields) { Field("ReferenceNumber Fields", "Expense Confirmation No", "HRDValdeBexRefNo") };
        // Two Accounts Payable lines go to Harbor Hotel, on 03-03 and 03-01, and one to Cafe Luna;
        // the VISA line stays a card charge.
        ExpenseInfo[] report = { Line("EXP-2401", "Ben Okafor", "2024-03-03", 110.00m, "Lodging", "Accounts Payable", true, "Harbor Hotel"),
                                 Line("EXP-2401", "Ben Okafor", "2024-03-02", 18.00m, "Meals", "Accounts Payable", true, "Cafe Luna"),
                                 Line("EXP-2401", "Ben Okafor", "2024-03-01", 95.00m, "Lodging", "Accounts Payable", true, "Harbor Hotel"),
                                 Line("EXP-2401", "Ben Okafor", "2024-03-04", 22.00m, "Travel", "VISA", true, "City Taxi") };

        // Grouping by vendor gives one bill per vendor, each dated at submission.
        Assert.Equal(new[] { true }, Export("QBCCUploadWBill", Setting(s => { s.MultipleBillsGroupedByUniqueVendor = true; s.TRNPostBill = "Accounts Payable"; }), fields, report));

        List<QBTransaction> t = Transactions();
        Assert.Equal(new[] { "CreditCardCharge City Taxi VISA 03/04/2024  EXP-2401 TRIP EXP-2401",
            "Bill Cafe Luna Accounts Payable 03/10/2024 03/10/2024 EXP-2401 TRIP EXP-2401",
            "Bill Harbor Hotel Accounts Payable 03/10/2024 03/10/2024 EXP-2401 TRIP EXP-2401" }, t.Select(Header));
        // The Harbor Hotel bill is expected to list 95.00 (2024-03-01) before 110.00 (2024-03-03),
        // in expense-date order rather than input order.
        Assert.Equal("Expense Lodging 95.00  EXP-2401 | HARBOR HOTEL; Expense Lodging 110.00  EXP-2401 | HARBOR HOTEL", Lines(t[2]));
    }

    [Theory]
    [InlineData("QBGLUploadWCostCtr")]
    [InlineData("QBOGLUploadWCostCtr")]
    [InlineData("QBCCUploadWBill")]
    [InlineData("QBOCCUploadWBill")]
    public void AReportWithAnAccountTheCompanyLacksIsNotExported(string uploadClass)
    {
        // The test expects Entertainment not to be an account in the stub company.
        ExpenseInfo[] bad = { Line("EXP-3001", "Alice Moreno", "2024-03-07", 75.00m, "Entertainment", "Employee Reimbursements", false, "Blue Note") };
        // A log that no earlier test has written yet holds nothing.
        FileInfo file = new FileInfo(Path.Combine(Global.GetDefaultLogDirectoryPath(), "IntegrationAppLogs.log"));
        // The log length is taken before the export so that only text appended by this export is
        // checked below.
        long logged = file.Exists ? file.Length : 0;

        // Ben's report succeeds and the bad report returns false rather than throwing.
        Assert.Equal(new[] { true, false }, Export(uploadClass, Setting(s => { }), Fields, Ben, bad));

        // Checks both the GL form (reference numbers starting EXP-3001) and the card and bill form
        // (header memo) for any trace of the failed report.
        Assert.DoesNotContain(Transactions(), x => x.RefNumber.StartsWith("EXP-3001") || x.Memo == "TRIP EXP-3001");
        // Ben's report, exported first in the same call, is still expected in the company.
        Assert.Contains(Transactions(), x => x.Lines.Any(l => l.Memo.StartsWith("EXP-1002")));
        string log = Log().Substring((int)logged);
        // Both critical entries are expected in the new log text, and the first one names the
        // account.
        Assert.Contains("Critical [102] (QB Exception)", log);
        Assert.Contains("Account \"Entertainment\"", log);
        Assert.Contains("Critical [100] (Main QB Exception)", log);
    }
}
