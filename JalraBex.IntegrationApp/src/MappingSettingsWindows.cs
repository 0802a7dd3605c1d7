/*
 * Shows a fixed set of stored settings in a two-column grid and writes the user's edits back. Each
 * subclass passes a title and its own setting names to the protected constructor, which reads
 * every value by name and turns it into text: a StringCollection becomes comma-joined names,
 * anything else invariant-culture text. On Save, each row's text is converted back to the
 * setting's declared type and all settings are saved together. A name that ProjectSettings does
 * not define makes the settings indexer throw.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// The settings windows that the export windows open from their Settings button for QuickBooks,
    /// GP, EBS and the timesheet targets. Each lists the stored settings that its accounting
    /// system's upload classes read, one row per setting (lists as comma-separated names), and
    /// saves what the user changes.
    /// </summary>
    public class MappingSettingsWindow : Form
    {
        /// <summary>
        /// This is the window's own instance, separate from ProjectSettings.Default; values are
        /// both loaded and saved through it.
        /// </summary>
        private readonly ProjectSettings Settings = new ProjectSettings();
        private DataGridView DgvSettings;
        private Button BtnSave;
        private Button BtnExit;

        protected MappingSettingsWindow(string title, params string[] settingNames)
        {
            InitializeComponent();
            this.Text = title;
            foreach (string name in settingNames)
            {
                object value = Settings[name];
                // For example, a list holding Memo and Ref shows as "Memo,Ref", and a true flag
                // shows as "True".
                DgvSettings.Rows.Add(name, value is StringCollection list ? string.Join(",", list.Cast<string>()) : Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows stay in the constructor's order, and with AllowUserToAddRows off there is
                // no blank new-row entry, so every row carries a setting name.
                foreach (DataGridViewRow row in DgvSettings.Rows)
                {
                    string name = Convert.ToString(row.Cells[0].Value);
                    // An empty cell is read as empty text.
                    string text = Convert.ToString(row.Cells[1].Value) ?? string.Empty;
                    // The declared property type decides how the text is parsed back.
                    Type type = Settings.Properties[name].PropertyType;
                    if (type == typeof(StringCollection))
                    {
                        StringCollection list = new StringCollection();
                        // Entries are split on commas and then trimmed, so "A, B,,C" stores A, B
                        // and C.
                        list.AddRange(text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray());
                        Settings[name] = list;
                    }
                    else
                    {
                        // Text that the type's converter cannot parse, such as "yes" for a bool,
                        // throws here. Save is then skipped, but rows converted before the failure
                        // stay assigned on this instance.
                        Settings[name] = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
                    }
                }
                Settings.Save();
                // When the window is shown with ShowDialog, setting DialogResult closes it and
                // reports OK to the opener.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The window stays open so the user can correct the value.
                MessageBox.Show(ex.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closes without saving, so grid edits are dropped.
            this.Close();
        }

        /// <summary>
        /// The name column is read-only because BtnSave_Click finds each setting by the name in
        /// that cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.DgvSettings = new System.Windows.Forms.DataGridView();
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvSettings
            // 
            this.DgvSettings.AllowUserToAddRows = false;
            this.DgvSettings.AllowUserToDeleteRows = false;
            this.DgvSettings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvSettings.Columns.Add("Setting", "Setting");
            this.DgvSettings.Columns.Add("Value", "Value");
            this.DgvSettings.Columns[0].ReadOnly = true;
            this.DgvSettings.Location = new System.Drawing.Point(12, 12);
            this.DgvSettings.Name = "DgvSettings";
            this.DgvSettings.RowHeadersVisible = false;
            this.DgvSettings.Size = new System.Drawing.Size(560, 380);
            this.DgvSettings.TabIndex = 0;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(416, 400);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(75, 23);
            this.BtnSave.TabIndex = 1;
            this.BtnSave.Text = "&Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(497, 400);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(75, 23);
            this.BtnExit.TabIndex = 2;
            this.BtnExit.Text = "E&xit";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // MappingSettingsWindow
            // 
            this.ClientSize = new System.Drawing.Size(584, 435);
            this.Controls.Add(this.DgvSettings);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.BtnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.DgvSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>QuickBooks desktop and online (selections 1 and 2).</summary>
    public class MappingsQB : MappingSettingsWindow
    {
        /// <summary>
        /// TRNPostingAccountReim and TRNPostingAccountNReim are also listed by MappingsGP; both
        /// windows edit the same stored settings.
        /// </summary>
        public MappingsQB() : base("QuickBooks Settings",
            "HDRPostGL", "HDRPostCostCtr", "HDRPostCreditCard", "HDRPostBill", "TRNPostBill", "HDRDefaultVendor",
            "MultipleBills", "MultipleBillsGroupedByUniqueVendor", "MultipleBillsGroupedByUniqueProjectTask",
            "TRNPostingAccountReim", "TRNPostingAccountNReim", "TRNNameEntityNReim", "QBTransactionDate",
            "QBMapUserProfileVendorNumberToVendorName", "QBEnableClass", "QBClass", "QBEnableCustomer", "QBCustomer",
            "QBEnableBillable", "QBBillable", "SortedQBHeaderMemoList", "SortedQBMemoList", "SortedQBRefNoList")
        {
        }
    }

    /// <summary>Dynamics GP through web services and eConnect (selections 4, 5, 10, 11 and 12).</summary>
    public class MappingsGP : MappingSettingsWindow
    {
        /// <summary>
        /// ERPConnectionUrl is shared with MappingsTS, and SortedDescriptionList with MappingsEBS.
        /// </summary>
        public MappingsGP() : base("GP Settings",
            "ERPConnectionUrl", "GPCompanyID", "GPGetCompanyInfoFromWeb", "BatchName", "GPGetAPInfoFromUser",
            "GPGetGLInfoFromUser", "GPGetGLInfoFromTranx", "GetAccountFormatfromRole", "SegmentAccountFormat",
            "TRNPostingAccountReim", "TRNPostingAccountNReim", "GPCreatePayablesEntry", "GPCreateMultiplePayableEntries",
            "GPCreateProjectExpense", "GPCreatePurchReceipt", "GPCreateSalesInvoice", "GPVendorItem", "GPWarehouse",
            "GPTaxIDEnabled", "GPTaxID", "GPTaxPer", "GPGLAccountForTaxFromTaxRateMaster", "EnableTaxCalculationForMileageExpenses",
            "MapReportNametoInvoiceDescription", "GPCheckInterCompanyCheckbox", "GpMEMEntityFromSegment",
            "GPEnableBinaryStreamMEMIntegrationExpenseLine", "GPEnableBinaryStreamMEMIntegrationUserProfile",
            "GPAAEnableDimention1", "GPAADimentionKey1", "GPAADimentionValue1", "GPAAEnableDimention2", "GPAADimentionKey2",
            "GPAADimentionValue2", "GPAITCompanyIdFromCompany", "GPAITCompanyIdFromProject", "GPAITCompanyIdFromProjectTask",
            "SortedDescriptionList")
        {
        }
    }

    /// <summary>Oracle EBS open interface (selection 6).</summary>
    public class MappingsEBS : MappingSettingsWindow
    {
        /// <summary>
        /// The password setting is shown as plain text in the grid, like every other value.
        /// </summary>
        public MappingsEBS() : base("EBS Settings", "serverName", "userName", "password", "source", "SortedDescriptionList")
        {
        }
    }

    /// <summary>GP 2013 and NAV timesheets.</summary>
    public class MappingsTS : MappingSettingsWindow
    {
        /// <summary>
        /// The last ten names, from TimesheetDescription through TimesheetInitials, are the same
        /// ones MappingsTSSL lists.
        /// </summary>
        public MappingsTS() : base("Timesheet Settings",
            "ERPConnectionUrl", "GPTimesheetGetCompanyInfoFromWeb", "GPTimesheetGetBatchInfoFromWeb", "GpTimesheetBatchName",
            "TimesheetReportingPeriod", "NAVTimesheetVersion", "NAVTimesheetGetCompanyInfoFromWeb", "NAVTimesheetServerName",
            "NAVTimesheetUserName", "NAVTimesheetPassword", "NAVTimesheetBatchName", "NAVTimehseetPostingDate", "NAVLineType",
            "NAVTimesheetEnableResource", "NAVTimesheetResource", "NAVTimesheetEnableLocation", "NAVTimesheetLocation",
            "NAVTimesheetEnableCustomField", "NAVTimesheetCustomFieldKey", "NAVTimesheetCustomFieldVal",
            "NAVTimesheetEnableCustomField1", "NAVTimesheetCustomFieldKey1", "NAVTimesheetCustomFieldVal1",
            "TimesheetDescription", "TimesheetMisc1", "TimesheetMisc2", "TimesheetMisc3", "TimesheetDate", "TimesheetDateGB",
            "TimeSheetName", "TimesheetFirstName", "TimesheetLastName", "TimesheetInitials")
        {
        }
    }

    /// <summary>SL 2018 timesheets, which take their SL settings from the expense service; the
    /// window keeps the timesheet description fields (the timesheet window hides its Settings
    /// button for SL).</summary>
    public class MappingsTSSL : MappingSettingsWindow
    {
        /// <summary>
        /// Only the description fields are listed here; no SL connection settings appear in this
        /// window.
        /// </summary>
        public MappingsTSSL() : base("SL Timesheet Settings",
            "TimesheetDescription", "TimesheetMisc1", "TimesheetMisc2", "TimesheetMisc3", "TimesheetDate", "TimesheetDateGB",
            "TimeSheetName", "TimesheetFirstName", "TimesheetLastName", "TimesheetInitials")
        {
        }
    }
}
