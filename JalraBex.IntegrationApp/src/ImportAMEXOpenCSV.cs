/*
 * Loads AMEX Open CSV rows into a grid, lets the user tick rows, and sends each ticked row to the
 * expense service on a background worker, colouring each row by its result. The Settings button
 * opens a MappingExcel dialog whose chosen file becomes FileName, Reload reads that file into the
 * grid, and Import starts the worker, whose DoWork hands off to StartImportProcess. That method
 * reads the grid from the worker thread and changes controls only through Invoke or
 * SetControlPropertyValue. The counters iCount and TotalprogressCounter are shared with the
 * completion handler, which zeroes them. The Settings dialog must have been shown before Import,
 * because the import reads its city, state and country checkboxes.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Threading;
#endregion

namespace JalraBex.IntegrationApp
{
    public partial class ImportAMEXOpenCSV : Form
    {
        #region Data

        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// The single worker behind Import; its handlers are wired in the constructor, and its
        /// IsBusy flag decides whether the Import button starts a run or cancels one.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set in DoWork to the worker that raised it, so StartImportProcess can poll
        /// CancellationPending.
        /// </summary>
        BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// DoWork runs the import only when this holds "Import".
        /// </summary>
        string BtnClicked = string.Empty;
        /// <summary>
        /// Number of ticked rows, used as ProgressTotal's Maximum; it is added to rather than
        /// reassigned, so it relies on the completion handler resetting it to zero.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Ticked rows handled so far in the current run, pushed into ProgressTotal.Value after
        /// each row.
        /// </summary>
        int TotalprogressCounter = 0;
        /// <summary>
        /// Kept after the Settings dialog closes because StartImportProcess reads its chkcity,
        /// chkstate and chkcountry boxes.
        /// </summary>
        private MappingExcel importExcelFileDialog = null;
        /// <summary>
        /// One expense service client, created in the constructor and used for every row sent.
        /// </summary>
        private Service_ExpenseClient proxy = null;
        #endregion

        #region Constructor

        public ImportAMEXOpenCSV()
        {
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import AMEX Card using CSV";
            }
            // Set once here; the timer gets its 1000 ms interval from the designer.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            // Progress, completion and work handlers are attached once, so repeated runs reuse the
            // same wiring.
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// Empty until a Settings dialog is accepted; BindDataGrid does nothing while it is null or
        /// empty.
        /// </summary>
        private string FileName { get; set; }
        private string CopyofFile { get; set; }
        #endregion

        #region Events

        #region Button Events
        /// <summary>
        /// Troubleshoot button click event
        /// This will help users to choose the file that needs to import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Only the Excel import method opens the file dialog; otherwise the button does
            // nothing.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // A new dialog is built on every click, seeded with the current FileName, and
                // replaces the one the import will read.
                importExcelFileDialog = new MappingExcel(FileName, true, null, null);
                if (importExcelFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only OK updates the file name; the grid is not reloaded here, so Reload has
                    // to be pressed afterwards.
                    FileName = importExcelFileDialog.textBoxFileName.Text;                   
                }
            }
        }

        /// <summary>
        /// View log button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string gDefaultLogPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Keeps everything up to and including the last backslash, then appends a name
                // that starts with another backslash; for example "C:\Logs\IntegrationAppLogs.log"
                // gives "C:\Logs\\IntegrationAppLogsCopy.log".
                CopyofFile = gDefaultLogPath.Substring(0, gDefaultLogPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // The copy overwrites any earlier copy, and the viewer opens this copy rather than
                // the live log.
                File.Copy(gDefaultLogPath, CopyofFile, true);

                System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo();
                procStartInfo.FileName = CopyofFile;
                // Shell execute lets Windows open the .log file with whatever application is
                // associated with that extension.
                procStartInfo.UseShellExecute = true;
                procStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process process = System.Diagnostics.Process.Start(procStartInfo);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Button click event to select all data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Rows with an empty account are skipped and keep their current tick, so
                    // Select All can leave some rows unticked.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["AccountNumber"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Button click event to de select all data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Unlike Select All, this clears every row regardless of its account.
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// This event will invoke whenever the import button is clicked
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
            // The same button cancels a running import; cancellation is only requested, and the
            // worker notices it after finishing the current row.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import AMEX Open CSV";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                // DoWork then runs on a thread-pool thread, not the UI thread.
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Grid cell content click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // The Select column is read-only, so ticks are toggled here instead; with full-row
                // selection, every selected row is flipped, but only when the current cell lies in
                // the Select column.
                foreach (DataGridViewRow dgvRow in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name.ToString() == "IsSelected")
                    {
                        bool IsCheck = Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value);
                        if (IsCheck)
                            dgvRow.Cells["IsSelected"].Value = false;
                        else
                            dgvRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// For deleting the old log file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportAMEXOpenCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string gDefaultLogPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = gDefaultLogPath.Substring(0, gDefaultLogPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // The copy made by View Log is removed on closing; a failure is only reported and
                // does not stop the form from closing.
                if (File.Exists(CopyofFile)) File.Delete(CopyofFile);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        #endregion
        #region Background Worker
        #region Completed
        /// <summary>
        /// On completion it shows the result
        /// </summary>
        void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // reset the imports button text
            btnImportEmployee.Text = "&Import AMEX Open CSV ";
            // Counters are zeroed on every outcome, so the next run counts ticked rows from zero.
            iCount = 0;
            TotalprogressCounter = 0;

            if (e.Error != null)
            {
                // Exceptions rethrown by StartImportProcess reach this point and are shown as a
                // message.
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
        #endregion
        #region Changed
        /// <summary>
        /// While doing the process changes
        /// </summary>
        void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The progress percentage is a property of e
            ProgressTotal.Value = e.ProgressPercentage;
            // Both bars receive the same reported value.
            ProgressUpload.Value = e.ProgressPercentage;
        }
        #endregion

        #region DowWork
        // On this event handler, we perform our long running operation.
        void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is the BackgroundWorker object we need it to
            // report progress and check for cancellation.            
            bwIEAsync = sender as BackgroundWorker;

            // These are set on the same worker the constructor already configured, so they repeat
            // its settings.
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            if (BtnClicked == "Import")
                StartImportProcess(e);
        }
        #endregion

        #endregion
        #endregion
        #region Methods

        #region Grid Binding
        /// <summary>
        /// This will read the imports from the file and bind to the grid
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                // With no file chosen, the grid keeps whatever it already shows.
                if (!string.IsNullOrEmpty(FileName))
                {
                    //Adding the columns in the grid
                    DgvImportExcelData.AutoGenerateColumns = false;
                    ImportExcel Excel = new ImportExcel();
                    List<XmlExpenseDetaill> dimportExcel = Excel.ReadImportAMEXOpenCSV(FileName);

                    // An empty result leaves the previous DataSource bound rather than clearing
                    // the grid.
                    if (dimportExcel.Count > 0)
                        DgvImportExcelData.DataSource = dimportExcel;
                }
            }
            catch (Exception exp)
            {
                // Read failures are only logged; the user sees no message and the grid stays as it
                // was.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", exp.Message);
            }
        }
        #endregion

        #region Import Process
        /// <summary>
        /// This will import the data to Open CSV
        /// </summary>
        void StartImportProcess(DoWorkEventArgs e)
        {
            // Cells 0 to 14 are coloured, which are all columns except the last one, CreateStatus
            // (index 15), whose text shows the outcome instead.
            int Rowslength = 14;
            try
            {
                // This first pass only counts ticked rows; for example, 5 ticked rows give
                // ProgressTotal a Maximum of 5.
                foreach (DataGridViewRow dgvRow in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }

                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // ProgressUpload steps through 1, 2 and 3 for each row and is then reset to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);               
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                foreach (DataGridViewRow dgvRow in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;
                        XmlExpenseDetaill dnewImportFile = dgvRow.DataBoundItem as XmlExpenseDetaill;
                        // When the dialog's box is checked, a blank city is replaced with
                        // "Default" on the bound object itself, so the grid row changes too.
                        if (dnewImportFile != null && importExcelFileDialog.chkcity.Checked && string.IsNullOrEmpty(dnewImportFile.City)) dnewImportFile.City = "Default";
                        if (dnewImportFile != null && importExcelFileDialog.chkstate.Checked && string.IsNullOrEmpty(dnewImportFile.State)) dnewImportFile.State = "Default";
                        if (dnewImportFile != null && importExcelFileDialog.chkcountry.Checked && string.IsNullOrEmpty(dnewImportFile.Country)) dnewImportFile.Country = "Default";

                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (dnewImportFile != null)
                        {
                            try
                            {
                                LoginSettins UserLoginsetting = new LoginSettins();

                                // A false result leaves the row uncoloured with an empty status;
                                // only thrown exceptions mark it Failed.
                                var Success = proxy.CreateExpenseDetailUsingXML(dnewImportFile, Global.Username, Global.password);
                                if (Success)
                                {
                                    // The row is changed through Invoke because the grid belongs
                                    // to the UI thread while this runs on the worker thread.
                                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                                    {
                                    dgvRow.Selected = false;
                                    for (int i = 0; i <= Rowslength; i++)
                                    {
                                        dgvRow.Cells[i].Style.BackColor = Color.Green;
                                        dgvRow.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dgvRow.Cells["CreateStatus"].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception exp)
                            {
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= Rowslength; i++)
                                {
                                    dgvRow.Cells[i].Style.BackColor = Color.Red;
                                    dgvRow.Cells[i].Style.ForeColor = Color.White;
                                }

                                // The message is split on commas, and a part that exactly equals
                                // "Transaction is duplicate" turns the red row orange; for "Amount
                                // missing,Transaction is duplicate" the row ends orange, but a
                                // part with a leading space stays red.
                                string[] dErrorsArray = exp.Message.Split(',');
                                foreach (string dErrorArray in dErrorsArray)
                                {
                                    if (dErrorArray == "Transaction is duplicate")
                                    {
                                        for (int i = 0; i <= Rowslength; i++)
                                        {
                                            dgvRow.Cells[i].Style.BackColor = Color.Orange;
                                            dgvRow.Cells[i].Style.ForeColor = Color.White;
                                        }
                                    }
                                }
                                dgvRow.Selected = false;

                                string[] dErrors = exp.Message.Split(',');
                                string dErrorvalue = string.Empty;
                                foreach (string dError in dErrors)
                                {
                                    // Each comma-separated part is logged as its own entry.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", dError);
                                }
                                dgvRow.Cells["CreateStatus"].Value = "Failed";
                                // The full, unsplit message becomes the tooltip of every coloured
                                // cell.
                                for (int i = 0; i <= Rowslength; i++) dgvRow.Cells[i].ToolTipText = exp.Message;
                                });
                            }
                            //Making progress bar value 3
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            //Updating progress formula
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            // After the total bar advances, the per-row bar is reset to 0 for the
                            // next row.
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Check for a cancel operation
                            if (bwIEAsync.CancellationPending)
                            {
                                // Cancellation is checked only after a row that had a bound item,
                                // so the current row is always finished first.
                                Thread.Sleep(100);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any error outside the per-row catch ends the whole run, is logged here and is
                // rethrown, so RunWorkerCompleted sees it in Error and shows its message.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", exp.Message);
                // A bare throw keeps the original stack trace for RunWorkerCompleted's Error.
                throw;
            }
        }

        /// <summary>
        /// For Showing progress bar
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // When called from the worker thread, the method re-invokes itself on the control's UI
            // thread through the delegate and waits for it to finish.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                System.Reflection.PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Property names are matched without regard to case, so "maximum" also sets
                    // Maximum; an unknown name sets nothing, and the value must already have the
                    // property's type, such as an int for Maximum.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        #endregion

        #region Reload
        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Reload re-reads the file chosen in Settings and rebinds the grid, which clears the
            // row colours and statuses left by the last run.
            BindDataGrid();
        }
        #endregion

        #endregion
    }
}
