/*
 * Loads AMEX card rows from a CSV into the grid, lets the user tick rows, and sends each ticked
 * row to the expense service on a background worker. Reload fills the grid from FileName, which
 * the Settings button can change through MappingExcel. The import button starts or cancels
 * m_IEAsyncWorker, whose DoWork runs StartImportProcess. StartImportProcess reads and paints grid
 * rows only through Invoke and SetControlPropertyValue. iCount and TotalprogressCounter are shared
 * between the worker and the completion handler, which resets them. View Log opens a copy of the
 * log file, and closing the form deletes that copy.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;
using System.Collections.Generic;

namespace JalraBex.IntegrationApp
{
    public partial class ImportAMEXcard : Form
    {
        /// <summary>
        /// Handlers are attached in the constructor; IsBusy decides whether the import button
        /// starts a run or cancels one.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Assigned in DoWork so StartImportProcess can read CancellationPending after each
        /// processed row.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;

        /// <summary>
        /// Set to "Import" by the import button; DoWork starts the import only when it holds that
        /// value.
        /// </summary>
        string BtnClicked = string.Empty;
        /// <summary>
        /// Number of ticked rows, counted at the start of a run and used as ProgressTotal's
        /// Maximum; reset to 0 on completion so the next run does not add to the old count.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Ticked rows processed so far in this run, written to ProgressTotal.Value.
        /// </summary>
        int TotalprogressCounter = 0;

        Service_ExpenseClient proxy = null;

        public ImportAMEXcard()
        {
            // Built before InitializeComponent and used for every row sent during imports.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            // A caller can only assign ImportEmployeeMethod after construction, so this compares
            // the property's default value.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import AMEX Card using CSV";
            }

            // Day name, short month, day, year and 12-hour time with AM/PM, written once here.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Both flags must be on before RunWorkerAsync, or ReportProgress and CancelAsync throw
            // InvalidOperationException.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Only in Excel mode; FileName changes only when the dialog returns OK, and Reload
            // must be pressed to show the new file's rows.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel frm = new MappingExcel(FileName, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FileName = frm.textBoxFileName.Text;
                }

            }

        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string loggerFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = loggerFilePath.Substring(0, loggerFilePath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";

                // Overwrites any earlier copy, then the shell opens the copy maximized with the
                // default program for .log files; any failure, such as a missing log, is shown in
                // a message box.
                File.Copy(loggerFilePath, CopyofFile, true);
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = CopyofFile;
                start.UseShellExecute = true;
                start.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(start);//to view the  log file exist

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
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Rows with an empty AccountNumber are left as they were rather than cleared.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["AccountNumber"].Value)))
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
                    row.Cells["IsSelected"].Value = false;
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

            // While a run is busy, clicking only requests cancellation; the worker stops after the
            // row it is on. The progress bars are made visible on every click.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import AMEX Card";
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
            if (e.RowIndex < 0)
            {
                return;
            }

            Boolean chk;
            // The column is ReadOnly, so the tick is toggled here, for every selected row, but
            // only when the clicked cell is in the IsSelected column.
            foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
            {
                if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    chk = chk = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (chk)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void ImportAMEXcard_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string loggerFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = loggerFilePath.Substring(0, loggerFilePath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";

                // Removes the copy made by View Log; an error is shown but does not stop the form
                // closing.
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region async process
        /// <summary>
        /// This event handler deals with the results of the
        /// background operation.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            #region "Common"
            // Runs on the UI thread; the counters are reset in every outcome. An exception
            // rethrown by StartImportProcess arrives here as e.Error.
            btnImportEmployee.Text = "&Import AMEX Card ";
            iCount = 0;
            TotalprogressCounter = 0;
            #endregion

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

        /// <summary>
        /// This event handler updates the progress bar.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value must lie within each bar's Minimum and Maximum, or ProgressBar throws.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// This event handler is where the actual work is done.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker object that raised this event.
            bwIEAsync = sender as BackgroundWorker;

            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            if (BtnClicked == "Import")
                StartImportProcess(e);

        }
        #endregion

        private void BindDataGrid()
        {
            try
            {
                // With no file chosen nothing happens; an empty list leaves the previous rows
                // bound, and exceptions are logged, not shown.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Keeps only the designer columns; those with a DataPropertyName take values
                    // from the XmlExpenseDetaill items.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel import = new Classes.ImportExcel();
                    List<XmlExpenseDetaill> lst = import.ReadAMEXCardCSV(FileName);

                    if (lst.Count > 0)
                        DgvImportExcelData.DataSource = lst;

                }

            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId,
                      "Import Exception", ex.Message);
            }
        }

        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Rows are collected and ticks counted on the UI thread, because the worker thread
                // must not read the grid directly.
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                DgvImportExcelData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    rows.Add(dr);
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                });
                // ProgressTotal counts ticked rows and ProgressUpload steps 1 to 3 per row, then
                // back to 0. With 4 ticked rows, Maximum is 4, and after the third row is sent
                // Value is 3.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                #region Import
                foreach (DataGridViewRow row in rows)
                {
                    // The tick is read again through Invoke, so a row unticked after the run began
                    // is skipped.
                    if (Convert.ToBoolean(DgvImportExcelData.Invoke(new Func<object>(() => row.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;

                        XmlExpenseDetaill detail = DgvImportExcelData.Invoke(new Func<object>(() => row.DataBoundItem)) as XmlExpenseDetaill;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        // A row with no bound XmlExpenseDetaill is skipped without advancing
                        // progress or checking for cancellation.
                        if (detail != null)
                        {
                            try
                            {
                                LoginSettins loginSettins = new LoginSettins();
                                bool isCreatedDetail = proxy.CreateExpenseDetailUsingXML(detail, Global.Username, Global.password);
                                // On success all ten cells turn green and the Status column, index
                                // 9, reads "Success"; a false result leaves the row unchanged,
                                // though progress still advances.
                                if (isCreatedDetail)
                                {
                                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;
                                    for (int count = 0; count <= 9; count++)
                                    {
                                        row.Cells[count].Style.BackColor = Color.Green;
                                        row.Cells[count].Style.ForeColor = Color.White;
                                    }
                                    row.Cells[9].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                // On an exception the row turns red and reads "Failed". Each
                                // comma-separated part of the message is logged on its own, and
                                // the full message becomes every cell's tooltip.
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int count = 0; count <= 9; count++)
                                {
                                    row.Cells[count].Style.BackColor = Color.Red;
                                    row.Cells[count].Style.ForeColor = Color.White;
                                }
                                row.Selected = false;

                                string[] tmp = ex.Message.Split(',');
                                string msg = string.Empty;
                                foreach (string Err in tmp)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId,
                                     "Validation error", Err);
                                }
                                row.Cells[9].Value = "Failed";
                                for (int count = 0; count <= 9; count++)
                                    row.Cells[count].ToolTipText = ex.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Setting e.Cancel makes the completion handler see Cancelled instead
                            // of a normal finish.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100);
                                e.Cancel = true;

                                return;
                            }
                        }

                    }
                }
                #endregion
            }

            catch (Exception ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId,
                      "Import Exception", ex.Message);
                // Rethrowing makes the worker report the exception as e.Error in
                // bwAsync_RunWorkerCompleted.
                throw;
            }
        }

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // From the worker thread the call re-enters itself on the UI thread through the
            // delegate below.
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
                    // The property name is matched without regard to case, so "Maximum" finds
                    // ProgressBar.Maximum. An unknown name does nothing, and a value the
                    // property's type can't accept makes SetValue throw.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        private void BtnReload_Click(object sender, EventArgs e)
        {
            // Reads the CSV named by FileName again and binds the result.
            BindDataGrid();
        }
    }
}
