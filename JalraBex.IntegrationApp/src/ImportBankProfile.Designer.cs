namespace JalraBex.IntegrationApp
{
    partial class ImportBankProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportBankProfile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImportEmployee = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.DgvImportExcelData = new System.Windows.Forms.DataGridView();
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
            this.UserEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RoutingNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultPayMethod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultBusinessUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCostCenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultBusinessActivity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultStaff = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultApprover = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreditCardScheme = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultProject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultProjectTask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultBillingCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).BeginInit();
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
            this.BtnReset.Location = new System.Drawing.Point(1093, 564);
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
            this.panel1.Controls.Add(this.btnImportEmployee);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvImportExcelData);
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
            this.panel1.Size = new System.Drawing.Size(1184, 598);
            this.panel1.TabIndex = 4;
            // 
            // btnImportEmployee
            // 
            this.btnImportEmployee.BackColor = System.Drawing.Color.White;
            this.btnImportEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportEmployee.Location = new System.Drawing.Point(266, 13);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new System.Drawing.Size(247, 23);
            this.btnImportEmployee.TabIndex = 98;
            this.btnImportEmployee.Text = "&Import Credit Card Profile(s) ";
            this.btnImportEmployee.UseVisualStyleBackColor = false;
            this.btnImportEmployee.Click += new System.EventHandler(this.btnImportEmployee_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(243, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(929, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(244, 515);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(928, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // DgvImportExcelData
            // 
            this.DgvImportExcelData.AllowUserToAddRows = false;
            this.DgvImportExcelData.AllowUserToDeleteRows = false;
            this.DgvImportExcelData.AllowUserToOrderColumns = true;
            this.DgvImportExcelData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportExcelData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvImportExcelData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportExcelData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportExcelData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.UserEmail,
            this.ProfileName,
            this.BankName,
            this.AccountType,
            this.AccountNumber,
            this.RoutingNumber,
            this.DefaultCountry,
            this.DefaultCurrency,
            this.DefaultState,
            this.DCity,
            this.DefaultPayMethod,
            this.DefaultCompany,
            this.DefaultBusinessUnit,
            this.DefaultCostCenter,
            this.DefaultBusinessActivity,
            this.DefaultReference,
            this.DefaultStaff,
            this.DefaultApprover,
            this.DefaultCustomer,
            this.CreditCardScheme,
            this.DefaultProject,
            this.DefaultProjectTask,
            this.DefaultBillingCode,
            this.CreateStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportExcelData.Location = new System.Drawing.Point(32, 58);
            this.DgvImportExcelData.Name = "DgvImportExcelData";
            this.DgvImportExcelData.ReadOnly = true;
            this.DgvImportExcelData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportExcelData.RowHeadersVisible = false;
            this.DgvImportExcelData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportExcelData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExcelData.Size = new System.Drawing.Size(1140, 404);
            this.DgvImportExcelData.StandardTab = true;
            this.DgvImportExcelData.TabIndex = 92;
            this.DgvImportExcelData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvImportExcelData_CellContentClick);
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
            this.LblProgressUpload.Size = new System.Drawing.Size(231, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Default Bank Profile Upload Progress";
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
            this.Btnhide.Location = new System.Drawing.Point(1012, 564);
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
            this.IsSelected.Width = 50;
            // 
            // UserEmail
            // 
            this.UserEmail.DataPropertyName = "UserEmail";
            this.UserEmail.HeaderText = "User Email";
            this.UserEmail.Name = "UserEmail";
            this.UserEmail.ReadOnly = true;
            this.UserEmail.ToolTipText = " ";
            this.UserEmail.Width = 140;
            // 
            // ProfileName
            // 
            this.ProfileName.DataPropertyName = "ProfileName";
            this.ProfileName.HeaderText = "Profile Name";
            this.ProfileName.Name = "ProfileName";
            this.ProfileName.ReadOnly = true;
            this.ProfileName.Width = 120;
            // 
            // BankName
            // 
            this.BankName.DataPropertyName = "BankName";
            this.BankName.HeaderText = "Bank Name";
            this.BankName.Name = "BankName";
            this.BankName.ReadOnly = true;
            this.BankName.Width = 120;
            // 
            // AccountType
            // 
            this.AccountType.DataPropertyName = "AccountType";
            this.AccountType.HeaderText = "Account Type";
            this.AccountType.Name = "AccountType";
            this.AccountType.ReadOnly = true;
            this.AccountType.Width = 150;
            // 
            // AccountNumber
            // 
            this.AccountNumber.DataPropertyName = "AccountNumber";
            this.AccountNumber.HeaderText = "Account #";
            this.AccountNumber.Name = "AccountNumber";
            this.AccountNumber.ReadOnly = true;
            // 
            // RoutingNumber
            // 
            this.RoutingNumber.DataPropertyName = "RoutingNumber";
            this.RoutingNumber.HeaderText = "Routing #";
            this.RoutingNumber.Name = "RoutingNumber";
            this.RoutingNumber.ReadOnly = true;
            // 
            // DefaultCountry
            // 
            this.DefaultCountry.DataPropertyName = "DefaultCountry";
            this.DefaultCountry.HeaderText = "Country";
            this.DefaultCountry.Name = "DefaultCountry";
            this.DefaultCountry.ReadOnly = true;
            // 
            // DefaultCurrency
            // 
            this.DefaultCurrency.DataPropertyName = "DefaultCurrency";
            this.DefaultCurrency.HeaderText = "Currency";
            this.DefaultCurrency.Name = "DefaultCurrency";
            this.DefaultCurrency.ReadOnly = true;
            this.DefaultCurrency.Width = 110;
            // 
            // DefaultState
            // 
            this.DefaultState.DataPropertyName = "DefaultState";
            this.DefaultState.HeaderText = "State";
            this.DefaultState.Name = "DefaultState";
            this.DefaultState.ReadOnly = true;
            this.DefaultState.Width = 90;
            // 
            // DCity
            // 
            this.DCity.DataPropertyName = "DefaultCity";
            this.DCity.HeaderText = "City";
            this.DCity.Name = "DCity";
            this.DCity.ReadOnly = true;
            // 
            // DefaultPayMethod
            // 
            this.DefaultPayMethod.DataPropertyName = "DefaultPayMethod";
            this.DefaultPayMethod.FillWeight = 120F;
            this.DefaultPayMethod.HeaderText = "Pay Method";
            this.DefaultPayMethod.Name = "DefaultPayMethod";
            this.DefaultPayMethod.ReadOnly = true;
            this.DefaultPayMethod.Width = 150;
            // 
            // DefaultCompany
            // 
            this.DefaultCompany.DataPropertyName = "DefaultCompany";
            this.DefaultCompany.HeaderText = "Company";
            this.DefaultCompany.Name = "DefaultCompany";
            this.DefaultCompany.ReadOnly = true;
            // 
            // DefaultBusinessUnit
            // 
            this.DefaultBusinessUnit.DataPropertyName = "DefaultBusinessUnit";
            this.DefaultBusinessUnit.HeaderText = "Business Unit";
            this.DefaultBusinessUnit.Name = "DefaultBusinessUnit";
            this.DefaultBusinessUnit.ReadOnly = true;
            this.DefaultBusinessUnit.Width = 150;
            // 
            // DefaultCostCenter
            // 
            this.DefaultCostCenter.DataPropertyName = "DefaultCostCenter";
            this.DefaultCostCenter.HeaderText = "Cost Center";
            this.DefaultCostCenter.Name = "DefaultCostCenter";
            this.DefaultCostCenter.ReadOnly = true;
            this.DefaultCostCenter.Width = 150;
            // 
            // DefaultBusinessActivity
            // 
            this.DefaultBusinessActivity.DataPropertyName = "DefaultBusinessActivity";
            this.DefaultBusinessActivity.HeaderText = "Business Activity";
            this.DefaultBusinessActivity.Name = "DefaultBusinessActivity";
            this.DefaultBusinessActivity.ReadOnly = true;
            // 
            // DefaultReference
            // 
            this.DefaultReference.DataPropertyName = "DefaultReference";
            this.DefaultReference.HeaderText = "Reference";
            this.DefaultReference.Name = "DefaultReference";
            this.DefaultReference.ReadOnly = true;
            // 
            // DefaultStaff
            // 
            this.DefaultStaff.DataPropertyName = "DefaultStaff";
            this.DefaultStaff.HeaderText = "Staff";
            this.DefaultStaff.Name = "DefaultStaff";
            this.DefaultStaff.ReadOnly = true;
            // 
            // DefaultApprover
            // 
            this.DefaultApprover.DataPropertyName = "DefaultApprover";
            this.DefaultApprover.HeaderText = "Approver";
            this.DefaultApprover.Name = "DefaultApprover";
            this.DefaultApprover.ReadOnly = true;
            // 
            // DefaultCustomer
            // 
            this.DefaultCustomer.DataPropertyName = "DefaultCustomer";
            this.DefaultCustomer.HeaderText = "Customer";
            this.DefaultCustomer.Name = "DefaultCustomer";
            this.DefaultCustomer.ReadOnly = true;
            // 
            // CreditCardScheme
            // 
            this.CreditCardScheme.DataPropertyName = "CreditCardScheme";
            this.CreditCardScheme.HeaderText = "Credit Card Scheme";
            this.CreditCardScheme.Name = "CreditCardScheme";
            this.CreditCardScheme.ReadOnly = true;
            // 
            // DefaultProject
            // 
            this.DefaultProject.DataPropertyName = "DefaultProject";
            this.DefaultProject.HeaderText = "Project";
            this.DefaultProject.Name = "DefaultProject";
            this.DefaultProject.ReadOnly = true;
            // 
            // DefaultProjectTask
            // 
            this.DefaultProjectTask.DataPropertyName = "DefaultProjectTask";
            this.DefaultProjectTask.HeaderText = "Project Task";
            this.DefaultProjectTask.Name = "DefaultProjectTask";
            this.DefaultProjectTask.ReadOnly = true;
            // 
            // DefaultBillingCode
            // 
            this.DefaultBillingCode.DataPropertyName = "DefaultBillingCode";
            this.DefaultBillingCode.HeaderText = "Billable Code";
            this.DefaultBillingCode.Name = "DefaultBillingCode";
            this.DefaultBillingCode.ReadOnly = true;
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            // 
            // ImportBankProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportBankProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Credit Card Profile";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportBankProfile_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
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
        private System.Windows.Forms.DataGridView DgvImportExcelData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn RoutingNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultState;
        private System.Windows.Forms.DataGridViewTextBoxColumn DCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultPayMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultBusinessUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultCostCenter;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultBusinessActivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultStaff;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultApprover;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreditCardScheme;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultProjectTask;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultBillingCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;
    }
}
