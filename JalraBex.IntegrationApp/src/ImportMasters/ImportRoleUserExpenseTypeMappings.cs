using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GorillaService_Timesheet = JalraBex.IntegrationApp.GorillaService_Timesheet;

namespace JalraBex.IntegrationApp.ImportMasters
{
    /// <summary>
    /// class to import roles
    /// </summary>
    public class ImportRoleUserExpenseTypeMappings : Form
    {
        private Button BtnSelectall;
        private Panel panel1;
        private Button btnImportRoleMappings;
        private Button BtnReset;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private Label lbldate;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btntroubleshoot;
        private DataGridView DgvImportRoleMappingsData;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private ErrorProvider errorProvider1;
        private Button btnDownload;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn Action;
        private DataGridViewTextBoxColumn UserEmail;
        private DataGridViewTextBoxColumn ExpenseType;
        private DataGridViewTextBoxColumn ERPId;
        private DataGridViewTextBoxColumn IsPolicyApplicable;
        private DataGridViewTextBoxColumn PolicyLimitAmount;
        private DataGridViewTextBoxColumn IsReceiptPolicyEnabled;
        private DataGridViewTextBoxColumn ReceiptPolicyAmount;
        private DataGridViewTextBoxColumn IsMilageExpenseType;
        private DataGridViewTextBoxColumn AlternateAmountLabel;
        private DataGridViewTextBoxColumn AlternateRateLabel;
        private DataGridViewTextBoxColumn BudgetAmount;
        private DataGridViewTextBoxColumn BudgetCurrencyRate;
        private DataGridViewTextBoxColumn BudgetCurrencyCode;
        private DataGridViewTextBoxColumn BudgetConvertedAmount;
        private DataGridViewTextBoxColumn BudgetType;
        private DataGridViewTextBoxColumn BudgetIsEnabled;
        private DataGridViewTextBoxColumn ExpenseTypeCategory;
        private DataGridViewTextBoxColumn BudgetPeriodStartDate;
        private DataGridViewTextBoxColumn BudgetPeriodEndDate;
        private DataGridViewTextBoxColumn CopyConfigurationFromRole;
        private DataGridViewTextBoxColumn Status;
        private DataGridViewTextBoxColumn FailedReason;

        private string FileName { get; set; }
        private string CopyofFile { get; set; }
        public ImportMethod ImportEmployeeMethod { get; set; }
        #region Async Initialization
        // Async Properties
        private readonly BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        // Worker running the import.
        private BackgroundWorker bwIEAsync = null;
        // counter to keep track of the number of records processed
        private int iCount = 0;
        // Total progress counter initialization
        private int TotalprogressCounter = 0;
        // Proxy instance to access timesheet methods.
        private GorillaService_Timesheet.Service_TimesheetClient proxy = null;
        #endregion

        private IContainer components = null;

        /// <summary>
        /// function to initialize role imports
        /// </summary>
        public ImportRoleUserExpenseTypeMappings()
        {
            // One proxy serves the whole life of the form, including calls made from the worker
            // thread.
            proxy = ServiceHelper.GetTimesheetProxy();

            InitializeComponent();

            // This runs before a caller can set ImportEmployeeMethod, so it compares the enum's
            // default value.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                Text = "Import Role User Expense Type (Budget) Mappings Excel";
            }
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);

        }

        #region Events
        // Event Locking for Async on Done
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //reset the counters
            iCount = 0;
            // The counters are cleared on every outcome. iCount only grows during a run, so
            // without this a second run would start from the first run's count.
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
                // Since StartRoleMappingsImportProcess logs and swallows its own exceptions, an
                // import that failed part way still ends here and enables the download.
                btnDownload.Enabled = true;
            }
        }

        //Select all checkbox
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvImportRoleMappingsData.Rows.Count > 0)
                {
                    //used the For Each to iterate thru the records
                    foreach (DataGridViewRow row in DgvImportRoleMappingsData.Rows)
                    {
                        // A row whose expense type is empty is not selected.
                        if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["ExpenseType"].Value)))
                        {
                            row.Cells["IsSelected"].Value = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //log the error
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, TraceEventType.Error,
                                                       Classes.Priority.High, Classes.EventId.QBEventId, " Exception button Select All Click", ex.Message);
            }
        }

        //Checkbox event
        private void DgvImportRoleMappingsData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                //Loop through the selected data in each cell
                foreach (DataGridViewRow row in DgvImportRoleMappingsData.SelectedRows)
                {
                    // The grid and this column are read-only, so clicking does not change the
                    // check box. The value is flipped here instead, for every selected row, and
                    // only when the IsSelected column was clicked.
                    if (DgvImportRoleMappingsData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        var IsChecked = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (IsChecked)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        //Unselect all checkbox
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvImportRoleMappingsData.Rows.Count > 0)
                {
                    //Loop through the selected rows
                    foreach (DataGridViewRow row in DgvImportRoleMappingsData.Rows)
                    {
                        row.Cells["IsSelected"].Value = false;
                    }
                }

            }
            catch (Exception ex)
            {
                //log the error
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, TraceEventType.Error,
                                                       Classes.Priority.High, Classes.EventId.QBEventId, " Exception button Select None Click", ex.Message);
            }
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                //Copy the log file and open the copy
                string FilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // The viewer opens a copy of the log rather than the file the logger writes to.
                // Each view overwrites the previous copy.
                CopyofFile = FilePath.Substring(0, FilePath.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(FilePath, CopyofFile, true);

                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = CopyofFile;
                start.UseShellExecute = true;
                start.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(start);
            }
            catch (Exception eh)
            {
                MessageBox.Show(eh.Message);
            }
        }

        //Event to validate excel template in settings
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel frm = new MappingExcel(FileName, false);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    FileName = frm.textBoxFileName.Text;
                }
            }
        }

        private void Btnhide_Click(object sender, EventArgs e)
        {
        }

        //Reset grid with Roles
        private void BtnReset_Click(object sender, EventArgs e)
        {
            //load to the datagridview
            BindDataGridWithRoleMappings();
        }

        #endregion

        public string ConnectionString { get; set; }

        /// <summary>
        /// function to set the connection string
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool SetConnectionString(string FileName)
        {
            try
            {
                // If no extension matches, ConnectionString keeps whatever value it held before.
                bool connstrSet = false;
                //Setup Connection string correctly based on xls, xlsx or csv
                if (FileName.ToLower().Contains(".xlsx"))
                {
                    // ".xlsx" must be tested before ".xls". Contains(".xls") is also true for
                    // ".xlsx" names, which would get the Excel 8.0 setting.
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=Yes\"";
                }
                else if (FileName.ToLower().Contains(".xls"))
                {
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes\"";
                }
                else if (FileName.ToLower().Contains(".csv"))
                {
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }
                else if (FileName.ToLower().Contains(".txt"))
                {
                    ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                }

                // Excel files use the file itself as the data source. The text driver is given the
                // file's folder instead.
                if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
                {
                    ConnectionString = string.Format(ConnectionString, FileName);
                }
                else
                {
                    var filePath = Path.GetDirectoryName(FileName);
                    ConnectionString = string.Format(ConnectionString, filePath);
                }
                connstrSet = true;
                return connstrSet;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// function to read the role mapping details from the excel file
        /// </summary>
        private void BindDataGridWithRoleMappings()
        {
            try
            {
                // With no file chosen nothing is loaded. An empty sheet leaves the grid's previous
                // data in place.
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only the designer columns are kept, and they bind by DataPropertyName.
                    // Status and FailedReason have no property name, so they are unbound and only
                    // hold what the import writes. Reloading the grid starts them empty again.
                    DgvImportRoleMappingsData.AutoGenerateColumns = false;
                    ImportMasterData roleMapping = new ImportMasterData();
                    List<GorillaService_Timesheet.UserRoleMappingInfo> lstusers;

                    //load to the datagridview
                    lstusers = roleMapping.ReadUsertRoleMappingsExcel(FileName);

                    if (lstusers.Count > 0)
                        DgvImportRoleMappingsData.DataSource = lstusers;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        //Event delegate for updating the progress bar
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        //Event delegate for calling the async function
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            //Initialize the background worker
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            //Start the import process
            StartRoleMappingsImportProcess(e);
        }

        /// <summary>
        /// function to import the roles to the timesheet
        /// </summary>
        private void StartRoleMappingsImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // Selected rows are counted before any are sent so that ProgressTotal.Maximum is
                // set before any Value is. A ProgressBar throws when Value is above Maximum. With
                // nothing selected, Maximum becomes 0 and the loop below sends nothing.
                List<DataGridViewRow> gridRows = new List<DataGridViewRow>();
                RunOnUiThread(delegate
                {
                    foreach (DataGridViewRow gridviewrow in DgvImportRoleMappingsData.Rows)
                    {
                        gridRows.Add(gridviewrow);
                        if (Convert.ToBoolean(gridviewrow.Cells["IsSelected"].Value))
                        {
                            iCount = iCount + 1;
                        }
                    }
                });

                // Update so that the Data Grid shows its loading
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                // The upload bar has three steps per row: 1 before the run, 2 before each call and
                // 3 after it. It then drops back to 0 for the next row.
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);

                // Show Data Grid is "spinning"
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                LoginSettins SettingsDetail = new LoginSettins();
                int colCount = 0;
                RunOnUiThread(delegate { colCount = DgvImportRoleMappingsData.Columns.Count; });

                foreach (DataGridViewRow row in gridRows)
                {
                    bool isSelected = false;
                    RunOnUiThread(delegate { isSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value); });
                    if (isSelected)
                    {
                        //Update the total progress counter
                        TotalprogressCounter++;

                        // DataBoundItem is the UserRoleMappingInfo the row is bound to. A row
                        // without one is skipped, together with its progress update and
                        // cancellation check.
                        GorillaService_Timesheet.UserRoleMappingInfo mappingInfo = null;
                        RunOnUiThread(delegate { mappingInfo = (row.DataBoundItem as GorillaService_Timesheet.UserRoleMappingInfo); });

                        // Show Data is "spinning"
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (mappingInfo != null)
                        {
                            try
                            {
                                string result = proxy.CreateUserRoleExpenseTypeMapping(Global.Username, Global.password, mappingInfo);
                                RunOnUiThread(delegate
                                {
                                var strvaluesplit = result.Split('#');
                                if (strvaluesplit != null)
                                {
                                    row.Selected = false;
                                    // The whole reply is compared, not a part of the '#' split.
                                    // This reply is still marked "Success", only coloured orange.
                                    if (result == "Mapping Already Exists")
                                    {
                                        for (int i = 0; i < colCount; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Orange;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                            row.Cells[i].ToolTipText = "Mapping Already Exists";
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < colCount; i++)
                                        {
                                            row.Cells[i].Style.BackColor = Color.Green;
                                            row.Cells[i].Style.ForeColor = Color.White;
                                        }
                                    }
                                    // colCount - 2 is the Status column and colCount - 1 is
                                    // FailedReason, because these two are added last to the grid.
                                    // Adding a column after them breaks every status write here
                                    // and in btnDownload_Click. Letting the user reorder columns
                                    // changes only their display order, not these indexes.
                                    row.Cells[colCount - 2].Value = "Success";
                                }
                                else
                                {
                                    for (int i = 0; i < colCount; i++)
                                    {
                                        row.Cells[i].Style.BackColor = Color.Red;
                                        row.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    row.Selected = false;

                                    //log the error
                                    Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, TraceEventType.Error,
                                                                          Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", "Import User Role Mapping Failed");

                                    row.Cells[colCount - 2].Value = "Failed";
                                    for (int i = 0; i < colCount; i++)
                                        row.Cells[i].ToolTipText = "Failed";
                                }
                                });
                            }
                            catch (Exception exc)
                            {
                                RunOnUiThread(delegate
                                {
                                for (int i = 0; i < colCount; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red;
                                    row.Cells[i].Style.ForeColor = Color.White;
                                }
                                row.Selected = false;

                                //log the error
                                var excSplit = exc.Message.Split(',');
                                string err = string.Empty;
                                foreach (var c in excSplit)
                                {
                                    Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, TraceEventType.Error,
                                                                          Classes.Priority.High, Classes.EventId.QBEventId, "Validation error", c);
                                }

                                row.Cells[colCount - 2].Value = "Failed";
                                for (int i = 0; i < colCount; i++)
                                    row.Cells[i].ToolTipText = exc.Message;
                                row.Cells[colCount - 1].Value = exc.Message;
                                });
                            }

                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);


                            // Cancellation is checked only after a row's call has returned, so the
                            // row in progress always finishes. Rows not yet reached keep no
                            // Status.
                            if (bwIEAsync.CancellationPending)
                            {
                                System.Threading.Thread.Sleep(100);
                                e.Cancel = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                //log the error
                Classes.ExceptionManager.LogException(Classes.LoggingSource.FileSystem, Classes.Category.MainIntegrationExcelImport, TraceEventType.Error,
                                                       Classes.Priority.High, Classes.EventId.QBEventId, "Import Exception", " Import Exception");
            }
        }

        //Update progress bar and progress value
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Controls may only be changed on the thread that created them. Invoke runs this
            // method again on the UI thread and blocks the worker until it has run. Property names
            // are matched without regard to case, and every match is set.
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

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        //Run the given code on the thread that owns the grid
        private void RunOnUiThread(MethodInvoker action)
        {
            if (DgvImportRoleMappingsData.InvokeRequired)
                DgvImportRoleMappingsData.Invoke(action);
            else
                action();
        }

        private void btnImportRoleMappings_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;

            //start the asyc function
            if (m_IEAsyncWorker.IsBusy)
            {
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                m_IEAsyncWorker.RunWorkerAsync();
            }

        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                //Copy the file in different location
                var filename = Path.GetDirectoryName(FileName);
                string extension = Path.GetExtension(FileName);
                DateTime localDate = DateTime.Now;
                // The format's ':' is the culture's time separator, which can be '.', so both are
                // replaced along with spaces. "yyyy-MM-dd hh:mm:ss tt" becomes
                // "yyyy-MM-dd_hh-mm-ss_tt". The hh is 12-hour, so tt keeps AM and PM copies apart.
                String DefaultFormatting = localDate.ToString("yyyy-MM-dd hh:mm:ss tt");
                string datetimenow = DefaultFormatting.Replace(':', '-');
                datetimenow = datetimenow.Replace('.', '-');
                datetimenow = datetimenow.Replace(' ', '_');

                string OldFilename = "Sample_Role_Employee_Expense_Type_Mapping_Template_for_Integration_app_" + datetimenow + extension;
                var path = System.IO.Path.Combine(filename, OldFilename);

                // Without overwrite, this throws when a copy with the same name already exists,
                // for example after two downloads within one second.
                File.Copy(FileName, path);
                //Check if there are any failed rows
                if (DgvImportRoleMappingsData.Rows.Count > 0)
                {
                    //Write the row results into the copied excel file
                    try
                    {
                        if (SetConnectionString(path))
                        {
                            OleDbConnection con = new OleDbConnection(ConnectionString);
                            con.Open();
                            int colCount = DgvImportRoleMappingsData.Columns.Count;
                            //Loop through the datagridview rows
                            foreach (DataGridViewRow gridviewrow in DgvImportRoleMappingsData.Rows)
                            {
                                // Rows with no Status, because they were unselected or not
                                // reached, are left unchanged in the copy.
                                if (gridviewrow.Cells[colCount - 2].Value != null && gridviewrow.Cells[2].Value != null)
                                {
                                    if ((Convert.ToString(gridviewrow.Cells[colCount - 2].Value)) == "Success")
                                    {
                                        // Rows are matched on action, email or code, and expense
                                        // type. Sheet rows sharing all three values are all
                                        // updated together.
                                        OleDbCommand cmd1 = new OleDbCommand("Update [Sheet1$] set [ACTION]= 'None' where [ACTION]=? and [USER_EMAIL-DO NOT CHANGE]=? and [EXP_Type]=?", con);
                                        AddRowFilterParameters(cmd1, gridviewrow);
                                        cmd1.ExecuteNonQuery();
                                    }
                                    else if ((Convert.ToString(gridviewrow.Cells[colCount - 2].Value)) == "Failed")
                                    {
                                        // Only these three actions get the service's reason. Any
                                        // other Action value gets a fixed message instead.
                                        if ((Convert.ToString(gridviewrow.Cells[1].Value).ToLower() == "add budget") || (Convert.ToString(gridviewrow.Cells[1].Value).ToLower() == "update budget") || (Convert.ToString(gridviewrow.Cells[1].Value).ToLower() == "unassign budget"))
                                        {
                                            string failedReason = Convert.ToString(gridviewrow.Cells[colCount - 1].Value);
                                            // The reason is capped at 255 characters before it is
                                            // written to the sheet. For example, a 300-character
                                            // message keeps its first 255.
                                            if (failedReason.Length > 255)
                                                failedReason = failedReason.Substring(0, 255);
                                            // OLE DB binds "?" placeholders by position, not by
                                            // name, so the failed-reason value must be added
                                            // before the three WHERE values that
                                            // AddRowFilterParameters appends.
                                            OleDbCommand cmd1 = new OleDbCommand("Update [Sheet1$] set [Failed Reason]=? where [ACTION]=? and [USER_EMAIL-DO NOT CHANGE]=? and [EXP_Type]=?", con);
                                            cmd1.Parameters.AddWithValue("@failedReason", failedReason);
                                            AddRowFilterParameters(cmd1, gridviewrow);
                                            cmd1.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            OleDbCommand cmd1 = new OleDbCommand("Update [Sheet1$] set [Failed Reason]='Please Select Valid Action' where [ACTION]=? and [USER_EMAIL-DO NOT CHANGE]=? and [EXP_Type]=?", con);
                                            AddRowFilterParameters(cmd1, gridviewrow);
                                            cmd1.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }

                            con.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                //Load the result excel file
                DownloadExcel frmDownloadExcel = new DownloadExcel(path);
                frmDownloadExcel.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        //Add the action, user and expense type of the row as command parameters
        private static void AddRowFilterParameters(OleDbCommand cmd, DataGridViewRow gridviewrow)
        {
            // The order here must match the "?" order in every WHERE clause: action, then email or
            // code, then expense type. Indexes 1, 2 and 3 are the Action, UserEmail and
            // ExpenseType columns in the order they are added to the grid.
            cmd.Parameters.AddWithValue("@action", Convert.ToString(gridviewrow.Cells[1].Value));
            cmd.Parameters.AddWithValue("@userEmail", Convert.ToString(gridviewrow.Cells[2].Value));
            cmd.Parameters.AddWithValue("@expenseType", Convert.ToString(gridviewrow.Cells[3].Value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportRoleUserExpenseTypeMappings));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.BtnSelectall = new Button();
            this.panel1 = new Panel();
            this.DgvImportRoleMappingsData = new DataGridView();
            this.btnImportRoleMappings = new Button();
            this.BtnReset = new Button();
            this.ProgressTotal = new ProgressBar();
            this.ProgressUpload = new ProgressBar();
            this.lbldate = new Label();
            this.LblProgressTotal = new Label();
            this.BtnSelectNone = new Button();
            this.LblProgressUpload = new Label();
            this.BtnviewLog = new Button();
            this.Btntroubleshoot = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new ErrorProvider(this.components);
            this.btnDownload = new Button();
            this.IsSelected = new DataGridViewCheckBoxColumn();
            this.Action = new DataGridViewTextBoxColumn();
            this.UserEmail = new DataGridViewTextBoxColumn();
            this.ExpenseType = new DataGridViewTextBoxColumn();
            this.ERPId = new DataGridViewTextBoxColumn();
            this.IsPolicyApplicable = new DataGridViewTextBoxColumn();
            this.PolicyLimitAmount = new DataGridViewTextBoxColumn();
            this.IsReceiptPolicyEnabled = new DataGridViewTextBoxColumn();
            this.ReceiptPolicyAmount = new DataGridViewTextBoxColumn();
            this.IsMilageExpenseType = new DataGridViewTextBoxColumn();
            this.AlternateAmountLabel = new DataGridViewTextBoxColumn();
            this.AlternateRateLabel = new DataGridViewTextBoxColumn();
            this.BudgetAmount = new DataGridViewTextBoxColumn();
            this.BudgetCurrencyRate = new DataGridViewTextBoxColumn();
            this.BudgetCurrencyCode = new DataGridViewTextBoxColumn();
            this.BudgetConvertedAmount = new DataGridViewTextBoxColumn();
            this.BudgetType = new DataGridViewTextBoxColumn();
            this.BudgetIsEnabled = new DataGridViewTextBoxColumn();
            this.ExpenseTypeCategory = new DataGridViewTextBoxColumn();
            this.BudgetPeriodStartDate = new DataGridViewTextBoxColumn();
            this.BudgetPeriodEndDate = new DataGridViewTextBoxColumn();
            this.CopyConfigurationFromRole = new DataGridViewTextBoxColumn();
            this.Status = new DataGridViewTextBoxColumn();
            this.FailedReason = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportRoleMappingsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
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
            // panel1
            // 
            this.panel1.BackgroundImage = ((Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnDownload);
            this.panel1.Controls.Add(this.DgvImportRoleMappingsData);
            this.panel1.Controls.Add(this.btnImportRoleMappings);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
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
            this.panel1.Size = new Size(965, 606);
            this.panel1.TabIndex = 5;
            // 
            // DgvImportRoleMappingsData
            // 
            this.DgvImportRoleMappingsData.AllowUserToAddRows = false;
            this.DgvImportRoleMappingsData.AllowUserToDeleteRows = false;
            this.DgvImportRoleMappingsData.AllowUserToOrderColumns = true;
            this.DgvImportRoleMappingsData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.DgvImportRoleMappingsData.BackgroundColor = SystemColors.ButtonShadow;
            this.DgvImportRoleMappingsData.BorderStyle = BorderStyle.None;
            this.DgvImportRoleMappingsData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgvImportRoleMappingsData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvImportRoleMappingsData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvImportRoleMappingsData.Columns.AddRange(new DataGridViewColumn[] {
            this.IsSelected,
            this.Action,
            this.UserEmail,
            this.ExpenseType,
            this.ERPId,
            this.IsPolicyApplicable,
            this.PolicyLimitAmount,
            this.IsReceiptPolicyEnabled,
            this.ReceiptPolicyAmount,
            this.IsMilageExpenseType,
            this.AlternateAmountLabel,
            this.AlternateRateLabel,
            this.BudgetAmount,
            this.BudgetCurrencyRate,
            this.BudgetCurrencyCode,
            this.BudgetConvertedAmount,
            this.BudgetType,
            this.BudgetIsEnabled,
            this.ExpenseTypeCategory,
            this.BudgetPeriodStartDate,
            this.BudgetPeriodEndDate,
            this.CopyConfigurationFromRole,
            this.Status,
            this.FailedReason});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgvImportRoleMappingsData.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvImportRoleMappingsData.Location = new Point(32, 62);
            this.DgvImportRoleMappingsData.Name = "DgvImportRoleMappingsData";
            this.DgvImportRoleMappingsData.ReadOnly = true;
            this.DgvImportRoleMappingsData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DgvImportRoleMappingsData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvImportRoleMappingsData.RowHeadersVisible = false;
            this.DgvImportRoleMappingsData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvImportRoleMappingsData.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DgvImportRoleMappingsData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvImportRoleMappingsData.Size = new Size(903, 410);
            this.DgvImportRoleMappingsData.StandardTab = true;
            this.DgvImportRoleMappingsData.TabIndex = 100;
            this.DgvImportRoleMappingsData.CellContentClick += new DataGridViewCellEventHandler(this.DgvImportRoleMappingsData_CellContentClick);
            // 
            // btnImportRoleMappings
            // 
            this.btnImportRoleMappings.BackColor = Color.White;
            this.btnImportRoleMappings.FlatStyle = FlatStyle.Popup;
            this.btnImportRoleMappings.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.btnImportRoleMappings.Location = new Point(266, 13);
            this.btnImportRoleMappings.Name = "btnImportRoleMappings";
            this.btnImportRoleMappings.Size = new Size(345, 23);
            this.btnImportRoleMappings.TabIndex = 98;
            this.btnImportRoleMappings.Text = "&Import User's Role and Expense Type Mapping";
            this.btnImportRoleMappings.UseVisualStyleBackColor = false;
            this.btnImportRoleMappings.Click += new EventHandler(this.btnImportRoleMappings_Click);
            // 
            // BtnReset
            // 
            this.BtnReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnReset.Location = new Point(508, 539);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(75, 23);
            this.BtnReset.TabIndex = 97;
            this.BtnReset.Text = "&Reload";
            this.BtnReset.UseVisualStyleBackColor = true;
            this.BtnReset.Click += new EventHandler(this.BtnReset_Click);
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new Point(216, 515);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new Size(584, 13);
            this.ProgressTotal.TabIndex = 93;
            this.ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            this.ProgressUpload.Location = new Point(216, 487);
            this.ProgressUpload.Name = "ProgressUpload";
            this.ProgressUpload.Size = new Size(584, 13);
            this.ProgressUpload.TabIndex = 93;
            this.ProgressUpload.Visible = false;
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new Point(7, 539);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new Size(68, 16);
            this.lbldate.TabIndex = 2;
            this.lbldate.Text = "DateTime";
            // 
            // LblProgressTotal
            // 
            this.LblProgressTotal.AutoSize = true;
            this.LblProgressTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LblProgressTotal.Location = new Point(7, 512);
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
            this.LblProgressUpload.Location = new Point(7, 484);
            this.LblProgressUpload.Name = "LblProgressUpload";
            this.LblProgressUpload.Size = new Size(106, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = " Import Progress";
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
            // toolTip1
            // 
            this.toolTip1.BackColor = Color.LightCoral;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.btnDownload.Location = new Point(592, 539);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new Size(208, 23);
            this.btnDownload.TabIndex = 101;
            this.btnDownload.Text = "&Download Failed Records";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "Select";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Width = 52;
            // 
            // Action
            // 
            this.Action.DataPropertyName = "Action";
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.ReadOnly = true;
            this.Action.Width = 70;
            // 
            // UserEmail
            // 
            this.UserEmail.DataPropertyName = "UserEmailOrCode";
            this.UserEmail.HeaderText = "Email/Code";
            this.UserEmail.Name = "UserEmail";
            this.UserEmail.ReadOnly = true;
            this.UserEmail.Width = 104;
            // 
            // ExpenseType
            // 
            this.ExpenseType.DataPropertyName = "ExpenseTypeDescription";
            this.ExpenseType.HeaderText = "Expense Type";
            this.ExpenseType.Name = "ExpenseType";
            this.ExpenseType.ReadOnly = true;
            this.ExpenseType.Width = 111;
            // 
            // ERPId
            // 
            this.ERPId.DataPropertyName = "ExpenseTypeERPId";
            this.ERPId.HeaderText = "Expense ERPId";
            this.ERPId.Name = "ERPId";
            this.ERPId.ReadOnly = true;
            this.ERPId.Width = 117;
            // 
            // IsPolicyApplicable
            // 
            this.IsPolicyApplicable.DataPropertyName = "IsExpensePolicyEnabled";
            this.IsPolicyApplicable.HeaderText = "Is Policy Applicable?";
            this.IsPolicyApplicable.Name = "IsPolicyApplicable";
            this.IsPolicyApplicable.ReadOnly = true;
            this.IsPolicyApplicable.Width = 144;
            // 
            // PolicyLimitAmount
            // 
            this.PolicyLimitAmount.DataPropertyName = "ExpenseTypePolicyLimit";
            this.PolicyLimitAmount.HeaderText = "Policy Limit Amt.";
            this.PolicyLimitAmount.Name = "PolicyLimitAmount";
            this.PolicyLimitAmount.ReadOnly = true;
            this.PolicyLimitAmount.Width = 95;
            // 
            // IsReceiptPolicyEnabled
            // 
            this.IsReceiptPolicyEnabled.DataPropertyName = "IsReceiptPolicyEnabled";
            this.IsReceiptPolicyEnabled.HeaderText = "Is Receipt Policy Enabled?";
            this.IsReceiptPolicyEnabled.Name = "IsReceiptPolicyEnabled";
            this.IsReceiptPolicyEnabled.ReadOnly = true;
            this.IsReceiptPolicyEnabled.Width = 177;
            // 
            // ReceiptPolicyAmount
            // 
            this.ReceiptPolicyAmount.DataPropertyName = "ReceiptPolicyAmount";
            this.ReceiptPolicyAmount.HeaderText = "Receipt Policy Amount";
            this.ReceiptPolicyAmount.Name = "ReceiptPolicyAmount";
            this.ReceiptPolicyAmount.ReadOnly = true;
            this.ReceiptPolicyAmount.Width = 153;
            // 
            // IsMilageExpenseType
            // 
            this.IsMilageExpenseType.DataPropertyName = "IsMileageType";
            this.IsMilageExpenseType.HeaderText = "Is Milage Expense Type?";
            this.IsMilageExpenseType.Name = "IsMilageExpenseType";
            this.IsMilageExpenseType.ReadOnly = true;
            this.IsMilageExpenseType.Width = 133;
            // 
            // AlternateAmountLabel
            // 
            this.AlternateAmountLabel.DataPropertyName = "AlternateAmountLabel";
            this.AlternateAmountLabel.HeaderText = "Alt. Amt. Label";
            this.AlternateAmountLabel.Name = "AlternateAmountLabel";
            this.AlternateAmountLabel.ReadOnly = true;
            this.AlternateAmountLabel.Width = 107;
            // 
            // AlternateRateLabel
            // 
            this.AlternateRateLabel.DataPropertyName = "AlternateRateLabel";
            this.AlternateRateLabel.HeaderText = "Alt. Rate Label";
            this.AlternateRateLabel.Name = "AlternateRateLabel";
            this.AlternateRateLabel.ReadOnly = true;
            this.AlternateRateLabel.Width = 110;
            // 
            // BudgetAmount
            // 
            this.BudgetAmount.DataPropertyName = "BudgetAmount";
            this.BudgetAmount.HeaderText = "Budget Amount";
            this.BudgetAmount.Name = "BudgetAmount";
            this.BudgetAmount.ReadOnly = true;
            this.BudgetAmount.Width = 114;
            // 
            // BudgetCurrencyRate
            // 
            this.BudgetCurrencyRate.DataPropertyName = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.HeaderText = "Budget Currency Rate";
            this.BudgetCurrencyRate.Name = "BudgetCurrencyRate";
            this.BudgetCurrencyRate.ReadOnly = true;
            this.BudgetCurrencyRate.Width = 123;
            // 
            // BudgetCurrencyCode
            // 
            this.BudgetCurrencyCode.DataPropertyName = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.HeaderText = "Budget Currency Code";
            this.BudgetCurrencyCode.Name = "BudgetCurrencyCode";
            this.BudgetCurrencyCode.ReadOnly = true;
            this.BudgetCurrencyCode.Width = 123;
            // 
            // BudgetConvertedAmount
            // 
            this.BudgetConvertedAmount.DataPropertyName = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.HeaderText = "Budget Converted Amount";
            this.BudgetConvertedAmount.Name = "BudgetConvertedAmount";
            this.BudgetConvertedAmount.ReadOnly = true;
            this.BudgetConvertedAmount.Width = 172;
            // 
            // BudgetType
            // 
            this.BudgetType.DataPropertyName = "BudgetType";
            this.BudgetType.HeaderText = "Budget Type";
            this.BudgetType.Name = "BudgetType";
            this.BudgetType.ReadOnly = true;
            this.BudgetType.Width = 102;
            // 
            // BudgetIsEnabled
            // 
            this.BudgetIsEnabled.DataPropertyName = "IsBudgetEnabled";
            this.BudgetIsEnabled.HeaderText = "Budget Is Enabled?";
            this.BudgetIsEnabled.Name = "BudgetIsEnabled";
            this.BudgetIsEnabled.ReadOnly = true;
            this.BudgetIsEnabled.Width = 137;
            // 
            // ExpenseTypeCategory
            // 
            this.ExpenseTypeCategory.DataPropertyName = "ExpenseTypeCategory";
            this.ExpenseTypeCategory.HeaderText = "Expense Type Category";
            this.ExpenseTypeCategory.Name = "ExpenseTypeCategory";
            this.ExpenseTypeCategory.ReadOnly = true;
            this.ExpenseTypeCategory.Width = 163;
            // 
            // BudgetPeriodStartDate
            // 
            this.BudgetPeriodStartDate.DataPropertyName = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.HeaderText = "Budget Period Start Date";
            this.BudgetPeriodStartDate.Name = "BudgetPeriodStartDate";
            this.BudgetPeriodStartDate.ReadOnly = true;
            this.BudgetPeriodStartDate.Width = 139;
            // 
            // BudgetPeriodEndDate
            // 
            this.BudgetPeriodEndDate.DataPropertyName = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.HeaderText = "Budget Period End Date";
            this.BudgetPeriodEndDate.Name = "BudgetPeriodEndDate";
            this.BudgetPeriodEndDate.ReadOnly = true;
            this.BudgetPeriodEndDate.Width = 136;
            // 
            // CopyConfigurationFromRole
            // 
            this.CopyConfigurationFromRole.DataPropertyName = "CopyConfigurationFromRole";
            this.CopyConfigurationFromRole.HeaderText = "Copy Configuration From Role";
            this.CopyConfigurationFromRole.Name = "CopyConfigurationFromRole";
            this.CopyConfigurationFromRole.ReadOnly = true;
            this.CopyConfigurationFromRole.Width = 167;
            // 
            // Status
            // 
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 70;
            // 
            // FailedReason
            // 
            this.FailedReason.HeaderText = "FailedReason";
            this.FailedReason.Name = "FailedReason";
            this.FailedReason.ReadOnly = true;
            this.FailedReason.Width = 119;
            // 
            // ImportRoleUserExpenseTypeMappings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(965, 606);
            this.Controls.Add(this.panel1);
            this.Name = "ImportRoleUserExpenseTypeMappings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import User's Role and Expense Type (Budget) Mapping";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvImportRoleMappingsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
