/*
 * Loads transactions from an OFX/QBO file into a grid, lets the user tick rows, and sends each
 * ticked row to the expense service on a background worker. The Settings button picks the file and
 * keeps its mapping dialog, Reload binds the file's rows to the grid, and Import starts the worker
 * or, while it runs, asks it to stop. Reload relies on Settings having set FileName, and the
 * import reads the City, State and Country check boxes of the dialog Settings left behind. The
 * worker reaches controls through SetControlPropertyValue or Invoke, colors each row by its
 * result, and shares its counters with the completion handler, which resets them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace JalraBex.IntegrationApp
{
    public partial class ImportOFX : Form
    {
        #region property

        /// <summary>
        /// Runs StartImportProcess off the UI thread; its handlers are wired once in the
        /// constructor, and IsBusy decides whether the Import button starts or cancels it.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set in DoWork to the running worker so the import loop can poll CancellationPending
        /// after each row.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Set to "Import" before the worker starts; DoWork only imports when it holds that value.
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Number of ticked rows counted at the start of an import; it becomes
        /// ProgressTotal.Maximum and is reset to zero when the worker completes.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Ticked rows handled so far in the current run; pushed into ProgressTotal.Value after
        /// each sent row.
        /// </summary>
        int TotalprogressCounter = 0;
        /// <summary>
        /// Path chosen in the Settings dialog; BindDataGrid reads nothing while it is null or
        /// empty.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Kept after Settings closes because the import reads its chkcity, chkstate and chkcountry
        /// boxes.
        /// </summary>
        MappingExcel importExcelFileDialog = null;
        GorillaService_Expense.Service_ExpenseClient proxy = null;
        private string CopyofFile { get; set; }
        /// <summary>
        /// Read in the constructor and in Btntroubleshoot_Click to choose the Excel-specific title
        /// and Settings behaviour.
        /// </summary>
        public ImportMethod ImportMethod { get; set; }
        #endregion

        public ImportOFX()
        {
            // The service proxy is created before the controls and reused for every row sent by
            // the import.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();

            
            if (this.ImportMethod == ImportMethod.Excel)
                this.Text = "Import Card Data Using OFX/QFX File";
            
            // Shows the date and time once when the form opens, e.g. "Monday, Mar 04,2024,
            // 02:05:09 PM".
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Progress reporting and cancellation must be enabled before RunWorkerAsync, or
            // ReportProgress and CancelAsync throw InvalidOperationException.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged +=
              new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted +=
              new RunWorkerCompletedEventHandler
                 (bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork +=
              new DoWorkEventHandler(bwAsync_DoWork);
        }

        #region Events

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Settings does nothing unless the import method is Excel.
            if(this.ImportMethod == ImportMethod.Excel)
            { 
            importExcelFileDialog = new MappingExcel(FileName, true, null, null);
            if (importExcelFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // FileName is only replaced when the dialog closes with OK; cancelling keeps the
                // previous path.
                FileName = importExcelFileDialog.textBoxFileName.Text;
            }
        }
        }
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The copy is written beside the log with overwrite on, so each click replaces the
                // previous copy, and the shell opens it in the program associated with .log files.
                string str1 = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = str1.Substring(0, str1.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(str1, CopyofFile, true);
                var startinfo = new System.Diagnostics.ProcessStartInfo();
                startinfo.FileName = CopyofFile;
                startinfo.UseShellExecute = true;
                startinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startinfo);

            }
            catch (Exception ex)
            {
                // Missing log files or a failed launch are shown to the user rather than logged.
                MessageBox.Show(ex.Message);
            }
        }
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow gv in DgvImportExcelData.Rows)
                { 
                    // Only rows with an account are ticked; Convert.ToString turns a null cell
                    // into an empty string, so null accounts stay unticked.
                    if (!string.IsNullOrEmpty(Convert.ToString(gv.Cells["AccountNumber"].Value)))
                    {
                        gv.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow gv in DgvImportExcelData.Rows)
                {
                    gv.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// While the worker runs, a second click only requests cancellation; the loop stops after
        /// the row it is sending.
        /// </summary>
        private void btnImportOFX_Click(object sender, EventArgs e)
        {
            BtnClicked = "Import";
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImport.Text = "&Import Card Data Using OFX/QBO File"; m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImport.Text = "Cancel"; m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The checkbox column is read-only, so ticks are toggled here instead of by the grid.
        /// </summary>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // With full-row selection every selected row is flipped, so clicking one tick in a
            // multi-row selection toggles all of them, each from its own state.
            foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
            {
                if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    var IsSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (IsSelected)
                        row.Cells["IsSelected"].Value = false;
                else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        /// <summary>
        /// Deletes the copy made by View Log so it does not outlive the form.
        /// </summary>
        private void ImportOFX_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string str1 = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = str1.Substring(0, str1.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, throws or is cancelled; counters are reset
        /// in every case so the next run counts from zero.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImport.Text = "&Import OFX / QFX ";

            iCount = 0; TotalprogressCounter = 0;
            if (e.Error != null)
            {
                // Any exception rethrown by StartImportProcess arrives here as e.Error and is
                // shown as a message box.
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                { iCount = 0; TotalprogressCounter = 0; }
                else 
                {
                    iCount = 0;
                    TotalprogressCounter = 0;
                }
            }
        }

        /// <summary>
        /// Both bars are set to the same reported percentage.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread, so any control access below must go through Invoke.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            if (BtnClicked == "Import")
                StartImportProcess(e);
        }

        #endregion

        #region MethodsStart

        /// <summary>
        /// AutoGenerateColumns is off so only the designer's columns, matched by DataPropertyName,
        /// are shown.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel excel = new Classes.ImportExcel();

                    var dataObject = excel.ReadImportOFX(FileName);
                    // An empty result leaves the grid bound to whatever it showed before.
                    if (dataObject.Count > 0)
                        DgvImportExcelData.DataSource = dataObject;
                 }
            }
            catch (Exception ex)
            {
                // Read failures are only logged; the user sees no message.
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", ex.Message);
            }
        }
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // First pass counts ticked rows so ProgressTotal can be sized before any row is
                // sent.
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    var IsSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (IsSelected)
                    {
                        iCount++;
                    }
                }

                // Maximum is set before any Value because ProgressBar rejects a Value outside
                // Minimum to Maximum.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The per-row bar steps 1, 2, 3 and back to 0 for each row sent.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);

                SetControlPropertyValue(ProgressUpload, "Value", 1);
                // Cells 0 to 14 cover every grid column except the last, CreateStatus, which shows
                // the text result instead of a color.
                int i = 14;
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    var IsSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);

                    if (IsSelected)
                    {
                        this.TotalprogressCounter++;

                        var data = row.DataBoundItem as GorillaService_Expense.XmlExpenseDetaill;

                        // When a Settings box is ticked, an empty City, State or Country on the
                        // bound item is replaced with "Default" before sending.
                        if (data != null && importExcelFileDialog.chkcity.Checked && string.IsNullOrEmpty(data.City))
                            data.City = "Default";

                        if (data != null && importExcelFileDialog.chkstate.Checked && string.IsNullOrEmpty(data.State))
                            data.State = "Default";

                        if (data != null && importExcelFileDialog.chkcountry.Checked && string.IsNullOrEmpty(data.Country))
                            data.Country = "Default";

                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (data != null)
                        {
                            try
                            {
                                LoginSettins login = new LoginSettins();

                                // A false return leaves the row uncolored with no status; only
                                // true marks it Success.
                                if(proxy.CreateExpenseDetailUsingXML(data, Global.Username,Global.password))
                                {
                                    // Cell styles belong to the UI thread, so the row is updated
                                    // through Invoke.
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;
                                    for (int k = 0; k <= i; k++)
                                    {
                                        row.Cells[k].Style.BackColor = Color.Green;
                                        row.Cells[k].Style.ForeColor = Color.White;
                                    }
                                    row.Cells["CreateStatus"].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int k = 0; k <= i; k++)
                                {
                                    row.Cells[k].Style.BackColor = Color.Red;
                                    row.Cells[k].Style.ForeColor = Color.White;
                                }
                                // The service message is split on commas; a part equal to
                                // "Transaction is duplicate" turns the row orange instead of red.
                                string[] exMessages = ex.Message.Split(',');

                                foreach (string acn in exMessages)
                                {
                                    if(acn == "Transaction is duplicate")
                                    {
                                        for (int k = 0; k <= i; k++)
                                        {
                                            row.Cells[k].Style.BackColor = Color.Orange;
                                            row.Cells[k].Style.ForeColor = Color.White;
                                        }
                                    }
                                }

                                    row.Selected = false;
                                string[] messages = ex.Message.Split(',');
                                string messageToDisplay = string.Empty;
                                foreach (string message in messages)
                                {
                                    // Each comma-separated part is logged as its own entry, while
                                    // the tooltip keeps the whole message.
                                    Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message);
                                }
                                row.Cells["CreateStatus"].Value = "Failed";
                                for (int k = 0; k <= i; k++)
                                    row.Cells[k].ToolTipText = ex.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", this.TotalprogressCounter);


                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row with bound data has been
                            // sent; rows without data are skipped without this check.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100);
                                // Setting e.Cancel makes RunWorkerCompleted see Cancelled as true.
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error outside the per-row catch ends the whole run, and the rows after it
                // are not sent.
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Called from the worker thread, it re-invokes itself on the control's thread, where
        /// InvokeRequired is false and the else branch runs. There the property is found by
        /// reflection with a case-insensitive name match, so ("maximum", 3) sets
        /// ProgressBar.Maximum to 3; a name that matches nothing is silently ignored.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback SetControlVal = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(SetControlVal, new object[] { oControl, propName, propValue });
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

        /// <summary>
        /// Signature Invoke needs to call SetControlPropertyValue on the UI thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Re-reads FileName into the grid, dropping any ticks and row colors from the previous
        /// binding.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        #endregion

    }
}
