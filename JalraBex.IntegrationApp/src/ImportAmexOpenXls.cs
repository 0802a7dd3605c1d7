/*
 * Shows card transactions read from an Excel sheet in a grid and sends the ticked rows to the
 * expense web service on a background worker. The Settings dialog picks the file and holds the
 * City, State and Country default options. Reload reads the file into bound XmlExpenseDetaill
 * rows. Import starts the worker, which reads grid state through Invoke, calls the service once
 * per row and colours each row by its outcome. Progress-bar writes go through
 * SetControlPropertyValue, and the worker and the completion handler share the iCount and
 * TotalprogressCounter counters.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using nsoftware.InQB;
using System.Threading;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.ComponentModel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// Import AMEX Open card transactions from an Excel file
    /// </summary>
    public class ImportAmexOpenXls : Form
    {
        #region Private Properties
        /// <summary>
        /// Path of the workbook chosen in the mapping dialog. It is passed back into that dialog as
        /// its starting value, and BindDataGrid reads it; while it is null or empty, Reload does
        /// nothing.
        /// </summary>
        private string FileName
        {
            get;
            set;
        }
        /// <summary>
        /// Path of the throwaway log copy. BtnviewLog_Click and the FormClosing handler each
        /// rebuild it the same way, so the two must stay in step for the copy to be deleted on
        /// close.
        /// </summary>
        private string CopyofFile
        {
            get;
            set;
        }

        /// <summary>
        /// Set in bwAsync_DoWork to the running worker, so StartImportProcess can poll
        /// CancellationPending between rows.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Read by bwAsync_DoWork to choose the work to run; only "Import" leads to
        /// StartImportProcess.
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Number of rows ticked when the import started, used as the Maximum of the total bar. It
        /// is only ever incremented during a run, so bwAsync_RunWorkerCompleted must zero it or the
        /// next run would start from the old count.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Rows processed so far in the current run; it becomes the total bar's Value after each
        /// row.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Signature matching SetControlPropertyValue, so that method can pass itself to
        /// Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Kept after the dialog closes because StartImportProcess reads its chkcity, chkstate and
        /// chkcountry boxes to decide which empty location fields get "Default".
        /// </summary>
        private MappingExcel importExcelFileDialog = null;
        /// <summary>
        /// Service client created once in the constructor and reused for every row's
        /// CreateExpenseDetailUsingXML call.
        /// </summary>
        private Service_ExpenseClient proxy = null;

        /// <summary>
        /// Settings only opens the mapping dialog when this equals ImportMethod.Excel.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// Worker that runs the import off the UI thread. The constructor wires its DoWork,
        /// ProgressChanged and RunWorkerCompleted handlers and enables cancellation.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_IEAsyncWorker = new System.ComponentModel.BackgroundWorker();
        #endregion
        /// <summary>
        /// Initializes the components
        /// </summary>
        public ImportAmexOpenXls()
        {
          
            // The client is obtained before the controls exist, so it is ready before any button
            // can be pressed.
            proxy = ServiceHelper.GetExpenseProxy();
 
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import AMEX Card using Excel";
            }
            // The label is seeded before the timer starts because timer1_Tick parses this text
            // back into a DateTime.
            lbldate.Text = System.DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            //INITIALIZE THE BACKGROUND WORKER
            m_IEAsyncWorker.WorkerReportsProgress = true;
            // Cancellation is cooperative: CancelAsync only sets a flag, which StartImportProcess
            // checks after each row.
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            //ASSIGNING EVENT HANDLERS FOR THE BACKGROUND WORKER
            m_IEAsyncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bwAsync_DoWork);

        }

        #region Event Handlers
        /// <summary>
        /// Updated Time accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The label text is the clock's only state. Each tick parses it, adds one second and
            // writes it back, so the format string here must stay one that Convert.ToDateTime can
            // read.
            DateTime dt = Convert.ToDateTime(lbldate.Text);
            dt = dt.AddSeconds(1);
            lbldate.Text = dt.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
        }



        /// <summary>
        /// opens the mapping dialog by using which the user can choose the xls file and rename the mapping columns
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // The current FileName is passed in as the dialog's starting value. The dialog
                // object stays in the field for later reads by the import.
                importExcelFileDialog = new MappingExcel(FileName, true,null,null);

                if (importExcelFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is taken only when the dialog returns OK. Cancel keeps the previous
                    // file.
                    FileName = importExcelFileDialog.textBoxFileName.Text;
                }
            }
        }

        /// <summary>
        /// opens the log file 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            // The live log is copied, with overwrite, and the copy is opened with the shell's
            // default handler, so the viewer is never given the file the logger writes to.
            try
            {
                string logFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                File.Copy(logFilePath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                // Copy and launch failures, such as a missing log, are shown to the user and not
                // logged.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// selects all rows in the datagrid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Only rows with a non-empty account get ticked. Rows without an account keep
                    // whatever tick state they had.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["AccountNumber"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// sets the selection of rows none in the datagrid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Unlike Select All, this clears every row, with no account check.
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }
        /// <summary>
        /// start the import process of selected expenses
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
            // One button both starts and cancels. While the worker is busy, a click only requests
            // a stop; the current row's service call still finishes first.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import AMEX Open XLS";
                m_IEAsyncWorker.CancelAsync();

            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                // BtnClicked is set to "Import" above before the worker starts, because
                // bwAsync_DoWork branches on it.
                m_IEAsyncWorker.RunWorkerAsync();
            }

        }
        /// <summary>
        /// handles the event when checkbox in the datagrid cell is checked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {

                foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
                {
                    // The IsSelected column is read-only, so the grid does not toggle the box
                    // itself; this handler flips it. With full-row selection, a click on one box
                    // flips the box on every selected row.
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        // Each selected row is flipped on its own, so a mixed selection stays
                        // mixed but inverted.
                        bool check = check = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (check)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }

                }
            }
        }


        /// <summary>
        /// deletes the copy of the log file when user is trying to close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportAMEXOpenXls_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string logFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                // Only the copy made by View Log is removed. The live log is left in place.
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// when import asyn process is completed this event will be called
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "&Import AMEX Open Excel ";
            // Counters are zeroed on every outcome, whether error, cancel or success, so the next
            // run's iCount starts from 0.
            iCount = 0;
            TotalprogressCounter = 0;
            if ((e.Error != null))
            {
                // An exception rethrown from StartImportProcess arrives here as e.Error and is
                // shown in a message box.
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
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
        /// sets the progress bar while asyn process is running
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
                // Both bars take the same reported value.
                ProgressTotal.Value = e.ProgressPercentage;
                ProgressUpload.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// this is the main event where the selected expenses are uploaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The sender is stored in the field so the import loop can read CancellationPending
            // from the same worker that raised DoWork.
            bwIEAsync = sender as System.ComponentModel.BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            if (BtnClicked == "Import")
                StartImportProcess(e);
       
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// reads a xls and bind to the data grid
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                // Nothing happens until a file has been chosen through Settings.
                if (!String.IsNullOrEmpty(FileName))
                {
                    // Only the columns set up in the designer are shown, bound by
                    // DataPropertyName. The Unique ID and hidden Transaction Name columns both
                    // show TransactionName.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    ImportExcel iel = new ImportExcel();
                    List<XmlExpenseDetaill> excelExpense = iel.ReadImportAMEXOpenExcel(FileName);
                    // An empty read leaves the grid bound to its previous list instead of clearing
                    // it.
                    if (excelExpense.Count > 0)
                        DgvImportExcelData.DataSource = excelExpense;
                    
                }
            }
            catch (Exception ex)
            {
                // Read failures are only logged, so the user sees an unchanged grid.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        #endregion

        #region Excel Methods
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                List<DataGridViewRow> checkedRows = new List<DataGridViewRow>();
                // Grid rows may only be touched on the UI thread. The synchronous Invoke gathers
                // the ticked rows and counts them into iCount before the worker goes on.
                DgvImportExcelData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                    {
                        iCount++;
                        checkedRows.Add(row);
                    }
                }
                });

                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The upload bar tracks one row in three steps: 1 before the row is read, 2 before
                // the service call, 3 after it, then back to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                // Cell indexes 0 to 16 cover all 17 designer columns, from IsSelected through
                // CreateStatus, so a whole row gets recoloured; adding or removing a column
                // changes this bound.
                int colLength = 16;
                foreach (DataGridViewRow row in checkedRows)
                {
                    // The tick is read again on the UI thread, so a row the user unticks during
                    // the run is skipped.
                    if ((bool)DgvImportExcelData.Invoke((Func<bool>)(() => Convert.ToBoolean(row.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter++;
                        // DataBoundItem is the XmlExpenseDetaill from the list bound in
                        // BindDataGrid, so filling in "Default" below changes the bound object
                        // itself, and the grid shows it after the next refresh.
                        var xExpDet = DgvImportExcelData.Invoke((Func<object>)(() => row.DataBoundItem)) as XmlExpenseDetaill;
                        if (importExcelFileDialog.chkcity.Checked && string.IsNullOrEmpty(xExpDet.City))
                            xExpDet.City = "Default";

                        if (importExcelFileDialog.chkstate.Checked && string.IsNullOrEmpty(xExpDet.State))
                            xExpDet.State = "Default";

                        if (importExcelFileDialog.chkcountry.Checked && string.IsNullOrEmpty(xExpDet.Country))
                            xExpDet.Country = "Default";

                        Thread.Sleep(100);
                        
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (xExpDet != null)
                        {
                            try
                            {
                                LoginSettins logSetting = new LoginSettins();
                                // The row is sent with the stored Global.Username and
                                // Global.password. A false result leaves the row without a colour
                                // or status.
                                if (proxy.CreateExpenseDetailUsingXML(xExpDet, Global.Username, Global.password))
                                {

                                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;

                                    for (int i = 0; i <= colLength; i++)
                                    {
                                        row.Cells[i].Style.BackColor = System.Drawing.Color.Green;
                                        row.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                    }
                                    // CreateStatus has no DataPropertyName, so this text lives
                                    // only in the grid cell and is lost when the grid is bound
                                    // again.
                                    row.Cells["CreateStatus"].Value = "Success";
                                    });

                                }
                            }
                            catch (Exception ex)
                            {
                                // A service exception marks the row red first. The loop below then
                                // recolours it orange if any comma-separated part of the message
                                // is exactly "Transaction is duplicate".
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= colLength; i++)
                                {
                                    row.Cells[i].Style.BackColor = System.Drawing.Color.Red;
                                    row.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                }
                                string[] messages = ex.Message.Split(',');
                                foreach (string msg in messages)
                                {
                                    if (msg == "Transaction is duplicate")
                                    {
                                        for (int i = 0; i <= colLength; i++)
                                        {
                                            row.Cells[i].Style.BackColor = System.Drawing.Color.Orange;
                                            row.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                        }
                                    }
                                }
                                row.Selected = false;

                                string[] messages2 = ex.Message.Split(',');
                                // Each comma-separated part of the message is logged as its own
                                // entry. The full message goes into every cell's tooltip.
                                foreach (string msg in messages2)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", msg);
                                }
                                row.Cells["CreateStatus"].Value = "Failed";


                                for (int i = 0; i <= colLength; i++)
                                    row.Cells[i].ToolTipText = ex.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row has been processed. Setting
                            // e.Cancel makes RunWorkerCompleted report Cancelled.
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
                // The exception is rethrown, so RunWorkerCompleted sees it in Error and shows it.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }

        #endregion

        #region Methods

        #region SetControlPropertyValue
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // A call from the worker thread sends itself to the UI thread through Invoke and waits
            // for it to finish. The second call then finds InvokeRequired false and does the
            // write.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (System.Reflection.PropertyInfo p in props)
                {
                    // Property names match ignoring case, so "Maximum" or "value" find
                    // ProgressBar.Maximum or Value. The value must already have the property's
                    // type, for example an int for Maximum.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        #endregion
        #endregion

      
        /// <summary>
        /// import refresh button click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Re-reads the whole file, which discards colours, statuses and ticks from earlier
            // runs.
            BindDataGrid();
        }

        #region Designer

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
        /// <summary>
        /// This column has no DataPropertyName, so tick state is held only in grid cells and is
        /// lost whenever the grid is bound again.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn UniqueID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comments;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrencyRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountInPostedCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Country;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtherComments;
        /// <summary>
        /// Unbound status column, filled with "Success" or "Failed" by the import loop.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateStatus;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, errorProvider1 and toolTip1, so disposing it stops the
            // clock timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the columns added to the grid is the cell index order that
        /// the import's 0 to 16 colouring loops depend on, and the column Name values are the keys
        /// used to look up cells in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportAmexOpenXls));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.OtherComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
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
            this.btnImportEmployee.Text = "&Import AMEX Open XLS";
            this.btnImportEmployee.UseVisualStyleBackColor = false;
            this.btnImportEmployee.Click += new System.EventHandler(this.btnImportEmployee_Click);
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
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.SteelBlue;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.Window;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.ColumnHeadersDefaultCellStyle = headerCellStyle;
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
            this.OtherComments,
            this.CreateStatus});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.DefaultCellStyle = defaultCellStyle;
            this.DgvImportExcelData.Location = new System.Drawing.Point(32, 74);
            this.DgvImportExcelData.Name = "DgvImportExcelData";
            this.DgvImportExcelData.ReadOnly = true;
            this.DgvImportExcelData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.DarkKhaki;
            rowHeaderCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExcelData.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.DgvImportExcelData.RowHeadersVisible = false;
            this.DgvImportExcelData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportExcelData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExcelData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExcelData.Size = new System.Drawing.Size(832, 393);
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
            this.LblProgressUpload.Size = new System.Drawing.Size(214, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "AMEX Open XLS Upload Progress";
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
            // OtherComments
            // 
            this.OtherComments.DataPropertyName = "OtherComments";
            this.OtherComments.HeaderText = "Other Comments";
            this.OtherComments.Name = "OtherComments";
            this.OtherComments.ReadOnly = true;
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            // 
            // ImportAmexOpenXls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportAmexOpenXls";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import AMEX Open XLS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportAMEXOpenXls_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExcelData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
