namespace JalraBex.IntegrationApp
{
    partial class UploadProcess
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

#if false // A repeat of Dispose and InitializeComponent: the build uses those of UploadProcess.ActionsAndDesigner.cs, which wire this form's own handlers.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadProcess));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnUpdateSelected = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.BtnValidateExpenses = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDownloadReceipts = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteSelectedFromSL = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.DgvExpenseApproved = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisplayExpenseConfirmationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayVendorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayRole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayReportType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetworkNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayReimbursableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Displaytotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayExpenseStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayNewExpenseStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayPDFStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PDFDownloadPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbldate = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvExpenseApproved)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnUpdateSelected
            // 
            this.BtnUpdateSelected.BackColor = System.Drawing.Color.LightGray;
            this.BtnUpdateSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnUpdateSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnUpdateSelected.Location = new System.Drawing.Point(1230, 24);
            this.BtnUpdateSelected.Name = "BtnUpdateSelected";
            this.BtnUpdateSelected.Size = new System.Drawing.Size(140, 23);
            this.BtnUpdateSelected.TabIndex = 16;
            this.BtnUpdateSelected.Text = "&Update Selected";
            this.BtnUpdateSelected.UseVisualStyleBackColor = false;
            this.BtnUpdateSelected.Click += new System.EventHandler(this.BtnUpdateSelected_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // BtnSelectall
            // 
            this.BtnSelectall.BackColor = System.Drawing.Color.LightGray;
            this.BtnSelectall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelectall.Location = new System.Drawing.Point(129, 24);
            this.BtnSelectall.Name = "BtnSelectall";
            this.BtnSelectall.Size = new System.Drawing.Size(105, 23);
            this.BtnSelectall.TabIndex = 243;
            this.BtnSelectall.Text = "Select &All";
            this.BtnSelectall.UseVisualStyleBackColor = false;
            this.BtnSelectall.Click += new System.EventHandler(this.BtnSelectall_Click);
            // 
            // BtnSelectNone
            // 
            this.BtnSelectNone.BackColor = System.Drawing.Color.LightGray;
            this.BtnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSelectNone.Location = new System.Drawing.Point(14, 24);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new System.Drawing.Size(109, 23);
            this.BtnSelectNone.TabIndex = 244;
            this.BtnSelectNone.Text = "Select N&one";
            this.BtnSelectNone.UseVisualStyleBackColor = false;
            this.BtnSelectNone.Click += new System.EventHandler(this.BtnSelectNone_Click);
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.BackColor = System.Drawing.Color.LightGray;
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnviewLog.Location = new System.Drawing.Point(1421, 24);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(98, 23);
            this.BtnviewLog.TabIndex = 150;
            this.BtnviewLog.Text = "Show Logs";
            this.BtnviewLog.UseVisualStyleBackColor = false;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click);
            // 
            // BtnValidateExpenses
            // 
            this.BtnValidateExpenses.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider1.SetIconAlignment(this.BtnValidateExpenses, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.BtnValidateExpenses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnValidateExpenses.Location = new System.Drawing.Point(240, 24);
            this.BtnValidateExpenses.Name = "BtnValidateExpenses";
            this.BtnValidateExpenses.Size = new System.Drawing.Size(137, 23);
            this.BtnValidateExpenses.TabIndex = 245;
            this.BtnValidateExpenses.Text = "&Validate Expense Report(s)";
            this.BtnValidateExpenses.UseVisualStyleBackColor = false;
            this.BtnValidateExpenses.Click += new System.EventHandler(this.BtnValidateExpenses_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.panel1.Controls.Add(this.btnDownloadReceipts);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnDeleteSelectedFromSL);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.CmbStatus);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.BtnValidateExpenses);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Controls.Add(this.BtnUpdateSelected);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1534, 194);
            this.panel1.TabIndex = 246;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnDownloadReceipts
            // 
            this.btnDownloadReceipts.BackColor = System.Drawing.Color.LightGray;
            this.btnDownloadReceipts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownloadReceipts.Location = new System.Drawing.Point(383, 24);
            this.btnDownloadReceipts.Name = "btnDownloadReceipts";
            this.btnDownloadReceipts.Size = new System.Drawing.Size(131, 23);
            this.btnDownloadReceipts.TabIndex = 169;
            this.btnDownloadReceipts.Text = "&Download Receipts";
            this.btnDownloadReceipts.UseVisualStyleBackColor = false;
            this.btnDownloadReceipts.Click += new System.EventHandler(this.btnDownloadReceipts_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 13);
            this.label1.TabIndex = 248;
            this.label1.Text = "Please wait...This might take a while.";
            this.label1.Visible = false;
            // 
            // btnDeleteSelectedFromSL
            // 
            this.btnDeleteSelectedFromSL.BackColor = System.Drawing.Color.LightGray;
            this.errorProvider1.SetIconAlignment(this.btnDeleteSelectedFromSL, System.Windows.Forms.ErrorIconAlignment.TopRight);
            this.btnDeleteSelectedFromSL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteSelectedFromSL.Location = new System.Drawing.Point(617, 24);
            this.btnDeleteSelectedFromSL.Name = "btnDeleteSelectedFromSL";
            this.btnDeleteSelectedFromSL.Size = new System.Drawing.Size(183, 23);
            this.btnDeleteSelectedFromSL.TabIndex = 168;
            this.btnDeleteSelectedFromSL.Text = "&Remove Selected From SL";
            this.btnDeleteSelectedFromSL.UseVisualStyleBackColor = false;
            this.btnDeleteSelectedFromSL.Visible = false;
            this.btnDeleteSelectedFromSL.Click += new System.EventHandler(this.btnDeleteSelectedFromSL_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.BackColor = System.Drawing.Color.LightGray;
            this.BtnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReset.Location = new System.Drawing.Point(136, 62);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(98, 23);
            this.BtnReset.TabIndex = 247;
            this.BtnReset.Text = "&Reset";
            this.BtnReset.UseVisualStyleBackColor = false;
            this.BtnReset.Visible = false;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // CmbStatus
            // 
            this.CmbStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.CmbStatus.Enabled = false;
            this.CmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(1262, -1);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(209, 21);
            this.CmbStatus.TabIndex = 246;
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Location = new System.Drawing.Point(727, 151);
            this.LblProgressTotal.Name = "LblProgressTotal";
            this.LblProgressTotal.Size = new System.Drawing.Size(74, 13);
            this.LblProgressTotal.TabIndex = 242;
            this.LblProgressTotal.Text = "Total Progress";
            this.LblProgressTotal.Visible = false;
            this.LblProgressTotal.Click += new System.EventHandler(this.label1_Click);
            // 
            // LblProgressUpload
            // 
            this.LblProgressUpload.AutoSize = true;
            this.LblProgressUpload.Location = new System.Drawing.Point(20, 151);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new System.Drawing.Size(137, 13);
            this.LblProgressUpload.TabIndex = 241;
            this.LblProgressUpload.Text = "Expense Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(727, 169);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(500, 14);
            this.ProgressTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressTotal.TabIndex = 240;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(20, 169);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(500, 14);
            this.ProgressUpload.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ProgressUpload.TabIndex = 239;
            this.ProgressUpload.Visible = false;
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.BackColor = System.Drawing.Color.LightGray;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btntroubleshoot.Location = new System.Drawing.Point(1535, 24);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new System.Drawing.Size(138, 23);
            this.Btntroubleshoot.TabIndex = 164;
            this.Btntroubleshoot.Text = "Troubleshoot workflow";
            this.Btntroubleshoot.UseVisualStyleBackColor = false;
            this.Btntroubleshoot.Click += new System.EventHandler(this.Btntroubleshoot_Click);
            // 
            // DgvExpenseApproved
            // 
            this.DgvExpenseApproved.AllowUserToAddRows = false;
            this.DgvExpenseApproved.AllowUserToDeleteRows = false;
            this.DgvExpenseApproved.AllowUserToResizeRows = false;
            this.DgvExpenseApproved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvExpenseApproved.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DgvExpenseApproved.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.DgvExpenseApproved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MediumSeaGreen;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvExpenseApproved.DefaultCellStyle = dataGridViewCellStyle1;
            this.DgvExpenseApproved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvExpenseApproved.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DgvExpenseApproved.GridColor = System.Drawing.Color.GhostWhite;
            this.DgvExpenseApproved.Location = new System.Drawing.Point(0, 194);
            this.DgvExpenseApproved.Name = "DgvExpenseApproved";
            this.DgvExpenseApproved.RowHeadersVisible = false;
            this.DgvExpenseApproved.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvExpenseApproved.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvExpenseApproved.ShowEditingIcon = false;
            this.DgvExpenseApproved.Size = new System.Drawing.Size(1534, 539);
            this.DgvExpenseApproved.TabIndex = 249;
            this.DgvExpenseApproved.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DgvExpenseApproved_EditingControlShowing);
            this.DgvExpenseApproved.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvExpenseApproved_CellContentClick);
            this.DgvExpenseApproved.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvExpenseApproved_CellFormatting);
            this.DgvExpenseApproved.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvExpenseApproved_CellValueChanged);
            this.DgvExpenseApproved.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvExpenseApproved_ColumnHeaderMouseClick);
            this.DgvExpenseApproved.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // IsSelected
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.IsSelected.DefaultCellStyle = dataGridViewCellStyle1;
            this.IsSelected.FillWeight = 31.65568F;
            this.IsSelected.Frozen = true;
            this.IsSelected.HeaderText = "S";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DisplayExpenseConfirmationNo
            // 
            this.DisplayExpenseConfirmationNo.HeaderText = "Expense No#";
            this.DisplayExpenseConfirmationNo.Name = "DisplayExpenseConfirmationNo";
            this.DisplayExpenseConfirmationNo.ReadOnly = true;
            // 
            // DisplayEmployeeName
            // 
            this.DisplayEmployeeName.HeaderText = "Employee Name";
            this.DisplayEmployeeName.Name = "DisplayEmployeeName";
            this.DisplayEmployeeName.ReadOnly = true;
            // 
            // DisplayVendorName
            // 
            this.DisplayVendorName.HeaderText = "Vendor Name";
            this.DisplayVendorName.Name = "DisplayVendorName";
            this.DisplayVendorName.ReadOnly = true;
            // 
            // DisplayCompanyName
            // 
            this.DisplayCompanyName.HeaderText = "Company Name";
            this.DisplayCompanyName.Name = "DisplayCompanyName";
            this.DisplayCompanyName.ReadOnly = true;
            // 
            // DisplayRole
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DisplayRole.DefaultCellStyle = dataGridViewCellStyle1;
            this.DisplayRole.HeaderText = "Role";
            this.DisplayRole.Name = "DisplayRole";
            this.DisplayRole.ReadOnly = true;
            // 
            // DisplayReportType
            // 
            this.DisplayReportType.HeaderText = "Report Type";
            this.DisplayReportType.Name = "DisplayReportType";
            this.DisplayReportType.ReadOnly = true;
            // 
            // NetworkNumber
            // 
            this.NetworkNumber.HeaderText = "Cost Code";
            this.NetworkNumber.Name = "NetworkNumber";
            this.NetworkNumber.ReadOnly = true;
            // 
            // ProjectNumber
            // 
            this.ProjectNumber.HeaderText = "Projects";
            this.ProjectNumber.Name = "ProjectNumber";
            this.ProjectNumber.ReadOnly = true;
            // 
            // DisplayReimbursableAmount
            // 
            this.DisplayReimbursableAmount.HeaderText = "Reimbursable Amount";
            this.DisplayReimbursableAmount.Name = "DisplayReimbursableAmount";
            this.DisplayReimbursableAmount.ReadOnly = true;
            // 
            // Displaytotal
            // 
            this.Displaytotal.HeaderText = "Expense Amount";
            this.Displaytotal.Name = "Displaytotal";
            this.Displaytotal.ReadOnly = true;
            // 
            // DisplayExpenseStatus
            // 
            this.DisplayExpenseStatus.HeaderText = "Expense Status";
            this.DisplayExpenseStatus.Name = "DisplayExpenseStatus";
            this.DisplayExpenseStatus.ReadOnly = true;
            // 
            // DisplayNewExpenseStatus
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DisplayNewExpenseStatus.DefaultCellStyle = dataGridViewCellStyle1;
            this.DisplayNewExpenseStatus.HeaderText = "New Status";
            this.DisplayNewExpenseStatus.Name = "DisplayNewExpenseStatus";
            this.DisplayNewExpenseStatus.ReadOnly = true;
            // 
            // DisplayPDFStatus
            // 
            this.DisplayPDFStatus.HeaderText = "PDF Download Status";
            this.DisplayPDFStatus.Name = "DisplayPDFStatus";
            this.DisplayPDFStatus.ReadOnly = true;
            // 
            // PDFDownloadPath
            // 
            this.PDFDownloadPath.Frozen = true;
            this.PDFDownloadPath.HeaderText = "Failed Receipt Download";
            this.PDFDownloadPath.Name = "PDFDownloadPath";
            this.PDFDownloadPath.ReadOnly = true;
            this.PDFDownloadPath.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PDFDownloadPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Location = new System.Drawing.Point(1388, 150);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(56, 13);
            this.lbldate.TabIndex = 248;
            this.lbldate.Text = "lbl Static";
            this.lbldate.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UploadProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1534, 733);
            this.Controls.Add(this.DgvExpenseApproved);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbldate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UploadProcess";
            this.Text = "Upload Process";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.UploadProcess_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvExpenseApproved)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
#endif
        private System.Windows.Forms.Button BtnUpdateSelected;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button BtnValidateExpenses;
        private System.Windows.Forms.Label LblProgressUpload;
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvExpenseApproved;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnDeleteSelectedFromSL;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.Button btnDownloadReceipts;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayExpenseConfirmationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayVendorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayReportType;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetworkNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayReimbursableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Displaytotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayExpenseStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayNewExpenseStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayPDFStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn PDFDownloadPath;
        private System.Windows.Forms.Label label1;
    }
}
