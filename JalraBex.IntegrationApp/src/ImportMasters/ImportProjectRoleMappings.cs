/*
 * Loads role, project and expense-type mapping rows from an Excel file into a grid, then sends the
 * checked rows one at a time to the timesheet service and colours each row by the reply. In Excel
 * mode the Settings button picks the file and Reload binds the grid through ImportMasterData. The
 * Import button starts a BackgroundWorker whose DoWork runs StartImportProcess on a worker thread.
 * That method reaches the grid only through Invoke and sets progress bars through
 * SetControlPropertyValue. The counters iCount and TotalprogressCounter are shared with the
 * completion handler, which resets them.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Timesheet;

#endregion

namespace JalraBex.IntegrationApp.ImportMasters
{
    public partial class ImportProjectRoleMappings : Form
    {
        #region Private Member Variables

        /// <summary>
        /// Excel path chosen in the Settings dialog; BindDataGrid does nothing while it is null or
        /// empty.
        /// </summary>
        string FileName { get; set; }

        /// <summary>
        /// Path of the log copy opened by View Log and deleted by the closing handler.
        /// </summary>
        string CopyofFile { get; set; }

        /// <summary>
        /// Label used in the title, button text, column header and failure messages; the
        /// constructor overwrites this default.
        /// </summary>
        string FormName = "Project";
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set in DoWork to the running worker so StartImportProcess can poll CancellationPending.
        /// </summary>
        BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Number of checked rows counted at the start of an import; becomes ProgressTotal.Maximum.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Number of checked rows handled so far in the current import; becomes ProgressTotal.Value
        /// after each row.
        /// </summary>
        int TotalprogressCounter = 0;
        /// <summary>
        /// Settings and Reload act only when this is ImportMethod.Excel.
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }
        Service_Timesheet proxy = null;
        #endregion

        #region Constructor

        /// <summary>
        /// The proxy is created before InitializeComponent, so the service client exists before any
        /// handler can run.
        /// </summary>
        public ImportProjectRoleMappings(string _ProjectLabel)
        {
            FormName = _ProjectLabel;
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            // The same worker is reused for every import. The Import button toggles it between
            // running and cancelling.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        #endregion

        #region Control Events


        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Outside Excel mode this button does nothing.
            if (ImportMethodType == ImportMethod.Excel)
            {
                // The dialog is seeded with the current file name. Cancelling it leaves FileName
                // unchanged.
                MappingExcel form = new MappingExcel(this.FileName, false, null, null);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    FileName = form.textBoxFileName.Text;
                }
               
            }
        }

        /// <summary>
        /// Re-reads the Excel file, which clears the row colours and status text left by an earlier
        /// import.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                BindDataGrid();
            }
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string DefaultPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Keeps the directory up to and including the last backslash and appends the
                // copy's file name.
                CopyofFile = DefaultPath.Substring(0, DefaultPath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";
                // The third argument allows overwrite, so repeated clicks replace the previous
                // copy. The shell then opens the copy, not the live log.
                File.Copy(DefaultPath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();

                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Rebuilds the same copy path as View Log and removes the copy if it exists. A failure is
        /// shown to the user, not rethrown.
        /// </summary>
        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string DefaultPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = DefaultPath.Substring(0, DefaultPath.LastIndexOf(@"\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.FileName))
                {
                    // With auto-generation off, only the designer columns appear, each filled
                    // through its DataPropertyName.
                    DgvImportData.AutoGenerateColumns = false;
                    var importMaster = new ImportMasterData();
                       List<ProjectRoleMappingInfo> lstdata = importMaster.ReadProjectRoleMappingsExcel(this.FileName);
                        // An empty result leaves the existing DataSource in place rather than
                        // clearing the grid.
                        if (lstdata.Count > 0)
                            this.DgvImportData.DataSource = lstdata;
                }
            }
            catch (Exception exp)
            {
                // Read or bind failures are logged through the Enterprise Library Logger and
                // swallowed, so the grid keeps its previous contents.
                LogEntry log = new LogEntry();
                log.Categories.Add("Exception Loading Project Tasks");
                log.Severity = TraceEventType.Critical;
                log.Message = "ImportProjectTask.cs " + exp.ToString();
                log.EventId = 100;
                log.Title = "Exception while loading Project Tasks";
                log.Priority = 1;
                Logger.Write(log);
            }
        }

        /// <summary>
        /// The grid and the IsSelected column are read-only, so ticking a box is done here in code.
        /// A click on a checkbox flips the value for every selected row.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was clicked.
            if (e.RowIndex < 0)
                return;
            foreach (DataGridViewRow row in DgvImportData.SelectedRows)
            {
                // Only clicks in the checkbox column toggle the rows; clicks in other cells leave
                // selection marks alone.
                if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    bool ischecked = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (ischecked)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }

        }

        /// <summary>
        /// Rows whose second column (RoleName) is empty are left unchecked.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dr.Cells[1].Value)))
                    {
                    }
                    else
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }

                }
            }
        }

        /// <summary>
        /// Clears the checkbox on every row without checking its contents.
        /// </summary>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }

        #region Background thread methods

        /// <summary>
        /// Both counters are reset on every outcome, so the next import counts from zero. Only an
        /// error is reported to the user.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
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

        /// <summary>
        /// Copies the same percentage to both bars.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The running worker is stored in a field because StartImportProcess polls it for
        /// cancellation.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }

        /// <summary>
        /// Runs on the worker thread. Every grid read or write goes through Invoke, and progress
        /// bars are set through SetControlPropertyValue. ProgressUpload steps 1, 2, 3 and back to 0
        /// for each row, while ProgressTotal climbs towards the count of checked rows.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // iCount is not cleared here; it relies on RunWorkerCompleted having reset it
                // after the previous run.
                DgvImportData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }
                });
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);

                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                var Applogin = new LoginSettins();
                int columncount = 0;
                List<DataGridViewRow> rows = null;
                // The column count and a list of the rows are taken on the UI thread, so the loop
                // below does not enumerate the grid's live row collection from this thread.
                DgvImportData.Invoke((MethodInvoker)delegate
                {
                    columncount = DgvImportData.Columns.Count;
                    rows = DgvImportData.Rows.Cast<DataGridViewRow>().ToList();
                });
                foreach (DataGridViewRow dr in rows)
                {
                    bool isSelected = false;
                    ProjectRoleMappingInfo data = null;
                    // The checkbox value and the bound ProjectRoleMappingInfo are read per row on
                    // the UI thread just before use.
                    DgvImportData.Invoke((MethodInvoker)delegate
                    {
                        isSelected = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        data = dr.DataBoundItem as ProjectRoleMappingInfo;
                    });
                    if (isSelected)
                    {
                        TotalprogressCounter++;

                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        // A row not bound to ProjectRoleMappingInfo is counted but skipped: no
                        // service call, no colouring, no progress update and no cancellation
                        // check.
                        if (data != null)
                        {
                            try
                            {

                                // The service call runs on the worker thread so the UI stays
                                // responsive. Only the handling of its reply is marshalled back.
                                string Result  = proxy.CreateProjectRoleExpenseTypeMapping(Global.Username, Global.password, data);
                                DgvImportData.Invoke((MethodInvoker)delegate
                                {

                                var SplitResult = Result.Split('#');

                                // A reply must have exactly two '#'-separated parts: the
                                // role–project result, then the project–expense-type result. Any
                                // other shape takes the red failure path.
                                if (SplitResult != null && SplitResult.Count() == 2)
                                {
                                    dr.Selected = false;

                                    if(SplitResult[0]== "Role-Project-Mapping-Success")
                                    {
                                        // With the 15 designer columns, columncount - 9 is 6, so
                                        // this colours columns 0–5: the checkbox, role and four
                                        // project columns.
                                        for (int j = 0; j < columncount - 9; j++)
                                        {
                                            dr.Cells[j].Style.BackColor = Color.Green;
                                            dr.Cells[j].Style.ForeColor = Color.White;
                                        }
                                    }
                                    else
                                    {
                                        for (int j = 0; j < columncount - 9; j++)
                                        {
                                            dr.Cells[j].Style.BackColor = Color.Orange;
                                            dr.Cells[j].Style.ForeColor = Color.White;
                                        }
                                    }
                                     if(SplitResult[1] == "Project-ExpenseType-Mapping-Success")
                                    {
                                        // Colours columns 6–14, from the expense type code through
                                        // Status. The two ranges do not overlap.
                                        for (int j = 6; j < columncount; j++)
                                        {
                                            dr.Cells[j].Style.BackColor = Color.Green;
                                            dr.Cells[j].Style.ForeColor = Color.White;
                                        }
                                    }
                                    else
                                    {
                                        for (int j = 6; j < columncount; j++)
                                        {
                                            dr.Cells[j].Style.BackColor = Color.Orange;
                                            dr.Cells[j].Style.ForeColor = Color.White;
                                        }
                                    }
                                    // Status reads "Success" whenever the reply has two parts,
                                    // even if one or both halves were coloured orange.
                                    dr.Cells[columncount - 1].Value = "Success";
                                }


                                else
                                {
                                    for (int j = 0; j < columncount; j++)
                                    {
                                        dr.Cells[j].Style.BackColor = Color.Red;
                                        dr.Cells[j].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    // The row is logged with a fixed message that names FormName,
                                    // not the service reply.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create " + FormName + " Failed");
                                    dr.Cells[columncount - 1].Value = "Failed";
                                    for (int j = 0; j < columncount; j++)
                                        dr.Cells[j].ToolTipText = "Create " + FormName + " Failed";
                                }
                                });

                            }
                            catch (Exception exp)
                            {
                                // A service exception turns the whole row red. Each
                                // comma-separated piece of the message is logged as its own entry,
                                // and the full message becomes every cell's tooltip.
                                DgvImportData.Invoke((MethodInvoker)delegate
                                {
                                for (int j = 0; j < columncount; j++)
                                {
                                    dr.Cells[j].Style.BackColor = Color.Red;
                                    dr.Cells[j].Style.ForeColor = Color.White;
                                }

                                dr.Selected = false;
                                String[] ExceptionDetails = exp.Message.Split(',');
                                string exceptionDescription = string.Empty;
                                foreach (string str in ExceptionDetails)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", str);

                                }
                                dr.Cells[columncount - 1].Value = "Failed";

                                for (int j = 0; j < columncount; j++)
                                    dr.Cells[j].ToolTipText = exp.Message;
                                });

                            }

                            // ProgressUpload goes to 3, then immediately back to 0 for the next
                            // row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row has been sent, so a
                            // requested cancel still lets the current row finish.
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
            catch (Exception)
            {
                // Errors outside the per-row try, such as from the counting or snapshot steps, end
                // the import with one generic log entry.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }
        }

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Called from the worker thread. If the control needs marshalling, it re-invokes itself on
        /// the UI thread, where InvokeRequired is false, and sets the value there.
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
                // Finds the property by case-insensitive name match through reflection. For
                // example, "maximum" or "Maximum" both reach ProgressBar.Maximum. A name with no
                // match is silently ignored.
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        // propValue must match the property's type; SetValue does not convert it,
                        // so passing a non-int for Value would throw.
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        #endregion

        private void btnImportData_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The same button starts an import and, while one runs, requests its cancellation. The
            // progress controls are made visible in both cases.
            if (m_IEAsyncWorker.IsBusy)
            {

                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        #endregion

        /// <summary>
        /// Applies the constructor label to the window title, the import button and the ERP-id
        /// column header.
        /// </summary>
        private void ImportProjectTask_Load(object sender, EventArgs e)
        {
       
                this.Text = "Import "+this.FormName+" Role Mappings";
            BtnImportData.Text = "Import "+ this.FormName+ " Role Mappings";
            // Index 2 is the ProjectTaskERPId column in designer order. Users reordering columns
            // changes display order, not this index.
            this.DgvImportData.Columns[2].HeaderText = this.FormName + " ERPId";
        }
    }
}
