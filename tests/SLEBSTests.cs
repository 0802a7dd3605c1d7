/*
 * Sends expense reports, timesheets and account formats through the Dynamics SL and Oracle EBS
 * export classes and checks the rows they leave in the SLDB and EBSDB PostgreSQL databases. Before
 * each test the constructor empties the tables the assertions read and resets the saved settings,
 * and Save then adds the case's own settings. Rows turns any query into pipe-joined strings, so
 * whole tables compare as string arrays. ExportSL resets the shared Globals batch state once per
 * run and picks the SL class for each report. The nested WithService class reuses the same
 * preparation for jobs that also read settings from the expense service fixture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using Npgsql;
using Xunit;

namespace JalraBex.IntegrationApp.Tests
{
    /// <summary>
    /// Dynamics SL and Oracle EBS export through the program's upload classes, called per report
    /// as UploadProcess does, against the PostgreSQL stand-ins of stubs/ErpDatabases (run
    /// "bash stubs/ErpDatabases/setup.sh --reset" first). The class changes the saved user
    /// settings, so it runs in the "ProjectSettings" collection.
    /// </summary>
    [Collection("ProjectSettings")]
    public class SLEBSTests
    {
        /// <summary>
        /// The SLDB connection handed to the classes in each line's user and transaction company
        /// connection fields and in each timesheet's CompanyConnectionString; host and port are
        /// separated by a comma.
        /// </summary>
        const string SL = "Server=127.0.0.1,5432;Database=SLDB;User ID=erp;Password=erp";

        public SLEBSTests()
        {
            // xUnit builds a new instance per test, so every test starts with these tables empty.
            Exec("sldb", "TRUNCATE APTran, APDoc, GLTran, Batch, PJLABDET, PJLABHDR");
            Exec("ebsdb", "TRUNCATE AP_INVOICE_LINES_INTERFACE, AP_INVOICES_INTERFACE");
            ProjectSettings settings = new ProjectSettings();
            settings.Reset();
            // Batch defaults for the SL classes; the tests add their own settings over them
            // through Save.
            settings.SLBatchLedgerId = "0000000000";
            settings.SLBatchGLPostOpt = "D";
            settings.SLBatchNbrCycle = "0";
            settings.SLDocCycle = "1";
            // Both posting accounts are 2010, which is why the GL tests expect one 2010 credit per
            // group and the mapping window test expects 2010 to survive a save.
            settings.TRNPostingAccountReim = "2010";
            settings.TRNPostingAccountNReim = "2010";
            settings.Save();
        }

        /// <summary>An ERP database stand-in, on the server that the ErpDatabaseServer setting names (as the program's SQL runs).</summary>
        internal static NpgsqlConnection Open(string db)
        {
            // The ErpDatabaseServer app setting is read as "host,port". A value without a comma
            // throws an IndexOutOfRangeException, and a missing setting throws a
            // NullReferenceException.
            string[] server = System.Configuration.ConfigurationManager.AppSettings["ErpDatabaseServer"].Split(',');
            var conn = new NpgsqlConnection("Host=" + server[0] + ";Port=" + server[1] + ";Username=erp;Password=erp;Database=" + db);
            conn.Open();
            return conn;
        }

        internal static void Exec(string db, string sql)
        {
            using (var conn = Open(db))
                new NpgsqlCommand(sql, conn).ExecuteNonQuery();
        }

        internal static List<string> Rows(string db, string sql)
        {
            var rows = new List<string>();
            using (var conn = Open(db))
            using (var reader = new NpgsqlCommand(sql, conn).ExecuteReader())
                while (reader.Read())
                    rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader[i], System.Globalization.CultureInfo.InvariantCulture).Trim())));
            return rows;
        }

        /// <summary>An expense line as the service sends it: codes it has no value for read "NA".</summary>
        static ExpenseInfo Line(string refNo, string vendor, string type, decimal amount, string method = "EMP", bool card = false)
        {
            // Only the fields these tests need are set here; the loop below fills the remaining
            // strings.
            var line = new ExpenseInfo
            {
                TRNValdeBexRefNo = refNo, HRDVendorNumber = vendor, TRNMethodID = method, TRNNotReimbursable = card,
                TRNSAPExpenseTypeID = type, TRNUSDAMount = amount, TRNExpenseDate = new DateTime(2024, 3, 4),
                HRDEndDate = new DateTime(2024, 3, 8), HRDUserCompanyId = "0010", HRDDefaultCurrencyCode = "USD",
                HRDUserCompanyConnectionString = SL, TRNCompany = "0010", TRNCompanyConnectionString = SL,
                TRNVendor = "Harbor Hotel", TRNCostCenter = "01-000-00", TRNCompanyMiscField1 = "",
            };
            // Every public string property still null becomes "NA". TRNCompanyMiscField1 was set
            // to "", so it stays empty, and non-string properties keep their defaults.
            foreach (var property in typeof(ExpenseInfo).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(line) == null))
                property.SetValue(line, "NA");
            return line;
        }

        /// <summary>
        /// One memo mapping, the vendor, shared by every SL and EBS export here.
        /// </summary>
        static readonly List<Settings> Memo = new List<Settings> { new Settings { QuickBookField = "Memo Fields", DisplayField = "Vendor", PropertyField = "TRNVendor" } };

        /// <summary>The reports of one run through the SL class that the SLVersion setting picks, as UploadProcess does.</summary>
        static bool[] ExportSL(params List<ExpenseInfo>[] reports)
        {
            // Globals carries the batch number and amount, overall and per company, from report to
            // report in a run. Setting them here once makes all reports of this call one run, so
            // two reports can share one batch.
            Globals.SLBatchNumber = "0";
            Globals.SLBatchAmount = 0;
            Globals.CompanyWiseBatchNumber = new Dictionary<string, string> { { "Key", "Value" } };
            Globals.CompanyWiseBatchAmount = new Dictionary<string, decimal> { { "Key", 0 } };
            var results = new List<bool>();
            foreach (var report in reports)
            {
                // SLVersion is read for each report from a new ProjectSettings: "2015" picks the
                // 2015 class and any other value picks the other class. The third argument is
                // false here; the validation test passes true.
                if (new ProjectSettings().SLVersion == "2015")
                    results.Add(new SL2015PayableInvoiceUpload().DynamicsSLProcessSingleExpense(report, Memo, false));
                else
                    results.Add(new SLPayableInvoiceUpload().DynamicsSLProcessSingleExpense(report, Memo, false));
            }
            return results.ToArray();
        }

        /// <summary>
        /// Unlike the NAV tests' Save, this one does not reload ProjectSettings.Default.
        /// </summary>
        static void Save(Action<ProjectSettings> change)
        {
            ProjectSettings settings = new ProjectSettings();
            change(settings);
            settings.Save();
        }

        [Fact]
        public void SL_PostsVouchersAndAdjustmentsIntoOneBatch()
        {
            Save(s => { s.SLVersion = "2011"; s.GPCreatePayablesEntry = true; });
            var first = new List<ExpenseInfo> { Line("ER1001", "V1001", "6010", 120m), Line("ER1001", "V1001", "6020", 30.5m), Line("ER1001", "V1001", "6020", 15m, "CORPCARD", true) };
            var refund = new List<ExpenseInfo> { Line("ER1002", "V1002", "6010", -40m) };

            Assert.Equal(new[] { true, true }, ExportSL(first, refund));

            // Worked: one AP batch covers both reports. Its control total is 150.5 + 15 − 40 =
            // 125.5: the reimbursable voucher, the card voucher, less the refund.
            Assert.Equal(new[] { "AP|125.5" }, Rows("sldb", "SELECT Module, CtrlTot FROM Batch"));
            // The card group gets InvcNbr ref-0 with the card method as vendor, and the
            // reimbursable lines get ref-1. The negative refund becomes an AD document for a
            // positive 40.
            Assert.Equal(new[] { "ER1001-0|VO|CORPCARD|15", "ER1001-1|VO|V1001|150.5", "ER1002-0|AD|V1002|40" },
                Rows("sldb", "SELECT InvcNbr, DocType, VendId, CuryOrigDocAmt FROM APDoc ORDER BY InvcNbr"));
            // Each AP line keeps its own account under its document's number, and the refund line
            // is stored as a positive 40.
            Assert.Equal(new[] { "ER1001-0|6020|15", "ER1001-1|6010|120", "ER1001-1|6020|30.5", "ER1002-0|6010|40" },
                Rows("sldb", "SELECT ExtRefNbr, Acct, TranAmt FROM APTran ORDER BY ExtRefNbr, Acct"));
        }

        [Theory]
        [InlineData("2011")]
        [InlineData("2015")]
        public void SL_PostsABalancedGLBatchPerPaymentMethod(string version)
        {
            // GL mode takes the accounts from the transaction, and format "TDEPT" makes each
            // line's TRNCostCenter its subaccount.
            Save(s => { s.SLVersion = version; s.GPCreateProjectExpense = true; s.GPGetGLInfoFromTranx = true; s.SegmentAccountFormat = "TDEPT"; });
            var first = new List<ExpenseInfo> { Line("ER2001", "V1001", "6010", 100m), Line("ER2001", "V1001", "6020", 20m), Line("ER2001", "V1001", "6020", 12m, "CORPCARD", true) };
            var second = new List<ExpenseInfo> { Line("ER2002", "V1002", "6010", 55m) };
            // The second report's line has its own cost center, so its subaccount differs.
            second[0].TRNCostCenter = "02-100-00";

            Assert.Equal(new[] { true, true }, ExportSL(first, second));

            // Each payment-method group is one balanced batch. The expense accounts are debited,
            // and account 2010 is credited once for the group total (12; 100 + 20 = 120; 55), all
            // under the group's subaccount.
            Assert.Equal(new[] { "ER2001-0|6020|01-000-00|12|0", "ER2001-0|2010|01-000-00|0|12", "ER2001-1|6010|01-000-00|100|0", "ER2001-1|6020|01-000-00|20|0",
                "ER2001-1|2010|01-000-00|0|120", "ER2002-0|6010|02-100-00|55|0", "ER2002-0|2010|02-100-00|0|55" },
                Rows("sldb", "SELECT ExtRefNbr, Acct, Sub, CuryDrAmt, CuryCrAmt FROM GLTran ORDER BY BatNbr, LineNbr"));
            // Three GL batches in one posting period, with control totals equal to each group's
            // credit.
            Assert.Equal(new[] { "GL|202403|12", "GL|202403|120", "GL|202403|55" }, Rows("sldb", "SELECT Module, PerPost, CtrlTot FROM Batch ORDER BY BatNbr"));
        }

        [Theory]
        [InlineData("2011")]
        [InlineData("2015")]
        public void SL_AGLReportWhoseSecondGroupFails_LeavesNoBatch(string version)
        {
            Save(s => { s.SLVersion = version; s.GPCreateProjectExpense = true; s.GPGetGLInfoFromTranx = true; s.SegmentAccountFormat = "TDEPT"; });
            // The card group is valid. The reimbursable group's cost center "99-999-99" is
            // refused, so the second group fails.
            var report = new List<ExpenseInfo> { Line("ER2101", "V1001", "6010", 40m, "CORPCARD", true), Line("ER2101", "V1001", "6020", 25m) };
            report[1].TRNCostCenter = "99-999-99";

            Assert.Equal(new[] { false }, ExportSL(report));

            // Even the card group's rows are gone: the failure rolls back the whole report.
            Assert.Empty(Rows("sldb", "SELECT 1 FROM GLTran"));
            Assert.Empty(Rows("sldb", "SELECT 1 FROM Batch"));
        }

        [Fact]
        public void SLValidation_FailsForAnUnknownVendorAndPassesForAKnownOne()
        {
            Save(s => { s.SLVersion = "2011"; s.GPCreatePayablesEntry = true; });
            var unknown = new SLPayableInvoiceUpload();
            var known = new SLPayableInvoiceUpload();

            // Passing true only checks the report; V9999 is not an active vendor in SLDB.
            Assert.False(unknown.DynamicsSLProcessSingleExpense(new List<ExpenseInfo> { Line("ER3001", "V9999", "6010", 10m) }, Memo, true));
            Assert.True(known.DynamicsSLProcessSingleExpense(new List<ExpenseInfo> { Line("ER3002", "V1001", "6010", 10m) }, Memo, true));

            // The message starts with the report reference and names the vendor.
            Assert.Equal("ER3001 - Invalid vendor V9999: does not exist or is not active.", unknown.ValidationErrors.Single());
            Assert.Empty(known.ValidationErrors);
            // Neither call writes a document, not even for the valid report.
            Assert.Empty(Rows("sldb", "SELECT 1 FROM APDoc"));
        }

        [Fact]
        public void SL_AReportWithAnInvalidSubaccountIsRolledBack_AndTheOthersStay()
        {
            Save(s => { s.SLVersion = "2011"; s.GPCreatePayablesEntry = true; s.GPGetGLInfoFromTranx = true; s.SegmentAccountFormat = "TDEPT"; });
            var bad = new List<ExpenseInfo> { Line("ER4002", "V1002", "6010", 20m), Line("ER4002", "V1002", "6020", 5m) };
            bad[1].TRNCostCenter = "99-999-99";

            // The first report is valid. The second has a refused subaccount on its second line.
            Assert.Equal(new[] { true, false }, ExportSL(new List<ExpenseInfo> { Line("ER4001", "V1001", "6010", 80m) }, bad));

            // Only ER4001's line stays; both ER4002 lines (20 and 5) are rolled back.
            Assert.Equal(new[] { "ER4001-0|01-000-00" }, Rows("sldb", "SELECT ExtRefNbr, Sub FROM APTran"));
            // The batch total of 80 shows that the rolled-back 25 was taken out of the batch as
            // well.
            Assert.Equal(new[] { "80" }, Rows("sldb", "SELECT CtrlTot FROM Batch"));
        }

        [Fact]
        public void SL_AReportWhoseCardIsNoVendorIsRolledBack_AndTheNextGetsANewBatch()
        {
            Save(s => { s.SLVersion = "2011"; s.GPCreatePayablesEntry = true; });
            // The card line's method "AMEX" is not an SL vendor, so the report fails.
            var bad = new List<ExpenseInfo> { Line("ER4101", "V1001", "6010", 20m), Line("ER4101", "V1001", "6020", 5m, "AMEX", true) };

            Assert.Equal(new[] { false, true }, ExportSL(bad, new List<ExpenseInfo> { Line("ER4102", "V1002", "6010", 60m) }));

            Assert.Equal(new[] { "ER4102-0" }, Rows("sldb", "SELECT InvcNbr FROM APDoc"));
            // The only batch holds 60, so nothing of the rolled-back 20 remains in it.
            Assert.Equal(new[] { "60" }, Rows("sldb", "SELECT CtrlTot FROM Batch"));
        }

        [Fact]
        public void SL_AReportAlreadyInSLIsRefused()
        {
            Save(s => { s.SLVersion = "2011"; s.GPCreatePayablesEntry = true; });
            var report = new List<ExpenseInfo> { Line("ER5001", "V1001", "6010", 75m) };
            Assert.True(ExportSL(report).Single());

            var again = new SLPayableInvoiceUpload();
            // A new instance sends the report again after it is already in SLDB.
            Assert.False(again.DynamicsSLProcessSingleExpense(report, Memo, false));

            // The refusal names the existing invoice number ER5001-0, and no second document is
            // written.
            Assert.Equal("Batch document with Invoice number - ER5001-0 is already exists", again.ValidationErrors.Single());
            Assert.Single(Rows("sldb", "SELECT 1 FROM APDoc"));
        }

        [Fact]
        public void EBS_WritesAnOpenInterfaceInvoicePerPaymentMethod()
        {
            // The EBS class connects with serverName, userName and password, and "VALDEBEX"
            // becomes each header's source.
            Save(s => { s.serverName = "127.0.0.1:5432/EBSDB"; s.userName = "erp"; s.password = "erp"; s.source = "VALDEBEX"; });
            // The first report has two lines on the employee vendor "501-11" and a card line whose
            // method "700-3" acts as its vendor; the second report has two lines on "502".
            var first = new List<ExpenseInfo> { Line("ER6001", "501-11", "13001", 100m), Line("ER6001", "501-11", "13002", 25.255m), Line("ER6001", "501-11", "13002", 40m, "700-3", true) };
            var second = new List<ExpenseInfo> { Line("ER6002", "502", "13001", 60m), Line("ER6002", "502", "13003", 15m) };
            foreach (var line in first.Concat(second))
            {
                line.TRNCurrencyID = "USD";
                line.HRDUserBusinessUnitId = "204";
                line.HRDComment = line.TRNValdeBexRefNo + " travel";
                // Only the 100 line gets a different expense date, which shows that each interface
                // line's accounting date follows its own line.
                line.TRNExpenseDate = line.TRNUSDAMount == 100m ? new DateTime(2024, 3, 5) : new DateTime(2024, 3, 4);
            }

            // UploadProcess makes a new EBSOpenInterfaceInvoiceUpload for each report.
            Assert.True(new EBSOpenInterfaceInvoiceUpload().EBSProcessSingleExpense(first, Memo));
            Assert.True(new EBSOpenInterfaceInvoiceUpload().EBSProcessSingleExpense(second, Memo));

            // Vendor codes split at the dash into vendor_id and vendor_site_id (700/3, 501/11);
            // "502" has no dash, so its site is empty. Groups are numbered ref--1, ref--2 with the
            // card group first. Worked: 100 + 25.255 = 125.255 is stored as 125.26. The
            // description comes from HRDComment and org_id from the business unit.
            Assert.Equal(new[] { "ER6001--1|700|3|40|ER6001 travel|VALDEBEX|204", "ER6001--2|501|11|125.26|ER6001 travel|VALDEBEX|204", "ER6002--1|502||75|ER6002 travel|VALDEBEX|204" },
                Rows("ebsdb", "SELECT invoice_num, vendor_id, vendor_site_id, invoice_amount, description, source, org_id FROM AP_INVOICES_INTERFACE ORDER BY invoice_id"));
            // Lines are numbered from 1 within each invoice. 25.255 is rounded to 25.26, and the
            // distribution combination is the line's expense type code.
            Assert.Equal(new[] { "ER6001--1|1|40|13002|2024-03-04", "ER6001--2|2|100|13001|2024-03-05", "ER6001--2|3|25.26|13002|2024-03-04", "ER6002--1|1|60|13001|2024-03-04", "ER6002--1|2|15|13003|2024-03-04" },
                Rows("ebsdb", "SELECT h.invoice_num, l.line_number, l.amount, l.dist_code_combination_id, to_char(l.accounting_date, 'YYYY-MM-DD') FROM AP_INVOICE_LINES_INTERFACE l JOIN AP_INVOICES_INTERFACE h USING (invoice_id) ORDER BY l.invoice_line_id"));
        }

        static T Control<T>(Form form, string name)
        {
            // Reads a private control field of the form by name; a wrong name makes GetField
            // return null, so GetValue throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void MappingWindow_LoadsTheSavedMappingAndSavesChanges()
        {
            Save(s =>
            {
                // The memo order is stored as property names, and each chosen field also has its
                // own flag turned on.
                s.SortedDescriptionList = new System.Collections.Specialized.StringCollection { "TRNExpenseDate", "TRNVendor" };
                s.TRNVendor = true; s.TRNExpenseDate = true; s.SLVersion = "2015"; s.GPCreatePayablesEntry = true; s.SLBatchLedgerId = "ACTUAL";
            });
            // Empties the static list, so the form builds its memo list from the saved settings
            // alone.
            StaticSortedDescriptionList.ClearAll();

            using (var form = new MappingSL())
            {
                // Show raises the form's Load, which fills the controls from the saved settings.
                form.Show();
                var dest = Control<ListBox>(form, "listmemodest");
                // The destination list shows the display names in the saved order, and the source
                // list no longer offers a field already chosen.
                Assert.Equal(new[] { "Expense Date", "Vendor" }, dest.Items.Cast<string>());
                Assert.DoesNotContain("Vendor", Control<ListBox>(form, "listmemoSource").Items.Cast<string>());
                Assert.True(Control<RadioButton>(form, "radioButtonSL2015").Checked);
                Assert.True(Control<RadioButton>(form, "createPayablesEntry").Checked);
                Assert.Equal("ACTUAL", Control<TextBox>(form, "txtLedgerID").Text);

                // Selecting "Expense Date" and clicking remove takes it out of the memo order.
                dest.SelectedItem = "Expense Date";
                Control<Button>(form, "BtnRemoveMemo").PerformClick();
                Control<RadioButton>(form, "radioButtonSL2011").Checked = true;
                Control<CheckBox>(form, "EnableCustomField1").Checked = true;
                // The key is typed with surrounding spaces; the save stores it trimmed.
                Control<TextBox>(form, "txtCustomField1").Text = " Activity Code ";
                Control<ComboBox>(form, "ddlCustomField1").Text = "Expense Line - Project Code";
                Control<Button>(form, "BtnSave").PerformClick();
            }

            var saved = new ProjectSettings();
            // Only TRNVendor remains in the saved order, and the removed field's flag is cleared
            // too.
            Assert.Equal(new[] { "TRNVendor" }, saved.SortedDescriptionList.Cast<string>());
            Assert.False(saved.TRNExpenseDate);
            Assert.Equal("2011", saved.SLVersion);
            Assert.True(saved.GPCreatePayablesEntry);
            Assert.Equal("ACTUAL", saved.SLBatchLedgerId);
            // 2010 from the constructor survives a save from the window.
            Assert.Equal("2010", saved.TRNPostingAccountReim);
            Assert.True(saved.SLEnableCustomField1);
            Assert.Equal("Activity Code", saved.SLCustomFieldKey1);
            Assert.Equal("Expense Line - Project Code", saved.SLCustomFieldVal1);
        }

        /// <summary>
        /// The SL jobs that read a setting of the expense service halfway through their database
        /// work, so they run in the "stand-in" collection, on the tables and settings the outer
        /// class prepares.
        /// </summary>
        [Collection("stand-in")]
        public class WithService
        {
            /// <summary>
            /// The expense service fixture whose Settings and Timesheets rows these tests change
            /// and restore.
            /// </summary>
            private readonly StandInFixture standIn;

            public WithService(StandInFixture standIn)
            {
                // The outer class is built only for its constructor, which empties the SL and EBS
                // tables and resets the saved settings.
                new SLEBSTests();
                this.standIn = standIn;
                // The export classes read the expense service address and credentials from these
                // Global fields.
                Global.Urlpath = standIn.BaseAddress;
                Global.Username = StandInFixture.UserName;
                Global.password = StandInFixture.Password;
            }

            /// <summary>Runs action with the stand-in's setting key set to value, then puts the old value back.</summary>
            void WithSetting(string key, string value, Action action)
            {
                // Single throws unless exactly one Settings row has the key.
                var row = standIn.Store.Rows("Settings").Single(r => ValdeBexService.Store.Get(r, "SettingKey") == key);
                string old = ValdeBexService.Store.Get(row, "SettingValue");
                standIn.Store.Set(row, "SettingValue", value);
                // The finally block puts the old value back even when an assertion inside action
                // fails, so later tests see the original setting.
                try { action(); }
                finally { standIn.Store.Set(row, "SettingValue", old); }
            }

            [Fact]
            public void SL2015_PostsVouchersAndAdjustmentWithTheReportPathAsNote()
            {
                Save(s => { s.SLVersion = "2015"; s.GPCreatePayablesEntry = true; });
                var first = new List<ExpenseInfo> { Line("ER8001", "V1001", "6010", 100m), Line("ER8001", "V1001", "6020", 25m), Line("ER8001", "V1001", "6020", 10m, "CORPCARD", true) };
                var refund = new List<ExpenseInfo> { Line("ER8002", "V1002", "6010", -30m) };
                // Every line gets the PDF path "reports/<ref>.pdf" of its report.
                first.Concat(refund).ToList().ForEach(l => l.HRDExpenseReportPDFExportPath = "reports/" + l.TRNValdeBexRefNo + ".pdf");

                // With PDFExportPath set to InvoiceHeaderDescription during the export only, each
                // document carries its report's path as NoteText.
                WithSetting("PDFExportPath", "InvoiceHeaderDescription", () => Assert.Equal(new[] { true, true }, ExportSL(first, refund)));

                // Worked: 125 + 10 − 30 = 105 for the one AP batch.
                Assert.Equal(new[] { "AP|105" }, Rows("sldb", "SELECT Module, CtrlTot FROM Batch"));
                Assert.Equal(new[] { "ER8001-0|VO|CORPCARD|10|reports/ER8001.pdf", "ER8001-1|VO|V1001|125|reports/ER8001.pdf", "ER8002-0|AD|V1002|30|reports/ER8002.pdf" },
                    Rows("sldb", "SELECT InvcNbr, DocType, VendId, CuryOrigDocAmt, NoteText FROM APDoc ORDER BY InvcNbr"));
                Assert.Equal(new[] { "ER8001-0|6020|10", "ER8001-1|6010|100", "ER8001-1|6020|25", "ER8002-0|6010|30" },
                    Rows("sldb", "SELECT ExtRefNbr, Acct, TranAmt FROM APTran ORDER BY ExtRefNbr, Acct"));
            }

            [Fact]
            public void SL2015_AReportWhoseCardIsNoVendorIsRolledBack_AndTheNextGetsANewBatch()
            {
                Save(s => { s.SLVersion = "2015"; s.GPCreatePayablesEntry = true; });
                var bad = new List<ExpenseInfo> { Line("ER8101", "V1001", "6010", 20m), Line("ER8101", "V1001", "6020", 5m, "AMEX", true) };

                // The AMEX card line fails ER8101, and ER8102 still exports.
                Assert.Equal(new[] { false, true }, ExportSL(bad, new List<ExpenseInfo> { Line("ER8102", "V1002", "6010", 60m) }));

                Assert.Equal(new[] { "ER8102-0" }, Rows("sldb", "SELECT InvcNbr FROM APDoc"));
                Assert.Equal(new[] { "60" }, Rows("sldb", "SELECT CtrlTot FROM Batch"));
            }

            [Fact]
            public void SL2018_OneTimeCardPerApprovedTimesheet_AndAWeekAlreadyInSLIsRefused()
            {
                var expense = ServiceHelper.GetExpenseProxy();
                // The company code and the DYNAMICS SL timesheet settings are read from the
                // expense service, as the export needs them.
                string company = expense.GetCompanyList(Global.Username, Global.password).Single(c => c.CompanyId == 1).ERPId;
                IntegrationSettings setting = expense.GetIntegrationSettings(Global.Username, Global.password, "DYNAMICS SL", "Timesheet(s)", 1);
                // Header 502's rows are moved to status 12 so that the list call includes header
                // 502. The finally block puts 11 back even if the call throws.
                var waiting = standIn.Store.Rows("Timesheets").Where(r => ValdeBexService.Store.Get(r, "TimesheetHeaderId") == "502").ToList();
                waiting.ForEach(r => standIn.Store.Set(r, "StatusId", 12));
                List<List<GorillaService_Timesheet.vw_ts_TimesheetDataGenericReport>> timesheets;
                // The entries are grouped by TimesheetHeaderId and ordered by it, one list per
                // timesheet, so timesheets[0] is header 501.
                try
                {
                    // The seed's employee, project and task codes as the SL stand-in knows them.
                    timesheets = ServiceHelper.GetTimesheetProxy().GetManagerAllLevelApprovedTimesheetList(Global.Username, Global.password)
                        .Select(t => { t.ERPId = "E001"; t.ProjectERPId = "PRJ001"; t.ProjectTaskERPId = "T01"; t.CompanyConnectionString = SL; return t; })
                        .GroupBy(t => t.TimesheetHeaderId).OrderBy(g => g.Key).Select(g => g.ToList()).ToList();
                }
                finally
                {
                    waiting.ForEach(r => standIn.Store.Set(r, "StatusId", 11));
                }

                // UploadProcessTimesheets makes a new DynamicsSL2018TimesheetUpload for each timesheet.
                Assert.Equal(new[] { true, true }, timesheets.Select(t => new DynamicsSL2018TimesheetUpload().ExportManagerApprovedTimesheets(t, setting, company)));
                // Exporting header 501 again fails because its week is already in PJLABHDR, and no
                // row is added.
                Assert.False(new DynamicsSL2018TimesheetUpload().ExportManagerApprovedTimesheets(timesheets[0], setting, company));

                // One PJLABHDR per timesheet with user2 "GT" + header. Worked: 501's total is 8 +
                // 8 + 4 = 20 hours, and 502's total is 8.
                Assert.Equal(new[] { "GT501|E001|JDC|2024-03-10|20", "GT502|E001|JDC|2024-03-17|8" },
                    Rows("sldb", "SELECT user2, employee, CpnyId_home, to_char(pe_date, 'YYYY-MM-DD'), total_hrs FROM PJLABHDR ORDER BY user2"));
                // One PJLABDET line per entry, numbered from 1 within its header, with the day's
                // hours in day1_hr and billable "N".
                Assert.Equal(new[] { "GT501|1|PRJ001|T01|2024-03-04|8|8|N", "GT501|2|PRJ001|T01|2024-03-05|8|8|N", "GT501|3|PRJ001|T01|2024-03-06|4|4|N", "GT502|1|PRJ001|T01|2024-03-11|8|8|N" },
                    Rows("sldb", "SELECT h.user2, d.linenbr, d.project, d.pjt_entity, to_char(d.task_date, 'YYYY-MM-DD'), d.day1_hr, d.total_hrs, d.billable FROM PJLABDET d JOIN PJLABHDR h USING (docnbr) ORDER BY h.user2, d.linenbr"));
            }

            [Fact]
            public void SL2018_ALinesHoursGoToTheDaysTheyWereWorked()
            {
                IntegrationSettings setting = ServiceHelper.GetExpenseProxy().GetIntegrationSettings(Global.Username, Global.password, "DYNAMICS SL", "Timesheet(s)", 1);
                // One line with 8 hours on Monday and 2 on Wednesday.
                var timesheet = new[] { 4, 6 }.Select(day => new GorillaService_Timesheet.vw_ts_TimesheetDataGenericReport
                {
                    TimesheetHeaderId = 601, TimesheetDetailId = 6010, ERPId = "E001", ProjectERPId = "PRJ001", ProjectTaskERPId = "T01", CompanyConnectionString = SL,
                    TimeEntryDate = new DateTime(2024, 3, day), Time = day == 4 ? 8 : 2, EndDate = new DateTime(2024, 3, 10),
                }).ToList();

                // Both entries share detail id 6010 and belong to one timesheet.
                Assert.True(new DynamicsSL2018TimesheetUpload().ExportManagerApprovedTimesheets(timesheet, setting, "JDC"));

                // Worked: the two entries become one PJLABDET row dated by the first entry's day.
                // It holds 8 hours in day1_hr, 0 in day2_hr and the 2 hours from two days later in
                // day3_hr, for a total of 10.
                Assert.Equal(new[] { "2024-03-04|8|0|2|10" }, Rows("sldb", "SELECT to_char(task_date, 'YYYY-MM-DD'), day1_hr, day2_hr, day3_hr, total_hrs FROM PJLABDET"));
            }
        }

        [Fact]
        public void SegmentFormatter_FromUserProfile_FillsTheProfileCodes()
        {
            var line = Line("ER7001", "V1001", "6010", 1m);
            line.HRDUserBusinessUnitId = "20";
            line.HRDCostCenterCode = "300";

            // Each segment of the format is replaced by its code: 0010, the business unit 20, the
            // expense type 6010 and the cost center 300, still joined with dashes.
            Assert.Equal("0010-20-6010-300", SLAccoutSegmentformatter.FormatAccount("CC-BU-GL-DEPT", true, true, line));
        }

        [Fact]
        public void SegmentFormatter_FromTransaction_DropsCodesWithoutValueAndTheirDashes()
        {
            var line = Line("ER7002", "V1001", "6010", 1m);
            line.TRNCompany = "0020";
            line.HRDUserCompanyId = "0010";
            line.TRNProject = "PRJ001";
            line.TRNProjectTask = "";

            // TCC gives the transaction company 0020, HCC the user company 0010 and PROJ the
            // project PRJ001. The leading dash, the doubled dash and the HDEPT, TASK (set empty)
            // and CC segments add nothing, so only three codes remain.
            Assert.Equal("0020-0010-PRJ001", SLAccoutSegmentformatter.FormatAccount("-TCC-HCC--HDEPT-PROJ-TASK-CC", false, true, line));
        }
    }
}
