/*
 * Lists project-manager assignments in a grid, either read from an Excel file or fetched from the
 * configured ERP service, and lets the user tick rows and push each ticked row to the timesheet
 * service. The reload and settings buttons set FileName from ImportMethodType and
 * Global.Selection, and the two bind methods then fill DgvImportData with ProjectManagerInfo
 * objects. The import button starts a BackgroundWorker whose DoWork walks the grid rows and calls
 * AssignOrRemoveProjectManager once per ticked row. It marshals grid and progress-bar updates back
 * to the UI thread, colours each row green or red and writes its outcome into the last column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;

namespace JalraBex.IntegrationApp.ImportMasters
{
    public class ImportProjectManagers : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button BtnSelectall;
        /// <summary>
        /// Holds the path of the copied log file; the view-log and closing handlers each rebuild it
        /// from the same log directory, so both point at the same file.
        /// </summary>
        private string CopyofFile { get; set; }
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Label LblProgressUpload;
        /// <summary>
        /// The only worker that runs imports; the constructor attaches its handlers, and the import
        /// button either starts it or asks it to cancel.
        /// </summary>
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtnImportData;
        private System.Windows.Forms.Button BtnReset;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvImportData;
        /// <summary>
        /// Number of ticked rows, counted at the start of each import and used as the total bar's
        /// maximum; reset to zero when the worker completes, so the next run counts from zero.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Number of ticked rows processed so far in the current run; becomes the total bar's value
        /// after each row and is reset with iCount.
        /// </summary>
        int TotalprogressCounter = 0;
        private Timer timer1;
        /// <summary>
        /// Set from the DoWork sender so the import loop can read CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Service client used for every row's assign/remove call; obtained once in the
        /// constructor.
        /// </summary>
        Service_Timesheet proxy = null;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn ProjectERPId;
        private DataGridViewTextBoxColumn EstimatedCost;
        private DataGridViewTextBoxColumn IsEnabled;
        private DataGridViewTextBoxColumn IsDefaultManager;
        private DataGridViewTextBoxColumn IsReportOnly;
        private DataGridViewTextBoxColumn Status;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Label text substituted into the window title, the import button, the ERPId column header
        /// and the failure messages.
        /// </summary>
        string FormName = "Project";
        /// <summary>
        /// InitializeComponent must run before lbldate and timer1 are touched, because those
        /// controls are created there; the worker handlers are attached once here, so repeated
        /// imports reuse the same wiring.
        /// </summary>
        public ImportProjectManagers ( string _ProjectLabel )
        {
            FormName = _ProjectLabel;
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }
        /// <summary>
        /// Selects the source used by the reload and settings buttons; for any value other than
        /// Excel or WebService, both buttons do nothing.
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }
        /// <summary>
        /// Excel file path or service address; while it is null or empty, both bind methods leave
        /// the grid untouched.
        /// </summary>
        private string FileName
        {
            get;
            set;
        }

        /// <summary>
        /// For Excel, opens the mapping dialog on the current file and keeps the file name chosen
        /// there only if the user confirms with OK. For a web service, opens the same dialog on the
        /// address that matches Global.Selection and the configured NAV version.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                MappingExcel dlg = new MappingExcel(FileName, false, null, null);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    FileName = dlg.textBoxFileName.Text;
                }
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings _Config = new ProjectSettings();
                if (Global.Selection == 3 || Global.Selection == 9)
                {
                    if (_Config.NAVVersion == "2009-2016")
                    {
                        MappingExcel dlg = new MappingExcel(_Config.ValdeBex_NAVProjectService_JobList_Service, false, ImportMethod.WebService.ToString(), "Project Manager");
                        FileName = _Config.ValdeBex_NAVProjectService_JobList_Service;
                        dlg.ShowDialog();
                    }
                    else
                    {
                        MappingExcel dlg = new MappingExcel(_Config.ValdeBex_NAV2017ProjectService_JobList_Service, false, ImportMethod.WebService.ToString(), "Project Manager");
                        FileName = _Config.ValdeBex_NAV2017ProjectService_JobList_Service;
                        dlg.ShowDialog();
                    }
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) // For Great Plains
                {
                    // Unlike the NAV branches, this branch does not update FileName; the reload
                    // button assigns it for these selection values.
                    MappingExcel dlg = new MappingExcel(_Config.ERPConnectionUrl_ProjectManager, false, ImportMethod.WebService.ToString(), "Project Manager");
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reloads the grid: Excel re-reads FileName, while the web-service path first picks the
        /// service address for the current selection (ERPConnectionUrl for any other value) and
        /// then fetches the list.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                //Read the data from excel sheet
                BindDataGrid();
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings _Config = new ProjectSettings();
                if (Global.Selection == 3 || Global.Selection == 9)
                {
                    if (_Config.NAVVersion == "2009-2016")
                        FileName = _Config.ValdeBex_NAVProjectService_JobList_Service;
                    else
                        FileName = _Config.ValdeBex_NAV2017ProjectService_JobList_Service;
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) // For Great Plains
                {
                    FileName = _Config.ERPConnectionUrl_ProjectManager;
                }
                else
                    FileName = _Config.ERPConnectionUrl;
                BindProjectsManagersList();
            }
        }

        /// <summary>
        /// Chooses the fetch method from Global.Selection and the settings: the NAV version string
        /// picks the 2009-2016 or the 2017 reader, and the GP flag picks a direct database read or
        /// a service read. Any exception is logged rather than shown, and the grid keeps its
        /// previous rows.
        /// </summary>
        private void BindProjectsManagersList()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData _ImportMasterData = new ImportMasterData();
                    List<ProjectManagerInfo> projectManagerInfoList = null;
                    ProjectSettings _Config = new ProjectSettings();
                    if (Global.Selection == 3 || Global.Selection == 9)
                    {
                        if (_Config.NAVVersion == "2009-2016")
                            projectManagerInfoList = _ImportMasterData.GetProjectManagerListfromNAV();
                        else if (_Config.NAVVersion == "2017")
                            projectManagerInfoList = _ImportMasterData.GetProjectManagerListfromNAV2017andAbove();
                    }
                    else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) // For Great Plains
                    {
                        if (Convert.ToBoolean(_Config.chkGPConnectToDB_ProjectManager))
                        {
                            projectManagerInfoList = _ImportMasterData.GetProjectManagerMappingListfromGPWithDB();
                        }
                        else
                        {
                            projectManagerInfoList = _ImportMasterData.GetProjectManagerListfromGP();
                        }
                    }

                    // A non-empty result is bound directly; an empty result binds a new empty
                    // list, so rows from an earlier load are cleared rather than left in place.
                    if (projectManagerInfoList.Count > 0)
                        DgvImportData.DataSource = projectManagerInfoList;
                    else
                    {
                        projectManagerInfoList = new List<ProjectManagerInfo>();
                        DgvImportData.DataSource = projectManagerInfoList;
                    }
                }

            }
            catch (Exception ex)
            {
                // Logged at Critical severity with the full exception text, including the stack
                // trace; the user sees no message.
                LogEntry lentry = new LogEntry();
                lentry.Categories.Add("Exception Loading Project Managers");
                lentry.Severity = TraceEventType.Critical;
                lentry.Message = "ImportProjectManagers.cs " + ex.ToString();
                lentry.EventId = 100;
                lentry.Title = "Exception while loading project managers";
                lentry.Priority = 1;
                Logger.Write(lentry);
            }
        }

        /// <summary>
        /// Opens a copy of the application log with the program associated with .log files, so the
        /// external viewer is never given the live log file itself; any failure, such as a missing
        /// source log, is shown in a message box.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            //Copy the file directory
            try
            {
                string _SourceDir = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Example: with a log directory of C:\Logs, the source is
                // C:\Logs\IntegrationAppLogs.log, the substring keeps C:\Logs\, and the appended
                // name produces a doubled separator, which Windows file APIs treat as one.
                CopyofFile = _SourceDir.Substring(0, _SourceDir.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Overwrite is enabled, so each click replaces the copy made by an earlier click.
                File.Copy(_SourceDir, CopyofFile, true);
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the log copy made by the view-log button, rebuilding the same path; File.Exists
        /// keeps this quiet when no copy was made.
        /// </summary>
        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Delete the File 
            try
            {
                string _SourceDir = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = _SourceDir.Substring(0, _SourceDir.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the rows from the Excel file in FileName; when the sheet yields no rows, the grid
        /// keeps whatever it showed before, unlike the web-service path, which clears it.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData _ImportMasterData = new ImportMasterData();
                    List<ProjectManagerInfo> projectManagerInfoList = _ImportMasterData.ReadProjectManagersExcel(FileName);
                    if (projectManagerInfoList.Count > 0)
                        DgvImportData.DataSource = projectManagerInfoList;
                }
            }
            catch (Exception ex)
            {
                LogEntry lentry = new LogEntry();
                lentry.Categories.Add("Exception Loading Project Managers");
                lentry.Severity = TraceEventType.Critical;
                lentry.Message = "ImportProjectManagers.cs " + ex.ToString();
                lentry.EventId = 100;
                lentry.Title = "Exception while loading project managers";
                lentry.Priority = 1;
                Logger.Write(lentry);
            }
        }

        /// <summary>
        /// IsSelected is read-only, so ticking is done here: a click in that column flips the tick
        /// on every selected row individually. With FullRowSelect, if two rows are selected and
        /// only one is ticked, the click unticks that one and ticks the other.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bool ischecked;
                foreach (DataGridViewRow dr in DgvImportData.SelectedRows)
                {
                    if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        ischecked = ischecked = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        if (ischecked) dr.Cells["IsSelected"].Value = false;
                        else dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only rows whose ProjectERPId cell has text are ticked; rows with an empty or null ID
        /// stay as they were.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["ProjectERPId"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unticks every row, including rows that Select All would skip.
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
        /// <summary>
        /// Clears both counters whatever the outcome, so the next import starts from zero; only an
        /// exception that escapes DoWork reaches the user as a message box.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // reset
            this.iCount = 0;
            this.TotalprogressCounter = 0;
            // First, handle the case where an exception was thrown.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                this.iCount = 0;
                this.TotalprogressCounter = 0;
            }
            else
            {
                // Finally, handle the case where the operation succeeded.
                this.iCount = 0;
                this.TotalprogressCounter = 0;
            }
        }
        /// <summary>
        /// Copies the same percentage to both bars.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressTotal.Value = e.ProgressPercentage;
            this.ProgressUpload.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Keeps the sender so StartImportProcess can poll cancellation; the work itself runs on
        /// the worker thread.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }
        /// <summary>
        /// Makes two passes over the grid: the first counts ticked rows to size the total bar, and
        /// the second sends each ticked row and records its result in the row. For each row, the
        /// upload bar steps 1, 2, 3 and then back to 0. With 3 ticked rows, the total bar's maximum
        /// is 3 and it moves to 1, 2, 3 as each row finishes.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount++;
                    }
                }
                // If no rows are ticked, the maximum becomes 0 and the second loop sends nothing.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                LoginSettins _loginSettings = new LoginSettins();
                // Cells indexed by number follow the order the columns were added, not their
                // display order, so columnCount - 1 is always Status, even after the user drags
                // columns around.
                int columnCount = DgvImportData.Columns.Count;
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;
                        // Rows that are not bound to a ProjectManagerInfo are skipped entirely,
                        // including the progress update and the cancellation check.
                        ProjectManagerInfo projectManagerInfo = dr.DataBoundItem as ProjectManagerInfo;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (projectManagerInfo != null)
                        {
                            try
                            {
                                // A false result marks the row as failed without an exception; a
                                // thrown exception is handled by the catch below.
                                if ((bool)this.proxy.AssignOrRemoveProjectManager(Global.Username, projectManagerInfo, Global.password))
                                {
                                    // The row is changed through Invoke because this code runs on
                                    // the worker thread; Invoke blocks until the UI thread has
                                    // applied the change.
                                    DgvImportData.Invoke((MethodInvoker)delegate
                                    {
                                    dr.Selected = false;
                                    for (int colcnt = 0; colcnt < columnCount; colcnt++)
                                    {
                                        dr.Cells[colcnt].Style.BackColor = System.Drawing.Color.Green;
                                        dr.Cells[colcnt].Style.ForeColor = System.Drawing.Color.White;
                                    }
                                    dr.Cells[columnCount - 1].Value = "Success";
                                    });
                                }
                                else
                                {
                                    DgvImportData.Invoke((MethodInvoker)delegate
                                    {
                                    for (int colcnt = 0; colcnt < columnCount; colcnt++)
                                    {
                                        dr.Cells[colcnt].Style.BackColor = System.Drawing.Color.Red;
                                        dr.Cells[colcnt].Style.ForeColor = System.Drawing.Color.White;
                                    }
                                    dr.Selected = false;
                                    // Logs a fixed message built from FormName, so the log does
                                    // not say which row failed.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High,
                                           EventId.QBEventId, "Create error", "Create " + FormName + " Failed");
                                    dr.Cells[columnCount - 1].Value = "Failed";
                                    for (int j = 0; j < columnCount; j++)
                                        dr.Cells[j].ToolTipText = "Create " + FormName + " Failed";
                                    });
                                }
                            }
                            catch (Exception proxyEx)
                            {
                                //logging error
                                DgvImportData.Invoke((MethodInvoker)delegate
                                {
                                for (int colcnt = 0; colcnt < columnCount; colcnt++)
                                {
                                    dr.Cells[colcnt].Style.BackColor = System.Drawing.Color.Red;
                                    dr.Cells[colcnt].Style.ForeColor = System.Drawing.Color.White;
                                }
                                dr.Selected = false;
                                // Each comma-separated part of the message becomes its own log
                                // entry: a message of "A,B" writes two entries, "A" and "B", while
                                // the tooltip shows the whole message.
                                string[] errormsg = proxyEx.Message.Split(',');
                                string errorlist = string.Empty;
                                foreach (string error in errormsg)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High,
                                   EventId.QBEventId, "Validation error", error);
                                }
                                dr.Cells[columnCount - 1].Value = "Failed";
                                for (int j = 0; j < columnCount; j++)
                                    dr.Cells[j].ToolTipText = proxyEx.Message;
                                });
                            }
                            // The upload bar reaches 3 and then resets to 0 around the total
                            // update, so it shows completion of the current row only.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row has finished, so a cancel
                            // request from the import button stops before the next row, not in the
                            // middle of one.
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
                // Logs only the fixed text and not the exception details; any rows after the
                // failure are not processed.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High,
                                          EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }

        }
        /// <summary>
        /// Signature used to re-enter SetControlPropertyValue on the control's UI thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Sets a property by name from any thread. Off the UI thread it calls itself again through
        /// Invoke and waits; on the UI thread it finds the property by case-insensitive name
        /// through reflection and sets it. An unknown name changes nothing, and propValue must
        /// match the property's type, such as an int for Maximum and Value.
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

        /// <summary>
        /// The same button starts an import when the worker is idle and requests cancellation while
        /// it is running; the progress bars and labels become visible in both cases and are never
        /// hidden again.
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
                this.m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Columns[1] is the ProjectERPId column, so its header follows FormName.
        /// </summary>
        private void ImportProjectUsers_Load(object sender, EventArgs e)
        {
            this.Text = "Import "+ FormName +" Managers";
            BtnImportData.Text = "Import "+ FormName +" Managers";
            DgvImportData.Columns[1].HeaderText = FormName + " ERPId";
        }

        /// <summary>
        /// Releases the components container, which owns the tooltip, the error provider and the
        /// timer, and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Only ProjectERPId, EstimatedCost (bound to ManagerCode), IsEnabled,
        /// IsDefaultManager and IsReportOnly are bound to data properties, so the IsSelected and
        /// Status values exist only in the grid cells and are lost when the grid is rebound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportProjectManagers));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnImportData = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnReset = new System.Windows.Forms.Button();
            this.DgvImportData = new System.Windows.Forms.DataGridView();
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProjectERPId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EstimatedCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefaultManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsReportOnly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.LightCoral;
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
            this.LblProgressUpload.Size = new System.Drawing.Size(111, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(703, 12);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(825, 12);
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
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // BtnImportData
            // 
            this.BtnImportData.BackColor = System.Drawing.Color.White;
            this.BtnImportData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnImportData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnImportData.Location = new System.Drawing.Point(259, 12);
            this.BtnImportData.Name = "BtnImportData";
            this.BtnImportData.Size = new System.Drawing.Size(414, 23);
            this.BtnImportData.TabIndex = 98;
            this.BtnImportData.Text = "&Import Project Users";
            this.BtnImportData.UseVisualStyleBackColor = false;
            this.BtnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(213, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(687, 18);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(213, 512);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(687, 18);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.BtnImportData);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvImportData);
            this.panel1.Controls.Add(this.lbldate);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(929, 620);
            this.panel1.TabIndex = 5;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(817, 581);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(83, 27);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // DgvImportData
            // 
            this.DgvImportData.AllowUserToAddRows = false;
            this.DgvImportData.AllowUserToDeleteRows = false;
            this.DgvImportData.AllowUserToOrderColumns = true;
            this.DgvImportData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvImportData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.ProjectERPId,
            this.EstimatedCost,
            this.IsEnabled,
            this.IsDefaultManager,
            this.IsReportOnly,
            this.Status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportData.Location = new System.Drawing.Point(32, 58);
            this.DgvImportData.Name = "DgvImportData";
            this.DgvImportData.ReadOnly = true;
            this.DgvImportData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportData.RowHeadersVisible = false;
            this.DgvImportData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportData.Size = new System.Drawing.Size(868, 404);
            this.DgvImportData.StandardTab = true;
            this.DgvImportData.TabIndex = 92;
            this.DgvImportData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Width = 110;
            // 
            // ProjectERPId
            // 
            this.ProjectERPId.DataPropertyName = "ProjectERPId";
            this.ProjectERPId.HeaderText = "Project ERPId";
            this.ProjectERPId.Name = "ProjectERPId";
            this.ProjectERPId.ReadOnly = true;
            this.ProjectERPId.Width = 200;
            // 
            // EstimatedCost
            // 
            this.EstimatedCost.DataPropertyName = "ManagerCode";
            this.EstimatedCost.HeaderText = "User Code/ Email / Vendor Code";
            this.EstimatedCost.Name = "EstimatedCost";
            this.EstimatedCost.ReadOnly = true;
            this.EstimatedCost.Width = 300;
            // 
            // IsEnabled
            // 
            this.IsEnabled.DataPropertyName = "IsEnabled";
            this.IsEnabled.HeaderText = "Is Enabled";
            this.IsEnabled.Name = "IsEnabled";
            this.IsEnabled.ReadOnly = true;
            this.IsEnabled.Width = 120;
            // 
            // IsDefaultManager
            // 
            this.IsDefaultManager.DataPropertyName = "IsDefaultManager";
            this.IsDefaultManager.HeaderText = "IsDefault";
            this.IsDefaultManager.Name = "IsDefaultManager";
            this.IsDefaultManager.ReadOnly = true;
            // 
            // IsReportOnly
            // 
            this.IsReportOnly.DataPropertyName = "IsReportOnly";
            this.IsReportOnly.HeaderText = "IsReportOnly";
            this.IsReportOnly.Name = "IsReportOnly";
            this.IsReportOnly.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 133;
            // 
            // ImportProjectManagers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 620);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ImportProjectManagers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Project Users";
            this.Load += new System.EventHandler(this.ImportProjectUsers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
