/*
 * Loads project task records into a grid and sends the rows the user ticks to the timesheet
 * service one at a time. The records come either from an Excel workbook or from an ERP source
 * picked by Global.Selection. Reload picks a source into FileName and binds importProjects (Excel)
 * or projectTasks (web service); clicking a column header re-sorts whichever list is set. The
 * Import button starts a BackgroundWorker whose DoWork runs StartImportProcess, which reaches the
 * grid only through Invoke and the progress bars only through SetControlPropertyValue. The shared
 * counters iCount and TotalprogressCounter return to zero in RunWorkerCompleted.
 */
namespace JalraBex.IntegrationApp.ImportMasters
{
    using GorillaService_Timesheet;
    using JalraBex.IntegrationApp.Classes;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public class ImportProjectTask : Form
    {
        /// <summary>
        /// The default value is ListSortDirection.Ascending, and SortedColumnIndex starts at 0, so
        /// the first click on any header other than column 0 sorts ascending.
        /// </summary>
        private ListSortDirection direction;
        private ToolTip toolTip1;
        private Label lbldate;
        private Button BtnSelectall;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btntroubleshoot;
        private ErrorProvider errorProvider1;
        private Panel panel1;
        private Button BtnImportData;
        private Button BtnReset;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvImportData;
        private System.Windows.Forms.Timer timer1;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn ProjectERPId;
        private DataGridViewTextBoxColumn ProjectTask;
        private DataGridViewTextBoxColumn ProjectTaskERPId;
        private DataGridViewTextBoxColumn TimeSheetTaskTypeERPId;
        private DataGridViewTextBoxColumn BillingCodeERPId;
        private DataGridViewTextBoxColumn StartDate;
        private DataGridViewTextBoxColumn EndDate;
        private DataGridViewTextBoxColumn EstimatedHrsQty;
        private DataGridViewTextBoxColumn EstimatedRatePerHrs;
        private DataGridViewTextBoxColumn EstimatedCost;
        private DataGridViewTextBoxColumn BudgetAmount;
        private DataGridViewTextBoxColumn BudgetCurrencyRate;
        private DataGridViewTextBoxColumn BudgetConvertedAmount;
        private DataGridViewTextBoxColumn BudgetCurrencyCode;
        private DataGridViewTextBoxColumn BudgetType;
        private DataGridViewTextBoxColumn BudgetIsEnabled;
        private DataGridViewTextBoxColumn BudgetPeriodStartDate;
        private DataGridViewTextBoxColumn BudgetPeriodEndDate;
        private DataGridViewTextBoxColumn Status;
        /// <summary>
        /// Holds a workbook path in Excel mode or a service address in web-service mode. Both
        /// loaders do nothing while it is null or empty; in Excel mode only an OK from the Settings
        /// dialog sets it.
        /// </summary>
        private string FileName { get; set; }
        public ImportMethod ImportMethodType { get; set; }
        private string CopyofFile { get; set; }
        private string FormName = "Project Task";
        private string BillingCode = "Billing Code";
        private string _Project = "Project";
        /// <summary>
        /// Created and wired once in the constructor, so its handlers are attached a single time
        /// however many imports run.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// The same worker as seen through DoWork's sender; StartImportProcess reads its
        /// CancellationPending after each row.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Rows read from the workbook by BindDataGrid. Once this is set, sorting uses it in
        /// preference to projectTasks.
        /// </summary>
        private List<GorillaService_Timesheet.ProjectTaskInfo> importProjects = null;
        /// <summary>
        /// Rows fetched by BindProjectsTasksList. It is replaced by an empty list when the fetch
        /// yields null or no rows.
        /// </summary>
        private List<GorillaService_Timesheet.ProjectTaskInfo> projectTasks = null;
        /// <summary>
        /// Number of ticked rows, used as ProgressTotal's Maximum. It is incremented without being
        /// cleared first, so each run counts from zero only because of its initial value and the
        /// reset in RunWorkerCompleted.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Rows handled so far in the current run; it is written to ProgressTotal.Value after each
        /// row is sent.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Has the same signature as SetControlPropertyValue, so that method can re-post itself to
        /// the UI thread through Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        private Service_Timesheet proxy = null;
        private string order = string.Empty;
        /// <summary>
        /// Index of the header last clicked; together with direction it decides whether the next
        /// click on the same header flips the sort to descending.
        /// </summary>
        private int SortedColumnIndex = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three labels replace the default captions and are used by the Load handler and the
        /// failure messages. The proxy is fetched once here and reused for every row the import
        /// sends.
        /// </summary>
        public ImportProjectTask(string _ProjectLabel, string _ProjctTaskLabel, string _BillingCode)
        {
            _Project = _ProjectLabel;
            FormName = _ProjctTaskLabel;
            BillingCode = _BillingCode;
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            lbldate.Text = System.DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            // Progress and cancellation must be enabled before RunWorkerAsync, since CancelAsync
            // throws when WorkerSupportsCancellation is false.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged +=
                new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// Opens the mapping dialog for the current source. In Excel mode the chosen file becomes
        /// FileName only on OK, and nothing loads until Reload is pressed. In NAV web-service mode
        /// FileName is set to the service address whatever the dialog returns, while the GP and SL
        /// branches leave it unchanged. An ImportMethodType other than Excel or WebService does
        /// nothing.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel) // imports from Excel File.
            {
                MappingExcel objmappingexcel = new MappingExcel(FileName, false);
                if (objmappingexcel.ShowDialog() == DialogResult.OK)
                    FileName = objmappingexcel.textBoxFileName.Text;
            }
            else if (ImportMethodType == ImportMethod.WebService) //imports from the Web Service
            {
                ProjectSettings _projectSettings = new ProjectSettings();
                if (Global.Selection == 3 || Global.Selection == 9) //NAV
                {
                    // Only the exact text "2009-2016" picks the older job-task-lines service; any
                    // other value picks the 2017 one.
                    if (_projectSettings.NAVVersion == "2009-2016")
                    {
                        MappingExcel objmapping = new MappingExcel(_projectSettings.ValdeBex_NAVProjectTaskService_JobTaskLines_Service, false, ImportMethod.WebService.ToString(), "Project Task");
                        FileName = _projectSettings.ValdeBex_NAVProjectTaskService_JobTaskLines_Service;
                        objmapping.ShowDialog();
                    }
                    else
                    {
                        MappingExcel objmapping = new MappingExcel(_projectSettings.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service, false, ImportMethod.WebService.ToString(), "Project Task");
                        FileName = _projectSettings.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service;
                        objmapping.ShowDialog();
                    }
                }
                if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) //GP
                {
                    MappingExcel objmapping = new MappingExcel(_projectSettings.ERPConnectionUrl_ProjectTask, false, ImportMethod.WebService.ToString(), "Project Task");
                    objmapping.ShowDialog();
                }
                if (Global.Selection == 13) //SL
                {
                    MappingExcel objmapping = new MappingExcel(_projectSettings.ERPConnectionUrl_ProjectTask, false, ImportMethod.WebService.ToString(), "Project Task");
                    objmapping.ShowDialog();
                }
            }
        }

        #region Events

        /// <summary>
        /// In web-service mode, FileName must end up non-empty, or BindProjectsTasksList loads
        /// nothing. Any selection outside the NAV and GP groups, SL included, reads
        /// ERPConnectionUrl_ProjectTask, which the Settings window writes for SL.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Excel mode rereads the workbook at FileName. Web-service mode first sets FileName to
            // the address for the configured ERP and then fetches.
            if (ImportMethodType == ImportMethod.Excel)
            {
                BindDataGrid();
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings _projectSettings = new ProjectSettings();
                if (Global.Selection == 3 || Global.Selection == 9) //NAV
                {
                    if (_projectSettings.NAVVersion == "2009-2016")
                        FileName = _projectSettings.ValdeBex_NAVProjectTaskService_JobTaskLines_Service;
                    else
                        FileName = _projectSettings.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service;

                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) //GP
                {
                    FileName = _projectSettings.ERPConnectionUrl_ProjectTask;
                }
                else
                    FileName = _projectSettings.ERPConnectionUrl_ProjectTask;
                BindProjectsTasksList();
            }
        }

        /// <summary>
        /// To get Project Task List from the SQL-GP/NAV Databases
        /// </summary>
        private void BindProjectsTasksList()
        {
            try
            {
                // An empty FileName leaves both the grid and projectTasks as they were.
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objsqldb = new ImportMasterData();
                    ProjectSettings _projectSettings = new ProjectSettings();

                    if (Global.Selection == 3 || Global.Selection == 9)  //NAV
                    {
                        // Unlike the Settings and Reload handlers, this loads only for "2009-2016"
                        // or "2017". Any other NAVVersion, or a selection outside the NAV, GP and
                        // SL groups, leaves projectTasks holding its previous list, which is then
                        // bound again.
                        if (_projectSettings.NAVVersion == "2009-2016")
                            projectTasks = objsqldb.GetProjectTaskListfromNAV();
                        else if (_projectSettings.NAVVersion == "2017")
                            projectTasks = objsqldb.GetProjectTaskListfromNAV2017andAbove();
                    }
                    else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11) //GP
                    {
                        // The GP setting picks between the database read and the other GP fetch. A
                        // value Convert.ToBoolean cannot parse throws, and the catch below logs
                        // it.
                        if (Convert.ToBoolean(_projectSettings.chkGPConnectToDB_ProjectTask))
                        {
                            projectTasks = objsqldb.GetProjectTaskListfromGPWithDB();
                        }
                        else
                        {
                            projectTasks = objsqldb.GetProjectTaskListfromGP();
                        }
                    }
                    else if (Global.Selection == 13) //SL
                    {
                        projectTasks = objsqldb.GetProjectTaskListfromSLWithDB();
                    }
                    // Binding an empty list, rather than leaving the old source, clears the grid
                    // when the source returns nothing.
                    if (projectTasks != null && projectTasks.Count > 0)
                        DgvImportData.DataSource = projectTasks;
                    else
                    {
                        projectTasks = new List<ProjectTaskInfo>();
                        DgvImportData.DataSource = projectTasks;
                    }
                }
            }
            catch (Exception ex)
            {
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Categories.Add("Exception Loading Project Tasks");
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "ImportProjectTask.cs " + ex.ToString();
                myLogEntry.EventId = 100;
                myLogEntry.Title = "Exception while loading Project Tasks";
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
            }
        }

        /// <summary>
        /// Copies the live log to IntegrationAppLogsCopy.log in the same folder, overwriting any
        /// earlier copy, then opens the copy maximized through the shell's file association. Any
        /// failure, such as a missing log, is shown in a message box.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string DiectoryPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = DiectoryPath.Substring(0, DiectoryPath.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";
                System.IO.File.Copy(DiectoryPath, CopyofFile, true);
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.FileName = @CopyofFile;
                pi.UseShellExecute = true;
                pi.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(pi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Deletes the copy made by BtnviewLog by rebuilding the same path; the File.Exists check
        /// skips it when no copy was made.
        /// </summary>
        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string DiectoryPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = DiectoryPath.Substring(0, DiectoryPath.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds Excel Sheet Data to Grid
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objXLDB = new ImportMasterData();
                    // importProjects is replaced even when the workbook yields no rows, but the
                    // grid is rebound only when rows exist. An empty read therefore leaves the
                    // earlier rows on screen, while later sorting works on the empty list.
                    importProjects = objXLDB.ReadProjectsTaskExcel(FileName);
                    if (importProjects.Count > 0)
                        DgvImportData.DataSource = importProjects;
                }
            }
            catch (Exception ex)
            {
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Categories.Add("Exception Loading Project Tasks");
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "ImportProjectTask.cs " + ex.ToString();
                myLogEntry.EventId = 100;
                myLogEntry.Title = "Exception while loading Project Tasks";
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
            }
        }

        /// <summary>
        /// The grid and the Select column are read-only, so ticks are flipped here by hand. The
        /// handler acts only when a data row is clicked (the header row has index -1) and the
        /// current cell is in the Select column. Each row in the current selection is then flipped
        /// on its own, so two selected rows, one ticked and one not, swap states.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow dgvRow in DgvImportData.SelectedRows)
                {

                    if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        bool bCheck = (bool)(Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value));
                        if (bCheck == true)
                        {
                            dgvRow.Cells["IsSelected"].Value = false;
                        }
                        else
                            dgvRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Select or Deselect all rows in the Grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            // Only rows whose ProjectERPId shows non-empty text are ticked; other rows keep their
            // current tick.
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvRow in DgvImportData.Rows)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvRow.Cells["ProjectERPId"].Value)))
                    {
                        dgvRow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dgvRow in DgvImportData.Rows)
                {
                    // Clears the tick on every row, including rows that Select All skipped.
                    dgvRow.Cells["IsSelected"].Value = false;
                }
            }
        }

        #endregion

        #region Background Worker

        /// <summary>
        /// This is the event handler for the background thread RunWorkerCompleted event....this event occurs when your background thread has completed executing.....at this time, reset any flags and handle any exceptions
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The counters are cleared on every outcome, so the next run counts from zero. An
            // error arrives here only if something escapes StartImportProcess's own outer catch.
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
        /// This is the event handler for the background thread ProgressChanged event....this event occurs when your background thread to must update the UI thread
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.ProgressTotal.Value = e.ProgressPercentage;
            this.ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// This is the event handler where your background work is completed....this is where you will recursively call a worker method or thread to accomplish "blocking" work....Remember not to use the UI controls inside this method...use the ProgressChanged method to update the UI thread.  This method is where you should check the CancellationPending flag to see if the user or the application has called the CancelAsync method off the main form
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Keeping the worker in a field lets StartImportProcess check CancellationPending
            // without being handed the worker.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }

        #endregion


        /// <summary>
        /// Process to Import Selected Project Tasks into App.
        /// </summary>
        /// <param name="e"></param>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            // Runs on the worker thread. Every read or write of the grid goes through
            // DgvImportData.Invoke, which runs the delegate on the UI thread and waits for it to
            // finish.
            try
            {
                DgvImportData.Invoke((MethodInvoker)delegate
                {
                    foreach (DataGridViewRow dgvRow in DgvImportData.Rows)
                    {
                        if (Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value))
                        {
                            iCount++;
                        }
                    }
                });

                // Maximum must be set before any Value, because ProgressBar rejects a Value above
                // Maximum. For example, four ticked rows give ProgressTotal a Maximum of 4, and
                // ProgressUpload steps through 1, 2 and 3 for each row before dropping back to 0.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                LoginSettins loginSettins = new LoginSettins();
                int s = 0;
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                // Ticked rows are copied into a list on the UI thread, so the loop below never
                // enumerates the grid's rows off that thread. s is the column count (20), so s - 1
                // addresses Status, the last column added. Cells are indexed by column index
                // rather than display order, so users reordering columns does not move it.
                DgvImportData.Invoke((MethodInvoker)delegate
                {
                    s = DgvImportData.Columns.Count;
                    foreach (DataGridViewRow row in DgvImportData.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                        {
                            rows.Add(row);
                        }
                    }
                });
                foreach (DataGridViewRow dgvRow in rows)
                {
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // DataBoundItem is the ProjectTaskInfo from the bound list. A row without
                        // one is skipped with no colour, status or progress update, although
                        // TotalprogressCounter still counts it.
                        ProjectTaskInfo objImport = DgvImportData.Invoke((Func<object>)(() => dgvRow.DataBoundItem)) as ProjectTaskInfo;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (objImport != null)

                        {
                            try
                            {

                                // Each row is a separate service call using the global
                                // credentials; a non-zero result counts as success and zero as
                                // failure.
                                long result = proxy.CreateOrUpdateProjectTask(Global.Username, objImport, Global.password);

                                if (result != 0)
                                {
                                    // Success paints every cell green and writes "Success" into
                                    // Status. It also deselects the row, because a selected row
                                    // shows SelectionBackColor instead of the cell BackColor.
                                    DgvImportData.Invoke((MethodInvoker)delegate
                                    {
                                    dgvRow.Selected = false;
                                    for (int i = 0; i < s; i++)
                                    {
                                        dgvRow.Cells[i].Style.BackColor = Color.Green;
                                        dgvRow.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dgvRow.Cells[s - 1].Value = "Success";
                                    });
                                }

                                else
                                {
                                    DgvImportData.Invoke((MethodInvoker)delegate
                                    {
                                    for (int i = 0; i < s; i++)
                                    {
                                        dgvRow.Cells[i].Style.BackColor = Color.Red;
                                        dgvRow.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dgvRow.Selected = false;
                                    // A zero result is logged with a fixed message built from
                                    // FormName, and the same text becomes each cell's tooltip.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create " + FormName + " Failed");
                                    dgvRow.Cells[s - 1].Value = "Failed";

                                    for (int j = 0; j < s; j++)
                                        dgvRow.Cells[j].ToolTipText = "Create " + FormName + " Failed";

                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                DgvImportData.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i < s; i++)
                                {
                                    dgvRow.Cells[i].Style.BackColor = Color.Red;
                                    dgvRow.Cells[i].Style.ForeColor = Color.White;
                                }
                                dgvRow.Selected = false;
                                // Each comma-separated part of the message is logged as its own
                                // entry, so "A, B" gives two entries, "A" and " B" with its
                                // leading space kept. The tooltip keeps the whole message.
                                string[] errorsplit = ex.Message.Split(',');
                                string Errormessage = string.Empty;
                                foreach (string sep in errorsplit)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", sep);
                                }
                                dgvRow.Cells[s - 1].Value = "Failed";
                                for (int j = 0; j < s; j++)
                                    dgvRow.Cells[j].ToolTipText = ex.Message;
                                });
                            }
                            // The upload bar reaches stage 3, the total bar advances by one row,
                            // and the upload bar then resets to 0 for the next row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row has been sent, so a second
                            // click on Import lets the current call finish and stops before the
                            // next row. Setting e.Cancel makes RunWorkerCompleted report the run
                            // as Cancelled.
                            if (bwIEAsync.CancellationPending)
                            {
                                {
                                    System.Threading.Thread.Sleep(100);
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
                // Only a fixed message is logged here; the exception's own text is not recorded.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }
        }

        #region SetControlPropertyValue
        //This method is used to update Progress Bar [Totalprogres and Progress]
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Off the UI thread, the method calls itself again through Control.Invoke, which
            // blocks until the UI thread has applied the value.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback oCallback = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(oCallback, new object[] { oControl, propName, propValue });
            }
            else
            {
                // The property is found by reflection using a case-insensitive name match, so
                // "maximum" and "Maximum" both work. A name that matches nothing is silently
                // ignored, and a rejected value surfaces as an exception from SetValue.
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
        #endregion "SetControlPropertyValue"

        /// <summary>
        /// Importing of Project Tasks.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            // The same button starts an import or, while one is running, asks it to stop. The
            // progress bars and their labels become visible and stay visible afterwards.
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
                //Start the asynchronous operation.
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Indexes 1, 2, 3 and 5 are ProjectERPId, ProjectTask, ProjectTaskERPId and
        /// BillingCodeERPId, in the AddRange order of InitializeComponent. Changing that order
        /// changes which headers receive these labels.
        /// </summary>
        private void ImportProjectTask_Load(object sender, EventArgs e)
        {
            this.Text = "Import " + FormName + "s";
            BtnImportData.Text = "Import " + FormName + "s";
            DgvImportData.Columns[1].HeaderText = _Project + " ERPId";
            DgvImportData.Columns[2].HeaderText = FormName;
            DgvImportData.Columns[3].HeaderText = FormName + " ERPId";
            DgvImportData.Columns[5].HeaderText = BillingCode + " ERPId";
        }

        /// <summary>
        /// Only the ProjectTaskERPId and ProjectTask columns actually sort. A click on any other
        /// header still sets SortedColumnIndex and resets direction to ascending, so the next click
        /// on a sortable header sorts ascending.
        /// </summary>
        private void DgvImportData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewColumn newColumn = DgvImportData.Columns[e.ColumnIndex];
            if (newColumn != null)
            {
                string columnName = newColumn.DataPropertyName;
                int currentColumnIndex = e.ColumnIndex;

                // direction and SortOrder are different enums, so they are compared by name, and
                // "Ascending" matches in both. For example, clicking column 3 three times sorts it
                // ascending, then descending, then ascending again.
                if (this.SortedColumnIndex == currentColumnIndex && direction.ToString() == SortOrder.Ascending.ToString())
                {
                    direction = ListSortDirection.Descending;
                    this.SortedColumnIndex = currentColumnIndex;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                    this.SortedColumnIndex = currentColumnIndex;
                }

                if (importProjects == null && projectTasks == null)
                    return;
                // Each sort binds a new sorted copy while the stored list keeps its load order.
                // Rebinding rebuilds the rows, so ticks in the unbound Select column and any
                // Status results are cleared.
                if (columnName == "ProjectTaskERPId")
                {
                    if (direction == ListSortDirection.Ascending)
                    {
                        if (importProjects != null)
                        {
                            DgvImportData.DataSource = importProjects.OrderBy(s => s.ProjectTaskERPId).ToList();
                        }
                        else
                        {
                            DgvImportData.DataSource = projectTasks.OrderBy(s => s.ProjectTaskERPId).ToList();
                        }
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    else
                    {
                        // The null-coalescing operator takes the workbook list first, matching the
                        // precedence used in the ascending branch.
                        DgvImportData.DataSource = (importProjects ?? projectTasks).OrderByDescending(s => s.ProjectTaskERPId).ToList();
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                }
                if (columnName == "ProjectTask")
                {
                    if (direction == ListSortDirection.Ascending)
                    {
                        if (importProjects != null)
                        {
                            DgvImportData.DataSource = importProjects.OrderBy(s => s.ProjectTask).ToList();
                        }
                        else
                        {
                            DgvImportData.DataSource = projectTasks.OrderBy(s => s.ProjectTask).ToList();
                        }
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }
                    else
                    {
                        DgvImportData.DataSource = (importProjects ?? projectTasks).OrderByDescending(s => s.ProjectTask).ToList();
                        newColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the tooltip, error provider and timer,
        /// before disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The grid and every column are read-only, and the Select and
        /// Status columns have no DataPropertyName, so they stay unbound. Because both loaders turn
        /// off AutoGenerateColumns before binding, only these twenty columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportProjectTask));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolTip1 = new ToolTip(this.components);
            this.lbldate = new Label();
            this.BtnSelectall = new Button();
            this.LblProgressTotal = new Label();
            this.BtnSelectNone = new Button();
            this.LblProgressUpload = new Label();
            this.BtnviewLog = new Button();
            this.Btntroubleshoot = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnImportData = new Button();
            this.ProgressTotal = new ProgressBar();
            this.ProgressUpload = new ProgressBar();
            this.panel1 = new Panel();
            this.BtnReset = new Button();
            this.DgvImportData = new DataGridView();
            this.IsSelected = new DataGridViewCheckBoxColumn();
            this.ProjectERPId = new DataGridViewTextBoxColumn();
            this.ProjectTask = new DataGridViewTextBoxColumn();
            this.ProjectTaskERPId = new DataGridViewTextBoxColumn();
            this.TimeSheetTaskTypeERPId = new DataGridViewTextBoxColumn();
            this.BillingCodeERPId = new DataGridViewTextBoxColumn();
            this.StartDate = new DataGridViewTextBoxColumn();
            this.EndDate = new DataGridViewTextBoxColumn();
            this.EstimatedHrsQty = new DataGridViewTextBoxColumn();
            this.EstimatedRatePerHrs = new DataGridViewTextBoxColumn();
            this.EstimatedCost = new DataGridViewTextBoxColumn();
            this.BudgetAmount = new DataGridViewTextBoxColumn();
            this.BudgetCurrencyRate = new DataGridViewTextBoxColumn();
            this.BudgetConvertedAmount = new DataGridViewTextBoxColumn();
            this.BudgetCurrencyCode = new DataGridViewTextBoxColumn();
            this.BudgetType = new DataGridViewTextBoxColumn();
            this.BudgetIsEnabled = new DataGridViewTextBoxColumn();
            this.BudgetPeriodStartDate = new DataGridViewTextBoxColumn();
            this.BudgetPeriodEndDate = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = Color.LightCoral;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new Point(7, 567);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new Size(68, 16);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "DateTime";
            // 
            // BtnSelectall
            // 
            this.BtnSelectall.FlatStyle = FlatStyle.Popup;
            this.BtnSelectall.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnSelectall.Location = new Point(32, 12);
            this.BtnSelectall.Name = "BtnSelectall";
            this.BtnSelectall.Size = new Size(94, 23);
            this.BtnSelectall.TabIndex = 1;
            this.BtnSelectall.Text = "Select &All";
            this.BtnSelectall.UseVisualStyleBackColor = true;
            this.BtnSelectall.Click += new EventHandler(this.BtnSelectall_Click);
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressTotal.Location = new Point(7, 540);
            this.LblProgressTotal.Name = "LblProgressTotal";
            this.LblProgressTotal.Size = new Size(97, 16);
            this.LblProgressTotal.TabIndex = 2;
            this.LblProgressTotal.Text = "Total Progress";
            this.LblProgressTotal.Visible = false;
            // 
            // BtnSelectNone
            // 
            this.BtnSelectNone.BackgroundImageLayout = ImageLayout.None;
            this.BtnSelectNone.FlatStyle = FlatStyle.Popup;
            this.BtnSelectNone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnSelectNone.Location = new Point(168, 12);
            this.BtnSelectNone.Name = "BtnSelectNone";
            this.BtnSelectNone.Size = new Size(102, 23);
            this.BtnSelectNone.TabIndex = 1;
            this.BtnSelectNone.Text = "Select &None";
            this.BtnSelectNone.UseVisualStyleBackColor = true;
            this.BtnSelectNone.Click += new EventHandler(this.BtnSelectNone_Click);
            // 
            // LblProgressUpload
            // 
            this.LblProgressUpload.AutoSize = true;
            this.LblProgressUpload.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressUpload.Location = new Point(7, 512);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new Size(111, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Upload Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = FlatStyle.Popup;
            this.BtnviewLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnviewLog.Location = new Point(1060, 12);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new EventHandler(this.BtnviewLog_Click);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = Color.White;
            this.Btntroubleshoot.FlatStyle = FlatStyle.Popup;
            this.Btntroubleshoot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.Btntroubleshoot.Location = new Point(1190, 12);
            this.Btntroubleshoot.Name = "Btntroubleshoot";
            this.Btntroubleshoot.Size = new Size(75, 23);
            this.Btntroubleshoot.TabIndex = 1;
            this.Btntroubleshoot.Text = "&Settings";
            this.Btntroubleshoot.UseVisualStyleBackColor = true;
            this.Btntroubleshoot.Click += new EventHandler(this.Btntroubleshoot_Click);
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
            this.BtnImportData.BackColor = Color.White;
            this.BtnImportData.FlatStyle = FlatStyle.Popup;
            this.BtnImportData.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnImportData.Location = new Point(525, 12);
            this.BtnImportData.Name = "BtnImportData";
            this.BtnImportData.Size = new Size(294, 23);
            this.BtnImportData.TabIndex = 98;
            this.BtnImportData.Text = "&Import Project Task";
            this.BtnImportData.UseVisualStyleBackColor = false;
            this.BtnImportData.Click += new EventHandler(this.btnImportData_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new Point(132, 540);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new Size(1210, 18);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new Point(132, 510);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new Size(1210, 18);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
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
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1354, 620);
            this.panel1.TabIndex = 5;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnReset.Location = new Point(1190, 581);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(83, 27);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);
            // 
            // DgvImportData
            // 
            this.DgvImportData.AllowUserToAddRows = false;
            this.DgvImportData.AllowUserToDeleteRows = false;
            this.DgvImportData.AllowUserToOrderColumns = true;
            this.DgvImportData.BackgroundColor = SystemColors.ButtonShadow;
            this.DgvImportData.BorderStyle = BorderStyle.None;
            this.DgvImportData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgvImportData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportData.Columns.AddRange(new DataGridViewColumn[] {
            this.IsSelected,
            this.ProjectERPId,
            this.ProjectTask,
            this.ProjectTaskERPId,
            this.TimeSheetTaskTypeERPId,
            this.BillingCodeERPId,
            this.StartDate,
            this.EndDate,
            this.EstimatedHrsQty,
            this.EstimatedRatePerHrs,
            this.EstimatedCost,
            this.BudgetAmount,
            this.BudgetCurrencyRate,
            this.BudgetConvertedAmount,
            this.BudgetCurrencyCode,
            this.BudgetType,
            this.BudgetIsEnabled,
            this.BudgetPeriodStartDate,
            this.BudgetPeriodEndDate,
            this.Status});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgvImportData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportData.Location = new Point(32, 54);
            this.DgvImportData.Name = "DgvImportData";
            this.DgvImportData.ReadOnly = true;
            this.DgvImportData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DgvImportData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportData.RowHeadersVisible = false;
            this.DgvImportData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportData.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DgvImportData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportData.Size = new Size(1322, 404);
            this.DgvImportData.StandardTab = true;
            this.DgvImportData.TabIndex = 92;
            this.DgvImportData.CellContentClick += new DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
            this.DgvImportData.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DgvImportData_ColumnHeaderMouseClick);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            // 
            // ProjectERPId
            // 
            this.ProjectERPId.DataPropertyName = "ProjectERPId";
            this.ProjectERPId.HeaderText = "Project Name";
            this.ProjectERPId.Name = "ProjectERPId";
            this.ProjectERPId.ReadOnly = true;
            this.ProjectERPId.Width = 120;
            // 
            // ProjectTask
            // 
            this.ProjectTask.DataPropertyName = "ProjectTask";
            this.ProjectTask.HeaderText = "Project Task";
            this.ProjectTask.Name = "ProjectTask";
            this.ProjectTask.ReadOnly = true;
            this.ProjectTask.Width = 150;
            // 
            // ProjectTaskERPId
            // 
            this.ProjectTaskERPId.DataPropertyName = "ProjectTaskERPId";
            this.ProjectTaskERPId.HeaderText = "Project Task Code";
            this.ProjectTaskERPId.Name = "ProjectTaskERPId";
            this.ProjectTaskERPId.ReadOnly = true;
            this.ProjectTaskERPId.Width = 120;
            // 
            // TimeSheetTaskTypeERPId
            // 
            this.TimeSheetTaskTypeERPId.DataPropertyName = "TimeSheetTaskTypeERPId";
            this.TimeSheetTaskTypeERPId.HeaderText = "Task Type";
            this.TimeSheetTaskTypeERPId.Name = "TimeSheetTaskTypeERPId";
            this.TimeSheetTaskTypeERPId.ReadOnly = true;
            // 
            // BillingCodeERPId
            // 
            this.BillingCodeERPId.DataPropertyName = "BillingCodeERPId";
            this.BillingCodeERPId.HeaderText = "Billing Code";
            this.BillingCodeERPId.Name = "BillingCodeERPId";
            this.BillingCodeERPId.ReadOnly = true;
            this.BillingCodeERPId.Width = 120;
            // 
            // StartDate
            // 
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.HeaderText = "Start Date";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // EndDate
            // 
            this.EndDate.DataPropertyName = "EndDate";
            this.EndDate.HeaderText = "End Date";
            this.EndDate.Name = "EndDate";
            this.EndDate.ReadOnly = true;
            // 
            // EstimatedHrsQty
            // 
            this.EstimatedHrsQty.DataPropertyName = "EstimatedHrsQty";
            this.EstimatedHrsQty.HeaderText = "Est hrs";
            this.EstimatedHrsQty.Name = "EstimatedHrsQty";
            this.EstimatedHrsQty.ReadOnly = true;
            // 
            // EstimatedRatePerHrs
            // 
            this.EstimatedRatePerHrs.DataPropertyName = "EstimatedRatePerHrs";
            this.EstimatedRatePerHrs.HeaderText = "Est Rate";
            this.EstimatedRatePerHrs.Name = "EstimatedRatePerHrs";
            this.EstimatedRatePerHrs.ReadOnly = true;
            // 
            // EstimatedCost
            // 
            this.EstimatedCost.DataPropertyName = "EstimatedCost";
            this.EstimatedCost.HeaderText = "Est Cost";
            this.EstimatedCost.Name = "EstimatedCost";
            this.EstimatedCost.ReadOnly = true;
            // 
            // BudgetAmount
            // 
            this.BudgetAmount.DataPropertyName = "BudgetAmount";
            this.BudgetAmount.HeaderText = "Budget Amount";
            this.BudgetAmount.Name = "BudgetAmount";
            this.BudgetAmount.ReadOnly = true;
            // 
            // BudgetCurrencyRate
            // 
            this.BudgetCurrencyRate.DataPropertyName = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.HeaderText = "Budget Currency Rate";
            this.BudgetCurrencyRate.Name = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.ReadOnly = true;
            // 
            // BudgetConvertedAmount
            // 
            this.BudgetConvertedAmount.DataPropertyName = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.HeaderText = "Budget Converted Amount";
            this.BudgetConvertedAmount.Name = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.ReadOnly = true;
            // 
            // BudgetCurrencyCode
            // 
            this.BudgetCurrencyCode.DataPropertyName = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.HeaderText = "Budget Currency Code";
            this.BudgetCurrencyCode.Name = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.ReadOnly = true;
            // 
            // BudgetType
            // 
            this.BudgetType.DataPropertyName = "BudgetType";
            this.BudgetType.HeaderText = "Budget Type";
            this.BudgetType.Name = "BudgetType";
            this.BudgetType.ReadOnly = true;
            // 
            // BudgetIsEnabled
            // 
            this.BudgetIsEnabled.DataPropertyName = "BudgetIsEnabled";
            this.BudgetIsEnabled.HeaderText = "Budget Is Enabled";
            this.BudgetIsEnabled.Name = "BudgetIsEnabled";
            this.BudgetIsEnabled.ReadOnly = true;
            // 
            // BudgetPeriodStartDate
            // 
            this.BudgetPeriodStartDate.DataPropertyName = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.HeaderText = "Budget Period Start Date";
            this.BudgetPeriodStartDate.Name = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.ReadOnly = true;
            // 
            // BudgetPeriodEndDate
            // 
            this.BudgetPeriodEndDate.DataPropertyName = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.HeaderText = "Budget Period End Date";
            this.BudgetPeriodEndDate.Name = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // ImportProjectTask
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1354, 620);
            this.Controls.Add(this.panel1);
            this.Margin = new Padding(2);
            this.Name = "ImportProjectTask";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Project Task";
            this.Load += new EventHandler(this.ImportProjectTask_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
