/*
 * A Windows Forms screen that loads card transactions from a CSV file into a grid, lets the user
 * tick rows, and sends each ticked row to the expense service on a background worker. The Settings
 * button picks the file and keeps the mapping dialog whose check boxes later control default
 * location values. Reload binds the grid from that file. The import button starts or cancels the
 * worker, whose DoWork walks the grid and colours each row by the service result. Every control
 * update from the worker goes through Invoke or SetControlPropertyValue, because the work runs off
 * the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;
using System.IO;

namespace JalraBex.IntegrationApp
{
    public partial class ImportVisaCSV : Form
    {
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set in DoWork to the worker that raised it, so StartImportProcess can poll
        /// CancellationPending.
        /// </summary>
        BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// DoWork only imports when this equals "Import", so it must be set before RunWorkerAsync.
        /// </summary>
        string BtnClicked = string.Empty;
        /// <summary>
        /// Count of ticked rows, used as the total bar's Maximum; the completion handler resets it
        /// so a later run starts counting from zero.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Rows processed so far in the current run, pushed into the total bar after each row.
        /// </summary>
        int TotalprogressCounter = 0;
        private Service_ExpenseClient proxy = null;
        /// <summary>
        /// Kept after the Settings dialog closes because StartImportProcess reads its city, state
        /// and country check boxes.
        /// </summary>
        private MappingExcel importExcelFileDialog = null;
        public ImportMethod ImportEmployeeMethod { get; set; }

        private string FileName { get; set; }

        private string CopyofFile { get; set; }

        public ImportVisaCSV()
        {
            // The service proxy is created once per form and reused for every row sent.
            this.proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (this.ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Visa using CSV";
            }

            this.lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            // The worker's three handlers are wired once here; RunWorkerAsync on the import button
            // then only starts a run.
            m_IEAsyncWorker.ProgressChanged +=
                new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork +=
                new DoWorkEventHandler(bwAsync_DoWork);
        }
        #region for Troubleshoot
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Only the Excel import method opens the mapping dialog; the current file name is
            // passed in and replaced only when the dialog returns OK.
            if (this.ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.importExcelFileDialog = new MappingExcel(this.FileName, true, null, null);
                if (this.importExcelFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.FileName = this.importExcelFileDialog.textBoxFileName.Text;
                }
            }

        }
        #endregion

        #region View Log Folder Button Click
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {

                // The live log is copied next to itself and the copy, overwritten on each click,
                // is what the shell opens with its associated program; a missing log or failed
                // copy ends in a message box.
                string sPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                this.CopyofFile = sPath.Substring(0, sPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(sPath, this.CopyofFile, true);
                var proc = new ProcessStartInfo();
                proc.FileName = this.CopyofFile;
                proc.UseShellExecute = true;
                proc.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(proc);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region SelectAll Button Click
        private void BtnSelectall_Click(object sender, EventArgs e)
        {

            if (this.DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in this.DgvImportExcelData.Rows)
                {
                    // Rows with an empty account are skipped and keep their current tick, so
                    // Select All never ticks them.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["AccountNumber"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }

        }
        #endregion
        #region SelectNone Button Click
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
        #endregion

        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            this.BtnClicked = "Import";
            this.ProgressUpload.Visible = true;
            this.ProgressTotal.Visible = true;
            this.LblProgressUpload.Visible = true;
            this.LblProgressTotal.Visible = true;

            // The same button starts and cancels: while the worker runs, a click only requests
            // cancellation, which takes effect after the row in progress finishes.
            if (m_IEAsyncWorker.IsBusy)
            {
                this.btnImportEmployee.Text = "&Import Visa CSV";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                this.btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {


            // Header clicks give a row index of -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
                {
                    // The Select column is read-only, so the tick is flipped in code; with
                    // full-row selection every selected row is toggled when the clicked cell is in
                    // that column.
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        bool isSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (isSelected) row.Cells["IsSelected"].Value = false;
                        else row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        #region Form Closing
        /// <summary>
        /// Removes the log copy made by View Log; errors are shown rather than stopping the close.
        /// </summary>
        private void ImportVisaCSV_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                string sPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                this.CopyofFile = sPath.Substring(0, sPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(this.CopyofFile))
                    File.Delete(this.CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Counters are reset whatever the outcome; an exception rethrown by StartImportProcess
            // arrives here as e.Error and is shown to the user.
            this.btnImportEmployee.Text = "&Import Visa CSV ";
            this.iCount = 0;
            this.TotalprogressCounter = 0;
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                this.iCount = 0;
                this.TotalprogressCounter = 0;
            }
            else
            {
                this.iCount = 0;
                this.TotalprogressCounter = 0;
            }
        }

        void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on a thread-pool thread, so nothing here may touch controls directly.
        /// </summary>
        void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            this.bwIEAsync = sender as BackgroundWorker;

            this.bwIEAsync.WorkerReportsProgress = true;
            this.bwIEAsync.WorkerSupportsCancellation = true;

            if (BtnClicked == "Import") this.StartImportProcess(e);
        }

        private void BindDataGrid()
        {
            try
            {
                // With no file chosen the grid is left as it is.
                if (!string.IsNullOrEmpty(this.FileName))
                {
                    // Columns are not generated, so only the designer columns with a matching
                    // DataPropertyName show the list's properties.
                    this.DgvImportExcelData.AutoGenerateColumns = false;
                    var xmlTransactionDetaillist = new Classes.ImportExcel();
                    var res = (List<XmlExpenseDetaill>)xmlTransactionDetaillist.ReadImportVisaCSV(this.FileName);
                    // An empty result leaves the previous binding in place rather than clearing
                    // the grid; read errors are logged only, with no message to the user.
                    if (res.Count > 0)
                        DgvImportExcelData.DataSource = res;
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
                // First pass counts ticked rows to size the total bar; for example 4 ticked rows
                // give Maximum 4, and the bar reaches 1, 2, 3, 4 as each row is sent.
                foreach (DataGridViewRow dr in this.DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        this.iCount++;
                    }
                }

                this.SetControlPropertyValue(this.ProgressTotal, "Maximum", this.iCount);
                // The upload bar shows three steps per row: 1 before the loop, 2 after defaults
                // are filled, 3 after the service call, then back to 0 for the next row.
                this.SetControlPropertyValue(this.ProgressUpload, "Maximum", 3);

                System.Threading.Thread.Sleep(100);
                this.SetControlPropertyValue(this.ProgressUpload, "Value", 1);

                // Cells 0 to 14 are coloured, which covers the 15 grid columns from Select to
                // Status.
                int cnt = 14;
                foreach (DataGridViewRow row in this.DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        this.TotalprogressCounter++;
                        var item = row.DataBoundItem as XmlExpenseDetaill;
                        // Blank city, state or country fields are set to "Default" on the bound
                        // object itself when the matching box was ticked in the Settings dialog.
                        if (item != null && this.importExcelFileDialog.chkcity.Checked && string.IsNullOrEmpty(item.City))
                              item.City = "Default";
                        if (item != null && this.importExcelFileDialog.chkstate.Checked && string.IsNullOrEmpty(item.State))
                              item.State = "Default";
                        if (item != null && this.importExcelFileDialog.chkcountry.Checked && string.IsNullOrEmpty(item.Country))
                              item.Country = "Default";
                        System.Threading.Thread.Sleep(100);
                        this.SetControlPropertyValue(this.ProgressUpload, "Value", 2);

                        if (item != null)
                        {
                            try
                            {
                                var LoginSettings = new LoginSettins();
                                // Only a true result marks the row green with Success; a false
                                // result leaves the row uncoloured and without a status.
                                if (this.proxy.CreateExpenseDetailUsingXML(item, Global.Username, Global.password))
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;
                                    for (int i = 0; i <= cnt; i++)
                                    {
                                        row.Cells[i].Style.BackColor = Color.Green;
                                        row.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    row.Cells["CreateStatus"].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception err)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= cnt; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red;
                                    row.Cells[i].Style.ForeColor = Color.White;
                                }

                                // The service error text is split on commas; the row turns orange
                                // instead of red when any piece is exactly "Transaction is
                                // duplicate" with no surrounding spaces, so "Bad
                                // vendor,Transaction is duplicate" gives orange.
                                var arrayString = err.Message.Split(',');
                                foreach (var s in arrayString)
                                {
                                    if (s == "Transaction is duplicate")
                                    {
                                        for (int i = 0; i <= cnt; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Orange;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                        }

                                    }
                                }
                                row.Selected = false;

                                // Each comma-separated piece is logged as its own entry, and the
                                // full message becomes the tooltip of every cell.
                                var ListResult = err.Message.Split(',');
                                string ErrorMsg1 = string.Empty;
                                foreach (var s in ListResult)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId,
                                    "Validation error", s);
                                }

                                row.Cells["CreateStatus"].Value = "Failed";
                                for (int i = 0; i <= cnt; i++)
                                    row.Cells[i].ToolTipText = err.Message;
                                });
                            }
                            this.SetControlPropertyValue(this.ProgressUpload, "Value", 3);
                            this.SetControlPropertyValue(this.ProgressTotal, "Value", this.TotalprogressCounter);
                            this.SetControlPropertyValue(this.ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row has been sent, so the
                            // current row always completes before the loop stops.
                            if (bwIEAsync.CancellationPending)
                            {
                                System.Threading.Thread.Sleep(100);
                                e.Cancel = true;
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId,
                    "Import Exception", ex.Message);
                // Rethrowing makes the worker report the failure through e.Error in the completion
                // handler.
                throw;
            }
        }

        #region SetControlPropertyValue

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Called from the worker, this re-enters itself through Invoke on the control's thread
            // and blocks until the set is done.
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
                    // Names match case-insensitively and every matching property is set; an
                    // unknown name does nothing, while a value of the wrong type or outside a
                    // progress bar's range throws.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {

                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        #endregion
        #region Reload Button Click
        private void BtnReload_Click(object sender, EventArgs e)
        {
            this.BindDataGrid();
        }
        #endregion
    }
}
