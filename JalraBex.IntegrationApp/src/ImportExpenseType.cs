/*
 * Loads expense-type rows from an Excel file into a read-only grid, lets the user tick rows, and
 * sends each ticked row to the expense service on a BackgroundWorker. The Settings button picks
 * FileName through MappingExcel, and Reload calls BindDataGrid to read that file into the grid.
 * The import button starts or cancels m_IEAsyncWorker, whose DoWork runs StartImportProcess.
 * StartImportProcess updates the progress bars through SetControlPropertyValue, which marshals
 * onto the UI thread. The counters iCount and TotalprogressCounter are shared between
 * StartImportProcess and RunWorkerCompleted, and the tick handlers return while the worker is
 * busy.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using JalraBex.IntegrationApp.Classes;
using System.Reflection;

namespace JalraBex.IntegrationApp
{
    public partial class ImportExpenseType : System.Windows.Forms.Form
    {
        #region Constructor
        public ImportExpenseType()
        {
            // The service proxy is created once here and reused for every row of every import run.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Expense Type using Excel";
            }
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Attach handlers to the BackgroundWorker's
            // ProgressChanged, RunWorkerCompleted and DoWork events
            m_IEAsyncWorker.WorkerReportsProgress = true;
            // Needed for the CancelAsync call in btnImportEmployee_Click; BackgroundWorker throws
            // InvalidOperationException from CancelAsync when this is false.
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bwAsync_DoWork);
        }

        #endregion

        #region Form Methods

        /// <summary>
        /// Only acts in Excel mode. On OK it copies the chosen path into FileName, but the grid is
        /// not reloaded until Reload is clicked.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel mapExcel = new MappingExcel(this.FileName, false, null, null);
                DialogResult dr = mapExcel.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    FileName = mapExcel.textBoxFileName.Text;
                }
            }
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Rebinding while the worker iterates the grid rows would replace the rows under it,
            // so Reload is ignored during an import.
            if (m_IEAsyncWorker.IsBusy)
                return;
            BindDataGrid();
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string LogFilePath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                // The substring keeps everything up to and including the last backslash, so
                // "C:\Logs\IntegrationAppLogs.log" gives "C:\Logs\" +
                // "\IntegrationAppLogsCopy.log" in the same folder.
                CopyofFile = LogFilePath.Substring(0, LogFilePath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                // Overwrites the previous copy on each click; a missing log makes this throw, and
                // the message is shown by the catch below.
                File.Copy(LogFilePath, CopyofFile, true);
                ProcessStartInfo sInfo = new ProcessStartInfo();
                sInfo.FileName = CopyofFile;
                // With the shell, the .log file opens in whatever program the OS associates with
                // that extension.
                sInfo.UseShellExecute = true;
                sInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(sInfo);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (m_IEAsyncWorker.IsBusy)
                return;
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    // Convert.ToString turns a null cell into "", so rows with a blank or null
                    // ExpenseType are left as they were.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["ExpenseType"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }

        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (m_IEAsyncWorker.IsBusy)
                return;
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    // Unticks every row with no filter, unlike Select All.
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// One button both starts and cancels. CancelAsync only sets a flag, and the worker stops
        /// after the service call for the current row. The progress bars and labels are made
        /// visible on every click.
        /// </summary>
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Expense Type(s)";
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
            if (m_IEAsyncWorker.IsBusy)
                return;
            // A header click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                // With FullRowSelect, every selected row flips its own tick independently, but
                // only when the current cell is in the IsSelected column. That column is ReadOnly,
                // so the toggle has to happen here in code.
                foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
                {
                    if ((DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected"))
                    {
                        bool IsSelectedRow = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (IsSelectedRow)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void ImportExpenseType_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Deletes the copy made by View Log. The path is rebuilt the same way, so both
                // handlers must stay in step.
                string LogFilePath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                CopyofFile = LogFilePath.Substring(0, LogFilePath.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void bwAsync_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "Import Expense Type(s)";
            // The counters are reset on every outcome. iCount is only ever incremented in
            // StartImportProcess, so without this reset the next run's ProgressTotal.Maximum would
            // include earlier totals.
            iCount = 0;
            TotalprogressCounter = 0;
            if (e.Error != null)
            {
                // Exceptions rethrown by StartImportProcess arrive here through e.Error.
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

        private void bwAsync_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The sender is m_IEAsyncWorker; it is kept in bwIEAsync so StartImportProcess can
            // read CancellationPending.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }
        #endregion

        #region Private Methods

        private void BindDataGrid()
        {
            try
            {
                // Binding happens only when a file has been chosen and the read returns at least
                // one item; otherwise the grid keeps its previous rows.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Turning off auto-generation means only the designer columns appear, filled
                    // through their DataPropertyName.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel ie = new Classes.ImportExcel();
                    
                    var expenseTypeList = ie.ReadExpenseTypeExcel(FileName);
                    if(expenseTypeList.Count > 0)
                        DgvImportExcelData.DataSource = expenseTypeList;
                }
            }
            catch (Exception ex)
            {
                // Read failures are logged, not shown to the user.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        /// <summary>
        /// Runs two passes over the grid. The first counts ticked rows to size ProgressTotal. The
        /// second sends each ticked row, stepping ProgressUpload through 1, 2 and 3 for each row
        /// before resetting it to 0. With four ticked rows, Maximum is 4 and the total bar reaches
        /// 1, 2, 3 and then 4.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    // Convert.ToBoolean returns false for a null cell, so rows never ticked are
                    // skipped.
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }
                // Maximum must be set before any Value, since a Value above Maximum makes
                // ProgressBar throw ArgumentOutOfRangeException.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;
                        // Rows whose bound item is not an ExpenseTypeInfo still advance the
                        // counter, but they are not sent and get no status.
                        GorillaService_Expense.ExpenseTypeInfo expensetype = dr.DataBoundItem as GorillaService_Expense.ExpenseTypeInfo;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (expensetype != null)
                        {
                            try
                            {
                                // A false result leaves the row uncoloured and without a status.
                                // On true, indices 0 to 18 cover all 19 columns, and index 8 is
                                // the Status column.
                                if (proxy.CreateExpenseType(expensetype, Global.Username, Global.password))
                                {
                                    dr.Selected = false;
                                    for(int i=0;i<=18;i++)
                                    {
                                        dr.Cells[i].Style.BackColor = System.Drawing.Color.Green;
                                        dr.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                    }
                                    dr.Cells[8].Value = "Success";
                                }
                             }
                            catch (Exception ex)
                            {
                                for (int i = 0; i <= 18; i++)
                                {
                                    dr.Cells[i].Style.BackColor = System.Drawing.Color.Red;
                                    dr.Cells[i].Style.ForeColor = System.Drawing.Color.White;
                                }
                                dr.Selected = false;
                                // The service error message is split on commas, and each part is
                                // logged as a separate entry.
                                string[] ErrorCollection =ex.Message.Split(',');
                                foreach (string s in ErrorCollection)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", s);
                                }
                                dr.Cells[8].Value = "Failed";
                                // Only the first nine columns, up to Status, carry the full error
                                // message as a tooltip.
                                for (int i = 0; i <= 8; i++)
                                    dr.Cells[i].ToolTipText = ex.Message;
                            }
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a sent row. Returning leaves the
                            // remaining rows unsent, and e.Cancel makes RunWorkerCompleted see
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
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                // The rethrow lets BackgroundWorker pass the error to RunWorkerCompleted.
                throw;
            }

        }
        /// <summary>
        /// Set Control Property Value
        /// </summary>
        /// <param name="oControl">System.Windows.Forms.Control</param>
        /// <param name="propName">String</param>
        /// <param name="propValue">Object</param>

        private delegate void SetControlValueCallback(System.Windows.Forms.Control oControl, string propName, object propValue);
        /// <summary>
        /// Off the UI thread, Invoke runs this same method synchronously on the control's thread.
        /// There, reflection sets every public property whose name matches propName ignoring case.
        /// A name with no match changes nothing.
        /// </summary>
        private void SetControlPropertyValue(System.Windows.Forms.Control oControl, string propName, object propValue)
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
    }
}
