/*
 * Shows one settings dialog in one of four modes and writes the edited values back to
 * ProjectSettings. The constructor picks the mode. With the web-service import method it shows the
 * NAV, GP or SL panel according to Global.Selection; otherwise it shows the file panel with a
 * browse button. In each mode it fills the visible controls from a ProjectSettings instance, keyed
 * by the Name argument, which it also keeps in lblName.Text. button1_Click reads the same controls
 * back, again branching on Global.Selection and lblName.Text, so a save only reaches the settings
 * of the entity the form was opened for. Combo boxes bound to ComboBoxItem lists store either
 * their display text or their numeric code, depending on the field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using nsoftware.InQB;

namespace JalraBex.IntegrationApp
{
    public partial class MappingExcel : Form
    {
        public string Country { get; set; }
        public string State { get; set; }
        public string City { get; set; }
        public string Vendor { get; set; }
        /// <summary>
        /// When set to a non-empty string, this replaces the built-in file-type filter of the
        /// browse dialog. It must follow the OpenFileDialog pattern of description|pattern pairs
        /// separated by bars.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// The constructor reads this instance to fill the controls. button1_Click replaces it with
        /// a new instance before assigning the edited values and saving.
        /// </summary>
        ProjectSettings Settings = new ProjectSettings();

        /// <summary>
        /// Pairs an integer code with the text shown in a data-bound combo box. The property names
        /// DisplayMember and ValueMember are the same strings assigned to each combo's
        /// DisplayMember and ValueMember, so binding finds them by name. Renaming either property
        /// breaks that lookup for every combo bound below.
        /// </summary>
        public class ComboBoxItem
        {
            public int ValueMember { get; set; }
            public string DisplayMember { get; set; }

            public ComboBoxItem(int valueMember, string displayMember)
            {
                ValueMember = valueMember;
                DisplayMember = displayMember;
            }
        }
        /// <summary>
        /// FilePath means something different in each mode: the NAV service URL, the GP or SL
        /// connection string, or the file name. It is also copied into textBoxFileName at the end
        /// in every mode. Name selects which entity's settings are shown and is matched against
        /// literal strings such as "Customer", "Project", "Project Task", "Project Manager",
        /// "Project User" and "Expense Type". A null _ImportMethod, the default, selects the file
        /// mode.
        /// </summary>
        public MappingExcel(string FilePath, bool? IsDefaultBankProfileApplicable, string _ImportMethod = null, string Name = null)
        {
            // InitializeComponent must run first, because every statement below reads or changes
            // controls that it creates.
            InitializeComponent();

            // The comparison is against the enum member's name as text, so a caller must pass
            // exactly that name. Any other string, including null, falls to the file mode in the
            // else branch.
            if (_ImportMethod == ImportMethod.WebService.ToString())
            {
                #region Dynamics NAV

                // The browse controls belong to the file mode, and hiding them here covers the
                // NAV, GP and SL modes alike. The group box's visibility is decided again at the
                // end of the constructor from IsDefaultBankProfileApplicable.
                buttonBrowse.Visible = false;
                gbDefaultBankProfile.Visible = false;
                // NAV mode covers both the older and the 2017 web-service selections. The version
                // radio buttons then decide which set of service URL properties button1_Click
                // writes.
                if (Global.Selection == (int)ImportApps.Dynamics_NAV2009 || Global.Selection == (int)ImportApps.Dynamics_NAV2017_WebServices)
                {
                    this.Text = "NAV Setting";
                    // Both panels are docked to the top. pnlNAV was added to the form after
                    // pnlSave, so WinForms stacks it above, and the Save and Exit buttons sit just
                    // below the NAV settings.
                    pnlNAV.Dock = DockStyle.Top;
                    pnlSave.Dock = DockStyle.Top;
                    buttonDone.Visible = false;
                    textBoxFileName.Visible = false;
                    pnlNAV.Visible = true;

                    // Project Task shows the task-type selector, the custom-field group and the
                    // task-code concatenation pair. It then restores the three custom-field slots
                    // from the settings.
                    if (Name == "Project Task")
                    {
                        cmbTimesheetTaskType.Visible = true;
                        // Index 0 is "Both" in the designer's item list. The saved task type may
                        // replace it later in the switch.
                        cmbTimesheetTaskType.SelectedIndex = 0;
                        lblTaskType.Visible = true;
                        pnlProjectTaskCustomFields.Visible = true;
                        lblConcatenateProjectTaskCodeToDescriptionNAV.Visible = true;
                        cmbConcatenateProjectTaskCodeToDescriptionNAV.Visible = true;
                        // The project-code and task-code concatenation pairs are moved to the same
                        // spot. Only one pair is ever visible, because Name is either "Project" or
                        // "Project Task".
                        lblConcatenateProjectTaskCodeToDescriptionNAV.Location = new System.Drawing.Point(4, 182);
                        cmbConcatenateProjectTaskCodeToDescriptionNAV.Location = new System.Drawing.Point(232, 179);
                        // Each enable flag is parsed with Convert.ToBoolean, which turns null into
                        // false and accepts "True" or "False" in any case. Any other text throws a
                        // FormatException.
                        if (Convert.ToBoolean(Settings.NAVEnableCustomFieldProjectTask1)) EnableCustomFieldProjectTask1.Checked = true; else EnableCustomFieldProjectTask1.Checked = false;
                        if (Convert.ToBoolean(Settings.NAVEnableCustomFieldProjectTask2)) EnableCustomFieldProjectTask2.Checked = true; else EnableCustomFieldProjectTask2.Checked = false;
                        if (Convert.ToBoolean(Settings.NAVEnableCustomFieldProjectTask3)) EnableCustomFieldProjectTask3.Checked = true; else EnableCustomFieldProjectTask3.Checked = false;
                        // A key or value is copied only when its text has non-whitespace
                        // characters, so a blank setting leaves the designer's empty box. Setting
                        // a custom-field combo's Text selects "Task Type Code" or "Billing Type
                        // Code" when it matches. Otherwise the combo shows the text as typed.
                        if (Settings.NAVCustomFieldProjectTaskKey1.ToString() != null && Settings.NAVCustomFieldProjectTaskKey1.ToString().Trim().Length > 0) txtCustomFieldProjectTask1.Text = Settings.NAVCustomFieldProjectTaskKey1.ToString();
                        if (Settings.NAVCustomFieldProjectTaskKey2.ToString() != null && Settings.NAVCustomFieldProjectTaskKey2.ToString().Trim().Length > 0) txtCustomFieldProjectTask2.Text = Settings.NAVCustomFieldProjectTaskKey2.ToString();
                        if (Settings.NAVCustomFieldProjectTaskKey3.ToString() != null && Settings.NAVCustomFieldProjectTaskKey3.ToString().Trim().Length > 0) txtCustomFieldProjectTask3.Text = Settings.NAVCustomFieldProjectTaskKey3.ToString();
                        if (Settings.NAVCustomFieldProjectTaskValue1.ToString() != null && Settings.NAVCustomFieldProjectTaskValue1.ToString().Trim().Length > 0) ddlCustomFieldProjectTask1.Text = Settings.NAVCustomFieldProjectTaskValue1.ToString();
                        if (Settings.NAVCustomFieldProjectTaskValue2.ToString() != null && Settings.NAVCustomFieldProjectTaskValue2.ToString().Trim().Length > 0) ddlCustomFieldProjectTask2.Text = Settings.NAVCustomFieldProjectTaskValue2.ToString();
                        if (Settings.NAVCustomFieldProjectTaskValue3.ToString() != null && Settings.NAVCustomFieldProjectTaskValue3.ToString().Trim().Length > 0) ddlCustomFieldProjectTask3.Text = Settings.NAVCustomFieldProjectTaskValue3.ToString();
                    }
                    // Project shows its concatenation pair, plus the ignore-customers and map-code
                    // check boxes.
                    if (Name == "Project")
                    {
                        lblConcatenateProjectCodeToDescriptionNAV.Visible = true;
                        cmbConcatenateProjectCodeToDescriptionNAV.Visible = true;
                        lblConcatenateProjectCodeToDescriptionNAV.Location = new System.Drawing.Point(4, 182);
                        cmbConcatenateProjectCodeToDescriptionNAV.Location = new System.Drawing.Point(232, 179);
                        chkIsIgnoreCustomersNAV.Visible = true;
                        chkIsMapProjectCodeToDescNAV.Visible = true;
                    }
                    // Both check states are restored for every Name, even when the boxes stay
                    // hidden. button1_Click reads them only for Project.
                    if (Convert.ToBoolean(Settings.IgnoreCustomersWhileImportingProjects)) chkIsIgnoreCustomersNAV.Checked = true; else chkIsIgnoreCustomersNAV.Checked = false;
                    if (Convert.ToBoolean(Settings.chkIsMapProjectCodeToDesc)) chkIsMapProjectCodeToDescNAV.Checked = true; else chkIsMapProjectCodeToDescNAV.Checked = false;

                    // The concatenation combos are bound only for these two names. button1_Click
                    // casts the SelectedItem of both NAV combos to ComboBoxItem for exactly these
                    // names. That works because binding a non-empty list selects its first item.
                    if (Name == "Project Task" || Name == "Project")
                    {
                        chkIsIgnoreDate.Visible = true;

                        // OrderBy sorts by display text, giving Begining, End, None, which is
                        // already the listed order. Item 0 is therefore "Begining" (code 1) until
                        // a saved value is restored.
                        List<ComboBoxItem> items1 = new List<ComboBoxItem>(new[]{ 
                                                        new ComboBoxItem(1,"Begining"),
                                                        new ComboBoxItem(2,"End"),
                                                        new ComboBoxItem(3, "None")
                                                       });
                        List<ComboBoxItem> Items1 = items1.OrderBy(d => d.DisplayMember).ToList();
                        // Each combo gets its own BindingSource over the same list. A shared
                        // BindingSource would share one current position, so choosing in one combo
                        // would change the other.
                        cmbConcatenateProjectCodeToDescriptionNAV.DataSource = new BindingSource(Items1, null);
                        cmbConcatenateProjectCodeToDescriptionNAV.DisplayMember = "DisplayMember";
                        cmbConcatenateProjectCodeToDescriptionNAV.ValueMember = "ValueMember";
                      
                        cmbConcatenateProjectTaskCodeToDescriptionNAV.DataSource = new BindingSource(Items1, null);
                        cmbConcatenateProjectTaskCodeToDescriptionNAV.DisplayMember = "DisplayMember";
                        cmbConcatenateProjectTaskCodeToDescriptionNAV.ValueMember = "ValueMember";

                        // Assigning Text selects the item whose display text equals the saved
                        // string; for example, "End" selects code 2. This must follow the
                        // DataSource and DisplayMember assignments above, or there is nothing to
                        // match. The saved string is the display text written by button1_Click.
                        if (Settings.ConcatenateJobCodeToJobDescription.ToString() != null && Settings.ConcatenateJobCodeToJobDescription.ToString().Trim().Length > 0) cmbConcatenateProjectCodeToDescriptionNAV.Text = Settings.ConcatenateJobCodeToJobDescription.ToString();
                        if (Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString() != null && Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString().Trim().Length > 0) cmbConcatenateProjectTaskCodeToDescriptionNAV.Text = Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString();
                    }

                    // lblName is hidden and holds Name. The switch below and button1_Click both
                    // branch on its text.
                    lblName.Text = Name;
                    txtServiceUrl.Text = FilePath;
                    // Shrinks the form from its designer size to fit the one docked panel and the
                    // save buttons.
                    Height = 285;
                    // The stored version text is exactly what button1_Click writes: "2009-2016" or
                    // "2017". A missing or different value keeps the designer default, with
                    // radioButtonNAV2009 checked.
                    if (Settings.NAVVersion != null && Settings.NAVVersion.Equals("2009-2016")) radioButtonNAV2009.Checked = true;
                    if (Settings.NAVVersion != null && Settings.NAVVersion.Equals("2017")) radioButtonNAV2017.Checked = true;

                    switch (lblName.Text)
                    {
                        case "Customer":
                            // DateTime.MinValue marks an unset date. Skipping it keeps the
                            // picker's own value rather than assigning a date below the picker's
                            // MinDate, which would throw.
                            if (Settings.ImportDataModifiedAfter_Customer != DateTime.MinValue)
                            {
                                dtDateModifiedAfter.Value = Settings.ImportDataModifiedAfter_Customer;
                            }
                            // Credentials and the server name, shown under the Domain label, are
                            // stored per entity. Customer, Project, Project Task and Project
                            // Manager each keep their own user name, password and server name.
                            if (Settings.ImportCustomerUserName.ToString() != null && Settings.ImportCustomerUserName.ToString().Trim().Length > 0) connectionUserName.Text = Settings.ImportCustomerUserName.ToString();
                            if (Settings.ImportCustomerPassword.ToString() != null && Settings.ImportCustomerPassword.ToString().Trim().Length > 0) connectionPassword.Text = Settings.ImportCustomerPassword.ToString();
                            if (Settings.ImportCustomerServerName.ToString() != null && Settings.ImportCustomerServerName.ToString().Trim().Length > 0) serverName.Text = Settings.ImportCustomerServerName.ToString();
                            break;
                        case "Project":
                            if (Settings.ImportDataModifiedAfter_Project != DateTime.MinValue)
                            {
                                dtDateModifiedAfter.Value = Settings.ImportDataModifiedAfter_Project;
                            }
                            if (Settings.ImportProjectUserName.ToString() != null && Settings.ImportProjectUserName.ToString().Trim().Length > 0) connectionUserName.Text = Settings.ImportProjectUserName.ToString();
                            if (Settings.ImportProjectPassword.ToString() != null && Settings.ImportProjectPassword.ToString().Trim().Length > 0) connectionPassword.Text = Settings.ImportProjectPassword.ToString();
                            if (Settings.ImportProjectServerName.ToString() != null && Settings.ImportProjectServerName.ToString().Trim().Length > 0) serverName.Text = Settings.ImportProjectServerName.ToString();

                            // The ignore-date setting is stored per entity. The single
                            // chkIsIgnoreDate box therefore shows the Project flag here and the
                            // Project Task flag in the next case.
                            if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_Project)) chkIsIgnoreDate.Checked = true; else chkIsIgnoreDate.Checked = false;
                            break;
                        case "Project Task":
                            if (Settings.ImportDataModifiedAfter_ProjectTask != DateTime.MinValue)
                            {
                                dtDateModifiedAfter.Value = Settings.ImportDataModifiedAfter_ProjectTask;
                            }
                            if (Settings.ImportProjectTaskUserName.ToString() != null && Settings.ImportProjectTaskUserName.ToString().Trim().Length > 0) connectionUserName.Text = Settings.ImportProjectTaskUserName.ToString();
                            if (Settings.ImportProjectTaskPassword.ToString() != null && Settings.ImportProjectTaskPassword.ToString().Trim().Length > 0) connectionPassword.Text = Settings.ImportProjectTaskPassword.ToString();
                            if (Settings.ImportProjectTaskServerName.ToString() != null && Settings.ImportProjectTaskServerName.ToString().Trim().Length > 0) serverName.Text = Settings.ImportProjectTaskServerName.ToString();

                            // Restores the task type saved from cmbTimesheetTaskType.SelectedItem,
                            // which is one of "Both", "Timesheet" or "Expense".
                            if (Settings.NAVJobTaskType.ToString() != null && Settings.NAVJobTaskType.ToString().Trim().Length > 0) cmbTimesheetTaskType.SelectedItem = Settings.NAVJobTaskType.ToString();

                            if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_ProjectTask)) chkIsIgnoreDate.Checked = true; else chkIsIgnoreDate.Checked = false;

                            break;
                        case "Project Manager":
                            if (Settings.ImportDataModifiedAfter_ProjectManager != DateTime.MinValue)
                            {
                                dtDateModifiedAfter.Value = Settings.ImportDataModifiedAfter_ProjectManager;
                            }
                            if (Settings.ImportProjectManagerUserName.ToString() != null && Settings.ImportProjectManagerUserName.ToString().Trim().Length > 0) connectionUserName.Text = Settings.ImportProjectManagerUserName.ToString();
                            if (Settings.ImportProjectManagerPassword.ToString() != null && Settings.ImportProjectManagerPassword.ToString().Trim().Length > 0) connectionPassword.Text = Settings.ImportProjectManagerPassword.ToString();
                            if (Settings.ImportProjectManagerServerName.ToString() != null && Settings.ImportProjectManagerServerName.ToString().Trim().Length > 0) serverName.Text = Settings.ImportProjectManagerServerName.ToString();
                            break;
                    }
                }

                #endregion

                #region Microsoft Dynamics GP

                else if (Global.Selection == (int)ImportApps.Dynamics_GP || Global.Selection == (int)ImportApps.Dynamics_GP_WebService || Global.Selection == (int)ImportApps.Dynamics_GP_AsyncWS || Global.Selection == (int)ImportApps.Dynamics_GP2013_AsyncWS)
                {
                    Height = 285;
                    this.Text = "GP Setting";
                    // This uses the same stacking as NAV: pnlGP docks above pnlSave. The NAV and
                    // SL panels are hidden, so only the GP controls show.
                    pnlGP.Dock = DockStyle.Top;
                    pnlSave.Dock = DockStyle.Top;
                    buttonDone.Visible = false;
                    textBoxFileName.Visible = false;
                    pnlGP.Visible = true;
                    pnlNAV.Visible = false;
                    pnlSL.Visible = false;
                    txtGPconnectionString.Text = FilePath;
                    // The direct-database check box is shown for every GP entity. Its state is
                    // restored per entity in the switch below.
                    chkGPConnectToDB.Visible = true;
                    if (Name == "Project Task" || Name == "Project")
                    {
                        ImportBudgets.Visible = true;
                        lblBudgetType.Visible = true;
                        cmbBudgetType.Visible = true;
                        // The budget controls and the ignore-date box are shown for both Project
                        // and Project Task. The switch restores their values per entity.
                        chkIsIgnoreDateGP.Visible = true;

                        List<ComboBoxItem> items1 = new List<ComboBoxItem>(new[]{ 
                                                        new ComboBoxItem(1,"System"),
                                                        new ComboBoxItem(2,"User")
                                                       });
                        // Sorted by display text, the list is System then User. button1_Click
                        // saves the display text of the selected item, and the switch restores it
                        // through Text.
                        List<ComboBoxItem> Items1 = items1.OrderBy(d => d.DisplayMember).ToList();
                        cmbBudgetType.DataSource = new BindingSource(Items1, null);
                        cmbBudgetType.DisplayMember = "DisplayMember";
                        cmbBudgetType.ValueMember = "ValueMember";

                        List<ComboBoxItem> items2 = new List<ComboBoxItem>(new[]{ 
                                                        new ComboBoxItem(1,"Begining"),
                                                        new ComboBoxItem(2,"End"),
                                                        new ComboBoxItem(3, "None")
                                                       });
                        // This is the same three-choice list as the NAV panel. It is bound to the
                        // two GP concatenation combos through separate BindingSources, so their
                        // selections stay independent.
                        List<ComboBoxItem> Items2 = items2.OrderBy(d => d.DisplayMember).ToList();
                        cmbConcatenateProjectCodeToDescription.DataSource = new BindingSource(Items2, null);
                        cmbConcatenateProjectCodeToDescription.DisplayMember = "DisplayMember";
                        cmbConcatenateProjectCodeToDescription.ValueMember = "ValueMember";

                        cmbConcatenateProjectTaskCodeToDescription.DataSource = new BindingSource(Items2, null);
                        cmbConcatenateProjectTaskCodeToDescription.DisplayMember = "DisplayMember";
                        cmbConcatenateProjectTaskCodeToDescription.ValueMember = "ValueMember";
                    }
                    // Cost category applies to these four entities only. Customer and Project
                    // Manager neither show nor save it.
                    if (Name == "Project Task" || Name == "Expense Type" || Name == "Project" || Name == "Project User")
                    {
                        lblCostCategoryType.Visible = true;
                        cmbCostCategoryType.Visible = true;
                        
                        List<ComboBoxItem> items1 = new List<ComboBoxItem>(new[]{
                                                        new ComboBoxItem(1,"Timesheet"),
                                                        new ComboBoxItem(2,"Equipment Log"),
                                                        new ComboBoxItem(3, "Miscellaneous Log"),
                                                        new ComboBoxItem(4, "Purchases/Material"),
                                                        new ComboBoxItem(5, "Employee Expense"),
                                                        new ComboBoxItem(6, "Inventory"),
                                                        new ComboBoxItem(7, "All")
                                                       });
                        // OrderBy puts the items in alphabetical order: All (7), Employee Expense
                        // (5), Equipment Log (2), Inventory (6), Miscellaneous Log (3),
                        // Purchases/Material (4), Timesheet (1). A list position therefore differs
                        // from the item's code. The code is what gets saved and restored through
                        // SelectedValue.
                        List<ComboBoxItem> Items1 = items1.OrderBy(d => d.DisplayMember).ToList();
                        cmbCostCategoryType.DataSource = new BindingSource(Items1, null);
                        cmbCostCategoryType.DisplayMember = "DisplayMember";
                        cmbCostCategoryType.ValueMember = "ValueMember";
                    }
                    // Unlike the NAV switch, this one branches on Name directly. lblName.Text is
                    // set to the same value after the GP block.
                    switch (Name)
                    {
                        case "Customer":
                            if (Settings.ImportDataModifiedAfter_Customer != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_Customer;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_Customer)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            break;
                        case "Project":
                            // These controls are Project only. Project Task instead shows the
                            // cost-category mapping box.
                            chkIsIgnoreCustomers.Visible = true;
                            chkIsMapProjectCodeToDescGP.Visible = true;
                            lblConcatenateProjectCodeToDescription.Visible = true;
                            cmbConcatenateProjectCodeToDescription.Visible = true;
                            if (Settings.ImportDataModifiedAfter_Project != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_Project;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_Project)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            // ConcatenateJobCodeToJobDescription is shared with the NAV and SL
                            // panels, so all three show and write one common value.
                            if (Settings.ConcatenateJobCodeToJobDescription.ToString() != null && Settings.ConcatenateJobCodeToJobDescription.ToString().Trim().Length > 0) cmbConcatenateProjectCodeToDescription.Text = Settings.ConcatenateJobCodeToJobDescription.ToString();
                            if (Convert.ToBoolean(Settings.ImportBudgets_Project)) ImportBudgets.Checked = true; else ImportBudgets.Checked = false;
                            if (Settings.GPBudgetType_Project.ToString() != null && Settings.GPBudgetType_Project.ToString().Trim().Length > 0) cmbBudgetType.Text = Settings.GPBudgetType_Project.ToString();
                            if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_Project)) chkIsIgnoreDateGP.Checked = true; else chkIsIgnoreDateGP.Checked = false;
                            if (Convert.ToBoolean(Settings.IgnoreCustomersWhileImportingProjects)) chkIsIgnoreCustomers.Checked = true; else chkIsIgnoreCustomers.Checked = false;
                            if (Convert.ToBoolean(Settings.chkIsMapProjectCodeToDesc)) chkIsMapProjectCodeToDescGP.Checked = true; else chkIsMapProjectCodeToDescGP.Checked = false;
                            // Zero means no stored type, since no item uses code 0. Otherwise
                            // SelectedValue finds the item with that code; for example, 5 selects
                            // "Employee Expense".
                            if (Settings.GPCostCategoryType_Project != 0)
                            {
                                cmbCostCategoryType.SelectedValue = Settings.GPCostCategoryType_Project;
                            }
                            break;
                        case "Project Task":
                            // This box is shown only for Project Task. The designer leaves it
                            // checked, but the saved flag sets its state below.
                            chkIsMapCostCategoryIdToDescGP.Visible = true;
                            lblConcatenateProjectTaskCodeToDescription.Visible = true;
                            cmbConcatenateProjectTaskCodeToDescription.Visible = true;
                            // Project Task moves its concatenation pair and the cost-category
                            // mapping box up to the row the Project controls use. Those controls
                            // stay hidden for this Name.
                            lblConcatenateProjectTaskCodeToDescription.Location = new System.Drawing.Point(4, 148);
                            cmbConcatenateProjectTaskCodeToDescription.Location = new System.Drawing.Point(232, 144);
                            chkIsMapCostCategoryIdToDescGP.Location = new System.Drawing.Point(358, 144);
                            if (Settings.ImportDataModifiedAfter_ProjectTask != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_ProjectTask;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_ProjectTask)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            if (Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString() != null && Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString().Trim().Length > 0) cmbConcatenateProjectTaskCodeToDescription.Text = Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString();
                            if (Convert.ToBoolean(Settings.ImportBudgets_ProjectTask)) ImportBudgets.Checked = true; else ImportBudgets.Checked = false;
                            if (Settings.GPBudgetType_ProjectTask.ToString() != null && Settings.GPBudgetType_ProjectTask.ToString().Trim().Length > 0) cmbBudgetType.Text = Settings.GPBudgetType_ProjectTask.ToString();
                            if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_ProjectTask)) chkIsIgnoreDateGP.Checked = true; else chkIsIgnoreDateGP.Checked = false;
                            if (Convert.ToBoolean(Settings.chkIsMapCostCategoryCodeToDesc)) chkIsMapCostCategoryIdToDescGP.Checked = true; else chkIsMapCostCategoryIdToDescGP.Checked = false;
                            if (Settings.GPCostCategoryType_ProjectTask != 0)
                            {
                                cmbCostCategoryType.SelectedValue = Settings.GPCostCategoryType_ProjectTask;
                            }
                            break;
                        case "Project User":
                            if (Settings.ImportDataModifiedAfter_ProjectUser != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_ProjectUser;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_ProjectUser)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            if (Settings.GPCostCategoryType_ProjectUser != 0)
                            {
                                cmbCostCategoryType.SelectedValue = Settings.GPCostCategoryType_ProjectUser;
                            }
                            break;
                        case "Project Manager":
                            if (Settings.ImportDataModifiedAfter_ProjectManager != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_ProjectManager;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_ProjectManager)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            break;
                        case "Expense Type":
                            if (Settings.ImportDataModifiedAfter_ExpenseType != DateTime.MinValue)
                            {
                                dtDateModifiedAfterGP.Value = Settings.ImportDataModifiedAfter_ExpenseType;
                            }
                            if (Convert.ToBoolean(Settings.chkGPConnectToDB_ExpenseType)) chkGPConnectToDB.Checked = true; else chkGPConnectToDB.Checked = false;
                            if (Settings.GPCostCategoryType_ExpenseType != 0)
                            {
                                cmbCostCategoryType.SelectedValue = Settings.GPCostCategoryType_ExpenseType;
                            }
                            break;
                    }
                }
                // Sets lblName for the GP and SL paths, which button1_Click later switches on; in
                // NAV mode it rewrites the value already set. A Name outside this list leaves
                // lblName with its empty designer text in GP and SL mode. Saving then writes no
                // per-entity values for those panels.
                if (Name == "Project Task" || Name == "Expense Type" || Name == "Project" || Name == "Project User" || Name == "Customer" || Name == "Project Manager")
                {
                    lblName.Text = Name;
                }
                #endregion

                #region Microsoft Dynamics SL

                // SL mode hides the file, GP and NAV panels. It shows only pnlSL, docked above the
                // save panel.
                if (Global.Selection == (int)ImportApps.Dynamics_SL)
                {
                    this.Text = "SL Setting";
                    pnlSave.Dock = DockStyle.Top;
                    pnlSL.Dock = DockStyle.Top;
                    buttonDone.Visible = false;
                    textBoxFileName.Visible = false;
                    pnlSL.Visible = true;
                    pnlGP.Visible = false;
                    pnlNAV.Visible = false;
                    pnlExcel.Visible = false;
                    // In SL mode, FilePath is the SL connection string.
                    txtSLConnectionString.Text = FilePath;

                    // The SL combos are bound and restored for every Name, but they are shown only
                    // for Project or Project Task below.
                    List<ComboBoxItem> items1 = new List<ComboBoxItem>(new[]{ 
                                                        new ComboBoxItem(1,"Begining"),
                                                        new ComboBoxItem(2,"End"),
                                                        new ComboBoxItem(3, "None")
                                                       });
                    List<ComboBoxItem> Items1 = items1.OrderBy(d => d.DisplayMember).ToList();
                    cmbConcatenateProjectCodeToDescriptionSL.DataSource = new BindingSource(Items1, null);
                    cmbConcatenateProjectCodeToDescriptionSL.DisplayMember = "DisplayMember";
                    cmbConcatenateProjectCodeToDescriptionSL.ValueMember = "ValueMember";

                    cmbConcatenateProjectTaskCodeToDescriptionSL.DataSource = new BindingSource(Items1, null);
                    cmbConcatenateProjectTaskCodeToDescriptionSL.DisplayMember = "DisplayMember";
                    cmbConcatenateProjectTaskCodeToDescriptionSL.ValueMember = "ValueMember";

                    // Both saved concatenation choices are restored regardless of Name. They are
                    // the same shared settings that the NAV and GP panels use.
                    if (Settings.ConcatenateJobCodeToJobDescription.ToString() != null && Settings.ConcatenateJobCodeToJobDescription.ToString().Trim().Length > 0) cmbConcatenateProjectCodeToDescriptionSL.Text = Settings.ConcatenateJobCodeToJobDescription.ToString();
                    if (Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString() != null && Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString().Trim().Length > 0) cmbConcatenateProjectTaskCodeToDescriptionSL.Text = Settings.ConcatenateJobTaskCodeToJobTaskDescription.ToString();
                    if (Name == "Project")
                    {
                        chkIsMapProjectCodeToDescSL.Visible = true;
                        if (Convert.ToBoolean(Settings.chkIsMapProjectCodeToDesc)) chkIsMapProjectCodeToDescSL.Checked = true; else chkIsMapProjectCodeToDescSL.Checked = false;
                        chkIsIgnoreDateSL.Visible = true;
                        if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_Project)) chkIsIgnoreDateSL.Checked = true; else chkIsIgnoreDateSL.Checked = false;
                        // The date picker is filled only for Project and Project Task. For other
                        // names in SL mode it keeps its own default.
                        if (Settings.ImportDataModifiedAfter_Project != DateTime.MinValue)
                        {
                            dtDateModifiedAfterSL.Value = Settings.ImportDataModifiedAfter_Project;
                        }
                        lblConcatenateProjectCodeToDescriptionSL.Visible = true;
                        cmbConcatenateProjectCodeToDescriptionSL.Visible = true;
                    }
                    if (Name == "Project Task")
                    {
                        chkIsIgnoreDateSL.Visible = true;
                        if (Convert.ToBoolean(Settings.IgnoreStartEndDateWhileImporting_ProjectTask)) chkIsIgnoreDateSL.Checked = true; else chkIsIgnoreDateSL.Checked = false;
                        if (Settings.ImportDataModifiedAfter_ProjectTask != DateTime.MinValue)
                        {
                            dtDateModifiedAfterSL.Value = Settings.ImportDataModifiedAfter_ProjectTask;
                        }
                        lblConcatenateProjectTaskCodeToDescriptionSL.Visible = true;
                        cmbConcatenateProjectTaskCodeToDescriptionSL.Visible = true;
                        // The designer places this pair at the bottom edge of the 98-pixel panel.
                        // Moving it to the project pair's row, which is hidden for this Name,
                        // keeps it inside the panel.
                        lblConcatenateProjectTaskCodeToDescriptionSL.Location = new System.Drawing.Point(6, 74);
                        cmbConcatenateProjectTaskCodeToDescriptionSL.Location = new System.Drawing.Point(238, 69);
                    }
                    // Shorter than the NAV and GP forms because pnlSL is shorter than their
                    // panels.
                    Height = 200;
                }
                #endregion
            }
            else
            {
                // File mode needs only the file name row, the browse and done buttons, and the
                // optional bank-profile group.
                Height = 150;
                pnlExcel.Visible = true;
            }
            // This runs in every mode, so it overrides the hide done at the start of the
            // web-service branch. A true IsDefaultBankProfileApplicable shows the group there as
            // well. Convert.ToBoolean of a null bool? gives false.
            if (Convert.ToBoolean(IsDefaultBankProfileApplicable)) gbDefaultBankProfile.Visible = true; else gbDefaultBankProfile.Visible = false;
          
            // A separate settings instance supplies the four check-box captions, replacing the
            // designer texts Country, State, City and Vendor in every mode.
            ProjectSettings setting = new ProjectSettings();
            chkcity.Text = setting.MappingExcel_City;
            chkcountry.Text = setting.MappingExcel_Country;
            chkstate.Text = setting.MappingExcel_State;
            chkvendor.Text = setting.MappingExcel_Vendor;

            // This also runs in every mode, so textBoxFileName always starts with FilePath, even
            // when the box is hidden.
            textBoxFileName.Text = FilePath;

        }
     
        /// <summary>
        /// Lets the user pick a single file and puts its path into textBoxFileName.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog() { Multiselect = false })
            {
                if (string.IsNullOrEmpty(Filter))
                {
                    // Six description|pattern pairs, where each description is the pattern itself.
                    // The type list shows "*.xls", "*.xlsx" and so on, one extension per entry.
                    openFileDialog1.Filter = "*.xls|*.xls|*.xlsx|*.xlsx|*.xml|*.xml|*.csv|*.csv|*.txt|*.txt|*.qbo|*.qbo";
                }
                else
                {
                    openFileDialog1.Filter = Filter;
                }
                openFileDialog1.ShowDialog();
                textBoxFileName.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// The designer sets this button's DialogResult to OK. When the form is shown with
        /// ShowDialog, a click closes it with that result with no code needed here. The public
        /// textBoxFileName and check boxes remain readable afterwards.
        /// </summary>
        private void buttonDone_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes without saving. Edits reach ProjectSettings only through button1_Click.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save copies the visible controls of the current mode into a new ProjectSettings instance
        /// and saves it. The branches mirror the constructor: Global.Selection picks NAV, GP or SL,
        /// and lblName.Text picks the entity. The form stays open afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // This is a new instance, not the one the constructor read. Only the properties
            // assigned below for the current app and entity are changed on it before Save.
            Settings = new ProjectSettings();

            if (Global.Selection == (int)ImportApps.Dynamics_NAV2009 || Global.Selection == (int)ImportApps.Dynamics_NAV2017_WebServices)
            {
                #region Dynamics NAV

                // When the URL box is blank, NAV saves nothing per entity. The upgrade and save
                // steps at the end still run.
                if (txtServiceUrl.Text != null && txtServiceUrl.Text.Trim().Length > 0)
                {
                    switch (lblName.Text)
                    {
                        case "Customer":
                            // Convert.ToDateTime parses the picker's Text with the current
                            // culture. The picker's default format shows only the date, so the
                            // saved value is midnight of the chosen day.
                            Settings.ImportDataModifiedAfter_Customer = Convert.ToDateTime(dtDateModifiedAfter.Text);
                            // Each credential is written only when non-blank. Clearing a box
                            // leaves that property as the new instance holds it, rather than
                            // writing an empty value.
                            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0) Settings.ImportCustomerUserName = connectionUserName.Text.Trim();
                            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0) Settings.ImportCustomerPassword = connectionPassword.Text.Trim();
                            if (serverName.Text != null && serverName.Text.Trim().Length > 0) Settings.ImportCustomerServerName = serverName.Text.Trim();
                            // Customer uses if/else, so the 2017 fields are written whenever
                            // radioButtonNAV2009 is unchecked. The other cases test each radio
                            // button separately.
                            if (radioButtonNAV2009.Checked)
                            {
                                Settings.NAVVersion = "2009-2016";
                                Settings.ValdeBex_NAVCustomerService_CustomerList_Service = txtServiceUrl.Text.Trim();
                            }
                            else
                            {
                                Settings.NAVVersion = "2017";
                                Settings.ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service = txtServiceUrl.Text.Trim();
                            }
                            break;
                        case "Project":
                            // Project saves its date and ignore-date flag from the shared NAV
                            // controls. It also saves the ignore-customers and map-code boxes,
                            // which only this Name shows.
                            Settings.ImportDataModifiedAfter_Project = Convert.ToDateTime(dtDateModifiedAfter.Text);
                            Settings.IgnoreStartEndDateWhileImporting_Project = Convert.ToString(chkIsIgnoreDate.Checked);
                            Settings.IgnoreCustomersWhileImportingProjects = Convert.ToString(chkIsIgnoreCustomersNAV.Checked);
                            Settings.chkIsMapProjectCodeToDesc = Convert.ToString(chkIsMapProjectCodeToDescNAV.Checked);
                            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0) Settings.ImportProjectUserName = connectionUserName.Text.Trim();
                            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0) Settings.ImportProjectPassword = connectionPassword.Text.Trim();
                            if (serverName.Text != null && serverName.Text.Trim().Length > 0) Settings.ImportProjectServerName = serverName.Text.Trim();
                            if (radioButtonNAV2009.Checked)
                            {
                                Settings.NAVVersion = "2009-2016";
                                Settings.ValdeBex_NAVProjectDetailsService_JobCard_Service = txtServiceUrl.Text.Trim();
                                // The task-lines service URL is derived from the job card URL by
                                // text replacement: a URL ending in "JobCard" becomes one ending
                                // in "JobTaskLines". A URL without "JobCard" is stored unchanged
                                // for both services.
                                Settings.ValdeBex_NAVProjectTaskService_JobTaskLines_Service = txtServiceUrl.Text.Trim().Replace("JobCard", "JobTaskLines");
                            }

                            if (radioButtonNAV2017.Checked)
                            {
                                Settings.NAVVersion = "2017";
                                Settings.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service = txtServiceUrl.Text.Trim();
                                Settings.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service = txtServiceUrl.Text.Trim().Replace("JobCard", "JobTaskLines");
                            }

                            // Both concatenation choices are saved as display text, which the
                            // constructor restores through Text. The casts rely on the combos
                            // having been bound, which happens for Project and Project Task.
                            Settings.ConcatenateJobCodeToJobDescription = ((ComboBoxItem)cmbConcatenateProjectCodeToDescriptionNAV.SelectedItem).DisplayMember;
                            Settings.ConcatenateJobTaskCodeToJobTaskDescription = ((ComboBoxItem)cmbConcatenateProjectTaskCodeToDescriptionNAV.SelectedItem).DisplayMember;

                            break;
                        case "Project Task":
                            Settings.ImportDataModifiedAfter_ProjectTask = Convert.ToDateTime(dtDateModifiedAfter.Text);
                            Settings.IgnoreStartEndDateWhileImporting_ProjectTask = Convert.ToString(chkIsIgnoreDate.Checked);
                            // Project Task also writes the project-code choice, from a combo that
                            // is hidden for this Name but bound and restored. A saved "End" comes
                            // back as "End". A blank saved value leaves item 0 selected, so
                            // "Begining" is written.
                            Settings.ConcatenateJobCodeToJobDescription = ((ComboBoxItem)cmbConcatenateProjectCodeToDescriptionNAV.SelectedItem).DisplayMember;
                            Settings.ConcatenateJobTaskCodeToJobTaskDescription = ((ComboBoxItem)cmbConcatenateProjectTaskCodeToDescriptionNAV.SelectedItem).DisplayMember;
                            // Convert.ToString of the selected string item gives "Both",
                            // "Timesheet" or "Expense". With no selection it gives an empty
                            // string.
                            Settings.NAVJobTaskType = Convert.ToString(cmbTimesheetTaskType.SelectedItem);
                            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0) Settings.ImportProjectTaskUserName = connectionUserName.Text.Trim();
                            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0) Settings.ImportProjectTaskPassword = connectionPassword.Text.Trim();
                            if (serverName.Text != null && serverName.Text.Trim().Length > 0) Settings.ImportProjectTaskServerName = serverName.Text.Trim();
                            if (radioButtonNAV2009.Checked)
                            {
                                Settings.NAVVersion = "2009-2016";
                                // This is the reverse derivation: the job card URL comes from the
                                // task-lines URL by replacing "JobTaskLines" with "JobCard".
                                // Saving from either entity therefore keeps both service URLs in
                                // step.
                                Settings.ValdeBex_NAVProjectDetailsService_JobCard_Service = txtServiceUrl.Text.Trim().Replace("JobTaskLines", "JobCard");
                                Settings.ValdeBex_NAVProjectTaskService_JobTaskLines_Service = txtServiceUrl.Text.Trim();
                            }
                            if (radioButtonNAV2017.Checked)
                            {
                                Settings.NAVVersion = "2017";
                                Settings.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service = txtServiceUrl.Text.Trim().Replace("JobTaskLines", "JobCard");
                                Settings.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service = txtServiceUrl.Text.Trim();
                            }

                            // A custom-field slot is saved as enabled only when its box is checked
                            // and its key is non-blank. In every other case the slot's key, value
                            // and flag are all cleared, so the constructor later shows it
                            // unchecked and empty.
                            if (EnableCustomFieldProjectTask1.Checked == true && txtCustomFieldProjectTask1.Text != null && txtCustomFieldProjectTask1.Text.Trim().Length > 0)
                            {
                                // The value is the combo's Text, which may be one of the two
                                // listed names or text the user typed.
                                Settings.NAVCustomFieldProjectTaskValue1 = ddlCustomFieldProjectTask1.Text;
                                Settings.NAVEnableCustomFieldProjectTask1 = true;
                                Settings.NAVCustomFieldProjectTaskKey1 = txtCustomFieldProjectTask1.Text.Trim();
                            }
                            else
                            {
                                Settings.NAVCustomFieldProjectTaskValue1 = string.Empty;
                                Settings.NAVEnableCustomFieldProjectTask1 = false;
                                Settings.NAVCustomFieldProjectTaskKey1 = string.Empty;
                            }

                            if (EnableCustomFieldProjectTask2.Checked == true && txtCustomFieldProjectTask2.Text != null && txtCustomFieldProjectTask2.Text.Trim().Length > 0)
                            {
                                Settings.NAVCustomFieldProjectTaskValue2 = ddlCustomFieldProjectTask2.Text;
                                Settings.NAVEnableCustomFieldProjectTask2 = true;
                                Settings.NAVCustomFieldProjectTaskKey2 = txtCustomFieldProjectTask2.Text.Trim();
                            }
                            else
                            {
                                Settings.NAVCustomFieldProjectTaskValue2 = string.Empty;
                                Settings.NAVEnableCustomFieldProjectTask2 = false;
                                Settings.NAVCustomFieldProjectTaskKey2 = string.Empty;
                            }

                            if (EnableCustomFieldProjectTask3.Checked == true && txtCustomFieldProjectTask3.Text != null && txtCustomFieldProjectTask3.Text.Trim().Length > 0)
                            {
                                Settings.NAVCustomFieldProjectTaskValue3 = ddlCustomFieldProjectTask3.Text;
                                Settings.NAVEnableCustomFieldProjectTask3 = true;
                                Settings.NAVCustomFieldProjectTaskKey3 = txtCustomFieldProjectTask3.Text.Trim();
                            }
                            else
                            {
                                Settings.NAVCustomFieldProjectTaskValue3 = string.Empty;
                                Settings.NAVEnableCustomFieldProjectTask3 = false;
                                Settings.NAVCustomFieldProjectTaskKey3 = string.Empty;
                            }
                            break;
                        case "Project Manager":
                            Settings.ImportDataModifiedAfter_ProjectManager = Convert.ToDateTime(dtDateModifiedAfter.Text);
                            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0) Settings.ImportProjectManagerUserName = connectionUserName.Text.Trim();
                            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0) Settings.ImportProjectManagerPassword = connectionPassword.Text.Trim();
                            if (serverName.Text != null && serverName.Text.Trim().Length > 0) Settings.ImportProjectManagerServerName = serverName.Text.Trim();
                            if (radioButtonNAV2009.Checked)
                            {
                                Settings.NAVVersion = "2009-2016";
                                // Project Manager stores the job list service URL exactly as
                                // entered, with no derived URL.
                                Settings.ValdeBex_NAVProjectService_JobList_Service = txtServiceUrl.Text.Trim();
                            }
                            if (radioButtonNAV2017.Checked)
                            {
                                Settings.NAVVersion = "2017";
                                Settings.ValdeBex_NAV2017ProjectService_JobList_Service = txtServiceUrl.Text.Trim();
                            }
                            break;
                    }
                }
                #endregion
            }
            if (Global.Selection == (int)ImportApps.Dynamics_GP || Global.Selection == (int)ImportApps.Dynamics_GP_WebService || Global.Selection == (int)ImportApps.Dynamics_GP_AsyncWS || Global.Selection == (int)ImportApps.Dynamics_GP2013_AsyncWS)
            {

                #region Microsoft Dynamics GP

                // When the connection string is blank, GP saves nothing per entity. The connection
                // string itself is stored untrimmed, unlike the NAV values.
                if (txtGPconnectionString.Text != null && txtGPconnectionString.Text.Trim().Length > 0)
                {
                    switch (lblName.Text)
                    {
                        case "Customer":
                            // Each GP entity has its own connection string, modified-after date
                            // and direct-database flag. Flags are stored as "True" or "False", the
                            // form Convert.ToBoolean reads back in the constructor.
                            Settings.ERPConnectionUrl_Customer = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_Customer = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.chkGPConnectToDB_Customer = Convert.ToString(chkGPConnectToDB.Checked);
                            break;
                        case "Project":
                            Settings.ERPConnectionUrl_Project = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_Project = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.IgnoreStartEndDateWhileImporting_Project = Convert.ToString(chkIsIgnoreDateGP.Checked);
                            Settings.chkGPConnectToDB_Project = Convert.ToString(chkGPConnectToDB.Checked);
                            Settings.ImportBudgets_Project = Convert.ToString(ImportBudgets.Checked);
                            // Budget type is saved as display text ("System" or "User"), while
                            // cost category is saved as its numeric code; for example, selecting
                            // "Timesheet" stores 1. The constructor restores each one the same
                            // way, through Text and SelectedValue respectively.
                            Settings.GPBudgetType_Project = ((ComboBoxItem)cmbBudgetType.SelectedItem).DisplayMember;
                            Settings.GPCostCategoryType_Project = ((ComboBoxItem)cmbCostCategoryType.SelectedItem).ValueMember;
                            // Writes the shared project-code concatenation setting that the NAV
                            // and SL panels also use.
                            Settings.ConcatenateJobCodeToJobDescription = ((ComboBoxItem)cmbConcatenateProjectCodeToDescription.SelectedItem).DisplayMember;
                            Settings.IgnoreCustomersWhileImportingProjects = Convert.ToString(chkIsIgnoreCustomers.Checked);
                            Settings.chkIsMapProjectCodeToDesc = Convert.ToString(chkIsMapProjectCodeToDescGP.Checked);
                            break;
                        case "Project Task":
                            Settings.ERPConnectionUrl_ProjectTask = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_ProjectTask = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.IgnoreStartEndDateWhileImporting_ProjectTask = Convert.ToString(chkIsIgnoreDateGP.Checked);
                            Settings.chkGPConnectToDB_ProjectTask = Convert.ToString(chkGPConnectToDB.Checked);
                            Settings.ImportBudgets_ProjectTask = Convert.ToString(ImportBudgets.Checked);
                            Settings.GPBudgetType_ProjectTask = ((ComboBoxItem)cmbBudgetType.SelectedItem).DisplayMember;
                            Settings.GPCostCategoryType_ProjectTask = ((ComboBoxItem)cmbCostCategoryType.SelectedItem).ValueMember;
                            Settings.ConcatenateJobTaskCodeToJobTaskDescription = ((ComboBoxItem)cmbConcatenateProjectTaskCodeToDescription.SelectedItem).DisplayMember;
                            // Only Project Task writes the cost-category mapping flag, matching
                            // the only case that shows that box.
                            Settings.chkIsMapCostCategoryCodeToDesc = Convert.ToString(chkIsMapCostCategoryIdToDescGP.Checked);
                            break;
                        case "Project User":
                            Settings.ERPConnectionUrl_ProjectUser = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_ProjectUser = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.chkGPConnectToDB_ProjectUser = Convert.ToString(chkGPConnectToDB.Checked);
                            // cmbCostCategoryType is bound for Project User as well, so this cast
                            // finds a ComboBoxItem.
                            Settings.GPCostCategoryType_ProjectUser = ((ComboBoxItem)cmbCostCategoryType.SelectedItem).ValueMember;
                            break;
                        case "Project Manager":
                            Settings.ERPConnectionUrl_ProjectManager = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_ProjectManager = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.chkGPConnectToDB_ProjectManager = Convert.ToString(chkGPConnectToDB.Checked);
                            break;
                        case "Expense Type":
                            Settings.ERPConnectionUrl_ExpenseType = txtGPconnectionString.Text;
                            Settings.ImportDataModifiedAfter_ExpenseType = Convert.ToDateTime(dtDateModifiedAfterGP.Text);
                            Settings.chkGPConnectToDB_ExpenseType = Convert.ToString(chkGPConnectToDB.Checked);
                            Settings.GPCostCategoryType_ExpenseType = ((ComboBoxItem)cmbCostCategoryType.SelectedItem).ValueMember;
                            break;
                    }
                }
                #endregion

            }
            if (Global.Selection == (int)ImportApps.Dynamics_SL)
            {
                #region Microsoft Dynamics SL

                // SL saves only Project and Project Task; other entity names change nothing in
                // this branch. Unlike NAV and GP, a blank connection string skips only the
                // connection string itself. The remaining fields are still written.
                if (lblName.Text == "Project")
                {
                    if (txtSLConnectionString.Text != null && txtSLConnectionString.Text.Trim().Length > 0)
                    {
                        Settings.ERPConnectionUrl_Project = txtSLConnectionString.Text;
                    }
                    Settings.chkIsMapProjectCodeToDesc = Convert.ToString(chkIsMapProjectCodeToDescSL.Checked);
                    // Uses the same date parsing as the other panels: Text in the current culture,
                    // so only the chosen day is kept.
                    Settings.ImportDataModifiedAfter_Project = Convert.ToDateTime(dtDateModifiedAfterSL.Text);
                    Settings.IgnoreStartEndDateWhileImporting_Project = Convert.ToString(chkIsIgnoreDateSL.Checked);
                    // The SL concatenation combos are bound for every Name in SL mode, so these
                    // casts find a ComboBoxItem.
                    Settings.ConcatenateJobCodeToJobDescription = ((ComboBoxItem)cmbConcatenateProjectCodeToDescriptionSL.SelectedItem).DisplayMember;
                }
                if (lblName.Text == "Project Task")
                {
                    if (txtSLConnectionString.Text != null && txtSLConnectionString.Text.Trim().Length > 0)
                    {
                        Settings.ERPConnectionUrl_ProjectTask = txtSLConnectionString.Text;
                    }
                    Settings.ImportDataModifiedAfter_ProjectTask = Convert.ToDateTime(dtDateModifiedAfterSL.Text);
                    Settings.IgnoreStartEndDateWhileImporting_ProjectTask = Convert.ToString(chkIsIgnoreDateSL.Checked);
                    Settings.ConcatenateJobTaskCodeToJobTaskDescription = ((ComboBoxItem)cmbConcatenateProjectTaskCodeToDescriptionSL.SelectedItem).DisplayMember;
                }
                #endregion

            }


            // When the upgrade flag is set, Upgrade copies values from an earlier installed
            // version's settings into Default, if such settings exist. Default is then saved with
            // the flag cleared, before Settings is saved over it, and reloaded afterwards so it
            // holds the values just saved.
            if (ProjectSettings.Default.UpgradeRequired)
            {
                ProjectSettings.Default.Upgrade();
                ProjectSettings.Default.UpgradeRequired = false;
                ProjectSettings.Default.Save();
            }
            // The flag is cleared on the instance being saved as well, so its Save stores it as
            // false.
            Settings.UpgradeRequired = false;
            Settings.Save();
            ProjectSettings.Default.Reload();
        }
    }
}
