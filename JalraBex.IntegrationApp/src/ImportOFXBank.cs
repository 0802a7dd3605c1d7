using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// Form that lists OFX/QFX transactions, sends the checked rows to the expense service on a
    /// BackgroundWorker, and colours each row by result: green for created, red for failed, orange
    /// for duplicate.
    /// </summary>
    public class ImportOFXBank : Form
    {
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        private System.Windows.Forms.Timer timer1;
        private ErrorProvider errorProvider1;
        private Button BtnReset;
        private Panel panel1;
        private DataGridView DgvImportExcelData;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;

        Label lbldate;
        private BackgroundWorker bwIEAsync = null;
        string BtnClicked = string.Empty;
        int iCount = 0;

        Button BtnSelectall;
        Label LblProgressTotal;
        Button BtnSelectNone;
        Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btnhide;

        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn UniqueID;
        private DataGridViewTextBoxColumn ExpenseType;
        private DataGridViewTextBoxColumn Vendor;
        private DataGridViewTextBoxColumn TransactionDate;
        private DataGridViewTextBoxColumn Comments;
        private DataGridViewTextBoxColumn CurrencyCode;
        private DataGridViewTextBoxColumn CurrencyRate;
        private DataGridViewTextBoxColumn AmountInPostedCurrency;
        private DataGridViewTextBoxColumn Country;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn TransactionName;
        private DataGridViewTextBoxColumn CreateStatus;
        private Button Btntroubleshoot;
        private string FileName { get; set; }
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        int TotalprogressCounter = 0;
        string CopyofFile { get; set; }
        Button btnImport;
        private ToolTip toolTip1;
        MappingExcel importExcelFileDialog = null;

        public ImportMethod ImportMethod { get; set; }
        GorillaService_Expense.Service_ExpenseClient proxy = null;

        private System.ComponentModel.IContainer components = null;

        public ImportOFXBank()
        {
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportMethod == ImportMethod.Excel)
            {
                this.Text = "Import Card Data Using OFX/QFX File";
            }
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            //start timer when form loads
            timer1.Start();
            #region Set BgWorker Properties
            m_IEAsyncWorker.WorkerReportsProgress = true;                   // Set BGW to report its progress to the UI.
            m_IEAsyncWorker.WorkerSupportsCancellation = true;              // Set BGW so that it can be cancelled by the user.
            m_IEAsyncWorker.ProgressChanged += bwAsync_ProgressChanged;     // Attach event-handler to the ProgressChanged event.
            m_IEAsyncWorker.RunWorkerCompleted += bwAsync_RunWorkerCompleted;   // Attach event-handler to the RunWorkerCompleted event.
            m_IEAsyncWorker.DoWork += bwAsync_DoWork;                       // Attach event-handler to the DoWork event.
            #endregion
        }

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportMethod == ImportMethod.Excel)
            {


                // The dialog stays in a field because the import reads its City, State and Country
                // checkboxes. The file name is only replaced when the user confirms with OK.
                importExcelFileDialog = new MappingExcel(FileName, true, null, null);
                if (importExcelFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FileName = importExcelFileDialog.textBoxFileName.Text;
                }

            }
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";

                // The copy is overwritten on each click, and it is deleted when the form closes.
                CopyofFile = filePath.Substring(0, filePath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";

                File.Copy(filePath, CopyofFile, true);

                ProcessStartInfo tsi = new ProcessStartInfo();
                tsi.FileName = CopyofFile;
                tsi.UseShellExecute = true;
                tsi.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(tsi);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dataGridViewRow in DgvImportExcelData.Rows)
                {
                    // Select All skips rows with no account number, so those rows can only be
                    // checked by hand.
                    if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewRow.Cells["AccountNumber"].Value)))
                    {
                        dataGridViewRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dataGridViewRow in DgvImportExcelData.Rows)
                {
                    dataGridViewRow.Cells["IsSelected"].Value = false;
                }
            }
        }

        private void btnImportOFX_Click(object sender, EventArgs e)
        {
            BtnClicked = "Import";
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The same button starts and cancels. CancelAsync only raises CancellationPending, and
            // the running row still finishes.
            if (m_IEAsyncWorker.IsBusy)
            {
                //If so then cleanly abort the Import process to the WorkerSupportsCancellation = true.
                btnImport.Text = "&Import Card Data Using OFX/QBO File";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImport.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }

        }

        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;


            foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
            {

              
                // The IsSelected column is read-only, so the checkbox is flipped here. With
                // full-row selection, every selected row flips, each one against its own current
                // value.
                if(DgvImportExcelData.CurrentCell.OwningColumn.Name== "IsSelected")
                {
                    bool val;
                    if (val = Convert.ToBoolean(row.Cells["IsSelected"].Value))
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }

               

            }


        }

        private void ImportOFX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string filePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";

                CopyofFile = filePath.Substring(0, filePath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImport.Text = "&Import OFX / QFX ";
            // iCount and TotalprogressCounter add up across a run. They are reset here so the next
            // run's Maximum and Value start from zero.
            iCount = 0;
            TotalprogressCounter = 0;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled == true)
            {
                //Cancel
                iCount = 0;
                TotalprogressCounter = 0;
            }
            else
            {
                //Success
                iCount = 0;
                TotalprogressCounter = 0;
            }
        }

        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker is kept so StartImportProcess can read CancellationPending.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            if (BtnClicked == "Import")
                StartImportProcess(e);
        }

        #region Method to Bind Data for Import Excel
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only the designer columns are shown. Each one binds through
                    // DataPropertyName, and UniqueID and TransactionName both read
                    // TransactionName.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    JalraBex.IntegrationApp.Classes.ImportExcel exceldata = new JalraBex.IntegrationApp.Classes.ImportExcel();
                   
                    List<XmlExpenseDetaill> lstxmlExpenessnew = exceldata.ReadImportOFXBank(FileName);
                    
                    // An empty result leaves the previous data in the grid.
                    if (lstxmlExpenessnew.Count > 0)
                        DgvImportExcelData.DataSource = lstxmlExpenessnew;
                }

            }
            catch (Exception ex)
            {

                // Read or parse failures are logged and not shown to the user, so the grid simply
                // stays as it was.
                JalraBex.IntegrationApp.Classes.ExceptionManager.LogException(JalraBex.IntegrationApp.Classes.LoggingSource.FileSystem, JalraBex.IntegrationApp.Classes.Category.MainIntegrationExcelImport, TraceEventType.Error, JalraBex.IntegrationApp.Classes.Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }
        #endregion

        #region Method to start import Excel
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                DgvImportExcelData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    rows.Add(row);
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                });
                // iCount is the number of checked rows. With 5 checked rows, ProgressTotal runs
                // 0..5 and gains 1 per row sent.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // ProgressUpload shows steps for one row on a 0..3 scale: 1 before the loop, 2
                // before the call, 3 after it, then back to 0 for the next row. Maximum must be
                // set before Value, since a Value above Maximum throws.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                int columnCount = 14;
                foreach (DataGridViewRow row in rows)
                {
                    if (Convert.ToBoolean(DgvImportExcelData.Invoke(new Func<object>(() => row.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // DataBoundItem is the list object the grid is bound to. The "Default"
                        // fills below change that object, so the grid shows the filled values too.
                        XmlExpenseDetaill objItem = DgvImportExcelData.Invoke(new Func<object>(() => row.DataBoundItem)) as XmlExpenseDetaill;

                        // importExcelFileDialog is only assigned in Btntroubleshoot_Click. The
                        // Settings dialog must have been opened before an import, because its
                        // checkboxes are read here. If that fails, the outer catch ends the whole
                        // run.
                        if (objItem != null && importExcelFileDialog.chkcity.Checked && string.IsNullOrEmpty(objItem.City))
                            objItem.City = "Default";
                        if (objItem != null && importExcelFileDialog.chkstate.Checked && string.IsNullOrEmpty(objItem.State))
                            objItem.State = "Default";
                        if (objItem != null && importExcelFileDialog.chkcountry.Checked && string.IsNullOrEmpty(objItem.Country))
                            objItem.Country = "Default";

                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (objItem != null)
                        {

                           
                            try
                            {
                                LoginSettins ls = new LoginSettins();
                                // A true result marks the row green. A false result without an
                                // exception leaves the row uncoloured and its status empty.
                                if (proxy.CreateExpenseDetailUsingXML(objItem, Global.Username, Global.password))
                                    
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    // A selected row draws with the selection colour. Deselecting
                                    // it lets the result colour show.
                                    row.Selected = false;

                                    // Indexes 0 through 14 cover every grid column except
                                    // CreateStatus at index 15, so the status cell keeps its
                                    // default colour. A column added or reordered in the designer
                                    // shifts which cells get coloured.
                                    for (int i = 0; i <= columnCount; i++)
                                    {
                                        row.Cells[i].Style.BackColor = Color.Green;
                                        row.Cells[i].Style.ForeColor = Color.White;
                                    }

                                    row.Cells["CreateStatus"].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= columnCount; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red;
                                    row.Cells[i].Style.ForeColor = Color.White;
                                }

                                // The service message may hold several comma-separated reasons.
                                // For example, "Amount missing,Transaction is duplicate" splits
                                // into two parts, and the second one turns the row orange.
                                string[] lines = ex.Message.Split(',');

                                foreach (string lin in lines)
                                {
                                    if (lin == "Transaction is duplicate")
                                    {
                                        // Orange overwrites the red set just above. Only a part
                                        // that equals the text exactly, case and spaces included,
                                        // marks the row as a duplicate.
                                        for (int i = 0; i <= columnCount; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Orange;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                        }
                                    }

                                }

                              

                                row.Selected = false;

                                string[] Lines = ex.Message.Split(',');
                                string AddLineBreak = string.Empty;
                                // Each comma-separated part becomes its own log entry, so "A,B"
                                // writes two "Validation error" records.
                                foreach (string linesss in Lines)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, JalraBex.IntegrationApp.Classes.Priority.High, EventId.QBEventId, "Validation error", linesss);
                                }


                              

                                row.Cells["CreateStatus"].Value = "Failed";
                                for (int i = 0; i <= columnCount; i++)
                                    row.Cells[i].ToolTipText = ex.Message;
                                });
                            }
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is only checked after a selected row has been sent. A
                            // pending cancel stops before the next selected row, and later rows
                            // stay unsent.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged, then passed on so the worker reports it as its error.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, JalraBex.IntegrationApp.Classes.Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }
        #endregion

        #region Method to set upload and Total progressbar

        /// <summary>
        /// Marshals the set onto the control's UI thread with a blocking Invoke. The property is
        /// matched by name ignoring case, and propValue must already be of the property's type,
        /// because SetValue does no conversion.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {

            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });

            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }

            }


        }
        #endregion

        private void BtnReload_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportOFXBank));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImport = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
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
            this.CurrencyRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountInPostedCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel1.Controls.Add(this.btnImport);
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
            // btnImport
            // 
            this.btnImport.BackColor = System.Drawing.Color.White;
            this.btnImport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImport.Location = new System.Drawing.Point(266, 13);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(247, 23);
            this.btnImport.TabIndex = 98;
            this.btnImport.Text = "&Import OFX / QBO Bank";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new System.EventHandler(this.btnImportOFX_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(239, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(584, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(240, 515);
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
            // CurrencyRate
            // 
            this.CurrencyRate.DataPropertyName = "PostedConversionRate";
            this.CurrencyRate.HeaderText = "Currency Rt.";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.ReadOnly = true;
            this.CurrencyRate.Width = 125;
            // 
            // AmountInPostedCurrency
            // 
            this.AmountInPostedCurrency.DataPropertyName = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.HeaderText = "Converted Amt.";
            this.AmountInPostedCurrency.Name = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.ReadOnly = true;
            this.AmountInPostedCurrency.Width = 125;
            // 
            // Country
            // 
            this.Country.DataPropertyName = "Country";
            this.Country.HeaderText = "Country";
            this.Country.Name = "Country";
            this.Country.ReadOnly = true;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "City";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 60;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "State";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 50;
            // 
            // TransactionName
            // 
            this.TransactionName.DataPropertyName = "TransactionName";
            this.TransactionName.HeaderText = "Transaction Name";
            this.TransactionName.Name = "TransactionName";
            this.TransactionName.ReadOnly = true;
            this.TransactionName.Visible = false;
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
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
            this.LblProgressUpload.Size = new System.Drawing.Size(132, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "OFX Import Progress";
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
            // ImportOFXBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportOFXBank";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Credit Data Using OFX/QBO Bank";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportOFX_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
