namespace JalraBex.IntegrationApp.ImportCCCustomCSV
{
    partial class ImportCCGenericCSV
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
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.DgvImportExcelData = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountInOriginalCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnSelectall
            // 
            this.BtnSelectall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectall.Location = new System.Drawing.Point(32, 12);
            this.BtnSelectall.Name = "BtnSelectall";
            this.BtnSelectall.Size = new System.Drawing.Size(94, 23);
            this.BtnSelectall.Text = "Select &All";
            this.BtnSelectall.UseVisualStyleBackColor = true;
            this.BtnSelectall.Click += new System.EventHandler(this.BtnSelectall_Click);
            // 
            // BtnSelectNone
            // 
            this.BtnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectNone.Location = new System.Drawing.Point(132, 12);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new System.Drawing.Size(102, 23);
            this.BtnSelectNone.Text = "Select &None";
            this.BtnSelectNone.UseVisualStyleBackColor = true;
            this.BtnSelectNone.Click += new System.EventHandler(this.BtnSelectNone_Click);
            // 
            // btnImport
            // 
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImport.Location = new System.Drawing.Point(266, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(247, 23);
            this.btnImport.Text = "&Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(725, 562);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new System.Drawing.Size(75, 23);
            this.Btntroubleshoot.Text = "&Settings";
            this.Btntroubleshoot.UseVisualStyleBackColor = true;
            this.Btntroubleshoot.Click += new System.EventHandler(this.Btntroubleshoot_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(806, 562);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(32, 530);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(832, 13);
            this.ProgressTotal.Visible = false;
            // 
            // DgvImportExcelData
            // 
            this.DgvImportExcelData.AllowUserToAddRows = false;
            this.DgvImportExcelData.AllowUserToDeleteRows = false;
            this.DgvImportExcelData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportExcelData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportExcelData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.EmployeeName,
            this.AccountNumber,
            this.TransactionName,
            this.ExpenseType,
            this.Vendor,
            this.TransactionDate,
            this.Comments,
            this.CurrencyCode,
            this.AmountInOriginalCurrency,
            this.CreateStatus});
            this.DgvImportExcelData.Location = new System.Drawing.Point(32, 48);
            this.DgvImportExcelData.Name = "DgvImportExcelData";
            this.DgvImportExcelData.RowHeadersVisible = false;
            this.DgvImportExcelData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExcelData.Size = new System.Drawing.Size(832, 470);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            // 
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.HeaderText = "Employee";
            this.EmployeeName.Name = "EmployeeName";
            // 
            // AccountNumber
            // 
            this.AccountNumber.DataPropertyName = "AccountNumber";
            this.AccountNumber.HeaderText = "Account";
            this.AccountNumber.Name = "AccountNumber";
            // 
            // TransactionName
            // 
            this.TransactionName.DataPropertyName = "TransactionName";
            this.TransactionName.HeaderText = "Transaction Name";
            this.TransactionName.Name = "TransactionName";
            // 
            // ExpenseType
            // 
            this.ExpenseType.DataPropertyName = "ExpenseType";
            this.ExpenseType.HeaderText = "Expense Type";
            this.ExpenseType.Name = "ExpenseType";
            // 
            // Vendor
            // 
            this.Vendor.DataPropertyName = "Vendor";
            this.Vendor.HeaderText = "Vendor";
            this.Vendor.Name = "Vendor";
            // 
            // TransactionDate
            // 
            this.TransactionDate.DataPropertyName = "TransactionDate";
            this.TransactionDate.HeaderText = "Exp Date";
            this.TransactionDate.Name = "TransactionDate";
            // 
            // Comments
            // 
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            // 
            // CurrencyCode
            // 
            this.CurrencyCode.DataPropertyName = "OriginalCurrencyCode";
            this.CurrencyCode.HeaderText = "Currency";
            this.CurrencyCode.Name = "CurrencyCode";
            // 
            // AmountInOriginalCurrency
            // 
            this.AmountInOriginalCurrency.DataPropertyName = "AmountInOriginalCurrency";
            this.AmountInOriginalCurrency.HeaderText = "Amount";
            this.AmountInOriginalCurrency.Name = "AmountInOriginalCurrency";
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            // 
            // ImportCCGenericCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.BtnSelectall);
            this.Controls.Add(this.BtnSelectNone);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.Btntroubleshoot);
            this.Controls.Add(this.BtnReset);
            this.Controls.Add(this.ProgressTotal);
            this.Controls.Add(this.DgvImportExcelData);
            this.Name = "ImportCCGenericCSV";
            this.Text = "Import Credit Card File";
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.DataGridView DgvImportExcelData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountInOriginalCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;
    }
}
