namespace JalraBex.IntegrationApp
{
    partial class MappingSL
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.SLGLInfoFromTranx = new System.Windows.Forms.RadioButton();
            this.SLGLInfoFromUser = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.segmentSubAccountFormat = new System.Windows.Forms.TextBox();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.lblDocDate = new System.Windows.Forms.Label();
            this.txtSLDocDate = new System.Windows.Forms.TextBox();
            this.EnableInterCompanyPosting = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.createPayablesEntry = new System.Windows.Forms.RadioButton();
            this.createGLEntry = new System.Windows.Forms.RadioButton();
            this.GetAPInfoFromUser = new System.Windows.Forms.CheckBox();
            this.postingAccount2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.postingAccount1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BtnRemoveMemo = new System.Windows.Forms.Button();
            this.BtnaddMemo = new System.Windows.Forms.Button();
            this.listmemodest = new System.Windows.Forms.ListBox();
            this.listmemoSource = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkMemoFields = new System.Windows.Forms.CheckBox();
            this.lblBatchLedgerID = new System.Windows.Forms.Label();
            this.txtLedgerID = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonSL2011 = new System.Windows.Forms.RadioButton();
            this.radioButtonSL2015 = new System.Windows.Forms.RadioButton();
            this.lblBatchGLPostOpt = new System.Windows.Forms.Label();
            this.txtBatchGLPostOpt = new System.Windows.Forms.TextBox();
            this.lblBatchNbrCycle = new System.Windows.Forms.Label();
            this.txtBatchNbrCycle = new System.Windows.Forms.TextBox();
            this.lblDocCycle = new System.Windows.Forms.Label();
            this.txtDocCycle = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtCustomField3 = new System.Windows.Forms.TextBox();
            this.EnableCustomField3 = new System.Windows.Forms.CheckBox();
            this.txtCustomField2 = new System.Windows.Forms.TextBox();
            this.ddlCustomField3 = new System.Windows.Forms.ComboBox();
            this.EnableCustomField2 = new System.Windows.Forms.CheckBox();
            this.ddlCustomField2 = new System.Windows.Forms.ComboBox();
            this.txtCustomField1 = new System.Windows.Forms.TextBox();
            this.EnableCustomField1 = new System.Windows.Forms.CheckBox();
            this.ddlCustomField1 = new System.Windows.Forms.ComboBox();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.SLGLInfoFromTranx);
            this.groupBox3.Controls.Add(this.SLGLInfoFromUser);
            this.groupBox3.Location = new System.Drawing.Point(12, 258);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(222, 67);
            this.groupBox3.TabIndex = 71;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sub Account Segments";
            // 
            // SLGLInfoFromTranx
            // 
            this.SLGLInfoFromTranx.AutoSize = true;
            this.SLGLInfoFromTranx.Location = new System.Drawing.Point(6, 43);
            this.SLGLInfoFromTranx.Name = "SLGLInfoFromTranx";
            this.SLGLInfoFromTranx.Size = new System.Drawing.Size(184, 17);
            this.SLGLInfoFromTranx.TabIndex = 68;
            this.SLGLInfoFromTranx.TabStop = true;
            this.SLGLInfoFromTranx.Text = "Get Sub Account Info From Tranx";
            this.SLGLInfoFromTranx.UseVisualStyleBackColor = true;
            this.SLGLInfoFromTranx.CheckedChanged += new System.EventHandler(this.SLGLInfoFromTranx_CheckedChanged);
            // 
            // SLGLInfoFromUser
            // 
            this.SLGLInfoFromUser.AutoSize = true;
            this.SLGLInfoFromUser.Location = new System.Drawing.Point(6, 19);
            this.SLGLInfoFromUser.Name = "SLGLInfoFromUser";
            this.SLGLInfoFromUser.Size = new System.Drawing.Size(211, 17);
            this.SLGLInfoFromUser.TabIndex = 69;
            this.SLGLInfoFromUser.TabStop = true;
            this.SLGLInfoFromUser.Text = "Get Sub Account Info From User Profile";
            this.SLGLInfoFromUser.UseVisualStyleBackColor = true;
            this.SLGLInfoFromUser.CheckedChanged += new System.EventHandler(this.SLGLInfoFromUser_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(9, 337);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 13);
            this.label16.TabIndex = 73;
            this.label16.Text = "Sub Account Format";
            // 
            // segmentSubAccountFormat
            // 
            this.segmentSubAccountFormat.Location = new System.Drawing.Point(115, 334);
            this.segmentSubAccountFormat.Name = "segmentSubAccountFormat";
            this.segmentSubAccountFormat.Size = new System.Drawing.Size(152, 20);
            this.segmentSubAccountFormat.TabIndex = 72;
            // 
            // BtnExit
            // 
            this.BtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnExit.Location = new System.Drawing.Point(434, 465);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(82, 22);
            this.BtnExit.TabIndex = 75;
            this.BtnExit.Text = "E&xit";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSave.Location = new System.Drawing.Point(326, 465);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(82, 22);
            this.BtnSave.TabIndex = 74;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // lblDocDate
            // 
            this.lblDocDate.AutoSize = true;
            this.lblDocDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocDate.Location = new System.Drawing.Point(9, 389);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(53, 13);
            this.lblDocDate.TabIndex = 77;
            this.lblDocDate.Text = "Doc Date";
            // 
            // txtSLDocDate
            // 
            this.txtSLDocDate.Location = new System.Drawing.Point(115, 386);
            this.txtSLDocDate.Name = "txtSLDocDate";
            this.txtSLDocDate.Size = new System.Drawing.Size(152, 20);
            this.txtSLDocDate.TabIndex = 76;
            // 
            // EnableInterCompanyPosting
            // 
            this.EnableInterCompanyPosting.AutoSize = true;
            this.EnableInterCompanyPosting.Location = new System.Drawing.Point(12, 424);
            this.EnableInterCompanyPosting.Name = "EnableInterCompanyPosting";
            this.EnableInterCompanyPosting.Size = new System.Drawing.Size(168, 17);
            this.EnableInterCompanyPosting.TabIndex = 78;
            this.EnableInterCompanyPosting.Text = "Enable Inter Company Posting";
            this.EnableInterCompanyPosting.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.createPayablesEntry);
            this.groupBox2.Controls.Add(this.createGLEntry);
            this.groupBox2.Location = new System.Drawing.Point(512, 254);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(183, 71);
            this.groupBox2.TabIndex = 70;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // createPayablesEntry
            // 
            this.createPayablesEntry.AutoSize = true;
            this.createPayablesEntry.Location = new System.Drawing.Point(6, 42);
            this.createPayablesEntry.Name = "createPayablesEntry";
            this.createPayablesEntry.Size = new System.Drawing.Size(129, 17);
            this.createPayablesEntry.TabIndex = 39;
            this.createPayablesEntry.Text = "Create Payables Entry";
            this.createPayablesEntry.UseVisualStyleBackColor = true;
            // 
            // createGLEntry
            // 
            this.createGLEntry.AutoSize = true;
            this.createGLEntry.Checked = true;
            this.createGLEntry.Location = new System.Drawing.Point(6, 19);
            this.createGLEntry.Name = "createGLEntry";
            this.createGLEntry.Size = new System.Drawing.Size(100, 17);
            this.createGLEntry.TabIndex = 38;
            this.createGLEntry.TabStop = true;
            this.createGLEntry.Text = "Create GL Entry";
            this.createGLEntry.UseVisualStyleBackColor = true;
            // 
            // GetAPInfoFromUser
            // 
            this.GetAPInfoFromUser.AutoSize = true;
            this.GetAPInfoFromUser.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.GetAPInfoFromUser.Location = new System.Drawing.Point(335, 254);
            this.GetAPInfoFromUser.Name = "GetAPInfoFromUser";
            this.GetAPInfoFromUser.Size = new System.Drawing.Size(164, 17);
            this.GetAPInfoFromUser.TabIndex = 83;
            this.GetAPInfoFromUser.Text = "Get AP Info From User Profile";
            this.GetAPInfoFromUser.UseVisualStyleBackColor = true;
            // 
            // postingAccount2
            // 
            this.postingAccount2.Location = new System.Drawing.Point(388, 303);
            this.postingAccount2.Name = "postingAccount2";
            this.postingAccount2.Size = new System.Drawing.Size(111, 20);
            this.postingAccount2.TabIndex = 82;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(235, 303);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(147, 13);
            this.label8.TabIndex = 81;
            this.label8.Text = "Posting Account (Not Reimb.)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // postingAccount1
            // 
            this.postingAccount1.Location = new System.Drawing.Point(388, 277);
            this.postingAccount1.Name = "postingAccount1";
            this.postingAccount1.Size = new System.Drawing.Size(111, 20);
            this.postingAccount1.TabIndex = 80;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(255, 280);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 13);
            this.label7.TabIndex = 79;
            this.label7.Text = "Posting Account (Reimb.)";
            // 
            // BtnRemoveMemo
            // 
            this.BtnRemoveMemo.Location = new System.Drawing.Point(221, 179);
            this.BtnRemoveMemo.Name = "BtnRemoveMemo";
            this.BtnRemoveMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnRemoveMemo.TabIndex = 90;
            this.BtnRemoveMemo.Text = "<<";
            this.BtnRemoveMemo.UseVisualStyleBackColor = true;
            this.BtnRemoveMemo.Click += new System.EventHandler(this.BtnRemoveMemo_Click);
            // 
            // BtnaddMemo
            // 
            this.BtnaddMemo.Location = new System.Drawing.Point(221, 139);
            this.BtnaddMemo.Name = "BtnaddMemo";
            this.BtnaddMemo.Size = new System.Drawing.Size(36, 22);
            this.BtnaddMemo.TabIndex = 89;
            this.BtnaddMemo.Text = ">>";
            this.BtnaddMemo.UseVisualStyleBackColor = true;
            this.BtnaddMemo.Click += new System.EventHandler(this.BtnaddMemo_Click);
            // 
            // listmemodest
            // 
            this.listmemodest.FormattingEnabled = true;
            this.listmemodest.Location = new System.Drawing.Point(316, 49);
            this.listmemodest.Name = "listmemodest";
            this.listmemodest.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemodest.Size = new System.Drawing.Size(183, 199);
            this.listmemodest.TabIndex = 87;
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
            "USD",
            "Other Comments"});
            this.listmemoSource.Location = new System.Drawing.Point(16, 53);
            this.listmemoSource.Name = "listmemoSource";
            this.listmemoSource.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listmemoSource.Size = new System.Drawing.Size(189, 199);
            this.listmemoSource.TabIndex = 88;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 16);
            this.label6.TabIndex = 85;
            this.label6.Text = "Trailpoint(Transaction)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(206, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 16);
            this.label3.TabIndex = 86;
            this.label3.Text = "Field Mapping";
            // 
            // chkMemoFields
            // 
            this.chkMemoFields.AutoSize = true;
            this.chkMemoFields.Checked = true;
            this.chkMemoFields.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemoFields.Location = new System.Drawing.Point(218, 33);
            this.chkMemoFields.Name = "chkMemoFields";
            this.chkMemoFields.Size = new System.Drawing.Size(79, 17);
            this.chkMemoFields.TabIndex = 84;
            this.chkMemoFields.Text = "Description";
            this.chkMemoFields.UseVisualStyleBackColor = true;
            // 
            // lblBatchLedgerID
            // 
            this.lblBatchLedgerID.AutoSize = true;
            this.lblBatchLedgerID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchLedgerID.Location = new System.Drawing.Point(9, 366);
            this.lblBatchLedgerID.Name = "lblBatchLedgerID";
            this.lblBatchLedgerID.Size = new System.Drawing.Size(82, 13);
            this.lblBatchLedgerID.TabIndex = 92;
            this.lblBatchLedgerID.Text = "Batch LedgerID";
            // 
            // txtLedgerID
            // 
            this.txtLedgerID.Location = new System.Drawing.Point(115, 360);
            this.txtLedgerID.Name = "txtLedgerID";
            this.txtLedgerID.Size = new System.Drawing.Size(152, 20);
            this.txtLedgerID.TabIndex = 91;
            this.txtLedgerID.Text = "0000000000";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonSL2011);
            this.groupBox1.Controls.Add(this.radioButtonSL2015);
            this.groupBox1.Location = new System.Drawing.Point(511, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(183, 54);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SL Version";
            // 
            // radioButtonSL2011
            // 
            this.radioButtonSL2011.AutoSize = true;
            this.radioButtonSL2011.Checked = true;
            this.radioButtonSL2011.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSL2011.Name = "radioButtonSL2011";
            this.radioButtonSL2011.Size = new System.Drawing.Size(65, 17);
            this.radioButtonSL2011.TabIndex = 37;
            this.radioButtonSL2011.TabStop = true;
            this.radioButtonSL2011.Text = "SL 2011";
            this.radioButtonSL2011.UseVisualStyleBackColor = true;
            // 
            // radioButtonSL2015
            // 
            this.radioButtonSL2015.AutoSize = true;
            this.radioButtonSL2015.Location = new System.Drawing.Point(71, 19);
            this.radioButtonSL2015.Name = "radioButtonSL2015";
            this.radioButtonSL2015.Size = new System.Drawing.Size(102, 17);
            this.radioButtonSL2015.TabIndex = 38;
            this.radioButtonSL2015.Text = "SL 2015 & Above";
            this.radioButtonSL2015.UseVisualStyleBackColor = true;
            this.radioButtonSL2015.CheckedChanged += new System.EventHandler(this.radioButtonGP2013_CheckedChanged);
            // 
            // lblBatchGLPostOpt
            // 
            this.lblBatchGLPostOpt.AutoSize = true;
            this.lblBatchGLPostOpt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchGLPostOpt.Location = new System.Drawing.Point(277, 337);
            this.lblBatchGLPostOpt.Name = "lblBatchGLPostOpt";
            this.lblBatchGLPostOpt.Size = new System.Drawing.Size(90, 13);
            this.lblBatchGLPostOpt.TabIndex = 95;
            this.lblBatchGLPostOpt.Text = "Batch GLPostOpt";
            // 
            // txtBatchGLPostOpt
            // 
            this.txtBatchGLPostOpt.Location = new System.Drawing.Point(367, 337);
            this.txtBatchGLPostOpt.Name = "txtBatchGLPostOpt";
            this.txtBatchGLPostOpt.Size = new System.Drawing.Size(150, 20);
            this.txtBatchGLPostOpt.TabIndex = 94;
            this.txtBatchGLPostOpt.Text = "D";
            // 
            // lblBatchNbrCycle
            // 
            this.lblBatchNbrCycle.AutoSize = true;
            this.lblBatchNbrCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchNbrCycle.Location = new System.Drawing.Point(276, 363);
            this.lblBatchNbrCycle.Name = "lblBatchNbrCycle";
            this.lblBatchNbrCycle.Size = new System.Drawing.Size(81, 13);
            this.lblBatchNbrCycle.TabIndex = 97;
            this.lblBatchNbrCycle.Text = "Batch NbrCycle";
            // 
            // txtBatchNbrCycle
            // 
            this.txtBatchNbrCycle.Location = new System.Drawing.Point(366, 363);
            this.txtBatchNbrCycle.Name = "txtBatchNbrCycle";
            this.txtBatchNbrCycle.Size = new System.Drawing.Size(151, 20);
            this.txtBatchNbrCycle.TabIndex = 96;
            this.txtBatchNbrCycle.Text = "0";
            // 
            // lblDocCycle
            // 
            this.lblDocCycle.AutoSize = true;
            this.lblDocCycle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocCycle.Location = new System.Drawing.Point(276, 389);
            this.lblDocCycle.Name = "lblDocCycle";
            this.lblDocCycle.Size = new System.Drawing.Size(56, 13);
            this.lblDocCycle.TabIndex = 99;
            this.lblDocCycle.Text = "Doc Cycle";
            // 
            // txtDocCycle
            // 
            this.txtDocCycle.Location = new System.Drawing.Point(366, 389);
            this.txtDocCycle.Name = "txtDocCycle";
            this.txtDocCycle.Size = new System.Drawing.Size(151, 20);
            this.txtDocCycle.TabIndex = 98;
            this.txtDocCycle.Text = "1";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCustomField3);
            this.groupBox12.Controls.Add(this.EnableCustomField3);
            this.groupBox12.Controls.Add(this.txtCustomField2);
            this.groupBox12.Controls.Add(this.ddlCustomField3);
            this.groupBox12.Controls.Add(this.EnableCustomField2);
            this.groupBox12.Controls.Add(this.ddlCustomField2);
            this.groupBox12.Controls.Add(this.txtCustomField1);
            this.groupBox12.Controls.Add(this.EnableCustomField1);
            this.groupBox12.Controls.Add(this.ddlCustomField1);
            this.groupBox12.Location = new System.Drawing.Point(505, 49);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(471, 130);
            this.groupBox12.TabIndex = 100;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Custom Fields";
            // 
            // txtCustomField3
            // 
            this.txtCustomField3.Location = new System.Drawing.Point(70, 90);
            this.txtCustomField3.Name = "txtCustomField3";
            this.txtCustomField3.Size = new System.Drawing.Size(133, 20);
            this.txtCustomField3.TabIndex = 103;
            // 
            // EnableCustomField3
            // 
            this.EnableCustomField3.AutoSize = true;
            this.EnableCustomField3.Location = new System.Drawing.Point(7, 93);
            this.EnableCustomField3.Name = "EnableCustomField3";
            this.EnableCustomField3.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomField3.TabIndex = 102;
            this.EnableCustomField3.Text = "Enable";
            this.EnableCustomField3.UseVisualStyleBackColor = true;
            // 
            // txtCustomField2
            // 
            this.txtCustomField2.Location = new System.Drawing.Point(70, 56);
            this.txtCustomField2.Name = "txtCustomField2";
            this.txtCustomField2.Size = new System.Drawing.Size(133, 20);
            this.txtCustomField2.TabIndex = 45;
            // 
            // ddlCustomField3
            // 
            this.ddlCustomField3.FormattingEnabled = true;
            this.ddlCustomField3.Items.AddRange(new object[] {
            "Expense Line - Expense Type Code",
            "Expense Line - Expense Type Code - First Value",
            "Expense Line - Expense Type Code - Second Value",
            "User Profile - Company Code",
            "User Profile - Company Code - First Value",
            "Expense Line - Company Code",
            "User Profile - Business Unit Code",
            "User Profile - Business Unit  Code - First Value",
            "Expense Line - Business Unit Code",
            "User Profile - Cost Center Code",
            "User Profile - Cost Center  Code - First Value",
            "Expense Line - Cost Center Code",
            "Expense Line - Country Code",
            "Expense Line - State Code",
            "User Profile - User Group",
            "User Profile - User Code",
            "Expense Line - Customer Code",
            "Expense Line - Project Task Code",
            "Expense Line - Project Code",
            "Expense Line - Billing Codes Code"});
            this.ddlCustomField3.Location = new System.Drawing.Point(225, 91);
            this.ddlCustomField3.Name = "ddlCustomField3";
            this.ddlCustomField3.Size = new System.Drawing.Size(240, 21);
            this.ddlCustomField3.TabIndex = 101;
            // 
            // EnableCustomField2
            // 
            this.EnableCustomField2.AutoSize = true;
            this.EnableCustomField2.Location = new System.Drawing.Point(7, 59);
            this.EnableCustomField2.Name = "EnableCustomField2";
            this.EnableCustomField2.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomField2.TabIndex = 44;
            this.EnableCustomField2.Text = "Enable";
            this.EnableCustomField2.UseVisualStyleBackColor = true;
            // 
            // ddlCustomField2
            // 
            this.ddlCustomField2.FormattingEnabled = true;
            this.ddlCustomField2.Items.AddRange(new object[] {
            "Expense Line - Expense Type Code",
            "Expense Line - Expense Type Code - First Value",
            "Expense Line - Expense Type Code - Second Value",
            "User Profile - Company Code",
            "User Profile - Company Code - First Value",
            "Expense Line - Company Code",
            "User Profile - Business Unit Code",
            "User Profile - Business Unit  Code - First Value",
            "Expense Line - Business Unit Code",
            "User Profile - Cost Center Code",
            "User Profile - Cost Center  Code - First Value",
            "Expense Line - Cost Center Code",
            "Expense Line - Country Code",
            "Expense Line - State Code",
            "User Profile - User Group",
            "User Profile - User Code",
            "Expense Line - Customer Code",
            "Expense Line - Project Task Code",
            "Expense Line - Project Code",
            "Expense Line - Billing Codes Code"});
            this.ddlCustomField2.Location = new System.Drawing.Point(225, 57);
            this.ddlCustomField2.Name = "ddlCustomField2";
            this.ddlCustomField2.Size = new System.Drawing.Size(240, 21);
            this.ddlCustomField2.TabIndex = 43;
            // 
            // txtCustomField1
            // 
            this.txtCustomField1.Location = new System.Drawing.Point(69, 19);
            this.txtCustomField1.Name = "txtCustomField1";
            this.txtCustomField1.Size = new System.Drawing.Size(133, 20);
            this.txtCustomField1.TabIndex = 42;
            // 
            // EnableCustomField1
            // 
            this.EnableCustomField1.AutoSize = true;
            this.EnableCustomField1.Location = new System.Drawing.Point(6, 22);
            this.EnableCustomField1.Name = "EnableCustomField1";
            this.EnableCustomField1.Size = new System.Drawing.Size(59, 17);
            this.EnableCustomField1.TabIndex = 35;
            this.EnableCustomField1.Text = "Enable";
            this.EnableCustomField1.UseVisualStyleBackColor = true;
            // 
            // ddlCustomField1
            // 
            this.ddlCustomField1.FormattingEnabled = true;
            this.ddlCustomField1.Items.AddRange(new object[] {
            "Expense Line - Expense Type Code",
            "Expense Line - Expense Type Code - First Value",
            "Expense Line - Expense Type Code - Second Value",
            "User Profile - Company Code",
            "User Profile - Company Code - First Value",
            "Expense Line - Company Code",
            "User Profile - Business Unit Code",
            "User Profile - Business Unit  Code - First Value",
            "Expense Line - Business Unit Code",
            "User Profile - Cost Center Code",
            "User Profile - Cost Center  Code - First Value",
            "Expense Line - Cost Center Code",
            "Expense Line - Country Code",
            "Expense Line - State Code",
            "User Profile - User Group",
            "User Profile - User Code",
            "Expense Line - Customer Code",
            "Expense Line - Project Task Code",
            "Expense Line - Project Code",
            "Expense Line - Billing Codes Code"});
            this.ddlCustomField1.Location = new System.Drawing.Point(224, 20);
            this.ddlCustomField1.Name = "ddlCustomField1";
            this.ddlCustomField1.Size = new System.Drawing.Size(241, 21);
            this.ddlCustomField1.TabIndex = 31;
            // 
            // MappingSL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 505);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.lblDocCycle);
            this.Controls.Add(this.txtDocCycle);
            this.Controls.Add(this.lblBatchNbrCycle);
            this.Controls.Add(this.txtBatchNbrCycle);
            this.Controls.Add(this.lblBatchGLPostOpt);
            this.Controls.Add(this.txtBatchGLPostOpt);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblBatchLedgerID);
            this.Controls.Add(this.txtLedgerID);
            this.Controls.Add(this.BtnRemoveMemo);
            this.Controls.Add(this.BtnaddMemo);
            this.Controls.Add(this.listmemodest);
            this.Controls.Add(this.listmemoSource);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkMemoFields);
            this.Controls.Add(this.GetAPInfoFromUser);
            this.Controls.Add(this.postingAccount2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.postingAccount1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.EnableInterCompanyPosting);
            this.Controls.Add(this.lblDocDate);
            this.Controls.Add(this.txtSLDocDate);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnSave);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.segmentSubAccountFormat);
            this.Controls.Add(this.groupBox3);
            this.Name = "MappingSL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MappingSL";
            this.Load += new System.EventHandler(this.MappingSL_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton SLGLInfoFromTranx;
        private System.Windows.Forms.RadioButton SLGLInfoFromUser;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox segmentSubAccountFormat;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label lblDocDate;
        private System.Windows.Forms.TextBox txtSLDocDate;
        private System.Windows.Forms.CheckBox EnableInterCompanyPosting;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton createPayablesEntry;
        private System.Windows.Forms.RadioButton createGLEntry;
        private System.Windows.Forms.CheckBox GetAPInfoFromUser;
        private System.Windows.Forms.TextBox postingAccount2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox postingAccount1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button BtnRemoveMemo;
        private System.Windows.Forms.Button BtnaddMemo;
        private System.Windows.Forms.ListBox listmemodest;
        private System.Windows.Forms.ListBox listmemoSource;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkMemoFields;
        private System.Windows.Forms.Label lblBatchLedgerID;
        private System.Windows.Forms.TextBox txtLedgerID;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonSL2011;
        private System.Windows.Forms.RadioButton radioButtonSL2015;
        private System.Windows.Forms.Label lblBatchGLPostOpt;
        private System.Windows.Forms.TextBox txtBatchGLPostOpt;
        private System.Windows.Forms.Label lblBatchNbrCycle;
        private System.Windows.Forms.TextBox txtBatchNbrCycle;
        private System.Windows.Forms.Label lblDocCycle;
        private System.Windows.Forms.TextBox txtDocCycle;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtCustomField3;
        private System.Windows.Forms.CheckBox EnableCustomField3;
        private System.Windows.Forms.TextBox txtCustomField2;
        private System.Windows.Forms.ComboBox ddlCustomField3;
        private System.Windows.Forms.CheckBox EnableCustomField2;
        private System.Windows.Forms.ComboBox ddlCustomField2;
        private System.Windows.Forms.TextBox txtCustomField1;
        private System.Windows.Forms.CheckBox EnableCustomField1;
        private System.Windows.Forms.ComboBox ddlCustomField1;
    }
}
