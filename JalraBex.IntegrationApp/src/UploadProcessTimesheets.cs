/*
 * Pushes manager-approved timesheets from the timesheet service into the ERP selected by
 * Global.Selection, then sets each exported timesheet to a status the user picks. On Load,
 * BinddatagridwithTimesheets fetches the status list and every approved timesheet line, groups the
 * lines into one grid row per timesheet header, and keeps the raw lines in ReviewTimesheetList.
 * Update Selected starts a BackgroundWorker whose StartUploadProcess goes through the ticked rows,
 * looks up each row's lines, calls the matching exporter, posts the chosen StatusId on success and
 * colours the row. SetControlPropertyValue and Invoke pass progress and styling updates to the UI
 * thread, and a second click on the same button cancels between rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using nsoftware.InQB; 
using System.ServiceModel;
using System.IO;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Diagnostics;
using JalraBex.IntegrationApp.Classes;
using System.ComponentModel;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System.Reflection;
using System.Configuration;
using System.Data;  
using System.Drawing;



namespace JalraBex.IntegrationApp
{
    public partial class UploadProcessTimesheets : Form  
    {
        /// <summary>
        /// Path of the log copy opened by View Log; UploadProcess_FormClosing rebuilds the same
        /// path and deletes that copy.
        /// </summary>
        private string CopyofFile = string.Empty;
        /// <summary>
        /// Number of ticked rows handled so far in the current run; it drives ProgressTotal.Value
        /// and is zeroed when the worker completes.
        /// </summary>
        private int TotalprogressCounter = 0;
        public static int variable;
        /// <summary>
        /// Timesheet service proxy created in BinddatagridwithTimesheets; the upload posts new
        /// statuses through it, so the grid must have loaded before any update runs.
        /// </summary>
        Service_TimesheetClient SvrTimesheet = null;
        /// <summary>
        /// Single worker reused for every upload, with its handlers wired once in the constructor;
        /// its IsBusy flag decides whether the update button starts a run or cancels one.
        /// </summary>
        BackgroundWorker m_AsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set to the running worker in bwAsync_DoWork so StartUploadProcess can poll
        /// CancellationPending.
        /// </summary>
        private BackgroundWorker bwAsync = null;
        /// <summary>
        /// Status chosen in CmbStatus, read just before a run starts; with zero the export still
        /// runs but no status is posted and no row is coloured.
        /// </summary>
        private int StatusId = 0;
        string[] Status = new string[1];
        /// <summary>
        /// Count of ticked rows found by the first pass of StartUploadProcess; it sizes
        /// ProgressTotal and is cleared when the worker completes.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Expense service proxy, fetched again for each row on the Dynamics SL path to read the
        /// company list and the integration settings.
        /// </summary>
        Service_ExpenseClient SvrExp = null;
        /// <summary>
        /// Every approved timesheet line from the last load, shared by the grid grouping and by the
        /// per-row lookup in FillListTimesheetInfo.
        /// </summary>
        private IQueryable<vw_ts_TimesheetDataGenericReport> ReviewTimesheetList = null;




        /// <summary>
        /// Prepares the form before it is shown: the clock label is seeded from the current time
        /// and then advanced by timer1, and the grid and status list are filled on Load rather than
        /// here.
        /// </summary>
        public UploadProcessTimesheets()
        {
            InitializeComponent();
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            Load += BinddatagridwithTimesheets;
           

            //Async worker
            m_AsyncWorker.WorkerReportsProgress = true;
            m_AsyncWorker.WorkerSupportsCancellation = true;
            m_AsyncWorker.ProgressChanged += this.bwAsync_ProgressChanged;
            m_AsyncWorker.RunWorkerCompleted += bwAsync_RunWorkerCompleted;
            m_AsyncWorker.DoWork += bwAsync_DoWork;

            if(Global.Selection==13)
            {
                Btntroubleshoot.Visible = false;
            }

        }

        /// <summary>
        /// bwAsync_DoWork
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Keeps the worker in bwAsync because StartUploadProcess receives only the DoWork
            // arguments and must check for cancellation after each row.
            bwAsync = sender as BackgroundWorker;
            bwAsync.WorkerReportsProgress = true;
            bwAsync.WorkerSupportsCancellation = true;
            StartUploadProcess(e);
        }

        /// <summary>
        /// bwAsync_RunWorkerCompleted
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the run ends, whether it finished, was cancelled or
            // threw. It restores the button label, re-enables a button that a cancel request
            // disabled, and zeroes the counters that StartUploadProcess increments without
            // clearing.
            BtnUpdateSelected.Text = "&Update Selected";
            BtnUpdateSelected.Enabled = true;
            iCount = 0;
            TotalprogressCounter = 0;
            // StartUploadProcess logs its own exceptions instead of throwing them, so this message
            // box appears only for errors that escape that method's catch blocks.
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
        /// bwAsync_ProgressChanged
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Applies the same value to both bars; ProgressBar throws if the value falls outside
            // its Minimum to Maximum range.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread. A first pass counts the ticked rows to size ProgressTotal,
        /// and a second pass exports each ticked row in grid order. ProgressUpload uses a
        /// three-step scale for each timesheet: 1 before the loop, 2 once the lines are gathered, 3
        /// after the export, then back to 0.
        /// </summary>
        private void StartUploadProcess(DoWorkEventArgs e)
        {
            try
            {
                List<vw_ts_TimesheetDataGenericReport> ListTimesheetInfo = new List<vw_ts_TimesheetDataGenericReport>();
                List<Classes.Settings> Listsettings = new List<Classes.Settings>();
                // Project settings are read once per run; for Selection 3 and 9 their NAV version
                // string chooses the exporter.
                ProjectSettings Ps = new ProjectSettings();
                foreach (DataGridViewRow dr in DgvTimesheetApproved.Rows)
                {
                    // A ticked row holds boolean true; a check cell that was never touched holds
                    // null and is skipped.
                    if ((dr.Cells["IsSelected"].Value != null) && (Convert.ToBoolean(dr.Cells["IsSelected"].Value.Equals(true))))
                    {

                        iCount++;

                    }

                }

                // Example: four ticked rows give a Maximum of 4, so after the second row
                // TotalprogressCounter is 2 and the bar shows half.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                foreach (DataGridViewRow dr in DgvTimesheetApproved.Rows)
                {
                    // Errors for one row are caught below and logged, so the loop continues with
                    // the next row and the failing row gets no colour.
                    try
                    {
                    if ((dr.Cells["IsSelected"].Value != null) && (Convert.ToBoolean(dr.Cells["IsSelected"].Value.Equals(true))))
                    {
                        TotalprogressCounter++;
                        Classes.Settings Lssett = new Classes.Settings();

                        // DataBoundItem is the DisplayTimesheetInfo built for this row at load
                        // time; its header id selects the raw lines.
                        DisplayTimesheetInfo Ts = dr.DataBoundItem as DisplayTimesheetInfo;
                        ListTimesheetInfo = FillListTimesheetInfo(Ts);
                        // Timesheet upload progress
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);


                        // A row whose header has no lines in ReviewTimesheetList is skipped
                        // entirely: no export, no status change and no cancellation check.
                        if (ListTimesheetInfo.Count > 0)
                        {
                            int TimesheetHeaderId = Convert.ToInt32(ListTimesheetInfo[0].TimesheetHeaderId);
                            int userId = Convert.ToInt32(ListTimesheetInfo[0].UserId);
                            // Result starts true and each exporting branch overwrites it;
                            // Selection values not handled by any branch set it false.
                            bool Result = true;
                            DateTime ExportTime;
                            // Global.Selection picks the target system: 4, 5 and 10 use the GP
                            // 2013 exporter, 13 uses Dynamics SL, and 3 and 9 use one of the NAV
                            // exporters chosen by version.
                            if (Global.Selection == 1)
                            {
                            }
                            else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10)
                            {
                                Classes.GP2013TimesheetUpload G = new Classes.GP2013TimesheetUpload();
                                Result = G.ExportManagerApprovedTimesheets(ListTimesheetInfo, Global.Username, Global.password);
                            }

                            else if (Global.Selection == 5)
                            {
                                Classes.GP2013TimesheetUpload G = new Classes.GP2013TimesheetUpload();
                                Result = G.ExportManagerApprovedTimesheets(ListTimesheetInfo, Global.Username, Global.password);
                            }
                            else if (Global.Selection == 13)
                            {
                                // The Dynamics SL export needs the company's ERP id and the
                                // company's integration settings, both read from the expense
                                // service with the global credentials before the export.
                                SvrExp = ServiceHelper.GetExpenseProxy();
                                Classes.DynamicsSL2018TimesheetUpload DynSL = new Classes.DynamicsSL2018TimesheetUpload();
                                IntegrationSettings Setting = new IntegrationSettings();

                                int CompanyId = Convert.ToInt32(ListTimesheetInfo[0].HRDUserCompanyId);
                                string CompanyName = "";
                                try
                                {
                                    string CompanyID = "";
                                    List<vw_Company> CompanyList = SvrExp.GetCompanyList(Global.Username, Global.password).ToList();
                                    if (CompanyList.Count > 0)
                                    {
                                        // SingleOrDefault returns null when no company matches the
                                        // timesheet user's company, and reading ERPId then throws;
                                        // it also throws when more than one company matches.
                                        // Either way the catch below marks the row as failed.
                                        CompanyID = CompanyList.SingleOrDefault(x => x.CompanyId == ListTimesheetInfo[0].HRDUserCompanyId).ERPId;
                                        CompanyName = CompanyList.SingleOrDefault(x => x.CompanyId == ListTimesheetInfo[0].HRDUserCompanyId).CompanyName;
                                    }
                                    // Settings are requested for the DYNAMICS SL timesheet
                                    // integration of this company; a null reply fails the row
                                    // without writing a log entry.
                                    Setting = SvrExp.GetIntegrationSettings(Global.Username, Global.password, "DYNAMICS SL", "Timesheet(s)", CompanyId);

                                    if (Setting != null)
                                    {
                                        if (CompanyList.Count > 0)
                                        {
                                            Result = DynSL.ExportManagerApprovedTimesheets(ListTimesheetInfo, Setting, CompanyID);
                                        }
                                        else
                                        {
                                            Result = false;
                                            LogEntry log = new LogEntry();
                                            log.TimeStamp = DateTime.Now;
                                            log.Categories.Add("Update Error");
                                            log.Severity = System.Diagnostics.TraceEventType.Critical;
                                            log.Message = "Update to find company details.";
                                            log.EventId = 101;
                                            log.Title = "Error";
                                            log.Priority = 1;
                                            Logger.Write(log);
                                        }
                                    }
                                    else
                                    {
                                        Result = false;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Result = false;
                                    LogEntry log = new LogEntry();
                                    log.TimeStamp = DateTime.Now;
                                    // CompanyName is still empty here if the failure happened
                                    // before the lookup assigned it.
                                    log.Categories.Add("Settings XML is not available for Company -" + CompanyName + " in table TblSettingsIntegration.");
                                    log.Severity = System.Diagnostics.TraceEventType.Critical;
                                    log.Message = "Update Exception " + ex.ToString();
                                    log.EventId = 101;
                                    log.Title = "Exception";
                                    log.Priority = 1;
                                    Logger.Write(log);
                                }

                            }

                            else if (Global.Selection == 3 || Global.Selection == 9)
                            {
                                // The NAV exporters take the memo-field mapping list;
                                // NAVTimesheetVersion must equal one of the three exact strings
                                // below, otherwise the row fails.
                                Listsettings = FillListSettings(Listsettings);
                                if (Ps.NAVTimesheetVersion == "2009-2017")
                                {
                                    Classes.NAVTimesheetUpload Naven = new Classes.NAVTimesheetUpload();
                                    Result = Naven.ExportManagerApprovedTimesheets(ListTimesheetInfo, Listsettings, Global.Username);
                                }

                                else if (Ps.NAVTimesheetVersion == "2018")
                                {
                                    Classes.NAV2018TimesheetUpload Naven = new Classes.NAV2018TimesheetUpload();
                                    Result = Naven.ExportManagerApprovedTimesheets(ListTimesheetInfo, Listsettings, Global.Username);
                                } 
                                else if (Ps.NAVTimesheetVersion == "Dynamics 365")
                                {
                                    Classes.Dynamics365TimesheetUpload Naven = new Classes.Dynamics365TimesheetUpload();
                                    Result = Naven.ExportManagerApprovedTimesheets(ListTimesheetInfo, Listsettings, Global.Username);
                                }
                                else
                                {
                                    Result = false;
                                }




                            }


                            else
                            {
                                Result = false;
                            }



                            // Completes this timesheet's step bar, moves the total bar to the
                            // number of rows handled, then clears the step bar for the next row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            ExportTime = DateTime.Now;
                            if (StatusId != 0)
                            {
                                // A failed export leaves the timesheet's status unchanged, logs
                                // its GT confirmation number and paints the row red.
                                if (!Result)
                                {
                                    LogEntry log = new LogEntry();
                                    log.TimeStamp = DateTime.Now;
                                    log.Categories.Add("Update UnSuccessful");
                                    log.Message = "Timesheet Number = GT" + Convert.ToString(ListTimesheetInfo[0].TimesheetHeaderId);
                                    log.EventId = 1;
                                    log.Title = "Failed";
                                    log.Priority = 1;
                                    Logger.Write(log);

                                    DgvTimesheetApproved.Invoke((MethodInvoker)delegate
                                    {
                                    dr.DefaultCellStyle.BackColor = Color.Red;
                                    dr.DefaultCellStyle.ForeColor = Color.White;
                                    dr.Selected = false;
                                    });
                                }



                                else
                                {
                                    // The new status is posted only after a successful export. If
                                    // this call throws, the per-row catch logs the error and the
                                    // row stays uncoloured.
                                    SvrTimesheet.UpdateTimesheetStatusWEmail(Global.Username, ListTimesheetInfo[0].TimesheetHeaderId, StatusId, Global.password);

                                    LogEntry log = new LogEntry();
                                    log.TimeStamp = DateTime.Now;
                                    log.Categories.Add("Update Successful");
                                    log.Message = "Timesheet Number = GT" + Convert.ToString(ListTimesheetInfo[0].TimesheetHeaderId);
                                    log.EventId = 1;
                                    log.Title = "success";
                                    log.Priority = 1;
                                    Logger.Write(log);

                                    DgvTimesheetApproved.Invoke((MethodInvoker)delegate
                                    {
                                    dr.Cells["DisplayNewTimesheetStatus"].Value = "DONE";
                                    dr.DefaultCellStyle.BackColor = Color.Green;
                                    dr.DefaultCellStyle.ForeColor = Color.White;
                                    dr.Selected = false;
                                    });
                                }
                            }

                            // Cancellation is checked only after a row is fully handled, so the
                            // row in progress is not interrupted when the run stops.
                            if (bwAsync.CancellationPending)
                            {
                                System.Threading.Thread.Sleep(100);
                                e.Cancel = true;
                                return;
                            }
                        }

                    }
                    }
                    catch (Exception ex)
                    {
                        LogEntry log = new LogEntry();
                        log.Categories.Add("Update Exception");
                        log.Severity = System.Diagnostics.TraceEventType.Critical;
                        log.Message = "Update Exception " + ex.ToString();
                        log.EventId = 101;
                        log.Title = "Exception";
                        log.Priority = 1;
                        Logger.Write(log);
                    }
                }

            }

            catch (Exception ex)
            {
                // Catches failures outside the per-row handling, such as errors while reading the
                // grid, so the worker ends normally and RunWorkerCompleted sees no Error.
                LogEntry log = new LogEntry();
                log.Categories.Add("Update Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;
                log.Message = "Update Exception " + ex.ToString();
                log.EventId = 101;
                log.Title = "Exception";
                log.Priority = 1;
                Logger.Write(log);
            }
        }

        /// <summary>
        /// Builds the memo-field mappings passed to the NAV exporters; the incoming list is
        /// discarded and a new one is returned. When StaticSortedDescriptionList has entries, its
        /// order sets the output order; each name is trimmed before matching and unknown names are
        /// ignored. Example: a list of "Misc2" then " Description " yields Misc2 mapped to
        /// MiscField2, followed by Description mapped to Comments.
        /// </summary>
        private List<Classes.Settings> FillListSettings(List<Classes.Settings> Listsettings)
        {
            Listsettings = new List<Classes.Settings>();
            Classes.Settings settings = new Classes.Settings();
            ProjectSettings Ps = new ProjectSettings();

            if (StaticSortedDescriptionList.CountAll() > 0)
            {
                // A name repeated in the sorted list produces a repeated mapping.
                foreach (string item in StaticSortedDescriptionList.GetAll())
                {
                    if (item.ToString().Trim() == "Description")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Description";
                        settings.PropertyField = "Comments";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "Misc1")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Misc1";
                        settings.PropertyField = "MiscField1";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "Misc2")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Misc2";
                        settings.PropertyField = "MiscField2";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "Misc3")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Misc3";
                        settings.PropertyField = "MiscField3";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "TimesheetDate")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Timesheet Date";
                        settings.PropertyField = "TimeEntryDate";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "TimesheetDateGB")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Timesheet Date GB";
                        settings.PropertyField = "TimeEntryDate";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "Name")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "User Name";
                        settings.PropertyField = "HRDUserERPName";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "UserFirstName")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "First Name";
                        settings.PropertyField = "FirstName";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "UserLastName")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "Last Name";
                        settings.PropertyField = "LastName";
                        Listsettings.Add(settings);
                    }
                    if (item.ToString().Trim() == "UserInitials")
                    {
                        settings = new Classes.Settings();
                        settings.QuickBookField = "Memo Fields";
                        settings.DisplayField = "User Initials";
                        settings.PropertyField = "TimesheetInitials";
                        Listsettings.Add(settings);
                    }
                }
            }
            else
            {

                // Fallback when the sorted list is empty: each enabled ProjectSettings flag adds
                // one mapping, in the order written below.
                if (Ps.TimesheetDescription)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Description";
                    settings.PropertyField = "Comments";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetMisc1)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Misc1";
                    settings.PropertyField = "MiscField1";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetMisc2)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Misc2";
                    settings.PropertyField = "MiscField2";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetMisc3)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Misc3";
                    settings.PropertyField = "MiscField3";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetDate)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Timesheet Date";
                    settings.PropertyField = "TimeEntryDate";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetDateGB)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Timesheet Date GB";
                    settings.PropertyField = "TimeEntryDateGB";
                    Listsettings.Add(settings);
                }
                if (Ps.TimeSheetName)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "User Name";
                    settings.PropertyField = "HRDUserERPName";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetFirstName)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "First Name";
                    settings.PropertyField = "FirstName";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetLastName)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "Last Name";
                    settings.PropertyField = "LastName";
                    Listsettings.Add(settings);
                }
                if (Ps.TimesheetInitials)
                {
                    settings = new Classes.Settings();
                    settings.QuickBookField = "Memo Fields";
                    settings.DisplayField = "User Initials";
                    settings.PropertyField = "TimesheetInitials";
                    Listsettings.Add(settings);
                }
            }
            return Listsettings;
        }

        /// <summary>
        /// Closes the form, which raises UploadProcess_FormClosing.
        /// </summary>
        private void Btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        

        /// <summary>
        /// Sets a control property by name from any thread. Off the UI thread it calls itself again
        /// through Control.Invoke, which blocks the worker until the UI thread has run it. On the
        /// UI thread it uses reflection and matches property names case-insensitively, so "maximum"
        /// finds Maximum. A name that matches nothing is ignored, and a value of the wrong type
        /// makes SetValue throw.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback set_PropertyValue =
                    new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(set_PropertyValue, new object[] { oControl, propName, propValue });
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
        /// Has the same signature as SetControlPropertyValue so that method can pass itself to
        /// Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);



        /// <summary>
        /// Returns every line whose header id matches the grid row; the whole cached list is copied
        /// on each call before filtering. An empty list means nothing matched. If the load never
        /// filled ReviewTimesheetList, ToList throws and the caller's per-row catch logs the error.
        /// </summary>
        private List<vw_ts_TimesheetDataGenericReport> FillListTimesheetInfo(DisplayTimesheetInfo ts)
        {
            try
            {
                List<vw_ts_TimesheetDataGenericReport> ListTimesheetInfo = ReviewTimesheetList.ToList().Where(d => d.TimesheetHeaderId == ts.DisplayTimesheetHeaderId).ToList();
                return ListTimesheetInfo;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Fetches the timesheet configuration labels from the service and copies each label's id,
        /// key, value and enabled flag into a ConfigurationLabelTimesheetInfo.
        /// </summary>
        private List<ConfigurationLabelTimesheetInfo> FillConfigLabel(DisplayTimesheetInfo exp)
        {
            try
            {
                IQueryable<vw_ts_TimesheetConfigLabels> ExpConfigLabelValues = SvrTimesheet.GetTimesheetConfigLabels(Global.UserEmail, Global.password).AsQueryable();
                if (ExpConfigLabelValues != null)
                {
                    List<ConfigurationLabelTimesheetInfo> ListExpConfigLabel = ExpConfigLabelValues.Select(cl => new ConfigurationLabelTimesheetInfo()
                    {
                        ConfigLabelId = cl.ConfigLblId,
                        ConfigurationLabelKey = cl.ConfigurationLabelKey,
                        ConfigurationLabelValue = cl.ConfigurationLabelValue,
                        IsEnabled = cl.IsEnabled

                    }).ToList();
                    return ListExpConfigLabel;
                }
                return null;
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Runs on Load and again on Reload. It creates the timesheet proxy used later by the
        /// upload, fills the status combo, fetches every approved line, and binds one
        /// DisplayTimesheetInfo per timesheet header to the grid. Service failures are shown in a
        /// message box, and an unreachable endpoint is also logged, so a failed load may leave
        /// ReviewTimesheetList unset.
        /// </summary>
        private void BinddatagridwithTimesheets(object sender, EventArgs e)
        {
            try
            {
                SvrTimesheet = ServiceHelper.GetTimesheetProxy();
                Status[0] = "4";
                IQueryable<vw_ts_Status> StatusValues = SvrTimesheet.GetAdminTimesheetStatus(Global.Username, Global.password).AsQueryable();
                StatusValues = StatusValues.OrderByDescending(s => s.Status);
                // The final OrderBy sorts the statuses in ascending order of their text.
                List<vw_ts_Status> data = StatusValues.OrderBy(s => s.Status).ToList();
                vw_ts_Status DefaultStatus = new vw_ts_Status();
                DefaultStatus.Status = "---Select---";
                // The placeholder at index 0 is what BtnUpdateSelected_Click_1 rejects by refusing
                // any SelectedIndex of 0 or less.
                data.Insert(0, DefaultStatus);
                CmbStatus.DataSource = data.ToList();
                CmbStatus.DisplayMember = "Status";
                // BtnUpdateSelected_Click_1 converts the selected StatusId to int and stores it
                // for the worker.
                CmbStatus.ValueMember = "StatusId";
                ReviewTimesheetList = SvrTimesheet.GetManagerAllLevelApprovedTimesheetList(Global.Username, Global.password).AsQueryable();
                // Groups the flat lines by header id; each group becomes one grid row.
                var groupedByID = from c in ReviewTimesheetList
                                  group c by c.TimesheetHeaderId into grp
                                  select grp.ToList();

                List<DisplayTimesheetInfo> ListTimesheetData = new List<DisplayTimesheetInfo>();
                foreach (List<vw_ts_TimesheetDataGenericReport> Tsinfo in groupedByID.ToList())
                {
                    DisplayTimesheetInfo TsData = new DisplayTimesheetInfo();
                    // Display fields come from the first line of the group, and total hours sum
                    // the Time of every line. Example: header 57 with lines of 3.5, 4 and 0.5
                    // hours shows as GT57 with 8.00 hours under format N in an English culture.
                    TsData.DisplayEmployeeName = Tsinfo[0].FirstName + " " + Tsinfo[0].LastName;
                    TsData.DisplayTimesheetHeaderId = Tsinfo[0].TimesheetHeaderId;
                    TsData.DisplayTimesheetStatus = Tsinfo[0].TimesheetStatus;
                    TsData.DisplayConfirmationNo = "GT" + Tsinfo[0].TimesheetHeaderId.ToString();
                    TsData.DisplayTimesheetName = Tsinfo[0].TimesheetName;
                    TsData.DisplayTotalHours = Tsinfo.Sum(t => t.Time);


                    ListTimesheetData.Add(TsData);
                }
                // Binding replaces the grid rows with rows built from this list, so row colours
                // from an earlier upload disappear after a reload.
                DgvTimesheetApproved.DataSource = ListTimesheetData.ToList();
                DgvTimesheetApproved.AutoGenerateColumns = true;
                // With auto-generation on, the grid may hold a column for any DisplayTimesheetInfo
                // property. All columns are hidden first, and only the wanted ones are shown again
                // with explicit display positions.
                foreach (DataGridViewColumn Col in this.DgvTimesheetApproved.Columns)
                {
                    Col.Visible = false;
                }

                this.DgvTimesheetApproved.Columns["IsSelected"].Visible = true;
                this.DgvTimesheetApproved.Columns["IsSelected"].HeaderText = "Select";
                this.DgvTimesheetApproved.Columns["IsSelected"].DisplayIndex = 0;


                this.DgvTimesheetApproved.Columns["DisplayConfirmationNo"].Visible = true;
                this.DgvTimesheetApproved.Columns["DisplayConfirmationNo"].DisplayIndex = 1;

                this.DgvTimesheetApproved.Columns["DisplayEmployeeName"].Visible = true;
                this.DgvTimesheetApproved.Columns["DisplayEmployeeName"].DisplayIndex = 2;

                this.DgvTimesheetApproved.Columns["DisplayTimesheetName"].Visible = true;
                this.DgvTimesheetApproved.Columns["DisplayTimesheetName"].DisplayIndex = 4;

                this.DgvTimesheetApproved.Columns["DisplayTimesheetStatus"].Visible = true;
                this.DgvTimesheetApproved.Columns["DisplayTimesheetStatus"].DisplayIndex = 3;

                this.DgvTimesheetApproved.Columns["DisplayTotalHours"].Visible = true;
                this.DgvTimesheetApproved.Columns["DisplayTotalHours"].DisplayIndex = 5;
                this.DgvTimesheetApproved.Columns["DisplayTotalHours"].DefaultCellStyle.Format = "N";

                // The new-status column keeps its hidden setting from InitializeComponent; only
                // its position is set here.
                this.DgvTimesheetApproved.Columns["DisplayNewTimesheetStatus"].DisplayIndex = 6;


            }
            catch (UriFormatException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (EndpointNotFoundException ex)
            {
                MessageBox.Show("the remote name could not be resolved");
                Classes.ExceptionManager.LogException(
       Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport,
       System.Diagnostics.TraceEventType.Error, Classes.Priority.High,
       Classes.EventId.QBEventId, "", ex.Message);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
            // Parses the label back into a time and adds one second. The clock therefore advances
            // once per tick of timer1's 1000 ms interval instead of reading the system time, and
            // Convert throws if the current culture cannot parse the label's format.
            DateTime dt = Convert.ToDateTime(lbldate.Text);
            dt = dt.AddSeconds(1);
            lbldate.Text = dt.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
        }

        private void DgvTimesheetApproved_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no check cell to toggle.
            if (e.RowIndex < 0)
                return;

            // The check column is read-only, so a click does not tick the box by itself; when the
            // current cell is in IsSelected, the code toggles every selected row instead. With
            // full-row selection one click toggles that row, and with several rows selected they
            // all flip. A null cell counts as false and becomes true.
            foreach (DataGridViewRow row in DgvTimesheetApproved.SelectedRows)
            {
                if (DgvTimesheetApproved.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    bool val = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (val)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void UploadProcess_SizeChanged(object sender, EventArgs e)
        {
            //Centralizes the form when maximized 
            if (this.WindowState == FormWindowState.Maximized)
            {
                //Set the x-coordinate of upper left corner of Form
                Screen screen = Screen.PrimaryScreen;
                int screenWidth = screen.Bounds.Width; //screen width of the primary display
                // When the form is maximized the panel keeps its Y position and takes the X that
                // Global.Set_Control computes from the panel and primary screen widths; any other
                // window state puts the panel back at the origin.
                panel1.Location = new Point(Global.Set_Control(panel1.Width, screenWidth), panel1.Location.Y);
            }
            else
            {
                panel1.Location = new Point(0, 0);
            }
        }

        private void UploadProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Deletes the log copy that View Log creates. The path is built the same way as in
                // BtnviewLog_Click_1, so the two must stay in step. Failures are shown but do not
                // stop the form from closing.
                string sfilePath = Global.GetDefaultLogDirectoryPath() + "\\" + "IntegrationAppLogs.log";
                CopyofFile = sfilePath.Substring(0, (sfilePath.LastIndexOf("\\") + 1)) + "\\" + "IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile)) File.Delete(CopyofFile);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnUpdateSelected_Click_1(object sender, EventArgs e)
        {
            // SelectedIndex 0 is the placeholder and -1 means nothing is chosen; both are refused
            // before any work starts.
            if (CmbStatus.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select status you would like to update your timesheets with.", "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else 
            {
                ProgressUpload.Visible = true;
                ProgressTotal.Visible = true;
                LblProgressUpload.Visible = true;
                LblProgressTotal.Visible = true;
                // StatusId is set before the worker starts, and the worker reads this field again
                // for every row.
                StatusId = Convert.ToInt32(CmbStatus.SelectedValue);
                // While a run is active the button acts as Cancel: it stays disabled until
                // RunWorkerCompleted re-enables it, and the worker stops after its current row.
                // The status check above still applies, so cancelling also needs a status to be
                // chosen.
                if (m_AsyncWorker.IsBusy)
                {
                    BtnUpdateSelected.Enabled = false;
                    m_AsyncWorker.CancelAsync();
                }
                else
                {
                    // The label changes to Cancel, and the next click takes the busy branch above.
                    BtnUpdateSelected.Text = "Cancel";
                    m_AsyncWorker.RunWorkerAsync();
                }

            }
        }



        private void BtnviewLog_Click_1(object sender, EventArgs e)
        {
            try
            {

                // Copies the live log over any earlier copy and opens the copy, maximized, with
                // the program associated with its file type. A missing log or a missing associated
                // program ends in a message box.
                string sfilePath = Global.GetDefaultLogDirectoryPath() + "\\" + "IntegrationAppLogs.log";
                CopyofFile = sfilePath.Substring(0, (sfilePath.LastIndexOf("\\") + 1)) + "\\" + "IntegrationAppLogsCopy.log";
                File.Copy(sfilePath, CopyofFile, true);
                ProcessStartInfo procInfo = new ProcessStartInfo();
                procInfo.FileName = CopyofFile;
                procInfo.UseShellExecute = true;
                procInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(procInfo);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void BtnSelectall_Click_1(object sender, EventArgs e)
        {
            // Rows stay ticked after an upload, so Select All followed by another update exports
            // rows from an earlier run again until the grid is reloaded.
            if (DgvTimesheetApproved.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvTimesheetApproved.Rows)
                {
                    dr.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void BtnSelectNone_Click_1(object sender, EventArgs e)
        {
            if (DgvTimesheetApproved.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvTimesheetApproved.Rows)
                {
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }

        private void BtnReset_Click_1(object sender, EventArgs e)
        {
            // Reload fetches statuses and timesheets from the service again and rebinds the grid,
            // the same work done on Load.
            BinddatagridwithTimesheets(sender, e);
        }

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Opens the timesheet mapping form for Selection 3, 4, 5, 10, 11 and 12 and the
            // Dynamics SL mapping form for 13; any other value does nothing.
            if (Global.Selection == 3)
            {
                MappingsTS mapping = new MappingsTS();
                mapping.ShowDialog();
            }
            else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11 || Global.Selection == 12)
            {
                MappingsTS mapping = new MappingsTS();
                mapping.ShowDialog();
            }

            else if (Global.Selection == 13)
            {
                MappingsTSSL mapping = new MappingsTSSL();
                mapping.ShowDialog();
            }
        }  
    }
}
