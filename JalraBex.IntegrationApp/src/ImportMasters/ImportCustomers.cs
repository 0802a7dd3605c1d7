/*
 * Shows a window that loads customer records into a grid and sends the ticked ones to the
 * timesheet service proxy. When ImportMethodType is Excel, the rows come from ReadCustomersExcel
 * on FileName. When it is WebService, they come from a fetch method chosen by Global.Selection and
 * ProjectSettings. BtnReset reloads the grid, and the settings button opens MappingExcel on the
 * current source. Importing runs on m_IEAsyncWorker: StartImportProcess counts the ticked rows
 * into iCount, then calls CreateOrUpdateCustomer row by row, colouring each row and writing
 * Success or Failed into its last cell. Progress bars are set through SetControlPropertyValue, and
 * the completion handler zeroes the shared counters for the next run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace JalraBex.IntegrationApp.ImportMasters
{
    public class ImportCustomers : Form
    {
        private System.Windows.Forms.Timer timer1;
        private Button BtnReset;
        private Panel panel1;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvImportData;
        private Label lbldate;
        private Button BtnSelectall;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btnhide;
        private Button Btntroubleshoot;
        private ErrorProvider errorProvider1;
        private Button BtnImportData;
        private ToolTip toolTip1;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn CustomerERPId;
        private DataGridViewTextBoxColumn IsEnabled;
        private DataGridViewTextBoxColumn Status;
        /// <summary>
        /// Holds a spreadsheet path or a service address, depending on ImportMethodType. A null or
        /// empty value makes both bind methods leave the grid untouched.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy opened by View Log; the form deletes it again when it closes.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// Must be set by the caller before Reload or Settings are used. With neither Excel nor
        /// WebService, both handlers do nothing.
        /// </summary>
        public ImportMethod ImportMethodType { get; set; }
        /// <summary>
        /// Overwritten by the constructor argument. It is used in the title, the import button
        /// text, two column headers and the failure messages.
        /// </summary>
        private string FormName = "Customers";
        /// <summary>
        /// The import worker. Its three handlers are attached once, in the constructor, so repeated
        /// runs reuse the same wiring.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set inside DoWork to the worker raising the event, which is m_IEAsyncWorker, so
        /// StartImportProcess can poll CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// Count of ticked rows, used as ProgressTotal.Maximum. It is incremented rather than
        /// assigned, so it relies on the completion handler zeroing it after each run.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Number of ticked rows handled so far in the current run; it becomes ProgressTotal.Value
        /// after each row.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Created once in the constructor and shared by every row the import sends.
        /// </summary>
        Service_Timesheet proxy = null;
        private IContainer components = null;

        /// <summary>
        /// The label passed in becomes FormName, but it only reaches the title and headers when the
        /// Load handler runs.
        /// </summary>
        public ImportCustomers(string _CustomerLabel)
        {
            FormName = _CustomerLabel;
            proxy = ServiceHelper.GetTimesheetProxy();
            InitializeComponent();
            lbldate.Text = System.DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Progress reporting and cancellation are enabled here before any run; DoWork sets the
            // same flags again on the same worker.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// In Excel mode, a dialog confirmed with OK replaces FileName with the path typed in it.
        /// In web-service mode, the dialog opens on the address picked by Global.Selection and
        /// NAVVersion, and its result is not read back.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                MappingExcel objMappingExcel = new MappingExcel(FileName, false, null, null);

                if (objMappingExcel.ShowDialog() == DialogResult.OK)
                {
                    FileName = objMappingExcel.textBoxFileName.Text;
                }
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSettings = new ProjectSettings();
                // Selection 3 or 9 chooses between two customer-list addresses by the exact
                // NAVVersion string. Any other NAVVersion value opens no dialog at all.
                if (Global.Selection == 3 || Global.Selection == 9)
                {
                    if (objProjectSettings.NAVVersion == "2009-2016")
                    {
                        MappingExcel objMappingNAVMapping = new MappingExcel(objProjectSettings.ValdeBex_NAVCustomerService_CustomerList_Service, false, ImportMethod.WebService.ToString(), "Customer");
                        // FileName is assigned before the dialog is shown, so it holds this
                        // address even if the user cancels.
                        FileName = objProjectSettings.ValdeBex_NAVCustomerService_CustomerList_Service;
                        objMappingNAVMapping.ShowDialog();
                    }
                    else if (objProjectSettings.NAVVersion == "2017")
                    {
                        MappingExcel objMappingNAVMapping = new MappingExcel(objProjectSettings.ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service, false, ImportMethod.WebService.ToString(), "Customer");
                        FileName = objProjectSettings.ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service;
                        objMappingNAVMapping.ShowDialog();
                    }
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11)
                {
                    // Selection 4, 5, 10 or 11 opens the dialog on ERPConnectionUrl_Customer and
                    // leaves FileName unchanged.
                    MappingExcel objMappingGPMapping = new MappingExcel(objProjectSettings.ERPConnectionUrl_Customer, false, ImportMethod.WebService.ToString(), "Customer");
                    objMappingGPMapping.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reload. In Excel mode it rereads the current FileName. In web-service mode it first
        /// resets FileName to the address for the current selection, then fetches the list.
        /// </summary>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            if (ImportMethodType == ImportMethod.Excel)
            {
                BindDataGrid();
            }
            else if (ImportMethodType == ImportMethod.WebService)
            {
                ProjectSettings objProjectSettings = new ProjectSettings();
                if (Global.Selection == 3 || Global.Selection == 9)
                {
                    // Unlike the settings button, any NAVVersion other than the first string falls
                    // through to the second address here.
                    if (objProjectSettings.NAVVersion == "2009-2016")
                        FileName = objProjectSettings.ValdeBex_NAVCustomerService_CustomerList_Service;
                    else
                        FileName = objProjectSettings.ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service;
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11)
                {
                    FileName = objProjectSettings.ERPConnectionUrl_Customer;
                }
                else
                    FileName = objProjectSettings.ERPConnectionUrl;
                // For a selection outside both groups, FileName becomes ERPConnectionUrl, but
                // BindCustomerList then picks no fetch method and binds an empty list.
                BindCustomerList();
            }
        }

        /// <summary>
        /// FileName is only checked for being non-empty; the fetch methods are called without it.
        /// The source is picked the same way as in Reload, from Global.Selection, NAVVersion and
        /// chkGPConnectToDB_Customer.
        /// </summary>
        private void BindCustomerList()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objImportData = new ImportMasterData();
                    List<CustomerInfo> lstCustomerInfo = null;
                    ProjectSettings objProjectSettings = new ProjectSettings();
                    if (Global.Selection == 3 || Global.Selection == 9)
                    {
                        if (objProjectSettings.NAVVersion == "2009-2016")
                            lstCustomerInfo = objImportData.GetCustomerListfromNAV();
                        else
                            lstCustomerInfo = objImportData.GetCustomerListfromNAV2017andAbove();
                    }
                    else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11)
                    {
                        // This setting decides whether the customer list for selections 4, 5, 10
                        // and 11 is read through the database method or the other method.
                        if (Convert.ToBoolean(objProjectSettings.chkGPConnectToDB_Customer))
                        {
                            lstCustomerInfo = objImportData.GetCustomerListfromGPWithDB();
                        }
                        else
                        {
                            lstCustomerInfo = objImportData.GetCustomerListfromGP();
                        }
                    }

                    // A null or empty result is replaced by a new empty list, so the grid shows no
                    // rows instead of keeping the previous data source.
                    if (lstCustomerInfo != null && lstCustomerInfo.Count > 0)
                    {
                        DgvImportData.DataSource = lstCustomerInfo;
                    }
                    else
                    {
                        lstCustomerInfo = new List<CustomerInfo>();
                        DgvImportData.DataSource = lstCustomerInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are written through the logging block at Critical severity and are
                // not shown to the user. The grid keeps whatever it showed before.
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Customers");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                logEntry.Message = "ImportCustomer.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading customers";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }

        /// <summary>
        /// Opens a copy of the log rather than the live file. File.Copy with overwrite set to true
        /// replaces any earlier copy, and the shell opens the copy with the program associated with
        /// its extension.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string copyToPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // The directory part keeps its trailing backslash and another backslash is added.
                // For a log at D\IntegrationAppLogs.log this gives D\\IntegrationAppLogsCopy.log,
                // which Windows resolves to the same folder.
                CopyofFile = copyToPath.Substring(0, copyToPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(copyToPath, CopyofFile, true);
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = CopyofFile;
                startInfo.UseShellExecute = true;
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the copy made by View Log. The path is rebuilt exactly as in BtnviewLog_Click,
        /// so the two must stay in step.
        /// </summary>
        private void ImportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string copyToPath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = copyToPath.Substring(0, copyToPath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Reads customers from the spreadsheet at FileName. Unlike BindCustomerList, an empty
        /// result leaves the previous rows in the grid.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportData.AutoGenerateColumns = false;
                    ImportMasterData objImportData = new ImportMasterData();
                    List<CustomerInfo> lstCustomerRes = objImportData.ReadCustomersExcel(FileName);
                    if (lstCustomerRes.Count > 0)
                        DgvImportData.DataSource = lstCustomerRes;
                }
            }
            catch (Exception ex)
            {
                LogEntry logEntry = new LogEntry();
                logEntry.Categories.Add("Exception Loading Customers");
                logEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                logEntry.Message = "ImportCustomer.cs " + ex.ToString();
                logEntry.EventId = 100;
                logEntry.Title = "Exception while loading customers";
                logEntry.Priority = 1;
                Logger.Write(logEntry);
            }
        }
        /// <summary>
        /// Toggles the tick of each selected row when the current cell is in the IsSelected column.
        /// Header clicks, which have RowIndex -1, are ignored. With full-row selection, the clicked
        /// row is normally the one toggled.
        /// </summary>
        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            else
            {
                bool IsSelected;
                foreach (DataGridViewRow row in DgvImportData.SelectedRows)
                {
                    if (DgvImportData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        // An unset cell converts to false, so the first click on an untouched row
                        // ticks it.
                        IsSelected = IsSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (IsSelected)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ticks only rows with a non-empty ERP id, so rows without one stay out of the import.
        /// Rows ticked by hand are not filtered this way.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["CustomerERPId"].Value)))
                    {
                        dr.Cells["IsSelected"].Value = true;

                    }
                }
            }
        }
        /// <summary>
        /// Clears every tick, including rows that Select All skipped.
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
        /// Zeroes both counters whatever the outcome, so the next StartImportProcess starts
        /// counting from zero. Only an exception that escapes DoWork shows a message; errors caught
        /// inside StartImportProcess never reach e.Error.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(
            object sender, RunWorkerCompletedEventArgs e)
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
        /// Copies the reported percentage into both bars.
        /// </summary>
        private void bwAsync_ProgressChanged(
            object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the worker thread.
        /// </summary>
        private void bwAsync_DoWork(
                object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }
        /// <summary>
        /// Makes two passes over the rows. The first counts ticked rows for the total bar; the
        /// second imports them one at a time. ProgressUpload works as a three-step bar for each
        /// row: 1 before the loop, 2 when a row starts, 3 after the service call, then back to 0.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                // For example, 4 ticked rows set Maximum to 4, and after the third processed row
                // ProgressTotal.Value is 3.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                LoginSettins loginDetails = new LoginSettins();
                // Matches the five grid columns. Index 4, the last one, is Status, which receives
                // Success or Failed.
                int totalColumn = 5;
                foreach (DataGridViewRow dr in DgvImportData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        // A row not bound to a CustomerInfo gives null and is skipped. It still
                        // counts toward TotalprogressCounter, but it skips the bar updates and the
                        // cancellation check.
                        CustomerInfo objCustomer = dr.DataBoundItem as CustomerInfo;
                        Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        if (objCustomer != null)
                        {
                            try
                            {
                                bool isActive;
                                // Only the exact, case-sensitive string YES marks the customer
                                // active. A null IsEnabled throws here, and the row catch then
                                // marks that row Failed.
                                if (objCustomer.IsEnabled.Equals("YES"))
                                    isActive = true;
                                else
                                    isActive = false;
                                // A non-zero return is treated as success and zero as failure.
                                int customerres = proxy.CreateOrUpdateCustomer(Global.Username, objCustomer.CustomerName, objCustomer.CustomerERPId, isActive, Global.password);

                                if (customerres != 0)
                                {
                                    // Grid changes go through Invoke onto the UI thread, which
                                    // blocks the worker until the row has been recoloured.
                                    DgvImportData.Invoke((MethodInvoker)delegate {
                                    dr.Selected = false;
                                    for (int iRow = 0; iRow < totalColumn; iRow++)
                                    {
                                        dr.Cells[iRow].Style.BackColor = Color.Green;
                                        dr.Cells[iRow].Style.ForeColor = Color.White;
                                    }
                                    dr.Cells[totalColumn - 1].Value = "Success";
                                    });
                                    // Stores the current time as ImportDataModifiedAfter_Customer
                                    // and saves the settings after every successful row, not once
                                    // at the end. A cancelled run therefore keeps the time of its
                                    // last success.
                                    ProjectSettings objProjectSettings = new ProjectSettings();
                                    objProjectSettings.ImportDataModifiedAfter_Customer = DateTime.Now;
                                    ProjectSettings.Default.Upgrade();
                                    ProjectSettings.Default.UpgradeRequired = false;
                                    ProjectSettings.Default.Save();
                                    objProjectSettings.UpgradeRequired = false;
                                    objProjectSettings.Save();
                                    ProjectSettings.Default.Reload();
                                }
                                else
                                {
                                    DgvImportData.Invoke((MethodInvoker)delegate {
                                    for (int iRow = 0; iRow < totalColumn; iRow++)
                                    {
                                        dr.Cells[iRow].Style.BackColor = Color.Red;
                                        dr.Cells[iRow].Style.ForeColor = Color.White;
                                    }
                                    dr.Selected = false;

                                    // The message uses FormName; with FormName Customer it reads
                                    // Create Customer Failed, and the same text goes into every
                                    // cell's tooltip.
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High,
                                   EventId.QBEventId, "Create error", "Create " + FormName + " Failed");

                                    dr.Cells[totalColumn - 1].Value = "Failed";
                                    for (int iRow = 0; iRow < totalColumn; iRow++)
                                        dr.Cells[iRow].ToolTipText = "Create " + FormName + " Failed";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                DgvImportData.Invoke((MethodInvoker)delegate {
                                for (int iRow = 0; iRow < totalColumn; iRow++)
                                {
                                    dr.Cells[iRow].Style.BackColor = Color.Red;
                                    dr.Cells[iRow].Style.ForeColor = Color.White;
                                }
                                dr.Selected = false;
                                // A comma-separated exception message is logged as one entry per
                                // part, while the tooltips show the whole message.
                                string[] messages = ex.Message.Split(',');
                                string ShowErrorInCell = string.Empty;
                                foreach (string messagecol in messages)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High,
                                    EventId.QBEventId, "Validation error", messagecol);

                                }
                                dr.Cells[totalColumn - 1].Value = "Failed";
                                for (int iRow = 0; iRow < totalColumn; iRow++)
                                    dr.Cells[iRow].ToolTipText = ex.Message;
                                });
                            }
                            // Marks step 3, moves the total bar to the number of rows handled so
                            // far, then resets the upload bar for the next row.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is only checked after a row finishes. Clicking Import
                            // again during a run stops it after the current row, and e.Cancel
                            // makes the completion handler see Cancelled.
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
            catch (Exception)
            {
                // Any exception outside the per-row handling ends the run. It is logged and not
                // rethrown, so the worker completes without an error.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High,
                EventId.QBEventId, "Import Exception", FormName + " Import Exception");
            }
        }
        /// <summary>
        /// Signature used to call SetControlPropertyValue again on the control's own thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Sets a property by name. Off the UI thread, it calls itself through Invoke and waits. On
        /// the UI thread, it scans the control's public properties and sets each one whose name
        /// matches ignoring case; a name that matches nothing sets nothing.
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
        /// Shows the progress bars and their labels. The same button starts the worker, or requests
        /// cancellation if a run is already going.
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
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Applies FormName to the title, the import button and the name and ERP id headers. With
        /// FormName Customer, the title becomes Import Customers.
        /// </summary>
        private void ImportCustomers_Load(object sender, EventArgs e)
        {
            Text = "Import " + FormName + "s";
            BtnImportData.Text = "Import " + FormName + "s";
            DgvImportData.Columns[1].HeaderText = FormName + " Name";
            DgvImportData.Columns[2].HeaderText = FormName + " ERPId";
        }

        /// <summary>
        /// Disposes the components container, which owns the timer, the error provider and the tool
        /// tip.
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
        /// Builds the controls and binds the five grid columns in the order tick, name, ERP id,
        /// enabled, status. The import loop's column indexes and the Load handler's header indexes
        /// rely on this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportCustomers));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new Button();
            this.panel1 = new Panel();
            this.BtnImportData = new Button();
            this.ProgressTotal = new ProgressBar();
            this.ProgressUpload = new ProgressBar();
            this.DgvImportData = new DataGridView();
            this.lbldate = new Label();
            this.BtnSelectall = new Button();
            this.LblProgressTotal = new Label();
            this.BtnSelectNone = new Button();
            this.LblProgressUpload = new Label();
            this.BtnviewLog = new Button();
            this.Btnhide = new Button();
            this.Btntroubleshoot = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.IsSelected = new DataGridViewCheckBoxColumn();
            this.CustomerName = new DataGridViewTextBoxColumn();
            this.CustomerERPId = new DataGridViewTextBoxColumn();
            this.IsEnabled = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.DgvImportData)).BeginInit();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnReset.Location = new Point(725, 561);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);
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
            this.panel1.Controls.Add(this.Btnhide);
            this.panel1.Controls.Add(this.Btntroubleshoot);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(889, 598);
            this.panel1.TabIndex = 4;
            // 
            // BtnImportData
            // 
            this.BtnImportData.BackColor = Color.White;
            this.BtnImportData.FlatStyle = FlatStyle.Popup;
            this.BtnImportData.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnImportData.Location = new Point(322, 13);
            this.BtnImportData.Name = "BtnImportData";
            this.BtnImportData.Size = new Size(188, 23);
            this.BtnImportData.TabIndex = 98;
            this.BtnImportData.Text = "&Import Customers";
            this.BtnImportData.UseVisualStyleBackColor = false;
            this.BtnImportData.Click += new EventHandler(this.btnImportData_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new Point(216, 543);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new Size(584, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new Point(216, 515);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new Size(584, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // DgvImportData
            // 
            this.DgvImportData.AllowUserToAddRows = false;
            this.DgvImportData.AllowUserToDeleteRows = false;
            this.DgvImportData.AllowUserToOrderColumns = true;
            this.DgvImportData.BackgroundColor = SystemColors.ButtonShadow;
            this.DgvImportData.BorderStyle = BorderStyle.None;
            this.DgvImportData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.SteelBlue;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            headerCellStyle.ForeColor = SystemColors.Window;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.DgvImportData.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.DgvImportData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportData.Columns.AddRange(new DataGridViewColumn[] {
            this.IsSelected,
            this.CustomerName,
            this.CustomerERPId,
            this.IsEnabled,
            this.Status});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.DgvImportData.DefaultCellStyle = defaultCellStyle;
            this.DgvImportData.Location = new Point(32, 58);
            this.DgvImportData.Name = "DgvImportData";
            this.DgvImportData.ReadOnly = true;
            this.DgvImportData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = Color.DarkKhaki;
            rowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.InactiveCaptionText;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.DgvImportData.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.DgvImportData.RowHeadersVisible = false;
            this.DgvImportData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportData.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DgvImportData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportData.Size = new Size(832, 404);
            this.DgvImportData.StandardTab = true;
            this.DgvImportData.TabIndex = 92;
            this.DgvImportData.CellContentClick += new DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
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
            this.BtnSelectNone.Location = new Point(132, 12);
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
            this.BtnviewLog.Location = new Point(617, 13);
            this.BtnviewLog.Name = "BtnviewLog";
            this.BtnviewLog.Size = new Size(102, 23);
            this.BtnviewLog.TabIndex = 1;
            this.BtnviewLog.Text = "&View Log ";
            this.BtnviewLog.UseVisualStyleBackColor = true;
            this.BtnviewLog.Click += new EventHandler(this.BtnviewLog_Click);
            // 
            // Btnhide
            // 
            this.Btnhide.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.Btnhide.Location = new Point(644, 562);
            this.Btnhide.Name = "Btnhide";
            this.Btnhide.Size = new Size(75, 23);
            this.Btnhide.TabIndex = 1;
            this.Btnhide.Text = "H&ide";
            this.Btnhide.UseVisualStyleBackColor = true;
            // 
            // Btntroubleshoot
            // 
            this.Btntroubleshoot.FlatAppearance.MouseOverBackColor = Color.White;
            this.Btntroubleshoot.FlatStyle = FlatStyle.Popup;
            this.Btntroubleshoot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.Btntroubleshoot.Location = new Point(725, 13);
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
            // toolTip1
            // 
            this.toolTip1.BackColor = Color.LightCoral;
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.HeaderText = "Customer Name";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 260;
            // 
            // CustomerERPId
            // 
            this.CustomerERPId.DataPropertyName = "CustomerERPId";
            this.CustomerERPId.HeaderText = "ERPId";
            this.CustomerERPId.Name = "CustomerERPId";
            this.CustomerERPId.ReadOnly = true;
            this.CustomerERPId.Width = 170;
            // 
            // IsEnabled
            // 
            this.IsEnabled.DataPropertyName = "IsEnabled";
            this.IsEnabled.HeaderText = "IsEnabled";
            this.IsEnabled.Name = "IsEnabled";
            this.IsEnabled.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 200;
            // 
            // ImportCustomers
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportCustomers";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Customers";
            this.FormClosing += new FormClosingEventHandler(this.ImportForm_FormClosing);
            this.Load += new EventHandler(this.ImportCustomers_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.DgvImportData)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
