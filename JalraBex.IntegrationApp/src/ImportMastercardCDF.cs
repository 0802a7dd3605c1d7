/*
 * Loads expense transactions from an XML file into a grid, lets the user tick rows, and sends each
 * ticked row to the expense service on a background worker. Reload calls BindDataGrid, which reads
 * FileName (set through the Settings dialog) and binds the resulting XmlExpenseDetaill items;
 * StartImportProcess later submits those bound items. The Import button either starts the worker
 * or asks it to cancel. The worker walks the grid, marks each submitted row with a colour and
 * status text, and pushes progress through SetControlPropertyValue so the controls are updated on
 * the UI thread. View Log opens a copy of the application log, and closing the form deletes that
 * copy.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;

#endregion

namespace JalraBex.IntegrationApp
{
    public class ImportMastercardCDF : Form
    {
        #region declarations

        /// <summary>
        /// The worker that runs the import; the constructor turns on progress and cancellation and
        /// attaches the three handlers.
        /// </summary>
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set in bwAsync_DoWork to the sender, which is m_IEAsyncWorker, so StartImportProcess can
        /// poll CancellationPending through it.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Set to "Import" by the Import button; bwAsync_DoWork only starts the import when it
        /// holds that value.
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Number of ticked rows counted at the start of an import, used as ProgressTotal's
        /// maximum; bwAsync_RunWorkerCompleted puts it back to 0.
        /// </summary>
        private int iCount;
        /// <summary>
        /// Rows processed so far in the current import, shown as ProgressTotal's value, so it runs
        /// from 1 up to iCount.
        /// </summary>
        private int TotalprogressCounter;
        private Service_ExpenseClient proxy = null;
        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// Path of the XML file read by BindDataGrid; replaced by the Settings dialog when it
        /// closes with OK.
        /// </summary>
        private string FileName { get; set; }
        private string CopyofFile { get; set; }

        /// <summary>
        /// Lets SetControlPropertyValue hand itself to Control.Invoke when called from the worker
        /// thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        #endregion

        #region Constructor

        public ImportMastercardCDF()
        {
            // Obtains the expense service client that StartImportProcess calls for every ticked
            // row.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();

            // Runs inside the constructor, before a caller can assign ImportEmployeeMethod (even
            // through an object initializer), so it sees the property's default value.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                Text = "Import Master Card using Xml";
            }

            // lbldate and timer1 are created by InitializeComponent, so these lines must come
            // after it.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            // Cancellation is cooperative: CancelAsync only sets CancellationPending, which
            // StartImportProcess checks after each submitted row.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += bwAsync_ProgressChanged;
            m_IEAsyncWorker.RunWorkerCompleted += bwAsync_RunWorkerCompleted;
            m_IEAsyncWorker.DoWork += bwAsync_DoWork;
        }

        #endregion

        #region Event Handler

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // The Settings dialog is opened only in Excel mode; on OK its file box becomes the
            // path the next Reload reads.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                var m = new MappingExcel(FileName, false);
                if (m.ShowDialog() == DialogResult.OK) FileName = m.textBoxFileName.Text;
            }
        }

        /// <summary>
        /// Opens the log file for viewing.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Builds the copy's path in the same directory as the live log; the viewer is
                // given the copy rather than the log file itself.
                CopyofFile = fileName.Substring(0, fileName.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(fileName, CopyofFile, true);
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                // Shell execution lets Windows open the .log copy with whatever program is
                // associated with that extension.
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing log file, is shown to the user and stops the
                // viewer from opening.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Selects all items in the list.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Rows with an empty AccountNumber are left unticked, so they never reach the
                    // import.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["AccountNumber"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unselects all items in the list.
        /// </summary>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Starts or cancels the import process.
        /// </summary>
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            BtnClicked = "Import";
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;

            // The same button toggles: while the worker is busy a click requests cancellation,
            // otherwise it starts a new run and relabels itself "Cancel".
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Mastercard CDF";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports a row index of -1 and is ignored.
            if (e.RowIndex < 0) return;
            foreach (DataGridViewRow row in
                DgvImportExcelData.SelectedRows)
            {
                // IsSelected is read-only, so ticking is done here: every selected row is flipped
                // when the clicked cell lies in the IsSelected column. With FullRowSelect this is
                // usually just the clicked row.
                if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    bool val;
                    val = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (val)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void ImportMastercardCDF_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string fileName = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Rebuilds the same copy path that BtnviewLog_Click used, so the copy is removed
                // when the form closes.
                CopyofFile = fileName.Substring(0, fileName.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile)) File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Background Worker Events

        /// <summary>
        /// Counters are reset on every outcome so the next run starts at 0. StartImportProcess
        /// logs and rethrows its exceptions, so failures there reach e.Error.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "&Import Mastercard CDF";
            iCount = 0;
            TotalprogressCounter = 0;

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                iCount = 0;
                TotalprogressCounter = 0;
            }
            else
            {
                iCount = 0;
                TotalprogressCounter = 0;
            }
        }

        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both bars get the same percentage here; StartImportProcess sets their real values
            // directly through SetControlPropertyValue instead.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = (BackgroundWorker) sender;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            // Unless the Import button set BtnClicked, the worker finishes at once without doing
            // anything.
            if (BtnClicked == "Import") StartImportProcess(e);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Binds the data grid.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only the designer columns are shown; IsSelected and CreateStatus have no
                    // DataPropertyName, so they hold values set by code rather than by the bound
                    // item.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    var objImportExcel = new ImportExcel();
                    List<XmlExpenseDetaill> lstQbtxns =
                        objImportExcel.ReadMastercardCDFXml(FileName);
                    // An empty result leaves whatever the grid was already bound to.
                    if (lstQbtxns.Count > 0) DgvImportExcelData.DataSource = lstQbtxns;
                }
            }
            catch (Exception ex)
            {
                // Read errors are only written to the log; the user sees no message and the grid
                // keeps its previous data.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport,
                    TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        /// <summary>
        /// Starts the import process.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Index of CreateStatus, the last of the 14 grid columns, so loops from 0 to this
                // index style every cell in the row.
                int statusColumnIndex = 13;
                // First pass only counts ticked rows. For example, 3 ticked rows give
                // ProgressTotal a maximum of 3, and TotalprogressCounter then steps 1, 2, 3 in the
                // second pass.
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }

                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // ProgressUpload tracks one row in stages: 1 before the loop, 2 before the service
                // call, 3 after it, then back to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);

                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;
                        var excelExpenseData = row.DataBoundItem as XmlExpenseDetaill;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (excelExpenseData != null)
                        {
                            try
                            {
                                var settings = new LoginSettins();
                                // A true result marks the row green with "Success". A false result
                                // leaves the row unstyled with an empty status, but progress still
                                // advances.
                                if (proxy.CreateExpenseDetailUsingXML(excelExpenseData, Global.Username,
                                    Global.password))
                                {
                                    // Grid changes are passed to the UI thread through Invoke
                                    // because this method runs on the worker thread.
                                    DgvImportExcelData.Invoke((MethodInvoker) delegate
                                    {
                                    row.Selected = false;
                                    for (int i = 0; i <= statusColumnIndex; i++)
                                    {
                                        row.Cells[i].Style.BackColor = Color.Green;
                                        row.Cells[i].Style.ForeColor = Color.White;
                                    }

                                    row.Cells[statusColumnIndex].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                DgvImportExcelData.Invoke((MethodInvoker) delegate
                                {
                                for (int i = 0; i <= statusColumnIndex; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red; // change background color to red
                                    row.Cells[i].Style.ForeColor = Color.White; // change foreground color to white
                                }

                                // The service error text is split on commas and each part compared
                                // exactly, without trimming. For "Bad date,Transaction is
                                // duplicate", the row is first painted red and then orange because
                                // the second part matches.
                                string[] lstErrors = ex.Message.Split(',');
                                foreach (var err in lstErrors)
                                {
                                    if (err == "Transaction is duplicate")
                                    {
                                        for (int i = 0; i <= statusColumnIndex; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Orange;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                        }
                                    }
                                }

                                row.Selected = false;

                                // Each comma-separated part is written to the log as its own
                                // validation error entry.
                                string[] lstErr = ex.Message.Split(',');
                                foreach (var arg in lstErr)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem,
                                        Category.MainIntegrationExcelImport,
                                        TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", arg);
                                }

                                row.Cells[statusColumnIndex].Value = "Failed";
                                // The full error text becomes the tooltip of columns 0 to 11
                                // (Select through City); State and Status keep their own tooltips.
                                for (int i = 0; i <= 11; i++) row.Cells[i].ToolTipText = ex.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row with a bound item has been
                            // submitted. Setting e.Cancel makes bwAsync_RunWorkerCompleted see
                            // Cancelled.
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
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport,
                    TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception",
                    ex.Message);
                // Rethrowing lets BackgroundWorker pass the exception to
                // bwAsync_RunWorkerCompleted as e.Error, after it has been logged.
                throw;
            }
        }

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // When called from the worker thread, the method re-enters itself on the control's UI
            // thread through Invoke and waits for it to finish.
            if (oControl.InvokeRequired)
            {
                var d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] {oControl, propName, propValue});
            }
            else
            {
                Type t = oControl.GetType();
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (System.Reflection.PropertyInfo p in props)
                {
                    // Property names are matched case-insensitively, so "maximum" and "Maximum"
                    // both work. A name that matches nothing is silently ignored, and a value the
                    // property rejects throws from SetValue.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the btnReload control.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Rebinding replaces the grid rows, so ticks and statuses from the previous load do
            // not carry over.
            BindDataGrid();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Holds the timer, error provider and tooltip, so Dispose can release them together.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private Button BtnReset;
        private Panel panel1;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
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
        /// The column order set in InitializeComponent puts IsSelected at index 0 and CreateStatus
        /// at index 13, the index StartImportProcess writes status to.
        /// </summary>
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn Comments;
        private DataGridViewTextBoxColumn ExpenseType;
        private DataGridViewTextBoxColumn Vendor;
        private DataGridViewTextBoxColumn TransactionDate;
        private DataGridViewTextBoxColumn CurrencyCode;
        private DataGridViewTextBoxColumn CurrencyRate;
        private DataGridViewTextBoxColumn AmountInPostedCurrency;
        private DataGridViewTextBoxColumn Country;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn State;
        private DataGridViewTextBoxColumn CreateStatus;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and must run before anything in the constructor touches timer1,
        /// lbldate or the grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ImportMastercardCDF));
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            timer1 = new System.Windows.Forms.Timer(components);
            BtnReset = new Button();
            panel1 = new Panel();
            btnImportEmployee = new Button();
            ProgressTotal = new ProgressBar();
            ProgressUpload = new ProgressBar();
            DgvImportExcelData = new DataGridView();
            IsSelected = new DataGridViewCheckBoxColumn();
            EmployeeName = new DataGridViewTextBoxColumn();
            AccountNumber = new DataGridViewTextBoxColumn();
            Comments = new DataGridViewTextBoxColumn();
            ExpenseType = new DataGridViewTextBoxColumn();
            Vendor = new DataGridViewTextBoxColumn();
            TransactionDate = new DataGridViewTextBoxColumn();
            CurrencyCode = new DataGridViewTextBoxColumn();
            CurrencyRate = new DataGridViewTextBoxColumn();
            AmountInPostedCurrency = new DataGridViewTextBoxColumn();
            Country = new DataGridViewTextBoxColumn();
            City = new DataGridViewTextBoxColumn();
            State = new DataGridViewTextBoxColumn();
            CreateStatus = new DataGridViewTextBoxColumn();
            lbldate = new Label();
            BtnSelectall = new Button();
            LblProgressTotal = new Label();
            BtnSelectNone = new Button();
            LblProgressUpload = new Label();
            BtnviewLog = new Button();
            Btnhide = new Button();
            Btntroubleshoot = new Button();
            errorProvider1 = new ErrorProvider(components);
            toolTip1 = new ToolTip(components);
            panel1.SuspendLayout();
            ((ISupportInitialize) DgvImportExcelData).BeginInit();
            ((ISupportInitialize) errorProvider1).BeginInit();
            SuspendLayout();
            //
            // timer1
            //
            timer1.Interval = 1000;
            //
            // BtnReset
            //
            BtnReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnReset.Location = new Point(725, 562);
            BtnReset.Name = "BtnReset";
            BtnReset.Size = new Size(75, 23);
            BtnReset.TabIndex = 97;
            BtnReset.Text = "&Reload";
            BtnReset.UseVisualStyleBackColor = true;
            BtnReset.Click += BtnReload_Click;
            //
            // panel1
            //
            panel1.BackgroundImage = (Image) resources.GetObject("panel1.BackgroundImage");
            panel1.Controls.Add(btnImportEmployee);
            panel1.Controls.Add(BtnReset);
            panel1.Controls.Add(ProgressTotal);
            panel1.Controls.Add(ProgressUpload);
            panel1.Controls.Add(DgvImportExcelData);
            panel1.Controls.Add(lbldate);
            panel1.Controls.Add(BtnSelectall);
            panel1.Controls.Add(LblProgressTotal);
            panel1.Controls.Add(BtnSelectNone);
            panel1.Controls.Add(LblProgressUpload);
            panel1.Controls.Add(BtnviewLog);
            panel1.Controls.Add(Btnhide);
            panel1.Controls.Add(Btntroubleshoot);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(889, 598);
            panel1.TabIndex = 4;
            //
            // btnImportEmployee
            //
            btnImportEmployee.BackColor = Color.White;
            btnImportEmployee.FlatStyle = FlatStyle.Popup;
            btnImportEmployee.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            btnImportEmployee.Location = new Point(266, 13);
            btnImportEmployee.Name = "btnImportEmployee";
            btnImportEmployee.Size = new Size(247, 23);
            btnImportEmployee.TabIndex = 98;
            btnImportEmployee.Text = "&Import Mastercard CDF ";
            btnImportEmployee.UseVisualStyleBackColor = false;
            btnImportEmployee.Click += btnImportEmployee_Click;
            //
            // ProgressTotal
            //
            ProgressTotal.Location = new Point(224, 543);
            ProgressTotal.Name = "ProgressTotal";
            ProgressTotal.Size = new Size(584, 13);
            ProgressTotal.TabIndex = 93;
            ProgressTotal.Visible = false;
            //
            // ProgressUpload
            //
            ProgressUpload.Location = new Point(225, 515);
            ProgressUpload.Name = "ProgressUpload";
            ProgressUpload.Size = new Size(584, 13);
            ProgressUpload.TabIndex = 93;
            ProgressUpload.Visible = false;
            //
            // DgvImportExcelData
            //
            DgvImportExcelData.AllowUserToAddRows = false;
            DgvImportExcelData.AllowUserToDeleteRows = false;
            DgvImportExcelData.AllowUserToOrderColumns = true;
            DgvImportExcelData.BackgroundColor = SystemColors.ButtonShadow;
            DgvImportExcelData.BorderStyle = BorderStyle.None;
            DgvImportExcelData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DgvImportExcelData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgvImportExcelData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvImportExcelData.Columns.AddRange(new DataGridViewColumn[]
            {
                IsSelected, EmployeeName, AccountNumber, Comments, ExpenseType, Vendor, TransactionDate,
                CurrencyCode, CurrencyRate, AmountInPostedCurrency, Country, City, State, CreateStatus
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgvImportExcelData.DefaultCellStyle = dataGridViewCellStyle2;
            DgvImportExcelData.Location = new Point(32, 58);
            DgvImportExcelData.Name = "DgvImportExcelData";
            DgvImportExcelData.ReadOnly = true;
            DgvImportExcelData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            DgvImportExcelData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgvImportExcelData.RowHeadersVisible = false;
            DgvImportExcelData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            DgvImportExcelData.RowTemplate.Resizable = DataGridViewTriState.False;
            DgvImportExcelData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvImportExcelData.Size = new Size(832, 404);
            DgvImportExcelData.StandardTab = true;
            DgvImportExcelData.TabIndex = 92;
            DgvImportExcelData.CellContentClick += DgvImportExcelData_CellContentClick;
            //
            // IsSelected
            //
            IsSelected.HeaderText = "Select";
            IsSelected.Name = "IsSelected";
            IsSelected.ReadOnly = true;
            IsSelected.Width = 50;
            //
            // EmployeeName
            //
            EmployeeName.DataPropertyName = "EmployeeName";
            EmployeeName.HeaderText = "Employee";
            EmployeeName.Name = "EmployeeName";
            EmployeeName.ReadOnly = true;
            //
            // AccountNumber
            //
            AccountNumber.DataPropertyName = "AccountNumber";
            AccountNumber.HeaderText = "Account";
            AccountNumber.Name = "AccountNumber";
            AccountNumber.ReadOnly = true;
            AccountNumber.ToolTipText = " ";
            AccountNumber.Width = 120;
            //
            // Comments
            //
            Comments.DataPropertyName = "Comments";
            Comments.HeaderText = "Comments";
            Comments.Name = "Comments";
            Comments.ReadOnly = true;
            Comments.Width = 120;
            //
            // ExpenseType
            //
            ExpenseType.DataPropertyName = "ExpenseType";
            ExpenseType.HeaderText = "Expense Type";
            ExpenseType.Name = "ExpenseType";
            ExpenseType.ReadOnly = true;
            ExpenseType.Width = 120;
            //
            // Vendor
            //
            Vendor.DataPropertyName = "Vendor";
            Vendor.HeaderText = "Vendor";
            Vendor.Name = "Vendor";
            Vendor.ReadOnly = true;
            //
            // TransactionDate
            //
            TransactionDate.DataPropertyName = "TransactionDate";
            TransactionDate.HeaderText = "TRN. Date";
            TransactionDate.Name = "TransactionDate";
            TransactionDate.ReadOnly = true;
            TransactionDate.Width = 140;
            //
            // CurrencyCode
            //
            CurrencyCode.DataPropertyName = "OriginalCurrencyCode";
            CurrencyCode.HeaderText = "Currency ";
            CurrencyCode.Name = "CurrencyCode";
            CurrencyCode.ReadOnly = true;
            CurrencyCode.Width = 125;
            //
            // CurrencyRate
            //
            CurrencyRate.DataPropertyName = "PostedConversionRate";
            CurrencyRate.HeaderText = "Currency Rt.";
            CurrencyRate.Name = "CurrencyRate";
            CurrencyRate.ReadOnly = true;
            CurrencyRate.Width = 125;
            //
            // AmountInPostedCurrency
            //
            AmountInPostedCurrency.DataPropertyName = "AmountInPostedCurrency";
            AmountInPostedCurrency.HeaderText = "Converted Amt.";
            AmountInPostedCurrency.Name = "AmountInPostedCurrency";
            AmountInPostedCurrency.ReadOnly = true;
            AmountInPostedCurrency.Width = 160;
            //
            // Country
            //
            Country.DataPropertyName = "Country";
            Country.HeaderText = "Country";
            Country.Name = "Country";
            Country.ReadOnly = true;
            //
            // City
            //
            City.DataPropertyName = "City";
            City.HeaderText = "City";
            City.Name = "City";
            City.ReadOnly = true;
            City.Width = 60;
            //
            // State
            //
            State.DataPropertyName = "State";
            State.HeaderText = "State";
            State.Name = "State";
            State.ReadOnly = true;
            State.Width = 50;
            //
            // CreateStatus
            //
            CreateStatus.HeaderText = "Status";
            CreateStatus.Name = "CreateStatus";
            CreateStatus.ReadOnly = true;
            //
            // lbldate
            //
            lbldate.AutoSize = true;
            lbldate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbldate.Location = new Point(7, 567);
            lbldate.Name = "lbldate";
            lbldate.Size = new Size(68, 16);
            lbldate.TabIndex = 2;
            lbldate.Text = "DateTime";
            //
            // BtnSelectall
            //
            BtnSelectall.FlatStyle = FlatStyle.Popup;
            BtnSelectall.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnSelectall.Location = new Point(32, 12);
            BtnSelectall.Name = "BtnSelectall";
            BtnSelectall.Size = new Size(94, 23);
            BtnSelectall.TabIndex = 1;
            BtnSelectall.Text = "Select &All";
            BtnSelectall.UseVisualStyleBackColor = true;
            BtnSelectall.Click += BtnSelectall_Click;
            //
            // LblProgressTotal
            //
            LblProgressTotal.AutoSize = true;
            LblProgressTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblProgressTotal.Location = new Point(7, 540);
            LblProgressTotal.Name = "LblProgressTotal";
            LblProgressTotal.Size = new Size(97, 16);
            LblProgressTotal.TabIndex = 2;
            LblProgressTotal.Text = "Total Progress";
            LblProgressTotal.Visible = false;
            //
            // BtnSelectNone
            //
            BtnSelectNone.BackgroundImageLayout = ImageLayout.None;
            BtnSelectNone.FlatStyle = FlatStyle.Popup;
            BtnSelectNone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnSelectNone.Location = new Point(132, 12);
            BtnSelectNone.Name = "BtnSelectNone";
            BtnSelectNone.Size = new Size(102, 23);
            BtnSelectNone.TabIndex = 1;
            BtnSelectNone.Text = "Select &None";
            BtnSelectNone.UseVisualStyleBackColor = true;
            BtnSelectNone.Click += BtnSelectNone_Click;
            //
            // LblProgressUpload
            //
            LblProgressUpload.AutoSize = true;
            LblProgressUpload.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LblProgressUpload.Location = new Point(7, 512);
            LblProgressUpload.Name = "LblProgressUpload";
            LblProgressUpload.Size = new Size(212, 16);
            LblProgressUpload.TabIndex = 2;
            LblProgressUpload.Text = "Mastercard CDF Upload Progress";
            LblProgressUpload.Visible = false;
            //
            // BtnviewLog
            //
            BtnviewLog.FlatStyle = FlatStyle.Popup;
            BtnviewLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnviewLog.Location = new Point(617, 13);
            BtnviewLog.Name = "BtnviewLog";
            BtnviewLog.Size = new Size(102, 23);
            BtnviewLog.TabIndex = 1;
            BtnviewLog.Text = "&View Log ";
            BtnviewLog.UseVisualStyleBackColor = true;
            BtnviewLog.Click += BtnviewLog_Click;
            //
            // Btnhide
            //
            Btnhide.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            Btnhide.Location = new Point(644, 562);
            Btnhide.Name = "Btnhide";
            Btnhide.Size = new Size(75, 23);
            Btnhide.TabIndex = 1;
            Btnhide.Text = "H&ide";
            Btnhide.UseVisualStyleBackColor = true;
            //
            // Btntroubleshoot
            //
            Btntroubleshoot.FlatAppearance.MouseOverBackColor = Color.White;
            Btntroubleshoot.FlatStyle = FlatStyle.Popup;
            Btntroubleshoot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            Btntroubleshoot.Location = new Point(725, 13);
            Btntroubleshoot.Name = "Btntroubleshoot";
            Btntroubleshoot.Size = new Size(75, 23);
            Btntroubleshoot.TabIndex = 1;
            Btntroubleshoot.Text = "&Settings";
            Btntroubleshoot.UseVisualStyleBackColor = true;
            Btntroubleshoot.Click += Btntroubleshoot_Click;
            //
            // errorProvider1
            //
            errorProvider1.ContainerControl = this;
            //
            // toolTip1
            //
            toolTip1.BackColor = Color.LightCoral;
            //
            // ImportMastercardCDF
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(889, 598);
            Controls.Add(panel1);
            Name = "ImportMastercardCDF";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Import Mastercard CDF";
            FormClosing += ImportMastercardCDF_FormClosing;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize) DgvImportExcelData).EndInit();
            ((ISupportInitialize) errorProvider1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
