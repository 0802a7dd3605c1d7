/*
 * Loads employee rows from a spreadsheet into a grid and lets the user tick some of them. The
 * ticked rows are then sent to a login web service in one of two ways: as user create/update
 * calls, or as up to five levels of manager assignments. Finally the outcome is written back into
 * a copy of the file. The Settings button picks the file and Reload binds its rows. Both action
 * buttons share one BackgroundWorker, whose DoWork picks a routine from WhichBtnClicked. The
 * worker routines touch the grid only through Invoke and the progress bars only through
 * SetControlPropertyValue. After a run, the download button copies the source file, marks each row
 * as done or records its failure reason through OLE DB, and shows the copy.
 */
using nsoftware.InQB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Login;
namespace JalraBex.IntegrationApp
{
    public partial class ImportEmployees : System.Windows.Forms.Form
    {
        #region PrivateMembers

        /// <summary>
        /// Path of the source spreadsheet. It is assigned only when the mapping dialog opened from
        /// the Settings button closes with OK. BindDataGridWithEmployee does nothing while it is
        /// null or empty, and btnDownload_Click copies this file to build its output.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy opened by View Log. The closing handler rebuilds the same path on
        /// its own, so both places must keep the same folder and file name or the copy is left
        /// behind.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// Chooses the import source. Within this class only the Excel value changes behaviour: it
        /// opens the mapping dialog from Settings and sets the window title.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// The single worker both action buttons drive. Its handlers are attached once in the
        /// constructor, so every RunWorkerAsync reuses them. IsBusy on this worker decides whether
        /// a button click starts a run or cancels the current one.
        /// </summary>
        private System.ComponentModel.BackgroundWorker m_IEAsyncWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Set in bwAsync_DoWork to the worker that raised the event, so the routines can read
        /// CancellationPending from it.
        /// </summary>
        System.ComponentModel.BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Tells bwAsync_DoWork which routine to run. The click handlers store either
        /// "ImportEmployee" or "AssignManagers" before starting the worker. Any other value makes
        /// DoWork return at once, and the run then ends as if it had finished normally.
        /// </summary>
        String WhichBtnClicked = "";
        /// <summary>
        /// Number of ticked rows, counted at the start of a run and used as the total bar's
        /// Maximum. The routines add to it rather than assign it, so they rely on
        /// bwAsync_RunWorkerCompleted putting it back to zero.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Count of ticked rows handled so far in the current run. It is written to the total bar
        /// after each row and reset to zero when the run ends.
        /// </summary>
        int TotalprogressCounter;
        /// <summary>
        /// Web service client created once per form and shared by both routines for every row and
        /// every manager level.
        /// </summary>
        Service_LoginClient proxy = null;
        #endregion

        public ImportEmployees()
        {
            // The proxy is built before InitializeComponent, so if ServiceHelper.GetLoginProxy
            // throws, the form is never constructed.
            proxy = ServiceHelper.GetLoginProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                Text = "Import Employee using Excel";
            }

            // Shows the opening time as the weekday name, short month name, day, four-digit year
            // and a 12-hour clock with the AM or PM marker.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            // Starts timer1, which the designer sets to a 1000 ms interval.
            timer1.Start();
            #region Employee Async
            // Both flags must be on before RunWorkerAsync. Without WorkerSupportsCancellation, the
            // CancelAsync call in the button handlers would throw InvalidOperationException.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            // ProgressChanged and RunWorkerCompleted are raised on the thread that started the
            // worker, here the UI thread. That is why these handlers may touch controls directly,
            // unlike DoWork.
            m_IEAsyncWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(bwAsync_DoWork);
            #endregion
        }

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // Outside Excel mode the Settings button does nothing. The dialog is seeded with the
            // current path, and cancelling it keeps the old one. A new path is not read until
            // Reload is pressed.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel MappingExcel = new MappingExcel(FileName, false, null, null);
                if (MappingExcel.ShowDialog() == DialogResult.OK)
                {
                    FileName = MappingExcel.textBoxFileName.Text;
                }
            }
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Rebinding reads the file again and builds new rows. Tick marks, the colours and
            // tooltips painted by an earlier run, and the unbound status cells all start fresh.
            BindDataGridWithEmployee();
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string logpath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                // The copy sits beside the live log. File.Copy with overwrite replaces any earlier
                // copy. UseShellExecute opens the copy, maximised, with whatever program the
                // system associates with .log files.
                CopyofFile = logpath.Substring(0, logpath.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";
                File.Copy(logpath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = CopyofFile;
                pInfo.UseShellExecute = true;
                pInfo.WindowStyle = ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(pInfo);
            }
            catch (Exception ex)
            {

                // Any failure here, such as a missing log file or no associated program, is shown
                // in a message box instead of being thrown.
                MessageBox.Show(ex.Message);
            }
        }

        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Removes the copy made by View Log. The path is built exactly as in
                // BtnviewLog_Click. Errors are only shown, and e.Cancel is left untouched, so
                // closing goes ahead either way.
                string logpath = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                CopyofFile = logpath.Substring(0, logpath.LastIndexOf("\\") + 1) + @"\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #region Grid Related

        private void BindDataGridWithEmployee()
        {
            try
            {
                // With no path chosen yet, Reload leaves the grid as it is.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Turning off AutoGenerateColumns keeps only the designer's columns, each
                    // filled from the property named by its DataPropertyName. IsSelected,
                    // MgrAssignStatusLevel5 and FailedReason have no DataPropertyName, so their
                    // values exist only in the grid cells.
                    DgvEmployeeImport.AutoGenerateColumns = false;
                    Classes.ImportExcel employee = new Classes.ImportExcel();

                    List<ImportUserModal> lstEmployee = employee.ReadEmployeeExcel(FileName);
                    // An empty list leaves the previous DataSource, and its rows, in place.
                    // Exceptions from reading propagate to BtnReset_Click.
                    if (lstEmployee.Count > 0)
                        DgvEmployeeImport.DataSource = lstEmployee;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid and the IsSelected column are read-only, so clicking a check box does not
            // change it; this handler flips it in code instead. Header clicks arrive with RowIndex
            // -1 and are ignored. With FullRowSelect, every selected row is flipped on its own.
            // For example, with two rows selected and only the first ticked, one click leaves the
            // first unticked and the second ticked.
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow dr in DgvEmployeeImport.SelectedRows)
                {
                    // The test uses the current cell, so clicks on content in any other column
                    // come through this event but change nothing.
                    if (DgvEmployeeImport.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        Boolean IsSelect = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                        if (IsSelect == true)
                            dr.Cells["IsSelected"].Value = false;
                        else
                            dr.Cells["IsSelected"].Value = true;
                    }

                }
            }
        }
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvEmployeeImport.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    // Only rows with a non-empty user code are ticked. Convert.ToString turns a
                    // null cell into an empty string. Rows with a blank code keep whatever tick
                    // they already had.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["EmpCode"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvEmployeeImport.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    // Clears every row's tick, whatever its user code.
                    dr.Cells["IsSelected"].Value = false;
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread after either routine ends. Both routines log their own
        /// exceptions and pass them on, so e.Error holds any that ended a run.
        /// The download button is enabled only after a run that finished without cancellation or
        /// error.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both buttons are restored because whichever one started the run was relabelled
            // Cancel, and the other was disabled.
            btnImportAssignUserMgr.Text = "&Assign Managers";
            btnImportAssignUserMgr.Enabled = true;

            btnImportEmployee.Text = "Import Employees(s)";
            btnImportEmployee.Enabled = true;
            // Clearing the counters here lets the next run count from zero, since both routines
            // add to them.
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
                btnDownload.Enabled = true;
            }
        }
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both bars get the same value. A bar throws if the value is above its current
            // Maximum.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. Anything that touches controls below goes through
            // Invoke or SetControlPropertyValue.
            bwIEAsync = sender as System.ComponentModel.BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            // Dispatches on the string the click handler stored. An exception leaving either
            // routine leaves DoWork too, and the worker passes it to the completed handler.
            if (WhichBtnClicked == "ImportEmployee")
                StartEmployeeImportProcess(e);
            else if (WhichBtnClicked == "AssignManagers")
                StartAssignEmployeeManagerImportProcess(e);
        }

        private void StartEmployeeImportProcess(DoWorkEventArgs e)
        {
            // For each ticked row, sends the bound item to ValidateAndCreate and paints cells 0 to
            // 5 green or red. It writes "Success" or "Failed" into the CreateStatus cell (index
            // 5). A failure for one row is caught inside the loop, so later rows are still sent.
            // Only errors outside that inner try end the run.
            try
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                // The Rows collection belongs to the UI thread, so the row list and the tick count
                // are taken in one Invoke call. Invoke waits, so both are complete before the bars
                // are set.
                DgvEmployeeImport.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    rows.Add(dr);
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                });

                // With 4 ticked rows the total bar gets Maximum 4. After the second row its Value
                // is 2, so it shows half. The counter that feeds Value has to stay at or below
                // this count.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);

                // The per-row bar has three steps: 1 at the start, 2 when a ticked row is picked
                // up, 3 once the row has been sent, then 0 before the next row. Each 100 ms sleep
                // holds a step for a moment before the next value is set.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                LoginSettins cLoginSettins = new LoginSettins();

                foreach (DataGridViewRow dr in rows)
                {
                    // The tick is read again, through Invoke, as each row is reached. The state of
                    // the box at that moment decides whether the row is sent.
                    if (Convert.ToBoolean(DgvEmployeeImport.Invoke(new Func<object>(() => dr.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // DataBoundItem is the ImportUserModal the row was bound to. A row bound
                        // to anything else yields null and is passed over without touching the
                        // bars or the cancellation check.
                        ImportUserModal item = DgvEmployeeImport.Invoke(new Func<object>(() => dr.DataBoundItem)) as ImportUserModal;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (item != null)
                        {
                            try
                            {
                                // Rows whose Action is null or "None" are not sent, but they still
                                // advance the bars and check for cancellation below. The download
                                // step writes "None" into the ACTION column of rows that
                                // succeeded, so a reloaded copy skips those rows here.
                                if (item.Action != null && item.Action != "None")
                                {
                                    // A true result paints the row green. A false result is a
                                    // refusal without an exception and goes to the red branch with
                                    // a fixed message. A thrown exception goes to the catch below,
                                    // which shows its own message.
                                    if (proxy.ValidateAndCreate(item, Global.Username, Global.password))
                                    {
                                        // The row is deselected because selected cells draw in the
                                        // selection colours, which would hide the green or red set
                                        // here. Cell indexes follow the Columns order, which is
                                        // unaffected when the user drags columns to a new
                                        // position.
                                        DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                        dr.Selected = false;
                                        for (int temp = 0; temp < 6; temp++)
                                        {
                                            dr.Cells[temp].Style.BackColor = Color.Green;
                                            dr.Cells[temp].Style.ForeColor = Color.White;
                                        }
                                        item.EmpCreateStatus = "Success";

                                        // Cell 5 is the one btnDownload_Click tests for "Success".
                                        dr.Cells[5].Value = "Success";
                                        });
                                    }
                                    else
                                    {
                                        DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                        for (int temp = 0; temp < 6; temp++)
                                        {
                                            dr.Cells[temp].Style.BackColor = Color.Red;
                                            dr.Cells[temp].Style.ForeColor = Color.White;
                                        }
                                        dr.Selected = false;
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Create error", "Create User Failed - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");

                                        item.EmpCreateStatus = "Failed";
                                        dr.Cells[5].Value = "Failed";
                                        // Cell 27 is the unbound Failed Reason column. The
                                        // download step copies its text into the spreadsheet for
                                        // rows that did not succeed. Tooltips go on cells 0 to 7,
                                        // two more than are painted.
                                        dr.Cells[27].Value = "Create/Update User Failed";
                                        for (int temp = 0; temp <= 7; temp++)
                                            dr.Cells[temp].ToolTipText = "Create/Update User Failed";
                                        });
                                    }
                                }

                            }

                            catch (Exception ex)
                            {
                                DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                for (int temp = 0; temp < 6; temp++)
                                {
                                    dr.Cells[temp].Style.BackColor = Color.Red;
                                    dr.Cells[temp].Style.ForeColor = Color.White;
                                }
                                dr.Selected = false;
                                // Each comma-separated part of the message gets its own log entry.
                                // For example, "Email missing,Code too long" logs "Email missing -
                                // First Name -..." and "Code too long - First Name -...". The
                                // whole message still becomes the row's failure reason and
                                // tooltip.
                                string[] messages = ex.Message.Split(',');
                                string message = string.Empty;
                                foreach (string message_loop in messages)
                                {
                                    Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                }

                                item.EmpCreateStatus = "Failed";
                                dr.Cells[5].Value = "Failed";
                                dr.Cells[27].Value = ex.Message;
                                for (int temp = 0; temp <= 7; temp++)
                                    dr.Cells[temp].ToolTipText = ex.Message;
                                });
                            }
                            // The per-row bar reaches 3, the total bar moves to the number of rows
                            // handled, and the per-row bar drops back to 0 for the next row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only after a row has been fully handled, so
                            // pressing Cancel lets the current service call finish. Setting
                            // e.Cancel makes the completed handler see Cancelled rather than a
                            // normal finish.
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
            catch (Exception ex)
            {
                // The log entry is written here, and "throw;" passes on the same exception with
                // its stack intact.
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", "Employee Import Exception => " + ex.Message);
                throw;
            }
        }

        private void StartAssignEmployeeManagerImportProcess(DoWorkEventArgs e)
        {

            // Sends up to five ImportUserManager requests for each ticked row. Level 1 is always
            // sent and uses the row's own IsDefault value. Levels 2 to 5 are sent only when that
            // level's manager email is longer than one character after trimming. Those levels
            // always send IsDefault "False" and a limit of "0" when the limit is null. Each level
            // has its own try, so a failure at one level does not stop the later levels or later
            // rows.
            try
            {
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                DgvEmployeeImport.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    rows.Add(dr);
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                });

                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);

                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                LoginSettins cLoginSettins = new LoginSettins();

                foreach (DataGridViewRow dr in rows)
                {
                    if (Convert.ToBoolean(DgvEmployeeImport.Invoke(new Func<object>(() => dr.Cells["IsSelected"].Value))))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        ImportUserModal item = DgvEmployeeImport.Invoke(new Func<object>(() => dr.DataBoundItem)) as ImportUserModal;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (item != null)
                        {
                            // Unlike the import routine, the bar updates and the cancellation
                            // check sit inside this Action test. A row with Action null or "None"
                            // therefore neither advances the total bar nor gives a chance to
                            // cancel.
                            if (item.Action != null && item.Action != "None")
                            {
                                #region Level 1
                                try
                                {
                                    // Level 1 reads the unsuffixed manager fields and paints cells
                                    // 6 to 10, ManagerEmail through MgrAssignStatus. Cell 10 is
                                    // the status the download step tests.
                                    ImportUserManager cImportUserManager = new ImportUserManager();
                                    cImportUserManager.Action = item.Action;
                                    cImportUserManager.UserEmail = item.Email;
                                    cImportUserManager.ManagerEmail = item.ManagerEmail;
                                    cImportUserManager.MgrActionStatus = item.ManagerActionStatus;
                                    cImportUserManager.IsDefault = item.IsDefault;
                                    cImportUserManager.ExpensePolicyLimit = item.ExpensePolicyLimit;

                                    if (proxy.AssignUserManager(cImportUserManager, Global.Username, Global.password))
                                    {
                                        DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                        dr.Selected = false;
                                        for (int temp = 6; temp <= 10; temp++)
                                        {
                                            dr.Cells[temp].Style.BackColor = Color.Green;
                                            dr.Cells[temp].Style.ForeColor = Color.White;
                                        }
                                        // item.EmpCreateStatus is overwritten by each level that
                                        // runs, so after the row it reflects the last level
                                        // attempted.
                                        item.EmpCreateStatus = "Success";
                                        dr.Cells[10].Value = "Success";
                                        });
                                    }
                                    else
                                    {
                                        DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                        for (int temp = 6; temp <= 10; temp++)
                                        {
                                            dr.Cells[temp].Style.BackColor = Color.Red;
                                            dr.Cells[temp].Style.ForeColor = Color.White;
                                        }
                                        dr.Selected = false;
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Assign Manager Error", " Assign manager with Manager Email Id -" + item.ManagerEmail + " failed for the user - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                        item.EmpCreateStatus = "Failed";

                                        dr.Cells[10].Value = "Failed";
                                        // Every failing level overwrites cell 27. A row that fails
                                        // at levels 1 and 3 keeps only the level 3 reason.
                                        dr.Cells[27].Value = "Assign Manager Failed-";
                                        for (int temp = 6; temp <= 8; temp++)
                                            dr.Cells[temp].ToolTipText = "Assign Manager Failed-";
                                        });
                                    }
                                }

                                catch (Exception ex)
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                    for (int temp = 6; temp <= 10; temp++)
                                    {
                                        dr.Cells[temp].Style.BackColor = Color.Red;
                                        dr.Cells[temp].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    // As in the import routine, each comma-separated part of the
                                    // message is logged separately, and the full text goes to the
                                    // row.
                                    string[] messages = ex.Message.Split(',');
                                    string message = string.Empty;
                                    foreach (string message_loop in messages)
                                    {
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - Manager Email Id -" + item.ManagerEmail + ".");
                                    }

                                    item.EmpCreateStatus = "Failed";
                                    dr.Cells[10].Value = "Failed";
                                    dr.Cells[27].Value = "Assign Manager Failed-" + ex.Message;
                                    for (int temp = 6; temp <= 8; temp++)
                                        dr.Cells[temp].ToolTipText = ex.Message;

                                    });
                                }

                                #endregion
                                #region Level 2
                                try
                                {
                                    // A value that is empty or whitespace is skipped, and so is a
                                    // single character after trimming: "  a  " trims to "a",
                                    // length 1. Something like "a@b" is sent.
                                    if (item.ManagerEmailLevel2 != null && item.ManagerEmailLevel2.Trim().Length > 1)
                                    {
                                        // Level 2 reads the Level2 fields and paints cells 11 to
                                        // 14. Its status is written to cell 14.
                                        ImportUserManager cImportUserManager = new ImportUserManager();
                                        cImportUserManager.Action = item.Action;
                                        cImportUserManager.UserEmail = item.Email;
                                        cImportUserManager.ManagerEmail = item.ManagerEmailLevel2;
                                        cImportUserManager.MgrActionStatus = item.ManagerActionStatusLevel2;
                                        cImportUserManager.IsDefault = "False";
                                        // A missing limit is sent as "0" instead of null. An empty
                                        // string is sent as it is.
                                        cImportUserManager.ExpensePolicyLimit = item.ExpensePolicyLimitLevel2 == null ? "0" : item.ExpensePolicyLimitLevel2;

                                        if (proxy.AssignUserManager(cImportUserManager, Global.Username, Global.password))
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 11; temp <= 14; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Green;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            item.EmpCreateStatus = "Success";
                                            dr.Cells[14].Value = "Success";
                                            });
                                        }
                                        else
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 11; temp <= 14; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Red;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            dr.Selected = false;
                                            Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Assign Manager Failed- ", " Assign manager with Manager Email Id -" + item.ManagerEmail + " failed for the user - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                            item.EmpCreateStatus = "Failed";

                                            dr.Cells[14].Value = "Failed";
                                            dr.Cells[27].Value = "Assign Manager Failed-";
                                            for (int temp = 11; temp <= 13; temp++)
                                                dr.Cells[temp].ToolTipText = "Assign Manager Failed-";
                                            });
                                        }
                                    }
                                }

                                catch (Exception ex)
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                    for (int temp = 11; temp <= 14; temp++)
                                    {
                                        dr.Cells[temp].Style.BackColor = Color.Red;
                                        dr.Cells[temp].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    string[] messages = ex.Message.Split(',');
                                    string message = string.Empty;
                                    foreach (string message_loop in messages)
                                    {
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - Manager Email Id -" + item.ManagerEmail + ".");
                                    }

                                    item.EmpCreateStatus = "Failed";
                                    dr.Cells[14].Value = "Failed";
                                    dr.Cells[27].Value = "Assign Manager Failed-" + ex.Message;
                                    for (int temp = 11; temp <= 13; temp++)
                                        dr.Cells[temp].ToolTipText = ex.Message;

                                    });
                                }
                                #endregion
                                #region Level 3
                                try
                                {
                                    if (item.ManagerEmailLevel3 != null && item.ManagerEmailLevel3.Trim().Length > 1)
                                    {
                                        // Level 3 reads the Level3 fields and paints cells 15 to
                                        // 18. Its status is written to cell 18.
                                        ImportUserManager cImportUserManager = new ImportUserManager();
                                        cImportUserManager.Action = item.Action;
                                        cImportUserManager.UserEmail = item.Email;
                                        cImportUserManager.ManagerEmail = item.ManagerEmailLevel3;
                                        cImportUserManager.MgrActionStatus = item.ManagerActionStatusLevel3;
                                        cImportUserManager.IsDefault = "False";
                                        cImportUserManager.ExpensePolicyLimit = item.ExpensePolicyLimitLevel3 == null ? "0" : item.ExpensePolicyLimitLevel3;

                                        if (proxy.AssignUserManager(cImportUserManager, Global.Username, Global.password))
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 15; temp <= 18; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Green;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            item.EmpCreateStatus = "Success";
                                            dr.Cells[18].Value = "Success";
                                            });
                                        }
                                        else
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 15; temp <= 18; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Red;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            dr.Selected = false;
                                            Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Assign Manager Failed- ", " Assign manager with Manager Email Id -" + item.ManagerEmail + " failed for the user - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                            item.EmpCreateStatus = "Failed";

                                            dr.Cells[18].Value = "Failed";
                                            dr.Cells[27].Value = "Assign Manager Failed-";
                                            for (int temp = 15; temp <= 17; temp++)
                                                dr.Cells[temp].ToolTipText = "Assign Manager Failed-";
                                            });
                                        }
                                    }
                                }

                                catch (Exception ex)
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                    for (int temp = 15; temp <= 18; temp++)
                                    {
                                        dr.Cells[temp].Style.BackColor = Color.Red;
                                        dr.Cells[temp].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    string[] messages = ex.Message.Split(',');
                                    string message = string.Empty;
                                    foreach (string message_loop in messages)
                                    {
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - Manager Email Id -" + item.ManagerEmail + ".");
                                    }

                                    item.EmpCreateStatus = "Failed";
                                    dr.Cells[18].Value = "Failed";
                                    dr.Cells[27].Value = "Assign Manager Failed-" + ex.Message;
                                    for (int temp = 15; temp <= 17; temp++)
                                        dr.Cells[temp].ToolTipText = ex.Message;

                                    });
                                }
                                #endregion
                                #region Level 4
                                try
                                {
                                    if (item.ManagerEmailLevel4 != null && item.ManagerEmailLevel4.Trim().Length > 1)
                                    {
                                        // Level 4 reads the Level4 fields and paints cells 19 to
                                        // 22. Its status is written to cell 22.
                                        ImportUserManager cImportUserManager = new ImportUserManager();
                                        cImportUserManager.Action = item.Action;
                                        cImportUserManager.UserEmail = item.Email;
                                        cImportUserManager.ManagerEmail = item.ManagerEmailLevel4;
                                        cImportUserManager.MgrActionStatus = item.ManagerActionStatusLevel4;
                                        cImportUserManager.IsDefault = "False";
                                        cImportUserManager.ExpensePolicyLimit = item.ExpensePolicyLimitLevel4 == null ? "0" : item.ExpensePolicyLimitLevel4; ;

                                        if (proxy.AssignUserManager(cImportUserManager, Global.Username, Global.password))
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 19; temp <= 22; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Green;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            item.EmpCreateStatus = "Success";
                                            dr.Cells[22].Value = "Success";
                                            });
                                        }
                                        else
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 19; temp <= 22; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Red;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            dr.Selected = false;
                                            Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Assign Manager Failed- ", " Assign manager with Manager Email Id -" + item.ManagerEmail + " failed for the user - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                            item.EmpCreateStatus = "Failed";

                                            dr.Cells[22].Value = "Failed";
                                            dr.Cells[27].Value = "Assign Manager Failed-";
                                            for (int temp = 19; temp <= 22; temp++)
                                                dr.Cells[temp].ToolTipText = "Assign Manager Failed-";
                                            });
                                        }
                                    }
                                }

                                catch (Exception ex)
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                    for (int temp = 19; temp <= 22; temp++)
                                    {
                                        dr.Cells[temp].Style.BackColor = Color.Red;
                                        dr.Cells[temp].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    string[] messages = ex.Message.Split(',');
                                    string message = string.Empty;
                                    foreach (string message_loop in messages)
                                    {
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - Manager Email Id -" + item.ManagerEmail + ".");
                                    }

                                    item.EmpCreateStatus = "Failed";
                                    dr.Cells[22].Value = "Failed";
                                    dr.Cells[27].Value = "Assign Manager Failed-" + ex.Message;
                                    for (int temp = 19; temp <= 21; temp++)
                                        dr.Cells[temp].ToolTipText = ex.Message;

                                    });
                                }
                                #endregion
                                #region Level 5
                                try
                                {
                                    if (item.ManagerEmailLevel5 != null && item.ManagerEmailLevel5.Trim().Length > 1)
                                    {
                                        // Level 5 reads the Level5 fields and paints cells 23 to
                                        // 26. Cell 26, MgrAssignStatusLevel5, is unbound, so its
                                        // status text exists only in the grid.
                                        ImportUserManager cImportUserManager = new ImportUserManager();
                                        cImportUserManager.Action = item.Action;
                                        cImportUserManager.UserEmail = item.Email;
                                        cImportUserManager.ManagerEmail = item.ManagerEmailLevel5;
                                        cImportUserManager.MgrActionStatus = item.ManagerActionStatusLevel5;
                                        cImportUserManager.IsDefault = "False";
                                        cImportUserManager.ExpensePolicyLimit = item.ExpensePolicyLimitLevel5 == null ? "0" : item.ExpensePolicyLimitLevel5;

                                        if (proxy.AssignUserManager(cImportUserManager, Global.Username, Global.password))
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 23; temp <= 26; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Green;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            item.EmpCreateStatus = "Success";
                                            dr.Cells[26].Value = "Success";
                                            });
                                        }
                                        else
                                        {
                                            DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                            for (int temp = 23; temp <= 26; temp++)
                                            {
                                                dr.Cells[temp].Style.BackColor = Color.Red;
                                                dr.Cells[temp].Style.ForeColor = Color.White;
                                            }
                                            dr.Selected = false;
                                            Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Assign Manager Failed- ", " Assign manager with Manager Email Id -" + item.ManagerEmail + " failed for the user - First Name -" + item.EmpFirstName + ", Last Name -" + item.EmpLastName + ", Email Id -" + item.Email + ", User Code -" + item.EmpCode + ", Vendor Number -" + item.VendorNumber + ".");
                                            item.EmpCreateStatus = "Failed";

                                            dr.Cells[26].Value = "Failed";
                                            dr.Cells[27].Value = "Assign Manager Failed-";
                                            for (int temp = 23; temp <= 26; temp++)
                                                dr.Cells[temp].ToolTipText = "Assign Manager Failed-";
                                            });
                                        }
                                    }
                                }

                                catch (Exception ex)
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate {
                                    for (int temp = 23; temp <= 26; temp++)
                                    {
                                        dr.Cells[temp].Style.BackColor = Color.Red;
                                        dr.Cells[temp].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;
                                    string[] messages = ex.Message.Split(',');
                                    string message = string.Empty;
                                    foreach (string message_loop in messages)
                                    {
                                        Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", message_loop + " - Manager Email Id -" + item.ManagerEmail + ".");
                                    }

                                    item.EmpCreateStatus = "Failed";
                                    dr.Cells[26].Value = "Failed";
                                    dr.Cells[27].Value = "Assign Manager Failed-" + ex.Message;
                                    for (int temp = 23; temp <= 26; temp++)
                                        dr.Cells[temp].ToolTipText = ex.Message;
                                    });
                                }
                                #endregion
                                // The bars move only once all five levels of the row have been
                                // tried.
                                SetControlPropertyValue(ProgressUpload, "Value", 3);
                                SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                                SetControlPropertyValue(ProgressUpload, "Value", 0);

                                // As in the import routine, cancellation takes effect only between
                                // rows. Here that means after all levels of the current row.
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
                // Logged with only the message text, then rethrown unchanged so the completed
                // handler receives it in e.Error.
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }

        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Sets a property by name on a control from any thread. Off the UI thread, it calls
            // itself again through Invoke, which waits until the UI thread has set the value. This
            // keeps bar updates in order with the row painting done through the grid's Invoke
            // calls.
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
                    // The name is matched ignoring case, so "maximum" finds Maximum. A name
                    // matching no property is silently ignored. A value of the wrong type makes
                    // SetValue throw.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        /// <summary>
        /// Delegate with the same signature as SetControlPropertyValue, so that method can be
        /// passed to Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            // The progress bars and labels are shown on every click, including the one that
            // cancels, and stay visible afterwards.
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // The assign button is disabled while this button's run is going, so a busy worker
            // here means this button's own run. The click then becomes a cancel request.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Employee(s)";
                btnImportAssignUserMgr.Enabled = true;
                // CancelAsync only sets CancellationPending. The run stops after the current row,
                // and the completed handler sets both buttons' text and state again.
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                // WhichBtnClicked must be set before RunWorkerAsync, because DoWork reads it on
                // the worker thread.
                WhichBtnClicked = "ImportEmployee";
                btnImportEmployee.Text = "Cancel";
                btnImportAssignUserMgr.Enabled = false;
                m_IEAsyncWorker.RunWorkerAsync();

            }

        }


        private void BtnImportAssignUserMgr_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            // Mirrors btnImportEmployee_Click: while the worker is busy this click requests
            // cancellation; otherwise it starts the manager-assignment routine and disables the
            // import button.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportAssignUserMgr.Text = "Assign Manager(s)";
                btnImportEmployee.Enabled = true;
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                // Same ordering rule as the import button: the routine name is stored before the
                // worker starts.
                WhichBtnClicked = "AssignManagers";
                btnImportAssignUserMgr.Text = "Cancel";
                btnImportEmployee.Enabled = false;
                m_IEAsyncWorker.RunWorkerAsync();

            }
        }
        #endregion
        private void btnDownload_Click(object sender, EventArgs e)
        {

            // The copy goes into the source file's folder and keeps its extension. FileName must
            // hold a path here, which a completed run after Reload implies.
            string folderName = Path.GetDirectoryName(FileName);
            string Extension = Path.GetExtension(FileName);
            DateTime dateTime = DateTime.Now;
            // The format's ":" is the culture's time separator. "hh" is a 12-hour clock, so "tt"
            // is what keeps morning and afternoon apart.
            string fileName = dateTime.ToString("yyyy-MM-dd hh:mm:ss tt");
            fileName = fileName.Replace(':', '-');
            // After these replacements the name has the shape yyyy-MM-dd_hh-mm-ss_tt. Any dot from
            // the culture's separators becomes a dash, so only the extension's dot is left.
            fileName = fileName.Replace('.', '-');
            fileName = fileName.Replace(' ', '_');
            fileName = "ValdeBex_Employees_Template_" + fileName + Extension;
            string filePath = Path.Combine(folderName, fileName);
            // File.Copy without overwrite throws if a file with this name exists, for example
            // after two downloads in the same second. The copy is made and shown even when the
            // grid has no rows.
            File.Copy(FileName, filePath);
            if (DgvEmployeeImport.Rows.Count > 0)
            {
                try
                {
                    // SetConnectionString stores the finished string in the ConnectionString
                    // property, which the next line reads.
                    if (SetConnectionString(filePath))
                    {
                        OleDbConnection objConn = new OleDbConnection(ConnectionString);
                        objConn.Open();
                        foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                        {
                            // Cell 5 is the CreateStatus column set by the employee import, cell
                            // 10 the MgrAssignStatus set by the level-1 manager assignment.
                            if (Convert.ToString(dr.Cells[5].Value) == "Success" || Convert.ToString(dr.Cells[10].Value) == "Success")
                            {
                                // OLE DB uses positional "?" markers, so the names given to
                                // AddWithValue are ignored and the order of the calls must match
                                // the markers. HDR=Yes makes the first sheet row supply the
                                // [ACTION] and [EmpCode] column names, and the sheet must be named
                                // Sheet1. Setting ACTION to "None" makes a later import of this
                                // copy skip the row.
                                OleDbCommand objUpdate = new OleDbCommand("Update [Sheet1$] set [ACTION]= 'None' where [ACTION]=? and [EmpCode]=?", objConn);
                                // A null cell becomes an empty string, so no null parameter is
                                // passed.
                                objUpdate.Parameters.AddWithValue("@Action", dr.Cells[1].Value?.ToString() ?? string.Empty);
                                objUpdate.Parameters.AddWithValue("@EmpCode", dr.Cells[2].Value?.ToString() ?? string.Empty);
                                objUpdate.ExecuteNonQuery();
                            }
                            else
                            {
                                // Every sheet row with the same ACTION and EmpCode pair is
                                // updated. Two duplicate rows both receive this row's failure
                                // reason.
                                OleDbCommand objUpdate = new OleDbCommand("Update [Sheet1$] set [Failed Reason]=? where [ACTION]=? and [EmpCode]=?", objConn);
                                objUpdate.Parameters.AddWithValue("@FailedReason", dr.Cells[27].Value?.ToString() ?? string.Empty);
                                objUpdate.Parameters.AddWithValue("@Action", dr.Cells[1].Value?.ToString() ?? string.Empty);
                                objUpdate.Parameters.AddWithValue("@EmpCode", dr.Cells[2].Value?.ToString() ?? string.Empty);
                                objUpdate.ExecuteNonQuery();
                            }
                        }
                        objConn.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }

            // DownloadExcel is opened without blocking, on the copy's path, once the updates are
            // done.
            DownloadExcel DownloadExcel = new DownloadExcel(filePath);
            DownloadExcel.Show();
        }
        /// <summary>
        /// Holds the provider template until SetConnectionString fills in the data source. After
        /// that it holds the finished string.
        /// </summary>
        public string ConnectionString { get; set; }
        public bool SetConnectionString(string FileName)
        {
            try
            {
                bool success = false;
                // The test for ".xlsx" must come first, because a name like "emp.xlsx" also
                // contains ".xls". Contains matches anywhere in the name, so "emp.xls.bak" is
                // treated as a .xls workbook.
                if (FileName.ToLower().Contains(".xlsx"))
                {

                    // .xlsx files use the ACE 12.0 provider and .xls files the Jet 4.0 provider.
                    // The chosen provider must be installed on the machine.
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=Yes\"";
                }
                else if (FileName.ToLower().Contains(".xls"))
                {

                    ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes\"";
                }
                else if (FileName.ToLower().Contains(".csv"))
                {
                    // .csv and .txt files use the ACE text driver with comma-delimited rows and a
                    // header line.
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";

                }
                else if (FileName.ToLower().Contains(".txt"))
                {
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";

                }


                // For workbooks the data source is the file itself. The text driver treats a
                // folder as the database and each file in it as a table, so a .csv in folder D
                // gets Data Source D. With an unrecognised extension, the template left from
                // before this call is formatted with the folder.
                if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
                {
                    ConnectionString = string.Format(ConnectionString, FileName);
                }
                else
                {
                    string folderName = Path.GetDirectoryName(FileName);
                    ConnectionString = string.Format(ConnectionString, folderName);
                }

                // The method returns true on every path that does not throw.
                success = true;
                return success;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }
    }
}
