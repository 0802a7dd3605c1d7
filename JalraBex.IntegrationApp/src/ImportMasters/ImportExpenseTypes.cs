/*
 * A Windows Forms window lists project-to-expense-type mappings for the GreatPlains family of ERP
 * selections and sends the checked rows, one at a time, to the timesheet web service. Reload picks
 * a connection setting and fills the grid with ProjectRoleMappingInfo items. The Select All,
 * Select None and checkbox-cell handlers set the IsSelected column that later decides which rows
 * go out. The import button starts a BackgroundWorker whose DoWork path runs StartImportProcess
 * off the UI thread, where every grid read and write goes through Invoke and the progress bars are
 * set through SetControlPropertyValue. Each reply colors its row and writes Success or Failed into
 * the last column, and pressing the same button while busy requests a cancellation that is checked
 * between rows, after which the completion handler zeroes the shared counters.
 */
namespace JalraBex.IntegrationApp.ImportMasters
{
    using GorillaService_Timesheet;
    using JalraBex.IntegrationApp.Classes;
    using Microsoft.Practices.EnterpriseLibrary.Logging;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Form that owns the grid, the two progress bars and the worker; its event handlers run on the
    /// UI thread, while StartImportProcess runs on the worker thread and reaches controls only
    /// through Invoke or SetControlPropertyValue.
    /// </summary>
    public class ImportExpenseTypes : Form
    {
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button BtnSelectall;
        private System.Windows.Forms.Label LblProgressTotal;
        private System.Windows.Forms.Button BtnSelectNone;
        private System.Windows.Forms.Label LblProgressUpload;
        private System.Windows.Forms.Button BtnviewLog;
        private System.Windows.Forms.Button Btnhide;
        private System.Windows.Forms.Button Btntroubleshoot;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnImportExpenseType;
        private System.Windows.Forms.Button BtnReset;
        private System.Windows.Forms.ProgressBar ProgressTotal;
        private System.Windows.Forms.ProgressBar ProgressUpload;
        private System.Windows.Forms.DataGridView DgvImportExpenseTypeData;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// The column name "IsSelected" is used as a string key by the selection handlers and by
        /// the import loop, so renaming the column in the designer must be matched in those
        /// lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn Project;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpenseTypeDescription;
        /// <summary>
        /// Status is the fifth and last column added to the grid, so the import loop reaches it as
        /// index gridCount - 1 rather than by name; it has no DataPropertyName, so its text lives
        /// only in the grid rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;

        #region ImportMethodDetails
        /// <summary>
        /// Holds the path of the log copy that BtnviewLog_Click last wrote and opened.
        /// </summary>
        string CopyofFile { get; set; }
        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        /// <value>The file name.</value>
        private string FileName { get; set; }
        /// <summary>
        /// Gets or sets the Import Method
        /// </summary>
        /// <value>The import method.</value>
        public ImportMethod ImportEmployeeMethod { get; set; }
        #endregion

        #region AsyncImportData

        /// <summary>
        /// The async worker
        /// </summary>
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();

        /// <summary>
        /// Set from the DoWork sender on each run and read by StartImportProcess for
        /// CancellationPending; it is null until the first import starts.
        /// </summary>
        BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// count for selected
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// progress counter
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// delegate for setting a control property
        /// </summary>
        /// <param name="oControl"></param>
        /// <param name="propName"></param>
        /// <param name="propValue"></param>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// The timesheet proxy
        /// </summary>
        Service_TimesheetClient timesheetProxy = null;

        #endregion


        #region Constructor
        public ImportExpenseTypes()
        {
            // InitializeComponent must run first because it creates lbldate, timer1 and every
            // other control used on the following lines.
            InitializeComponent();
            // The label shows the moment the form was constructed and is set only here.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Progress reporting and cancellation are enabled before any run; DoWork sets the same
            // flags again on the sender.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            // Handlers are attached once per form, so every RunWorkerAsync call reuses them;
            // ProgressChanged and RunWorkerCompleted are raised on the UI thread when the worker
            // is started from it, which is why they touch controls directly.
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }
        #endregion

        #region Private Events



        /// <summary>
        /// Handles the Click event of the Btntroubleshoot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // The settings dialog opens only for the web-service import method and only when the
            // ERP selection is one of the four GreatPlains variants; in every other case the click
            // does nothing.
            if (this.ImportEmployeeMethod == ImportMethod.WebService)
            {
                ProjectSettings objproj = new ProjectSettings();
                if (Global.Selection == (int)ERPSystem.GreatPlains || Global.Selection == (int)ERPSystem.GreatPlainsRest || Global.Selection == (int)ERPSystem.GreatPlains2016 || Global.Selection == (int)ERPSystem.GreatPlains2018)
                {
                    // The dialog receives the expense-type connection setting and the "Expense
                    // Type" label, and ShowDialog blocks this handler until it closes.
                    MappingExcel importEmployees = new MappingExcel(objproj.ERPConnectionUrl_ExpenseType, false, ImportMethod.WebService.ToString(), "Expense Type");
                    importEmployees.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnReset control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            ProjectSettings objproj = new ProjectSettings();

            // The four GreatPlains selections use the expense-type connection setting, all others
            // the general ERPConnectionUrl; BindExpenseTypeList only needs FileName to be
            // non-empty to load.
            if (Global.Selection == (int)ERPSystem.GreatPlains || Global.Selection == (int)ERPSystem.GreatPlainsRest || Global.Selection == (int)ERPSystem.GreatPlains2016 || Global.Selection == (int)ERPSystem.GreatPlains2018)
            {
                FileName = objproj.ERPConnectionUrl_ExpenseType;
            }
            else
                FileName = objproj.ERPConnectionUrl;

            BindExpenseTypeList();
        }



        /// <summary>
        /// Binds the expense type list.
        /// </summary>
        private void BindExpenseTypeList()
        {
            try
            {
                // An empty FileName leaves the grid exactly as it was, with no message and no log
                // entry.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Turning off AutoGenerateColumns keeps the grid to its five designer columns,
                    // which bind to ProjectERPId, ExpenseTypeERPId and ExpenseTypeDescription by
                    // DataPropertyName; the import loop's gridCount relies on this column count.
                    this.DgvImportExpenseTypeData.AutoGenerateColumns = false;
                    ImportMasterData objImMaster = new ImportMasterData();

                    System.Collections.Generic.List<GorillaService_Timesheet.ProjectRoleMappingInfo> lstExpenseType = null;
                    if (Global.Selection == (int)ERPSystem.GreatPlains || Global.Selection == (int)ERPSystem.GreatPlainsRest || Global.Selection == (int)ERPSystem.GreatPlains2016 || Global.Selection == (int)ERPSystem.GreatPlains2018)
                    {
                        ProjectSettings objproj = new ProjectSettings();
                        // The setting converted to bool chooses the database-backed fetch when
                        // true and the other GreatPlains fetch when false; a conversion failure is
                        // caught and logged below.
                        if (Convert.ToBoolean(objproj.chkGPConnectToDB_ExpenseType))
                        {
                            lstExpenseType = objImMaster.GetExpenseTypeListfromGPWithDB();
                        }
                        else
                        {
                            lstExpenseType = objImMaster.GetExpenseTypeListfromGP();
                        }
                    }

                    // For non-GreatPlains selections no fetch happens, so lstExpenseType stays
                    // null and, as with an empty result, the grid is bound to a new empty list,
                    // clearing earlier rows.
                    if (lstExpenseType != null && lstExpenseType.Count > 0)
                        this.DgvImportExpenseTypeData.DataSource = lstExpenseType;
                    else
                    {
                        lstExpenseType = new System.Collections.Generic.List<GorillaService_Timesheet.ProjectRoleMappingInfo>();
                        this.DgvImportExpenseTypeData.DataSource = lstExpenseType;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the fetch or the binding are written through the Enterprise Library
                // logger at Critical severity with the full exception text; the user sees no
                // message.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Projects");
                logEntry.Severity = TraceEventType.Critical;
                logEntry.Message = "ImportExpenseType.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading Expense Types";
                logEntry.Priority = 1;
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(logEntry);
            }
        }

        /// <summary>
        /// Handles the RunWorkerCompleted event of the bwAsync control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after StartImportProcess returns, whether it finished, was
            // cancelled or stopped in its catch; the button text goes back and both counters are
            // zeroed so the next run counts checked rows from zero.
            this.btnImportExpenseType.Text = "Import Expense Type(s)";
            this.iCount = 0;
            this.TotalprogressCounter = 0;
            // e.Error is set only for exceptions that escape DoWork; those thrown inside
            // StartImportProcess's outer try are logged there and arrive here as a normal
            // completion.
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
                this.iCount = 0;
                this.TotalprogressCounter = 0;
            }
        }
        /// <summary>
        /// Handles the Click event of the Btnhide control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void Btnhide_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Click event of the BtnviewLog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string logpath, newlogpath;
                // For a default log directory D, logpath is D\IntegrationAppLogs.log and
                // newlogpath is D\ up to and including the last separator, so the copy is written
                // beside the live log.
                logpath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                newlogpath = logpath.Substring(0, logpath.LastIndexOf("\\") + 1);
                this.CopyofFile = newlogpath + "\\IntegrationAppLogsCopy.log";
                // The live log is copied, overwriting any earlier copy, and only the copy is
                // opened, so the viewer never holds the file the logger writes to.
                File.Copy(logpath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo star = new System.Diagnostics.ProcessStartInfo();
                star.FileName = CopyofFile;
                // UseShellExecute lets the shell open the .log file with whatever program is
                // associated with that extension.
                star.UseShellExecute = true;
                star.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(star);
            }
            catch (Exception ex)
            {
                // A missing log file or a missing file association surfaces as a message box with
                // the exception text.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handles the CellContentClick event of the DgvImportExpenseTypeData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void DgvImportExpenseTypeData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so only clicks on data cells toggle anything.
            if (e.RowIndex >= 0)
            {
                bool isSelected;
                foreach (DataGridViewRow Selectedrow in this.DgvImportExpenseTypeData.SelectedRows)
                {
                    // Because the grid and the checkbox column are read-only, the box never
                    // changes by itself; this code flips it, for every selected row, and only when
                    // the clicked cell belongs to the IsSelected column, each row from its own
                    // current state.
                    if (DgvImportExpenseTypeData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        // A null cell value converts to false, so an untouched row becomes checked
                        // on its first click.
                        isSelected = isSelected = Convert.ToBoolean(Selectedrow.Cells["IsSelected"].Value);
                        if (isSelected)
                            Selectedrow.Cells["IsSelected"].Value = false;
                        else
                            Selectedrow.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }


        /// <summary>
        /// Handles the Click event of the BtnSelectall control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExpenseTypeData.Rows.Count > 0)
            {
                foreach (DataGridViewRow oRow in DgvImportExpenseTypeData.Rows)
                {
                    // Rows whose ExpenseType cell, bound to ExpenseTypeERPId, is null or empty are
                    // skipped by Select All, though a direct click on their checkbox can still
                    // check them.
                    if (!string.IsNullOrEmpty(Convert.ToString(oRow.Cells["ExpenseType"].Value)))
                    {
                        oRow.Cells["IsSelected"].Value = true;
                    }
                }

            }
        }

        /// <summary>
        /// Handles the ProgressChanged event of the bwAsync control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.ProgressChangedEventArgs"/> instance containing the event data.</param>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both bars take the same reported value; ProgressBar.Value must stay within Minimum
            // and Maximum, so a value above either bar's Maximum would throw.
            this.ProgressTotal.Value = e.ProgressPercentage;
            this.ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Handles the DoWork event of the bwAsync control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.DoWorkEventArgs"/> instance containing the event data.</param>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            //// Get the BackgroundWorker object that raised this event.
            bwIEAsync = sender as BackgroundWorker;

            // These repeat the constructor's settings on the same worker instance.
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            // The event args are passed down so StartImportProcess can set e.Cancel when it stops
            // on a cancellation request.
            this.StartImportProcess(e);
        }

        /// <summary>
        /// Start Import Process for Expense Types
        /// </summary>
        /// <param name="e"></param>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Rows are copied into a plain list on the UI thread so the loop below can walk
                // them from the worker thread; every cell read afterwards still goes back through
                // Invoke.
                System.Collections.Generic.List<DataGridViewRow> rows = new System.Collections.Generic.List<DataGridViewRow>();
                DgvImportExpenseTypeData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow oRow in this.DgvImportExpenseTypeData.Rows)
                {
                    rows.Add(oRow);
                    // iCount counts the rows checked at the start; for example, 10 rows with 3
                    // checked give iCount 3, which becomes ProgressTotal.Maximum.
                    if (Convert.ToBoolean(oRow.Cells["IsSelected"].Value))
                    {
                        this.iCount++;
                    }
                }
                });
                this.SetControlPropertyValue(this.ProgressTotal, "Maximum", this.iCount);
                // ProgressUpload tracks one row in three steps: 1 before the loop, 2 once a
                // checked row's item is read, 3 after the service call, then 0 ready for the next
                // row.
                this.SetControlPropertyValue(this.ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                this.SetControlPropertyValue(this.ProgressUpload, "Value", 1);
                // gridCount is read once through Invoke; with the five designer columns it is 5,
                // so index gridCount - 1 = 4 is the Status column.
                int gridCount = (int)DgvImportExpenseTypeData.Invoke(new Func<int>(() => this.DgvImportExpenseTypeData.Columns.Count));
                foreach (DataGridViewRow Selectedrow in rows)
                {

                    // The checkbox is read again for each row on the UI thread, so only rows still
                    // checked at this moment are sent.
                    if (Convert.ToBoolean(DgvImportExpenseTypeData.Invoke(new Func<object>(() => Selectedrow.Cells["IsSelected"].Value))))
                    {
                        // The counter rises before the item is tested for null, so a row without a
                        // usable item still counts toward the total but gets no status and no
                        // ProgressTotal update.
                        TotalprogressCounter++;
                        // DataBoundItem is the ProjectRoleMappingInfo the row was bound to by
                        // BindExpenseTypeList; the as cast yields null for anything else.
                        GorillaService_Timesheet.ProjectRoleMappingInfo objProjectExpenseTypes = DgvImportExpenseTypeData.Invoke(new Func<object>(() => Selectedrow.DataBoundItem)) as GorillaService_Timesheet.ProjectRoleMappingInfo;
                        Thread.Sleep(100);
                        this.SetControlPropertyValue(this.ProgressUpload, "Value", 2);
                        if (objProjectExpenseTypes != null)
                        {
                            try
                            {
                                // A proxy is fetched from ServiceHelper again for each row and
                                // kept in timesheetProxy.
                                timesheetProxy = ServiceHelper.GetTimesheetProxy();
                                // The Global credentials and the bound item are sent; the reply is
                                // a message string, and success is recognised only by it
                                // containing "Project-ExpenseType-Mapping-Success".
                                string msgresult = timesheetProxy.CreateProjectExpenseTypeMapping(Global.Username, Global.password, objProjectExpenseTypes);
                                // The reply is written to the file log at Error level before it is
                                // inspected, whatever it contains.
                                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", msgresult);
                                DgvImportExpenseTypeData.Invoke((MethodInvoker)delegate {
                                if (!string.IsNullOrEmpty(msgresult))
                                {
                                    // Deselecting the row stops the grid's selection colors from
                                    // covering the status colors set below.
                                    Selectedrow.Selected = false;
                                    if (msgresult.Contains("Project-ExpenseType-Mapping-Success"))
                                    {
                                        for (int i = 0; i < gridCount; i++)
                                        {
                                            // A successful row gets green cells with white text in
                                            // every column and "Success" in Status.
                                            Selectedrow.Cells[i].Style.BackColor = Color.Green;
                                            Selectedrow.Cells[i].Style.ForeColor = Color.White;

                                        }
                                        Selectedrow.Cells[gridCount - 1].Value = "Success";
                                    }
                                    else
                                    {
                                        //Update Status to Row.
                                        for (int i = 0; i < gridCount; i++)
                                        {
                                            // Any other non-empty reply marks the row red, writes
                                            // "Failed" to Status and puts the reply text in every
                                            // cell's tooltip, where the user can read it by
                                            // hovering.
                                            Selectedrow.Cells[i].Style.BackColor = Color.Red;
                                            Selectedrow.Cells[i].Style.ForeColor = Color.White;
                                        }
                                        Selectedrow.Cells[gridCount - 1].Value = "Failed";
                                        for (int i = 0; i < gridCount; i++)
                                            Selectedrow.Cells[i].ToolTipText = msgresult;
                                    }
                                }
                                else
                                {
                                    // An empty or null reply is also a failure, with a fixed
                                    // tooltip and its own log entry.
                                    for (int i = 0; i < gridCount; i++)
                                    {
                                        Selectedrow.Cells[i].Style.BackColor = Color.Red;
                                        Selectedrow.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    Selectedrow.Selected = false;
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Create error", "Create  Expense Type Failed");
                                    Selectedrow.Cells[gridCount - 1].Value = "Failed";
                                    for (int i = 0; i < gridCount; i++)
                                        Selectedrow.Cells[i].ToolTipText = "Create Expense Type Failed";
                                }
                                });
                            }
                            catch (Exception ex)
                            {
                                // An exception from the proxy or the call marks only this row
                                // failed, with the exception message as tooltip, and the loop
                                // carries on with the next row.
                                DgvImportExpenseTypeData.Invoke((MethodInvoker)delegate {
                                for (int i = 0; i < gridCount; i++)
                                {
                                    Selectedrow.Cells[i].Style.BackColor = Color.Red;
                                    Selectedrow.Cells[i].Style.ForeColor = Color.White;
                                }
                                Selectedrow.Selected = false;
                                Selectedrow.Cells[gridCount - 1].Value = "Failed";
                                for (int i = 0; i < gridCount; i++)
                                    Selectedrow.Cells[i].ToolTipText = ex.Message;
                                });
                            }

                            // After each processed row the upload bar completes and resets, and
                            // the total bar moves to TotalprogressCounter; with 3 checked rows it
                            // reads 1, 2, 3 of Maximum 3.
                            this.SetControlPropertyValue(this.ProgressUpload, "Value", 3);
                            this.SetControlPropertyValue(this.ProgressTotal, "Value", TotalprogressCounter);
                            this.SetControlPropertyValue(this.ProgressUpload, "Value", 0);
                            // Cancellation is checked only here, after a row's call has finished,
                            // so a pending cancel never interrupts a call in progress; later rows
                            // keep their current color and status.
                            if (this.bwIEAsync.CancellationPending)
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
                // Any other exception ends the whole loop; it is logged with its message, the
                // remaining rows stay untouched, and the worker completes normally.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", "Expense Type Import Exception" + ex.Message);
            }
        }

        /// <summary>
        /// Sets the control property value.
        /// </summary>
        /// <param name="oControl">The o control.</param>
        /// <param name="propName">Name of the prop.</param>
        /// <param name="propValue">The prop value.</param>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Called from the worker thread, the method re-enters itself through Invoke with the
            // same arguments, so the reflection branch runs on the control's UI thread;
            // Control.Invoke waits until that call has finished.
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                // Property names are matched case-insensitively by upper-casing both sides, so
                // "maximum" and "Maximum" both reach ProgressBar.Maximum; a name with no match
                // does nothing, and a value of the wrong type makes SetValue throw.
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
        /// Handles the Click event of the BtnSelectNone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExpenseTypeData.Rows.Count > 0)
            {
                foreach (DataGridViewRow oRow in DgvImportExpenseTypeData.Rows)
                {
                    // Unlike Select All, every row is cleared with no test on its contents.
                    oRow.Cells["IsSelected"].Value = false;
                }
            }
        }


        /// <summary>
        /// Handles the Click event of the btnImportExpenseType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnImportExpenseType_Click(object sender, EventArgs e)
        {
            // The progress bars and their labels become visible on the first press and stay
            // visible afterwards.
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The same button both starts and cancels: while the worker is busy a press only
            // requests cancellation, which StartImportProcess notices after its current row.
            if (this.m_IEAsyncWorker.IsBusy)
            {
                this.btnImportExpenseType.Text = "&Import Expense Type(s)";
                this.m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                // "Cancel" stays on the button until RunWorkerCompleted resets it; RunWorkerAsync
                // would throw on a busy worker, which the IsBusy test above rules out.
                this.btnImportExpenseType.Text = "Cancel";
                //Async execution on separate thread.
                this.m_IEAsyncWorker.RunWorkerAsync();
            }
        }




        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, which releases the tooltip, error
            // provider and timer registered with it; the child controls are disposed through the
            // form's own control tree by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Container created in InitializeComponent that owns toolTip1, errorProvider1 and timer1,
        /// so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExpenseTypes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbldate = new System.Windows.Forms.Label();
            this.BtnSelectall = new System.Windows.Forms.Button();
            this.LblProgressTotal = new System.Windows.Forms.Label();
            this.BtnSelectNone = new System.Windows.Forms.Button();
            this.LblProgressUpload = new System.Windows.Forms.Label();
            this.BtnviewLog = new System.Windows.Forms.Button();
            this.Btnhide = new System.Windows.Forms.Button();
            this.Btntroubleshoot = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnImportExpenseType = new System.Windows.Forms.Button();
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.ProgressUpload = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnReset = new System.Windows.Forms.Button();
            this.DgvImportExpenseTypeData = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Project = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpenseTypeDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExpenseTypeData)).BeginInit();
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
            this.LblProgressUpload.Size = new System.Drawing.Size(154, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Expense Type Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnviewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnviewLog.Location = new System.Drawing.Point(519, 12);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new System.Drawing.Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new System.EventHandler(this.BtnviewLog_Click);
            // 
            // Btnhide
            // 
            this.Btnhide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btnhide.Location = new System.Drawing.Point(519, 560);
            this.Btnhide.Name = "Btnhide";
            this.Btnhide.Size = new System.Drawing.Size(75, 23);
            this.Btnhide.TabIndex = 1;
            this.Btnhide.Text = "H&ide";
            this.Btnhide.UseVisualStyleBackColor = true;
            this.Btnhide.Visible = false;
            this.Btnhide.Click += new System.EventHandler(this.Btnhide_Click);
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.Btntroubleshoot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btntroubleshoot.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.Btntroubleshoot.Location = new System.Drawing.Point(627, 12);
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
            // btnImportExpenseType
            // 
            this.btnImportExpenseType.BackColor = System.Drawing.Color.White;
            this.btnImportExpenseType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnImportExpenseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnImportExpenseType.Location = new System.Drawing.Point(266, 13);
            this.btnImportExpenseType.Name = "btnImportExpenseType";
            this.btnImportExpenseType.Size = new System.Drawing.Size(247, 23);
            this.btnImportExpenseType.TabIndex = 98;
            this.btnImportExpenseType.Text = "&Import Expense Type(s)";
            this.btnImportExpenseType.UseVisualStyleBackColor = false;
            this.btnImportExpenseType.Click += new System.EventHandler(this.btnImportExpenseType_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(216, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(486, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new System.Drawing.Point(216, 515);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new System.Drawing.Size(486, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnImportExpenseType);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvImportExpenseTypeData);
            this.panel1.Controls.Add(this.lbldate);
            this.panel1.Controls.Add(this.BtnSelectall);
            this.panel1.Controls.Add(this.LblProgressTotal);
            this.panel1.Controls.Add(this.BtnSelectNone);
            this.panel1.Controls.Add(this.LblProgressUpload);
            this.panel1.Controls.Add(this.BtnviewLog);
            this.panel1.Controls.Add(this.Btnhide);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 628);
            this.panel1.TabIndex = 5;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.BtnReset.Location = new System.Drawing.Point(627, 560);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // DgvImportExpenseTypeData
            // 
            this.DgvImportExpenseTypeData.AllowUserToAddRows = false;
            this.DgvImportExpenseTypeData.AllowUserToDeleteRows = false;
            this.DgvImportExpenseTypeData.AllowUserToOrderColumns = true;
            this.DgvImportExpenseTypeData.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.DgvImportExpenseTypeData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DgvImportExpenseTypeData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExpenseTypeData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportExpenseTypeData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportExpenseTypeData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.Project,
            this.ExpenseType,
            this.ExpenseTypeDescription,
            this.Status});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExpenseTypeData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportExpenseTypeData.Location = new System.Drawing.Point(32, 58);
            this.DgvImportExpenseTypeData.Name = "DgvImportExpenseTypeData";
            this.DgvImportExpenseTypeData.ReadOnly = true;
            this.DgvImportExpenseTypeData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvImportExpenseTypeData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportExpenseTypeData.RowHeadersVisible = false;
            this.DgvImportExpenseTypeData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportExpenseTypeData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvImportExpenseTypeData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportExpenseTypeData.Size = new System.Drawing.Size(670, 404);
            this.DgvImportExpenseTypeData.StandardTab = true;
            this.DgvImportExpenseTypeData.TabIndex = 92;
            this.DgvImportExpenseTypeData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvImportExpenseTypeData_CellContentClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Width = 50;
            // 
            // Project
            // 
            this.Project.DataPropertyName = "ProjectERPId";
            this.Project.HeaderText = "Project ERP Id";
            this.Project.Name = "Project";
            this.Project.ReadOnly = true;
            this.Project.Width = 150;
            // 
            // ExpenseType
            // 
            this.ExpenseType.DataPropertyName = "ExpenseTypeERPId";
            this.ExpenseType.HeaderText = "Expense Type ERP Id";
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.ReadOnly = true;
            this.ExpenseType.Width = 170;
            // 
            // ExpenseTypeDescription
            // 
            this.ExpenseTypeDescription.DataPropertyName = "ExpenseTypeDescription";
            this.ExpenseTypeDescription.HeaderText = "Expense Type";
            this.ExpenseTypeDescription.Name = "ExpenseTypeDescription";
            this.ExpenseTypeDescription.ReadOnly = true;
            this.ExpenseTypeDescription.Width = 200;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 99;
            // 
            // ImportExpenseTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 628);
            this.Controls.Add(this.panel1);
            this.Name = "ImportExpenseTypes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Expense Types ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportExpenseTypeData)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
