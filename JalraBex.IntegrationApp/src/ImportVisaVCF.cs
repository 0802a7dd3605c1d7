/*
 * Lists expense entries read from a feed file in a grid and sends the checked ones, one at a time,
 * to an expense web service on a background thread, colouring each row green or red by outcome.
 * The Settings button opens a MappingExcel dialog that sets FileName and whose city, state and
 * country check boxes later decide default fills; Reload reads FileName into the grid through
 * ImportExcel.ReadImportVCFFeed. The import button starts or cancels m_IEAsyncWorker, whose DoWork
 * runs StartImportProcess; that method pushes progress to the UI through SetControlPropertyValue
 * and Control.Invoke. RunWorkerCompleted then resets the shared counters iCount and
 * TotalprogressCounter. View Log opens a copy of the application log, which FormClosing deletes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;   
using System.Drawing;
using System.ComponentModel;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;
using System.Diagnostics;
using System.ServiceModel;
namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// Imports Visa VCF expense data from the selected feed file and also updates progress bar
    /// </summary>
    public partial class ImportVisaVCF : System.Windows.Forms.Form
    {
        #region Delegate

        /// <summary>
        /// Its signature matches SetControlPropertyValue, so that method can wrap itself in this
        /// delegate and pass it to Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        #endregion

        #region Class Properties
        /// <summary>
        /// Set only when the Settings dialog closes with OK; while it is null or empty, Reload
        /// leaves the grid unchanged.
        /// </summary>
        private string FileName { get; set; }
        private string CopyofFile { get; set; }
        /// <summary>
        /// Created with the form, and its handlers are attached once in the constructor, so every
        /// import run reuses this same worker.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Assigned in DoWork to the worker that raised the event; StartImportProcess reads
        /// CancellationPending from it.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// DoWork starts the import only when this holds "Import", which the import button sets
        /// before each run.
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Number of checked rows, counted at the start of StartImportProcess and used as
        /// ProgressTotal.Maximum; RunWorkerCompleted sets it back to zero.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Number of checked rows handled so far in the current run; it becomes ProgressTotal.Value
        /// after each row.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Kept after the Settings dialog closes, because StartImportProcess reads its chkcity,
        /// chkstate and chkcountry boxes for every row, so the dialog must have been opened before
        /// an import.
        /// </summary>
        private MappingExcel importExcelFileDialog = null;
        /// <summary>
        /// One expense service client, fetched in the constructor and used for each row sent.
        /// </summary>
        private Service_ExpenseClient proxy = null;
        /// <summary>
        /// Public and settable after construction, so the constructor's check below sees only the
        /// property's default value.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }
        #endregion
        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ImportVisaVCF()
        {
            // The client is fetched before the controls are built.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import Visa VCF";                
            }           
          
            // Shows the time the form was opened, with weekday, month name, 12-hour clock and
            // AM/PM marker.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            // timer1's Interval is set to 1000 ms in InitializeComponent.
            timer1.Start();

            #region BackgroundWorker  

            // Progress reporting and cancellation are enabled here, before any run; ReportProgress
            // or CancelAsync would throw if these flags were false.
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);

            #endregion
        }
        #endregion


        #region Event Handlers

        /// <summary>
        /// Event handler called when Settings button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // The button does nothing unless the import method is Excel.
            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                // The dialog opens on the current FileName and lists only .txt files.
                importExcelFileDialog =
                    new MappingExcel(FileName, true, null, null) { Filter = "*.txt|*.txt" };

                if (importExcelFileDialog.ShowDialog() == DialogResult.OK)
                {                    
                    // The new path only takes effect on OK; the grid is not reloaded here, so
                    // Reload must be clicked to show the file.
                    FileName = importExcelFileDialog.textBoxFileName.Text;                    
                }
            }
        }

        /// <summary>
        /// Show log file in notepad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The live log sits in the default log directory returned by Global.
                string Logfile = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                // The copy is placed in the same directory as the log.
                CopyofFile = Logfile.Substring(0, Logfile.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                // The copy is overwritten on each click, so the viewer always gets the log as it
                // is now, and the viewer opens the copy rather than the live log file.
                System.IO.File.Copy(Logfile, CopyofFile, true);
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = CopyofFile;
                // Shell execution opens the copy in whatever program is associated with .log
                // files.
                psi.UseShellExecute = true;
                psi.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing log file, is shown to the user and nothing is
                // opened.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        ///  Checks all Checkboxes in the Grid.  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Rows with an empty or null AccountNumber stay unchecked; for a null cell
                    // value the ?. yields null, which IsNullOrEmpty treats as empty.
                    if (!String.IsNullOrEmpty(row.Cells["AccountNumber"].Value?.ToString()))
                    {
                        row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Un- Checks all Checkboxes in the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // Unlike Select All, this clears every row, whatever its AccountNumber.
                    row.Cells["IsSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Starts the import in the background worker, or cancels it if it is already running
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
          // DoWork tests this value before it starts the import.
          BtnClicked = "Import";
            ProgressUpload.Visible = true;
           
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;
          

            // The same button both starts and cancels; IsBusy also keeps RunWorkerAsync from being
            // called on a worker that is still running, which would throw.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import Visa VCF";
                // Cancellation is only a request: the loop in StartImportProcess checks it after
                // the current row, so that row still finishes.
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {              
                 btnImportEmployee.Text = "Cancel";
                 // Returns at once; the rows are processed by bwAsync_DoWork on a worker thread.
                 m_IEAsyncWorker.RunWorkerAsync();
            }

         }

        /// <summary>
        /// Selects the changed checkbox in the Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was clicked, so nothing is toggled.
            if (e.RowIndex < 0)
                return;
            foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
            {
                // The IsSelected column is read-only, so its tick is flipped here in code; with
                // full-row selection every selected row is flipped, not just the clicked one.
                if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    // Convert.ToBoolean turns a null, never-set cell into false, so the first
                    // click checks it.
                    Boolean PAval = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                    if (PAval == true)
                        row.Cells["IsSelected"].Value = false;
                    else
                        row.Cells["IsSelected"].Value = true;
                }
            }
        }

        /// <summary>
        /// Deletes the copy of the log file when the form closes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>      
        private void ImportVisaVCF_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The copy's path is rebuilt the same way as in BtnviewLog_Click, so this finds
                // the file that handler made.
                string Logfile = Global.GetDefaultLogDirectoryPath() + @"\IntegrationAppLogs.log";
                CopyofFile = Logfile.Substring(0, Logfile.LastIndexOf(@"\") + 1) + @"\IntegrationAppLogsCopy.log";
                if (System.IO.File.Exists(CopyofFile))
                    System.IO.File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                // A failed delete is only reported; the form still closes.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region backgroundworkerMethods

        /// <summary>
        /// BackgroundWorker - RunWorkerCompleted event handler used to reset the counters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
         
                // This runs on the UI thread after DoWork ends, by success, cancellation or
                // exception, and resets the button and both counters in every case.
                btnImportEmployee.Text = "&Import Visa VCF ";
                iCount = 0;
                TotalprogressCounter = 0;
            if (e.Error != null)
            {
                // e.Error carries the exception rethrown by StartImportProcess.
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled == true)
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
        /// BackgroundWorker - progress changed event used to update progress bar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {            
            // Both bars get the same value, which must lie within each bar's Minimum and Maximum
            // or the ProgressBar throws.
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;

        }

        /// <summary>
        /// Background worker event does actual import process, a separate thread is created to perform import action
        /// </summary>
        /// <param name="sender">the background worker running the import</param>
        /// <param name="e">the parameter passed from main thread</param>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a worker thread, so controls are only changed through
            // SetControlPropertyValue or Control.Invoke.
            bwIEAsync = sender as BackgroundWorker;
            #region BackgroundWorker
            bwIEAsync.WorkerReportsProgress = true;
            bwIEAsync.WorkerSupportsCancellation = true;
            #endregion            

           
            // A value other than "Import" ends the run at once with no work done.
            if (BtnClicked == "Import")
            StartImportProcess(e);
          
           
        }

        #endregion

        /// <summary>
        ///  Fill DataGrid Details
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    // Only the designer's columns are shown; IsSelected and CreateStatus have no
                    // DataPropertyName, so they start empty for each newly bound list.
                    DgvImportExcelData.AutoGenerateColumns = false;
                    JalraBex.IntegrationApp.Classes.ImportExcel import = new Classes.ImportExcel();
                        // The feed file is parsed into expense entries that become the grid's
                        // rows.
                        List<XmlExpenseDetaill> expenseDetailxml = import.ReadImportVCFFeed(FileName);
                        // An empty result keeps whatever list was bound before.
                        if (expenseDetailxml.Count > 0)
                            DgvImportExcelData.DataSource = expenseDetailxml;
                }
            }
            catch (Exception ex)
            {
                // Read or parse errors are only written to the log; the user sees no message.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport,
                    TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        /// <summary>
        /// Parses through the selected rows and processes each found item
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            try
            {
                // First pass: count the checked rows so the total bar's maximum equals the number
                // of rows to send.
                foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                {
                    // An unset check box reads as false and is skipped.
                    if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                    {
                        iCount++;
                    }
                }
                // Example: 4 checked rows give a maximum of 4, and the bar then moves 1, 2, 3, 4
                // as each row ends.
                SetControlPropertyValue(ProgressTotal, nameof(ProgressTotal.Maximum), iCount);
             
                // The upload bar tracks the steps of a single row: 1 before the row, 2 once
                // defaults are filled, 3 after the service call, then back to 0.
                SetControlPropertyValue(ProgressUpload, nameof(ProgressUpload.Maximum), 3);
                System.Threading.Thread.Sleep(100);
                SetControlPropertyValue(ProgressUpload, nameof(ProgressUpload.Value), 1);
               
                #region find columns
                     // Second pass: each checked row is sent in grid order.
                     foreach (DataGridViewRow row in DgvImportExcelData.Rows)
                        {                            
                            if (Convert.ToBoolean(row.Cells["IsSelected"].Value) == true)
                            {
                                TotalprogressCounter++;
                               
                                            XmlExpenseDetaill xmlexpenseDetail1 = new XmlExpenseDetaill();
                                            // The row's bound expense object is used directly, so
                                            // default values written below also change the item in
                                            // the grid's list.
                                            xmlexpenseDetail1 = row.DataBoundItem as JalraBex.IntegrationApp.GorillaService_Expense.XmlExpenseDetaill;
                                        // Empty City, State or Country fields become "Default"
                                        // only when the matching box in the Settings dialog is
                                        // checked.
                                        if (importExcelFileDialog.chkcity.Checked && String.IsNullOrEmpty(xmlexpenseDetail1.City))
                                            xmlexpenseDetail1.City = "Default";

                                        if (importExcelFileDialog.chkstate.Checked && String.IsNullOrEmpty(xmlexpenseDetail1.State))
                                            xmlexpenseDetail1.State = "Default";

                                        if (importExcelFileDialog.chkcountry.Checked && String.IsNullOrEmpty(xmlexpenseDetail1.Country))
                                            xmlexpenseDetail1.Country = "Default";

                                        System.Threading.Thread.Sleep(100);
                                SetControlPropertyValue(ProgressUpload, nameof(ProgressUpload.Value), 2);
                                
                                if (xmlexpenseDetail1 != null)
                                        {
                                        try
                                        {
                                            LoginSettins loginsetting = new LoginSettins();

                                            // Only a true result marks the row; a false result
                                            // leaves it uncoloured and with no status.
                                            if (proxy.CreateExpenseDetailUsingXML(xmlexpenseDetail1, Global.Username, Global.password))
                                            {
                                                // Cell styles and values belong to the UI thread, so
                                                // the row is updated through Invoke, which waits
                                                // until the update is done.
                                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                                {
                                                row.Selected = false;
                                                // Indexes 0 to 9 cover the grid's ten designer
                                                // columns.
                                                for (int x = 0; x <= 9; x++)
                                                {
                                                    row.Cells[x].Style.BackColor = Color.Green;
                                                    row.Cells[x].Style.ForeColor = Color.White;
                                                }
                                                row.Cells["CreateStatus"].Value = "Success";
                                                });
                                               
                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            // A service exception fails only this row; the loop
                                            // goes on to the next checked row.
                                            DgvImportExcelData.Invoke((MethodInvoker)delegate
                                            {
                                            for (int x = 0; x <= 9; x++)
                                            {
                                                row.Cells[x].Style.BackColor = Color.Red;
                                                row.Cells[x].Style.ForeColor = Color.White;
                                            }
                                            row.Selected = false;
                                            // Each comma-separated part is logged as its own
                                            // entry, so "Amount required,Date invalid" gives two
                                            // log lines.
                                            string[] errorMessages = ex.Message.Split(',');
                                            string errormeesage = string.Empty;

                                            foreach (string errorMessage in errorMessages)
                                                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport,
                                                    TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", errorMessage);

                                            // The whole message, not split, becomes the tooltip of
                                            // every cell in the row.
                                            row.Cells["CreateStatus"].Value = "Failed";
                                            for (int x = 0; x <= 9; x++)
                                                row.Cells[x].ToolTipText = ex.Message;
                                            });

                                        }
                                       
                                        
                                        // set percentage
                                        SetControlPropertyValue(ProgressUpload, nameof(ProgressUpload.Value), 3);
                                        // set percentage
                                        SetControlPropertyValue(ProgressTotal, nameof(ProgressTotal.Value), TotalprogressCounter);
                                        
                                        // The upload bar is cleared so the next row starts from
                                        // zero.
                                        SetControlPropertyValue(ProgressUpload, nameof(ProgressUpload.Value), 0);
                                        // Cancellation is checked only here, after a row is done,
                                        // so at most one more row is sent after Cancel is clicked.
                                        if (bwIEAsync.CancellationPending)
                                        {
                                            System.Threading.Thread.Sleep(100);
                                            // Setting Cancel makes RunWorkerCompleted receive
                                            // Cancelled as true.
                                            e.Cancel = true;
                                            break;
                                        }
                                    }
                            }
                        }
                    

                #endregion
            }
            catch (Exception ex)
            {
                // The log entry holds the exception message, and the exception is passed on to
                // RunWorkerCompleted. Rows after the failing one are not sent.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport,
                    TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                // Rethrowing ends DoWork with an error, so RunWorkerCompleted shows the message.
                throw;
            }

        }

        #region Accessibility methods

        /// <summary>
        /// Delegate helper method to allow the properties in the main form to be changed
        /// </summary>
        /// <param name="oControl">the control on whom property has to be set </param>
        /// <param name="propName">name of the property to be set in oControl</param>
        /// <param name="propValue">value of the property</param>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            // On a worker thread the call is sent to the control's UI thread, where this same
            // method runs again and takes the else branch.
            if (oControl.InvokeRequired)
            {   
                SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                // Invoke blocks until the property is set, so progress updates happen in the order
                // they are issued.
                oControl.Invoke(d, new object[] { oControl, propName, propValue });
            }
            else
            {
                // The property is found by reflection; the value must have the property's type,
                // for example an int for Maximum or Value, or SetValue throws.
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();
                foreach (PropertyInfo p in props)
                {
                    // Names are compared without regard to case, and a name that matches no
                    // property sets nothing and raises no error.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        #region Click Events

     
      
        /// <summary>
        /// Reload parses FileName again and binds the result to the grid.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }
       
        #endregion
        #endregion

    }
}
