using JalraBex.IntegrationApp.ImportMasters;
namespace JalraBex.IntegrationApp.ImportMasters
{
    partial class ImportProjectUsers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportProjectUsers));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnImportData = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnReset = new System.Windows.Forms.Button();
            this.DgvImportData = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProjectERPId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstimatedCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).BeginInit();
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
            this.LblProgressUpload.Size = new System.Drawing.Size(111, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(703, 12);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(825, 12);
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
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // BtnImportData
            // 
            this.BtnImportData.BackColor = System.Drawing.Color.White;
            this.BtnImportData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnImportData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnImportData.Location = new System.Drawing.Point(259, 12);
            this.BtnImportData.Name = "BtnImportData";
            this.BtnImportData.Size = new System.Drawing.Size(414, 23);
            this.BtnImportData.TabIndex = 98;
            this.BtnImportData.Text = "&Import Project Users";
            this.BtnImportData.UseVisualStyleBackColor = false;
            this.BtnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(213, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(687, 18);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(213, 512);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(687, 18);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.BtnImportData);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvImportData);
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
            this.panel1.Size = new System.Drawing.Size(929, 620);
            this.panel1.TabIndex = 5;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(817, 581);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(83, 27);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // DgvImportData
            // 
            this.DgvImportData.AllowUserToAddRows = false;
            this.DgvImportData.AllowUserToDeleteRows = false;
            this.DgvImportData.AllowUserToOrderColumns = true;
            this.DgvImportData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvImportData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.ProjectERPId,
            this.EstimatedCost,
            this.IsEnabled,
            this.Status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportData.Location = new System.Drawing.Point(32, 58);
            this.DgvImportData.Name = "DgvImportData";
            this.DgvImportData.ReadOnly = true;
            this.DgvImportData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportData.RowHeadersVisible = false;
            this.DgvImportData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportData.Size = new System.Drawing.Size(868, 404);
            this.DgvImportData.StandardTab = true;
            this.DgvImportData.TabIndex = 92;
            this.DgvImportData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Width = 110;
            // 
            // ProjectERPId
            // 
            this.ProjectERPId.DataPropertyName = "ProjectERPId";
            this.ProjectERPId.HeaderText = "Project ERPId";
            this.ProjectERPId.Name = "ProjectERPId";
            this.ProjectERPId.ReadOnly = true;
            this.ProjectERPId.Width = 200;
            // 
            // EstimatedCost
            // 
            this.EstimatedCost.DataPropertyName = "UserCode";
            this.EstimatedCost.HeaderText = "User Code/ Email / Vendor Code";
            this.EstimatedCost.Name = "EstimatedCost";
            this.EstimatedCost.ReadOnly = true;
            this.EstimatedCost.Width = 300;
            // 
            // IsEnabled
            // 
            this.IsEnabled.DataPropertyName = "IsEnabled";
            this.IsEnabled.HeaderText = "Is Enabled";
            this.IsEnabled.Name = "IsEnabled";
            this.IsEnabled.ReadOnly = true;
            this.IsEnabled.Width = 120;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 133;
            // 
            // ImportProjectUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 620);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ImportProjectUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Project Users";
            this.Load += new System.EventHandler(this.ImportProjectUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).EndInit();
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
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnImportData;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvImportData;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectERPId;
        private System.Windows.Forms.DataGridViewTextBoxColumn EstimatedCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
    }
}
