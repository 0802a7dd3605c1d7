/*
 * Shows expense rows read from a Home Depot file in a grid, lets the user tick rows, and sends
 * each ticked row to the expense service on a background thread. Reload calls BindDataGrid, which
 * fills the grid from FileName, and the Settings button can change FileName through a mapping
 * dialog. The Import button starts or cancels m_IEAsyncWorker, whose DoWork runs
 * StartImportProcess. That method gathers the ticked rows on the UI thread, calls
 * CreateExpenseDetailUsingXML once per row, and sends row colours, status text and progress values
 * back to the UI through Invoke and SetControlPropertyValue. The counters iCount and
 * TotalprogressCounter are shared by the worker and the completion handler, which resets them
 * after each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp
{
    public class ImportHomeDepotFile : Form
    {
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
        /// <summary>
        /// Path of the source file. It is set by the Settings dialog and read by BindDataGrid,
        /// which does nothing while it is null or empty.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the copied log. The View Log handler and the closing handler both rebuild it
        /// before use.
        /// </summary>
        private string CopyofFile { get; set; }
        private Button btnImportEmployee;
        /// <summary>
        /// Only ImportMethod.Excel lets the Settings button open the mapping dialog.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }

        /// <summary>
        /// One worker is reused for every import run, and its handlers are attached once in the
        /// constructor.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set to the running worker in bwAsync_DoWork so that StartImportProcess can poll
        /// CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Set by the Import button; bwAsync_DoWork runs the import only when it holds "Import".
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Number of ticked rows counted at the start of a run, used as ProgressTotal.Maximum and
        /// reset in bwAsync_RunWorkerCompleted.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Rows handled so far in the current run, pushed to ProgressTotal.Value; with 4 ticked
        /// rows it goes 1, 2, 3, 4 against a Maximum of 4.
        /// </summary>
        int TotalprogressCounter = 0;
        /// <summary>
        /// Expense service client created once per form and reused for every row of every run.
        /// </summary>
        Service_ExpenseClient proxy = null;
        private System.ComponentModel.IContainer components = null;

        public ImportHomeDepotFile()
        {
            proxy = ServiceHelper.GetExpenseProxy();

            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                Text = "Import Home Depot File";
            }

            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            //Worker initiliazation
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            // BackgroundWorker raises ProgressChanged and RunWorkerCompleted on the UI thread, so
            // those handlers touch controls directly, while DoWork runs on a pool thread and must
            // marshal.
            m_IEAsyncWorker.ProgressChanged += bwAsync_ProgressChanged;
            m_IEAsyncWorker.RunWorkerCompleted += bwAsync_RunWorkerCompleted;
            m_IEAsyncWorker.DoWork += bwAsync_DoWork;
        }

        private ToolTip toolTip1;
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
        /// <summary>
        /// Troubleshoot Button Clik Eveent To Get Column Mapping  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// If Import method is Excel this will show the Mapping Dialog to select the File to import 
            /// </summary>
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // The dialog opens on the current FileName.
                MappingExcel frm = new MappingExcel(FileName, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only the path is stored; the grid is not reloaded until Reload is pressed.
                    FileName = frm.textBoxFileName.Text;
                }
            }          
        }
        
        /// <summary>
        /// BtnviewLog Click Event To Check The Log Information 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string logFilePath = Global.GetDefaultLogDirectoryPath().ToString() + "\\IntegrationAppLogs.log";
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Overwrites any earlier copy, so the viewer opens a snapshot instead of the live
                // log file.
                File.Copy(logFilePath, CopyofFile, true);
                ProcessStartInfo psInfo = new ProcessStartInfo();
                psInfo.FileName = CopyofFile;
                // With UseShellExecute the copy opens in whatever program the shell associates
                // with the .log extension.
                psInfo.UseShellExecute = true;
                psInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(psInfo);
            }
            catch (Exception ex)
            {
                // Failures such as a missing log file are shown to the user, not logged.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// BtnSelectall Click Event To Select All records to Import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Convert.ToString turns a null cell into an empty string, so rows with no
                    // employee name stay unticked.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["EmployeeName"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// BtnSelectNone Click Event To Un Select All Records from Selection 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Unlike Select All, this clears every row whatever its employee name.
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Import Click Event To Start or Cancel Creating the Expense Details
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            BtnClicked = "Import";
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The same button starts and cancels. CancelAsync only sets a flag that the worker
            // checks after finishing its current row, so stopping can take one more service call.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Home Depot Invoice";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// DgvImportExcelData CellContentClick Event To Set Selection of each Records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no check box to toggle.
            if (e.RowIndex < 0)
                return;

            foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
            {
                // The grid and this column are read-only, so the tick is toggled here in code.
                // With full-row selection every selected row flips: three selected rows holding
                // true, false, true become false, true, false.
                if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    var chkSelect = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (chkSelect == true)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        /// <summary>
        /// Form ClodingMethod To Delete Old copy of File and new One To Open in the Next Sesion without any confusion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportAMEXcard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Rebuilds the same copy path as BtnviewLog_Click, because CopyofFile is unset if
                // the log was never viewed in this session.
                string logFilePath = Global.GetDefaultLogDirectoryPath().ToString() + "\\IntegrationAppLogs.log";
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";

                // Deleting only when present keeps closing quiet when the log was never opened.
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Back Ground Worker Run complete Method To update the Staus and Progree percentage 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "&Import Home Depot File";
            // The counters are cleared on every outcome, so the next run counts from zero.
            iCount = 0;
            TotalprogressCounter = 0;
            // StartImportProcess logs its exceptions and rethrows them, so they reach e.Error.
            if (e.Error != null)
            {
                // Only exceptions outside the per-row handling arrive here; a failed service call
                // for a row is caught and shown in the grid instead.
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

        /// <summary>
        /// Worker Progress Changed to display the progree percentage while Import process 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Import Process Back Ground Event To Create the Expense Details in Bulk
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Keeps the worker reference for the CancellationPending checks in StartImportProcess;
            // the two flags repeat the constructor's settings.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            if (BtnClicked == "Import")
                StartImportProcess(e);
            
        }

        /// <summary>
        /// Method To read the Selected Home Depot File and bind the retrieved data to the DataGrid
        /// </summary>
        private void BindDataGrid()
        {

            try
            {
                // An empty path leaves the grid untouched.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only designer columns with a DataPropertyName bind. IsSelected and
                    // CreateStatus stay unbound, and StartImportProcess reads the item back
                    // through DataBoundItem.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel ImportExcelData = new Classes.ImportExcel();
                    List<GorillaService_Expense.XmlExpenseDetaill> excelDataList = ImportExcelData.ReadHomeDepotFile(FileName);
                    // An empty result keeps whatever list was bound before.
                    if (excelDataList.Count > 0)
                        DgvImportExcelData.DataSource = excelDataList;
                }
            }
            catch (Exception bindDgvEx)
            {
                // Read or parse failures are only logged, so the user sees an unchanged grid.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", bindDgvEx.Message);
            }
        }

        /// <summary>
        /// Method To Start Importing the Expense Details to application in batch Process
        /// </summary>
        /// <param name="e"></param>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                /// <summary>
                /// Counting the selected Records to Import
                /// </summary>
                List<DataGridViewRow> selectedRows = new List<DataGridViewRow>();
                // Invoke blocks until the UI thread has walked the rows, so selectedRows and
                // iCount are complete before the progress bars are sized.
                DgvImportExcelData.Invoke((MethodInvoker)delegate
                {
                    foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                        {
                            iCount++;
                            selectedRows.Add(row);
                        }
                    }
                });

                /// <summary>
                ///Set Maximum value of each Progress bar to display the status
                /// </summary>
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // ProgressUpload tracks the stages of one row: 1 before the loop, 2 before the
                // service call, 3 after it, then back to 0. Stage 1 is not set again after the
                // first row. Both Maximum values are set before any Value, because a ProgressBar
                // rejects a Value above its Maximum.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                foreach (DataGridViewRow row in selectedRows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // DataBoundItem is the XmlExpenseDetaill from the list bound in
                        // BindDataGrid; for any other bound type it is null and the row is
                        // skipped.
                        XmlExpenseDetaill expenseDetail = row.DataBoundItem as XmlExpenseDetaill;                        
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (expenseDetail != null)
                        {
                            try
                            {
                                LoginSettins loginsettings = new LoginSettins();
                                    // A true result paints the row green and sets Success. A false
                                    // result leaves the row unchanged with no status. An exception
                                    // goes to the catch below.
                                    if (proxy.CreateExpenseDetailUsingXML(expenseDetail, Global.Username, Global.password))
                                    {
                                        DgvImportExcelData.Invoke((MethodInvoker)delegate
                                        {
                                        row.Selected = false;
                                        // Indexes 0 to 9 cover all ten grid columns, and index 9
                                        // is CreateStatus, the status cell.
                                        for (int i = 0; i <= 9; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Green;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                        }

                                        row.Cells[9].Value = "Success";
                                        });
                                    }
                            }
                            catch(Exception exx) 
                            {
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= 9; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red;
                                    row.Cells[i].Style.ForeColor = Color.White;
                                }
                                row.Selected = false;
                                });

                                // The message is split on commas and each part is logged as its
                                // own entry, while the full message becomes the tooltip on every
                                // cell of the row.
                                string[] Errors = exx.Message.Split(',');

                                foreach (string Er in Errors)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", Er);
                                }

                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                row.Cells[9].Value = "Failed";
                                for (int i = 0; i <= 9; i++)
                                    row.Cells[i].ToolTipText = exx.Message;
                                });
                            }

                                // Progress updates go through SetControlPropertyValue because this
                                // code runs on the worker thread.
                                SetControlPropertyValue(ProgressUpload, "Value", 3);
                                SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                                SetControlPropertyValue(ProgressUpload, "Value", 0);
                                // Cancellation is polled only after a row with a bound item
                                // completes, so the row in flight is always finished first.
                                if (bwIEAsync.CancellationPending)
                                {
                                    Thread.Sleep(100);
                                    // Setting e.Cancel makes RunWorkerCompleted see Cancelled
                                    // instead of a normal finish.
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
                throw;
            }

        }

        /// <summary>
        /// Delegate Method To Set The Progress Bar Value Based on the the Status
        /// </summary>
        /// <param name="oControl"></param>
        /// <param name="propName"></param>
        /// <param name="propValue"></param>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Method To set the Progress Bar
        /// </summary>
        /// <param name="oControl"></param>
        /// <param name="propName"></param>
        /// <param name="propValue"></param>
        void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // When called from the worker thread, the method runs itself again on the control's UI
            // thread through Invoke and waits for that call to finish; the second pass takes the
            // else branch.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                // Reflection looks for a public property whose name matches propName ignoring
                // case, so "maximum" matches Maximum. A name with no match sets nothing and raises
                // no error.
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        // The value must fit the property's type. The ints passed for Maximum and
                        // Value fit, while a value of another type makes SetValue throw.
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Reload Button Click event to reload the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Rereads the file named by FileName, which is how a path chosen in the Settings
            // dialog reaches the grid.
            BindDataGrid();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the timer, error provider and tool tip that InitializeComponent
            // creates with this.components.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportHomeDepotFile));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            BtnReset = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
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
            panel1.SuspendLayout();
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
            BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            BtnReset.Location = new System.Drawing.Point(789, 560);
            BtnReset.Name = "BtnReset";
            BtnReset.Size = new System.Drawing.Size(75, 23);
            BtnReset.TabIndex = 97;
            BtnReset.Text = "&Reload";
            BtnReset.UseVisualStyleBackColor = true;
            BtnReset.Click += new System.EventHandler(this.BtnReload_Click);
            // 
            // panel1
            // 
            panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            panel1.Controls.Add(this.btnImportEmployee);
            panel1.Controls.Add(BtnReset);
            panel1.Controls.Add(this.ProgressTotal);
            panel1.Controls.Add(this.ProgressUpload);
            panel1.Controls.Add(this.DgvImportExcelData);
            panel1.Controls.Add(this.lbldate);
            panel1.Controls.Add(this.BtnSelectall);
            panel1.Controls.Add(this.LblProgressTotal);
            panel1.Controls.Add(this.BtnSelectNone);
            panel1.Controls.Add(this.LblProgressUpload);
            panel1.Controls.Add(this.BtnviewLog);
            panel1.Controls.Add(this.Btnhide);
            panel1.Controls.Add(this.Btntroubleshoot);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(889, 598);
            panel1.TabIndex = 4;
            // 
            // btnImportEmployee
            // 
            this.btnImportEmployee.BackColor = System.Drawing.Color.White;
            this.btnImportEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportEmployee.Location = new System.Drawing.Point(331, 13);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new System.Drawing.Size(247, 23);
            this.btnImportEmployee.TabIndex = 98;
            this.btnImportEmployee.Text = "&Import Home Depot Invoice";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.LblProgressUpload.Size = new System.Drawing.Size(157, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Invoice Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(681, 13);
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
            this.Btnhide.Location = new System.Drawing.Point(708, 560);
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
            this.Btntroubleshoot.Location = new System.Drawing.Point(789, 13);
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
            // ImportHomeDepotFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(panel1);
            this.Name = "ImportHomeDepotFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Home Depot Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportAMEXcard_FormClosing);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
