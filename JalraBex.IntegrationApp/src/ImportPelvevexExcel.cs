/*
 * Windows form that reads expense transactions from a spreadsheet into a grid, lets the user tick
 * rows, and uploads each ticked row to an expense service on a BackgroundWorker. The settings
 * dialog supplies FileName, and Reload fills the grid from it. The import button starts the
 * worker, whose DoWork walks the ticked rows, sends each bound item through the service proxy and
 * colours the row green or red. The worker and the completion handler share the counters iCount
 * and TotalprogressCounter, and the completion handler resets them. The worker sets cell styles
 * and progress values through Invoke or SetControlPropertyValue.
 */
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using JalraBex.IntegrationApp;
using System.Diagnostics;
using System.Threading;
using System.Reflection;

namespace JalraBex.IntegrationApp
{
    public class ImportPelvevexExcel : Form
    {
        #region "Private Properties"

        /// <summary>
        /// The single worker for imports; the constructor wires its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers, and the import button both starts and cancels it.
        /// </summary>
        BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set to the running worker inside DoWork so StartEmployeeImportProcess can poll
        /// CancellationPending between rows.
        /// </summary>
        BackgroundWorker bwIEAsync = null;

        /// <summary>
        /// Path of the spreadsheet to read; it stays empty until the settings dialog returns OK,
        /// and Reload does nothing while it is empty.
        /// </summary>
        private String FileName { get; set; }

        /// <summary>
        /// Tag set by the import button and checked in DoWork; only the value "ImportPelvevex"
        /// starts the import.
        /// </summary>
        string WhichBtnClicked = "";

        /// <summary>
        /// Number of ticked rows counted at the start of an import, used as the Maximum of the
        /// total progress bar.
        /// </summary>
        int iCount = 0;
        /// <summary>
        /// Running count of ticked rows processed so far, written to the total progress bar's Value
        /// after each row.
        /// </summary>
        int TotalprogressCounter = 0;
        /// <summary>
        /// Path of the log copy opened by View Log and deleted again when the form closes.
        /// </summary>
        string CopyofFile { get; set; }

        #endregion


        #region "public  properties"

        public ImportMethod ImportEmployeeMethod { get; set; }

        #endregion

       /// <summary>
       /// Service client created once in the constructor and reused for every row uploaded by the
       /// worker.
       /// </summary>
       JalraBex.IntegrationApp.GorillaService_Expense.Service_ExpenseClient proxy = null;

        /// <summary>
        /// ImportEmployees
        /// </summary>
        public ImportPelvevexExcel()
        {
            // The proxy is fetched before the controls are built, so it exists before any button
            // can start an import.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            this.Text = "Import Lowe's Excel";
            // The date label is filled once here; nothing in this form updates it afterwards.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        ///troubleshoot_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current FileName; on OK its text box becomes the new
            // source file, and the grid only reloads when Reload is pressed.
            MappingExcel excelfileName = new MappingExcel(FileName, true, null, null);
            if(excelfileName.ShowDialog() == DialogResult.OK)
            {
                FileName = excelfileName.textBoxFileName.Text;                
            }            
        }

        /// <summary>
        /// BtnReset_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReset_Click(object sender, EventArgs e)
        {
            BindDataGridWithEmployee();
        }
        
        /// <summary>
        /// BtnviewLog_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Both this handler and FormClosing build the copy path the same way, so the file
                // opened here is the one deleted on close.
                string sourceFile = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // The path is cut after its last backslash and the copy name is appended, e.g.
                // "C:\Logs\IntegrationAppLogs.log" gives "C:\Logs\" +
                // "\IntegrationAppLogsCopy.log", which names a file in the same directory.
                CopyofFile = sourceFile.Substring(0, sourceFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                // Overwrite is true, so each click replaces the previous copy with the current log
                // contents.
                File.Copy(sourceFile, CopyofFile, true);

                ProcessStartInfo ps = new ProcessStartInfo();

                ps.FileName = CopyofFile;
                // Shell execute opens the copy in whatever application is registered for .log
                // files.
                ps.UseShellExecute = true;
                ps.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(ps);
            }
            catch (Exception ex)
            {
                // A missing log file or a failed launch is shown to the user rather than
                // propagated.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// ImportEmployees_FormClosing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportEmployees_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //Check and delete copied file while close application
                string sourceFile = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = sourceFile.Substring(0, sourceFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";

                // Deletes only if View Log created the copy; any I/O error is shown in a message
                // box and the close continues.
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// BindDataGridWithEmployee
        /// </summary>
        private void BindDataGridWithEmployee()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Turning off auto-generation keeps only the designer columns; the bound ones
                    // take values through DataPropertyName, while IsSelected and CreateStatus stay
                    // unbound and are filled in code.
                    DgvEmployeeImport.AutoGenerateColumns = false;

                    Classes.ImportExcel objimp = new Classes.ImportExcel();
                    List<XmlExpenseDetaill> lstExpenseDetail = objimp.ReadPelvevexExcel(FileName);
                    // An empty result leaves the previous DataSource in place, so the grid keeps
                    // showing the last successful read.
                    if (lstExpenseDetail.Count > 0)
                        DgvEmployeeImport.DataSource = lstExpenseDetail;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// SetConnectionString
        /// Depends on file type set connection parameters
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool SetConnectionString(string FileName)
        {
            try
            {
                bool blResult = false;
                // The ".xlsx" test has to run before ".xls", because any name containing ".xlsx"
                // also contains ".xls".
                if (FileName.ToLower().Contains(".xlsx"))
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=""Excel 12.0;HDR=Yes;IMEX=1""";
                else if (FileName.ToLower().Contains(".xls"))
                    ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR=Yes;IMEX=1""";
                else if (FileName.ToLower().Contains(".csv"))
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
                else if (FileName.ToLower().Contains(".txt"))
                    ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";

                // Spreadsheets use the file itself as Data Source, e.g. "C:\in\a.xlsx" stays
                // "C:\in\a.xlsx".
                if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
                    ConnectionString = string.Format(ConnectionString, FileName);
                else
                {
                    // Text drivers treat a folder as the database, so csv and txt files use their
                    // directory, e.g. "C:\in\a.csv" becomes "C:\in".
                    string FileDelimiter = System.IO.Path.GetDirectoryName(FileName);
                    ConnectionString = string.Format(ConnectionString, FileDelimiter);
                }

                blResult = true;

                return blResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void DgvEmployeeImport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            // The grid and the IsSelected column are ReadOnly, so ticks are flipped here in code;
            // with FullRowSelect every selected row is toggled when the click lands in the
            // IsSelected column.
            foreach (DataGridViewRow row in DgvEmployeeImport.SelectedRows)
            {
                if (DgvEmployeeImport.CurrentCell.OwningColumn.Name == "IsSelected")
                {

                    bool issel;
                    issel = issel = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (issel)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;

                }
            }

        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvEmployeeImport.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    // Rows whose EmployeeName is empty or null are left unticked by Select All.
                    if (!string.IsNullOrEmpty(Convert.ToString(dr.Cells["EmployeeName"].Value)))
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

                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Runs once the worker ends; it restores the button caption and zeroes both counters so
        /// the next import counts from scratch.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "Import Lowe's Transactions";
            iCount = 0;
            TotalprogressCounter = 0;
            if (e.Error != null)
            {
                // Any error that reaches the worker is shown here; exceptions caught inside
                // StartEmployeeImportProcess are logged instead and do not arrive.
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
            // Copies the reported percentage into both bars.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker is stored in a field so the import loop, which receives only
            // DoWorkEventArgs, can check for cancellation.
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;

            if (WhichBtnClicked == "ImportPelvevex")
                StartEmployeeImportProcess(e);

        }

        /// <summary>
        /// Runs on the worker thread: counts ticked rows, then uploads each ticked row's bound
        /// item, marking the row Success or Failed and advancing both progress bars.
        /// </summary>
        private void StartEmployeeImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // First pass over the rows only counts ticks; with 4 ticked rows ProgressTotal
                // gets Maximum 4 and reaches 4 when the last one is done.
                foreach (DataGridViewRow dr in DgvEmployeeImport.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        this.iCount++;
                    }
                }

                SetControlPropertyValue(this.ProgressTotal, "Maximum", iCount);
                // The per-row bar has three steps: 1 before the loop, 2 when a row starts, 3 when
                // it ends, then it drops to 0 for the next row.
                SetControlPropertyValue(this.ProgressUpload, "Maximum", 3);
                Thread.Sleep(100);//Giving pause for Progress bar seen
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                LoginSettins loginsettins = new LoginSettins();


                foreach (DataGridViewRow row in DgvEmployeeImport.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter++;

                        // The bound item comes from the list set as DataSource; a row without one
                        // counts toward progress but is skipped without an upload or a
                        // cancellation check.
                        XmlExpenseDetaill xmlexpensedetail = row.DataBoundItem as XmlExpenseDetaill;
                        Thread.Sleep(100);//Giving pause for Progress bar seen
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (xmlexpensedetail != null)
                        {
                            try
                            {
                                // A false return leaves the row uncoloured and its status empty;
                                // only true marks Success and only an exception marks Failed.
                                if (proxy.CreateExpenseDetailUsingXML(xmlexpensedetail, Global.Username, Global.password))
                                {
                                    DgvEmployeeImport.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;
                                    // Indexes 0 to 9 cover all ten designer columns, and index 9
                                    // is CreateStatus, which receives the status text.
                                    for (int tcell = 0; tcell <= 9; tcell++)
                                    {
                                        row.Cells[tcell].Style.BackColor = Color.Green;
                                        row.Cells[tcell].Style.ForeColor = Color.White;
                                    }
                                    row.Cells[9].Value = "Success";
                                    });
                                }

                            }
                            catch (Exception ex)
                            {
                                DgvEmployeeImport.Invoke((MethodInvoker)delegate
                                {
                                for (int tcell = 0; tcell <= 9; tcell++)
                                {
                                    row.Cells[tcell].Style.BackColor = Color.Red;
                                    row.Cells[tcell].Style.ForeColor = Color.White;

                                }
                                row.Selected = false;
                                });
                                // The service message is split on commas and each part becomes its
                                // own log entry, e.g. "Bad date, Bad amount" writes two entries,
                                // each with the row's employee, email, transaction and vendor.
                                string[] strErr = ex.Message.Split(',');
                                string strTotErr = string.Empty;
                                //Log multiple validation errors seperatly
                                foreach (string strerr in strErr)
                                {
                                    ExceptionManager.LogException(JalraBex.IntegrationApp.Classes.LoggingSource.FileSystem,
                              JalraBex.IntegrationApp.Classes.Category.MainIntegrationExcelImport,
                              System.Diagnostics.TraceEventType.Error, JalraBex.IntegrationApp.Classes.Priority.High,
                               JalraBex.IntegrationApp.Classes.EventId.QBEventId,
                              "Validation error", strerr + " - EmployeeName -" + xmlexpensedetail.EmployeeName + ",, Email Id -" +
                               xmlexpensedetail.UserEmail + ", TransactionName -" + xmlexpensedetail.TransactionName + ", Vendor Number -" + xmlexpensedetail.Vendor + ".");

                                }
                                DgvEmployeeImport.Invoke((MethodInvoker)delegate
                                {
                                row.Cells[9].Value = "Failed";
                                for (int tcell = 0; tcell <= 9; tcell++)
                                    row.Cells[tcell].ToolTipText = ex.Message;
                                });

                            }

                            // Value 3 is set and then immediately reset to 0, so the row bar is
                            // empty again before the next row starts.
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", this.TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);

                            // Cancellation is checked only after a row finishes, so the row in
                            // progress always completes before the worker stops.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100); //Giving pause for Progress bar seen
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside a single row's upload end the import loop; they are logged and
                // not rethrown, so the completion handler sees no Error.
                ExceptionManager.LogException(JalraBex.IntegrationApp.Classes.LoggingSource.FileSystem,
                JalraBex.IntegrationApp.Classes.Category.MainIntegrationExcelImport,
                System.Diagnostics.TraceEventType.Error, JalraBex.IntegrationApp.Classes.Priority.High,
                JalraBex.IntegrationApp.Classes.EventId.QBEventId, "Import Exception", "Employee Import Exception => " + ex.Message);

            }
        }

        /// <summary>
        /// Signature matching SetControlPropertyValue so the method can marshal itself onto the
        /// control's thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// When called off the UI thread it re-invokes itself synchronously on the control's
        /// thread; there it sets, by reflection, every public property whose name matches propName
        /// ignoring case, e.g. "Maximum" on a ProgressBar.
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
                System.Type t = oControl.GetType();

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

        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;

            // The same button cancels a running import: CancelAsync only raises the flag, and the
            // loop stops after its current row.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "Import Lowe's Transactions";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                // The tag must be set before RunWorkerAsync, because DoWork reads it to decide
                // whether to import.
                WhichBtnClicked = "ImportPelvevex";
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        #region "Designer"

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Frees the timer, error provider and tooltip created on the components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and adds the grid columns in a fixed order; the import loop relies
        /// on that order, with status in column 9.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPelvevexExcel));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnReset = new Button();
            this.panel1 = new Panel();
            this.btnImportEmployee = new Button();
            this.ProgressTotal = new ProgressBar();
            this.ProgressUpload = new ProgressBar();
            this.DgvEmployeeImport = new DataGridView();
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
            this.EmployeeName = new DataGridViewTextBoxColumn();
            this.AccountNumber = new DataGridViewTextBoxColumn();
            this.TransactionDate = new DataGridViewTextBoxColumn();
            this.AmountInOriginalCurrency = new DataGridViewTextBoxColumn();
            this.Comments = new DataGridViewTextBoxColumn();
            this.Country = new DataGridViewTextBoxColumn();
            this.City = new DataGridViewTextBoxColumn();
            this.State = new DataGridViewTextBoxColumn();
            this.CreateStatus = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.DgvEmployeeImport)).BeginInit();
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
            this.BtnReset.Location = new Point(789, 567);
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
            this.panel1.Controls.Add(this.btnImportEmployee);
            this.panel1.Controls.Add(this.BtnReset);
            this.panel1.Controls.Add(this.ProgressTotal);
            this.panel1.Controls.Add(this.ProgressUpload);
            this.panel1.Controls.Add(this.DgvEmployeeImport);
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
            // btnImportEmployee
            // 
            this.btnImportEmployee.BackColor = Color.White;
            this.btnImportEmployee.FlatStyle = FlatStyle.Popup;
            this.btnImportEmployee.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.btnImportEmployee.Location = new Point(345, 13);
            this.btnImportEmployee.Name = "btnImportEmployee";
            this.btnImportEmployee.Size = new Size(237, 23);
            this.btnImportEmployee.TabIndex = 98;
            this.btnImportEmployee.Text = "Import Lowe's Transactions";
            this.btnImportEmployee.UseVisualStyleBackColor = false;
            this.btnImportEmployee.Click += new EventHandler(this.btnImportEmployee_Click);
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
            // DgvEmployeeImport
            // 
            this.DgvEmployeeImport.AllowUserToAddRows = false;
            this.DgvEmployeeImport.AllowUserToDeleteRows = false;
            this.DgvEmployeeImport.AllowUserToOrderColumns = true;
            this.DgvEmployeeImport.BackgroundColor = SystemColors.ButtonShadow;
            this.DgvEmployeeImport.BorderStyle = BorderStyle.None;
            this.DgvEmployeeImport.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.SteelBlue;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            headerCellStyle.ForeColor = SystemColors.Window;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.DgvEmployeeImport.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.DgvEmployeeImport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvEmployeeImport.Columns.AddRange(new DataGridViewColumn[] {
            this.IsSelected,
            this.EmployeeName,
            this.AccountNumber,
            this.TransactionDate,
            this.AmountInOriginalCurrency,
            this.Comments,
            this.Country,
            this.City,
            this.State,
            this.CreateStatus});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.DgvEmployeeImport.DefaultCellStyle = defaultCellStyle;
            this.DgvEmployeeImport.Location = new Point(32, 58);
            this.DgvEmployeeImport.Name = "DgvEmployeeImport";
            this.DgvEmployeeImport.ReadOnly = true;
            this.DgvEmployeeImport.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = Color.DarkKhaki;
            rowHeaderCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = SystemColors.InactiveCaptionText;
            rowHeaderCellStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.DgvEmployeeImport.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.DgvEmployeeImport.RowHeadersVisible = false;
            this.DgvEmployeeImport.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.DgvEmployeeImport.RowTemplate.Resizable = DataGridViewTriState.False;
            this.DgvEmployeeImport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvEmployeeImport.Size = new Size(832, 404);
            this.DgvEmployeeImport.StandardTab = true;
            this.DgvEmployeeImport.TabIndex = 92;
            this.DgvEmployeeImport.CellContentClick += new DataGridViewCellEventHandler(this.DgvEmployeeImport_CellContentClick);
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
            this.LblProgressUpload.Size = new Size(177, 16);
            this.LblProgressUpload.TabIndex = 2;
            this.LblProgressUpload.Text = "Transaction Import Progress";
            this.LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            this.BtnviewLog.FlatStyle = FlatStyle.Popup;
            this.BtnviewLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.BtnviewLog.Location = new Point(681, 13);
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
            this.Btnhide.Location = new Point(708, 567);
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
            this.Btntroubleshoot.Location = new Point(789, 13);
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
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.HeaderText = "Employee";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            // 
            // AccountNumber
            // 
            this.AccountNumber.DataPropertyName = "AccountNumber";
            this.AccountNumber.HeaderText = "Account";
            this.AccountNumber.Name = "AccountNumber";
            this.AccountNumber.ReadOnly = true;
            this.AccountNumber.Width = 120;
            // 
            // TransactionDate
            // 
            this.TransactionDate.DataPropertyName = "TransactionDate";
            this.TransactionDate.HeaderText = "TRN. Date";
            this.TransactionDate.Name = "TransactionDate";
            this.TransactionDate.ReadOnly = true;
            // 
            // AmountInOriginalCurrency
            // 
            this.AmountInOriginalCurrency.DataPropertyName = "AmountInOriginalCurrency";
            this.AmountInOriginalCurrency.HeaderText = "Converted Amt.";
            this.AmountInOriginalCurrency.Name = "AmountInOriginalCurrency";
            this.AmountInOriginalCurrency.ReadOnly = true;
            this.AmountInOriginalCurrency.Width = 160;
            // 
            // Comments
            // 
            this.Comments.DataPropertyName = "Comments";
            this.Comments.HeaderText = "Comments";
            this.Comments.Name = "Comments";
            this.Comments.ReadOnly = true;
            this.Comments.Width = 120;
            // 
            // Country
            // 
            this.Country.DataPropertyName = "Country";
            this.Country.HeaderText = "Country";
            this.Country.Name = "Country";
            this.Country.ReadOnly = true;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "City";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            this.City.Width = 60;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "State";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Width = 50;
            // 
            // CreateStatus
            // 
            this.CreateStatus.HeaderText = "Status";
            this.CreateStatus.Name = "CreateStatus";
            this.CreateStatus.ReadOnly = true;
            // 
            // ImportPelvevexExcel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(889, 598);
            this.Controls.Add(this.panel1);
            this.Name = "ImportPelvevexExcel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ImportEmployees";
            this.FormClosing += new FormClosingEventHandler(this.ImportEmployees_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.DgvEmployeeImport)).EndInit();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
        private Button BtnReset;
        private Panel panel1;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvEmployeeImport;
        private Label lbldate;
        private Button BtnSelectall;
        private Label LblProgressTotal;
        private Button BtnSelectNone;
        private Label LblProgressUpload;
        private Button BtnviewLog;
        private Button Btnhide;
        private Button Btntroubleshoot;
        private ErrorProvider errorProvider1;
        private Button btnImportEmployee;
        private ToolTip toolTip1;
        /// <summary>
        /// Unbound checkbox column whose value marks the rows to import; it is only changed by the
        /// select buttons and by cell clicks.
        /// </summary>
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn EmployeeName;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn TransactionDate;
        private DataGridViewTextBoxColumn AmountInOriginalCurrency;
        private DataGridViewTextBoxColumn Comments;
        private DataGridViewTextBoxColumn Country;
        private DataGridViewTextBoxColumn City;
        private DataGridViewTextBoxColumn State;
        /// <summary>
        /// Unbound status column, index 9, set to "Success" or "Failed" by the import loop.
        /// </summary>
        private DataGridViewTextBoxColumn CreateStatus;

        #endregion
    }
}
