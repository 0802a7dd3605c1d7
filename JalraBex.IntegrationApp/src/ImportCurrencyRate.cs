/*
 * Shows currency rates read from a spreadsheet in a grid, lets the user tick rows, and sends each
 * ticked row to the expense service on a background worker, colouring each row by its outcome. The
 * spreadsheet path comes from the Settings dialog, and the grid is filled only when Reload is
 * pressed, so Settings and then Reload must come before an import. The import button either starts
 * the worker or, if it is running, asks it to cancel. The worker reads the grid, calls the service
 * row by row, and pushes progress and row colours back to the UI thread through Invoke. The
 * counters iCount and TotalprogressCounter are shared between the worker and the completion
 * handler, which resets them. View Log opens a copy of the application log, and closing the form
 * deletes that copy.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using System.ComponentModel;

namespace JalraBex.IntegrationApp
{
    public class ImportCurrencyRate : Form
    {
        /// <summary>
        /// Single worker for the whole form, with its handlers wired once in the constructor; the
        /// import button checks IsBusy, so a new run starts only after the previous one has
        /// completed.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set from the sender inside DoWork, so it refers to the same object as m_IEAsyncWorker;
        /// StartImportProcess polls its CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;


        /// <summary>
        /// Number of ticked rows, counted at the start of each run and used as the total bar's
        /// Maximum.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Position of the ticked row being processed, written to the total bar's Value so the bar
        /// reaches Maximum after the last ticked row.
        /// </summary>
        private int TotalprogressCounter = 0;

        /// <summary>
        /// Spreadsheet path, set only by the Settings dialog and read by BindDataGrid; while it is
        /// empty, Reload leaves the grid unchanged.
        /// </summary>
        private string FileName { get; set; }
        private string CopyofFile { get; set; }
        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// Service client created once per form and reused for every row of every import run.
        /// </summary>
        Service_ExpenseClient proxy = null;
        public ImportCurrencyRate()
        {
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import currency rate using Excel";
            }
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }

        /// <summary>
        /// Opens the mapping dialog with the current path and keeps the path from its text box only
        /// when the dialog returns OK; the grid is not reloaded here.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                MappingExcel frmMapping = new MappingExcel(FileName, false, null, null);
                if (frmMapping.ShowDialog() == DialogResult.OK)
                {
                    FileName = frmMapping.textBoxFileName.Text;
                }
            }
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        /// <summary>
        /// Copies the log over any earlier copy and opens the copy through the shell, so the viewer
        /// shows a snapshot taken at the click; any failure, such as a missing log, is shown in a
        /// message box.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                this.CopyofFile = path.Substring(0, path.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                File.Copy(path, this.CopyofFile, true);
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
        /// Ticks only rows that have a From currency ID; Convert.ToString turns a null cell into an
        /// empty string, so rows with null IDs are skipped too.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["FromCurrencyERPID"].Value)))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }
       
        /// <summary>
        /// Toggles between starting and cancelling. Cancelling only sets a request, and the worker
        /// stops after the row it is sending, so the button text changes before the work actually
        /// ends.
        /// </summary>
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Currency Rate(s)";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The grid and the Select column are read-only, so a click does not change the check box
        /// by itself and this handler flips it instead. Rows are selected whole, so the flip
        /// applies to the selected rows, and only when the current cell lies in the Select column.
        /// </summary>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                bool IsSelected;
                foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        IsSelected = IsSelected = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (IsSelected)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        private void ImportCurrencyRate_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Builds the same copy path as View Log and deletes the copy if it exists.
                string path = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                this.CopyofFile = path.Substring(0, path.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (File.Exists(this.CopyofFile))
                    File.Delete(this.CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        // Async Backgroud thread code start
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after the worker ends by finishing, cancelling or throwing;
            // the counters are cleared in every case so the next run counts from zero.
            btnImportEmployee.Text = "Import Currency Rate(s)";
            iCount = 0;
            TotalprogressCounter = 0;
            // An exception rethrown by StartImportProcess arrives here as e.Error.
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
        /// Copies a reported percentage into both bars; the import loop itself updates the bars
        /// through SetControlPropertyValue.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on a pool thread; the DoWorkEventArgs is passed on so that StartImportProcess can
        /// set Cancel.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            StartImportProcess(e);
        }

        /// <summary>
        /// Reads the spreadsheet into a list and binds it. With AutoGenerateColumns off, data shows
        /// only in the designer columns whose DataPropertyName matches a property. An empty result
        /// keeps the previous rows, and a read failure is logged without any message to the user.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportExcelData.AutoGenerateColumns = false;
                    Classes.ImportExcel excel = new Classes.ImportExcel();
                    List<TblCurrencyRateData> data = excel.ReadCurrencyRateExcel(FileName);
                    if (data.Count > 0)
                        DgvImportExcelData.DataSource = data;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High,
                    EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        /// <summary>
        /// Makes two passes over the grid: the first counts ticked rows for the total bar, and the
        /// second sends each ticked row. The upload bar has Maximum 3 and steps through 1, 2, 3 and
        /// then 0 for each row. With four ticked rows, the total bar has Maximum 4 and shows 2
        /// after the second row.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Convert.ToBoolean treats a never-ticked cell, whose Value is null, as false.
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        iCount = iCount + 1;
                    }
                }
                // Maximum is set before any Value, because a ProgressBar rejects a Value above its
                // Maximum.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, "Value", 1);

                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value))
                    {
                        TotalprogressCounter = TotalprogressCounter + 1;
                        //One Import,one entry
                        TblCurrencyRateData excelContent = row.DataBoundItem as TblCurrencyRateData;
                        System.Threading.Thread.Sleep(100);
                        SetControlPropertyValue(ProgressUpload, "Value", 2);
                        // A row without a bound item still advances TotalprogressCounter, but it
                        // gets no service call, no colour and no cancellation check.
                        if (excelContent != null)
                        {
                            var originalRate = excelContent.CurrencyRate;
                            try
                            {
                                // Divides the spreadsheet rate by its multiplier, e.g. rate 125.5
                                // with multiplier 100 sends 1.255. The result is written into the
                                // bound item for the call only; the original rate is put back
                                // afterwards. A zero multiplier throws
                                // DivideByZeroException, which the catch below reports as a failed
                                // row.
                                excelContent.CurrencyRate = Convert.ToDecimal(excelContent.CurrencyRate / (decimal)excelContent.Multiplier);
                                // A false result leaves the row uncoloured and its status blank;
                                // only true marks it green.
                                if (proxy.CreateCurrencyRate(excelContent, Global.Username, Global.password))
                                {
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                    row.Selected = false;
                                    // Indices 0 to 7 are the eight designer columns in the order
                                    // they were added, Select through Status, so index 7 is the
                                    // Status column.
                                    for (int i = 0; i <= 7; i++)
                                    {
                                        row.Cells[i].Style.BackColor = Color.Green;
                                        row.Cells[i].Style.ForeColor = Color.White;
                                    }
                                   
                                    row.Cells[7].Value = "Sucess";
                                    });
                                }

                            }
                            catch (Exception ex)
                            {
                                this.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= 7; i++)
                                {
                                    row.Cells[i].Style.BackColor = Color.Red;
                                    row.Cells[i].Style.ForeColor = Color.White;
                                }
                                row.Selected = false;
                                });
                                // The message is split on commas and each part is logged as its
                                // own entry, while the whole message becomes the tooltip of every
                                // cell in the row.
                                string[] multimessage = ex.Message.Split(',');
                                string errorMessage = string.Empty;
                                foreach (string item in multimessage)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High,
                                        EventId.QBEventId, "Validation error", item);
                                }
                                this.Invoke((MethodInvoker)delegate
                                {
                                row.Cells[7].Value = "Failed";
                                for (int i = 0; i <= 7; i++)
                                    row.Cells[i].ToolTipText = ex.Message;
                                });
                            }
                            finally
                            {
                                // Restores the spreadsheet rate even when the call throws, so the
                                // grid and any later run see the original value.
                                excelContent.CurrencyRate = originalRate;
                            }
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            // Cancellation is checked only here, after a row has been fully
                            // handled, so a row in flight is never abandoned midway.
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

                // Rethrowing makes the worker pass the error to RunWorkerCompleted, which shows
                // it.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }
       
    
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// When called from the worker thread, it re-enters itself on the UI thread through Invoke,
        /// which waits for the call to finish. On the UI thread it sets every public property whose
        /// name matches propName ignoring case, for example Maximum; a name that matches nothing
        /// changes nothing.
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

        private Timer timer1;
        private Button BtnReset;
        private Panel panel1;
        private ProgressBar ProgressTotal;
        private ProgressBar ProgressUpload;
        private DataGridView DgvImportExcelData;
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
        /// Unbound column: its ticks live only in the grid, so a Reload that binds a new list
        /// clears them, as it does the Status text.
        /// </summary>
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn FromCurrencyERPID;
        private DataGridViewTextBoxColumn CurrencyRate;
        private DataGridViewTextBoxColumn Multiplier;
        private DataGridViewTextBoxColumn ToCurrencyERPID;
        private DataGridViewTextBoxColumn FromDate;
        private DataGridViewTextBoxColumn ToDate;
        private DataGridViewTextBoxColumn CreateStatus;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of Columns.AddRange fixes the column indices used by the
        /// import loop. Only the five data columns carry a DataPropertyName; Select and Status are
        /// filled by code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportCurrencyRate));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            timer1 = new Timer(components);
            BtnReset = new Button();
            panel1 = new Panel();
            btnImportEmployee = new Button();
            ProgressTotal = new ProgressBar();
            ProgressUpload = new ProgressBar();
            DgvImportExcelData = new DataGridView();
            lbldate = new Label();
            BtnSelectall = new Button();
            LblProgressTotal = new Label();
            BtnSelectNone = new Button();
            LblProgressUpload = new Label();
            BtnviewLog = new Button();
            Btnhide = new Button();
            Btntroubleshoot = new Button();
            errorProvider1 = new ErrorProvider(components);
            toolTip1 = new ToolTip(components);
            IsSelected = new DataGridViewCheckBoxColumn();
            FromCurrencyERPID = new DataGridViewTextBoxColumn();
            CurrencyRate = new DataGridViewTextBoxColumn();
            Multiplier = new DataGridViewTextBoxColumn();
            ToCurrencyERPID = new DataGridViewTextBoxColumn();
            FromDate = new DataGridViewTextBoxColumn();
            ToDate = new DataGridViewTextBoxColumn();
            CreateStatus = new DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            ((ISupportInitialize)DgvImportExcelData).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            // 
            // BtnReset
            // 
            BtnReset.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnReset.Location = new Point(725, 560);
            BtnReset.Name = "BtnReset";
            BtnReset.Size = new Size(75, 23);
            BtnReset.TabIndex = 97;
            BtnReset.Text = "&Reload";
            BtnReset.UseVisualStyleBackColor = true;
            BtnReset.Click += new EventHandler(BtnReset_Click);
            // 
            // panel1
            // 
            panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            panel1.Controls.Add(btnImportEmployee);
            panel1.Controls.Add(BtnReset);
            panel1.Controls.Add(ProgressTotal);
            panel1.Controls.Add(ProgressUpload);
            panel1.Controls.Add(DgvImportExcelData);
            panel1.Controls.Add(lbldate);
            panel1.Controls.Add(BtnSelectall);
            panel1.Controls.Add(LblProgressTotal);
            panel1.Controls.Add(BtnSelectNone);
            panel1.Controls.Add(LblProgressUpload);
            panel1.Controls.Add(BtnviewLog);
            panel1.Controls.Add(Btnhide);
            panel1.Controls.Add(Btntroubleshoot);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(889, 598);
            panel1.TabIndex = 4;
            // 
            // btnImportEmployee
            // 
            btnImportEmployee.BackColor = Color.White;
            btnImportEmployee.FlatStyle = FlatStyle.Popup;
            btnImportEmployee.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            btnImportEmployee.Location = new Point(266, 13);
            btnImportEmployee.Name = "btnImportEmployee";
            btnImportEmployee.Size = new Size(247, 23);
            btnImportEmployee.TabIndex = 98;
            btnImportEmployee.Text = "&Import Currency Rate(s) ";
            btnImportEmployee.UseVisualStyleBackColor = false;
            btnImportEmployee.Click += new EventHandler(btnImportEmployee_Click);
            // 
            // ProgressTotal
            // 
            ProgressTotal.Location = new Point(216, 543);
            ProgressTotal.Name = "ProgressTotal";
            ProgressTotal.Size = new Size(584, 13);
            ProgressTotal.TabIndex = 93;
            ProgressTotal.Visible = false;
            // 
            // ProgressUpload
            // 
            ProgressUpload.Location = new Point(216, 515);
            ProgressUpload.Name = "ProgressUpload";
            ProgressUpload.Size = new Size(584, 13);
            ProgressUpload.TabIndex = 93;
            ProgressUpload.Visible = false;
            // 
            // DgvImportExcelData
            // 
            DgvImportExcelData.AllowUserToAddRows = false;
            DgvImportExcelData.AllowUserToDeleteRows = false;
            DgvImportExcelData.AllowUserToOrderColumns = true;
            DgvImportExcelData.BackgroundColor = SystemColors.ButtonShadow;
            DgvImportExcelData.BorderStyle = BorderStyle.None;
            DgvImportExcelData.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9.75F);
            dataGridViewCellStyle1.ForeColor = SystemColors.Window;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DgvImportExcelData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DgvImportExcelData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvImportExcelData.Columns.AddRange(new DataGridViewColumn[] {
            IsSelected,
            FromCurrencyERPID,
            CurrencyRate,
            Multiplier,
            ToCurrencyERPID,
            FromDate,
            ToDate,
            CreateStatus});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DgvImportExcelData.DefaultCellStyle = dataGridViewCellStyle2;
            DgvImportExcelData.Location = new Point(32, 58);
            DgvImportExcelData.Name = "DgvImportExcelData";
            DgvImportExcelData.ReadOnly = true;
            DgvImportExcelData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.DarkKhaki;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            DgvImportExcelData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            DgvImportExcelData.RowHeadersVisible = false;
            DgvImportExcelData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            DgvImportExcelData.RowTemplate.Resizable = DataGridViewTriState.False;
            DgvImportExcelData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvImportExcelData.Size = new Size(832, 404);
            DgvImportExcelData.StandardTab = true;
            DgvImportExcelData.TabIndex = 92;
            DgvImportExcelData.CellContentClick += new DataGridViewCellEventHandler(DgvImportExcelData_CellContentClick);
            // 
            // lbldate
            // 
            lbldate.AutoSize = true;
            lbldate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbldate.Location = new Point(7, 567);
            lbldate.Name = "lbldate";
            lbldate.Size = new Size(68, 16);
            lbldate.TabIndex = 2;
            lbldate.Text = "DateTime";
            // 
            // BtnSelectall
            // 
            BtnSelectall.FlatStyle = FlatStyle.Popup;
            BtnSelectall.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnSelectall.Location = new Point(32, 12);
            BtnSelectall.Name = "BtnSelectall";
            BtnSelectall.Size = new Size(94, 23);
            BtnSelectall.TabIndex = 1;
            BtnSelectall.Text = "Select &All";
            BtnSelectall.UseVisualStyleBackColor = true;
            BtnSelectall.Click += new EventHandler(BtnSelectall_Click);
            // 
            // LblProgressTotal
            // 
            LblProgressTotal.AutoSize = true;
            LblProgressTotal.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LblProgressTotal.Location = new Point(7, 540);
            LblProgressTotal.Name = "LblProgressTotal";
            LblProgressTotal.Size = new Size(97, 16);
            LblProgressTotal.TabIndex = 2;
            LblProgressTotal.Text = "Total Progress";
            LblProgressTotal.Visible = false;
            // 
            // BtnSelectNone
            // 
            BtnSelectNone.BackgroundImageLayout = ImageLayout.None;
            BtnSelectNone.FlatStyle = FlatStyle.Popup;
            BtnSelectNone.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnSelectNone.Location = new Point(132, 12);
            BtnSelectNone.Name = "BtnSelectNone";
            BtnSelectNone.Size = new Size(102, 23);
            BtnSelectNone.TabIndex = 1;
            BtnSelectNone.Text = "Select &None";
            BtnSelectNone.UseVisualStyleBackColor = true;
            BtnSelectNone.Click += new EventHandler(BtnSelectNone_Click);
            // 
            // LblProgressUpload
            // 
            LblProgressUpload.AutoSize = true;
            LblProgressUpload.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            LblProgressUpload.Location = new Point(7, 512);
            LblProgressUpload.Name = "LblProgressUpload";
            LblProgressUpload.Size = new Size(199, 16);
            LblProgressUpload.TabIndex = 2;
            LblProgressUpload.Text = "Currency Rate Upload Progress";
            LblProgressUpload.Visible = false;
            // 
            // BtnviewLog
            // 
            BtnviewLog.FlatStyle = FlatStyle.Popup;
            BtnviewLog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            BtnviewLog.Location = new Point(617, 13);
            BtnviewLog.Name = "BtnviewLog";
            BtnviewLog.Size = new Size(102, 23);
            BtnviewLog.TabIndex = 1;
            BtnviewLog.Text = "&View Log ";
            BtnviewLog.UseVisualStyleBackColor = true;
            BtnviewLog.Click += new EventHandler(BtnviewLog_Click);
            // 
            // Btnhide
            // 
            Btnhide.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            Btnhide.Location = new Point(644, 562);
            Btnhide.Name = "Btnhide";
            Btnhide.Size = new Size(75, 23);
            Btnhide.TabIndex = 1;
            Btnhide.Text = "H&ide";
            Btnhide.UseVisualStyleBackColor = true;
            // 
            // Btntroubleshoot
            // 
            Btntroubleshoot.FlatAppearance.MouseOverBackColor = Color.White;
            Btntroubleshoot.FlatStyle = FlatStyle.Popup;
            Btntroubleshoot.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            Btntroubleshoot.Location = new Point(725, 13);
            Btntroubleshoot.Name = "Btntroubleshoot";
            Btntroubleshoot.Size = new Size(75, 23);
            Btntroubleshoot.TabIndex = 1;
            Btntroubleshoot.Text = "&Settings";
            Btntroubleshoot.UseVisualStyleBackColor = true;
            Btntroubleshoot.Click += new EventHandler(Btntroubleshoot_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // toolTip1
            // 
            toolTip1.BackColor = Color.LightCoral;
            // 
            // IsSelected
            // 
            IsSelected.HeaderText = "Select";
            IsSelected.Name = "IsSelected";
            IsSelected.ReadOnly = true;
            IsSelected.Width = 50;
            // 
            // FromCurrencyERPID
            // 
            FromCurrencyERPID.DataPropertyName = "FromCurrencyERPID";
            FromCurrencyERPID.HeaderText = "From CurrencyID";
            FromCurrencyERPID.Name = "FromCurrencyERPID";
            FromCurrencyERPID.ReadOnly = true;
            FromCurrencyERPID.ToolTipText = " ";
            FromCurrencyERPID.Width = 150;
            // 
            // CurrencyRate
            // 
            CurrencyRate.DataPropertyName = "CurrencyRate";
            CurrencyRate.HeaderText = "Currency Rate";
            CurrencyRate.Name = "CurrencyRate";
            CurrencyRate.ReadOnly = true;
            CurrencyRate.Width = 140;
            // 
            // Multiplier
            // 
            Multiplier.DataPropertyName = "Multiplier";
            Multiplier.HeaderText = "Multiplier ";
            Multiplier.Name = "Multiplier";
            Multiplier.ReadOnly = true;
            Multiplier.Width = 90;
            // 
            // ToCurrencyERPID
            // 
            ToCurrencyERPID.DataPropertyName = "ToCurrencyERPID";
            ToCurrencyERPID.HeaderText = "ToCurrencyID";
            ToCurrencyERPID.Name = "ToCurrencyERPID";
            ToCurrencyERPID.ReadOnly = true;
            // 
            // FromDate
            // 
            FromDate.DataPropertyName = "FromDate";
            FromDate.HeaderText = "From Date";
            FromDate.Name = "FromDate";
            FromDate.ReadOnly = true;
            // 
            // ToDate
            // 
            ToDate.DataPropertyName = "ToDate";
            ToDate.HeaderText = "To Date";
            ToDate.Name = "ToDate";
            ToDate.ReadOnly = true;
            // 
            // CreateStatus
            // 
            CreateStatus.HeaderText = "Status";
            CreateStatus.Name = "CreateStatus";
            CreateStatus.ReadOnly = true;
            // 
            // ImportCurrencyRate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(889, 598);
            this.Controls.Add(panel1);
            this.Name = "ImportCurrencyRate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Import Currency Rate";
            this.FormClosing += new FormClosingEventHandler(ImportCurrencyRate_FormClosing);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)DgvImportExcelData).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
