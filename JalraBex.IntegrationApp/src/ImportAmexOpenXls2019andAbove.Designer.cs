namespace JalraBex.IntegrationApp
{
    partial class ImportAmexOpenXls2019andAbove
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportAmexOpenXls2019andAbove));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btnhide = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OtherComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountInPostedCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DgvImportExcelData = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UniqueID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImportEmployee = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            //
            // toolTip1
            //
            this.toolTip1.BackColor = System.Drawing.Color.LightCoral;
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
            this.LblProgressUpload.Size = new System.Drawing.Size(321, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "AMEX Open XLS (2019 and above) Upload Progress";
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
            this.Btnhide.Location = new System.Drawing.Point(644, 562);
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
            // CreateStatus
            //
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            //
            // OtherComments
            //
            this.OtherComments.DataPropertyName = "OtherComments";
            this.OtherComments.HeaderText = "Other Comments";
            this.OtherComments.Name = "OtherComments";
            this.OtherComments.ReadOnly = true;
            //
            // TransactionName
            //
            this.TransactionName.DataPropertyName = "TransactionName";
            this.TransactionName.HeaderText = "Transaction Name";
            this.TransactionName.Name = "TransactionName";
            this.TransactionName.ReadOnly = true;
            this.TransactionName.Visible = false;
            //
            // State
            //
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "State";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 50;
            //
            // City
            //
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "City";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 60;
            //
            // Country
            //
            this.Country.DataPropertyName = "Country";
            this.Country.HeaderText = "Country";
            this.Country.Name = "Country";
            this.Country.ReadOnly = true;
            //
            // AmountInPostedCurrency
            //
            this.AmountInPostedCurrency.DataPropertyName = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.HeaderText = "Converted Amt.";
            this.AmountInPostedCurrency.Name = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.ReadOnly = true;
            this.AmountInPostedCurrency.Width = 125;
            //
            // CurrencyRate
            //
            this.CurrencyRate.DataPropertyName = "PostedConversionRate";
            this.CurrencyRate.HeaderText = "Currency Rt.";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.ReadOnly = true;
            this.CurrencyRate.Width = 125;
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
            this.EmployeeName,
            this.AccountNumber,
            this.UniqueID,
            this.ExpenseType,
            this.Vendor,
            this.TransactionDate,
            this.Comments,
            this.CurrencyCode,
            this.CurrencyRate,
            this.AmountInPostedCurrency,
            this.Country,
            this.City,
            this.State,
            this.TransactionName,
            this.OtherComments,
            this.CreateStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportExcelData.Location = new System.Drawing.Point(32, 74);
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
            this.DgvImportExcelData.Size = new System.Drawing.Size(832, 393);
            this.DgvImportExcelData.StandardTab = true;
            this.DgvImportExcelData.TabIndex = 92;
            this.DgvImportExcelData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvImportExcelData_CellContentClick);
            //
            // IsSelected
            //
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Width = 50;
            //
            // EmployeeName
            //
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.HeaderText = "Employee";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            //
            // AccountNumber
            //
            this.AccountNumber.DataPropertyName = "AccountNumber";
            this.AccountNumber.HeaderText = "Account";
            this.AccountNumber.Name = "AccountNumber";
            this.AccountNumber.ReadOnly = true;
            this.AccountNumber.ToolTipText = " ";
            this.AccountNumber.Width = 120;
            //
            // UniqueID
            //
            this.UniqueID.DataPropertyName = "TransactionName";
            this.UniqueID.HeaderText = "Unique ID";
            this.UniqueID.Name = "UniqueID";
            this.UniqueID.ReadOnly = true;
            this.UniqueID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UniqueID.Width = 125;
            //
            // ExpenseType
            //
            this.ExpenseType.DataPropertyName = "ExpenseType";
            this.ExpenseType.HeaderText = "Expense Type";
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.ReadOnly = true;
            this.ExpenseType.Width = 120;
            //
            // Vendor
            //
            this.Vendor.DataPropertyName = "Vendor";
            this.Vendor.HeaderText = "Vendor";
            this.Vendor.Name = "Vendor";
            this.Vendor.ReadOnly = true;
            //
            // TransactionDate
            //
            this.TransactionDate.DataPropertyName = "TransactionDate";
            this.TransactionDate.HeaderText = "Exp Date";
            this.TransactionDate.Name = "TransactionDate";
            this.TransactionDate.ReadOnly = true;
            //
            // Comments
            //
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.ReadOnly = true;
            this.Comments.Width = 120;
            //
            // CurrencyCode
            //
            this.CurrencyCode.DataPropertyName = "OriginalCurrencyCode";
            this.CurrencyCode.HeaderText = "Currency ";
            this.CurrencyCode.Name = "CurrencyCode";
            this.CurrencyCode.ReadOnly = true;
            //
            // timer1
            //
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            //
            // BtnReset
            //
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(725, 562);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReload_Click);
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
            this.panel1.Size = new System.Drawing.Size(889, 598);
            this.panel1.TabIndex = 5;
            //
            // btnImportEmployee
            //
            this.btnImportEmployee.BackColor = System.Drawing.Color.White;
            this.btnImportEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportEmployee.Location = new System.Drawing.Point(266, 13);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new System.Drawing.Size(318, 23);
            this.btnImportEmployee.TabIndex = 98;
            this.btnImportEmployee.Text = "&Import AMEX Open XLS (2019 and above)";
            this.btnImportEmployee.UseVisualStyleBackColor = false;
            this.btnImportEmployee.Click += new System.EventHandler(this.btnImportEmployee_Click);
            //
            // ProgressTotal
            //
            this.ProgressTotal.Location = new System.Drawing.Point(334, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(489, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            //
            // ProgressUpload
            //
            this.ProgressUpload.Location = new System.Drawing.Point(334, 515);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(490, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // ImportAmexOpenXls2019andAbove
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportAmexOpenXls2019andAbove";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import AMEX Open XLS (2019 and above)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportAMEXOpenXls_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Label LblProgressUpload;
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button Btnhide;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtherComments;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountInPostedCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyRate;
        private System.Windows.Forms.DataGridView DgvImportExcelData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn UniqueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyCode;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnImportEmployee;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
