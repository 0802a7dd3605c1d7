/*
 * Shows invoice rows read from a CSV file in a grid, lets the user tick rows, and sends each
 * ticked row to the expense web service on a background worker. The Reload button binds the grid
 * from FileName, which only the Settings dialog sets. The Import button starts the worker, whose
 * DoWork handler runs StartImportProcess. StartImportProcess reads the grid on the UI thread
 * through Invoke and updates the progress bars through SetControlPropertyValue. The counters
 * iCount and TotalprogressCounter are shared between the worker thread and the completion handler,
 * which resets them after each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;

namespace JalraBex.IntegrationApp
{
    using GorillaService_Expense;
    public partial class ImportInvoiceCSV : Form
    {
        #region Declaration
        private Timer timer1;
        private Button BtnReset;
        private Panel panel1;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn TransactionDate;
        private DataGridViewTextBoxColumn AmountInPostedCurrency;
        private DataGridViewTextBoxColumn Comments;
        private DataGridViewTextBoxColumn Country;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn CreateStatus;
        private DataGridView DgvImportExcelData;
        private Label lbldate;
        private Button BtnSelectall;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btnhide;
        private Button Btntroubleshoot;
        private ErrorProvider errorProvider1;
        private Button btnImportEmployee;
        private ToolTip toolTip1;
        /// <summary>
        /// Path of the CSV file to import; BindDataGrid does nothing while it is null or empty.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy opened by View Log and deleted again when the form closes.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// Only when this equals ImportMethod.Excel does the Settings button open its dialog.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set by DoWork to the running worker so the import loop can poll CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// DoWork starts the import only when this holds "Import".
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// iCount counts ticked rows and becomes the Maximum of the total bar; TotalprogressCounter
        /// counts ticked rows processed so far and becomes its Value.
        /// </summary>
        int iCount = 0; int TotalprogressCounter = 0;
        JalraBex.IntegrationApp.GorillaService_Expense.Service_ExpenseClient proxy = null;

        #endregion

        #region Constructor

        public ImportInvoiceCSV()
        {
            proxy = JalraBex.IntegrationApp.ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Invoices";
            }
            // Day name, abbreviated month, day, year and 12-hour time with AM/PM.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Both flags must be true, or ReportProgress and CancelAsync throw
            // InvalidOperationException.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;


            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        #endregion

        #region UserDefined Events

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel MC = new MappingExcel(FileName, true, null, null);
                if (MC.ShowDialog() == DialogResult.OK)
                {
                    // The grid is not rebound here; Reload must be pressed to load the newly
                    // chosen file.
                    FileName = MC.textBoxFileName.Text;
                }
            }

        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string VarImportexcelFile;

                VarImportexcelFile = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";

                CopyofFile = VarImportexcelFile.Substring(0, VarImportexcelFile.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";

                // The copy, overwritten on each click, is what gets opened; the live log file
                // itself is never handed to the viewer.
                File.Copy(VarImportexcelFile, CopyofFile, true);
                var procStartInfo = new ProcessStartInfo()
                {
                    FileName = CopyofFile,
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Maximized
                };
                // UseShellExecute opens the file in whatever program is associated with .log
                // files; a missing log or failed launch ends up in the message box.
                Process.Start(procStartInfo);
            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (this.DgvImportExcelData.Rows.Count > 0)
            {

                foreach (DataGridViewRow dr in this.DgvImportExcelData.Rows)
                {
                    // Rows with an empty account number are skipped, so they stay unticked.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["AccountNumber"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (this.DgvImportExcelData.Rows.Count > 0)
            {

                foreach (DataGridViewRow dr in this.DgvImportExcelData.Rows)
                {
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }

        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            BtnClicked = "Import";
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // One button both starts and cancels. CancelAsync only raises CancellationPending; the
            // loop stops after finishing its current row.
            if (m_IEAsyncWorker.IsBusy)
            {
                this.btnImportEmployee.Text = "&Import Inovice";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                this.btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Both the grid and the checkbox column are read-only, so ticks change only through this
        /// handler. Each selected row is inverted on its own: with two rows selected, one ticked
        /// and one not, a click swaps their states.
        /// </summary>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bool result;
                foreach (DataGridViewRow dr in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        result = result = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        if (result)
                            dr.Cells["IsSelected"].Value = false;
                        else
                            dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void ImportAMEXcard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string VarImportexcelFile;

                VarImportexcelFile = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";

                CopyofFile = VarImportexcelFile.Substring(0, VarImportexcelFile.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";

                // Removes the copy made by View Log, if one exists.
                if (File.Exists(CopyofFile)) File.Delete(CopyofFile);

            }
            catch (Exception objException)
            {
                MessageBox.Show(objException.Message);
            }
        }

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once DoWork ends, whether it finished normally, was cancelled
            // or threw.
            btnImportEmployee.Text = "&Import Invoices";
            iCount = 0; TotalprogressCounter = 0;
            if (e.Error != null)
            {
                // An exception rethrown by StartImportProcess arrives here as e.Error.
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                iCount = 0; TotalprogressCounter = 0;
            }
            else
            {
                iCount = 0; TotalprogressCounter = 0;
            }
        }

        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both bars get the same percentage.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so grid and controls must be reached through
            // Invoke.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            if (BtnClicked == "Import")
                StartImportProcess(e);

        }

        #endregion

        #region UserDefined Methods

        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Columns are not generated, so only the designer columns show, each filled
                    // through its DataPropertyName.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel import = new Classes.ImportExcel();
                    List<XmlExpenseDetaill> lstEmployee = import.ReadImportInvoiceCSV(FileName);
                    // An empty result leaves whatever data source the grid already had.
                    if(lstEmployee.Count >0)
                    DgvImportExcelData.DataSource = lstEmployee;
                }
            }
            catch (Exception objException)
            {
                // Read errors are only logged; nothing is shown to the user.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", objException.Message);
            }
        }

        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
               
                List<DataGridViewRow> lstRows = new List<DataGridViewRow>();
                // Rows are collected and counted on the UI thread. iCount adds to its current
                // value, so it relies on the completion handler having reset it to zero.
                this.Invoke((MethodInvoker)delegate
                {
                    foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                    {
                        lstRows.Add(dr);
                        if (Convert.ToBoolean(dr.Cells["IsSelected"].Value) == true)
                        {
                            iCount = iCount + 1;
                        }
                    }
                });
                // Maximum is set before any Value so Value stays within range. Example: 4 ticked
                // rows give a total bar running 1 to 4, while the upload bar steps 1, 2, 3 and
                // back to 0 for each row.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                foreach (DataGridViewRow dr in lstRows)
                {
                    // The tick is read again per row, so a tick changed after counting still
                    // decides whether the row is sent.
                    if ((bool)this.Invoke(new Func<bool>(() => Convert.ToBoolean(dr.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // The bound item is the object from BindDataGrid's list. If it is not an
                        // XmlExpenseDetaill, the row is skipped without a service call, a progress
                        // update or a cancellation check.
                        JalraBex.IntegrationApp.GorillaService_Expense.XmlExpenseDetaill objItem  = this.Invoke(new Func<object>(() => dr.DataBoundItem)) as JalraBex.IntegrationApp.GorillaService_Expense.XmlExpenseDetaill;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (objItem != null)
                        {
                            try
                            {
                                LoginSettins objSetting = new LoginSettins();
                                // Sends the item with the global credentials. A false return
                                // leaves the row's colours and Status cell unchanged.
                                bool blnresult = proxy.CreateExpenseDetailUsingXML(objItem,Global.Username,Global.password);
                                if (blnresult)
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    dr.Selected = false;
                                    // Indexes 0 to 9 are the ten designer columns; index 9 is the
                                    // Status column.
                                    for (int i = 0; i <= 9; i++)
                                    {
                                        dr.Cells[i].Style.BackColor = System.Drawing.Color.Green;
                                        dr.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                    }
                                    dr.Cells[9].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception objException)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= 9; i++)
                                {
                                    dr.Cells[i].Style.BackColor = System.Drawing.Color.Red;
                                    dr.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                }
                                dr.Selected = false;
                                // Each comma-separated part becomes its own log entry. For
                                // example, "A,B" gives two entries, while every cell's tooltip
                                // shows the whole message.
                                string[] arrExceptionMessage = objException.Message.Split(',');
                                string strMessage = string.Empty;
                                foreach (string s in arrExceptionMessage)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", s);
                                }
                                dr.Cells[9].Value = "Failed";
                                for (int i = 0; i <= 9; i++)
                                    dr.Cells[i].ToolTipText = objException.Message;
                                });
                            }
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row's service call has
                            // finished.
                            if (bwIEAsync.CancellationPending)
                            {
                                System.Threading.Thread.Sleep(100);
                                // Setting Cancel makes the completion handler see e.Cancelled.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                // The rethrow lets the worker pass the exception to the completion handler as
                // e.Error.
                throw;
            }
        }

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Off the UI thread, it re-invokes itself synchronously on the control's thread. On the UI
        /// thread, it sets every public property whose name matches propName ignoring case; an
        /// unknown name changes nothing.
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
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (var prop in props)
                {
                    if (prop.Name.ToUpper() == propName.ToUpper())
                    {
                        prop.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Rereads FileName and rebinds the grid, replacing any status colours from an earlier
            // run only if the file yields rows.
            BindDataGrid();
        }
        #endregion

        #region Designer Code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// IsSelected and CreateStatus have no DataPropertyName, so they stay unbound and are
        /// filled only in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalraBex.IntegrationApp.ImportInvoiceCSV));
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
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountInPostedCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.BtnReset.Location = new System.Drawing.Point(725, 560);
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
            this.btnImportEmployee.Text = "&Import Invoice";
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
            this.TransactionDate,
            this.AmountInPostedCurrency,
            this.Comments,
            this.Country,
            this.City,
            this.State,
            this.CreateStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportExcelData.RowHeadersVisible = false;
            this.DgvImportExcelData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportExcelData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExcelData.Size = new System.Drawing.Size(832, 404);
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
            // TransactionDate
            // 
            this.TransactionDate.DataPropertyName = "TransactionDate";
            this.TransactionDate.HeaderText = "TRN. Date";
            this.TransactionDate.Name = "TransactionDate";
            this.TransactionDate.ReadOnly = true;
            // 
            // AmountInPostedCurrency
            // 
            this.AmountInPostedCurrency.DataPropertyName = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.HeaderText = "Converted Amt.";
            this.AmountInPostedCurrency.Name = "AmountInPostedCurrency";
            this.AmountInPostedCurrency.ReadOnly = true;
            this.AmountInPostedCurrency.Width = 160;
            // 
            // Comments
            // 
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.ReadOnly = true;
            this.Comments.Width = 120;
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
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.LblProgressTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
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
            this.LblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.LblProgressUpload.Location = new System.Drawing.Point(7, 512);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new System.Drawing.Size(157, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Invoice Upload Progress";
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
            // ImportInvoiceCSV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportInvoiceCSV";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Invoices";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportAMEXcard_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
