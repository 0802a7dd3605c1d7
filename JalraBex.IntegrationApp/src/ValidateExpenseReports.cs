/*
 * A modal progress dialog that, as soon as it is constructed, runs a check of every expense report
 * on a BackgroundWorker. The back end it checks against depends on Global.Selection. For each
 * report the worker fetches the user's configuration labels through the expense service proxy and
 * selects that report's detail lines. It passes them to one uploader class, counts the report as
 * valid or invalid, and gathers the uploader's error strings. Label updates from the worker go
 * through SetControlPropertyValue, which moves them onto the UI thread. When the worker ends, the
 * completion handler writes the gathered errors to a log file that View Details opens, and sets
 * IsAllExpesnesValid.
 */
using JalraBex.IntegrationApp.Classes;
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
namespace JalraBex.IntegrationApp
{
    public class ValidateExpenseReports : Form
    {
        
        #region Declarations
        /// <summary>
        /// The reports to check, in order. Their Count fills the total label and is the figure
        /// IsAllExpesnesValid compares the valid counter against.
        /// </summary>
        private List<GorillaService_Expense.DisplayExpenseInfo> ExpenseReports { get; set; }
        /// <summary>
        /// Detail lines for all reports together; FillListExpenseInfo picks out each report's lines
        /// from this list.
        /// </summary>
        private List<GorillaService_Expense.ExpenseInfo> ExpenseDetailInfoList { get; set; }
        /// <summary>
        /// Passed unchanged to every uploader call.
        /// </summary>
        private List<Settings> ListSettings { get; set; }
        /// <summary>
        /// Set only in the completion handler. It stays false if the run was cancelled, because
        /// that handler returns before assigning it.
        /// </summary>
        public bool IsAllExpesnesValid { get; set; }
        private BackgroundWorker validate_AsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Filled on the worker thread and read by WriteValidationLogs only after the worker has
        /// finished, so the two threads never use it at the same time.
        /// </summary>
        List<string> ValidationErrors = new List<string>();
        /// <summary>
        /// Created at the start of each run, before the loop, because FillConfigLabel calls through
        /// it for every report.
        /// </summary>
        GorillaService_Expense.Service_ExpenseClient SvrExp = null;
        /// <summary>
        /// This counter and the next are raised once per report, so together they equal the number
        /// of reports processed so far.
        /// </summary>
        int ValidExpeseReports = 0;
        int InValidExpenseReports = 0;
        #endregion Declarations

        #region Constructor
        public ValidateExpenseReports(List<GorillaService_Expense.DisplayExpenseInfo> expenseReports,
            List<GorillaService_Expense.ExpenseInfo> expenseDetailInfoList, List<Settings> listsettings)
        {
            InitializeComponent();
            this.ExpenseReports = expenseReports;
            this.ListSettings = listsettings;
            this.ExpenseDetailInfoList = expenseDetailInfoList;

            // The dialog and WriteValidationLogs both build this same path, and View Details
            // copies from it.
            string logFile = Global.GetDefaultLogDirectoryPath() +
                @"\IntegrationApp_ExpenseReportValidationLogs.log";

            // Deleting the file and recreating it empty means a run with no errors leaves an empty
            // log, not the previous run's results.
            if (File.Exists(logFile))
            {
                File.Delete(logFile);
            }
            File.Create(logFile).Dispose();

            // Handlers are attached before the worker starts so no event can fire unhandled. When
            // the form is built on the UI thread, ProgressChanged and RunWorkerCompleted run on
            // that thread, which lets them set controls directly.
            validate_AsyncWorker.WorkerReportsProgress = true;
            validate_AsyncWorker.WorkerSupportsCancellation = true;
            validate_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwValidationAsync_ProgressChanged);
            validate_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwValidationAsync_RunWorkerCompleted);
            validate_AsyncWorker.DoWork += new DoWorkEventHandler(bwValidationAsync_DoWork);
            // The run begins here, inside the constructor, before the caller has shown the dialog.
            if (validate_AsyncWorker.IsBusy)
            {
                validate_AsyncWorker.CancelAsync();
            }
            else
            {
                // Start the asynchronous operation.
                validate_AsyncWorker.RunWorkerAsync();
            }
        }
        #endregion Constructor

        #region bgWorker: For Synch Data

        /// <summary>
        /// sender is the worker started in the constructor. Any exception from the validation run
        /// passes through here and reaches the completion handler as e.Error.
        /// </summary>
        private void bwValidationAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            this.validate_AsyncWorker = (sender as BackgroundWorker);
            validate_AsyncWorker.WorkerReportsProgress = true;
            validate_AsyncWorker.WorkerSupportsCancellation = true;
            StartExpenseValidationProcess(e);
        }

        /// <summary>
        /// Runs after DoWork ends, including when it threw; the log holds whatever errors were
        /// collected up to that point and the error is shown in the label.
        /// </summary>
        private void bwValidationAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a cancel, no log is written, the counters are not compared and the button
            // caption is not changed.
            if (e.Cancelled)
            {
                return;
            }
            WriteValidationLogs();
            // With an empty report list, 0 equals 0, so this becomes true.
            IsAllExpesnesValid = ValidExpeseReports == ExpenseReports.Count;
            // The button's caption changes from Cancel to Done; clicking it before the run ends
            // cancels the worker and closes the dialog with Cancel.
            BtnDone.Text = "Done";
            BtnViewDetails.Enabled = true;
            if (e.Error != null)
            {
                lblExpenseInfo.Text = "Processing failed: " + e.Error.Message;
            }
            else
            {
                lblExpenseInfo.Text = "Processing Finished.";
            }
        }

        /// <summary>
        /// Once the run has finished, this handler does nothing, and the button's designer-set
        /// DialogResult of OK closes the dialog.
        /// </summary>
        private void BtnDone_Click(object sender, EventArgs e)
        {
            if (validate_AsyncWorker.IsBusy)
            {
                validate_AsyncWorker.CancelAsync();
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
        /// <summary>
        /// Nothing in this dialog sets Minimum or Maximum, so the bar keeps the 0 to 100 range and
        /// a value outside it throws.
        /// </summary>
        private void bwValidationAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Each report is handled in turn on the worker thread. Cancellation is checked only at the
        /// top of each pass, so a report that has already started is checked to the end before the
        /// loop stops.
        /// </summary>
        private void StartExpenseValidationProcess(DoWorkEventArgs e)
        {
            #region Service Proxy Creation
            try
            {
                // Service Client
                SvrExp = ServiceHelper.GetExpenseProxy();
                // Any failure in this try block, including proxy creation, is thrown again and
                // ends the whole run with no further reports checked.
                SetControlPropertyValue(lblTotalCount, "Text", ExpenseReports.Count.ToString());
                //Loop through expense reports and validate each one
                foreach (GorillaService_Expense.DisplayExpenseInfo exp in ExpenseReports)
                {
                    // Setting e.Cancel makes RunWorkerCompleted see Cancelled and skip its work.
                    if (validate_AsyncWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // Show ExpenseReports Confirmation No in UI 
                    string lblMessage = string.Format("Processing {0}", exp.DisplayExpenseConfirmationNo);
                    SetControlPropertyValue(lblExpenseInfo, "Text", lblMessage);

                    //Get all configuration label for User configuation
                    List<Classes.ConfigurationLabelInfo> UserConfigLabelInfo = FillConfigLabel(exp);
                    // Get List of Expense Info Against Each Expense Report
                    List<GorillaService_Expense.ExpenseInfo> listExpenseInfoPerReport = FillListExpenseInfo(exp);

                    // If Global.Selection matches none of the branches below, this stays false and
                    // the report is counted as invalid.
                    bool TransactionValid = false;


                    // In this branch only the returned flag decides the result; no error strings
                    // are gathered.
                    if (Global.Selection == 4)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting GP Service Connection");
                        GPPayablesInvoiceUpload gpInvUpload = new GPPayablesInvoiceUpload();
                        SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                        TransactionValid = gpInvUpload.GPProcessSingleExpense(listExpenseInfoPerReport, ListSettings, UserConfigLabelInfo, true);
                    }
                    else if (Global.Selection == 5)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting GP Service Connection");
                        GP2013PayablesInvoiceUpload gpInvUpload = new GP2013PayablesInvoiceUpload();
                        SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                        TransactionValid = gpInvUpload.GPProcessSingleExpense(listExpenseInfoPerReport, ListSettings, UserConfigLabelInfo, true);
                        // The report fails if the uploader left any error strings, even when its
                        // call returned true.
                        if (gpInvUpload.ValidationErrors != null && gpInvUpload.ValidationErrors.Count > 0)
                        {
                            // Collect validation errors of this invoice.
                            ValidationErrors.AddRange(gpInvUpload.ValidationErrors);
                            TransactionValid = false;
                        }
                    }
                    else if (Global.Selection == 10)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting GP eConnect Connection");
                        GPeConnectPayablesInvoiceUpload gpInvUpload = new GPeConnectPayablesInvoiceUpload();
                        SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                        TransactionValid = gpInvUpload.GPProcessSingleExpense(listExpenseInfoPerReport, ListSettings, UserConfigLabelInfo, true);
                        if (gpInvUpload.ValidationErrors != null && gpInvUpload.ValidationErrors.Count > 0)
                        {
                            // Collect validation errors of this invoice.
                            ValidationErrors.AddRange(gpInvUpload.ValidationErrors);
                            TransactionValid = false;
                        }
                    }
                    else if (Global.Selection == 11)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting GP AA Connection");
                        GPeConnectPayablesInvoiceAAUpload gpInvUpload = new GPeConnectPayablesInvoiceAAUpload();
                        SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                        TransactionValid = gpInvUpload.GPProcessSingleExpense(listExpenseInfoPerReport, ListSettings, UserConfigLabelInfo, true);
                        if (gpInvUpload.ValidationErrors != null && gpInvUpload.ValidationErrors.Count > 0)
                        {
                            // Collect validation errors of this invoice.
                            ValidationErrors.AddRange(gpInvUpload.ValidationErrors);
                            TransactionValid = false;
                        }
                    }
                    else if (Global.Selection == 12)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting GP AIT Connection");
                        GPeConnectPayablesInvoiceAITUpload gpInvUpload = new GPeConnectPayablesInvoiceAITUpload();
                        SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                        TransactionValid = gpInvUpload.GPProcessSingleExpense(listExpenseInfoPerReport, ListSettings, UserConfigLabelInfo, true);
                        if (gpInvUpload.ValidationErrors != null && gpInvUpload.ValidationErrors.Count > 0)
                        {
                            // Collect validation errors of this invoice.
                            ValidationErrors.AddRange(gpInvUpload.ValidationErrors);
                            TransactionValid = false;
                        }
                    }
                    else if (Global.Selection == 13)
                    {
                        SetControlPropertyValue(lblExpenseInfo, "Text", "Requesting Dynamics SL Connection");
                        SLPayableInvoiceUpload SLInvUpload = new SLPayableInvoiceUpload();

                        // Added to support Inter_Company 
                        ProjectSettings projSettings = new ProjectSettings();
                        // The setting is read again for each report through a new ProjectSettings
                        // instance.
                        if (projSettings.EnableInterCompanyPosting)
                        {
                            // Show  ExpenseReports Confirmation No in UI 
                            SetControlPropertyValue(lblExpenseInfo, "Text", exp.DisplayExpenseConfirmationNo);
                            // Lines are grouped by TRNCompany, and each group takes the connection
                            // string of its first line. For example, lines for companies A, A and
                            // B give two entries, and B's entry uses the connection string of its
                            // single line.
                            List<CompanyConnection<string, string>> lstCompanyData = listExpenseInfoPerReport.GroupBy(c => c.TRNCompany).Select(g => new CompanyConnection<string, string>(g.Key.ToString(), g.Select(t => t.TRNCompanyConnectionString).First().ToString())).ToList();
                            // With no detail lines there are no groups, so the report stays
                            // invalid instead of passing by default.
                            TransactionValid = lstCompanyData.Count > 0;
                            foreach (var companyData in lstCompanyData)
                            {
                                // The same SLInvUpload instance checks every company group, and
                                // its ValidationErrors is read after each call.
                                List<GorillaService_Expense.ExpenseInfo> SelectedData = listExpenseInfoPerReport.Where<GorillaService_Expense.ExpenseInfo>(t => t.TRNCompany == companyData.CompanyId).ToList();
                                // Each company group is checked separately, and TransactionValid
                                // stays true only if every group passes.
                                TransactionValid = SLInvUpload.DynamicsSLProcessSingleExpense(SelectedData, ListSettings, true) && TransactionValid;
                                if (SLInvUpload.ValidationErrors != null && SLInvUpload.ValidationErrors.Count > 0)
                                {
                                    // Collect validation errors of this invoice.
                                    ValidationErrors.AddRange(SLInvUpload.ValidationErrors);
                                    TransactionValid = false;
                                }
                            }
                        }
                        else
                        {
                            TransactionValid = SLInvUpload.DynamicsSLProcessSingleExpense(listExpenseInfoPerReport, ListSettings, true);
                            if (SLInvUpload.ValidationErrors != null && SLInvUpload.ValidationErrors.Count > 0)
                            {
                                // Collect validation errors of this invoice.
                                ValidationErrors.AddRange(SLInvUpload.ValidationErrors);
                                TransactionValid = false;
                            }
                        }
                    }

                    // Update valid / invalid counters
                    if (TransactionValid)
                    {
                        ValidExpeseReports++;
                        SetControlPropertyValue(lblSuccessCount, "Text", ValidExpeseReports.ToString());
                    }
                    else
                    {
                        InValidExpenseReports++;
                        SetControlPropertyValue(lblFailCount, "Text", InValidExpenseReports.ToString());
                    }
                } //All Expenses Processed. 		
            }
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }

        /// <summary>
        /// When it is called off the UI thread, this blocks the worker until the UI thread has
        /// applied the value through Invoke. On the UI thread it then finds the property by
        /// reflection.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // Once cancellation is requested, updates are dropped silently, so the labels keep
            // their last values.
            if (validate_AsyncWorker.CancellationPending)
            {
                return;
            }
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                // The name match ignores case, so "text" and "Text" both set Control.Text. A name
                // that matches nothing does nothing, and a value of the wrong type makes SetValue
                // throw.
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
        /// Each label the service returns for the report's user becomes one entry tagged with that
        /// user id. The service is called with the global credentials, so SvrExp must already
        /// exist.
        /// </summary>
        private List<ConfigurationLabelInfo> FillConfigLabel(GorillaService_Expense.DisplayExpenseInfo exp)
        {
            try
            {
                var UserConfigLabelInfo = SvrExp.GetConfigLablesVATInfo(exp.DisplayUserId, Global.Username, Global.password).AsQueryable();
                if (UserConfigLabelInfo != null)
                {
                    List<ConfigurationLabelInfo> USRConfigLabelInfoList = UserConfigLabelInfo.Select(cl =>
                     new Classes.ConfigurationLabelInfo()
                     {
                         USRConfigLabelUserId = exp.DisplayUserId,
                         USRConfigLabelId = cl.ConfigLabelId,
                         USRIsAddToAmount = cl.IsAddToAmount,
                         USRIsMadatory = cl.IsMadatory,
                         USRIsMultipledByAmount = cl.IsMultipledByAmount
                     }
                    ).ToList();
                    return USRConfigLabelInfoList;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Selects the detail lines whose HRDValdeBexRefNo equals the report's confirmation number.
        /// A report with no matching lines yields an empty list, which is still passed to the
        /// upload check.
        /// </summary>
        private List<GorillaService_Expense.ExpenseInfo> FillListExpenseInfo(GorillaService_Expense.DisplayExpenseInfo exp)
        {
            try
            {
                //Fill expense info list against expense report  
                List<GorillaService_Expense.ExpenseInfo> listExpenseInfoPerReport = ExpenseDetailInfoList.Where(d => d.HRDValdeBexRefNo == exp.DisplayExpenseConfirmationNo).ToList();
                return listExpenseInfoPerReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Its signature matches SetControlPropertyValue, so Invoke can call that method again on
        /// the UI thread.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        #endregion bgKWorker: For Synch Data

        /// <summary>
        /// The first click can happen only after the completion handler enables this button, so the
        /// log is no longer being written by then.
        /// </summary>
        private void BtnViewDetails_Click(object sender, EventArgs e)
        {
            string logFile = Global.GetDefaultLogDirectoryPath() +
                @"\IntegrationApp_ExpenseReportValidationLogs.log";

            // The shell opens the copy, not the log file itself. Each click overwrites the
            // previous copy.
            string logFileCopy = logFile.Substring(0, logFile.LastIndexOf("\\") + 1) + @"\IntegrationApp_ExpenseReportValidationLogsCopy.log";
            File.Copy(logFile, logFileCopy, true);

            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = @logFileCopy;
            startInfo.UseShellExecute = true;
            startInfo.WindowStyle = ProcessWindowStyle.Maximized;
            Process.Start(startInfo);
        }

        /// <summary>
        /// Error strings are sorted into up to three sections by case-sensitive substring, and
        /// strings that contain none of the three markers are not written. One string can appear in
        /// more than one section if it contains more than one marker.
        /// </summary>
        private void WriteValidationLogs()
        {
            if (ValidationErrors.Count > 0)
            {
                string logFile = Global.GetDefaultLogDirectoryPath() +
                    @"\IntegrationApp_ExpenseReportValidationLogs.log";
                // This StreamWriter overwrites the empty file created by the constructor.
                using (StreamWriter outputFile = new StreamWriter(logFile))
                {
                    List<string> belongingsInfo = ValidationErrors.Where(s => s.Contains("VENDOR_ERROR")).ToList();

                    if (belongingsInfo.Count > 0)
                    {
                        outputFile.WriteLine("------------------------------------------------");
                        outputFile.WriteLine("              Invalid Vendor(s)                  ");
                        outputFile.WriteLine("------------------------------------------------");
                        outputFile.WriteLine(string.Format("{0}\t{1}", "Conf. No.", "Vendor"));
                        outputFile.WriteLine("----------------------------------------------- ");
                        foreach (string vendor in belongingsInfo)
                        {
                            // Fields are separated by '#'. Field 0 is skipped, field 1 is the
                            // confirmation number and field 2 is the vendor. For example,
                            // "VENDOR_ERROR#1001#V42" writes "1001", a tab, then "V42". A string
                            // with fewer than three fields throws IndexOutOfRangeException.
                            string[] details = vendor.Split('#');
                            outputFile.WriteLine(string.Format("{0}\t{1}", details[1], details[2]));
                        }
                    }

                    List<string> travelInfo = ValidationErrors.Where(s => s.Contains("GLCODE_ERROR")).ToList();

                    if (travelInfo.Count > 0)
                    {
                        outputFile.WriteLine("------------------------------------------------");
                        outputFile.WriteLine("              Invalid GL Code(s)                  ");
                        outputFile.WriteLine("------------------------------------------------");
                        outputFile.WriteLine(string.Format("{0}\t{1}\t{2}", "Conf. No.", "Amount", "GL Code"));
                        outputFile.WriteLine("----------------------------------------------- ");
                        foreach (string gl in travelInfo)
                        {
                            // GL entries need at least four '#' fields: confirmation number,
                            // amount and GL code at indexes 1 to 3.
                            string[] details = gl.Split('#');
                            outputFile.WriteLine(string.Format("{0}\t{1}\t{2}", details[1], details[2], details[3]));
                        }
                    }

                    // Only this section removes duplicates; the vendor and GL sections write
                    // repeated entries once for each time they occur.
                    List<string> otherInfo = ValidationErrors.Where(s => s.Contains("Invalid")).Distinct().ToList();

                    if (otherInfo.Count > 0)
                    {
                        outputFile.WriteLine("------------------------------------------------");
                        outputFile.WriteLine("              Invalid Record(s)                  ");
                        outputFile.WriteLine("------------------------------------------------");

                        foreach (string otherInfoErr in otherInfo)
                        {
                            outputFile.WriteLine(otherInfoErr);
                        }
                    }
                }
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ProgressBar ProgressTotal;
        private Label lblExpenseInfo;
        private Label lblSuccess;
        private Label lblSuccessCount;
        private Label lblFailCount;
        private Label lblFail;
        private Label lblTotalCount;
        private Label lblTotal;
        private Button BtnViewDetails;
        private Button BtnDone;

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// BtnDone starts captioned Cancel with a DialogResult of OK, and View Details starts
        /// disabled until the completion handler runs. ControlBox is off, so the window has no
        /// close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProgressTotal = new System.Windows.Forms.ProgressBar();
            this.lblExpenseInfo = new System.Windows.Forms.Label();
            this.lblSuccess = new System.Windows.Forms.Label();
            this.lblSuccessCount = new System.Windows.Forms.Label();
            this.lblFailCount = new System.Windows.Forms.Label();
            this.lblFail = new System.Windows.Forms.Label();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.BtnViewDetails = new System.Windows.Forms.Button();
            this.BtnDone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ProgressTotal
            // 
            this.ProgressTotal.Location = new System.Drawing.Point(17, 37);
            this.ProgressTotal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ProgressTotal.Name = "ProgressTotal";
            this.ProgressTotal.Size = new System.Drawing.Size(830, 31);
            this.ProgressTotal.TabIndex = 95;
            // 
            // lblExpenseInfo
            // 
            this.lblExpenseInfo.AutoSize = true;
            this.lblExpenseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblExpenseInfo.Location = new System.Drawing.Point(347, 43);
            this.lblExpenseInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExpenseInfo.Name = "lblExpenseInfo";
            this.lblExpenseInfo.Size = new System.Drawing.Size(107, 20);
            this.lblExpenseInfo.TabIndex = 96;
            this.lblExpenseInfo.Text = "Please wait...";
            // 
            // lblSuccess
            // 
            this.lblSuccess.AutoSize = true;
            this.lblSuccess.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSuccess.Location = new System.Drawing.Point(374, 83);
            this.lblSuccess.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSuccess.Name = "lblSuccess";
            this.lblSuccess.Size = new System.Drawing.Size(201, 20);
            this.lblSuccess.TabIndex = 97;
            this.lblSuccess.Text = "Valid Expense Report(s) :";
            // 
            // lblSuccessCount
            // 
            this.lblSuccessCount.AutoSize = true;
            this.lblSuccessCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblSuccessCount.Location = new System.Drawing.Point(573, 83);
            this.lblSuccessCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSuccessCount.Name = "lblSuccessCount";
            this.lblSuccessCount.Size = new System.Drawing.Size(18, 20);
            this.lblSuccessCount.TabIndex = 98;
            this.lblSuccessCount.Text = "0";
            // 
            // lblFailCount
            // 
            this.lblFailCount.AutoSize = true;
            this.lblFailCount.Location = new System.Drawing.Point(806, 83);
            this.lblFailCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFailCount.Name = "lblFailCount";
            this.lblFailCount.Size = new System.Drawing.Size(18, 20);
            this.lblFailCount.TabIndex = 100;
            this.lblFailCount.Text = "0";
            // 
            // lblFail
            // 
            this.lblFail.AutoSize = true;
            this.lblFail.Location = new System.Drawing.Point(616, 83);
            this.lblFail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFail.Name = "lblFail";
            this.lblFail.Size = new System.Drawing.Size(195, 20);
            this.lblFail.TabIndex = 99;
            this.lblFail.Text = "Invalid Expense Report(s):";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTotalCount.Location = new System.Drawing.Point(327, 83);
            this.lblTotalCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(18, 20);
            this.lblTotalCount.TabIndex = 102;
            this.lblTotalCount.Text = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTotal.Location = new System.Drawing.Point(30, 83);
            this.lblTotal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(299, 20);
            this.lblTotal.TabIndex = 101;
            this.lblTotal.Text = "Total Expense Report(s) for Validation:";
            // 
            // BtnViewDetails
            // 
            this.BtnViewDetails.Enabled = false;
            this.BtnViewDetails.Location = new System.Drawing.Point(17, 131);
            this.BtnViewDetails.Name = "BtnViewDetails";
            this.BtnViewDetails.Size = new System.Drawing.Size(230, 42);
            this.BtnViewDetails.TabIndex = 103;
            this.BtnViewDetails.Text = "View Details";
            this.BtnViewDetails.UseVisualStyleBackColor = true;
            this.BtnViewDetails.Click += new System.EventHandler(this.BtnViewDetails_Click);
            // 
            // BtnDone
            // 
            this.BtnDone.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnDone.Location = new System.Drawing.Point(739, 131);
            this.BtnDone.Name = "BtnDone";
            this.BtnDone.Size = new System.Drawing.Size(108, 42);
            this.BtnDone.TabIndex = 104;
            this.BtnDone.Text = "&Cancel";
            this.BtnDone.UseVisualStyleBackColor = true;
            this.BtnDone.Click += new System.EventHandler(this.BtnDone_Click);
            // 
            // ValidateExpenseReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 201);
            this.ControlBox = false;
            this.Controls.Add(this.BtnDone);
            this.Controls.Add(this.BtnViewDetails);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblFailCount);
            this.Controls.Add(this.lblFail);
            this.Controls.Add(this.lblSuccessCount);
            this.Controls.Add(this.lblSuccess);
            this.Controls.Add(this.lblExpenseInfo);
            this.Controls.Add(this.ProgressTotal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidateExpenseReports";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validate Expense Report(s)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
