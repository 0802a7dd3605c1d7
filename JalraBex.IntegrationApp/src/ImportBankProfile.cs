/*
 * Loads bank profile rows from an Excel file into a grid, lets the user tick rows, and sends each
 * ticked row to the expense service on a background worker. The file path comes from the Settings
 * dialog and is read only when Reload is pressed, so the intended order is Settings, Reload,
 * select rows, then import. The worker thread never touches grid or progress controls directly: it
 * either marshals a delegate with Invoke or goes through SetControlPropertyValue. Row outcomes are
 * shown by colouring the row, writing the Status column and logging each error part.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.ServiceModel;
using System.Diagnostics;
#endregion
namespace JalraBex.IntegrationApp
{
    public partial class ImportBankProfile : Form
    {

        #region Public Variables
        /// <summary>
        /// Path chosen in the Settings dialog; BindDataGrid does nothing while it is null or empty.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy that View Log opens and that FormClosing deletes.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// Number of ticked rows in the current run, used as the total bar's Maximum; it only grows
        /// during a run and is reset in bwAsync_RunWorkerCompleted.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Rows processed so far in the current run, pushed into the total bar's Value after each
        /// row.
        /// </summary>
        private int TotalprogressCounter = 0;

        /// <summary>
        /// Matches SetControlPropertyValue so that method can re-invoke itself on the control's UI
        /// thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Service client created once per form and used for every row's CreateBankProfile call.
        /// </summary>
        Service_ExpenseClient proxy = null;
        public ImportMethod ImportEmployeeMethod { get; set; }

        #endregion
        #region Background Import
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Same worker as m_IEAsyncWorker, captured in bwAsync_DoWork so StartImportProcess can
        /// poll CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        #endregion
        #region Constructor
        public ImportBankProfile()
        {
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Credit Card Profile using Excel";                
            }
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            #region Background Import
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            // Progress is drawn by SetControlPropertyValue calls, so this handler only runs if
            // ReportProgress is called.
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
            #endregion
        }
        #endregion
        #region Events
        #region  Clicks
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // Opens the mapping dialog seeded with the current path; only an OK result
                // replaces FileName, and the grid is not reloaded until Reload is pressed.
                MappingExcel map = new MappingExcel(FileName, false, null, null);
                if (map.ShowDialog() == DialogResult.OK)
                {
                    FileName = map.textBoxFileName.Text.ToString();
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
                string CurrentFile = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Keeps everything up to and including the last backslash, then appends the copy's
                // name, so the copy sits in the log directory.
                CopyofFile = CurrentFile.Substring(0, CurrentFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Overwrites any earlier copy; the shell then opens the copy, not the live log,
                // using the default program for .log files.
                File.Copy(CurrentFile, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startInfo);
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
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    // Rows with an empty Profile Name stay unticked, so Select All never queues
                    // them for import.
                    if (!(string.IsNullOrEmpty(Convert.ToString(dr.Cells["ProfileName"].Value))))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }
        #endregion

        #region Background Import
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;

            // The same button starts and cancels; cancelling only sets a flag, which the worker
            // checks after finishing the current row.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Bank Profile(s)";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }
        #endregion

        /// <summary>
        /// The IsSelected column is read-only, so the grid does not toggle the box itself and this
        /// handler does it.
        /// </summary>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bool IsCheck;
                // With full-row selection every selected row is flipped on its own, so a checked
                // and an unchecked row swap states rather than ending up equal.
                foreach (DataGridViewRow dr in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        IsCheck = IsCheck = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        if (IsCheck)
                            dr.Cells["IsSelected"].Value = false;
                        else
                            dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void ImportBankProfile_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string CurrentFile = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = CurrentFile.Substring(0, CurrentFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Background Import
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "Import Bank Profile(s)";
            // Counters are cleared for every outcome; without this, iCount would add to the
            // previous run's count and the next total bar Maximum would be too large.
            iCount = 0;
            TotalprogressCounter = 0;
            // StartImportProcess rethrows after logging, so an unexpected failure arrives here as
            // e.Error and is shown to the user.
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
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;

        }
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            // Runs on the worker thread; e is passed on so the import can set Cancel when it stops
            // early.
            StartImportProcess(e);
        }
        #endregion
        #endregion


        #region Methods
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportExcelData.AutoGenerateColumns = false;
                    JalraBex.IntegrationApp.Classes.ImportExcel importExcel = new JalraBex.IntegrationApp.Classes.ImportExcel();
                    // The list becomes the grid's DataSource, so each row's DataBoundItem is a
                    // BankProfile; an empty list leaves the previous rows in place.
                    List<BankProfile> empl = importExcel.ReadBankProfileExcel(FileName);
                    if (empl.Count > 0)
                        DgvImportExcelData.DataSource = empl;
                }
            }
            catch (Exception ex)
            {
                // Read errors are only logged, not shown, so a bad file leaves the grid as it was.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }

        }
        #region Background Import
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                List<DataGridViewRow> checkedRows = new List<DataGridViewRow>();
                // Grid rows must be read on the UI thread, so ticked rows are gathered there
                // before the long-running work begins.
                this.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount++;
                        checkedRows.Add(dr);
                    }
                }
                });
                // Maximum is set before any Value, because a ProgressBar rejects a Value outside
                // Minimum..Maximum; with 4 ticked rows the total bar reaches 4 after the fourth
                // row.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The upload bar is a three-step per-row meter: 2 once the profile is fetched, 3
                // after the service call, then back to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                foreach (DataGridViewRow dr in checkedRows)
                {
                    // Re-reads the tick on the UI thread, so a row unticked while the import runs
                    // is skipped.
                    if (Convert.ToBoolean(this.Invoke((Func<object>)(() => dr.Cells["IsSelected"].Value))))
                    {

                        TotalprogressCounter++;
                        BankProfile custTrx = this.Invoke((Func<object>)(() => dr.DataBoundItem)) as BankProfile;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (custTrx != null)
                        {
                            try
                            {
                                // Credentials from Global go with each call; a false return leaves
                                // the row uncoloured and its status empty.
                                if (proxy.CreateBankProfile(custTrx, Global.Username, Global.password))
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    dr.Selected = false;
                                    // Indices 0 through 24 cover all 25 grid columns; index 24 is
                                    // the Status column.
                                    for (int i = 0; i <= 24; i++)
                                    {
                                        dr.Cells[i].Style.BackColor = Color.Green;
                                        dr.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dr.Cells[24].Value = "Sucess";
                                    });

                                }
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= 24; i++)
                                {
                                    dr.Cells[i].Style.BackColor = Color.Red;
                                    dr.Cells[i].Style.ForeColor = Color.White;
                                }
                                dr.Selected = false;

                                // The service message is split on commas and each part is logged
                                // as its own validation entry.
                                string[] errormsgs = ex.Message.Split(',');
                                string ValidationMssg = string.Empty;
                                foreach (string msg in errormsgs)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", msg);
                                }
                                dr.Cells[24].Value = "Failed";
                                // Only the first 16 columns get the full message as a tooltip.
                                for (int i = 0; i <= 15; i++)
                                    dr.Cells[i].ToolTipText = ex.Message;
                                });
                            }
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row with a bound profile has
                            // been processed, so the current service call always completes first.
                            if (bwIEAsync.CancellationPending)
                            {
                                System.Threading.Thread.Sleep(100);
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
                // Rethrown so the worker ends with e.Error set instead of reporting a normal
                // finish.
                throw;
            }

        }
        #endregion
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                // Re-enters this method on the UI thread through Invoke, so the reflection below
                // always runs on the control's own thread.
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                var t = oControl.GetType();
                var props = t.GetProperties();
                foreach (var p in props)
                {
                    // Names are compared upper-cased, so "maximum" matches Maximum; every property
                    // with that name is set, and an unknown name sets nothing.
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
