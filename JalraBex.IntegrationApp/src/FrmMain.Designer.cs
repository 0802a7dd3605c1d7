namespace JalraBex.IntegrationApp
{
    partial class FrmMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportTimesheetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.importEmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.importUsingConnectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.importExpenseTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExpenseUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.importUsingConnectorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.importCurrencyRateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importCurrencyRateUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.importCurrencyRateUsingConnectorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.importMastercardCDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importXmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.importVisaVCFFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importXmlToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.importAMEXFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.importAMEXOpenCSVToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.importCSVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.importVisaCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.importOFXFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importQFXOFXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importQBOBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.importGenericCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.importHomeDepotFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importHomeDepotExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.importPelvevexFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPelvevexExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.importDefaultTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.importBankProfileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.importInvoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCSVToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.importMasterDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCustomerUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.importCustomerUsingConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importProjectUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectsUsingConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectTasksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importProjectTaskUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectTasksUsingConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importProjectUserFromExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectUserFromConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectManagersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importProjectManagersUsingExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectManagerUsingConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.importCashAdvanceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.importProjectRoleMappingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.importRoleMappingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingExcelToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsigExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importUsingConnectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 486);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(856, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(856, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exportTimesheetsToolStripMenuItem,
            this.toolStripSeparator5,
            this.importEmployeesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.importExpenseTypeToolStripMenuItem,
            this.toolStripMenuItem3,
            this.importCurrencyRateToolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem8,
            this.toolStripSeparator3,
            this.importDefaultTransactionToolStripMenuItem,
            this.toolStripSeparator4,
            this.importBankProfileToolStripMenuItem,
            this.toolStripSeparator6,
            this.importInvoicesToolStripMenuItem,
            this.toolStripMenuItem9,
            this.importMasterDataToolStripMenuItem,
            this.toolStripSeparator9});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.uploadToolStripMenuItem.Text = "Export Expense(s)";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.uploadToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // exportTimesheetsToolStripMenuItem
            // 
            this.exportTimesheetsToolStripMenuItem.Name = "exportTimesheetsToolStripMenuItem";
            this.exportTimesheetsToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.exportTimesheetsToolStripMenuItem.Text = "Export Timesheet(s)";
            this.exportTimesheetsToolStripMenuItem.Click += new System.EventHandler(this.exportTimesheetsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(211, 6);
            // 
            // importEmployeesToolStripMenuItem
            // 
            this.importEmployeesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem,
            this.toolStripMenuItem4,
            this.importUsingConnectorsToolStripMenuItem});
            this.importEmployeesToolStripMenuItem.Name = "importEmployeesToolStripMenuItem";
            this.importEmployeesToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importEmployeesToolStripMenuItem.Text = "Import Employees";
            // 
            // importUsingExcelToolStripMenuItem
            // 
            this.importUsingExcelToolStripMenuItem.Name = "importUsingExcelToolStripMenuItem";
            this.importUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importUsingExcelToolStripMenuItem.Text = "Import using Excel";
            this.importUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // importUsingConnectorsToolStripMenuItem
            // 
            this.importUsingConnectorsToolStripMenuItem.Name = "importUsingConnectorsToolStripMenuItem";
            this.importUsingConnectorsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importUsingConnectorsToolStripMenuItem.Text = "Import using Connectors";
            this.importUsingConnectorsToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // importExpenseTypeToolStripMenuItem
            // 
            this.importExpenseTypeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importExpenseUsingExcelToolStripMenuItem,
            this.toolStripMenuItem5,
            this.importUsingConnectorsToolStripMenuItem1});
            this.importExpenseTypeToolStripMenuItem.Name = "importExpenseTypeToolStripMenuItem";
            this.importExpenseTypeToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importExpenseTypeToolStripMenuItem.Text = "Import Expense Type";
            // 
            // importExpenseUsingExcelToolStripMenuItem
            // 
            this.importExpenseUsingExcelToolStripMenuItem.Name = "importExpenseUsingExcelToolStripMenuItem";
            this.importExpenseUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importExpenseUsingExcelToolStripMenuItem.Text = "Import using Excel";
            this.importExpenseUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importExpenseUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(203, 6);
            // 
            // importUsingConnectorsToolStripMenuItem1
            // 
            this.importUsingConnectorsToolStripMenuItem1.Name = "importUsingConnectorsToolStripMenuItem1";
            this.importUsingConnectorsToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.importUsingConnectorsToolStripMenuItem1.Text = "Import using Connectors";
            this.importUsingConnectorsToolStripMenuItem1.Click += new System.EventHandler(this.importUsingConnectorsToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // importCurrencyRateToolStripMenuItem1
            // 
            this.importCurrencyRateToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCurrencyRateUsingExcelToolStripMenuItem,
            this.toolStripMenuItem7,
            this.importCurrencyRateUsingConnectorsToolStripMenuItem});
            this.importCurrencyRateToolStripMenuItem1.Name = "importCurrencyRateToolStripMenuItem1";
            this.importCurrencyRateToolStripMenuItem1.Size = new System.Drawing.Size(214, 22);
            this.importCurrencyRateToolStripMenuItem1.Text = "Import Currency Rate";
            // 
            // importCurrencyRateUsingExcelToolStripMenuItem
            // 
            this.importCurrencyRateUsingExcelToolStripMenuItem.Name = "importCurrencyRateUsingExcelToolStripMenuItem";
            this.importCurrencyRateUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importCurrencyRateUsingExcelToolStripMenuItem.Text = "Import using Excel";
            this.importCurrencyRateUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importCurrencyRateUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(203, 6);
            this.toolStripMenuItem7.Visible = false;
            // 
            // importCurrencyRateUsingConnectorsToolStripMenuItem
            // 
            this.importCurrencyRateUsingConnectorsToolStripMenuItem.Name = "importCurrencyRateUsingConnectorsToolStripMenuItem";
            this.importCurrencyRateUsingConnectorsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importCurrencyRateUsingConnectorsToolStripMenuItem.Text = "Import using Connectors";
            this.importCurrencyRateUsingConnectorsToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importMastercardCDFToolStripMenuItem,
            this.toolStripMenuItem11,
            this.importVisaVCFFileToolStripMenuItem,
            this.toolStripMenuItem12,
            this.importAMEXFileToolStripMenuItem,
            this.toolStripMenuItem13,
            this.importAMEXOpenCSVToolStripMenuItem2,
            this.toolStripSeparator2,
            this.importVisaCSVToolStripMenuItem,
            this.toolStripSeparator7,
            this.importOFXFileToolStripMenuItem,
            this.toolStripSeparator8,
            this.importGenericCSVToolStripMenuItem,
            this.toolStripSeparator17,
            this.importHomeDepotFileToolStripMenuItem,
            this.toolStripSeparator18,
            this.importPelvevexFileToolStripMenuItem});
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItem8.Text = "Import Credit Card File";
            // 
            // importMastercardCDFToolStripMenuItem
            // 
            this.importMastercardCDFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importXmlToolStripMenuItem});
            this.importMastercardCDFToolStripMenuItem.Name = "importMastercardCDFToolStripMenuItem";
            this.importMastercardCDFToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importMastercardCDFToolStripMenuItem.Text = "Import Mastercard CDF";
            // 
            // importXmlToolStripMenuItem
            // 
            this.importXmlToolStripMenuItem.Name = "importXmlToolStripMenuItem";
            this.importXmlToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.importXmlToolStripMenuItem.Text = "Import CDF";
            this.importXmlToolStripMenuItem.Click += new System.EventHandler(this.importUsingXMLToolStripMenuItem_click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(206, 6);
            // 
            // importVisaVCFFileToolStripMenuItem
            // 
            this.importVisaVCFFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importXmlToolStripMenuItem1});
            this.importVisaVCFFileToolStripMenuItem.Name = "importVisaVCFFileToolStripMenuItem";
            this.importVisaVCFFileToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importVisaVCFFileToolStripMenuItem.Text = "Import Visa VCF File";
            // 
            // importXmlToolStripMenuItem1
            // 
            this.importXmlToolStripMenuItem1.Name = "importXmlToolStripMenuItem1";
            this.importXmlToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.importXmlToolStripMenuItem1.Text = "Import VCF 4.0";
            this.importXmlToolStripMenuItem1.Click += new System.EventHandler(this.importVisaVCFTextToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(206, 6);
            // 
            // importAMEXFileToolStripMenuItem
            // 
            this.importAMEXFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importTextToolStripMenuItem});
            this.importAMEXFileToolStripMenuItem.Name = "importAMEXFileToolStripMenuItem";
            this.importAMEXFileToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importAMEXFileToolStripMenuItem.Text = "Import AMEX File";
            // 
            // importTextToolStripMenuItem
            // 
            this.importTextToolStripMenuItem.Name = "importTextToolStripMenuItem";
            this.importTextToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.importTextToolStripMenuItem.Text = "Import CSV";
            this.importTextToolStripMenuItem.Click += new System.EventHandler(this.importCSVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(206, 6);
            // 
            // importAMEXOpenCSVToolStripMenuItem2
            // 
            this.importAMEXOpenCSVToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCSVToolStripMenuItem1,
            this.importExcelToolStripMenuItem,
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem});
            this.importAMEXOpenCSVToolStripMenuItem2.Name = "importAMEXOpenCSVToolStripMenuItem2";
            this.importAMEXOpenCSVToolStripMenuItem2.Size = new System.Drawing.Size(209, 22);
            this.importAMEXOpenCSVToolStripMenuItem2.Text = "Import AMEX Open";
            // 
            // importCSVToolStripMenuItem1
            // 
            this.importCSVToolStripMenuItem1.Name = "importCSVToolStripMenuItem1";
            this.importCSVToolStripMenuItem1.Size = new System.Drawing.Size(334, 22);
            this.importCSVToolStripMenuItem1.Text = "Import CSV";
            this.importCSVToolStripMenuItem1.Click += new System.EventHandler(this.importAMEXOpenCSVToolStripMenuItem_Click);
            // 
            // importExcelToolStripMenuItem
            // 
            this.importExcelToolStripMenuItem.Name = "importExcelToolStripMenuItem";
            this.importExcelToolStripMenuItem.Size = new System.Drawing.Size(334, 22);
            this.importExcelToolStripMenuItem.Text = "Import Excel Using Old Format";
            this.importExcelToolStripMenuItem.Click += new System.EventHandler(this.importExcelToolStripMenuItem_Click);
            // 
            // importExcelUsingNewFormat2019AndAboveToolStripMenuItem
            // 
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem.Name = "importExcelUsingNewFormat2019AndAboveToolStripMenuItem";
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem.Size = new System.Drawing.Size(334, 22);
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem.Text = "Import Excel Using New Format (2019 and above)";
            this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem.Click += new System.EventHandler(this.importExcelUsingNewFormat2019AndAboveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(206, 6);
            // 
            // importVisaCSVToolStripMenuItem
            // 
            this.importVisaCSVToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCSVToolStripMenuItem});
            this.importVisaCSVToolStripMenuItem.Name = "importVisaCSVToolStripMenuItem";
            this.importVisaCSVToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importVisaCSVToolStripMenuItem.Text = "Import Visa CSV";
            // 
            // importCSVToolStripMenuItem
            // 
            this.importCSVToolStripMenuItem.Name = "importCSVToolStripMenuItem";
            this.importCSVToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.importCSVToolStripMenuItem.Text = "Import CSV";
            this.importCSVToolStripMenuItem.Click += new System.EventHandler(this.importCSVToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(206, 6);
            // 
            // importOFXFileToolStripMenuItem
            // 
            this.importOFXFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importQFXOFXToolStripMenuItem,
            this.importQBOBankToolStripMenuItem});
            this.importOFXFileToolStripMenuItem.Name = "importOFXFileToolStripMenuItem";
            this.importOFXFileToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importOFXFileToolStripMenuItem.Text = "Import QBO File";
            // 
            // importQFXOFXToolStripMenuItem
            // 
            this.importQFXOFXToolStripMenuItem.Name = "importQFXOFXToolStripMenuItem";
            this.importQFXOFXToolStripMenuItem.ShowShortcutKeys = false;
            this.importQFXOFXToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.importQFXOFXToolStripMenuItem.Text = "Import QBO CC";
            this.importQFXOFXToolStripMenuItem.Click += new System.EventHandler(this.importQFXOFXToolStripMenuItem_Click);
            // 
            // importQBOBankToolStripMenuItem
            // 
            this.importQBOBankToolStripMenuItem.Name = "importQBOBankToolStripMenuItem";
            this.importQBOBankToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.importQBOBankToolStripMenuItem.Text = "Import QBO Bank";
            this.importQBOBankToolStripMenuItem.Click += new System.EventHandler(this.importQBOBankToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(206, 6);
            // 
            // importGenericCSVToolStripMenuItem
            // 
            this.importGenericCSVToolStripMenuItem.Name = "importGenericCSVToolStripMenuItem";
            this.importGenericCSVToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importGenericCSVToolStripMenuItem.Text = "Import Generic Excel/CSV";
            this.importGenericCSVToolStripMenuItem.Click += new System.EventHandler(this.importGenericCSVToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(206, 6);
            // 
            // importHomeDepotFileToolStripMenuItem
            // 
            this.importHomeDepotFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importHomeDepotExcelToolStripMenuItem});
            this.importHomeDepotFileToolStripMenuItem.Name = "importHomeDepotFileToolStripMenuItem";
            this.importHomeDepotFileToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importHomeDepotFileToolStripMenuItem.Text = "Import Home Depot File";
            // 
            // importHomeDepotExcelToolStripMenuItem
            // 
            this.importHomeDepotExcelToolStripMenuItem.Name = "importHomeDepotExcelToolStripMenuItem";
            this.importHomeDepotExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.importHomeDepotExcelToolStripMenuItem.Text = "Import Excel";
            this.importHomeDepotExcelToolStripMenuItem.Click += new System.EventHandler(this.importHomeDepotExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(206, 6);
            // 
            // importPelvevexFileToolStripMenuItem
            // 
            this.importPelvevexFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPelvevexExcelToolStripMenuItem});
            this.importPelvevexFileToolStripMenuItem.Name = "importPelvevexFileToolStripMenuItem";
            this.importPelvevexFileToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.importPelvevexFileToolStripMenuItem.Text = "Import Pelvevex File";
            // 
            // importPelvevexExcelToolStripMenuItem
            // 
            this.importPelvevexExcelToolStripMenuItem.Name = "importPelvevexExcelToolStripMenuItem";
            this.importPelvevexExcelToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.importPelvevexExcelToolStripMenuItem.Text = "Import Excel";
            this.importPelvevexExcelToolStripMenuItem.Click += new System.EventHandler(this.importPelvevexExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(211, 6);
            // 
            // importDefaultTransactionToolStripMenuItem
            // 
            this.importDefaultTransactionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem1});
            this.importDefaultTransactionToolStripMenuItem.Name = "importDefaultTransactionToolStripMenuItem";
            this.importDefaultTransactionToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importDefaultTransactionToolStripMenuItem.Text = "Import Default Transaction";
            // 
            // importUsingExcelToolStripMenuItem1
            // 
            this.importUsingExcelToolStripMenuItem1.Name = "importUsingExcelToolStripMenuItem1";
            this.importUsingExcelToolStripMenuItem1.Size = new System.Drawing.Size(173, 22);
            this.importUsingExcelToolStripMenuItem1.Text = "Import Using Excel";
            this.importUsingExcelToolStripMenuItem1.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(211, 6);
            // 
            // importBankProfileToolStripMenuItem
            // 
            this.importBankProfileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem3});
            this.importBankProfileToolStripMenuItem.Name = "importBankProfileToolStripMenuItem";
            this.importBankProfileToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importBankProfileToolStripMenuItem.Text = "Import Credit Card Profile";
            // 
            // importUsingExcelToolStripMenuItem3
            // 
            this.importUsingExcelToolStripMenuItem3.Name = "importUsingExcelToolStripMenuItem3";
            this.importUsingExcelToolStripMenuItem3.Size = new System.Drawing.Size(173, 22);
            this.importUsingExcelToolStripMenuItem3.Text = "Import Using Excel";
            this.importUsingExcelToolStripMenuItem3.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(211, 6);
            // 
            // importInvoicesToolStripMenuItem
            // 
            this.importInvoicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCSVToolStripMenuItem2});
            this.importInvoicesToolStripMenuItem.Name = "importInvoicesToolStripMenuItem";
            this.importInvoicesToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importInvoicesToolStripMenuItem.Text = "Import Invoices";
            // 
            // importCSVToolStripMenuItem2
            // 
            this.importCSVToolStripMenuItem2.Name = "importCSVToolStripMenuItem2";
            this.importCSVToolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.importCSVToolStripMenuItem2.Text = "Import CSV";
            this.importCSVToolStripMenuItem2.Click += new System.EventHandler(this.importCSVToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(211, 6);
            // 
            // importMasterDataToolStripMenuItem
            // 
            this.importMasterDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCustomersToolStripMenuItem,
            this.toolStripMenuItem10,
            this.importProjectsToolStripMenuItem,
            this.toolStripMenuItem14,
            this.importProjectTasksToolStripMenuItem,
            this.toolStripMenuItem15,
            this.importProjectUsersToolStripMenuItem,
            this.toolStripMenuItem16,
            this.importProjectManagersToolStripMenuItem,
            this.toolStripSeparator10,
            this.importCashAdvanceToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.importProjectRoleMappingToolStripMenuItem,
            this.toolStripSeparator16,
            this.importRoleMappingToolStripMenuItem});
            this.importMasterDataToolStripMenuItem.Name = "importMasterDataToolStripMenuItem";
            this.importMasterDataToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.importMasterDataToolStripMenuItem.Text = "Import Master Data";
            // 
            // importCustomersToolStripMenuItem
            // 
            this.importCustomersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCustomerUsingExcelToolStripMenuItem,
            this.toolStripSeparator11,
            this.importCustomerUsingConnectorToolStripMenuItem});
            this.importCustomersToolStripMenuItem.Name = "importCustomersToolStripMenuItem";
            this.importCustomersToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importCustomersToolStripMenuItem.Text = "Import Customers";
            this.importCustomersToolStripMenuItem.Click += new System.EventHandler(this.importCustomersToolStripMenuItem_Click);
            // 
            // importCustomerUsingExcelToolStripMenuItem
            // 
            this.importCustomerUsingExcelToolStripMenuItem.Name = "importCustomerUsingExcelToolStripMenuItem";
            this.importCustomerUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importCustomerUsingExcelToolStripMenuItem.Text = "Import using Excel";
            this.importCustomerUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importCustomerUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(198, 6);
            // 
            // importCustomerUsingConnectorToolStripMenuItem
            // 
            this.importCustomerUsingConnectorToolStripMenuItem.Name = "importCustomerUsingConnectorToolStripMenuItem";
            this.importCustomerUsingConnectorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importCustomerUsingConnectorToolStripMenuItem.Text = "Import using Connector";
            this.importCustomerUsingConnectorToolStripMenuItem.Click += new System.EventHandler(this.importCustomerUsingConnectorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(332, 6);
            // 
            // importProjectsToolStripMenuItem
            // 
            this.importProjectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importProjectUsingExcelToolStripMenuItem,
            this.toolStripSeparator12,
            this.importProjectsUsingConnectorToolStripMenuItem});
            this.importProjectsToolStripMenuItem.Name = "importProjectsToolStripMenuItem";
            this.importProjectsToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importProjectsToolStripMenuItem.Text = "Import Projects";
            this.importProjectsToolStripMenuItem.Click += new System.EventHandler(this.importProjectsToolStripMenuItem_Click);
            // 
            // importProjectUsingExcelToolStripMenuItem
            // 
            this.importProjectUsingExcelToolStripMenuItem.Name = "importProjectUsingExcelToolStripMenuItem";
            this.importProjectUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importProjectUsingExcelToolStripMenuItem.Text = "Import Using Excel";
            this.importProjectUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importProjectUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(198, 6);
            // 
            // importProjectsUsingConnectorToolStripMenuItem
            // 
            this.importProjectsUsingConnectorToolStripMenuItem.Name = "importProjectsUsingConnectorToolStripMenuItem";
            this.importProjectsUsingConnectorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importProjectsUsingConnectorToolStripMenuItem.Text = "Import using Connector";
            this.importProjectsUsingConnectorToolStripMenuItem.Click += new System.EventHandler(this.importProjectsUsingConnectorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(332, 6);
            // 
            // importProjectTasksToolStripMenuItem
            // 
            this.importProjectTasksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importProjectTaskUsingExcelToolStripMenuItem,
            this.toolStripSeparator13,
            this.importProjectTasksUsingConnectorToolStripMenuItem});
            this.importProjectTasksToolStripMenuItem.Name = "importProjectTasksToolStripMenuItem";
            this.importProjectTasksToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importProjectTasksToolStripMenuItem.Text = "Import Project Tasks";
            this.importProjectTasksToolStripMenuItem.Click += new System.EventHandler(this.importProjectTasksToolStripMenuItem_Click);
            // 
            // importProjectTaskUsingExcelToolStripMenuItem
            // 
            this.importProjectTaskUsingExcelToolStripMenuItem.Name = "importProjectTaskUsingExcelToolStripMenuItem";
            this.importProjectTaskUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importProjectTaskUsingExcelToolStripMenuItem.Text = "Import Using Excel";
            this.importProjectTaskUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importProjectTaskUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(198, 6);
            // 
            // importProjectTasksUsingConnectorToolStripMenuItem
            // 
            this.importProjectTasksUsingConnectorToolStripMenuItem.Name = "importProjectTasksUsingConnectorToolStripMenuItem";
            this.importProjectTasksUsingConnectorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.importProjectTasksUsingConnectorToolStripMenuItem.Text = "Import using Connector";
            this.importProjectTasksUsingConnectorToolStripMenuItem.Click += new System.EventHandler(this.importProjectTasksUsingConnectorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(332, 6);
            // 
            // importProjectUsersToolStripMenuItem
            // 
            this.importProjectUsersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importProjectUserFromExcelToolStripMenuItem,
            this.toolStripSeparator14,
            this.importProjectUserFromConnectorToolStripMenuItem});
            this.importProjectUsersToolStripMenuItem.Name = "importProjectUsersToolStripMenuItem";
            this.importProjectUsersToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importProjectUsersToolStripMenuItem.Text = "Import Project Users";
            this.importProjectUsersToolStripMenuItem.Click += new System.EventHandler(this.importProjectUsersToolStripMenuItem_Click);
            // 
            // importProjectUserFromExcelToolStripMenuItem
            // 
            this.importProjectUserFromExcelToolStripMenuItem.Name = "importProjectUserFromExcelToolStripMenuItem";
            this.importProjectUserFromExcelToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.importProjectUserFromExcelToolStripMenuItem.Text = "Import Using  Excel";
            this.importProjectUserFromExcelToolStripMenuItem.Click += new System.EventHandler(this.importProjectUserFromExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(199, 6);
            // 
            // importProjectUserFromConnectorToolStripMenuItem
            // 
            this.importProjectUserFromConnectorToolStripMenuItem.Name = "importProjectUserFromConnectorToolStripMenuItem";
            this.importProjectUserFromConnectorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.importProjectUserFromConnectorToolStripMenuItem.Text = "Import Using Connector";
            this.importProjectUserFromConnectorToolStripMenuItem.Click += new System.EventHandler(this.importProjectUserFromConnectorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(332, 6);
            // 
            // importProjectManagersToolStripMenuItem
            // 
            this.importProjectManagersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importProjectManagersUsingExcelToolStripMenuItem,
            this.toolStripSeparator15,
            this.importProjectManagerUsingConnectorToolStripMenuItem});
            this.importProjectManagersToolStripMenuItem.Name = "importProjectManagersToolStripMenuItem";
            this.importProjectManagersToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importProjectManagersToolStripMenuItem.Text = "Import Project Managers";
            this.importProjectManagersToolStripMenuItem.Click += new System.EventHandler(this.importProjectManagersToolStripMenuItem_Click);
            // 
            // importProjectManagersUsingExcelToolStripMenuItem
            // 
            this.importProjectManagersUsingExcelToolStripMenuItem.Name = "importProjectManagersUsingExcelToolStripMenuItem";
            this.importProjectManagersUsingExcelToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.importProjectManagersUsingExcelToolStripMenuItem.Text = "Import Using Excel";
            this.importProjectManagersUsingExcelToolStripMenuItem.Click += new System.EventHandler(this.importProjectManagersUsingExcelToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(199, 6);
            // 
            // importProjectManagerUsingConnectorToolStripMenuItem
            // 
            this.importProjectManagerUsingConnectorToolStripMenuItem.Name = "importProjectManagerUsingConnectorToolStripMenuItem";
            this.importProjectManagerUsingConnectorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.importProjectManagerUsingConnectorToolStripMenuItem.Text = "Import Using Connector";
            this.importProjectManagerUsingConnectorToolStripMenuItem.Click += new System.EventHandler(this.importProjectManagerUsingConnectorToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(332, 6);
            // 
            // importCashAdvanceToolStripMenuItem1
            // 
            this.importCashAdvanceToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem2});
            this.importCashAdvanceToolStripMenuItem1.Name = "importCashAdvanceToolStripMenuItem1";
            this.importCashAdvanceToolStripMenuItem1.Size = new System.Drawing.Size(335, 22);
            this.importCashAdvanceToolStripMenuItem1.Text = "Import Cash Advance";
            // 
            // importUsingExcelToolStripMenuItem2
            // 
            this.importUsingExcelToolStripMenuItem2.Name = "importUsingExcelToolStripMenuItem2";
            this.importUsingExcelToolStripMenuItem2.Size = new System.Drawing.Size(173, 22);
            this.importUsingExcelToolStripMenuItem2.Text = "Import Using Excel";
            this.importUsingExcelToolStripMenuItem2.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(332, 6);
            // 
            // importProjectRoleMappingToolStripMenuItem
            // 
            this.importProjectRoleMappingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem4});
            this.importProjectRoleMappingToolStripMenuItem.Name = "importProjectRoleMappingToolStripMenuItem";
            this.importProjectRoleMappingToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importProjectRoleMappingToolStripMenuItem.Text = "Import Role Project Expense Type Mapping";
            // 
            // importUsingExcelToolStripMenuItem4
            // 
            this.importUsingExcelToolStripMenuItem4.Name = "importUsingExcelToolStripMenuItem4";
            this.importUsingExcelToolStripMenuItem4.Size = new System.Drawing.Size(173, 22);
            this.importUsingExcelToolStripMenuItem4.Text = "Import Using Excel";
            this.importUsingExcelToolStripMenuItem4.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem4_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(332, 6);
            // 
            // importRoleMappingToolStripMenuItem
            // 
            this.importRoleMappingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importUsingExcelToolStripMenuItem5});
            this.importRoleMappingToolStripMenuItem.Name = "importRoleMappingToolStripMenuItem";
            this.importRoleMappingToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.importRoleMappingToolStripMenuItem.Text = "Import Role User Expense Type (Budget) Mapping";
            // 
            // importUsingExcelToolStripMenuItem5
            // 
            this.importUsingExcelToolStripMenuItem5.Name = "importUsingExcelToolStripMenuItem5";
            this.importUsingExcelToolStripMenuItem5.Size = new System.Drawing.Size(173, 22);
            this.importUsingExcelToolStripMenuItem5.Text = "Import Using Excel";
            this.importUsingExcelToolStripMenuItem5.Click += new System.EventHandler(this.importUsingExcelToolStripMenuItem5_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(211, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // importUsigExcelToolStripMenuItem
            // 
            this.importUsigExcelToolStripMenuItem.Name = "importUsigExcelToolStripMenuItem";
            this.importUsigExcelToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // importUsingConnectorToolStripMenuItem
            // 
            this.importUsingConnectorToolStripMenuItem.Name = "importUsingConnectorToolStripMenuItem";
            this.importUsingConnectorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.importUsingConnectorToolStripMenuItem.Text = "Import Using Connector";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(856, 508);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FrmMain";
            this.Text = "ValdeBex Management System ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importEmployeesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem importUsingConnectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem importExpenseTypeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importExpenseUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem importUsingConnectorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem importCurrencyRateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importCurrencyRateUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem importCurrencyRateUsingConnectorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem importMastercardCDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem importVisaVCFFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importXmlToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem importAMEXFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importTextToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem importAMEXOpenCSVToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem importCSVToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem importVisaCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem importDefaultTransactionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem importBankProfileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem importExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importOFXFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importQFXOFXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importQBOBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportTimesheetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem importInvoicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCSVToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem importGenericCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem importMasterDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCustomersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem importProjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem importProjectTasksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem importProjectUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem importProjectManagersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCustomerUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importCustomerUsingConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectsUsingConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectTaskUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectTasksUsingConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectManagersUsingExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectManagerUsingConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectUserFromExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importProjectUserFromConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem importCashAdvanceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem importUsigExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingConnectorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem importProjectRoleMappingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem importRoleMappingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importUsingExcelToolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem importExcelUsingNewFormat2019AndAboveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem importHomeDepotFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importHomeDepotExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem importPelvevexFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPelvevexExcelToolStripMenuItem;
    }
}
