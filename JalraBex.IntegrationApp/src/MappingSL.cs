/*
 * Lets the user choose and order which expense fields make up a posted description, and set SL
 * posting options, storing both through ProjectSettings. On load, a fresh settings instance fills
 * the controls: the saved ordered key list goes into the static StaticSortedDescriptionList and is
 * turned back into display names in the destination list, and fields whose flag is off go to the
 * source list. The >> and << buttons move selected names between the two lists, and the
 * destination order becomes the description order. Save resets a new settings instance, rebuilds
 * the key list and flags from the destination list, copies the other controls and saves. The
 * display-name-to-key pairs appear in Save, in the Load loop and in the source-list fill, and must
 * agree across all three.
 */
using JalraBex.IntegrationApp.Classes;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    public partial class MappingSL : Form
    {
        /// <summary>
        /// Both Load and Save assign a new instance here, so no values pass from one handler to the
        /// other through this field.
        /// </summary>
        ProjectSettings Settings;
        public MappingSL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the stored configuration from the form's current state: destination names become
        /// flags and an ordered key list, then the remaining controls are copied in and the result
        /// is saved.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Settings = new ProjectSettings();
            // Starting from a Reset instance means any flag the loop below does not set keeps
            // whatever value Reset leaves, so a name absent from the destination list leaves its
            // flag at that value.
            Settings.Reset();

            // The static list is shared with Load, so it is emptied before being refilled from the
            // destination list.
            StaticSortedDescriptionList.ClearAll();
            // Items are visited in their displayed order, so AddValue is called in the order the
            // user arranged; a name with no matching branch below adds nothing.
            foreach (var item in listmemodest.Items)
            {
                // Every branch is tested for each item rather than else-if, but the names are
                // distinct so at most one matches. Example: destination Vendor then Ex Rate calls
                // AddValue with TRNVendor then TRNExRate and sets both flags.
                if (item.ToString().Trim() == "Expense Confirmation No")
                {
                    StaticSortedDescriptionList.AddValue("TRNValdeBexRefNo");
                    Settings.TRNValdeBexRefNo = true;
                }
                if (item.ToString().Trim() == "Vendor")
                {
                    StaticSortedDescriptionList.AddValue("TRNVendor");
                    Settings.TRNVendor = true;
                }
                if (item.ToString().Trim() == "Comments")
                {
                    StaticSortedDescriptionList.AddValue("TRNComment");
                    Settings.TRNComments = true;
                }
                if (item.ToString().Trim() == "Currency")
                {
                    StaticSortedDescriptionList.AddValue("TRNCurrencyID");
                    Settings.TRNCurrency = true;
                }
                if (item.ToString().Trim() == "Ex Rate")
                {
                    StaticSortedDescriptionList.AddValue("TRNExRate");
                    Settings.TRNExRate = true;
                }
                if (item.ToString().Trim() == "Report Start Date")
                {
                    StaticSortedDescriptionList.AddValue("HDRStartDate");
                    Settings.HDRStartDate = true;
                }
                if (item.ToString().Trim() == "Report End Date")
                {
                    StaticSortedDescriptionList.AddValue("HDREndDate");
                    Settings.HDREndDate = true;
                }
                if (item.ToString().Trim() == "Expense Date")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseDate");
                    Settings.TRNExpenseDate = true;
                }
                if (item.ToString().Trim() == "Expense Date GB")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseDateGB");
                    Settings.TRNExpenseDateGB = true;
                }
                if (item.ToString().Trim() == "User Initials")
                {
                    StaticSortedDescriptionList.AddValue("HDRUserInitials");
                    Settings.HDRUserInitials = true;
                }
                // The key is spelled HRDUserERPId while the flag is HDRUserERPId; the Load loop
                // matches the same HRD spelling, so key strings must change in both places
                // together.
                if (item.ToString().Trim() == "User Code")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserERPId");
                    Settings.HDRUserERPId = true;
                }
                if (item.ToString().Trim() == "Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserERPName");
                    Settings.HDRUserERPName = true;
                }
                if (item.ToString().Trim() == "First Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserFirstName");
                    Settings.HDRUserFirstName = true;
                }
                if (item.ToString().Trim() == "Last Name")
                {
                    StaticSortedDescriptionList.AddValue("HRDUserLastName");
                    Settings.HDRUserLastName = true;
                }
                if (item.ToString().Trim() == "Country")
                {
                    StaticSortedDescriptionList.AddValue("TRNCountry");
                    Settings.TRNCountry = true;
                }
                if (item.ToString().Trim() == "State")
                {
                    StaticSortedDescriptionList.AddValue("TRNState");
                    Settings.TRNState = true;
                }
                if (item.ToString().Trim() == "Country Code")
                {
                    StaticSortedDescriptionList.AddValue("TRNCountryID");
                    Settings.TRNCountryID = true;
                }
                if (item.ToString().Trim() == "State Code")
                {
                    StaticSortedDescriptionList.AddValue("TRNStateErp");
                    Settings.TRNStateErp = true;
                }
                if (item.ToString().Trim() == "City")
                {
                    StaticSortedDescriptionList.AddValue("TRNCity");
                    Settings.TRNCity = true;
                }
                if (item.ToString().Trim() == "Expense Type")
                {
                    StaticSortedDescriptionList.AddValue("TRNExpenseType");
                    Settings.TRNExpenseType = true;
                }
                if (item.ToString().Trim() == "Business Purpose")
                {
                    StaticSortedDescriptionList.AddValue("TRNBPPurpose");
                    Settings.TRNBPPurpose = true;
                }
                if (item.ToString().Trim() == "Other Comments")
                {
                    StaticSortedDescriptionList.AddValue("TRNOthComment");
                    Settings.TRNOthComment = true;
                }
            }
                // A custom field is stored only when enabled and given a key that is not blank
                // after trimming. The value is the combo text as shown, which need not be one of
                // its listed items. These checks run once, after the loop.
                if (EnableCustomField1.Checked == true && txtCustomField1.Text != null && txtCustomField1.Text.Trim().Length > 0)
                {
                    Settings.SLCustomFieldVal1 = ddlCustomField1.Text;
                    Settings.SLEnableCustomField1 = true;
                    Settings.SLCustomFieldKey1 = txtCustomField1.Text.Trim();
                }
                else
                {
                    Settings.SLCustomFieldVal1 = string.Empty;
                    Settings.SLEnableCustomField1 = false;
                    Settings.SLCustomFieldKey1 = string.Empty;
                }

                if (EnableCustomField2.Checked == true && txtCustomField2.Text != null && txtCustomField2.Text.Trim().Length > 0)
                {
                    Settings.SLCustomFieldVal2 = ddlCustomField2.Text;
                    Settings.SLEnableCustomField2 = true;
                    Settings.SLCustomFieldKey2 = txtCustomField2.Text.Trim();
                }
                else
                {
                    Settings.SLCustomFieldVal2 = string.Empty;
                    Settings.SLEnableCustomField2 = false;
                    Settings.SLCustomFieldKey2 = string.Empty;
                }

                if (EnableCustomField3.Checked == true && txtCustomField3.Text != null && txtCustomField3.Text.Trim().Length > 0)
                {
                    Settings.SLCustomFieldVal3 = ddlCustomField3.Text;
                    Settings.SLEnableCustomField3 = true;
                    Settings.SLCustomFieldKey3 = txtCustomField3.Text.Trim();
                }
                else
                {
                    Settings.SLCustomFieldVal3 = string.Empty;
                    Settings.SLEnableCustomField3 = false;
                    Settings.SLCustomFieldKey3 = string.Empty;
                }
            // Null is what gets stored when the destination list is empty; Load then falls back to
            // the Vendor and Comments flags.
            Settings.SortedDescriptionList = null;

            if(StaticSortedDescriptionList.CountAll() > 0)
            {
                // The keys are copied into a StringCollection, the type this setting holds, in the
                // order GetAll returns them.
                string[] list = StaticSortedDescriptionList.GetAll().ToArray();
                System.Collections.Specialized.StringCollection collection = new System.Collections.Specialized.StringCollection();
                collection.AddRange(list);
                Settings.SortedDescriptionList = collection;
            }

            // Blank text leaves the setting at its Reset value instead of storing an empty string;
            // the text fields below follow the same rule.
            if(postingAccount1.Text.Trim().Length > 0) Settings.TRNPostingAccountReim = postingAccount1.Text.Trim();
            if (postingAccount2.Text.Trim().Length > 0) Settings.TRNPostingAccountNReim = postingAccount2.Text.Trim();
            
            // Check boxes and radio buttons only ever set flags to true here; an unchecked control
            // leaves the Reset value in place.
            if (GetAPInfoFromUser.Checked) Settings.GPGetAPInfoFromUser = true;
            if (EnableInterCompanyPosting.Checked) Settings.EnableInterCompanyPosting = true;
            if(createGLEntry.Checked) Settings.GPCreateProjectExpense = true;
            if (createPayablesEntry.Checked) Settings.GPCreatePayablesEntry = true;
            // The two version buttons share groupBox1, so at most one is checked and SLVersion
            // becomes 2011 or 2015.
            if (radioButtonSL2011.Checked) Settings.SLVersion = "2011";
            if (radioButtonSL2015.Checked) Settings.SLVersion = "2015";
            if (txtLedgerID.Text.Trim().Length > 0) Settings.SLBatchLedgerId = txtLedgerID.Text.Trim();
            if (txtBatchGLPostOpt.Text.Trim().Length > 0) Settings.SLBatchGLPostOpt = txtBatchGLPostOpt.Text.Trim();
            if (txtBatchNbrCycle.Text.Trim().Length > 0) Settings.SLBatchNbrCycle = txtBatchNbrCycle.Text.Trim();
            if (txtSLDocDate.Text.Trim().Length > 0) Settings.docDate = txtSLDocDate.Text.Trim();
            if (txtDocCycle.Text.Trim().Length > 0) Settings.SLDocCycle = txtDocCycle.Text.Trim();
            // The two sub account buttons share groupBox3 and neither is checked by default, so at
            // most one of these flags is set by this form.
            if (SLGLInfoFromUser.Checked) Settings.GPGetGLInfoFromUser = true;
            if (SLGLInfoFromTranx.Checked) Settings.GPGetGLInfoFromTranx = true;
            if(segmentSubAccountFormat.Text != null && segmentSubAccountFormat.Text.Trim().Length > 0) Settings.SegmentAccountFormat = segmentSubAccountFormat.Text.Trim();
            // Settings is a new instance, separate from ProjectSettings.Default, so Default is
            // upgraded and saved on its own beforehand, and reloaded once Settings is saved.
            ProjectSettings.Default.Upgrade();
            ProjectSettings.Default.UpgradeRequired = false;
            ProjectSettings.Default.Save();
            Settings.UpgradeRequired = false;
            Settings.Save();
            ProjectSettings.Default.Reload();


        }

        /// <summary>
        /// Closes the form without saving, so edits made since the last Save are not stored.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the controls from the stored settings. Designer defaults such as the ledger ID,
        /// post option, cycles, SL version and GL entry choice stay in place wherever the stored
        /// value is blank or unrecognised.
        /// </summary>
        private void MappingSL_Load(object sender, EventArgs e)
        {
            Settings = new ProjectSettings();
            // Drops the items the designer placed in the source list; the list is rebuilt below
            // from the flags.
            listmemoSource.Items.Clear();
            // The static list may still hold keys from an earlier Save or Load, so it is cleared
            // before taking the stored order.
            StaticSortedDescriptionList.ClearAll();
            // With a saved order, the keys go into the static list and the loop below turns them
            // into display names. Without one, only Vendor and Comments are restored, straight
            // into the destination list, and the loop finds nothing to process.
            if (Settings.SortedDescriptionList != null && Settings.SortedDescriptionList.Count > 0)
                StaticSortedDescriptionList.AddAll(Settings.SortedDescriptionList.Cast<string>().ToList());
            else
            {
                if (Settings.TRNVendor) listmemodest.Items.Add("Vendor");
                if (Settings.TRNComments) listmemodest.Items.Add("Comments");

            }

            // Mirror of the mapping in BtnSave_Click; a key with no branch is skipped, and a key
            // stored twice appears twice. Example: stored TRNExRate, TRNVendor shows Ex Rate above
            // Vendor.
            foreach (string item in StaticSortedDescriptionList.GetAll())
            {
                if (item.ToString().Trim() == "TRNValdeBexRefNo")
                {
                    listmemodest.Items.Add("Expense Confirmation No");
                }
                if (item.ToString().Trim() == "TRNVendor")
                {
                    listmemodest.Items.Add("Vendor");
                }
               if (item.ToString().Trim() == "TRNComment")
                {
                    listmemodest.Items.Add("Comments");
                }
                if (item.ToString().Trim() == "TRNCurrencyID")
                {
                    listmemodest.Items.Add("Currency");
                }
                if (item.ToString().Trim() == "TRNExRate")
                {
                    listmemodest.Items.Add("Ex Rate");
                }
                if (item.ToString().Trim() == "HDRStartDate")
                {
                    listmemodest.Items.Add("Report Start Date");
                }
                if (item.ToString().Trim() == "HDREndDate")
                {
                    listmemodest.Items.Add("Report End Date");
                }
                if (item.ToString().Trim() == "TRNExpenseDate")
                {
                    listmemodest.Items.Add("Expense Date");
                }
                if (item.ToString().Trim() == "TRNExpenseDateGB")
                {
                    listmemodest.Items.Add("Expense Date GB");
                }
                if (item.ToString().Trim() == "HDRUserInitials")
                {
                    listmemodest.Items.Add("User Initials");
                }
                if (item.ToString().Trim() == "HRDUserERPId")
                {
                    listmemodest.Items.Add("User Code");
                }
                if (item.ToString().Trim() == "HRDUserERPName")
                {
                    listmemodest.Items.Add("Name");
                }
                if (item.ToString().Trim() == "HRDUserFirstName")
                {

                    listmemodest.Items.Add("First Name");
                }
                if (item.ToString().Trim() == "HRDUserLastName")
                {
                    listmemodest.Items.Add("Last Name");
                }
                if (item.ToString().Trim() == "TRNCountry")
                {
                    listmemodest.Items.Add("Country");
                }
                if (item.ToString().Trim() == "TRNState")
                {
                    listmemodest.Items.Add("State");
                }
                if (item.ToString().Trim() == "TRNCountryID")
                {
                    listmemodest.Items.Add("Country Code");
                }
                if (item.ToString().Trim() == "TRNStateErp")
                {
                    listmemodest.Items.Add("State Code");
                }
                if (item.ToString().Trim() == "TRNCity")
                {
                    listmemodest.Items.Add("City");
                }
                if (item.ToString().Trim() == "TRNExpenseType")
                {
                    listmemodest.Items.Add("Expense Type");
                }
                if (item.ToString().Trim() == "TRNBPPurpose")
                {
                    listmemodest.Items.Add("Business Purpose");
                }
                if (item.ToString().Trim() == "TRNOthComment")
                {
                    listmemodest.Items.Add("Other Comments");
                }
            }
            // The source list is built from the flags, independently of the destination list: a
            // name appears here when its flag is false, in this fixed order.
            if (!Settings.TRNValdeBexRefNo) listmemoSource.Items.Add("Expense Confirmation No");
            if (!Settings.TRNVendor) listmemoSource.Items.Add("Vendor");
            if (!Settings.TRNComments) listmemoSource.Items.Add("Comments");
            if (!Settings.TRNCurrency) listmemoSource.Items.Add("Currency");
            if (!Settings.TRNExRate) listmemoSource.Items.Add("Ex Rate");
            if (!Settings.HDRStartDate) listmemoSource.Items.Add("Report Start Date");
            if (!Settings.HDREndDate) listmemoSource.Items.Add("Report End Date");
            if (!Settings.TRNExpenseDate) listmemoSource.Items.Add("Expense Date");
            if (!Settings.TRNExpenseDateGB) listmemoSource.Items.Add("Expense Date GB");
            if (!Settings.HDRUserInitials) listmemoSource.Items.Add("User Initials");
            if (!Settings.HDRUserERPName) listmemoSource.Items.Add("Name");
            if (!Settings.HDRUserFirstName) listmemoSource.Items.Add("First Name");
            if (!Settings.HDRUserLastName) listmemoSource.Items.Add("Last Name");
            if (!Settings.HDRUserERPId) listmemoSource.Items.Add("User Code");
            if (!Settings.TRNCountryID) listmemoSource.Items.Add("Country Code");
            if (!Settings.TRNStateErp) listmemoSource.Items.Add("State Code");
            if (!Settings.TRNCountry) listmemoSource.Items.Add("Country");
            if (!Settings.TRNState) listmemoSource.Items.Add("State");
            if (!Settings.TRNCity) listmemoSource.Items.Add("City");
            if (!Settings.TRNExpenseType) listmemoSource.Items.Add("Expense Type");
            if (!Settings.TRNBPPurpose) listmemoSource.Items.Add("Business Purpose");
            if (!Settings.TRNOthComment) listmemoSource.Items.Add("Other Comments");

            // Text is copied only when the stored value is non-blank, so a blank stored value
            // leaves the control as the designer set it.
            if (Settings.TRNPostingAccountReim.ToString() != null && Settings.TRNPostingAccountReim.ToString().Trim().Length > 0)
                postingAccount1.Text = Settings.TRNPostingAccountReim.ToString();
            if (Settings.TRNPostingAccountNReim.ToString() != null && Settings.TRNPostingAccountNReim.ToString().Trim().Length > 0)
                postingAccount2.Text = Settings.TRNPostingAccountNReim.ToString();

            if (Settings.GPGetAPInfoFromUser) GetAPInfoFromUser.Checked = true;
            // Unlike the flag above, this one is applied both ways, so the check box matches the
            // stored value either way.
            if (Settings.EnableInterCompanyPosting) { EnableInterCompanyPosting.Checked = true; } else { EnableInterCompanyPosting.Checked = false; }
            // If both flags are stored true, the payables branch runs second and wins; if neither
            // is, the designer default of Create GL Entry stays checked.
            if (Settings.GPCreateProjectExpense)
            {
                createGLEntry.Checked = true;
                createPayablesEntry.Checked = false;
            }
            if (Settings.GPCreatePayablesEntry)
            {
                createPayablesEntry.Checked = true;
                createGLEntry.Checked = false;
            }
            // Any other stored version leaves the designer default, SL 2011, checked.
            if (Settings.SLVersion != null && Settings.SLVersion.Equals("2011")) radioButtonSL2011.Checked = true;
            if (Settings.SLVersion != null && Settings.SLVersion.Equals("2015")) radioButtonSL2015.Checked = true;
            // txtLedgerID, txtBatchGLPostOpt, txtBatchNbrCycle and txtDocCycle keep their designer
            // text when these stored values are blank.
            if (Settings.SLBatchLedgerId.ToString() != null && Settings.SLBatchLedgerId.ToString().Trim().Length > 0) txtLedgerID.Text = Settings.SLBatchLedgerId.ToString();
            if (Settings.SLBatchGLPostOpt.ToString() != null && Settings.SLBatchGLPostOpt.ToString().Trim().Length > 0) txtBatchGLPostOpt.Text = Settings.SLBatchGLPostOpt.ToString();
            if (Settings.SLBatchNbrCycle.ToString() != null && Settings.SLBatchNbrCycle.ToString().Trim().Length > 0) txtBatchNbrCycle.Text = Settings.SLBatchNbrCycle.ToString();
            if (Settings.docDate.ToString() != null && Settings.docDate.ToString().Trim().Length > 0) txtSLDocDate.Text = Settings.docDate.ToString();
            if (Settings.SLDocCycle.ToString() != null && Settings.SLDocCycle.ToString().Trim().Length > 0) txtDocCycle.Text = Settings.SLDocCycle.ToString();
            // User profile takes precedence when both flags are stored true; with neither, both
            // buttons are cleared so no source is selected.
            if (Settings.GPGetGLInfoFromUser)
            {
                SLGLInfoFromUser.Checked = true; 
            }
            else if(Settings.GPGetGLInfoFromTranx){ SLGLInfoFromTranx.Checked = true; } 
            else { SLGLInfoFromUser.Checked = false; SLGLInfoFromTranx.Checked = false; }
            if (Settings.SegmentAccountFormat.ToString() != null && Settings.SegmentAccountFormat.ToString().Trim().Length > 0) segmentSubAccountFormat.Text = Settings.SegmentAccountFormat.ToString();

            // Key and value are restored only when non-blank, and the combo text is set directly,
            // so a stored value outside the listed items still shows.
            if (Settings.SLEnableCustomField1) EnableCustomField1.Checked = true; else EnableCustomField1.Checked = false;
            if (Settings.SLCustomFieldKey1 != null && Settings.SLCustomFieldKey1.ToString().Trim().Length > 0) txtCustomField1.Text = Settings.SLCustomFieldKey1.ToString();
            if (Settings.SLCustomFieldVal1 != null && Settings.SLCustomFieldVal1.ToString().Trim().Length > 0) ddlCustomField1.Text = Settings.SLCustomFieldVal1.ToString();

            if (Settings.SLEnableCustomField2) EnableCustomField2.Checked = true; else EnableCustomField2.Checked = false;
            if (Settings.SLCustomFieldKey2 != null && Settings.SLCustomFieldKey2.ToString().Trim().Length > 0) txtCustomField2.Text = Settings.SLCustomFieldKey2.ToString();
            if (Settings.SLCustomFieldVal2 != null && Settings.SLCustomFieldVal2.ToString().Trim().Length > 0) ddlCustomField2.Text = Settings.SLCustomFieldVal2.ToString();

            if (Settings.SLEnableCustomField3) EnableCustomField3.Checked = true; else EnableCustomField3.Checked = false;
            if (Settings.SLCustomFieldKey3 != null && Settings.SLCustomFieldKey3.ToString().Trim().Length > 0) txtCustomField3.Text = Settings.SLCustomFieldKey3.ToString();
            if (Settings.SLCustomFieldVal3 != null && Settings.SLCustomFieldVal3.ToString().Trim().Length > 0) ddlCustomField3.Text = Settings.SLCustomFieldVal3.ToString();
        }

        /// <summary>
        /// Moves each selected source name to the end of the destination list, which fixes its
        /// position in the description order.
        /// </summary>
        private void BtnaddMemo_Click(object sender, EventArgs e)
        {
            // Moved items are gathered first and removed after the loop, because removing them
            // from the source list while enumerating its SelectedItems would change that
            // collection mid-loop.
            ArrayList item = new ArrayList();
            if (listmemoSource.SelectedItems.Count > 0)
            {
                foreach (var items in listmemoSource.SelectedItems)
                {
                    // A name already in the destination is neither added again nor removed from
                    // the source, so it stays listed in both.
                    if (!listmemodest.Items.Contains(items))
                    {
                        listmemodest.Items.Add(items);
                        item.Add(items);
                    }
                }
                foreach (var itm in item)
                    listmemoSource.Items.Remove(itm);
                // Clearing the selection afterward leaves nothing selected in the source,
                // including any name skipped above.
                listmemoSource.ClearSelected();
            }
        }

        /// <summary>
        /// Reverse of BtnaddMemo_Click: selected destination names return to the end of the source
        /// list, and on the next save their flags are no longer set.
        /// </summary>
        private void BtnRemoveMemo_Click(object sender, EventArgs e)
        {
            // Gathered first and removed after the loop for the same reason as in
            // BtnaddMemo_Click.
            ArrayList item = new ArrayList();
            if (listmemodest.SelectedItems.Count > 0)
            {
                foreach (var items in listmemodest.SelectedItems)
                {
                    if (!listmemoSource.Items.Contains(items))
                    {
                        listmemoSource.Items.Add(items);
                        item.Add(items);
                    }
                }
                foreach (var itm in item)
                    listmemodest.Items.Remove(itm);
                listmemodest.ClearSelected();
            }
        }

        private void SLGLInfoFromUser_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void SLGLInfoFromTranx_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButtonGP2013_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
