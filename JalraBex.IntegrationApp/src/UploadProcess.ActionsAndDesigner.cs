/*
 * Handles clicks on the expense report form: validating the grid's reports in a dialog, starting
 * or cancelling the delete worker for checked rows, and retrying failed receipt downloads; it also
 * builds the form's layout and disposes its components. The grid is bound to a list of
 * DisplayExpenseInfo, and its IsSelected checkbox column marks rows for deletion. The delete
 * itself runs in d_AsyncWorker, which this code only starts or cancels. Receipt retries walk
 * PDFDownloadFailedList, keyed by expense id.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Microsoft.Dynamics.GP.eConnect;
using GorillaService_Expense = JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;
using System.Data.OleDb;
using System.Linq;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using System.Xml.Serialization;
using System.Windows.Forms.VisualStyles;
using System.Transactions;
using Expression = System.Linq.Expressions.Expression;

namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : Form
    {
        #region Event Handlers
        private void BtnValidate_Click(object sender, EventArgs e)
        {
            // The cast throws if the grid's DataSource is not a list of DisplayExpenseInfo, for
            // example when nothing has been bound yet.
            var ReportList = (List<GorillaService_Expense.DisplayExpenseInfo>)DgvExpenseApproved.DataSource;
            var Setting = FillListSettings(new List<Settings>());
            ValidateExpenseReports obj = new ValidateExpenseReports(ReportList, ReviewExpensesList.ToList(), Setting);
            // IsAllExpesnesValid changes only when the dialog returns OK; a cancel leaves the
            // earlier value.
            if (obj.ShowDialog() == DialogResult.OK)
            {
                IsAllExpesnesValid = obj.IsAllExpesnesValid;
            }
        }

        private string GetSettings(string SettingsKey)
        {
            // The settings are fetched from the service on every call, not cached.
            var Setting = SvrExp.GetSettings(Global.Username, Global.password);
            // Returns the first value whose key matches, or null when none does.
            var SettingValue = Setting.Where(p => p.SettingKey == SettingsKey).Select(p => p.SettingValue.ToString()).FirstOrDefault();
            return SettingValue;
        }

        private void btnDeleteSelectedFromSL_Click(object sender, EventArgs e)
        {
            try
            {
                List<GorillaService_Expense.ExpenseInfo> AddedReviewList = new List<GorillaService_Expense.ExpenseInfo>();
                int Count = 0;
                foreach (DataGridViewRow dr in DgvExpenseApproved.Rows)
                {

                    // A cell that was never ticked holds null, so the null check comes before
                    // Equals.
                    if (dr.Cells["IsSelected"].Value != null && dr.Cells["IsSelected"].Value.Equals(true))
                    {
                        Count += 1;
                        var DispExpInfo = dr.DataBoundItem as GorillaService_Expense.DisplayExpenseInfo;
                        AddedReviewList = FillListExpenseInfo(DispExpInfo);
                    }
                }
                // Count only decides whether any row is checked.
                if (Count > 0)
                {

                    if (MessageBox.Show("This will delete entire Batch associated with this document,"
                        + "are you sure you want to proceed?", "Delete", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk).Equals(DialogResult.OK))
                    {

                        ProgressUpload.Visible = false;
                        ProgressTotal.Visible = true;
                        LblProgressUpload.Visible = false;
                        LblProgressTotal.Visible = true;
                        // A second click while the worker runs asks it to cancel and disables the
                        // button, instead of starting another run.
                        if (d_AsyncWorker.IsBusy)
                        {
                            btnDeleteSelectedFromSL.Enabled = false;
                            d_AsyncWorker.CancelAsync();
                        }
                        else
                        {
                            // The worker takes no argument here.
                            d_AsyncWorker.RunWorkerAsync();
                       }
                    }
                    else
                    {
                        // Cancelling the confirmation leaves the worker and progress controls
                        // untouched.
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Expense Report To Delete First");
                    return;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
       }

        private void btnDownloadReceipts_Click(object sender, EventArgs e)
        {
            try
            {
                bool RecieptsDownloaded = false;
                // The key is the expense id used in the message, and the value is passed as the
                // first argument to the download.
                foreach (KeyValuePair<string, string> item in PDFDownloadFailedList)
                {
                    RecieptsDownloaded = DownloadExpensePDFReport(item.Value, item.Key, pdfGenerationenabled, EnableReceiptExportViaIntApp);
                    // A failed download shows a message and moves on, so one failure does not stop
                    // the remaining retries.
                    if (!RecieptsDownloaded)
                    {
                        MessageBox.Show("Failed to download receipt(s) for Expense Id:" + item.Key);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, becomes the new exception's message.
                throw new Exception(ex.ToString());
            }
        }
        #endregion

        #region Designer Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.BtnUpdateSelected = new System.Windows.Forms.Button();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.BtnValidateExpenses = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDownloadReceipts = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteSelectedFromSL = new System.Windows.Forms.Button();
            this.BtnReset = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.DgvExpenseApproved = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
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
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvExpenseApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            this.BtnSelectall.Click += new System.EventHandler(this.BtnSelectall_Click);
            // 
            // BtnSelectNone
            // 
            this.BtnSelectNone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnSelectNone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnSelectNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnSelectNone.Location = new System.Drawing.Point(158, 16);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new System.Drawing.Size(139, 23);
            this.BtnSelectNone.TabIndex = 1;
            this.BtnSelectNone.Text = "Select &None";
            this.BtnSelectNone.UseVisualStyleBackColor = true;
            this.BtnSelectNone.Click += new System.EventHandler(this.BtnSelectNone_Click);
            // 
            // BtnUpdateSelected
            // 
            this.BtnUpdateSelected.BackColor = System.Drawing.Color.White;
            this.BtnUpdateSelected.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnUpdateSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnUpdateSelected.Location = new System.Drawing.Point(579, 18);
            this.BtnUpdateSelected.Name = "BtnUpdateSelected";
            this.BtnUpdateSelected.Size = new System.Drawing.Size(234, 23);
            this.BtnUpdateSelected.TabIndex = 1;
            this.BtnUpdateSelected.Text = "&Update Selected";
            this.BtnUpdateSelected.UseVisualStyleBackColor = false;
            this.BtnUpdateSelected.Click += new System.EventHandler(this.BtnUpdateSelected_Click);
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(852, 18);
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
            this.Btntroubleshoot.Location = new System.Drawing.Point(960, 18);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new System.Drawing.Size(75, 23);
            this.Btntroubleshoot.TabIndex = 1;
            this.Btntroubleshoot.Text = "&Settings";
            this.Btntroubleshoot.UseVisualStyleBackColor = true;
            this.Btntroubleshoot.Click += new System.EventHandler(this.Btntroubleshoot_Click);
            // 
            // BtnValidateExpenses
            // 
            this.BtnValidateExpenses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnValidateExpenses.Location = new System.Drawing.Point(324, 540);
            this.BtnValidateExpenses.Name = "BtnValidateExpenses";
            this.BtnValidateExpenses.Size = new System.Drawing.Size(210, 23);
            this.BtnValidateExpenses.TabIndex = 1;
            this.BtnValidateExpenses.Text = "&Validate Expense Report(s)";
            this.BtnValidateExpenses.UseVisualStyleBackColor = true;
            this.BtnValidateExpenses.Visible = false;
            this.BtnValidateExpenses.Click += new System.EventHandler(this.BtnValidate_Click);
            // 
            // LblProgressUpload
            // 
            this.LblProgressUpload.AutoSize = true;
            this.LblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressUpload.Location = new System.Drawing.Point(41, 488);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new System.Drawing.Size(167, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Expense Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressTotal.Location = new System.Drawing.Point(41, 516);
            this.LblProgressTotal.Name = "LblProgressTotal";
            this.LblProgressTotal.Size = new System.Drawing.Size(97, 16);
            this.LblProgressTotal.TabIndex = 2;
            this.LblProgressTotal.Text = "Total Progress";
            this.LblProgressTotal.Visible = false;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new System.Drawing.Point(41, 543);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(68, 16);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "DateTime";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnDownloadReceipts);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnDeleteSelectedFromSL);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.CmbStatus);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvExpenseApproved);
            this.panel1.Controls.Add(this.BtnUpdateSelected);
            this.panel1.Controls.Add(this.lbldate);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Controls.Add(this.BtnValidateExpenses);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1081, 601);
            this.panel1.TabIndex = 3;
            // 
            // btnDownloadReceipts
            // 
            this.btnDownloadReceipts.Enabled = false;
            this.btnDownloadReceipts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDownloadReceipts.Location = new System.Drawing.Point(540, 540);
            this.btnDownloadReceipts.Name = "btnDownloadReceipts";
            this.btnDownloadReceipts.Size = new System.Drawing.Size(210, 23);
            this.btnDownloadReceipts.TabIndex = 100;
            this.btnDownloadReceipts.Text = "&Download Failed Receipt(s)";
            this.btnDownloadReceipts.UseVisualStyleBackColor = true;
            this.btnDownloadReceipts.Visible = false;
            this.btnDownloadReceipts.Click += new System.EventHandler(this.btnDownloadReceipts_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(303, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 99;
            this.label1.Text = "Update Status To";
            // 
            // btnDeleteSelectedFromSL
            // 
            this.btnDeleteSelectedFromSL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDeleteSelectedFromSL.Location = new System.Drawing.Point(756, 540);
            this.btnDeleteSelectedFromSL.Name = "btnDeleteSelectedFromSL";
            this.btnDeleteSelectedFromSL.Size = new System.Drawing.Size(210, 23);
            this.btnDeleteSelectedFromSL.TabIndex = 98;
            this.btnDeleteSelectedFromSL.TabStop = false;
            this.btnDeleteSelectedFromSL.Text = "&Delete Selected From SL";
            this.btnDeleteSelectedFromSL.UseVisualStyleBackColor = true;
            this.btnDeleteSelectedFromSL.Visible = false;
            this.btnDeleteSelectedFromSL.Click += new System.EventHandler(this.btnDeleteSelectedFromSL_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(973, 539);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // CmbStatus
            // 
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(438, 18);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(135, 21);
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
            // DgvExpenseApproved
            // 
            this.DgvExpenseApproved.AllowUserToAddRows = false;
            this.DgvExpenseApproved.AllowUserToDeleteRows = false;
            this.DgvExpenseApproved.AllowUserToOrderColumns = true;
            this.DgvExpenseApproved.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvExpenseApproved.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvExpenseApproved.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvExpenseApproved.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvExpenseApproved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvExpenseApproved.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvExpenseApproved.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.DisplayExpenseConfirmationNo,
            this.DisplayEmployeeName,
            this.DisplayVendorName,
            this.DisplayCompanyName,
            this.DisplayRole,
            this.DisplayReportType,
            this.NetworkNumber,
            this.ProjectNumber,
            this.DisplayReimbursableAmount,
            this.Displaytotal,
            this.DisplayExpenseStatus,
            this.DisplayNewExpenseStatus,
            this.DisplayPDFStatus,
            this.PDFDownloadPath});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvExpenseApproved.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvExpenseApproved.Location = new System.Drawing.Point(32, 58);
            this.DgvExpenseApproved.Name = "DgvExpenseApproved";
            this.DgvExpenseApproved.ReadOnly = true;
            this.DgvExpenseApproved.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvExpenseApproved.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvExpenseApproved.RowHeadersVisible = false;
            this.DgvExpenseApproved.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvExpenseApproved.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvExpenseApproved.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvExpenseApproved.Size = new System.Drawing.Size(1016, 404);
            this.DgvExpenseApproved.StandardTab = true;
            this.DgvExpenseApproved.TabIndex = 92;
            this.DgvExpenseApproved.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvExpenseApproved_CellContentClick);
            this.DgvExpenseApproved.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvExpenseApproved_ColumnHeaderMouseDoubleClick);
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
            // IsSelected
            // 
            this.IsSelected.FillWeight = 78.81773F;
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            // 
            // DisplayExpenseConfirmationNo
            // 
            this.DisplayExpenseConfirmationNo.DataPropertyName = "DisplayExpenseConfirmationNo";
            this.DisplayExpenseConfirmationNo.FillWeight = 68.01959F;
            this.DisplayExpenseConfirmationNo.HeaderText = "Conf No";
            this.DisplayExpenseConfirmationNo.Name = "DisplayExpenseConfirmationNo";
            this.DisplayExpenseConfirmationNo.ReadOnly = true;
            // 
            // DisplayEmployeeName
            // 
            this.DisplayEmployeeName.DataPropertyName = "DisplayEmployeeName";
            this.DisplayEmployeeName.FillWeight = 131.6676F;
            this.DisplayEmployeeName.HeaderText = "Employee Name";
            this.DisplayEmployeeName.Name = "DisplayEmployeeName";
            this.DisplayEmployeeName.ReadOnly = true;
            // 
            // DisplayVendorName
            // 
            this.DisplayVendorName.DataPropertyName = "DisplayVendorName";
            this.DisplayVendorName.HeaderText = "Vendor";
            this.DisplayVendorName.Name = "DisplayVendorName";
            this.DisplayVendorName.ReadOnly = true;
            // 
            // DisplayCompanyName
            // 
            this.DisplayCompanyName.DataPropertyName = "DisplayCompanyName";
            this.DisplayCompanyName.HeaderText = "Company";
            this.DisplayCompanyName.Name = "DisplayCompanyName";
            this.DisplayCompanyName.ReadOnly = true;
            // 
            // DisplayRole
            // 
            this.DisplayRole.DataPropertyName = "DisplayRole";
            this.DisplayRole.HeaderText = "Role";
            this.DisplayRole.Name = "DisplayRole";
            this.DisplayRole.ReadOnly = true;
            // 
            // DisplayReportType
            // 
            this.DisplayReportType.DataPropertyName = "DisplayReportType";
            this.DisplayReportType.FillWeight = 83.26034F;
            this.DisplayReportType.HeaderText = "Report Type";
            this.DisplayReportType.Name = "DisplayReportType";
            this.DisplayReportType.ReadOnly = true;
            // 
            // NetworkNumber
            // 
            this.NetworkNumber.DataPropertyName = "DisplayNetworkNumber";
            this.NetworkNumber.HeaderText = "Class";
            this.NetworkNumber.Name = "NetworkNumber";
            this.NetworkNumber.ReadOnly = true;
            this.NetworkNumber.Visible = false;
            // 
            // ProjectNumber
            // 
            this.ProjectNumber.DataPropertyName = "DisplayProjectNumber";
            this.ProjectNumber.HeaderText = "Job";
            this.ProjectNumber.Name = "ProjectNumber";
            this.ProjectNumber.ReadOnly = true;
            this.ProjectNumber.Visible = false;
            // 
            // DisplayReimbursableAmount
            // 
            this.DisplayReimbursableAmount.DataPropertyName = "DisplayReimbursableAmount";
            this.DisplayReimbursableAmount.HeaderText = "Reimbursable Amount";
            this.DisplayReimbursableAmount.Name = "DisplayReimbursableAmount";
            this.DisplayReimbursableAmount.ReadOnly = true;
            // 
            // Displaytotal
            // 
            this.Displaytotal.DataPropertyName = "Displaytotal";
            this.Displaytotal.FillWeight = 61.16706F;
            this.Displaytotal.HeaderText = "Total Amount";
            this.Displaytotal.Name = "Displaytotal";
            this.Displaytotal.ReadOnly = true;
            // 
            // DisplayExpenseStatus
            // 
            this.DisplayExpenseStatus.DataPropertyName = "DisplayExpenseStatus";
            this.DisplayExpenseStatus.FillWeight = 103.224F;
            this.DisplayExpenseStatus.HeaderText = "Expense Status";
            this.DisplayExpenseStatus.Name = "DisplayExpenseStatus";
            this.DisplayExpenseStatus.ReadOnly = true;
            // 
            // DisplayNewExpenseStatus
            // 
            this.DisplayNewExpenseStatus.HeaderText = "New Expense Status";
            this.DisplayNewExpenseStatus.Name = "DisplayNewExpenseStatus";
            this.DisplayNewExpenseStatus.ReadOnly = true;
            this.DisplayNewExpenseStatus.Visible = false;
            // 
            // DisplayPDFStatus
            // 
            this.DisplayPDFStatus.FillWeight = 156.4077F;
            this.DisplayPDFStatus.HeaderText = "PDF Download Status";
            this.DisplayPDFStatus.Name = "DisplayPDFStatus";
            this.DisplayPDFStatus.ReadOnly = true;
            // 
            // PDFDownloadPath
            // 
            this.PDFDownloadPath.HeaderText = "PDFDownloadPath";
            this.PDFDownloadPath.Name = "PDFDownloadPath";
            this.PDFDownloadPath.ReadOnly = true;
            this.PDFDownloadPath.Visible = false;
            // 
            // UploadProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1081, 601);
            this.Controls.Add(this.panel1);
            this.Name = "UploadProcess";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Expense Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UploadProcess_FormClosing);
            this.Load += new System.EventHandler(this.UploadProcess_Load);
            this.SizeChanged += new System.EventHandler(this.UploadProcess_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvExpenseApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
