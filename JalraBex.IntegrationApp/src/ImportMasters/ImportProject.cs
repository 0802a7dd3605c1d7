/*
 * Loads project records into a grid, lets the user tick rows, and sends each ticked row to the
 * timesheet service, colouring the row by the result. Rows come either from an Excel file through
 * BindDataGrid or from a web service source through BindProjectsList. FileName holds the file path
 * or the source URL, and ImportMethodType chooses between the two modes. The Import button starts
 * a BackgroundWorker whose DoWork runs StartImportProcess, which walks the grid, calls
 * CreateOrUpdateProject for each ticked row and moves the progress bars through
 * SetControlPropertyValue and Invoke. RunWorkerCompleted resets the shared counters iCount and
 * TotalprogressCounter so the next run starts from zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Threading;
using System.IO;

namespace JalraBex.IntegrationApp.ImportMasters
{
    public partial class ImportProject : Form
    {
        /// <summary>
        /// The labels passed in replace the default FormName and CustomerLabel, which
        /// ImportProject_Load then applies to the title and grid headers. The service proxy is
        /// built before InitializeComponent. The worker handlers are attached only here, so every
        /// Import click reuses the same wiring.
        /// </summary>
        public ImportProject(string _CustomerLabel, string _ProjectLabel)
        {
            this.FormName = _ProjectLabel;
            this.CustomerLabel = _CustomerLabel;
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            //Setting Worker Properties
            this.m_IEAsyncWorker.WorkerReportsProgress = true;
            this.m_IEAsyncWorker.WorkerSupportsCancellation = true;
            this.m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            this.m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            this.m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// In Excel mode this opens the mapping window on the current file and adopts the path
        /// typed there as the new FileName only when the window returns OK. In web service mode the
        /// source depends on Global.Selection. The two NAVPort2017 values open the window on the
        /// service URL for the stored NAVVersion and also store that URL in FileName. The four
        /// GPPort values and the last listed selection open it on ERPConnectionUrl_Project without
        /// changing FileName.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {

            if (ImportMethodType == ImportMethod.Excel)
            {
                MappingExcel objtroube = new MappingExcel(FileName, false);
                if (objtroube.ShowDialog() == DialogResult.OK)
                    FileName = objtroube.textBoxFileName.Text;
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSettings = new ProjectSettings();
                if (Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017) || Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017_64x))
                {
                    // A NAVVersion other than "2009-2016" or "2017" opens no window here.
                    if (objProjectSettings.NAVVersion == "2009-2016")
                    {
                        MappingExcel objtroube = new MappingExcel(objProjectSettings.ValdeBex_NAVProjectDetailsService_JobCard_Service, false, ImportMethod.WebService.ToString(), "Project");
                        FileName = objProjectSettings.ValdeBex_NAVProjectDetailsService_JobCard_Service;
                        objtroube.ShowDialog();
                    }
                    else if (objProjectSettings.NAVVersion == "2017")
                    {
                        MappingExcel objtroube = new MappingExcel(objProjectSettings.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service, false, ImportMethod.WebService.ToString(), "Project");
                        FileName = objProjectSettings.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service;
                        objtroube.ShowDialog();
                    }

                }
                //Dynamics GP Projects.
                else if (((Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017_64x)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_0_1_64x))) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_2_64x)))
                {
                    MappingExcel objtroube = new MappingExcel(@objProjectSettings.ERPConnectionUrl_Project, false, ImportMethod.WebService.ToString(), "Project");
                    objtroube.ShowDialog();
                }
                else if (Global.Selection == Convert.ToInt32(QuickBooksSettings.Timesheet_SageCRE15_4))
                {
                    MappingExcel objtroube = new MappingExcel(@objProjectSettings.ERPConnectionUrl_Project, false, ImportMethod.WebService.ToString(), "Project");
                    objtroube.ShowDialog();
                }
            }
        }

        /// <summary>
        /// For web service imports, FileName is set to the source URL only so the non-empty check
        /// in BindProjectsList passes. Selections that are neither NAV nor GP, SL included,
        /// read ERPConnectionUrl_Project, which the Settings window writes for SL.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Excel mode rereads the file as it is. Web service mode first refreshes FileName from
            // the current settings and then loads the list.
            if (ImportMethodType == ImportMethod.Excel)
            {
                BindDataGrid();
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSettings = new ProjectSettings();
                if (Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017) || Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017_64x))
                {
                    // Any NAVVersion other than "2009-2016" falls back to the 2017 service URL
                    // here, while BindProjectsList loads nothing for such a value.
                    if (objProjectSettings.NAVVersion == "2009-2016")
                        FileName = objProjectSettings.ValdeBex_NAVProjectDetailsService_JobCard_Service;
                    else
                        FileName = objProjectSettings.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service;
                }
                else if (((Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017_64x)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_0_1_64x))) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_2_64x)))
                {
                    FileName = objProjectSettings.ERPConnectionUrl_Project;
                }
                else
                    FileName = objProjectSettings.ERPConnectionUrl_Project;
                BindProjectsList();
            }


        }
        /// <summary>
        /// Fetches the project list for the current Global.Selection and binds it to the grid. The
        /// designer fixes the columns, so AutoGenerateColumns is turned off to stop the bound
        /// ProjectInfo properties from adding extra columns. An empty FileName skips everything and
        /// leaves the grid unchanged. Exceptions are written to the log as critical entries and are
        /// not shown to the user.
        /// </summary>
        private void BindProjectsList()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objemployeemasters = new ImportMasterData();
                    List<ProjectInfo> list = null;

                    ProjectSettings objProjectSettings = new ProjectSettings();
                    if (Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017) || Global.Selection == Convert.ToInt32(QuickBooksSettings.NAVPort2017_64x))
                    {
                        if (objProjectSettings.NAVVersion == "2009-2016")
                            list = (objemployeemasters.GetProjectListfromNAV());
                        else if (objProjectSettings.NAVVersion == "2017")
                            list = (objemployeemasters.GetProjectListfromNAV2017andAbove());
                    }
                    else if (((Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2017_64x)) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_0_1_64x))) || (Global.Selection == Convert.ToInt32(QuickBooksSettings.GPPort2018_2_64x)))
                    {
                        // The stored setting is passed through Convert.ToBoolean and chooses
                        // between a direct database read and the service call. Both calls pass
                        // null, an empty string and 0.
                        if (Convert.ToBoolean(objProjectSettings.chkGPConnectToDB_Project))
                        {
                            list = (objemployeemasters.GetProjectListfromGPWithDB(null, string.Empty, 0));
                        }
                        else
                        {
                            list = (objemployeemasters.GetProjectListfromGP(null, string.Empty, 0));
                        };
                    }
                    else if (Global.Selection == Convert.ToInt32(QuickBooksSettings.Timesheet_SageCRE15_4))
                    {
                        list = (objemployeemasters.GetProjectListfromSLWithDB(false, null));
                    }

                    // A null or empty result, including a selection that matched no branch, binds
                    // an empty list, so rows from an earlier load are cleared.
                    if (list != null && list.Count > 0)
                        DgvImportData.DataSource = list;
                    else
                    {
                        
                        {
                            list = (new List<ProjectInfo>());
                            DgvImportData.DataSource = list;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Projects");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "ImportProjects.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading projects";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }
        /// <summary>
        /// Opens a copy of the application log instead of the live file, overwriting any earlier
        /// copy. The shell opens the copy maximized in whatever program is associated with the
        /// file. Any failure, such as a missing log file, is shown in a message box.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                var sLogFormat = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = sLogFormat.Substring(0, sLogFormat.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(sLogFormat, CopyofFile, true);
                var processinfo = new ProcessStartInfo();
                processinfo.FileName = CopyofFile;
                processinfo.UseShellExecute = true;
                processinfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(processinfo);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Deletes the log copy made by BtnviewLog_Click when one exists. The path is built the
        /// same way in both methods, so both point at the same file.
        /// </summary>
        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                var sLogFormat = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = sLogFormat.Substring(0, sLogFormat.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Reads projects from the Excel file named in FileName. Unlike BindProjectsList, an empty
        /// result leaves the previous DataSource bound, so old rows stay on screen.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objemployeemasters = new ImportMasterData();
                    List<ProjectInfo> list = (objemployeemasters.ReadProjectsExcel(FileName));
                    if (list.Count > 0)
                        DgvImportData.DataSource = list;
                }
            }
            catch (Exception ex)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Projects");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "ImportProjects.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading projects";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }

        /// <summary>
        /// The IsSelected column is read-only, so ticks are flipped here by hand. Clicking a cell
        /// in that column toggles the tick on every selected row; with full-row selection that is
        /// usually just the clicked row. Clicks on header cells (RowIndex -1) and on other columns
        /// change nothing.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow row in this.DgvImportData.SelectedRows)
                {
                    if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        bool seelected;
                        seelected = seelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (seelected)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }

        }
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    // Rows with an empty ProjectERPId stay unticked, so Select All never queues
                    // them for import.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["ProjectERPId"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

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
        /// StartImportProcess adds to iCount and TotalprogressCounter without clearing them first.
        /// Resetting both here on every outcome keeps the next run's progress maximum and counter
        /// from piling up. Only a worker error is reported to the user.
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

        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both bars take the same percentage. The import loop in this class sets bar values
            // directly through SetControlPropertyValue instead of reporting progress.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is kept in bwIEAsync so StartImportProcess can poll CancellationPending
            // between rows.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }

        /// <summary>
        /// Runs on the worker thread. A first pass counts ticked rows to size ProgressTotal, and a
        /// second pass sends each ticked row that is bound to a ProjectInfo. ProgressUpload has a
        /// maximum of 3 and steps through 1, 2, 3 and back to 0 for each row, so it works as a
        /// per-row indicator. Changes to a row's cells go through Invoke so they happen on the UI
        /// thread.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                {
                    foreach (DataGridViewRow dr in DgvImportData.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                        {
                            iCount++;
                        }
                    }
                    // Example: with 4 ticked rows ProgressTotal runs to 4 and reads half full
                    // after the second row is sent.
                    SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                    SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                    Thread.Sleep(100);
                    SetControlPropertyValue(ProgressUpload, "Value", 1);

                    var objLoginSettins = new LoginSettins();
                    // detect count before iteration to avoid recalcutaing on each loop
                    int cellCount = DgvImportData.Columns.Count;
                    foreach (DataGridViewRow dr in DgvImportData.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                        {
                            TotalprogressCounter++;
                            var Projectdata = (dr.DataBoundItem as ProjectInfo);
                            Thread.Sleep(100);

                            SetControlPropertyValue(ProgressUpload, "Value", 2);
                            if (Projectdata != null)
                            {
                                try
                                {
                                    // The service's nonzero return counts as success and zero
                                    // counts as failure; exceptions are handled in the catch
                                    // below. In every case all cells of the row are coloured, and
                                    // the last column gets the result text. That column is Status,
                                    // index 15 of the 16 in the designer order.
                                    if (proxy.CreateOrUpdateProject(Global.Username, Projectdata, Global.password) != 0)
                                    {
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                        dr.Selected = false;
                                        for (int i = 0; i < cellCount; i++)
                                        {
                                            dr.Cells[i].Style.BackColor = Color.Green;
                                            dr.Cells[i].Style.ForeColor = Color.White;
                                        }
                                        dr.Cells[cellCount - 1].Value = "Success";
                                        });
                                    }
                                    else
                                    {
                                        this.Invoke((MethodInvoker)delegate
                                        {
                                        for (int i = 0; i < cellCount; i++)
                                        {
                                            dr.Cells[i].Style.BackColor = Color.Red;
                                            dr.Cells[i].Style.ForeColor = Color.White;
                                        }
                                        dr.Selected = false;

                                        // A zero return carries no reason. The log entry and every
                                        // cell's tooltip therefore only say that creating the
                                        // FormName item failed, for example "Create Project
                                        // Failed".
                                        ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create " + FormName + " Failed");
                                        dr.Cells[cellCount - 1].Value = "Failed";
                                        for (int i = 0; i < cellCount; i++)
                                            dr.Cells[i].ToolTipText = "Create " + FormName + " Failed";
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    for (int i = 0; i < cellCount; i++)
                                    {
                                        dr.Cells[i].Style.BackColor = Color.Red;
                                        dr.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    // The message is split on commas and each piece is logged as
                                    // its own entry, so "Name missing,Bad date" gives two log
                                    // lines. The tooltips keep the whole message.
                                    var error = ex.Message.Split(',');

                                    string errorText = string.Empty;
                                    foreach (var item in error)
                                    {
                                        ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", item);
                                    }
                                    dr.Cells[cellCount - 1].Value = "Failed";
                                    for (int i = 0; i < cellCount; i++)
                                        dr.Cells[i].ToolTipText = ex.Message;
                                    });
                                }
                                // A ticked row without a ProjectInfo still raises
                                // TotalprogressCounter, but the bar only picks that up at the next
                                // row that is sent.
                                SetControlPropertyValue(ProgressUpload, "Value", 3);
                                SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                                SetControlPropertyValue(ProgressUpload, "Value", 0);
                                // Cancellation is checked only after a row finishes, so a Cancel
                                // click waits for the current service call to return. Setting
                                // e.Cancel makes RunWorkerCompleted see Cancelled.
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
            }
            catch (Exception ex)
            {
                // Any exception outside the per-row handler ends the run. Only a fixed message
                // built from FormName is logged, and the worker then completes without an error,
                // so no message box appears.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }
        }
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Sets a property by name on a control from any thread. Off the UI thread it calls itself
        /// again through the control's Invoke, which blocks until the UI thread has run it. On the
        /// UI thread it compares the name with the control's public properties ignoring case, so
        /// "maximum" also sets Maximum. A name that matches nothing is ignored without notice, and
        /// a value of the wrong type makes SetValue throw.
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
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        /// <summary>
        /// Shows the progress bars and labels, then starts the worker. If a run is already in
        /// progress it requests cancellation instead, so the same button acts as Cancel while
        /// importing.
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
                return;
            }
            m_IEAsyncWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Column indices follow the designer's AddRange order: 1 is CustomerERPId, 2 ProjectName,
        /// 3 ProjectERPId and 6 ProjectStatus. With a project label of "Job", the title becomes
        /// "Import Jobs" and column 3 becomes "Job ERPId".
        /// </summary>
        private void ImportProject_Load(object sender, EventArgs e)
        {
            this.Text = "Import " + FormName + "s";
            BtnImportData.Text = "Import " + FormName + "s";
            DgvImportData.Columns[1].HeaderText = CustomerLabel + " ERPId";
            DgvImportData.Columns[2].HeaderText = FormName + " Name";
            DgvImportData.Columns[3].HeaderText = FormName + " ERPId";
            DgvImportData.Columns[6].HeaderText = FormName + " Status";
        }
        private ToolTip toolTip1;
        private Label lbldate;
        private Button BtnSelectall;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btntroubleshoot;
        /// <summary>
        /// Created in the field initializer, so it exists before the constructor attaches its
        /// handlers.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        private BackgroundWorker bwIEAsync = null;
        private ErrorProvider errorProvider1;
        private Panel panel1;
        private Button BtnImportData;
        private Button BtnReset;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvImportData;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Number of ticked rows counted at the start of a run. It is used as ProgressTotal's
        /// maximum and reset in bwAsync_RunWorkerCompleted.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Ticked rows processed so far in the current run.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Holds the Excel file path in Excel mode and the source URL in web service mode. An empty
        /// value makes both bind methods do nothing.
        /// </summary>
        private string FileName { get; set; }
        private string CopyofFile { get; set; }
        /// <summary>
        /// Defaults used until the constructor overwrites them with the caller's labels.
        /// </summary>
        string FormName = "Project";
        string CustomerLabel = "Customer";
        /// <summary>
        /// Assigned in the constructor and used from the worker thread for each
        /// CreateOrUpdateProject call.
        /// </summary>
        private Service_Timesheet proxy = null;
        /// <summary>
        /// Set by the caller. The Settings and Reload buttons act only when it is Excel or
        /// WebService.
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }
    }
}
