/*
 * Loads cash advance rows from an Excel file into a grid, lets the user tick rows, and sends each
 * ticked row to the expense web service on a background worker. BindDataGrid fills the grid with
 * CashAdvance objects, and the Import button either starts the worker or asks it to cancel. The
 * worker's DoWork runs StartImportProcess, which reads the grid through Invoke, posts each ticked
 * item through the proxy, colours the row green or red and writes the outcome into the last
 * column. Progress bars are set through SetControlPropertyValue, and the iCount and
 * TotalprogressCounter fields are shared across a run until the completion handler resets them to
 * zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;
using JalraBex.IntegrationApp.Classes;
using ACCPAC.Advantage;
using System.Threading;
using System.Reflection;


namespace JalraBex.IntegrationApp.ImportMasters
{
    public partial class ImportcashAdvance : Form
    {
        #region Fields

        /// <summary>
        /// Label text for this screen; the constructor replaces it with its argument, and it is
        /// used in the window title, the button text, the header of column 1 and the failure
        /// messages.
        /// </summary>
        string FormName = "Cash Advance";
        /// <summary>
        /// The single worker for the import; its handlers are attached once in the constructor, so
        /// it can be run again after each run completes.
        /// </summary>
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set inside DoWork to the running worker so StartImportProcess can poll
        /// CancellationPending.
        /// </summary>
        BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Number of ticked rows, counted at the start of a run and used as the total progress bar
        /// maximum; reset in the completion handler.
        /// </summary>
        int iCount = 0;
        int TotalprogressCounter = 0;
        /// <summary>
        /// Expense service client created in the constructor and used for every CreateCashAdvance
        /// call.
        /// </summary>
        Service_Expense proxy = null;

        #endregion

        #region Constructor
        /// <summary>
        /// The proxy is fetched before InitializeComponent, and the date label is stamped once with
        /// the construction time.
        /// </summary>
        public ImportcashAdvance(string _CashAdvance)
        {
            FormName = _CashAdvance;
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged +=
                   new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork +=
                  new DoWorkEventHandler(bwAsync_DoWork);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets and sets the file name of the Excel file to import cash advance
        /// </summary>
        string FileName { get; set; }
        /// <summary>
        /// Path of the log copy, shared between the log viewer and the closing handler that deletes
        /// it.
        /// </summary>
        string CopyofFile { get; set; }
        /// <summary>
        /// Gets or Sets the Import Method for cash advance
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }
        #endregion

        /// <summary>
        /// For Excel imports, the mapping dialog can change FileName, but the grid keeps its old
        /// rows until Reload is clicked.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                //To display Column Mapping
                MappingExcel objMapping = new MappingExcel(FileName, false);
                if (objMapping.ShowDialog() == DialogResult.OK)
                {
                    //Reassign path selected for the file
                    FileName = objMapping.textBoxFileName.Text;
                }
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                //To display Configured webservice url
                ProjectSettings projsettings = new ProjectSettings();
                // Selection values 3 and 9 do nothing here; values 4, 5, 10 and 11 show the
                // configured ERP URL in the mapping dialog.
                if (Global.Selection == 3 || Global.Selection == 9)
                {
                    //Makes no sense since webservice url is configured on Project Settigns for ACC and Oracle
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11)
                {
                    MappingExcel objMapping = new MappingExcel(projsettings.ERPConnectionUrl, false, ImportMethod.WebService.ToString());
                    objMapping.ShowDialog();
                }
                
            }
        }

        /// <summary>
        /// Re-reads the current FileName into the grid, which picks up a file chosen in the
        /// Settings dialog.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The log is copied next to itself, overwriting any earlier copy, and the copy is
                // opened with the shell's default program for .log files, maximized.
                String LogPath = System.Windows.Forms.Application.StartupPath + @"\IntegrationAppLogs.log";

                //paste log file to Integration win folder
                CopyofFile = LogPath.Substring(0, LogPath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                File.Copy(LogPath, CopyofFile, true);

                //view the copied log file
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = CopyofFile;
                psi.UseShellExecute = true;
                psi.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(psi);
            }
            catch (System.Exception anyException)
            {
                MessageBox.Show(anyException.Message);
            }
        }

        private void ImportCashAdvance_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Delete the copied log file
            try
            {
                // Rebuilds the same copy path as the log viewer, so the copy is found even if View
                // Log was never clicked in this session.
                String LogPath = System.Windows.Forms.Application.StartupPath + @"\IntegrationAppLogs.log";

                CopyofFile = LogPath.Substring(0, LogPath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";

                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (System.Exception anyException)
            {
                MessageBox.Show(anyException.Message);
            }
        }

        /// <summary>
        /// Gets the Cash Advance data from  Excel and binds to Grid
        /// </summary>
        private void BindDataGrid()
        {
            // Failures while reading the file are written to the log only; the user sees no
            // message and the grid keeps what it showed before.
            try
            {
                // With no file chosen, nothing is read and the grid is left unchanged.
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objImportMasterData = new ImportMasterData();
                    List<CashAdvance> objCashAdvanceList = objImportMasterData.ReadCashAdvanceExcel(FileName);

                    // An empty list leaves the previous data source bound instead of clearing the
                    // grid.
                    if (objCashAdvanceList.Count > 0)
                        DgvImportData.DataSource = objCashAdvanceList;
                }
            }
            catch (System.Exception anyException)
            {
                LogEntry objLogEntry = new LogEntry();
                objLogEntry.Categories.Add("Exception Loading Cash Advance");
                objLogEntry.Severity = TraceEventType.Critical;
                objLogEntry.Message = "ImportCashAdvance.cs " + anyException.ToString();
                objLogEntry.EventId = 100;
                objLogEntry.Title = "Exception while loading Cash Advance";
                objLogEntry.Priority = 1;
                Logger.Write(objLogEntry);
            }
        }

        /// <summary>
        /// The grid and the IsSelected column are read-only, so ticking is done here in code by
        /// flipping the checkbox of each selected row when the clicked cell is in that column.
        /// </summary>
        private void DgvCashAdvanceImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero is the header row, which has no checkbox to toggle.
            if (e.RowIndex < 0)
                return;

            foreach (DataGridViewRow dgvRow in DgvImportData.SelectedRows)
            {
                if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    bool isExported = false;
                    isExported = Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value);
                    if (isExported)
                    {
                        dgvRow.Cells["IsSelected"].Value = false;
                    }
                    else
                    {
                        dgvRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dataRow in DgvImportData.Rows)
                {
                    // Only rows whose Amount text is non-empty are ticked; other rows keep their
                    // current state.
                    if (!string.IsNullOrEmpty(dataRow.Cells["Amount"].Value.ToString()))
                    {
                        dataRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dataRow in DgvImportData.Rows)
                {
                    // Unticks every row without checking Amount.
                    dataRow.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Async Worker completion even handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Counters are cleared on every outcome so the next run starts from zero; a worker
            // error is shown in a message box.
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
                return;
            }
            else
            {
                iCount = 0;
                TotalprogressCounter = 0;
            }
        }

        void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Copies the same percentage to both bars.
            ProgressTotal.Value = e.ProgressPercentage;

            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker is kept in a field and its flags are set again here so StartImportProcess
            // can check for cancellation.
            bwIEAsync = sender as BackgroundWorker;

            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            StartImportProcess(e);

        }

        /// <summary>
        /// Cash Advance Import
        /// </summary>
        /// <returns></returns>
        void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Grid cells may only be read on the UI thread, so the ticked rows are counted
                // inside Invoke; iCount keeps growing across runs until the completion handler
                // resets it.
                Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dgvRow in DgvImportData.Rows)
                {
                    // check whether the row check box is checked or not
                    if (Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }
                });

                // Maximum is set before any Value, since a ProgressBar rejects a Value above its
                // Maximum; with 3 of 5 rows ticked, ProgressTotal gets Maximum 3 and then Values
                // 1, 2, 3.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The upload bar tracks one row at a time in three steps: 1 before reading, 2 once
                // the item is read, 3 after the service call, then back to 0.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                LoginSettins objLogin = new LoginSettins();
                //Columns Count
                int _colCount = (int)Invoke(new Func<int>(() => DgvImportData.Columns.Count));
                // Rows are copied to an array on the UI thread; each cell access below still goes
                // through Invoke.
                DataGridViewRow[] gridRows = (DataGridViewRow[])Invoke(new Func<DataGridViewRow[]>(() => DgvImportData.Rows.Cast<DataGridViewRow>().ToArray()));
                foreach (DataGridViewRow dgvRow in gridRows)
                {
                    //  Check whether the row check box is checked or not
                    if ((bool)Invoke(new Func<bool>(() => Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter++;

                        //Get the cash advance object
                        CashAdvance objCashAdvance = Invoke(new Func<object>(() => dgvRow.DataBoundItem)) as CashAdvance;

                        Thread.Sleep(100);

                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (objCashAdvance != null)
                        {
                            try
                            {
                                // The service is called with the global login; true marks the row
                                // green with "Success", false marks it red with "Failed" and logs
                                // one entry.
                                if (proxy.CreateCashAdvance(objCashAdvance, Global.Username, Global.password))
                                {
                                    Invoke((MethodInvoker)delegate
                                    {
                                    dgvRow.Selected = false;
                                    for (int count = 0; count < _colCount; count++)
                                    {
                                        dgvRow.Cells[count].Style.BackColor = Color.Green;
                                        dgvRow.Cells[count].Style.ForeColor = Color.White;
                                    }
                                    dgvRow.Cells[_colCount - 1].Value = "Success";                                   
                                    });
                                }
                                else
                                {
                                    Invoke((MethodInvoker)delegate
                                    {
                                    for (int count = 0; count < _colCount; count++)
                                    {
                                        //Highlight the failed fields
                                        dgvRow.Cells[count].Style.BackColor = Color.Red;
                                        dgvRow.Cells[count].Style.ForeColor = Color.White;
                                    }
                                    dgvRow.Selected = false;
                                    // The failure log entry and the tooltip carry only the screen
                                    // name, not the service's reason.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create " + FormName + " Failed");
                                    dgvRow.Cells[_colCount - 1].Value = "Failed";
                                    for (int count = 0; count < _colCount; count++)
                                        dgvRow.Cells[count].ToolTipText = "Create " + FormName + " Failed";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                Invoke((MethodInvoker)delegate
                                {
                                //Highlight the row
                                for (int count = 0; count < _colCount; count++)
                                {
                                    //Highlight the failed fields
                                    dgvRow.Cells[count].Style.BackColor = Color.Red;
                                    dgvRow.Cells[count].Style.ForeColor = Color.White;
                                }
                                dgvRow.Selected = false;
                                //Split all the errors and log each of them
                                string[] errormessages = ex.Message.Split(',');
                                foreach (string errorMsg in errormessages)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", errorMsg);
                                }
                                //Mark the last cell as failed and set the tooltip on every cell
                                dgvRow.Cells[_colCount - 1].Value = "Failed";
                                for(int count=0;count<_colCount;count++)
                                  dgvRow.Cells[count].ToolTipText = ex.Message;
                                });
                            }
                            // Upload goes to 3 and then 0 for the next row, and the total bar
                            // advances by one processed row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row has been sent, so a cancel
                            // request lets the current row finish before stopping.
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
            catch (Exception)
            {
                // Any exception outside the per-row handler ends the run and is logged with only
                // the screen name, without its details.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }
        }

        delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Called from the worker thread; when off the UI thread it re-invokes itself on the
        /// control's thread, then sets the named property by reflection.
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
                    // Names are compared case-insensitively, so "maximum" matches
                    // ProgressBar.Maximum; a name that matches no property leaves the control
                    // untouched.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }

            }
        }

        /// <summary>
        /// The progress controls are shown first; one button both starts a run and, if a run is
        /// active, requests its cancellation.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            if (m_IEAsyncWorker.IsBusy)
            {
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        private void ImportCashAdvance_Load(object sender, EventArgs e)
        {
            this.Text = "Import " + FormName + " ";
            BtnImportData.Text = "Import " + FormName + " ";
            // Column 1 is the Amount column; its header is replaced by the screen name, or left
            // empty when FormName is null.
            DgvImportData.Columns[1].HeaderText = FormName ?? "";
        }

        /// <summary>
        /// Handles the tooltip's Popup event with no action, so tooltips appear with their default
        /// behaviour.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }
    }
}
