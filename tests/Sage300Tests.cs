/*
 * Tests the Sage 300 export path and the Sage 300 mapping window against a company XML file,
 * reading the resulting batches and invoices back from that file. Because xUnit builds a new
 * instance for every test, the constructor runs before each one. It restores the company file and
 * rewrites the saved user settings to a fixed baseline. Export feeds each report to
 * Sage300InvoiceUpload, grouped by company when inter-company posting is on. Each test then
 * asserts on CompanyFile.Load or on the settings saved by the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Properties;
using Sage300StandIn;
using Xunit;

namespace JalraBex.IntegrationApp.Tests
{
    /// <summary>
    /// Sage 300 export (Sage300InvoiceUpload, called per report as UploadProcess does) against the
    /// stand-in system file, and the Sage 300 mapping window. The class changes the saved user
    /// settings, so it runs in the "ProjectSettings" collection.
    /// </summary>
    [Collection("ProjectSettings")]
    public class Sage300Tests
    {
        public Sage300Tests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output directory, one parent at a time, until a folder holding
            // stubs/Sage300/Sage300Company.xml is found.
            while (!File.Exists(Path.Combine(dir, "stubs", "Sage300", "Sage300Company.xml")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // Overwriting the copy wipes batches posted by earlier tests, so every test starts
            // with empty batch lists.
            File.Copy(Path.Combine(dir, "stubs", "Sage300", "Sage300Company.xml"), CompanyFile.Path, true);

            ProjectSettings settings = new ProjectSettings();
            // Reset first so values saved by a previous test (inter-company posting, segment
            // format) cannot leak into this one.
            settings.Reset();
            settings.SageLoginName = "ADMIN";
            settings.SageLoginPassword = "ADMIN";
            settings.Sage300BatchName = "Expenses";
            settings.Sage300EnableOtherAmt1 = true;
            settings.Save();
        }

        /// <summary>
        /// Every field is fixed except reference, vendor, expense type, amount and company, and
        /// HRDUserCompanyAdditionalId stays SAMLTD even when company differs.
        /// </summary>
        static ExpenseInfo Line(string refNo, string vendor, string type, decimal amount, string company = "SAMLTD")
        {
            return new ExpenseInfo
            {
                HRDValdeBexRefNo = refNo, HRDVendorNumber = vendor, HRDUserCompanyAdditionalId = "SAMLTD",
                TRNCompany = company, TRNCompanyAdditionalId = company, TRNCompanyConnectionString = "",
                TRNSAPExpenseTypeID = type, TRNUSDAMount = amount, TRNExchangeRate = 1m, TRNNotReimbursable = false,
                TRNVendor = "Harbor Hotel", TRNComment = "client visit", HRDComment = refNo + " report",
            };
        }

        /// <summary>One report through Sage300InvoiceUpload the way UploadProcess sends it.</summary>
        static bool Export(List<ExpenseInfo> report)
        {
            // Maps the Vendor memo field to TRNVendor; the first test expects this to reach the
            // invoice line description as "HARBOR HOTEL".
            var memo = new List<Settings> { new Settings { QuickBookField = "Memo Fields", DisplayField = "Vendor", PropertyField = "TRNVendor" } };
            var labels = new List<ConfigurationLabelInfo>();
            var upload = new Sage300InvoiceUpload();
            bool result = true;
            // Settings are re-read here, so a value a test saved just before calling Export takes
            // effect. With inter-company posting on, each company's lines go in a separate call,
            // and &= makes one failed call fail the report.
            if (new ProjectSettings().EnableInterCompanyPosting)
                foreach (var company in report.GroupBy(c => c.TRNCompany))
                    result &= upload.Sage300ProcessSingleExpense(report.Where(c => c.TRNCompany == company.Key).ToList(), memo, labels, false);
            else
                result = upload.Sage300ProcessSingleExpense(report, memo, labels, false);
            return result;
        }

        static SageCompany Company(string id)
        {
            return CompanyFile.Load().Company(id);
        }

        [Fact]
        public void ExportsEachReportAsABatchOfInvoices_TaxAndCardLinesApart()
        {
            var hotel = Line("EXP-1", "EMP001", "6000-100", 120m);
            hotel.TRNOtherAmount1 = 20m;
            hotel.TRNGLAccount1 = "2310";
            var card = Line("EXP-1", "EMP001", "6200-100", 30m);
            card.TRNNotReimbursable = true;
            card.TRNMethodID = "AMEX";

            // Traced through the assertions below, hotel's 120 is split into 100 on 6000-100 and
            // 20 on GL 2310. The 15.5 meal is added, for a total of 135.5. The card line is not
            // reimbursable and has method AMEX, so it goes to a separate invoice whose vendor is
            // AMEX.
            Assert.True(Export(new List<ExpenseInfo> { hotel, Line("EXP-1", "EMP001", "6100-100", 15.5m), card }));
            Assert.True(Export(new List<ExpenseInfo> { Line("EXP-2", "EMP002", "6100-100", 40m) }));

            // Two reports give two batches, both named from Sage300BatchName.
            var batches = Company("SAMLTD").Batches;
            Assert.Equal(new[] { "Expenses", "Expenses" }, batches.Select(b => b.Description));
            Assert.Equal(new[] { "AMEX", "EMP001" }, batches[0].Invoices.Select(i => i.Vendor));
            APInvoice reim = batches[0].Invoices[1];
            Assert.Equal("EXP-1-2", reim.Document);
            Assert.Equal(new[] { "6000-100:100", "2310:20", "6100-100:15.5" }, reim.Lines.Select(l => l.Account + ":" + l.Amount));
            Assert.Equal("135.5", reim.Total);
            Assert.Equal("HARBOR HOTEL", reim.Lines[0].Description);
            Assert.Equal("EMP002", batches[1].Invoices.Single().Vendor);
        }

        [Fact]
        public void InterCompanyPosting_SendsEachCompanysLinesToItsDatabase_WithAccountsFromUserProfile()
        {
            ProjectSettings settings = new ProjectSettings();
            settings.EnableInterCompanyPosting = true;
            settings.Sage300GetGLInfoFromUser = true;
            settings.SegmentAccountFormat = "GL-DEPT";
            settings.Save();
            // Cost centre 200 marks SAMINC lines and 100 marks SAMLTD lines. With GL-DEPT, the
            // expected accounts join the expense type and the cost centre, as in 6000-200.
            var travel = Line("EXP-3", "EMP001", "6000", 50m, "SAMINC");
            var meal = Line("EXP-3", "EMP001", "6100", 25m);
            var refund = Line("EXP-4", "EMP001", "6100", -10m, "SAMINC");
            foreach (var line in new[] { travel, meal, refund })
                line.HRDCostCenterCode = line.TRNCompany == "SAMINC" ? "200" : "100";

            Assert.True(Export(new List<ExpenseInfo> { travel, meal }));
            // The -10 refund is expected to post as invoice type 3 with a positive total of 10,
            // while the 50 travel line is type 1.
            Assert.True(Export(new List<ExpenseInfo> { refund }));

            Assert.Equal("6100-100", Company("SAMLTD").Batches.Single().Invoices.Single().Lines.Single().Account);
            var inc = Company("SAMINC").Batches.Select(b => b.Invoices.Single()).ToList();
            Assert.Equal(new[] { "1:6000-200:50", "3:6100-200:10" }, inc.Select(i => i.Type + ":" + i.Lines.Single().Account + ":" + i.Total));
        }

        [Fact]
        public void UnknownVendor_FailsTheReportAndPostsNoInvoice()
        {
            // An unknown vendor must make Export return false and leave every batch without
            // invoices.
            Assert.False(Export(new List<ExpenseInfo> { Line("EXP-5", "NOVENDOR", "6000-100", 10m) }));
            Assert.Empty(Company("SAMLTD").Batches.SelectMany(b => b.Invoices));
        }

        static T Control<T>(Form form, string name)
        {
            // Reads a private form field by name; GetField returns null for a wrong name, so
            // GetValue then throws.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void MappingWindow_LoadsTheSavedMappingAndSavesChanges()
        {
            ProjectSettings settings = new ProjectSettings();
            // The list stores property names, and the window is expected to show them as "Vendor"
            // and "Comments".
            settings.SortedDescriptionList = new System.Collections.Specialized.StringCollection { "TRNVendor", "TRNComment" };
            settings.EnableInterCompanyPosting = true;
            settings.Save();

            using (var form = new MappingsSage300())
            {
                // Show raises the form's load, which fills the controls from the saved settings.
                form.Show();
                Assert.Equal("Expenses", Control<TextBox>(form, "batchName").Text);
                Assert.True(Control<CheckBox>(form, "EnableInterCompanyPosting").Checked);
                Assert.Equal(new[] { "Vendor", "Comments" }, Control<ListBox>(form, "listmemodest").Items.Cast<string>());

                Control<TextBox>(form, "batchName").Text = "Travel";
                Control<CheckBox>(form, "EnableInterCompanyPosting").Checked = false;
                Control<RadioButton>(form, "createMultiPayablesEntry").Checked = true;
                Control<ListBox>(form, "listmemodest").Items.Remove("Vendor");
                // Clicking save writes the settings, and a fresh ProjectSettings below reads them
                // back. Login name and OtherAmt1 come from the constructor and must be unchanged
                // by the save.
                Control<Button>(form, "BtnSave").PerformClick();
            }

            settings = new ProjectSettings();
            Assert.Equal("Travel", settings.Sage300BatchName);
            Assert.Equal("ADMIN", settings.SageLoginName);
            Assert.False(settings.EnableInterCompanyPosting);
            Assert.True(settings.Sage300EnableOtherAmt1);
            Assert.True(settings.Sage300CreateMultiplePayableEntries);
            // Removing "Vendor" in the window drops TRNVendor and leaves only TRNComment.
            Assert.Equal(new[] { "TRNComment" }, settings.SortedDescriptionList.Cast<string>());
        }
    }
}
