namespace JalraBex.IntegrationApp
{
    partial class UploadProcessTimesheets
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadProcessTimesheets));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnReset = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.DgvTimesheetApproved = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DisplayConfirmationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayTimesheetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayEmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayTotalHours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayTimesheetStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayNewTimesheetStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnUpdateSelected = new System.Windows.Forms.Button();
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTimesheetApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.CmbStatus);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvTimesheetApproved);
            this.panel1.Controls.Add(this.BtnUpdateSelected);
            this.panel1.Controls.Add(this.lbldate);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1149, 671);
            this.panel1.TabIndex = 4;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(972, 537);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click_1);
            // 
            // CmbStatus
            // 
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(371, 18);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(227, 21);
            this.CmbStatus.TabIndex = 94;
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(293, 519);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(755, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(293, 491);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(755, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // DgvTimesheetApproved
            // 
            this.DgvTimesheetApproved.AllowUserToAddRows = false;
            this.DgvTimesheetApproved.AllowUserToDeleteRows = false;
            this.DgvTimesheetApproved.AllowUserToOrderColumns = true;
            this.DgvTimesheetApproved.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvTimesheetApproved.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvTimesheetApproved.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTimesheetApproved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvTimesheetApproved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvTimesheetApproved.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.DisplayConfirmationNo,
            this.DisplayTimesheetName,
            this.DisplayEmployeeName,
            this.DisplayTotalHours,
            this.DisplayTimesheetStatus,
            this.DisplayNewTimesheetStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvTimesheetApproved.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvTimesheetApproved.Location = new System.Drawing.Point(32, 58);
            this.DgvTimesheetApproved.Name = "DgvTimesheetApproved";
            this.DgvTimesheetApproved.ReadOnly = true;
            this.DgvTimesheetApproved.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvTimesheetApproved.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvTimesheetApproved.RowHeadersVisible = false;
            this.DgvTimesheetApproved.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvTimesheetApproved.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvTimesheetApproved.Size = new System.Drawing.Size(1016, 404);
            this.DgvTimesheetApproved.StandardTab = true;
            this.DgvTimesheetApproved.TabIndex = 92;
            this.DgvTimesheetApproved.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvTimesheetApproved_CellContentClick);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            // 
            // DisplayConfirmationNo
            // 
            this.DisplayConfirmationNo.DataPropertyName = "DisplayConfirmationNo";
            this.DisplayConfirmationNo.HeaderText = "Conf No";
            this.DisplayConfirmationNo.Name = "DisplayConfirmationNo";
            this.DisplayConfirmationNo.ReadOnly = true;
            this.DisplayConfirmationNo.Width = 85;
            // 
            // DisplayTimesheetName
            // 
            this.DisplayTimesheetName.DataPropertyName = "DisplayTimesheetName";
            this.DisplayTimesheetName.FillWeight = 250F;
            this.DisplayTimesheetName.HeaderText = "Timesheet Name";
            this.DisplayTimesheetName.Name = "DisplayTimesheetName";
            this.DisplayTimesheetName.ReadOnly = true;
            this.DisplayTimesheetName.Width = 250;
            // 
            // DisplayEmployeeName
            // 
            this.DisplayEmployeeName.DataPropertyName = "DisplayEmployeeName";
            this.DisplayEmployeeName.FillWeight = 250F;
            this.DisplayEmployeeName.HeaderText = "Employee Name";
            this.DisplayEmployeeName.Name = "DisplayEmployeeName";
            this.DisplayEmployeeName.ReadOnly = true;
            this.DisplayEmployeeName.Width = 250;
            // 
            // DisplayTotalHours
            // 
            this.DisplayTotalHours.DataPropertyName = "DisplayTotalHours";
            this.DisplayTotalHours.HeaderText = "TotalHours";
            this.DisplayTotalHours.Name = "DisplayTotalHours";
            this.DisplayTotalHours.ReadOnly = true;
            this.DisplayTotalHours.Width = 80;
            // 
            // DisplayTimesheetStatus
            // 
            this.DisplayTimesheetStatus.DataPropertyName = "DisplayTimesheetStatus";
            this.DisplayTimesheetStatus.FillWeight = 250F;
            this.DisplayTimesheetStatus.HeaderText = "Timesheet Status";
            this.DisplayTimesheetStatus.Name = "DisplayTimesheetStatus";
            this.DisplayTimesheetStatus.ReadOnly = true;
            this.DisplayTimesheetStatus.Width = 250;
            // 
            // DisplayNewTimesheetStatus
            // 
            this.DisplayNewTimesheetStatus.DataPropertyName = "DisplayNewTimesheetStatus";
            this.DisplayNewTimesheetStatus.FillWeight = 200F;
            this.DisplayNewTimesheetStatus.HeaderText = "New Timesheet Status";
            this.DisplayNewTimesheetStatus.Name = "DisplayNewTimesheetStatus";
            this.DisplayNewTimesheetStatus.ReadOnly = true;
            this.DisplayNewTimesheetStatus.Visible = false;
            this.DisplayNewTimesheetStatus.Width = 200;
            // 
            // BtnUpdateSelected
            // 
            this.BtnUpdateSelected.BackColor = System.Drawing.Color.White;
            this.BtnUpdateSelected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdateSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnUpdateSelected.Location = new System.Drawing.Point(638, 17);
            this.BtnUpdateSelected.Name = "BtnUpdateSelected";
            this.BtnUpdateSelected.Size = new System.Drawing.Size(140, 23);
            this.BtnUpdateSelected.TabIndex = 1;
            this.BtnUpdateSelected.Text = "&Update Selected";
            this.BtnUpdateSelected.UseVisualStyleBackColor = false;
            this.BtnUpdateSelected.Click += new System.EventHandler(this.BtnUpdateSelected_Click_1);
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new System.Drawing.Point(84, 543);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(68, 16);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "DateTime";
            // 
            // BtnSelectall
            // 
            this.BtnSelectall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectall.Location = new System.Drawing.Point(44, 16);
            this.BtnSelectall.Name = "BtnSelectall";
            this.BtnSelectall.Size = new System.Drawing.Size(108, 23);
            this.BtnSelectall.TabIndex = 1;
            this.BtnSelectall.Text = "Select &All";
            this.BtnSelectall.UseVisualStyleBackColor = true;
            this.BtnSelectall.Click += new System.EventHandler(this.BtnSelectall_Click_1);
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressTotal.Location = new System.Drawing.Point(84, 516);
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
            this.BtnSelectNone.Location = new System.Drawing.Point(192, 17);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new System.Drawing.Size(139, 23);
            this.BtnSelectNone.TabIndex = 1;
            this.BtnSelectNone.Text = "Select &None";
            this.BtnSelectNone.UseVisualStyleBackColor = true;
            this.BtnSelectNone.Click += new System.EventHandler(this.BtnSelectNone_Click_1);
            // 
            // LblProgressUpload
            // 
            this.LblProgressUpload.AutoSize = true;
            this.LblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressUpload.Location = new System.Drawing.Point(84, 488);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new System.Drawing.Size(178, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Timesheet Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(818, 17);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click_1);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(960, 17);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new System.Drawing.Size(75, 23);
            this.Btntroubleshoot.TabIndex = 1;
            this.Btntroubleshoot.Text = "&Settings";
            this.Btntroubleshoot.UseVisualStyleBackColor = true;
            this.Btntroubleshoot.Click += new System.EventHandler(this.Btntroubleshoot_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // UploadProcessTimesheets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 671);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UploadProcessTimesheets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Timesheet(s)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadProcess_FormClosing);
            this.SizeChanged += new System.EventHandler(this.UploadProcess_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTimesheetApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvTimesheetApproved;
        private System.Windows.Forms.Button BtnUpdateSelected;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Label LblProgressUpload;
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayConfirmationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayTimesheetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayEmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayTotalHours;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayTimesheetStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayNewTimesheetStatus;
    }
}
