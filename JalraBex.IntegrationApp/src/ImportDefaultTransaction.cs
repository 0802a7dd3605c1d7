/*
 * Loads default transaction rows from an Excel file into a read-only grid, lets the user tick
 * rows, and sends each ticked row to the expense service on a background worker. The Settings
 * button picks the file through a mapping dialog, Reload reads that file through ImportExcel and
 * binds the list, and the Import button either starts or cancels the worker. The worker counts the
 * ticked rows, walks the grid calling CreateDefaultTransaction per row, colours each row and
 * writes its status cell through Invoke, and moves two progress bars through
 * SetControlPropertyValue. The counters iCount and TotalprogressCounter are shared between the
 * worker and the completion handler, which resets them. View Log opens a copy of the log file, and
 * closing the form deletes that copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
namespace JalraBex.IntegrationApp
{
    public partial class ImportDefaultTransaction : Form
    {
        #region Private Data members

        /// <summary>
        /// Excel file path; set by the Settings dialog and read by BindDataGrid, which does nothing
        /// while it is null or empty.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy; recomputed the same way by View Log and by FormClosing.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// The Settings button opens the mapping dialog only when this equals ImportMethod.Excel.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }

        /// <summary>
        /// Import worker; its handlers are wired once in the constructor, and its IsBusy flag
        /// decides whether the Import button starts or cancels.
        /// </summary>
        System.ComponentModel.BackgroundWorker m_IEAsyncWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Set to the running worker in DoWork so StartImportProcess can poll CancellationPending.
        /// </summary>
        System.ComponentModel.BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Number of ticked rows, used as the Maximum of the total progress bar; reset to 0 when
        /// the worker completes.
        /// </summary>
        int iCount = 0;

        /// <summary>
        /// Ticked rows processed so far, written to ProgressTotal.Value; with 3 ticked rows the bar
        /// has Maximum 3 and its value climbs 1, 2, 3.
        /// </summary>
        private int TotalprogressCounter = 0;

        private GorillaService_Expense.Service_ExpenseClient proxy = null;

        #endregion

        #region Constructor
        public ImportDefaultTransaction()
        {
            // The service client is created before the controls exist and is reused for every row
            // of every import.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();

            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Default Transaction using Excel";
            }

            // Shows the current day, date and 12-hour time once at construction.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();


            // Progress reporting and cancellation must be enabled for ReportProgress and
            // CancelAsync to be allowed on this worker.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }
        #endregion

        #region Events

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // The dialog starts from the current FileName; on OK its text box becomes the new
                // FileName, but the grid is not re-read until Reload is clicked.
                MappingExcel objMapping = new MappingExcel(FileName, false, null, null);

                if (objMapping.ShowDialog() == DialogResult.OK)
                {
                    FileName = objMapping.textBoxFileName.Text;
                }
            }
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string txtFilePath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                // Keeps everything up to and including the last backslash of the log path, so the
                // copy lands in the same directory as the log.
                CopyofFile = txtFilePath.Substring(0, txtFilePath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Overwrite is true so repeated clicks replace the earlier copy; the shell then
                // opens the copy rather than the file the logger writes to.
                File.Copy(txtFilePath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startInfo);

            }
            catch (Exception Ex)
            {
                // A missing log or a failed copy or launch is reported in a message box instead of
                // ending the handler with an exception.
                MessageBox.Show(Ex.Message);
            }

        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Convert.ToString turns a null cell into an empty string, so rows with no
                    // email stay unticked.
                    if (!String.IsNullOrEmpty(Convert.ToString(row.Cells["UserMail"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    {
                        // Unlike Select All, this clears every row whether or not it has an email.
                        row.Cells["IsSelected"].Value = false;
                    }
                }
            }
        }
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // While busy, the click only requests cancellation; StartImportProcess notices it
            // after finishing the current row, and the completion handler resets the button text
            // again.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Default Transaction(s)";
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
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                bool Status;

                // Toggles every selected row, and only when the current cell lies in the
                // IsSelected column; the column is read-only, so ticking happens here in code.
                // With two selected rows, one ticked and one not, a click swaps both.
                foreach (DataGridViewRow dr in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        Status = Status = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        if (Status == true) dr.Cells["IsSelected"].Value = false; else dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void ImportDefaultTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Same path derivation as View Log so its copy is removed on close; a failure is
                // shown but does not cancel the close.
                string txtFilePath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                CopyofFile = txtFilePath.Substring(0, txtFilePath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        #endregion

        #region Background Worker

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Runs on the UI thread for every outcome; an exception rethrown by StartImportProcess
            // arrives here as e.Error.
            btnImportEmployee.Text = "Import Default Transaction(s)";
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
            // Copies a reported percentage into both bars; the import loop itself sets the bars
            // through SetControlPropertyValue.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);

        }
        #endregion

        #region Helper Methods
        private void BindDataGrid()
        {
            try
            {
                if (!String.IsNullOrEmpty(FileName))
                {
                    // With automatic columns off, only the designer columns show data, each
                    // matched to a DefaultTransaction property by DataPropertyName.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    JalraBex.IntegrationApp.Classes.ImportExcel objImportExcel = new JalraBex.IntegrationApp.Classes.ImportExcel();
                    List<JalraBex.IntegrationApp.GorillaService_Expense.DefaultTransaction> lstdefaulttrans =
                        objImportExcel.ReadDefaultTransactionExcel(FileName);
                    // An empty list leaves whatever was bound before still in the grid.
                    if (lstdefaulttrans.Count > 0)
                        DgvImportExcelData.DataSource = lstdefaulttrans;

                }
            }
            catch (Exception Ex)
            {
                // Read failures are logged to the file log only; the user sees no message.
                ExceptionManager.LogException(LoggingSource.FileSystem,
                      Category.MainIntegrationExcelImport,
                      System.Diagnostics.TraceEventType.Error,
                      Priority.High,
                        EventId.QBEventId,
                        "Import Exception",
                        Ex.Message);
            }

        }

        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // First pass counts ticked rows so the total bar's Maximum is known before any
                // Value is set, since a ProgressBar throws when Value exceeds Maximum.
                foreach (DataGridViewRow r in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(r.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }

                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The upload bar has three steps: 1 once before the loop, 2 before each service
                // call, 3 after it, then back to 0 for the next row.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);

                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                foreach (DataGridViewRow r in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(r.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;
                        // A row whose bound item is not a DefaultTransaction is skipped with no
                        // service call, no progress update and no cancellation check.
                        DefaultTransaction defaulttrans = r.DataBoundItem as DefaultTransaction;

                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (defaulttrans != null)
                        {
                            try
                            {
                                // Sends the row with the global credentials; a true result paints
                                // the row green and writes the status, while a false result leaves
                                // the row unchanged.
                                if (proxy.CreateDefaultTransaction(defaulttrans, Global.Username, Global.password))
                                {
                                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                                    {
                                    r.Selected = false;
                                    // Columns 0 to 16 are coloured; index 8 is the Status column
                                    // in the designer's column order.
                                    for (int j = 0; j <= 16; j++)
                                    {
                                        r.Cells[j].Style.BackColor = Color.Green;
                                        r.Cells[j].Style.ForeColor = Color.White;
                                    }

                                    r.Cells[8].Value = "Sucess";
                                    });
                                }
                            }
                            catch (Exception Ex)
                            {
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int j = 0; j <= 16; j++)
                                {
                                    r.Cells[j].Style.BackColor = Color.Red;
                                    r.Cells[j].Style.ForeColor = Color.White;
                                }
                                r.Selected = false;
                                });
                                // The exception message is split on commas and each part logged as
                                // its own entry, while the whole message becomes the tooltip of
                                // each coloured cell.
                                string[] Msg = Ex.Message.Split(',');
                                string AllMessage = string.Empty;
                                foreach (string strmssg in Msg)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem,
                                 Category.MainIntegrationExcelImport,
                                 System.Diagnostics.TraceEventType.Error,
                                 Priority.High,
                                   EventId.QBEventId,
                                   "Validation error",
                                   strmssg);
                                }

                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                r.Cells[8].Value = "Failed";

                                for (int j = 0; j <= 16; j++)
                                    r.Cells[j].ToolTipText = Ex.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row finishes, so the row in
                            // flight always completes.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }// Check Select Check Status
                }// For each Loop
            }
            catch (Exception Ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem,
                                 Category.MainIntegrationExcelImport,
                                 System.Diagnostics.TraceEventType.Error,
                                 Priority.High,
                                   EventId.QBEventId,
                                   "Import Exception",
                                     Ex.Message);
                // Rethrowing ends the worker with an error, which the completion handler shows in
                // a message box.
                throw;
            }
        }
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// From a worker thread it re-calls itself on the control's UI thread through Invoke, which
        /// blocks until done; on the UI thread it sets by reflection each public property whose
        /// name matches propName ignoring case, so "Maximum" and "maximum" both reach
        /// ProgressBar.Maximum, and propValue must already be of the property's type.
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
                foreach (System.Reflection.PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        #endregion


    }
}
