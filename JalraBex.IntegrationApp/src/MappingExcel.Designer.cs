namespace JalraBex.IntegrationApp
{
    partial class MappingExcel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.buttonDone = new System.Windows.Forms.Button();
            this.gbDefaultBankProfile = new System.Windows.Forms.GroupBox();
            this.chkvendor = new System.Windows.Forms.CheckBox();
            this.chkcity = new System.Windows.Forms.CheckBox();
            this.chkstate = new System.Windows.Forms.CheckBox();
            this.chkcountry = new System.Windows.Forms.CheckBox();
            this.txtServiceUrl = new System.Windows.Forms.TextBox();
            this.dtDateModifiedAfter = new System.Windows.Forms.DateTimePicker();
            this.lblDataModifiedAfter = new System.Windows.Forms.Label();
            this.pnlNAV = new System.Windows.Forms.Panel();
            this.pnlProjectTaskCustomFields = new System.Windows.Forms.GroupBox();
            this.txtCustomFieldProjectTask3 = new System.Windows.Forms.TextBox();
            this.EnableCustomFieldProjectTask3 = new System.Windows.Forms.CheckBox();
            this.ddlCustomFieldProjectTask3 = new System.Windows.Forms.ComboBox();
            this.txtCustomFieldProjectTask2 = new System.Windows.Forms.TextBox();
            this.EnableCustomFieldProjectTask2 = new System.Windows.Forms.CheckBox();
            this.ddlCustomFieldProjectTask2 = new System.Windows.Forms.ComboBox();
            this.txtCustomFieldProjectTask1 = new System.Windows.Forms.TextBox();
            this.EnableCustomFieldProjectTask1 = new System.Windows.Forms.CheckBox();
            this.ddlCustomFieldProjectTask1 = new System.Windows.Forms.ComboBox();
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButtonNAV2009 = new System.Windows.Forms.RadioButton();
            this.radioButtonNAV2017 = new System.Windows.Forms.RadioButton();
            this.lblConcatenateProjectTaskCodeToDescriptionNAV = new System.Windows.Forms.Label();
            this.chkIsMapProjectCodeToDescNAV = new System.Windows.Forms.CheckBox();
            this.cmbConcatenateProjectCodeToDescriptionNAV = new System.Windows.Forms.ComboBox();
            this.lblConcatenateProjectCodeToDescriptionNAV = new System.Windows.Forms.Label();
            this.chkIsIgnoreCustomersNAV = new System.Windows.Forms.CheckBox();
            this.chkIsIgnoreDate = new System.Windows.Forms.CheckBox();
            this.cmbTimesheetTaskType = new System.Windows.Forms.ComboBox();
            this.lblTaskType = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.serverName = new System.Windows.Forms.TextBox();
            this.connectionPassword = new System.Windows.Forms.TextBox();
            this.connectionUserName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.pnlGP = new System.Windows.Forms.Panel();
            this.cmbConcatenateProjectTaskCodeToDescription = new System.Windows.Forms.ComboBox();
            this.lblConcatenateProjectTaskCodeToDescription = new System.Windows.Forms.Label();
            this.cmbConcatenateProjectCodeToDescription = new System.Windows.Forms.ComboBox();
            this.lblConcatenateProjectCodeToDescription = new System.Windows.Forms.Label();
            this.chkIsIgnoreDateGP = new System.Windows.Forms.CheckBox();
            this.chkIsMapCostCategoryIdToDescGP = new System.Windows.Forms.CheckBox();
            this.ImportBudgets = new System.Windows.Forms.CheckBox();
            this.cmbBudgetType = new System.Windows.Forms.ComboBox();
            this.lblBudgetType = new System.Windows.Forms.Label();
            this.cmbCostCategoryType = new System.Windows.Forms.ComboBox();
            this.lblCostCategoryType = new System.Windows.Forms.Label();
            this.chkGPConnectToDB = new System.Windows.Forms.CheckBox();
            this.chkIsMapProjectCodeToDescGP = new System.Windows.Forms.CheckBox();
            this.chkIsIgnoreCustomers = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtDateModifiedAfterGP = new System.Windows.Forms.DateTimePicker();
            this.txtGPconnectionString = new System.Windows.Forms.TextBox();
            this.pnlExcel = new System.Windows.Forms.Panel();
            this.pnlSL = new System.Windows.Forms.Panel();
            this.cmbConcatenateProjectTaskCodeToDescriptionSL = new System.Windows.Forms.ComboBox();
            this.lblConcatenateProjectTaskCodeToDescriptionSL = new System.Windows.Forms.Label();
            this.cmbConcatenateProjectCodeToDescriptionSL = new System.Windows.Forms.ComboBox();
            this.lblConcatenateProjectCodeToDescriptionSL = new System.Windows.Forms.Label();
            this.chkIsMapProjectCodeToDescSL = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIsIgnoreDateSL = new System.Windows.Forms.CheckBox();
            this.dtDateModifiedAfterSL = new System.Windows.Forms.DateTimePicker();
            this.txtSLConnectionString = new System.Windows.Forms.TextBox();
            this.pnlSave = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gbDefaultBankProfile.SuspendLayout();
            this.pnlNAV.SuspendLayout();
            this.pnlProjectTaskCustomFields.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.pnlGP.SuspendLayout();
            this.pnlExcel.SuspendLayout();
            this.pnlSL.SuspendLayout();
            this.pnlSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(469, 9);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Text = "&Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.Location = new System.Drawing.Point(10, 11);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(453, 20);
            this.textBoxFileName.TabIndex = 1;
            // 
            // buttonDone
            // 
            this.buttonDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonDone.Location = new System.Drawing.Point(469, 47);
            this.buttonDone.Name = "buttonDone";
            this.buttonDone.Size = new System.Drawing.Size(75, 26);
            this.buttonDone.TabIndex = 2;
            this.buttonDone.Text = "&Done";
            this.buttonDone.UseVisualStyleBackColor = true;
            this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // gbDefaultBankProfile
            // 
            this.gbDefaultBankProfile.Controls.Add(this.chkvendor);
            this.gbDefaultBankProfile.Controls.Add(this.chkcity);
            this.gbDefaultBankProfile.Controls.Add(this.chkstate);
            this.gbDefaultBankProfile.Controls.Add(this.chkcountry);
            this.gbDefaultBankProfile.Location = new System.Drawing.Point(7, 37);
            this.gbDefaultBankProfile.Name = "gbDefaultBankProfile";
            this.gbDefaultBankProfile.Size = new System.Drawing.Size(456, 45);
            this.gbDefaultBankProfile.TabIndex = 3;
            this.gbDefaultBankProfile.TabStop = false;
            this.gbDefaultBankProfile.Text = "Default from bank profile if not present in file";
            // 
            // chkvendor
            // 
            this.chkvendor.AutoSize = true;
            this.chkvendor.Location = new System.Drawing.Point(252, 19);
            this.chkvendor.Name = "chkvendor";
            this.chkvendor.Size = new System.Drawing.Size(60, 17);
            this.chkvendor.TabIndex = 113;
            this.chkvendor.Text = "Vendor";
            this.chkvendor.UseVisualStyleBackColor = true;
            this.chkvendor.Visible = false;
            // 
            // chkcity
            // 
            this.chkcity.AutoSize = true;
            this.chkcity.Location = new System.Drawing.Point(191, 19);
            this.chkcity.Name = "chkcity";
            this.chkcity.Size = new System.Drawing.Size(43, 17);
            this.chkcity.TabIndex = 112;
            this.chkcity.Text = "City";
            this.chkcity.UseVisualStyleBackColor = true;
            // 
            // chkstate
            // 
            this.chkstate.AutoSize = true;
            this.chkstate.Location = new System.Drawing.Point(112, 19);
            this.chkstate.Name = "chkstate";
            this.chkstate.Size = new System.Drawing.Size(51, 17);
            this.chkstate.TabIndex = 111;
            this.chkstate.Text = "State";
            this.chkstate.UseVisualStyleBackColor = true;
            // 
            // chkcountry
            // 
            this.chkcountry.AutoSize = true;
            this.chkcountry.Location = new System.Drawing.Point(14, 19);
            this.chkcountry.Name = "chkcountry";
            this.chkcountry.Size = new System.Drawing.Size(62, 17);
            this.chkcountry.TabIndex = 110;
            this.chkcountry.Text = "Country";
            this.chkcountry.UseVisualStyleBackColor = true;
            // 
            // txtServiceUrl
            // 
            this.txtServiceUrl.Location = new System.Drawing.Point(161, 45);
            this.txtServiceUrl.Name = "txtServiceUrl";
            this.txtServiceUrl.Size = new System.Drawing.Size(548, 20);
            this.txtServiceUrl.TabIndex = 7;
            // 
            // dtDateModifiedAfter
            // 
            this.dtDateModifiedAfter.Location = new System.Drawing.Point(151, 99);
            this.dtDateModifiedAfter.Name = "dtDateModifiedAfter";
            this.dtDateModifiedAfter.Size = new System.Drawing.Size(200, 20);
            this.dtDateModifiedAfter.TabIndex = 9;
            // 
            // lblDataModifiedAfter
            // 
            this.lblDataModifiedAfter.AutoSize = true;
            this.lblDataModifiedAfter.Location = new System.Drawing.Point(8, 103);
            this.lblDataModifiedAfter.Name = "lblDataModifiedAfter";
            this.lblDataModifiedAfter.Size = new System.Drawing.Size(132, 13);
            this.lblDataModifiedAfter.TabIndex = 8;
            this.lblDataModifiedAfter.Text = "lmport Data Modified After:";
            // 
            // pnlNAV
            // 
            this.pnlNAV.Controls.Add(this.pnlProjectTaskCustomFields);
            this.pnlNAV.Controls.Add(this.cmbConcatenateProjectTaskCodeToDescriptionNAV);
            this.pnlNAV.Controls.Add(this.groupBox11);
            this.pnlNAV.Controls.Add(this.lblConcatenateProjectTaskCodeToDescriptionNAV);
            this.pnlNAV.Controls.Add(this.chkIsMapProjectCodeToDescNAV);
            this.pnlNAV.Controls.Add(this.cmbConcatenateProjectCodeToDescriptionNAV);
            this.pnlNAV.Controls.Add(this.lblConcatenateProjectCodeToDescriptionNAV);
            this.pnlNAV.Controls.Add(this.chkIsIgnoreCustomersNAV);
            this.pnlNAV.Controls.Add(this.chkIsIgnoreDate);
            this.pnlNAV.Controls.Add(this.cmbTimesheetTaskType);
            this.pnlNAV.Controls.Add(this.lblTaskType);
            this.pnlNAV.Controls.Add(this.label9);
            this.pnlNAV.Controls.Add(this.label12);
            this.pnlNAV.Controls.Add(this.label13);
            this.pnlNAV.Controls.Add(this.label14);
            this.pnlNAV.Controls.Add(this.serverName);
            this.pnlNAV.Controls.Add(this.connectionPassword);
            this.pnlNAV.Controls.Add(this.connectionUserName);
            this.pnlNAV.Controls.Add(this.lblName);
            this.pnlNAV.Controls.Add(this.txtServiceUrl);
            this.pnlNAV.Controls.Add(this.lblDataModifiedAfter);
            this.pnlNAV.Controls.Add(this.dtDateModifiedAfter);
            this.pnlNAV.Location = new System.Drawing.Point(17, 100);
            this.pnlNAV.Name = "pnlNAV";
            this.pnlNAV.Size = new System.Drawing.Size(732, 208);
            this.pnlNAV.TabIndex = 10;
            this.pnlNAV.Visible = false;
            // 
            // pnlProjectTaskCustomFields
            // 
            this.pnlProjectTaskCustomFields.Controls.Add(this.txtCustomFieldProjectTask3);
            this.pnlProjectTaskCustomFields.Controls.Add(this.EnableCustomFieldProjectTask3);
            this.pnlProjectTaskCustomFields.Controls.Add(this.ddlCustomFieldProjectTask3);
            this.pnlProjectTaskCustomFields.Controls.Add(this.txtCustomFieldProjectTask2);
            this.pnlProjectTaskCustomFields.Controls.Add(this.EnableCustomFieldProjectTask2);
            this.pnlProjectTaskCustomFields.Controls.Add(this.ddlCustomFieldProjectTask2);
            this.pnlProjectTaskCustomFields.Controls.Add(this.txtCustomFieldProjectTask1);
            this.pnlProjectTaskCustomFields.Controls.Add(this.EnableCustomFieldProjectTask1);
            this.pnlProjectTaskCustomFields.Controls.Add(this.ddlCustomFieldProjectTask1);
            this.pnlProjectTaskCustomFields.Location = new System.Drawing.Point(362, 114);
            this.pnlProjectTaskCustomFields.Name = "pnlProjectTaskCustomFields";
            this.pnlProjectTaskCustomFields.Size = new System.Drawing.Size(373, 94);
            this.pnlProjectTaskCustomFields.TabIndex = 131;
            this.pnlProjectTaskCustomFields.TabStop = false;
            this.pnlProjectTaskCustomFields.Text = "Custom Fields";
            this.pnlProjectTaskCustomFields.Visible = false;
            // 
            // txtCustomFieldProjectTask3
            // 
            this.txtCustomFieldProjectTask3.Location = new System.Drawing.Point(69, 72);
            this.txtCustomFieldProjectTask3.Name = "txtCustomFieldProjectTask3";
            this.txtCustomFieldProjectTask3.Size = new System.Drawing.Size(133, 20);
            this.txtCustomFieldProjectTask3.TabIndex = 48;
            // 
            // EnableCustomFieldProjectTask3
            // 
            this.EnableCustomFieldProjectTask3.AutoSize = true;
            this.EnableCustomFieldProjectTask3.Location = new System.Drawing.Point(6, 75);
            this.EnableCustomFieldProjectTask3.Name = "EnableCustomFieldProjectTask3";
            this.EnableCustomFieldProjectTask3.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomFieldProjectTask3.TabIndex = 47;
            this.EnableCustomFieldProjectTask3.Text = "Enable";
            this.EnableCustomFieldProjectTask3.UseVisualStyleBackColor = true;
            // 
            // ddlCustomFieldProjectTask3
            // 
            this.ddlCustomFieldProjectTask3.FormattingEnabled = true;
            this.ddlCustomFieldProjectTask3.Items.AddRange(new object[] {
            "Task Type Code",
            "Billing Type Code"});
            this.ddlCustomFieldProjectTask3.Location = new System.Drawing.Point(224, 73);
            this.ddlCustomFieldProjectTask3.Name = "ddlCustomFieldProjectTask3";
            this.ddlCustomFieldProjectTask3.Size = new System.Drawing.Size(131, 21);
            this.ddlCustomFieldProjectTask3.TabIndex = 46;
            // 
            // txtCustomFieldProjectTask2
            // 
            this.txtCustomFieldProjectTask2.Location = new System.Drawing.Point(69, 45);
            this.txtCustomFieldProjectTask2.Name = "txtCustomFieldProjectTask2";
            this.txtCustomFieldProjectTask2.Size = new System.Drawing.Size(133, 20);
            this.txtCustomFieldProjectTask2.TabIndex = 45;
            // 
            // EnableCustomFieldProjectTask2
            // 
            this.EnableCustomFieldProjectTask2.AutoSize = true;
            this.EnableCustomFieldProjectTask2.Location = new System.Drawing.Point(6, 48);
            this.EnableCustomFieldProjectTask2.Name = "EnableCustomFieldProjectTask2";
            this.EnableCustomFieldProjectTask2.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomFieldProjectTask2.TabIndex = 44;
            this.EnableCustomFieldProjectTask2.Text = "Enable";
            this.EnableCustomFieldProjectTask2.UseVisualStyleBackColor = true;
            // 
            // ddlCustomFieldProjectTask2
            // 
            this.ddlCustomFieldProjectTask2.FormattingEnabled = true;
            this.ddlCustomFieldProjectTask2.Items.AddRange(new object[] {
            "Task Type Code",
            "Billing Type Code"});
            this.ddlCustomFieldProjectTask2.Location = new System.Drawing.Point(224, 46);
            this.ddlCustomFieldProjectTask2.Name = "ddlCustomFieldProjectTask2";
            this.ddlCustomFieldProjectTask2.Size = new System.Drawing.Size(131, 21);
            this.ddlCustomFieldProjectTask2.TabIndex = 43;
            // 
            // txtCustomFieldProjectTask1
            // 
            this.txtCustomFieldProjectTask1.Location = new System.Drawing.Point(69, 19);
            this.txtCustomFieldProjectTask1.Name = "txtCustomFieldProjectTask1";
            this.txtCustomFieldProjectTask1.Size = new System.Drawing.Size(133, 20);
            this.txtCustomFieldProjectTask1.TabIndex = 42;
            // 
            // EnableCustomFieldProjectTask1
            // 
            this.EnableCustomFieldProjectTask1.AutoSize = true;
            this.EnableCustomFieldProjectTask1.Location = new System.Drawing.Point(6, 22);
            this.EnableCustomFieldProjectTask1.Name = "EnableCustomFieldProjectTask1";
            this.EnableCustomFieldProjectTask1.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomFieldProjectTask1.TabIndex = 35;
            this.EnableCustomFieldProjectTask1.Text = "Enable";
            this.EnableCustomFieldProjectTask1.UseVisualStyleBackColor = true;
            // 
            // ddlCustomFieldProjectTask1
            // 
            this.ddlCustomFieldProjectTask1.FormattingEnabled = true;
            this.ddlCustomFieldProjectTask1.Items.AddRange(new object[] {
            "Task Type Code",
            "Billing Type Code"});
            this.ddlCustomFieldProjectTask1.Location = new System.Drawing.Point(224, 20);
            this.ddlCustomFieldProjectTask1.Name = "ddlCustomFieldProjectTask1";
            this.ddlCustomFieldProjectTask1.Size = new System.Drawing.Size(131, 21);
            this.ddlCustomFieldProjectTask1.TabIndex = 31;
            // 
            // cmbConcatenateProjectTaskCodeToDescriptionNAV
            // 
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.DisplayMember = "Both";
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.FormattingEnabled = true;
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.Location = new System.Drawing.Point(232, 180);
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.Name = "cmbConcatenateProjectTaskCodeToDescriptionNAV";
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.TabIndex = 130;
            this.cmbConcatenateProjectTaskCodeToDescriptionNAV.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox13);
            this.groupBox11.Controls.Add(this.radioButtonNAV2009);
            this.groupBox11.Controls.Add(this.radioButtonNAV2017);
            this.groupBox11.Location = new System.Drawing.Point(11, 3);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(314, 41);
            this.groupBox11.TabIndex = 120;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "NAV Version";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton4);
            this.groupBox13.Controls.Add(this.radioButton5);
            this.groupBox13.Controls.Add(this.radioButton6);
            this.groupBox13.Location = new System.Drawing.Point(3, 60);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(367, 54);
            this.groupBox13.TabIndex = 95;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "NAV Version";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(248, 19);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(92, 17);
            this.radioButton4.TabIndex = 39;
            this.radioButton4.Text = "Dynamics 365";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(6, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(101, 17);
            this.radioButton5.TabIndex = 37;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "NAV 2009-2016";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(113, 19);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(129, 17);
            this.radioButton6.TabIndex = 38;
            this.radioButton6.Text = "NAV 2017 and Above";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButtonNAV2009
            // 
            this.radioButtonNAV2009.AutoSize = true;
            this.radioButtonNAV2009.Checked = true;
            this.radioButtonNAV2009.Location = new System.Drawing.Point(6, 19);
            this.radioButtonNAV2009.Name = "radioButtonNAV2009";
            this.radioButtonNAV2009.Size = new System.Drawing.Size(101, 17);
            this.radioButtonNAV2009.TabIndex = 37;
            this.radioButtonNAV2009.TabStop = true;
            this.radioButtonNAV2009.Text = "NAV 2009-2016";
            this.radioButtonNAV2009.UseVisualStyleBackColor = true;
            // 
            // radioButtonNAV2017
            // 
            this.radioButtonNAV2017.AutoSize = true;
            this.radioButtonNAV2017.Location = new System.Drawing.Point(113, 19);
            this.radioButtonNAV2017.Name = "radioButtonNAV2017";
            this.radioButtonNAV2017.Size = new System.Drawing.Size(129, 17);
            this.radioButtonNAV2017.TabIndex = 38;
            this.radioButtonNAV2017.Text = "NAV 2017 and Above";
            this.radioButtonNAV2017.UseVisualStyleBackColor = true;
            // 
            // lblConcatenateProjectTaskCodeToDescriptionNAV
            // 
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.AutoSize = true;
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.Location = new System.Drawing.Point(4, 208);
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.Name = "lblConcatenateProjectTaskCodeToDescriptionNAV";
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.Size = new System.Drawing.Size(234, 13);
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.TabIndex = 129;
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.Text = "Concatenate Project Task Code To Description:";
            this.lblConcatenateProjectTaskCodeToDescriptionNAV.Visible = false;
            // 
            // chkIsMapProjectCodeToDescNAV
            // 
            this.chkIsMapProjectCodeToDescNAV.AutoSize = true;
            this.chkIsMapProjectCodeToDescNAV.Location = new System.Drawing.Point(362, 150);
            this.chkIsMapProjectCodeToDescNAV.Name = "chkIsMapProjectCodeToDescNAV";
            this.chkIsMapProjectCodeToDescNAV.Size = new System.Drawing.Size(179, 17);
            this.chkIsMapProjectCodeToDescNAV.TabIndex = 115;
            this.chkIsMapProjectCodeToDescNAV.Text = "Map Project Code to Description";
            this.chkIsMapProjectCodeToDescNAV.UseVisualStyleBackColor = true;
            this.chkIsMapProjectCodeToDescNAV.Visible = false;
            // 
            // cmbConcatenateProjectCodeToDescriptionNAV
            // 
            this.cmbConcatenateProjectCodeToDescriptionNAV.DisplayMember = "Both";
            this.cmbConcatenateProjectCodeToDescriptionNAV.FormattingEnabled = true;
            this.cmbConcatenateProjectCodeToDescriptionNAV.Items.AddRange(new object[] {
            "",
            "                    "});
            this.cmbConcatenateProjectCodeToDescriptionNAV.Location = new System.Drawing.Point(232, 150);
            this.cmbConcatenateProjectCodeToDescriptionNAV.Name = "cmbConcatenateProjectCodeToDescriptionNAV";
            this.cmbConcatenateProjectCodeToDescriptionNAV.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectCodeToDescriptionNAV.TabIndex = 128;
            this.cmbConcatenateProjectCodeToDescriptionNAV.Visible = false;
            // 
            // lblConcatenateProjectCodeToDescriptionNAV
            // 
            this.lblConcatenateProjectCodeToDescriptionNAV.AutoSize = true;
            this.lblConcatenateProjectCodeToDescriptionNAV.Location = new System.Drawing.Point(19, 153);
            this.lblConcatenateProjectCodeToDescriptionNAV.Name = "lblConcatenateProjectCodeToDescriptionNAV";
            this.lblConcatenateProjectCodeToDescriptionNAV.Size = new System.Drawing.Size(207, 13);
            this.lblConcatenateProjectCodeToDescriptionNAV.TabIndex = 127;
            this.lblConcatenateProjectCodeToDescriptionNAV.Text = "Concatenate Project Code To Description:";
            this.lblConcatenateProjectCodeToDescriptionNAV.Visible = false;
            // 
            // chkIsIgnoreCustomersNAV
            // 
            this.chkIsIgnoreCustomersNAV.AutoSize = true;
            this.chkIsIgnoreCustomersNAV.Location = new System.Drawing.Point(362, 125);
            this.chkIsIgnoreCustomersNAV.Name = "chkIsIgnoreCustomersNAV";
            this.chkIsIgnoreCustomersNAV.Size = new System.Drawing.Size(108, 17);
            this.chkIsIgnoreCustomersNAV.TabIndex = 114;
            this.chkIsIgnoreCustomersNAV.Text = "Ignore Customers";
            this.chkIsIgnoreCustomersNAV.UseVisualStyleBackColor = true;
            this.chkIsIgnoreCustomersNAV.Visible = false;
            // 
            // chkIsIgnoreDate
            // 
            this.chkIsIgnoreDate.AutoSize = true;
            this.chkIsIgnoreDate.Location = new System.Drawing.Point(363, 99);
            this.chkIsIgnoreDate.Name = "chkIsIgnoreDate";
            this.chkIsIgnoreDate.Size = new System.Drawing.Size(129, 17);
            this.chkIsIgnoreDate.TabIndex = 111;
            this.chkIsIgnoreDate.Text = "Ignore Start-End Date";
            this.chkIsIgnoreDate.UseVisualStyleBackColor = true;
            this.chkIsIgnoreDate.Visible = false;
            // 
            // cmbTimesheetTaskType
            // 
            this.cmbTimesheetTaskType.DisplayMember = "Both";
            this.cmbTimesheetTaskType.FormattingEnabled = true;
            this.cmbTimesheetTaskType.Items.AddRange(new object[] {
            "Both",
            "Timesheet",
            "Expense"});
            this.cmbTimesheetTaskType.Location = new System.Drawing.Point(230, 125);
            this.cmbTimesheetTaskType.Name = "cmbTimesheetTaskType";
            this.cmbTimesheetTaskType.Size = new System.Drawing.Size(121, 21);
            this.cmbTimesheetTaskType.TabIndex = 64;
            this.cmbTimesheetTaskType.Visible = false;
            // 
            // lblTaskType
            // 
            this.lblTaskType.AutoSize = true;
            this.lblTaskType.Location = new System.Drawing.Point(161, 128);
            this.lblTaskType.Name = "lblTaskType";
            this.lblTaskType.Size = new System.Drawing.Size(61, 13);
            this.lblTaskType.TabIndex = 63;
            this.lblTaskType.Text = "Task Type:";
            this.lblTaskType.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 16);
            this.label9.TabIndex = 62;
            this.label9.Text = "NAV Connection URL";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 16);
            this.label12.TabIndex = 61;
            this.label12.Text = "Domain";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(424, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 16);
            this.label13.TabIndex = 60;
            this.label13.Text = "Password";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(168, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 16);
            this.label14.TabIndex = 59;
            this.label14.Text = "Windows User";
            // 
            // serverName
            // 
            this.serverName.Location = new System.Drawing.Point(65, 76);
            this.serverName.Name = "serverName";
            this.serverName.Size = new System.Drawing.Size(96, 20);
            this.serverName.TabIndex = 58;
            // 
            // connectionPassword
            // 
            this.connectionPassword.Location = new System.Drawing.Point(506, 70);
            this.connectionPassword.Name = "connectionPassword";
            this.connectionPassword.PasswordChar = '*';
            this.connectionPassword.Size = new System.Drawing.Size(143, 20);
            this.connectionPassword.TabIndex = 57;
            // 
            // connectionUserName
            // 
            this.connectionUserName.Location = new System.Drawing.Point(279, 72);
            this.connectionUserName.Name = "connectionUserName";
            this.connectionUserName.Size = new System.Drawing.Size(143, 20);
            this.connectionUserName.TabIndex = 56;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(235, 16);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 13);
            this.lblName.TabIndex = 10;
            this.lblName.Visible = false;
            // 
            // pnlGP
            // 
            this.pnlGP.Controls.Add(this.cmbConcatenateProjectTaskCodeToDescription);
            this.pnlGP.Controls.Add(this.lblConcatenateProjectTaskCodeToDescription);
            this.pnlGP.Controls.Add(this.cmbConcatenateProjectCodeToDescription);
            this.pnlGP.Controls.Add(this.lblConcatenateProjectCodeToDescription);
            this.pnlGP.Controls.Add(this.chkIsIgnoreDateGP);
            this.pnlGP.Controls.Add(this.chkIsMapCostCategoryIdToDescGP);
            this.pnlGP.Controls.Add(this.ImportBudgets);
            this.pnlGP.Controls.Add(this.cmbBudgetType);
            this.pnlGP.Controls.Add(this.lblBudgetType);
            this.pnlGP.Controls.Add(this.cmbCostCategoryType);
            this.pnlGP.Controls.Add(this.lblCostCategoryType);
            this.pnlGP.Controls.Add(this.chkGPConnectToDB);
            this.pnlGP.Controls.Add(this.chkIsMapProjectCodeToDescGP);
            this.pnlGP.Controls.Add(this.chkIsIgnoreCustomers);
            this.pnlGP.Controls.Add(this.label2);
            this.pnlGP.Controls.Add(this.label1);
            this.pnlGP.Controls.Add(this.dtDateModifiedAfterGP);
            this.pnlGP.Controls.Add(this.txtGPconnectionString);
            this.pnlGP.Location = new System.Drawing.Point(17, 325);
            this.pnlGP.Name = "pnlGP";
            this.pnlGP.Size = new System.Drawing.Size(567, 198);
            this.pnlGP.TabIndex = 11;
            this.pnlGP.Visible = false;
            // 
            // cmbConcatenateProjectTaskCodeToDescription
            // 
            this.cmbConcatenateProjectTaskCodeToDescription.DisplayMember = "Both";
            this.cmbConcatenateProjectTaskCodeToDescription.FormattingEnabled = true;
            this.cmbConcatenateProjectTaskCodeToDescription.Location = new System.Drawing.Point(232, 172);
            this.cmbConcatenateProjectTaskCodeToDescription.Name = "cmbConcatenateProjectTaskCodeToDescription";
            this.cmbConcatenateProjectTaskCodeToDescription.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectTaskCodeToDescription.TabIndex = 126;
            this.cmbConcatenateProjectTaskCodeToDescription.Visible = false;
            // 
            // lblConcatenateProjectTaskCodeToDescription
            // 
            this.lblConcatenateProjectTaskCodeToDescription.AutoSize = true;
            this.lblConcatenateProjectTaskCodeToDescription.Location = new System.Drawing.Point(4, 174);
            this.lblConcatenateProjectTaskCodeToDescription.Name = "lblConcatenateProjectTaskCodeToDescription";
            this.lblConcatenateProjectTaskCodeToDescription.Size = new System.Drawing.Size(234, 13);
            this.lblConcatenateProjectTaskCodeToDescription.TabIndex = 125;
            this.lblConcatenateProjectTaskCodeToDescription.Text = "Concatenate Project Task Code To Description:";
            this.lblConcatenateProjectTaskCodeToDescription.Visible = false;
            // 
            // cmbConcatenateProjectCodeToDescription
            // 
            this.cmbConcatenateProjectCodeToDescription.DisplayMember = "Both";
            this.cmbConcatenateProjectCodeToDescription.FormattingEnabled = true;
            this.cmbConcatenateProjectCodeToDescription.Items.AddRange(new object[] {
            "",
            "                    "});
            this.cmbConcatenateProjectCodeToDescription.Location = new System.Drawing.Point(232, 144);
            this.cmbConcatenateProjectCodeToDescription.Name = "cmbConcatenateProjectCodeToDescription";
            this.cmbConcatenateProjectCodeToDescription.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectCodeToDescription.TabIndex = 124;
            this.cmbConcatenateProjectCodeToDescription.Visible = false;
            // 
            // lblConcatenateProjectCodeToDescription
            // 
            this.lblConcatenateProjectCodeToDescription.AutoSize = true;
            this.lblConcatenateProjectCodeToDescription.Location = new System.Drawing.Point(18, 148);
            this.lblConcatenateProjectCodeToDescription.Name = "lblConcatenateProjectCodeToDescription";
            this.lblConcatenateProjectCodeToDescription.Size = new System.Drawing.Size(207, 13);
            this.lblConcatenateProjectCodeToDescription.TabIndex = 123;
            this.lblConcatenateProjectCodeToDescription.Text = "Concatenate Project Code To Description:";
            this.lblConcatenateProjectCodeToDescription.Visible = false;
            // 
            // chkIsIgnoreDateGP
            // 
            this.chkIsIgnoreDateGP.AutoSize = true;
            this.chkIsIgnoreDateGP.Location = new System.Drawing.Point(358, 107);
            this.chkIsIgnoreDateGP.Name = "chkIsIgnoreDateGP";
            this.chkIsIgnoreDateGP.Size = new System.Drawing.Size(129, 17);
            this.chkIsIgnoreDateGP.TabIndex = 122;
            this.chkIsIgnoreDateGP.Text = "Ignore Start-End Date";
            this.chkIsIgnoreDateGP.UseVisualStyleBackColor = true;
            this.chkIsIgnoreDateGP.Visible = false;
            // 
            // chkIsMapCostCategoryIdToDescGP
            // 
            this.chkIsMapCostCategoryIdToDescGP.AutoSize = true;
            this.chkIsMapCostCategoryIdToDescGP.Checked = true;
            this.chkIsMapCostCategoryIdToDescGP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsMapCostCategoryIdToDescGP.Location = new System.Drawing.Point(358, 176);
            this.chkIsMapCostCategoryIdToDescGP.Name = "chkIsMapCostCategoryIdToDescGP";
            this.chkIsMapCostCategoryIdToDescGP.Size = new System.Drawing.Size(212, 17);
            this.chkIsMapCostCategoryIdToDescGP.TabIndex = 121;
            this.chkIsMapCostCategoryIdToDescGP.Text = "Map Cost Category Code to Description";
            this.chkIsMapCostCategoryIdToDescGP.UseVisualStyleBackColor = true;
            this.chkIsMapCostCategoryIdToDescGP.Visible = false;
            // 
            // ImportBudgets
            // 
            this.ImportBudgets.AutoSize = true;
            this.ImportBudgets.Location = new System.Drawing.Point(6, 99);
            this.ImportBudgets.Name = "ImportBudgets";
            this.ImportBudgets.Size = new System.Drawing.Size(97, 17);
            this.ImportBudgets.TabIndex = 120;
            this.ImportBudgets.Text = "Import Budgets";
            this.ImportBudgets.UseVisualStyleBackColor = true;
            this.ImportBudgets.Visible = false;
            // 
            // cmbBudgetType
            // 
            this.cmbBudgetType.DisplayMember = "Both";
            this.cmbBudgetType.FormattingEnabled = true;
            this.cmbBudgetType.Items.AddRange(new object[] {
            "",
            "                         ",
            "                       ",
            "                    "});
            this.cmbBudgetType.Location = new System.Drawing.Point(232, 84);
            this.cmbBudgetType.Name = "cmbBudgetType";
            this.cmbBudgetType.Size = new System.Drawing.Size(119, 21);
            this.cmbBudgetType.TabIndex = 119;
            this.cmbBudgetType.Visible = false;
            // 
            // lblBudgetType
            // 
            this.lblBudgetType.AutoSize = true;
            this.lblBudgetType.Location = new System.Drawing.Point(158, 86);
            this.lblBudgetType.Name = "lblBudgetType";
            this.lblBudgetType.Size = new System.Drawing.Size(71, 13);
            this.lblBudgetType.TabIndex = 118;
            this.lblBudgetType.Text = "Budget Type:";
            this.lblBudgetType.Visible = false;
            // 
            // cmbCostCategoryType
            // 
            this.cmbCostCategoryType.DisplayMember = "Both";
            this.cmbCostCategoryType.FormattingEnabled = true;
            this.cmbCostCategoryType.Items.AddRange(new object[] {
            "",
            "                         ",
            "                       ",
            "                    "});
            this.cmbCostCategoryType.Location = new System.Drawing.Point(232, 111);
            this.cmbCostCategoryType.Name = "cmbCostCategoryType";
            this.cmbCostCategoryType.Size = new System.Drawing.Size(119, 21);
            this.cmbCostCategoryType.TabIndex = 117;
            this.cmbCostCategoryType.Visible = false;
            // 
            // lblCostCategoryType
            // 
            this.lblCostCategoryType.AutoSize = true;
            this.lblCostCategoryType.Location = new System.Drawing.Point(124, 111);
            this.lblCostCategoryType.Name = "lblCostCategoryType";
            this.lblCostCategoryType.Size = new System.Drawing.Size(103, 13);
            this.lblCostCategoryType.TabIndex = 116;
            this.lblCostCategoryType.Text = "Cost Category Type:";
            this.lblCostCategoryType.Visible = false;
            // 
            // chkGPConnectToDB
            // 
            this.chkGPConnectToDB.AutoSize = true;
            this.chkGPConnectToDB.Location = new System.Drawing.Point(358, 85);
            this.chkGPConnectToDB.Name = "chkGPConnectToDB";
            this.chkGPConnectToDB.Size = new System.Drawing.Size(134, 17);
            this.chkGPConnectToDB.TabIndex = 117;
            this.chkGPConnectToDB.Text = "Directly Connect to DB";
            this.chkGPConnectToDB.UseVisualStyleBackColor = true;
            this.chkGPConnectToDB.Visible = false;
            // 
            // chkIsMapProjectCodeToDescGP
            // 
            this.chkIsMapProjectCodeToDescGP.AutoSize = true;
            this.chkIsMapProjectCodeToDescGP.Location = new System.Drawing.Point(358, 153);
            this.chkIsMapProjectCodeToDescGP.Name = "chkIsMapProjectCodeToDescGP";
            this.chkIsMapProjectCodeToDescGP.Size = new System.Drawing.Size(179, 17);
            this.chkIsMapProjectCodeToDescGP.TabIndex = 116;
            this.chkIsMapProjectCodeToDescGP.Text = "Map Project Code to Description";
            this.chkIsMapProjectCodeToDescGP.UseVisualStyleBackColor = true;
            this.chkIsMapProjectCodeToDescGP.Visible = false;
            // 
            // chkIsIgnoreCustomers
            // 
            this.chkIsIgnoreCustomers.AutoSize = true;
            this.chkIsIgnoreCustomers.Location = new System.Drawing.Point(358, 130);
            this.chkIsIgnoreCustomers.Name = "chkIsIgnoreCustomers";
            this.chkIsIgnoreCustomers.Size = new System.Drawing.Size(108, 17);
            this.chkIsIgnoreCustomers.TabIndex = 113;
            this.chkIsIgnoreCustomers.Text = "Ignore Customers";
            this.chkIsIgnoreCustomers.UseVisualStyleBackColor = true;
            this.chkIsIgnoreCustomers.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 13);
            this.label2.TabIndex = 63;
            this.label2.Text = "lmport Data Modified After:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 16);
            this.label1.TabIndex = 65;
            this.label1.Text = "GP Connection String";
            // 
            // dtDateModifiedAfterGP
            // 
            this.dtDateModifiedAfterGP.Location = new System.Drawing.Point(146, 59);
            this.dtDateModifiedAfterGP.Name = "dtDateModifiedAfterGP";
            this.dtDateModifiedAfterGP.Size = new System.Drawing.Size(197, 20);
            this.dtDateModifiedAfterGP.TabIndex = 64;
            // 
            // txtGPconnectionString
            // 
            this.txtGPconnectionString.Location = new System.Drawing.Point(11, 26);
            this.txtGPconnectionString.Name = "txtGPconnectionString";
            this.txtGPconnectionString.Size = new System.Drawing.Size(553, 20);
            this.txtGPconnectionString.TabIndex = 66;
            // 
            // pnlExcel
            // 
            this.pnlExcel.Controls.Add(this.textBoxFileName);
            this.pnlExcel.Controls.Add(this.buttonBrowse);
            this.pnlExcel.Controls.Add(this.gbDefaultBankProfile);
            this.pnlExcel.Controls.Add(this.buttonDone);
            this.pnlExcel.Location = new System.Drawing.Point(17, 1);
            this.pnlExcel.Name = "pnlExcel";
            this.pnlExcel.Size = new System.Drawing.Size(567, 93);
            this.pnlExcel.TabIndex = 0;
            this.pnlExcel.Visible = false;
            // 
            // pnlSL
            // 
            this.pnlSL.Controls.Add(this.cmbConcatenateProjectTaskCodeToDescriptionSL);
            this.pnlSL.Controls.Add(this.lblConcatenateProjectTaskCodeToDescriptionSL);
            this.pnlSL.Controls.Add(this.cmbConcatenateProjectCodeToDescriptionSL);
            this.pnlSL.Controls.Add(this.lblConcatenateProjectCodeToDescriptionSL);
            this.pnlSL.Controls.Add(this.chkIsMapProjectCodeToDescSL);
            this.pnlSL.Controls.Add(this.label4);
            this.pnlSL.Controls.Add(this.label5);
            this.pnlSL.Controls.Add(this.chkIsIgnoreDateSL);
            this.pnlSL.Controls.Add(this.dtDateModifiedAfterSL);
            this.pnlSL.Controls.Add(this.txtSLConnectionString);
            this.pnlSL.Location = new System.Drawing.Point(17, 527);
            this.pnlSL.Name = "pnlSL";
            this.pnlSL.Size = new System.Drawing.Size(567, 98);
            this.pnlSL.TabIndex = 118;
            this.pnlSL.Visible = false;
            // 
            // cmbConcatenateProjectTaskCodeToDescriptionSL
            // 
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.DisplayMember = "Both";
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.FormattingEnabled = true;
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.Location = new System.Drawing.Point(226, 97);
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.Name = "cmbConcatenateProjectTaskCodeToDescriptionSL";
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.TabIndex = 130;
            this.cmbConcatenateProjectTaskCodeToDescriptionSL.Visible = false;
            // 
            // lblConcatenateProjectTaskCodeToDescriptionSL
            // 
            this.lblConcatenateProjectTaskCodeToDescriptionSL.AutoSize = true;
            this.lblConcatenateProjectTaskCodeToDescriptionSL.Location = new System.Drawing.Point(-2, 99);
            this.lblConcatenateProjectTaskCodeToDescriptionSL.Name = "lblConcatenateProjectTaskCodeToDescriptionSL";
            this.lblConcatenateProjectTaskCodeToDescriptionSL.Size = new System.Drawing.Size(234, 13);
            this.lblConcatenateProjectTaskCodeToDescriptionSL.TabIndex = 129;
            this.lblConcatenateProjectTaskCodeToDescriptionSL.Text = "Concatenate Project Task Code To Description:";
            this.lblConcatenateProjectTaskCodeToDescriptionSL.Visible = false;
            // 
            // cmbConcatenateProjectCodeToDescriptionSL
            // 
            this.cmbConcatenateProjectCodeToDescriptionSL.DisplayMember = "Both";
            this.cmbConcatenateProjectCodeToDescriptionSL.FormattingEnabled = true;
            this.cmbConcatenateProjectCodeToDescriptionSL.Items.AddRange(new object[] {
            "",
            "                    "});
            this.cmbConcatenateProjectCodeToDescriptionSL.Location = new System.Drawing.Point(220, 69);
            this.cmbConcatenateProjectCodeToDescriptionSL.Name = "cmbConcatenateProjectCodeToDescriptionSL";
            this.cmbConcatenateProjectCodeToDescriptionSL.Size = new System.Drawing.Size(119, 21);
            this.cmbConcatenateProjectCodeToDescriptionSL.TabIndex = 128;
            this.cmbConcatenateProjectCodeToDescriptionSL.Visible = false;
            // 
            // lblConcatenateProjectCodeToDescriptionSL
            // 
            this.lblConcatenateProjectCodeToDescriptionSL.AutoSize = true;
            this.lblConcatenateProjectCodeToDescriptionSL.Location = new System.Drawing.Point(6, 74);
            this.lblConcatenateProjectCodeToDescriptionSL.Name = "lblConcatenateProjectCodeToDescriptionSL";
            this.lblConcatenateProjectCodeToDescriptionSL.Size = new System.Drawing.Size(207, 13);
            this.lblConcatenateProjectCodeToDescriptionSL.TabIndex = 127;
            this.lblConcatenateProjectCodeToDescriptionSL.Text = "Concatenate Project Code To Description:";
            this.lblConcatenateProjectCodeToDescriptionSL.Visible = false;
            // 
            // chkIsMapProjectCodeToDescSL
            // 
            this.chkIsMapProjectCodeToDescSL.AutoSize = true;
            this.chkIsMapProjectCodeToDescSL.Location = new System.Drawing.Point(357, 74);
            this.chkIsMapProjectCodeToDescSL.Name = "chkIsMapProjectCodeToDescSL";
            this.chkIsMapProjectCodeToDescSL.Size = new System.Drawing.Size(179, 17);
            this.chkIsMapProjectCodeToDescSL.TabIndex = 118;
            this.chkIsMapProjectCodeToDescSL.Text = "Map Project Code to Description";
            this.chkIsMapProjectCodeToDescSL.UseVisualStyleBackColor = true;
            this.chkIsMapProjectCodeToDescSL.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "lmport Data Modified After:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 16);
            this.label5.TabIndex = 65;
            this.label5.Text = "SL Connection String";
            // 
            // chkIsIgnoreDateSL
            // 
            this.chkIsIgnoreDateSL.AutoSize = true;
            this.chkIsIgnoreDateSL.Location = new System.Drawing.Point(357, 51);
            this.chkIsIgnoreDateSL.Name = "chkIsIgnoreDateSL";
            this.chkIsIgnoreDateSL.Size = new System.Drawing.Size(129, 17);
            this.chkIsIgnoreDateSL.TabIndex = 116;
            this.chkIsIgnoreDateSL.Text = "Ignore Start-End Date";
            this.chkIsIgnoreDateSL.UseVisualStyleBackColor = true;
            this.chkIsIgnoreDateSL.Visible = false;
            // 
            // dtDateModifiedAfterSL
            // 
            this.dtDateModifiedAfterSL.Location = new System.Drawing.Point(146, 46);
            this.dtDateModifiedAfterSL.Name = "dtDateModifiedAfterSL";
            this.dtDateModifiedAfterSL.Size = new System.Drawing.Size(197, 20);
            this.dtDateModifiedAfterSL.TabIndex = 64;
            // 
            // txtSLConnectionString
            // 
            this.txtSLConnectionString.Location = new System.Drawing.Point(11, 22);
            this.txtSLConnectionString.Name = "txtSLConnectionString";
            this.txtSLConnectionString.Size = new System.Drawing.Size(553, 20);
            this.txtSLConnectionString.TabIndex = 66;
            // 
            // pnlSave
            // 
            this.pnlSave.Controls.Add(this.btnExit);
            this.pnlSave.Controls.Add(this.button1);
            this.pnlSave.Location = new System.Drawing.Point(17, 642);
            this.pnlSave.Name = "pnlSave";
            this.pnlSave.Size = new System.Drawing.Size(567, 37);
            this.pnlSave.TabIndex = 119;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(252, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(171, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MappingExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 685);
            this.Controls.Add(this.pnlSave);
            this.Controls.Add(this.pnlSL);
            this.Controls.Add(this.pnlExcel);
            this.Controls.Add(this.pnlGP);
            this.Controls.Add(this.pnlNAV);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MappingExcel";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select file";
            this.gbDefaultBankProfile.ResumeLayout(false);
            this.gbDefaultBankProfile.PerformLayout();
            this.pnlNAV.ResumeLayout(false);
            this.pnlNAV.PerformLayout();
            this.pnlProjectTaskCustomFields.ResumeLayout(false);
            this.pnlProjectTaskCustomFields.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.pnlGP.ResumeLayout(false);
            this.pnlGP.PerformLayout();
            this.pnlExcel.ResumeLayout(false);
            this.pnlExcel.PerformLayout();
            this.pnlSL.ResumeLayout(false);
            this.pnlSL.PerformLayout();
            this.pnlSave.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonDone;
        public System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.GroupBox gbDefaultBankProfile;
        public System.Windows.Forms.CheckBox chkcountry;
        public System.Windows.Forms.CheckBox chkstate;
        public System.Windows.Forms.CheckBox chkcity;
        public System.Windows.Forms.CheckBox chkvendor;
        public System.Windows.Forms.TextBox txtServiceUrl;
        private System.Windows.Forms.DateTimePicker dtDateModifiedAfter;
        private System.Windows.Forms.Label lblDataModifiedAfter;
        private System.Windows.Forms.Panel pnlNAV;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox serverName;
        private System.Windows.Forms.TextBox connectionPassword;
        private System.Windows.Forms.TextBox connectionUserName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlGP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtDateModifiedAfterGP;
        private System.Windows.Forms.TextBox txtGPconnectionString;
        private System.Windows.Forms.Panel pnlExcel;
        private System.Windows.Forms.Label lblTaskType;
        private System.Windows.Forms.ComboBox cmbTimesheetTaskType;
        public System.Windows.Forms.CheckBox chkIsIgnoreDate;
        public System.Windows.Forms.CheckBox chkIsIgnoreCustomers;
        public System.Windows.Forms.CheckBox chkIsIgnoreCustomersNAV;
        public System.Windows.Forms.CheckBox chkIsMapProjectCodeToDescNAV;
        public System.Windows.Forms.CheckBox chkIsMapProjectCodeToDescGP;
        public System.Windows.Forms.CheckBox chkGPConnectToDB;
        private System.Windows.Forms.ComboBox cmbCostCategoryType;
        private System.Windows.Forms.Label lblCostCategoryType;
        private System.Windows.Forms.Panel pnlSL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtDateModifiedAfterSL;
        private System.Windows.Forms.TextBox txtSLConnectionString;
        private System.Windows.Forms.Panel pnlSave;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.CheckBox chkIsMapProjectCodeToDescSL;
        public System.Windows.Forms.CheckBox chkIsIgnoreDateSL;
        private System.Windows.Forms.ComboBox cmbBudgetType;
        private System.Windows.Forms.Label lblBudgetType;
        public System.Windows.Forms.CheckBox ImportBudgets;
        public System.Windows.Forms.CheckBox chkIsMapCostCategoryIdToDescGP;
        public System.Windows.Forms.CheckBox chkIsIgnoreDateGP;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButtonNAV2009;
        private System.Windows.Forms.RadioButton radioButtonNAV2017;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectCodeToDescription;
        private System.Windows.Forms.Label lblConcatenateProjectCodeToDescription;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectTaskCodeToDescription;
        private System.Windows.Forms.Label lblConcatenateProjectTaskCodeToDescription;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectTaskCodeToDescriptionNAV;
        private System.Windows.Forms.Label lblConcatenateProjectTaskCodeToDescriptionNAV;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectCodeToDescriptionNAV;
        private System.Windows.Forms.Label lblConcatenateProjectCodeToDescriptionNAV;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectTaskCodeToDescriptionSL;
        private System.Windows.Forms.Label lblConcatenateProjectTaskCodeToDescriptionSL;
        private System.Windows.Forms.ComboBox cmbConcatenateProjectCodeToDescriptionSL;
        private System.Windows.Forms.Label lblConcatenateProjectCodeToDescriptionSL;
        private System.Windows.Forms.GroupBox pnlProjectTaskCustomFields;
        private System.Windows.Forms.TextBox txtCustomFieldProjectTask3;
        private System.Windows.Forms.CheckBox EnableCustomFieldProjectTask3;
        private System.Windows.Forms.ComboBox ddlCustomFieldProjectTask3;
        private System.Windows.Forms.TextBox txtCustomFieldProjectTask2;
        private System.Windows.Forms.CheckBox EnableCustomFieldProjectTask2;
        private System.Windows.Forms.ComboBox ddlCustomFieldProjectTask2;
        private System.Windows.Forms.TextBox txtCustomFieldProjectTask1;
        private System.Windows.Forms.CheckBox EnableCustomFieldProjectTask1;
        private System.Windows.Forms.ComboBox ddlCustomFieldProjectTask1;
    }
}
