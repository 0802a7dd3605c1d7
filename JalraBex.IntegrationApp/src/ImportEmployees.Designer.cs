namespace JalraBex.IntegrationApp
{
    partial class ImportEmployees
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportEmployees));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnImportEmployee = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.DgvEmployeeImport = new System.Windows.Forms.DataGridView();
            this.btnImportAssignUserMgr = new System.Windows.Forms.Button();
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btnhide = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VendorNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManagerEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrActionStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefaultMgr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpensePolicyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrAssignStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManagerEmailLevel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ManagerActionStatusLevel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpensePolicyLimitLevel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrAssignStatusLevel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manager3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrActionStatus3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpPolicyLmt3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrAssignStatus3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manager4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrActionStatus4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpPolicyLmt4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrAssignStatus4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manager5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrActionStatus5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpPolicyLmt5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MgrAssignStatusLevel5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FailedReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEmployeeImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(588, 564);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnDownload);
            this.panel1.Controls.Add(this.btnImportEmployee);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvEmployeeImport);
            this.panel1.Controls.Add(this.btnImportAssignUserMgr);
            this.panel1.Controls.Add(this.lbldate);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Controls.Add(this.Btnhide);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(889, 598);
            this.panel1.TabIndex = 4;
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDownload.Location = new System.Drawing.Point(669, 563);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(208, 23);
            this.btnDownload.TabIndex = 99;
            this.btnDownload.Text = "&Download Failed Records";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnImportEmployee
            // 
            this.btnImportEmployee.BackColor = System.Drawing.Color.White;
            this.btnImportEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportEmployee.Location = new System.Drawing.Point(266, 13);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new System.Drawing.Size(188, 23);
            this.btnImportEmployee.TabIndex = 98;
            this.btnImportEmployee.Text = "&Import Employee(s)";
            this.btnImportEmployee.UseVisualStyleBackColor = false;
            this.btnImportEmployee.Click += new System.EventHandler(this.btnImportEmployee_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(216, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(584, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(216, 515);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(584, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // DgvEmployeeImport
            // 
            this.DgvEmployeeImport.AllowUserToAddRows = false;
            this.DgvEmployeeImport.AllowUserToDeleteRows = false;
            this.DgvEmployeeImport.AllowUserToOrderColumns = true;
            this.DgvEmployeeImport.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvEmployeeImport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvEmployeeImport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvEmployeeImport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvEmployeeImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvEmployeeImport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.Action,
            this.EmpCode,
            this.VendorNumber,
            this.EmpName,
            this.CreateStatus,
            this.ManagerEmail,
            this.MgrActionStatus,
            this.IsDefaultMgr,
            this.ExpensePolicyLimit,
            this.MgrAssignStatus,
            this.ManagerEmailLevel2,
            this.ManagerActionStatusLevel2,
            this.ExpensePolicyLimitLevel2,
            this.MgrAssignStatusLevel2,
            this.Manager3,
            this.MgrActionStatus3,
            this.ExpPolicyLmt3,
            this.MgrAssignStatus3,
            this.Manager4,
            this.MgrActionStatus4,
            this.ExpPolicyLmt4,
            this.MgrAssignStatus4,
            this.Manager5,
            this.MgrActionStatus5,
            this.ExpPolicyLmt5,
            this.MgrAssignStatusLevel5,
            this.FailedReason});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvEmployeeImport.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvEmployeeImport.Location = new System.Drawing.Point(32, 58);
            this.DgvEmployeeImport.Name = "DgvEmployeeImport";
            this.DgvEmployeeImport.ReadOnly = true;
            this.DgvEmployeeImport.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvEmployeeImport.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvEmployeeImport.RowHeadersVisible = false;
            this.DgvEmployeeImport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvEmployeeImport.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvEmployeeImport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvEmployeeImport.Size = new System.Drawing.Size(832, 404);
            this.DgvEmployeeImport.StandardTab = true;
            this.DgvEmployeeImport.TabIndex = 92;
            this.DgvEmployeeImport.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
            // 
            // btnImportAssignUserMgr
            // 
            this.btnImportAssignUserMgr.BackColor = System.Drawing.Color.White;
            this.btnImportAssignUserMgr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportAssignUserMgr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportAssignUserMgr.Location = new System.Drawing.Point(460, 13);
            this.btnImportAssignUserMgr.Name = "btnImportAssignUserMgr";
            this.btnImportAssignUserMgr.Size = new System.Drawing.Size(136, 23);
            this.btnImportAssignUserMgr.TabIndex = 1;
            this.btnImportAssignUserMgr.Text = "&Assign Manager";
            this.btnImportAssignUserMgr.UseVisualStyleBackColor = false;
            this.btnImportAssignUserMgr.Click += new System.EventHandler(this.BtnImportAssignUserMgr_Click);
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new System.Drawing.Point(7, 567);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(68, 16);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "DateTime";
            // 
            // BtnSelectall
            // 
            this.BtnSelectall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectall.Location = new System.Drawing.Point(32, 12);
            this.BtnSelectall.Name = "BtnSelectall";
            this.BtnSelectall.Size = new System.Drawing.Size(94, 23);
            this.BtnSelectall.TabIndex = 1;
            this.BtnSelectall.Text = "Select &All";
            this.BtnSelectall.UseVisualStyleBackColor = true;
            this.BtnSelectall.Click += new System.EventHandler(this.BtnSelectall_Click);
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressTotal.Location = new System.Drawing.Point(7, 540);
            this.LblProgressTotal.Name = "LblProgressTotal";
            this.LblProgressTotal.Size = new System.Drawing.Size(97, 16);
            this.LblProgressTotal.TabIndex = 2;
            this.LblProgressTotal.Text = "Total Progress";
            this.LblProgressTotal.Visible = false;
            // 
            // BtnSelectNone
            // 
            this.BtnSelectNone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectNone.Location = new System.Drawing.Point(132, 12);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new System.Drawing.Size(102, 23);
            this.BtnSelectNone.TabIndex = 1;
            this.BtnSelectNone.Text = "Select &None";
            this.BtnSelectNone.UseVisualStyleBackColor = true;
            this.BtnSelectNone.Click += new System.EventHandler(this.BtnSelectNone_Click);
            // 
            // LblProgressUpload
            // 
            this.LblProgressUpload.AutoSize = true;
            this.LblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressUpload.Location = new System.Drawing.Point(7, 512);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new System.Drawing.Size(176, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Employee Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(617, 13);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click);
            // 
            // Btnhide
            // 
            this.Btnhide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btnhide.Location = new System.Drawing.Point(507, 564);
            this.Btnhide.Name = "Btnhide";
            this.Btnhide.Size = new System.Drawing.Size(75, 23);
            this.Btnhide.TabIndex = 1;
            this.Btnhide.Text = "H&ide";
            this.Btnhide.UseVisualStyleBackColor = true;
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(725, 13);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new System.Drawing.Size(75, 23);
            this.Btntroubleshoot.TabIndex = 1;
            this.Btntroubleshoot.Text = "&Settings";
            this.Btntroubleshoot.UseVisualStyleBackColor = true;
            this.Btntroubleshoot.Click += new System.EventHandler(this.Btntroubleshoot_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.LightCoral;
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            // 
            // Action
            // 
            this.Action.DataPropertyName = "Action";
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            // 
            // EmpCode
            // 
            this.EmpCode.DataPropertyName = "EmpCode";
            this.EmpCode.HeaderText = "User Code";
            this.EmpCode.Name = "EmpCode";
            this.EmpCode.ReadOnly = true;
            this.EmpCode.Width = 130;
            // 
            // VendorNumber
            // 
            this.VendorNumber.DataPropertyName = "VendorNumber";
            this.VendorNumber.HeaderText = "Vendor Number";
            this.VendorNumber.Name = "VendorNumber";
            this.VendorNumber.ReadOnly = true;
            this.VendorNumber.Width = 170;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpFullName";
            this.EmpName.HeaderText = "Emp Name";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            this.EmpName.Width = 115;
            // 
            // CreateStatus
            // 
            this.CreateStatus.DataPropertyName = "CreateStatus";
            this.CreateStatus.HeaderText = "CreateStatus";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            this.CreateStatus.Width = 120;
            // 
            // ManagerEmail
            // 
            this.ManagerEmail.DataPropertyName = "ManagerEmail";
            this.ManagerEmail.HeaderText = "Manager 1";
            this.ManagerEmail.Name = "ManagerEmail";
            this.ManagerEmail.ReadOnly = true;
            this.ManagerEmail.Width = 130;
            // 
            // MgrActionStatus
            // 
            this.MgrActionStatus.DataPropertyName = "ManagerActionStatus";
            this.MgrActionStatus.HeaderText = "MgrActionStatus";
            this.MgrActionStatus.Name = "MgrActionStatus";
            this.MgrActionStatus.ReadOnly = true;
            this.MgrActionStatus.Width = 125;
            // 
            // IsDefaultMgr
            // 
            this.IsDefaultMgr.DataPropertyName = "IsDefault";
            this.IsDefaultMgr.HeaderText = "IsDefaultMgr";
            this.IsDefaultMgr.Name = "IsDefaultMgr";
            this.IsDefaultMgr.ReadOnly = true;
            this.IsDefaultMgr.Width = 125;
            // 
            // ExpensePolicyLimit
            // 
            this.ExpensePolicyLimit.DataPropertyName = "ExpensePolicyLimit";
            this.ExpensePolicyLimit.HeaderText = "ExpPolicyLmt";
            this.ExpensePolicyLimit.Name = "ExpensePolicyLimit";
            this.ExpensePolicyLimit.ReadOnly = true;
            this.ExpensePolicyLimit.Width = 125;
            // 
            // MgrAssignStatus
            // 
            this.MgrAssignStatus.DataPropertyName = "MgrAssignStatus";
            this.MgrAssignStatus.HeaderText = "MgrAssignStatus";
            this.MgrAssignStatus.Name = "MgrAssignStatus";
            this.MgrAssignStatus.ReadOnly = true;
            this.MgrAssignStatus.Width = 150;
            // 
            // ManagerEmailLevel2
            // 
            this.ManagerEmailLevel2.DataPropertyName = "ManagerEmailLevel2";
            this.ManagerEmailLevel2.HeaderText = "Manager2";
            this.ManagerEmailLevel2.Name = "ManagerEmailLevel2";
            this.ManagerEmailLevel2.ReadOnly = true;
            // 
            // ManagerActionStatusLevel2
            // 
            this.ManagerActionStatusLevel2.DataPropertyName = "ManagerActionStatusLevel2";
            this.ManagerActionStatusLevel2.HeaderText = "MgrActionStatus2";
            this.ManagerActionStatusLevel2.Name = "ManagerActionStatusLevel2";
            this.ManagerActionStatusLevel2.ReadOnly = true;
            this.ManagerActionStatusLevel2.Width = 150;
            // 
            // ExpensePolicyLimitLevel2
            // 
            this.ExpensePolicyLimitLevel2.DataPropertyName = "ExpensePolicyLimitLevel2";
            this.ExpensePolicyLimitLevel2.HeaderText = "ExpPolicyLmt2";
            this.ExpensePolicyLimitLevel2.Name = "ExpensePolicyLimitLevel2";
            this.ExpensePolicyLimitLevel2.ReadOnly = true;
            // 
            // MgrAssignStatusLevel2
            // 
            this.MgrAssignStatusLevel2.DataPropertyName = "MgrAssignStatusLevel2";
            this.MgrAssignStatusLevel2.HeaderText = "MgrAssignStatus2";
            this.MgrAssignStatusLevel2.Name = "MgrAssignStatusLevel2";
            this.MgrAssignStatusLevel2.ReadOnly = true;
            this.MgrAssignStatusLevel2.Width = 120;
            // 
            // Manager3
            // 
            this.Manager3.DataPropertyName = "ManagerEmailLevel3";
            this.Manager3.HeaderText = "Manager3";
            this.Manager3.Name = "Manager3";
            this.Manager3.ReadOnly = true;
            // 
            // MgrActionStatus3
            // 
            this.MgrActionStatus3.DataPropertyName = "ManagerActionStatusLevel3";
            this.MgrActionStatus3.HeaderText = "MgrActionStatus3";
            this.MgrActionStatus3.Name = "MgrActionStatus3";
            this.MgrActionStatus3.ReadOnly = true;
            // 
            // ExpPolicyLmt3
            // 
            this.ExpPolicyLmt3.DataPropertyName = "ExpensePolicyLimitLevel3";
            this.ExpPolicyLmt3.HeaderText = "ExpPolicyLmt3";
            this.ExpPolicyLmt3.Name = "ExpPolicyLmt3";
            this.ExpPolicyLmt3.ReadOnly = true;
            // 
            // MgrAssignStatus3
            // 
            this.MgrAssignStatus3.DataPropertyName = "MgrAssignStatusLevel3";
            this.MgrAssignStatus3.HeaderText = "MgrAssignStatus3";
            this.MgrAssignStatus3.Name = "MgrAssignStatus3";
            this.MgrAssignStatus3.ReadOnly = true;
            // 
            // Manager4
            // 
            this.Manager4.DataPropertyName = "ManagerEmailLevel4";
            this.Manager4.HeaderText = "Manager4";
            this.Manager4.Name = "Manager4";
            this.Manager4.ReadOnly = true;
            // 
            // MgrActionStatus4
            // 
            this.MgrActionStatus4.DataPropertyName = "ManagerActionStatusLevel4";
            this.MgrActionStatus4.HeaderText = "MgrActionStatus4";
            this.MgrActionStatus4.Name = "MgrActionStatus4";
            this.MgrActionStatus4.ReadOnly = true;
            // 
            // ExpPolicyLmt4
            // 
            this.ExpPolicyLmt4.DataPropertyName = "ExpensePolicyLimitLevel4";
            this.ExpPolicyLmt4.HeaderText = "ExpPolicyLmt4";
            this.ExpPolicyLmt4.Name = "ExpPolicyLmt4";
            this.ExpPolicyLmt4.ReadOnly = true;
            // 
            // MgrAssignStatus4
            // 
            this.MgrAssignStatus4.DataPropertyName = "MgrAssignStatusLevel4";
            this.MgrAssignStatus4.HeaderText = "MgrAssignStatus4";
            this.MgrAssignStatus4.Name = "MgrAssignStatus4";
            this.MgrAssignStatus4.ReadOnly = true;
            // 
            // Manager5
            // 
            this.Manager5.DataPropertyName = "ManagerEmailLevel5";
            this.Manager5.HeaderText = "Manager5";
            this.Manager5.Name = "Manager5";
            this.Manager5.ReadOnly = true;
            // 
            // MgrActionStatus5
            // 
            this.MgrActionStatus5.DataPropertyName = "ManagerActionStatusLevel5";
            this.MgrActionStatus5.HeaderText = "MgrActionStatus5";
            this.MgrActionStatus5.Name = "MgrActionStatus5";
            this.MgrActionStatus5.ReadOnly = true;
            // 
            // ExpPolicyLmt5
            // 
            this.ExpPolicyLmt5.DataPropertyName = "ExpensePolicyLimitLevel5";
            this.ExpPolicyLmt5.HeaderText = "ExpPolicyLmt5";
            this.ExpPolicyLmt5.Name = "ExpPolicyLmt5";
            this.ExpPolicyLmt5.ReadOnly = true;
            // 
            // MgrAssignStatusLevel5
            // 
            this.MgrAssignStatusLevel5.HeaderText = "MgrAssignStatus5";
            this.MgrAssignStatusLevel5.Name = "MgrAssignStatusLevel5";
            this.MgrAssignStatusLevel5.ReadOnly = true;
            // 
            // FailedReason
            // 
            this.FailedReason.HeaderText = "Failed Reason";
            this.FailedReason.Name = "FailedReason";
            this.FailedReason.ReadOnly = true;
            // 
            // ImportEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportEmployees";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ImportEmployees";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportEmployees_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvEmployeeImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvEmployeeImport;
        private System.Windows.Forms.Button btnImportAssignUserMgr;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Label LblProgressUpload;
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button Btnhide;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnImportEmployee;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn VendorNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManagerEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrActionStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefaultMgr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpensePolicyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrAssignStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManagerEmailLevel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManagerActionStatusLevel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpensePolicyLimitLevel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrAssignStatusLevel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manager3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrActionStatus3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpPolicyLmt3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrAssignStatus3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manager4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrActionStatus4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpPolicyLmt4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrAssignStatus4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manager5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrActionStatus5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpPolicyLmt5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MgrAssignStatusLevel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn FailedReason;
    }
}
