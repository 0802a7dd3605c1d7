namespace JalraBex.IntegrationApp
{
    partial class ImportExpenseType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvImportExcelData;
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
        private System.ComponentModel.BackgroundWorker m_IEAsyncWorker=new System.ComponentModel.BackgroundWorker();
        private string FileName
        {
            get;
            set;
        }
        private string CopyofFile
        {
            get;
            set;
        }
        public ImportMethod ImportEmployeeMethod
        {
            get;
            set;
        }
        private System.ComponentModel.BackgroundWorker bwIEAsync = null;
        private int iCount = 0;
        private int TotalprogressCounter = 0;
        GorillaService_Expense.Service_ExpenseClient proxy = null;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERPId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsPolicyApplicable;
        private System.Windows.Forms.DataGridViewTextBoxColumn PolicyLimitAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsMilageExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlternateAmountLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlternateRateLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetCurrencyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetConvertedAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetCurrencyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsClosed;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BudgetIsEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseTypeCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetPeriodStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BudgetPeriodEndDate;

        #region cleanup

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
        #endregion

        #region WIN_5.2
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExpenseType));
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.ExpenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERPId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPolicyApplicable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PolicyLimitAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMilageExpenseType = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AlternateAmountLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlternateRateLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetCurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetConvertedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetCurrencyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsClosed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetIsEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ExpenseTypeCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetPeriodStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BudgetPeriodEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.BtnReset.Location = new System.Drawing.Point(725, 560);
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
            this.panel1.Size = new System.Drawing.Size(889, 598);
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
            this.btnImportEmployee.Text = "&Import Expense Type(s)";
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
            // DgvImportExcelData
            // 
            this.DgvImportExcelData.AllowUserToAddRows = false;
            this.DgvImportExcelData.AllowUserToDeleteRows = false;
            this.DgvImportExcelData.AllowUserToOrderColumns = true;
            this.DgvImportExcelData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.DgvImportExcelData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportExcelData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvImportExcelData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle.BackColor = System.Drawing.Color.SteelBlue;
            DataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            DataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle;
            this.DgvImportExcelData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportExcelData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.ExpenseType,
            this.ERPId,
            this.IsPolicyApplicable,
            this.PolicyLimitAmount,
            this.IsMilageExpenseType,
            this.AlternateAmountLabel,
            this.AlternateRateLabel,
            this.CreateStatus,
            this.BudgetAmount, 
            this.BudgetCurrencyRate ,
            this.BudgetConvertedAmount ,
            this.BudgetCurrencyCode,
            this.IsClosed,
            this.BudgetType,
            this.BudgetIsEnabled,
            this.ExpenseTypeCategory,
            this.BudgetPeriodStartDate,
            this.BudgetPeriodEndDate});
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.DefaultCellStyle = DataGridViewCellStyle1;
            this.DgvImportExcelData.Location = new System.Drawing.Point(32, 58);
            this.DgvImportExcelData.Name = "DgvImportExcelData";
            this.DgvImportExcelData.ReadOnly = true;
            this.DgvImportExcelData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.RowHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.DgvImportExcelData.RowHeadersVisible = false;
            this.DgvImportExcelData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportExcelData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExcelData.Size = new System.Drawing.Size(832, 404);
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
            this.LblProgressUpload.Size = new System.Drawing.Size(154, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Expense Type Progress";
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
            this.IsSelected.Width = 52;
            // 
            // ExpenseType
            // 
            this.ExpenseType.DataPropertyName = "ExpenseType";
            this.ExpenseType.HeaderText = "ExpenseType";
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.ReadOnly = true;
            this.ExpenseType.Width = 118;
            // 
            // ERPId
            // 
            this.ERPId.DataPropertyName = "ERPId";
            this.ERPId.HeaderText = "GLAccount";
            this.ERPId.Name = "ERPId";
            this.ERPId.ReadOnly = true;
            this.ERPId.Width = 98;
            // 
            // IsPolicyApplicable
            // 
            this.IsPolicyApplicable.DataPropertyName = "PolicyFlag";
            this.IsPolicyApplicable.HeaderText = "IsPolicyAppli";
            this.IsPolicyApplicable.Name = "IsPolicyApplicable";
            this.IsPolicyApplicable.ReadOnly = true;
            this.IsPolicyApplicable.Width = 92;
            // 
            // PolicyLimitAmount
            // 
            this.PolicyLimitAmount.DataPropertyName = "Amount";
            this.PolicyLimitAmount.HeaderText = "PolicyLimitAmt";
            this.PolicyLimitAmount.Name = "PolicyLimitAmount";
            this.PolicyLimitAmount.ReadOnly = true;
            this.PolicyLimitAmount.Width = 120;
            // 
            // IsMilageExpenseType
            // 
            this.IsMilageExpenseType.DataPropertyName = "IsMileage";
            this.IsMilageExpenseType.HeaderText = "IsMilageExpType";
            this.IsMilageExpenseType.Name = "IsMilageExpenseType";
            this.IsMilageExpenseType.ReadOnly = true;
            this.IsMilageExpenseType.Width = 120;
            // 
            // AlternateAmountLabel
            // 
            this.AlternateAmountLabel.DataPropertyName = "AlternateAmountLabel";
            this.AlternateAmountLabel.HeaderText = "AltAmtLabel";
            this.AlternateAmountLabel.Name = "AlternateAmountLabel";
            this.AlternateAmountLabel.ReadOnly = true;
            this.AlternateAmountLabel.Width = 105;
            // 
            // AlternateRateLabel
            // 
            this.AlternateRateLabel.DataPropertyName = "AlternateRateLabel";
            this.AlternateRateLabel.HeaderText = "AltRateLabel";
            this.AlternateRateLabel.Name = "AlternateRateLabel";
            this.AlternateRateLabel.ReadOnly = true;
            this.AlternateRateLabel.Width = 111;
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            this.CreateStatus.Width = 70;
            // 
            // BudgetAmount
            // 
            this.BudgetAmount.DataPropertyName = "BudgetAmount";
            this.BudgetAmount.HeaderText = "BudgetAmount";
            this.BudgetAmount.Name = "BudgetAmount";
            this.BudgetAmount.ReadOnly = true;
            this.BudgetAmount.Width = 121;
            // 
            // BudgetCurrencyRate
            // 
            this.BudgetCurrencyRate.DataPropertyName = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.HeaderText = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.Name = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.ReadOnly = true;
            this.BudgetCurrencyRate.Width = 158;
            // 
            // BudgetConvertedAmount
            // 
            this.BudgetConvertedAmount.DataPropertyName = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.HeaderText = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.Name = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.ReadOnly = true;
            this.BudgetConvertedAmount.Width = 183;
            // 
            // BudgetCurrencyCode
            // 
            this.BudgetCurrencyCode.DataPropertyName = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.HeaderText = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.Name = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.ReadOnly = true;
            this.BudgetCurrencyCode.Width = 162;
            // 
            // IsClosed
            // 
            this.IsClosed.DataPropertyName = "IsClosed";
            this.IsClosed.HeaderText = "IsClosed";
            this.IsClosed.Name = "IsClosed";
            this.IsClosed.ReadOnly = true;
            this.IsClosed.Width = 86;
            // 
            // BudgetType
            // 
            this.BudgetType.DataPropertyName = "BudgetType";
            this.BudgetType.HeaderText = "Budget Type";
            this.BudgetType.Name = "BudgetType";
            this.BudgetType.ReadOnly = true;
            this.BudgetType.Width = 111;
            // 
            // BudgetIsEnabled
            // 
            this.BudgetIsEnabled.DataPropertyName = "BudgetIsEnabled";
            this.BudgetIsEnabled.HeaderText = "BudgetIsEnabled";
            this.BudgetIsEnabled.Name = "BudgetIsEnabled";
            this.BudgetIsEnabled.ReadOnly = true;
            this.BudgetIsEnabled.Width = 118;
            // 
            // ExpenseTypeCategory
            // 
            this.ExpenseTypeCategory.DataPropertyName = "ExpenseTypeCategory";
            this.ExpenseTypeCategory.HeaderText = "ExpenseTypeCategory";
            this.ExpenseTypeCategory.Name = "ExpenseTypeCategory";
            this.ExpenseTypeCategory.ReadOnly = true;
            this.ExpenseTypeCategory.Width = 173;
            // 
            // BudgetPeriodStartDate
            // 
            this.BudgetPeriodStartDate.DataPropertyName = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.HeaderText = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.Name = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.ReadOnly = true;
            this.BudgetPeriodStartDate.Width = 172;
            // 
            // BudgetPeriodEndDate
            // 
            this.BudgetPeriodEndDate.DataPropertyName = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.HeaderText = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.Name = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.ReadOnly = true;
            this.BudgetPeriodEndDate.Width = 169;
            // ImportExpenseType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportExpenseType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Expense Type";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportExpenseType_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
