/*
 * Loads project-user assignments into a grid, either from an Excel file or from an ERP source read
 * through ImportMasterData, lets the user tick rows, and then sends each ticked row to the
 * timesheet service proxy on a background worker. Settings and Reload both branch on
 * ImportMethodType and Global.Selection, and FileName carries the file path or ERP URL between
 * them. Reload must bind the grid before Import has anything to send. During an import, the worker
 * thread reads and updates the grid only through Invoke or SetControlPropertyValue, paints each
 * processed row green or red and writes Success or Failed into the last column, while iCount and
 * TotalprogressCounter drive the two progress bars.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.Classes;

namespace JalraBex.IntegrationApp.ImportMasters
{
    public partial class ImportProjectUsers : Form
    {
        /// <summary>
        /// Holds the Excel path in Excel mode, or the ERP connection URL copied from
        /// ProjectSettings in web service mode; both binding methods do nothing while it is null or
        /// empty.
        /// </summary>
        private string FileName { get; set; }

        private string CopyofFile { get; set; }

        /// <summary>
        /// Chooses the branch taken by Settings and Reload; any value other than Excel or
        /// WebService makes both buttons do nothing.
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }

        /// <summary>
        /// The constructor replaces this default, and the value then appears in the title, the
        /// button text, the ERPId header and the failure messages.
        /// </summary>
        private string FormName = "Project";

        /// <summary>
        /// One worker is reused for every run, and its handlers are attached once in the
        /// constructor, so a new run can only start after the previous one has completed.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set from the sender in DoWork so that StartImportProcess can poll CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Ticked-row count, used as the maximum of the total bar; it is only incremented during a
        /// run and relies on the completion handler resetting it to 0.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Ticked rows processed so far; after the third ticked row it is 3, and that becomes the
        /// total bar's Value.
        /// </summary>
        private int TotalprogressCounter = 0;
        Service_Timesheet proxy = null;

        public ImportProjectUsers(string _ProjectLabel)
        {
            FormName = _ProjectLabel;
            // The proxy is created once per form and shared by every row of every import run.
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            this.lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            // timer1 runs with the 1000 ms interval set in the designer.
            timer1.Start();

            // Progress reporting and cancellation are enabled here so that the Import button can
            // later call CancelAsync on a running worker.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(this.bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(this.bwAsync_DoWork);
        }

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (this.ImportMethodType == ImportMethod.Excel)
            {
                MappingExcel m = new MappingExcel(this.FileName, false, null, null);
                if (m.ShowDialog() == DialogResult.OK)
                {
                    // FileName is replaced only when the dialog returns OK; the grid is not
                    // re-read until Reload is pressed.
                    this.FileName = m.textBoxFileName.Text;
                }
            }
            else if (this.ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSetting = new ProjectSettings();

                // Selection values 3 and 9 do nothing; 4, 5, 10 and 11 open the mapping dialog on
                // the stored ERP URL; any other value does nothing.
                if ((Global.Selection == 3) || (Global.Selection == 9))
                {
                    /*QuickBooks*/
                }
                else if ((Global.Selection == 4) || (Global.Selection == 5) || (Global.Selection == 10) || (Global.Selection == 11))
                {
                    /*For Navisiton/Dynamics GP/Sage300/Dynamics AX- Only editing Import Progress Log is enabled*/
                    MappingExcel m = new MappingExcel(objProjectSetting.ERPConnectionUrl_ProjectUser, false, ImportMethod.WebService.ToString(), "Project User");
                    // The dialog result is ignored, so this branch never changes FileName.
                    m.ShowDialog();
                }
            }
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (this.ImportMethodType == ImportMethod.Excel)
            {
                BindDataGrid();
            }
            else if (this.ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSetting = new ProjectSettings();
                // FileName is refreshed from the settings on every Reload, so the non-empty check
                // in BindProjectsUsersList always sees the current URL.
                FileName = objProjectSetting.ERPConnectionUrl_ProjectUser;
                BindProjectsUsersList();
            }
        }

        private void BindProjectsUsersList()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.FileName))
                {
                    // With auto-generation off, only the designer columns are shown, bound by
                    // DataPropertyName; IsSelected and Status have no property name, so they stay
                    // unbound and hold the per-row tick and result.
                    this.DgvImportData.AutoGenerateColumns = false;

                    ImportMasterData objImportMasterData = new ImportMasterData();
                    // Stays null for selections 3, 9 or any unlisted value, which leads to an
                    // empty list being bound below.
                    List<ProjectUserInfo> lstProjectUserList = null;

                    if ((Global.Selection == 3) || (Global.Selection == 9))
                    {
                        /*QuickBooks*/
                    }
                    else if ((Global.Selection == 4) || (Global.Selection == 5) || (Global.Selection == 10) || (Global.Selection == 11))
                    {
                        /*GP and Sage300 and ax*/
                        ProjectSettings projectsetting = new ProjectSettings();
                        // The setting picks the database read or the other read; if the conversion
                        // or the read throws, the catch logs it and the grid keeps its previous
                        // rows.
                        if (Convert.ToBoolean(projectsetting.chkGPConnectToDB_ProjectUser) == true)
                        {
                            lstProjectUserList = objImportMasterData.GetProjectUserMappingListfromGPWithDB();
                            /*Reading Data from GP*/
                        }
                        else
                        {
                            lstProjectUserList = objImportMasterData.GetProjectUsersListfromGP();
                            /*Reading Data from GP*/
                        }
                    }
                   // Rows are sorted by UserCode and then ProjectERPId, so (u2,p1), (u1,p2),
                   // (u1,p1) become (u1,p1), (u1,p2), (u2,p1); a null or empty result binds an
                   // empty list, which clears stale rows.
                   if (lstProjectUserList != null && lstProjectUserList.Count > 0)
                        this.DgvImportData.DataSource = lstProjectUserList.OrderBy(t => t.UserCode).ThenBy(t => t.ProjectERPId).ToList();
                    else
                   {
                        lstProjectUserList = new List<ProjectUserInfo>();
                        this.DgvImportData.DataSource = lstProjectUserList;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are only logged, never shown to the user.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Project Users");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "ImportProjectUsers.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading project users";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string testpath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // The copy sits in the log's own folder, and the copy is what gets opened, not the
                // live log; overwrite true replaces the copy left by an earlier click.
                CopyofFile = testpath.Substring(0, testpath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                System.IO.File.Copy(testpath, this.CopyofFile, true);
                ProcessStartInfo procstartinfo = new ProcessStartInfo();
                procstartinfo.FileName = CopyofFile;
                procstartinfo.UseShellExecute = true;
                procstartinfo.WindowStyle = ProcessWindowStyle.Maximized;
                // UseShellExecute opens the copy in whatever application the shell associates with
                // .log files.
                System.Diagnostics.Process.Start(procstartinfo);
            }
            catch (Exception ex)
            {
                // Any failure here, such as a missing log file, is shown as a message box.
                MessageBox.Show(ex.Message);
            }
        }

        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string testpath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = testpath.Substring(0, testpath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Deletes the log copy made by View Log, if one exists.
                if (File.Exists(CopyofFile))
                    System.IO.File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// To bind data to grid.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(this.FileName))
                {
                    this.DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objImportMasterData = new ImportMasterData();
                    List<ProjectUserInfo> lstProjectUserList = objImportMasterData.ReadProjectUsersExcel(this.FileName);

                    // Unlike the web service path, an empty result leaves the rows already bound,
                    // and the Excel order is kept unsorted.
                    if (lstProjectUserList.Count > 0)
                        this.DgvImportData.DataSource = lstProjectUserList;
                }
            }
            catch (Exception ex)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Project Users");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "ImportProjectUsers.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading project users";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }

        /// <summary>
        /// The grid and its IsSelected column are read-only, so a click does not toggle the
        /// checkbox by itself; this handler flips the stored value instead.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)//Exception occuring when select the checkbox without selecting the row.
            {
                bool isSelected;
                foreach (DataGridViewRow row in this.DgvImportData.SelectedRows)
                {
                    // Acts only when the current cell is in the IsSelected column, and then flips
                    // every selected row; with two selected rows, one ticked and one not, both
                    // swap states.
                    if (this.DgvImportData.CurrentCell.OwningColumn.Name == Convert.ToString(IsSelected.Name))
                    {
                        isSelected = isSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (isSelected)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }

        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (this.DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.DgvImportData.Rows)
                {
                    // Rows with an empty ProjectERPId are left unticked.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["ProjectERPId"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (this.DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.DgvImportData.Rows)
                {
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The counters are reset on every outcome so that the next run counts ticked rows from
            // zero; only a worker error is shown to the user.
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
            // A Value outside the bar's Minimum..Maximum makes the ProgressBar throw, so the
            // percentage must fit both bars.
            this.ProgressTotal.Value = e.ProgressPercentage;
            this.ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so everything below that touches controls must
            // be marshalled to the UI thread.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }

        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Invoke blocks until the delegate has run on the UI thread, so iCount is final
                // before it is used as Maximum.
                this.Invoke((MethodInvoker)delegate
                {
                    foreach (DataGridViewRow row in this.DgvImportData.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                        {
                            iCount++;
                        }
                    }
                });
                SetControlPropertyValue(this.ProgressTotal, "Maximum", (Int32)iCount);
                // The upload bar covers one row in three steps: 1 at the start, 2 before the
                // service call, 3 after it, then back to 0.
                SetControlPropertyValue(this.ProgressUpload, "Maximum", (Int32)3);//Upload Progress
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(this.ProgressUpload, "Value", (Int32)1);

                LoginSettins objLogin = new LoginSettins();
                int columncount = 0;
                List<DataGridViewRow> lstRows = null;
                // The rows are copied into a list on the UI thread; the loop then walks that list,
                // but each row's cells are still read inside Invoke.
                this.Invoke((MethodInvoker)delegate
                {
                    columncount = DgvImportData.Columns.Count;
                    lstRows = this.DgvImportData.Rows.Cast<DataGridViewRow>().ToList();
                });
                foreach (DataGridViewRow row in lstRows)
                {
                    bool isChecked = false;
                    ProjectUserInfo objProjectInfo = null;
                    this.Invoke((MethodInvoker)delegate
                    {
                        isChecked = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        // DataBoundItem is the bound ProjectUserInfo; it is null when the row is
                        // not bound to one, and such rows are skipped after being counted.
                        objProjectInfo = row.DataBoundItem as ProjectUserInfo;
                    });
                    if (isChecked)
                    {
                        TotalprogressCounter += 1;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(this.ProgressUpload, "Value", (Int32)2); //Upload Progress
                        if (objProjectInfo != null)
                        {
                            try
                            {
                                // The call runs on the worker thread so the form stays responsive.
                                // A false result marks the row red and Failed with a generic
                                // tooltip, and an exception does the same with its message as the
                                // tooltip.
                                if (proxy.AssignOrRemoveProjectUser(Global.Username, objProjectInfo, Global.password))
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        row.Selected = false;
                                        for (int index = 0; index < columncount; index++)
                                        {
                                            row.Cells[index].Style.BackColor = Color.Green;
                                            row.Cells[index].Style.ForeColor = Color.White;
                                        }
                                        // columncount - 1 is the Status column, the fifth in the
                                        // designer; Cells indexes follow column Index, not display
                                        // order, so reordering columns does not move it.
                                        row.Cells[columncount - 1].Value = "Success";
                                    });
                                }
                                else
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        for (int index = 0; index < columncount; index++)
                                        {
                                            row.Cells[index].Style.BackColor = Color.Red;
                                            row.Cells[index].Style.ForeColor = Color.White;
                                        }
                                        row.Selected = false;
                                    });
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create " + this.FormName + " Failed");
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        row.Cells[columncount - 1].Value = "Failed";
                                        for (int colindex = 0; colindex < columncount; colindex++)
                                            row.Cells[colindex].ToolTipText = "Create " + this.FormName + " Failed";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                    for (int index = 0; index < columncount; index++)
                                    {
                                        row.Cells[index].Style.BackColor = Color.Red;
                                        row.Cells[index].Style.ForeColor = Color.White;
                                    }
                                    row.Selected = false;
                                });

                                // The message is split on commas and each part is logged as a
                                // separate entry, so "A,B" logs A and then B; the tooltip still
                                // shows the whole message.
                                string[] Error = ex.Message.Split(',');
                                string sErrorMessage = string.Empty;
                                foreach (string sError in Error)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", sError);
                                }
                                this.Invoke((MethodInvoker)delegate
                                {
                                    row.Cells[columncount - 1].Value = "Failed";
                                    for (int colindex = 0; colindex < columncount; colindex++)
                                        row.Cells[colindex].ToolTipText = ex.Message;
                                });
                            }
                            SetControlPropertyValue(this.ProgressUpload, "Value", (Int32)3); //Upload Progress
                            // Only ticked rows advance the counter, so after the last one the
                            // total bar reaches iCount.
                            SetControlPropertyValue(this.ProgressTotal, "Value", (Int32)TotalprogressCounter);
                            SetControlPropertyValue(this.ProgressUpload, "Value", (Int32)0);

                            // Cancellation is checked only after a row has been fully processed,
                            // so the current row always finishes first.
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
                // The exception is swallowed and logged with a generic message, so the worker
                // completes with e.Error null and no message box appears.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }

        }

        private delegate void SetControlValueCallback(
            Control oControl,
            string propName,
            object propValue);

        /// <summary>
        /// Runs on the UI thread by calling itself again through Invoke, then uses reflection to
        /// set every property whose name matches propName ignoring case. An unknown name changes
        /// nothing, and the value's type must match the property, as an Int32 does for a
        /// ProgressBar's Maximum.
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
        /// To send the selected project users to the service.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            // The bars and labels are shown on the first click and stay visible afterwards.
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The same button starts a run when the worker is idle and requests cancellation while
            // it is busy; a click during a run never starts a second one.
            if (m_IEAsyncWorker.IsBusy)
            {
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        private void ImportProjectUsers_Load(object sender, EventArgs e)
        {
            // Uses the label passed to the constructor, so "Project" gives "Import Project Users".
            this.Text = "Import " + this.FormName + " Users";
            this.BtnImportData.Text = "Import " + FormName + " Users";
            // Index 1 is the ProjectERPId column in the designer order.
            DgvImportData.Columns[1].HeaderText = FormName + " ERPId"; //fix for #81
        }
    }
}
