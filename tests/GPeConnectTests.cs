// Dynamics GP through eConnect: the program's eConnect upload classes, called per report
// (and per timesheet) as UploadProcess and UploadProcessTimesheets call them, with the approved
// reports and timesheets of the expense service stand-in; the documents are then read back from
// the GP database stand-in (gpdb, table eConnect_Document, kept by stubs/eConnect).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using JalraBex.IntegrationApp;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using Npgsql;
using Xunit;

/// <summary>
/// Drives the eConnect upload classes against the gpdb PostgreSQL database and checks the XML
/// documents they leave in eConnect_Document, plus AIT_PM_Distribution rows for intercompany
/// vouchers. The constructor saves a reset ProjectSettings with GPCompany as both GP address and
/// ERP connection, the expense and timesheet batches, the AP posting account, the segment template
/// and one analytical dimension. Each upload test first notes the highest DOCID with LastDocument,
/// runs its uploads, then reads only later documents with DocumentsAfter, so documents from earlier
/// tests are not counted. The formatter tests call GPAccountSegmentFormatter and
/// GPAnalyticalAccountFormatter directly on the fixed ExpenseInfo from Segments.
/// </summary>
[Collection("stand-in")]
public class GPeConnectTests
{
    const string GPCompany = "Data Source=127.0.0.1,5432;Initial Catalog=gpdb;User ID=erp;Password=erp";

    private readonly StandInFixture standIn;

    public GPeConnectTests(StandInFixture standIn)
    {
        this.standIn = standIn;
        Global.Urlpath = standIn.BaseAddress;
        Global.Username = StandInFixture.UserName;
        Global.password = StandInFixture.Password;
        ProjectSettings settings = new ProjectSettings();
        settings.Reset();
        settings.ValdeBex_DynamicsGPService2013Legacy_DynamicsGP = GPCompany;
        settings.ERPConnectionUrl = GPCompany;
        settings.BatchName = "EXPENSES";
        // The timesheet test expects TIME as BACHNUMB in each timesheet header it reads back.
        settings.GpTimesheetBatchName = "TIME";
        settings.TimesheetReportingPeriod = "Weekly";
        settings.TRNPostingAccountReim = "000-2010-00";
        settings.GPGetGLInfoFromUser = true;
        settings.SegmentAccountFormat = "000-GL-00";
        // Dimension 1 uses key PROJECT and template PROJ-TASK; the analytical test expects
        // aaTrxDim PROJECT and code P100-T10 on each line.
        settings.GPAAEnableDimention1 = true;
        settings.GPAADimentionKey1 = "PROJECT";
        settings.GPAADimentionValue1 = "PROJ-TASK";
        settings.GPAITCompanyIdFromCompany = true;
        settings.Save();
    }

    /// <summary>
    /// The approved reports of the stand-in, one list per report as FillListExpenseInfo gives
    /// them, with the GP expense account (6010 travel, 6020 meals) and customer company of each
    /// line, and "NA" for the segment values that the seed leaves out.
    /// </summary>
    static List<List<ExpenseInfo>> ApprovedReports(string customerCompany)
    {
        // Each line's customer gets "|" and the company code appended, e.g. "EXT" or "JDC", and
        // the chained assignment sets the seven listed segment fields to "NA".
        return ServiceHelper.GetExpenseProxy().GetManagerAllLevelApprovedExpenseList(Global.Username, Global.password).Select(e =>
        {
            e.TRNSAPExpenseTypeID = e.TRNExpenseType == "Meals" ? "6020" : "6010";
            e.TRNCustomer += "|" + customerCompany;
            e.TRNBusinessUnit = e.TRNStateErp = e.TRNCostCenter = e.HRDUserGroup = e.HRDUserTeam = e.TRNBillableCode = e.TRNBusinessActivityCode = "NA";
            return e;
        }).GroupBy(e => e.HRDValdeBexRefNo).Select(g => g.ToList()).ToList();
    }

    static readonly List<Settings> Memo = new List<Settings> { new Settings { QuickBookField = "Memo Fields", DisplayField = "Vendor", PropertyField = "TRNVendor" } };

    /// <summary>The GP database stand-in, on the server that the ErpDatabaseServer setting names.</summary>
    static NpgsqlConnection Gp()
    {
        // Opens the gpdb connection through SLEBSTests.Open; each caller disposes it.
        return JalraBex.IntegrationApp.Tests.SLEBSTests.Open("gpdb");
    }

    static int LastDocument()
    {
        using (NpgsqlConnection gp = Gp())
            return (int)new NpgsqlCommand("SELECT coalesce(max(DOCID), 0) FROM eConnect_Document", gp).ExecuteScalar();
    }

    /// <summary>The documents kept after the given one, by document number.</summary>
    static Dictionary<string, XElement> DocumentsAfter(int docId)
    {
        // Keys are DOCNUMBR values; Add throws on a repeated document number, so a report stored
        // twice fails the test.
        var documents = new Dictionary<string, XElement>();
        using (NpgsqlConnection gp = Gp())
        using (var reader = new NpgsqlCommand("SELECT DOCNUMBR, DOCXML::text FROM eConnect_Document WHERE DOCID > " + docId, gp).ExecuteReader())
            while (reader.Read())
                documents.Add(reader.GetString(0), XElement.Parse(reader.GetString(1)));
        return documents;
    }

    static string[] Lines(XElement document, string items, params string[] fields)
    {
        // For each element named items, the listed child values are joined with spaces. A missing
        // child casts to null and joins as empty, hence the trailing space in "000-2010-00 0.00
        // 730.40 ".
        return document.Descendants(items).Select(d => string.Join(" ", fields.Select(f => (string)d.Element(f)))).ToArray();
    }

    [Fact]
    public void PayablesInvoices_OnePerReport_ExpenseLinesDebitedAndTotalCreditedToAP()
    {
        // Taken before uploading so only documents from this test are compared.
        int before = LastDocument();
        var upload = new GPeConnectPayablesInvoiceUpload();
        foreach (var report in ApprovedReports("EXT"))
            Assert.True(upload.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));

        var kept = DocumentsAfter(before);
        Assert.Equal(new[] { "EXP-0101-0", "EXP-0102-1" }, kept.Keys.OrderBy(k => k));
        XElement first = kept["EXP-0101-0"];
        Assert.Equal("V1001", (string)first.Element("taPMTransactionInsert").Element("VENDORID"));
        Assert.Equal(730.40m, (decimal)first.Element("taPMTransactionInsert").Element("DOCAMNT"));
        // Lines carry the vendor as DistRef; the AP credit 730.40 = 310.40 + 420.00 and has no
        // DistRef value.
        Assert.Equal(new[] { "000-6010-00 310.40 0.00 MARRIOTT", "000-6010-00 420.00 0.00 DELTA", "000-2010-00 0.00 730.40 " },
            Lines(first, "taPMDistribution", "ACTNUMST", "DEBITAMT", "CRDTAMNT", "DistRef"));
        Assert.Empty(first.Descendants("taAnalyticsDistribution"));
        Assert.Equal("V1002", (string)kept["EXP-0102-1"].Element("taPMTransactionInsert").Element("VENDORID"));
        Assert.Equal(new[] { "000-6020-00 86.25", "000-2010-00 0.00" }, Lines(kept["EXP-0102-1"], "taPMDistribution", "ACTNUMST", "DEBITAMT"));
    }

    [Fact]
    public void AnalyticalAccounting_ProjectBilledLinesGetADimensionCodePerLine()
    {
        int before = LastDocument();
        // The analytical upload class receives reports whose customer ends in "|JDC".
        var upload = new GPeConnectPayablesInvoiceAAUpload();
        foreach (var report in ApprovedReports("JDC"))
            Assert.True(upload.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));

        var kept = DocumentsAfter(before);
        Assert.Equal(2, kept.Count);
        Assert.Equal(new[] { "000-6010-00 310.40 PROJECT P100-T10 1002", "000-6010-00 420.00 PROJECT P100-T10 1001" },
            Lines(kept["EXP-0101-0"], "taAnalyticsDistribution", "ACTNUMST", "AMOUNT", "aaTrxDim", "aaTrxDimCode", "DistSequence"));
        Assert.Equal(new[] { "000-6020-00 86.25 PROJECT P100-T10 1003" },
            Lines(kept["EXP-0102-1"], "taAnalyticsDistribution", "ACTNUMST", "AMOUNT", "aaTrxDim", "aaTrxDimCode", "DistSequence"));
    }

    [Fact]
    public void InterCompany_VoucherCreditsAPAndEachLineGoesToItsDestinationCompany()
    {
        int before = LastDocument();
        var upload = new GPeConnectPayablesInvoiceAITUpload();
        foreach (var report in ApprovedReports("EXT"))
        {
            // Every line of every report is given EAST before the upload.
            report.ForEach(e => e.TRNCompanyMiscField1 = "EAST");
            Assert.True(upload.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));
        }

        var kept = DocumentsAfter(before);
        // In the intercompany document only the AP credit stays on the voucher; the expense lines
        // appear in AIT_PM_Distribution.
        Assert.Equal(new[] { "000-2010-00 0 730.40" }, Lines(kept["EXP-0101-0"], "taPMDistribution", "ACTNUMST", "DEBITAMT", "CRDTAMNT"));
        Assert.Equal("V1002", (string)kept["EXP-0102-1"].Element("taPMTransactionInsert").Element("VENDORID"));
        using (NpgsqlConnection gp = Gp())
        using (var reader = new NpgsqlCommand("SELECT trim(VCHRNMBR) || ' ' || trim(DestCompanyID) || ' ' || DEBITAMT || ' ' || trim(DestAccountNumber) FROM AIT_PM_Distribution WHERE VCHRNMBR IN ('EXP-0101-0', 'EXP-0102-1') ORDER BY SEQNUMBR DESC LIMIT 3", gp).ExecuteReader())
        {
            var rows = new List<string>();
            while (reader.Read())
                rows.Add(reader.GetString(0));
            Assert.Equal(new[] { "EXP-0102-1 EAST 86.25000 000-6020-00", "EXP-0101-0 EAST 420.00000 000-6010-00", "EXP-0101-0 EAST 310.40000 000-6010-00" }, rows);
        }
    }

    [Fact]
    public void Timesheets_OneProjectTimesheetPerApprovedTimesheet()
    {
        int before = LastDocument();
        // Header 502 rows get StatusId 12 so that timesheet is listed with the approved ones as
        // well, giving the GT502 document expected below.
        var waiting = standIn.Store.Rows("Timesheets").Where(r => ValdeBexService.Store.Get(r, "TimesheetHeaderId") == "502").ToList();
        waiting.ForEach(r => standIn.Store.Set(r, "StatusId", 12));
        try
        {
            // One export call per TimesheetHeaderId, with all lines of that timesheet.
            foreach (var timesheet in ServiceHelper.GetTimesheetProxy().GetManagerAllLevelApprovedTimesheetList(Global.Username, Global.password).GroupBy(t => t.TimesheetHeaderId))
                Assert.True(new GP2013TimesheetUpload().ExportManagerApprovedTimesheets(timesheet.ToList(), Global.Username, Global.password));
        }
        finally
        {
            // Restored in finally so other tests see header 502 with its seed status even if an
            // export fails.
            waiting.ForEach(r => standIn.Store.Set(r, "StatusId", 11));
        }

        var kept = DocumentsAfter(before);
        Assert.Equal(new[] { "GT501", "GT502" }, kept.Keys.OrderBy(k => k));
        // Lines returns one string per header; joining them makes a single header compare as "TIME
        // E1001".
        Assert.Equal("TIME E1001", string.Join(" ", Lines(kept["GT501"], "taPATimeSheetHdrInsert", "BACHNUMB", "EMPLOYID")));
        Assert.Equal(new[] { "P100 T10 REG 8 03/04/2024", "P100 T10 REG 8 03/05/2024", "P100 T10 REG 4 03/06/2024" },
            Lines(kept["GT501"], "taPATimeSheetLineInsert", "PAPROJNUMBER", "PACOSTCATID", "PAPayCode", "PAQtyQ", "PADT"));
        Assert.Single(kept["GT502"].Descendants("taPATimeSheetLineInsert"));
    }

    [Fact]
    public void UnknownVendorAndAccount_ValidationReportsThem_AndGPRefusesTheInvoice()
    {
        int before = LastDocument();
        var report = ApprovedReports("EXT").Single(r => r[0].HRDValdeBexRefNo == "EXP-0102");
        // Only the first line changes: vendor V9999 and type 6999, formatted as 000-6999-00.
        report[0].HRDVendorNumber = "V9999";
        report[0].TRNSAPExpenseTypeID = "6999";

        var validation = new GPeConnectPayablesInvoiceUpload();
        // This class's validation call returns true here while still listing both errors, so the
        // test reads ValidationErrors to see the report is invalid.
        Assert.True(validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true));
        Assert.Equal(new[] { "VENDOR_ERROR#EXP-0102-0#V9999", "GLCODE_ERROR#EXP-0102-0#86.25#000-6999-00" }, validation.ValidationErrors);

        Assert.False(new GPeConnectPayablesInvoiceUpload().GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), false));
        // The refused upload stored no document after the mark taken at the start.
        Assert.Empty(DocumentsAfter(before));
    }

    [Fact]
    public void InterCompanyValidation_ChecksTheVoucherVendorAndEachDestinationAccount()
    {
        var report = ApprovedReports("EXT").Single(r => r[0].HRDValdeBexRefNo == "EXP-0101");
        // The unknown vendor is on the first line, the unknown type 6090 on the second line, whose
        // amount is 310.40.
        report[0].HRDVendorNumber = "V9999";
        report[1].TRNSAPExpenseTypeID = "6090";

        var validation = new GPeConnectPayablesInvoiceAITUpload();
        // The return value is not checked; only the listed errors are.
        validation.GPProcessSingleExpense(report, Memo, new List<ConfigurationLabelInfo>(), true);

        Assert.Equal(new[] { "VENDOR_ERROR#EXP-0101-0#V9999", "GLCODE_ERROR#EXP-0101-0#310.40#000-6090-00" }, validation.ValidationErrors);
    }

    static ExpenseInfo Segments()
    {
        // Fields set to "NA" or to an empty string are the values the formatter drops, leaving the
        // HRD, project, customer and activity values to fill templates.
        return new ExpenseInfo
        {
            TRNCompany = "NA", HRDUserCompanyId = "JDC", TRNCountryID = "", TRNBusinessUnit = "NA", HRDUserBusinessUnitId = "U10", TRNStateErp = "NA",
            TRNSAPExpenseTypeID = "6010", TRNCostCenter = "NA", HRDCostCenterCode = "200", HRDUserGroup = "NA", HRDUserTeam = "NA", TRNCustomer = "C100",
            TRNProject = "P100", TRNProjectTask = "NA", TRNBillableCode = "NA", TRNBusinessActivityCode = "ACT",
        };
    }

    [Theory]
    [InlineData("CC-BU-GL-DEPT", true, false, "JDC-U10-6010-200")]
    [InlineData("TCC-HCC-CC-GL-HDEPT", false, true, "JDC-6010-200")]
    [InlineData("GL-TDEPT-RH", false, true, "6010")]
    [InlineData("GL-TDEPT", false, true, "6010-")]
    [InlineData("HBU-GL-TBA-XTBA", false, true, "U10-6010-ACT-XTBA")]
    public void SegmentFormatter_FillsTheTemplateAndDropsEmptySegments(string template, bool fromUser, bool fromTransaction, string account)
    {
        // E.g. "GL-TDEPT-RH" gives "6010" while "GL-TDEPT" gives "6010-", as the cases above
        // expect.
        Assert.Equal(account, GPAccountSegmentFormatter.FormatAccount(template, fromUser, fromTransaction, Segments()));
    }

    [Fact]
    public void SegmentFormatter_LeavesASubstitutedValueAsItIs()
    {
        ExpenseInfo expense = Segments();
        expense.HRDUserCompanyId = "GLOBAL";
        // HRDUserCompanyId "GLOBAL" passes through unchanged in front of the 6010 segment.
        Assert.Equal("GLOBAL-6010", GPAccountSegmentFormatter.FormatAccount("HCC-GL", false, true, expense));
    }

    [Theory]
    [InlineData("PROJ-TASK", "P100")]
    [InlineData("CUST-HDEPT-TCC", "C100-200")]
    [InlineData("TBA-XTBA", "ACT-XACT")]
    public void AnalyticalFormatter_FillsTheDimensionCodeAndTrimsDashes(string template, string code)
    {
        // E.g. "CUST-HDEPT-TCC" gives "C100-200": the customer and 200 are kept and the dropped
        // last segment leaves no trailing dash.
        Assert.Equal(code, GPAnalyticalAccountFormatter.GetAccountValue(template, Segments()));
    }
}
