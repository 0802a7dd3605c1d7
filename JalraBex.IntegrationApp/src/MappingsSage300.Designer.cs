using System;
using System.Linq;

namespace JalraBex.IntegrationApp
{
    public class MappingsSage300 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MappingsSage300()
        {
            InitializeComponent();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Settings = new ProjectSettings();
            Settings.Reset();
            Classes.StaticSortedDescriptionList.ClearAll();
            foreach (object item in listmemodest.Items)
            {
                if (item.ToString().Trim() == "Expense Confirmation No")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNValdeBexRefNo");
                    Settings.TRNValdeBexRefNo = true;
                }
                if (item.ToString().Trim() == "Vendor")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNVendor");
                    Settings.TRNVendor = true;
                }
                if (item.ToString().Trim() == "Comments")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNComment");
                    Settings.TRNComments = true;
                }
                if (item.ToString().Trim() == "Currency")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNCurrencyID");
                    Settings.TRNCurrency = true;
                }
                if (item.ToString().Trim() == "Ex Rate")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNExRate");
                    Settings.TRNExRate = true;
                }
                if (item.ToString().Trim() == "Report Start Date")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HDRStartDate");
                    Settings.HDRStartDate = true;
                }
                if (item.ToString().Trim() == "Report End Date")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HDREndDate");
                    Settings.HDREndDate = true;
                }
                if (item.ToString().Trim() == "Expense Date")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNExpenseDate");
                    Settings.TRNExpenseDate = true;
                }
                if (item.ToString().Trim() == "Expense Date GB")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNExpenseDateGB");
                    Settings.TRNExpenseDateGB = true;
                }
                if (item.ToString().Trim() == "User Initials")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HDRUserInitials");
                    Settings.HDRUserInitials = true;
                }
                if (item.ToString().Trim() == "User Code")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HRDUserERPId");
                    Settings.HDRUserERPId = true;
                }
                if (item.ToString().Trim() == "Name")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HRDUserERPName");
                    Settings.HDRUserERPName = true;
                }
                if (item.ToString().Trim() == "First Name")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HRDUserFirstName");
                    Settings.HDRUserFirstName = true;
                }
                if (item.ToString().Trim() == "Last Name")
                {
                    Classes.StaticSortedDescriptionList.AddValue("HRDUserLastName");
                    Settings.HDRUserLastName = true;
                }
                if (item.ToString().Trim() == "Country")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNCountry");
                    Settings.TRNCountry = true;
                }
                if (item.ToString().Trim() == "State")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNState");
                    Settings.TRNState = true;
                }
                if (item.ToString().Trim() == "Country Code")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNCountryID");
                    Settings.TRNCountryID = true;
                }
                if (item.ToString().Trim() == "State Code")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNStateErp");
                    Settings.TRNStateErp = true;
                }
                if (item.ToString().Trim() == "City")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNCity");
                    Settings.TRNCity = true;
                }
                if (item.ToString().Trim() == "Expense Type")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNExpenseType");
                    Settings.TRNExpenseType = true;
                }
                if (item.ToString().Trim() == "Business Purpose")
                {
                    Classes.StaticSortedDescriptionList.AddValue("TRNBPPurpose");
                    Settings.TRNBPPurpose = true;
                }
            }
            Settings.SortedDescriptionList = null;
            if (Classes.StaticSortedDescriptionList.CountAll() > 0)
            {
                string[] lang1_ = Classes.StaticSortedDescriptionList.GetAll().ToArray();
                System.Collections.Specialized.StringCollection lang1__ = new System.Collections.Specialized.StringCollection();
                lang1__.AddRange(lang1_);
                Settings.SortedDescriptionList = lang1__;
            }
            if (connectionUserName.Text != null && connectionUserName.Text.Trim().Length > 0)
                Settings.SageLoginName = connectionUserName.Text.Trim();
            if (connectionPassword.Text != null && connectionPassword.Text.Trim().Length > 0)
                Settings.SageLoginPassword = connectionPassword.Text.Trim();
            if (docDate.Text.Trim().Length > 0)
                Settings.docDate = docDate.Text.Trim();
            if (createPayablesEntry.Checked)
                Settings.Sage300CreatePayablesEntry = true;
            else
                Settings.Sage300CreatePayablesEntry = false;
            if (createMultiPayablesEntry.Checked)
                Settings.Sage300CreateMultiplePayableEntries = true;
            if (Sage300GLInfoFromUser.Checked)
                Settings.Sage300GetGLInfoFromUser = true;
            if (Sage300GLInfoFromTranx.Checked)
                Settings.Sage300GetGLInfoFromTranx = true;
            if (segmentAccountFormat.Text != null && segmentAccountFormat.Text.Trim().Length > 0)
                Settings.SegmentAccountFormat = segmentAccountFormat.Text.Trim();
            if (EnableTaxAmt1.Checked)
                Settings.Sage300EnableOtherAmt1 = true;
            else
                Settings.Sage300EnableOtherAmt1 = false;
            if (EnableTaxAmt2.Checked)
                Settings.Sage300EnableOtherAmt2 = true;
            else
                Settings.Sage300EnableOtherAmt2 = false;
            if (EnableTaxAmt3.Checked)
                Settings.Sage300EnableOtherAmt3 = true;
            else
                Settings.Sage300EnableOtherAmt3 = false;
            if (EnableTaxAmt4.Checked)
                Settings.Sage300EnableOtherAmt4 = true;
            else
                Settings.Sage300EnableOtherAmt4 = false;
            if (MapReportNametoInvoiceDescription.Checked)
                Settings.MapReportNametoInvoiceDescription = true;
            else
                Settings.MapReportNametoInvoiceDescription = false;
            if (batchName.Text != null && batchName.Text.Trim().Length > 0)
                Settings.Sage300BatchName = batchName.Text.Trim();
            if (invoiceDescription.Text != null && invoiceDescription.Text.Trim().Length > 0)
                Settings.Sage300InvoiceDescription = invoiceDescription.Text.Trim();
            if (EnableInterCompanyPosting.Checked)
                Settings.EnableInterCompanyPosting = true;
            if (EnablePaymentProcessing.Checked)
                Settings.EnablePaymentProcessing = true;
            if (chkGetAccountFormatfromRole.Checked)
                Settings.GetAccountFormatfromRole = true;
            else
                Settings.GetAccountFormatfromRole = false;
            if (txtPostingDate.Text.Trim().Length > 0)
                Settings.Sage300PostingDate = txtPostingDate.Text.Trim();
            if (Sage300GLAccountForTaxFromTaxRateMaster.Checked)
                Settings.Sage300GLAccountForTaxFromTaxRateMaster = true;
            else
                Settings.Sage300GLAccountForTaxFromTaxRateMaster = false;
            ProjectSettings.Default.Upgrade();
            ProjectSettings.Default.UpgradeRequired = false;
            ProjectSettings.Default.Save();
            Settings.UpgradeRequired = false;
            Settings.Save();
            ProjectSettings.Default.Reload();
        }
        ProjectSettings Settings;

        private void MappingsSage300_Load(object sender, EventArgs e)
        {
            Settings = new ProjectSettings();
            this.listmemoSource.Items.Clear();
            Classes.StaticSortedDescriptionList.ClearAll();
            if (Settings.SortedDescriptionList != null && Settings.SortedDescriptionList.Count > 0)
                Classes.StaticSortedDescriptionList.AddAll(Settings.SortedDescriptionList.Cast<string>().ToList());
            else
            {
                if (Settings.TRNVendor == true)
                    listmemodest.Items.Add("Vendor");
                if (Settings.TRNComments == true)
                    listmemodest.Items.Add("Comments");
            }
            foreach (string item in Classes.StaticSortedDescriptionList.GetAll())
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
            }
            if (Settings.TRNValdeBexRefNo != true)
                this.listmemoSource.Items.Add("Expense Confirmation No");
            if (Settings.TRNVendor != true)
                this.listmemoSource.Items.Add("Vendor");
            if (Settings.TRNComments != true)
                this.listmemoSource.Items.Add("Comments");
            if (Settings.TRNCurrency != true)
                this.listmemoSource.Items.Add("Currency");
            if (Settings.TRNExRate != true)
                this.listmemoSource.Items.Add("Ex Rate");
            if (Settings.HDRStartDate != true)
                this.listmemoSource.Items.Add("Report Start Date");
            if (Settings.HDREndDate != true)
                this.listmemoSource.Items.Add("Report End Date");
            if (Settings.TRNExpenseDate != true)
                this.listmemoSource.Items.Add("Expense Date");
            if (Settings.TRNExpenseDateGB != true)
                this.listmemoSource.Items.Add("Expense Date GB");
            if (Settings.HDRUserInitials != true)
                this.listmemoSource.Items.Add("User Initials");
            if (Settings.HDRUserERPName != true)
                this.listmemoSource.Items.Add("Name");
            if (Settings.HDRUserFirstName != true)
                this.listmemoSource.Items.Add("First Name");
            if (Settings.HDRUserLastName != true)
                this.listmemoSource.Items.Add("Last Name");
            if (Settings.HDRUserERPId != true)
                this.listmemoSource.Items.Add("User Code");
            if (Settings.TRNCountryID != true)
                this.listmemoSource.Items.Add("Country Code");
            if (Settings.TRNStateErp != true)
                this.listmemoSource.Items.Add("State Code");
            if (Settings.TRNCountry != true)
                this.listmemoSource.Items.Add("Country");
            if (Settings.TRNState != true)
                this.listmemoSource.Items.Add("State");
            if (Settings.TRNCity != true)
                this.listmemoSource.Items.Add("City");
            if (Settings.TRNExpenseType != true)
                this.listmemoSource.Items.Add("Expense Type");
            if (Settings.TRNBPPurpose != true)
                this.listmemoSource.Items.Add("Business Purpose");
            if (Settings.SageLoginName.ToString() != null && Settings.SageLoginName.ToString().Trim().Length > 0)
                connectionUserName.Text = Settings.SageLoginName.ToString();
            if (Settings.SageLoginPassword.ToString() != null && Settings.SageLoginPassword.ToString().Trim().Length > 0)
                connectionPassword.Text = Settings.SageLoginPassword.ToString();
            if (Settings.Sage300CreatePayablesEntry == true)
            {
                createPayablesEntry.Checked = true;
            }
            if (Settings.Sage300CreateMultiplePayableEntries == true)
            {
                createMultiPayablesEntry.Checked = true;
            }
            if (Settings.Sage300GetGLInfoFromUser == true)
            {
                Sage300GLInfoFromUser.Checked = true;
            }
            else if (Settings.Sage300GetGLInfoFromTranx == true)
            {
                Sage300GLInfoFromTranx.Checked = true;
            }
            else
            {
                Sage300GLInfoFromUser.Checked = false;
                Sage300GLInfoFromTranx.Checked = false;
            }
            if (Settings.SegmentAccountFormat.ToString() != null && Settings.SegmentAccountFormat.ToString().Trim().Length > 0)
                segmentAccountFormat.Text = Settings.SegmentAccountFormat.ToString();
            if (Settings.docDate.ToString() != null && Settings.docDate.ToString().Trim().Length > 0)
                docDate.Text = Settings.docDate.ToString();
            if (Settings.Sage300EnableOtherAmt1 == true)
                EnableTaxAmt1.Checked = true;
            else
                EnableTaxAmt1.Checked = false;
            if (Settings.Sage300EnableOtherAmt2 == true)
                EnableTaxAmt2.Checked = true;
            else
                EnableTaxAmt2.Checked = false;

            if (Settings.Sage300EnableOtherAmt3 == true)
                EnableTaxAmt3.Checked = true;
            else
                EnableTaxAmt3.Checked = false;

            if (Settings.Sage300EnableOtherAmt4 == true)
                EnableTaxAmt4.Checked = true;
            else
                EnableTaxAmt4.Checked = false;
            if (Settings.MapReportNametoInvoiceDescription == true)
                MapReportNametoInvoiceDescription.Checked = true;
            else
                MapReportNametoInvoiceDescription.Checked = false;

            if (Settings.Sage300BatchName.ToString() != null && Settings.Sage300BatchName.ToString().Trim().Length > 0)
                batchName.Text = Settings.Sage300BatchName.ToString();
            if (Settings.Sage300InvoiceDescription.ToString() != null && Settings.Sage300InvoiceDescription.ToString().Trim().Length > 0)
                invoiceDescription.Text = Settings.Sage300InvoiceDescription.ToString();

            if (Settings.EnableInterCompanyPosting == true)
            {
                EnableInterCompanyPosting.Checked = true;
            }
            else
            {
                EnableInterCompanyPosting.Checked = false;
            }
            if (Settings.EnablePaymentProcessing == true)
            {
                EnablePaymentProcessing.Checked = true;
            }
            else
            {
                EnablePaymentProcessing.Checked = false;
            }
            if (Settings.GetAccountFormatfromRole == true)
            {
                chkGetAccountFormatfromRole.Checked = true;
            }
            else
            {
                chkGetAccountFormatfromRole.Checked = false;
            }
            if (Settings.Sage300PostingDate.ToString() != null && Settings.Sage300PostingDate.ToString().Trim().Length > 0)
                txtPostingDate.Text = Settings.Sage300PostingDate.ToString();
            if (Settings.Sage300GLAccountForTaxFromTaxRateMaster == true)
            {
                Sage300GLAccountForTaxFromTaxRateMaster.Checked = true;
            }
            else
            {
                Sage300GLAccountForTaxFromTaxRateMaster.Checked = false;
            }
        }

        private void BtnaddMemo_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList removelist = new System.Collections.ArrayList();
            if (listmemoSource.SelectedItems.Count > 0)
            {
                foreach (object item in this.listmemoSource.SelectedItems)
                {
                    if (!listmemodest.Items.Contains(item))
                    {
                        listmemodest.Items.Add(item);
                        removelist.Add(item);
                    }
                }
                foreach (object item in removelist)
                    listmemoSource.Items.Remove(item);
                listmemoSource.ClearSelected();
            }
        }

        private void BtnRemoveMemo_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList removelist = new System.Collections.ArrayList();
            if (listmemodest.SelectedItems.Count > 0)
            {
                foreach (object item in this.listmemodest.SelectedItems)
                {
                    if (!listmemoSource.Items.Contains(item))
                    {
                        listmemoSource.Items.Add(item);
                        removelist.Add(item);
                    }
                }
                foreach (object item in removelist)
                    listmemodest.Items.Remove(item);
                listmemodest.ClearSelected();
            }
        }

        private void Sage300CompInfoFromWeb_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void GetAPInfoFromUser_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void purchReceipt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Sage300GLInfoFromUser_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Sage300TaxIDEnabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkGetAccountFormatfromRole_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGetAccountFormatfromRole.Checked == true)
            {
                segmentAccountFormat.ReadOnly = true;
            }
            else
            {
                segmentAccountFormat.ReadOnly = false;
            }
        }
        #region Windows Form Designer generated code
        private System.Windows.Forms.CheckBox EnableTaxAmt2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton Sage300GLInfoFromTranx;
        private System.Windows.Forms.RadioButton Sage300GLInfoFromUser;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox segmentAccountFormat;
        private System.Windows.Forms.CheckBox EnableTaxAmt3;
        private System.Windows.Forms.CheckBox EnableTaxAmt4;
        private System.Windows.Forms.CheckBox Sage300GLAccountForTaxFromTaxRateMaster;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPostingDate;
        private System.Windows.Forms.CheckBox chkGetAccountFormatfromRole;
        private System.Windows.Forms.CheckBox EnableInterCompanyPosting;
        private System.Windows.Forms.CheckBox MapReportNametoInvoiceDescription;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox docDate;
        private System.Windows.Forms.CheckBox EnableTaxAmt1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton createMultiPayablesEntry;
        private System.Windows.Forms.RadioButton createPayablesEntry;
        private System.Windows.Forms.Button BtnRemoveMemo;
        private System.Windows.Forms.Button BtnaddMemo;
        private System.Windows.Forms.ListBox listmemodest;
        private System.Windows.Forms.ListBox listmemoSource;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMemoFields;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox connectionPassword;
        private System.Windows.Forms.TextBox connectionUserName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox EnablePaymentProcessing;
        private System.Windows.Forms.Label lblBatchName;
        private System.Windows.Forms.TextBox batchName;
        private System.Windows.Forms.Label lblInvoiceDescription;
        private System.Windows.Forms.TextBox invoiceDescription;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EnableTaxAmt2 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Sage300GLInfoFromTranx = new System.Windows.Forms.RadioButton();
            this.Sage300GLInfoFromUser = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.segmentAccountFormat = new System.Windows.Forms.TextBox();
            this.EnableTaxAmt3 = new System.Windows.Forms.CheckBox();
            this.EnableTaxAmt4 = new System.Windows.Forms.CheckBox();
            this.Sage300GLAccountForTaxFromTaxRateMaster = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPostingDate = new System.Windows.Forms.TextBox();
            this.chkGetAccountFormatfromRole = new System.Windows.Forms.CheckBox();
            this.EnableInterCompanyPosting = new System.Windows.Forms.CheckBox();
            this.MapReportNametoInvoiceDescription = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.docDate = new System.Windows.Forms.TextBox();
            this.EnableTaxAmt1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.createMultiPayablesEntry = new System.Windows.Forms.RadioButton();
            this.createPayablesEntry = new System.Windows.Forms.RadioButton();
            this.BtnRemoveMemo = new System.Windows.Forms.Button();
            this.BtnaddMemo = new System.Windows.Forms.Button();
            this.listmemodest = new System.Windows.Forms.ListBox();
            this.listmemoSource = new System.Windows.Forms.ListBox();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkMemoFields = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.connectionPassword = new System.Windows.Forms.TextBox();
            this.connectionUserName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.EnablePaymentProcessing = new System.Windows.Forms.CheckBox();
            this.lblBatchName = new System.Windows.Forms.Label();
            this.batchName = new System.Windows.Forms.TextBox();
            this.lblInvoiceDescription = new System.Windows.Forms.Label();
            this.invoiceDescription = new System.Windows.Forms.TextBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // EnableTaxAmt2
            // 
            this.EnableTaxAmt2.AutoSize = true;
            this.EnableTaxAmt2.Location = new System.Drawing.Point(497, 200);
            this.EnableTaxAmt2.Name = "EnableTaxAmt2";
            this.EnableTaxAmt2.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt2.TabIndex = 126;
            this.EnableTaxAmt2.Text = "Enable Tax Amt 2";
            this.EnableTaxAmt2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Sage300GLInfoFromTranx);
            this.groupBox3.Controls.Add(this.Sage300GLInfoFromUser);
            this.groupBox3.Location = new System.Drawing.Point(19, 264);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(164, 67);
            this.groupBox3.TabIndex = 135;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Account Segments";
            // 
            // Sage300GLInfoFromTranx
            // 
            this.Sage300GLInfoFromTranx.AutoSize = true;
            this.Sage300GLInfoFromTranx.Location = new System.Drawing.Point(0, 43);
            this.Sage300GLInfoFromTranx.Name = "Sage300GLInfoFromTranx";
            this.Sage300GLInfoFromTranx.Size = new System.Drawing.Size(136, 17);
            this.Sage300GLInfoFromTranx.TabIndex = 68;
            this.Sage300GLInfoFromTranx.TabStop = true;
            this.Sage300GLInfoFromTranx.Text = "Get GL Info From Tranx";
            this.Sage300GLInfoFromTranx.UseVisualStyleBackColor = true;
            // 
            // Sage300GLInfoFromUser
            // 
            this.Sage300GLInfoFromUser.AutoSize = true;
            this.Sage300GLInfoFromUser.Location = new System.Drawing.Point(0, 19);
            this.Sage300GLInfoFromUser.Name = "Sage300GLInfoFromUser";
            this.Sage300GLInfoFromUser.Size = new System.Drawing.Size(163, 17);
            this.Sage300GLInfoFromUser.TabIndex = 69;
            this.Sage300GLInfoFromUser.TabStop = true;
            this.Sage300GLInfoFromUser.Text = "Get GL Info From User Profile";
            this.Sage300GLInfoFromUser.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(791, 356);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 13);
            this.label16.TabIndex = 129;
            this.label16.Text = "Account Format";
            // 
            // segmentAccountFormat
            // 
            this.segmentAccountFormat.Location = new System.Drawing.Point(794, 329);
            this.segmentAccountFormat.Name = "segmentAccountFormat";
            this.segmentAccountFormat.Size = new System.Drawing.Size(103, 20);
            this.segmentAccountFormat.TabIndex = 128;
            // 
            // EnableTaxAmt3
            // 
            this.EnableTaxAmt3.AutoSize = true;
            this.EnableTaxAmt3.Location = new System.Drawing.Point(497, 225);
            this.EnableTaxAmt3.Name = "EnableTaxAmt3";
            this.EnableTaxAmt3.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt3.TabIndex = 127;
            this.EnableTaxAmt3.Text = "Enable Tax Amt 3";
            this.EnableTaxAmt3.UseVisualStyleBackColor = true;
            // 
            // EnableTaxAmt4
            // 
            this.EnableTaxAmt4.AutoSize = true;
            this.EnableTaxAmt4.Location = new System.Drawing.Point(497, 245);
            this.EnableTaxAmt4.Name = "EnableTaxAmt4";
            this.EnableTaxAmt4.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt4.TabIndex = 147;
            this.EnableTaxAmt4.Text = "Enable Tax Amt 4";
            this.EnableTaxAmt4.UseVisualStyleBackColor = true;
            // 
            // Sage300GLAccountForTaxFromTaxRateMaster
            // 
            this.Sage300GLAccountForTaxFromTaxRateMaster.AutoSize = true;
            this.Sage300GLAccountForTaxFromTaxRateMaster.Location = new System.Drawing.Point(497, 149);
            this.Sage300GLAccountForTaxFromTaxRateMaster.Name = "Sage300GLAccountForTaxFromTaxRateMaster";
            this.Sage300GLAccountForTaxFromTaxRateMaster.Size = new System.Drawing.Size(249, 17);
            this.Sage300GLAccountForTaxFromTaxRateMaster.TabIndex = 146;
            this.Sage300GLAccountForTaxFromTaxRateMaster.Text = "Get GL Accounts for Tax from Tax Rate Master";
            this.Sage300GLAccountForTaxFromTaxRateMaster.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(792, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 145;
            this.label14.Text = "Posting Date";
            // 
            // txtPostingDate
            // 
            this.txtPostingDate.Location = new System.Drawing.Point(780, 48);
            this.txtPostingDate.Name = "txtPostingDate";
            this.txtPostingDate.Size = new System.Drawing.Size(103, 20);
            this.txtPostingDate.TabIndex = 144;
            // 
            // chkGetAccountFormatfromRole
            // 
            this.chkGetAccountFormatfromRole.AutoSize = true;
            this.chkGetAccountFormatfromRole.Location = new System.Drawing.Point(497, 335);
            this.chkGetAccountFormatfromRole.Name = "chkGetAccountFormatfromRole";
            this.chkGetAccountFormatfromRole.Size = new System.Drawing.Size(204, 17);
            this.chkGetAccountFormatfromRole.TabIndex = 141;
            this.chkGetAccountFormatfromRole.Text = "Get Account Format From User\'s Role";
            this.chkGetAccountFormatfromRole.UseVisualStyleBackColor = true;
            // 
            // EnableInterCompanyPosting
            // 
            this.EnableInterCompanyPosting.AutoSize = true;
            this.EnableInterCompanyPosting.Location = new System.Drawing.Point(497, 292);
            this.EnableInterCompanyPosting.Name = "EnableInterCompanyPosting";
            this.EnableInterCompanyPosting.Size = new System.Drawing.Size(272, 17);
            this.EnableInterCompanyPosting.TabIndex = 140;
            this.EnableInterCompanyPosting.Text = "Enable posting to more than one company database";
            this.EnableInterCompanyPosting.UseVisualStyleBackColor = true;
            // 
            // MapReportNametoInvoiceDescription
            // 
            this.MapReportNametoInvoiceDescription.AutoSize = true;
            this.MapReportNametoInvoiceDescription.Location = new System.Drawing.Point(497, 268);
            this.MapReportNametoInvoiceDescription.Name = "MapReportNametoInvoiceDescription";
            this.MapReportNametoInvoiceDescription.Size = new System.Drawing.Size(219, 17);
            this.MapReportNametoInvoiceDescription.TabIndex = 139;
            this.MapReportNametoInvoiceDescription.Text = "Map Report Name to Invoice Description";
            this.MapReportNametoInvoiceDescription.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(649, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 138;
            this.label13.Text = "Doc Date";
            // 
            // docDate
            // 
            this.docDate.Location = new System.Drawing.Point(643, 48);
            this.docDate.Name = "docDate";
            this.docDate.Size = new System.Drawing.Size(103, 20);
            this.docDate.TabIndex = 137;
            // 
            // EnableTaxAmt1
            // 
            this.EnableTaxAmt1.AutoSize = true;
            this.EnableTaxAmt1.Location = new System.Drawing.Point(497, 174);
            this.EnableTaxAmt1.Name = "EnableTaxAmt1";
            this.EnableTaxAmt1.Size = new System.Drawing.Size(110, 17);
            this.EnableTaxAmt1.TabIndex = 125;
            this.EnableTaxAmt1.Text = "Enable Tax Amt 1";
            this.EnableTaxAmt1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.createMultiPayablesEntry);
            this.groupBox2.Controls.Add(this.createPayablesEntry);
            this.groupBox2.Location = new System.Drawing.Point(295, 264);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(179, 67);
            this.groupBox2.TabIndex = 116;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // createMultiPayablesEntry
            // 
            this.createMultiPayablesEntry.AutoSize = true;
            this.createMultiPayablesEntry.Location = new System.Drawing.Point(2, 43);
            this.createMultiPayablesEntry.Name = "createMultiPayablesEntry";
            this.createMultiPayablesEntry.Size = new System.Drawing.Size(171, 17);
            this.createMultiPayablesEntry.TabIndex = 41;
            this.createMultiPayablesEntry.Text = "Create Multiple Payable Entries";
            this.createMultiPayablesEntry.UseVisualStyleBackColor = true;
            // 
            // createPayablesEntry
            // 
            this.createPayablesEntry.AutoSize = true;
            this.createPayablesEntry.Checked = true;
            this.createPayablesEntry.Location = new System.Drawing.Point(2, 24);
            this.createPayablesEntry.Name = "createPayablesEntry";
            this.createPayablesEntry.Size = new System.Drawing.Size(129, 17);
            this.createPayablesEntry.TabIndex = 39;
            this.createPayablesEntry.TabStop = true;
            this.createPayablesEntry.Text = "Create Payables Entry";
            this.createPayablesEntry.UseVisualStyleBackColor = true;
            // 
            // BtnRemoveMemo
            // 
            this.BtnRemoveMemo.Location = new System.Drawing.Point(221, 174);
            this.BtnRemoveMemo.Name = "BtnRemoveMemo";
            this.BtnRemoveMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnRemoveMemo.TabIndex = 103;
            this.BtnRemoveMemo.Text = "<<";
            this.BtnRemoveMemo.UseVisualStyleBackColor = true;
            this.BtnRemoveMemo.Click += new System.EventHandler(this.BtnRemoveMemo_Click);
            // 
            // BtnaddMemo
            // 
            this.BtnaddMemo.Location = new System.Drawing.Point(221, 134);
            this.BtnaddMemo.Name = "BtnaddMemo";
            this.BtnaddMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnaddMemo.TabIndex = 102;
            this.BtnaddMemo.Text = ">>";
            this.BtnaddMemo.UseVisualStyleBackColor = true;
            this.BtnaddMemo.Click += new System.EventHandler(this.BtnaddMemo_Click);
            // 
            // listmemodest
            // 
            this.listmemodest.FormattingEnabled = true;
            this.listmemodest.Location = new System.Drawing.Point(316, 44);
            this.listmemodest.Name = "listmemodest";
            this.listmemodest.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemodest.Size = new System.Drawing.Size(129, 199);
            this.listmemodest.TabIndex = 101;
            // 
            // listmemoSource
            // 
            this.listmemoSource.FormattingEnabled = true;
            this.listmemoSource.Items.AddRange(new object[] {
            "Reviewed By",
            "Review Date",
            "Review Comments",
            "Travel Type",
            "Vendor",
            "Comments",
            "Receipt",
            "Date",
            "Amount",
            "Currency",
            "Ex Rate",
            "USD"});
            this.listmemoSource.Location = new System.Drawing.Point(16, 48);
            this.listmemoSource.Name = "listmemoSource";
            this.listmemoSource.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemoSource.Size = new System.Drawing.Size(145, 199);
            this.listmemoSource.TabIndex = 100;
            // 
            // BtnExit
            // 
            this.BtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnExit.Location = new System.Drawing.Point(619, 414);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(82, 22);
            this.BtnExit.TabIndex = 99;
            this.BtnExit.Text = "E&xit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Location = new System.Drawing.Point(525, 414);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(82, 22);
            this.BtnSave.TabIndex = 98;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 16);
            this.label6.TabIndex = 97;
            this.label6.Text = "ValdeBex(Transaction)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(206, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 96;
            this.label3.Text = "Field Mapping";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(-251, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 95;
            this.label4.Text = "Quick Book";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(354, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 94;
            this.label1.Text = "Sage300";
            // 
            // chkMemoFields
            // 
            this.chkMemoFields.AutoSize = true;
            this.chkMemoFields.Checked = true;
            this.chkMemoFields.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemoFields.Location = new System.Drawing.Point(225, 30);
            this.chkMemoFields.Name = "chkMemoFields";
            this.chkMemoFields.Size = new System.Drawing.Size(79, 17);
            this.chkMemoFields.TabIndex = 93;
            this.chkMemoFields.Text = "Description";
            this.chkMemoFields.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(206, 377);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 151;
            this.label5.Text = "Password";
            // 
            // connectionPassword
            // 
            this.connectionPassword.Location = new System.Drawing.Point(209, 354);
            this.connectionPassword.Name = "connectionPassword";
            this.connectionPassword.PasswordChar = '*';
            this.connectionPassword.Size = new System.Drawing.Size(164, 20);
            this.connectionPassword.TabIndex = 150;
            // 
            // connectionUserName
            // 
            this.connectionUserName.Location = new System.Drawing.Point(19, 354);
            this.connectionUserName.Name = "connectionUserName";
            this.connectionUserName.Size = new System.Drawing.Size(163, 20);
            this.connectionUserName.TabIndex = 149;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(16, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 13);
            this.label10.TabIndex = 148;
            this.label10.Text = "Sage Login Name";
            // 
            // EnablePaymentProcessing
            // 
            this.EnablePaymentProcessing.AutoSize = true;
            this.EnablePaymentProcessing.Location = new System.Drawing.Point(497, 314);
            this.EnablePaymentProcessing.Name = "EnablePaymentProcessing";
            this.EnablePaymentProcessing.Size = new System.Drawing.Size(158, 17);
            this.EnablePaymentProcessing.TabIndex = 152;
            this.EnablePaymentProcessing.Text = "Enable Payment Processing";
            this.EnablePaymentProcessing.UseVisualStyleBackColor = true;
            // 
            // lblBatchName
            // 
            this.lblBatchName.AutoSize = true;
            this.lblBatchName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchName.Location = new System.Drawing.Point(510, 77);
            this.lblBatchName.Name = "lblBatchName";
            this.lblBatchName.Size = new System.Drawing.Size(76, 13);
            this.lblBatchName.TabIndex = 154;
            this.lblBatchName.Text = "Batch Name";
            // 
            // batchName
            // 
            this.batchName.Location = new System.Drawing.Point(504, 48);
            this.batchName.Name = "batchName";
            this.batchName.Size = new System.Drawing.Size(103, 20);
            this.batchName.TabIndex = 153;
            // 
            // lblInvoiceDescription
            // 
            this.lblInvoiceDescription.AutoSize = true;
            this.lblInvoiceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceDescription.Location = new System.Drawing.Point(791, 291);
            this.lblInvoiceDescription.Name = "lblInvoiceDescription";
            this.lblInvoiceDescription.Size = new System.Drawing.Size(117, 13);
            this.lblInvoiceDescription.TabIndex = 156;
            this.lblInvoiceDescription.Text = "Invoice Description";
            // 
            // invoiceDescription
            // 
            this.invoiceDescription.Location = new System.Drawing.Point(794, 264);
            this.invoiceDescription.Name = "invoiceDescription";
            this.invoiceDescription.Size = new System.Drawing.Size(103, 20);
            this.invoiceDescription.TabIndex = 155;
            // 
            // MappingsSage300
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 448);
            this.Controls.Add(this.lblInvoiceDescription);
            this.Controls.Add(this.invoiceDescription);
            this.Controls.Add(this.lblBatchName);
            this.Controls.Add(this.batchName);
            this.Controls.Add(this.EnablePaymentProcessing);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.connectionPassword);
            this.Controls.Add(this.connectionUserName);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.EnableTaxAmt2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.segmentAccountFormat);
            this.Controls.Add(this.EnableTaxAmt3);
            this.Controls.Add(this.EnableTaxAmt4);
            this.Controls.Add(this.Sage300GLAccountForTaxFromTaxRateMaster);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPostingDate);
            this.Controls.Add(this.chkGetAccountFormatfromRole);
            this.Controls.Add(this.EnableInterCompanyPosting);
            this.Controls.Add(this.MapReportNametoInvoiceDescription);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.docDate);
            this.Controls.Add(this.EnableTaxAmt1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BtnRemoveMemo);
            this.Controls.Add(this.BtnaddMemo);
            this.Controls.Add(this.listmemodest);
            this.Controls.Add(this.listmemoSource);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkMemoFields);
            this.Name = "MappingsSage300";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sage 300 Mappings";
            this.Load += new System.EventHandler(this.MappingsSage300_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
