/*
 * Reads expense rows from a chosen Excel workbook into a grid, lets the user tick rows, and sends
 * each ticked row to the expense service on a background worker, colouring each row by its result.
 * Settings opens the MappingExcel dialog, which supplies FileName and the city, state and country
 * checkboxes; Reload calls BindDataGrid to read FileName into the grid; Import starts or cancels
 * m_IEAsyncWorker. DoWork runs StartImportProcess only when BtnClicked is "Import", and that
 * method reads the grid rows and the dialog's checkboxes, so Settings and Reload are expected to
 * run before Import. Progress bars are set from the worker through SetControlPropertyValue, and
 * RunWorkerCompleted resets the shared counters.
 */
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    public partial class ImportAmexOpenXls2019andAbove : Form
    {
        #region Local Variables

        /// <summary>
        /// Workbook path; assigned only when the Settings dialog returns OK, and read by
        /// BindDataGrid.
        /// </summary>
        private string FileName { get; set; }
        /// <summary>
        /// Path of the log copy that View Log opens and form closing deletes.
        /// </summary>
        private string CopyofFile { get; set; }
        /// <summary>
        /// Settings opens the mapping dialog only when this equals ImportMethod.Excel.
        /// </summary>
        public ImportMethod ImportEmployeeMethod { get; set; }
        /// <summary>
        /// The single worker for the import; its handlers are wired once in the constructor.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Set from the DoWork sender so StartImportProcess can poll CancellationPending.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        /// <summary>
        /// DoWork branches on this text; the Import button sets it before starting the worker.
        /// </summary>
        private string BtnClicked = string.Empty;
        /// <summary>
        /// Count of ticked rows, used as the total bar's Maximum; StartImportProcess only
        /// increments it, so RunWorkerCompleted must reset it before the next run.
        /// </summary>
        private int iCount = 0;
        /// <summary>
        /// Ticked rows handled so far in the current run; it becomes the total bar's Value.
        /// </summary>
        private int TotalprogressCounter = 0;
        /// <summary>
        /// Kept after the Settings dialog closes because the import reads its city, state and
        /// country checkboxes.
        /// </summary>
        private MappingExcel importExcelFileDialog = null;
        /// <summary>
        /// One service client shared by every row of every run.
        /// </summary>
        Service_ExpenseClient proxy = null;
        #endregion

        public ImportAmexOpenXls2019andAbove()
        {
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();

            if (ImportEmployeeMethod == ImportMethod.Excel)
            {
                this.Text = "Import AMEX Card using Excel (2019 and above)";
            }

            // Seeds the clock; timer1_Tick parses this text back, so the format must stay readable
            // by Convert.ToDateTime.
            lbldate.Text = DateTime.Now.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();

            //Background worker
            m_IEAsyncWorker.WorkerReportsProgress = true;
            // CancelAsync throws InvalidOperationException unless this is true.
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            // Wired once here; the Import button calls RunWorkerAsync on this worker.
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }



        #region Event

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The clock lives in the label text: each tick parses it, adds one second and writes
            // it back. Example: "…, 11:59:59 PM" becomes "…, 12:00:00 AM" with the next day's name
            // and date.
            DateTime oTime = Convert.ToDateTime(lbldate.Text);
            oTime = oTime.AddSeconds(1);
            lbldate.Text = oTime.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
        }

        /// <summary>
        /// On OK the dialog's file name replaces FileName; the dialog object is kept in the field
        /// whatever the result, and is rebuilt with the current FileName on every click.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e) //TO CHOOSE EXCEL SHEET SELETCTION UI
        {
            if(ImportEmployeeMethod == ImportMethod.Excel)
            {
                importExcelFileDialog = new MappingExcel(FileName, true, null, null);
                // Limits file choice to .xlsx workbooks.
                importExcelFileDialog.Filter = "*.xlsx|*.xlsx";
                if (importExcelFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileName = importExcelFileDialog.textBoxFileName.Text;
                }
            }
        }

        /// <summary>
        /// Ticks only rows whose Account cell is non-empty; rows without an account keep whatever
        /// tick they already had.
        /// </summary>
        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    if (!String.IsNullOrEmpty(Convert.ToString(dr.Cells["AccountNumber"].Value)))//Check for number
                    {
                        dr.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the tick on every row, including rows Select All skipped.
        /// </summary>
        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvImportExcelData.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }
        /// <summary>
        /// Opens a copy of the log instead of the log itself, through the shell's file association
        /// in a maximized window; overwrite is true so repeated clicks refresh the copy, and any
        /// failure such as a missing log is shown in a message box.
        /// </summary>
        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {
                string originalFile;
                originalFile = Global.GetDefaultLogDirectoryPath();
                originalFile = originalFile + "\\IntegrationAppLogs.log";
                // Keeps the text up to and including the last backslash, then appends a name that
                // starts with another backslash. Example: "C:\Logs\IntegrationAppLogs.log" gives
                // "C:\Logs\\IntegrationAppLogsCopy.log", in the same folder as the log.
                CopyofFile = originalFile.Substring(0, originalFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                System.IO.File.Copy(originalFile, CopyofFile, true);
                ProcessStartInfo logFile = new ProcessStartInfo();
                logFile.FileName = CopyofFile;
                logFile.UseShellExecute = true;
                logFile.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(logFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// One button both starts and cancels. Cancelling only requests it: the worker checks after
        /// finishing the current row, so that row is still sent. The progress controls become
        /// visible here and are not hidden again.
        /// </summary>
        private void btnImportEmployee_Click(object sender, EventArgs e) //START THE API CALL
        {
            BtnClicked = "Import";

            ProgressUpload.Visible = true;
            ProgressTotal.Visible = true;
            LblProgressUpload.Visible = true;
            LblProgressTotal.Visible = true;

            if (m_IEAsyncWorker.IsBusy)
            {
                btnImportEmployee.Text = "&Import AMEX Open XLS (2019 and above)";

                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImportEmployee.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The grid is read-only, so checkboxes do not toggle on their own; this flips IsSelected
        /// on each selected row when the clicked cell lies in the IsSelected column. With several
        /// rows selected, each one is flipped separately rather than all being set alike.
        /// </summary>
        private void DgvImportExcelData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                foreach (DataGridViewRow row in DgvImportExcelData.SelectedRows)
                {
                    if (DgvImportExcelData.CurrentCell.OwningColumn.Name == "IsSelected")
                    {
                        var isSelectChecked = Convert.ToBoolean(row.Cells["IsSelected"].Value);
                        if (isSelectChecked == true)
                            row.Cells["IsSelected"].Value = false;
                        else
                            row.Cells["IsSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the log copy made by View Log; an error is shown but does not cancel the close.
        /// </summary>
        private void ImportAMEXOpenXls_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string originalFile = Global.GetDefaultLogDirectoryPath();
                originalFile = originalFile + "\\IntegrationAppLogs.log";
                CopyofFile = originalFile.Substring(0, originalFile.LastIndexOf("\\") + 1) + "\\IntegrationAppLogsCopy.log";
                if (System.IO.File.Exists(CopyofFile))
                    System.IO.File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebinds from FileName, so rows, ticks and status colours come from a fresh read; with no
        /// file chosen or an empty read, the grid keeps its current rows.
        /// </summary>
        private void BtnReload_Click(object sender, EventArgs e)//TO RELOAD THE FORM
        {
            BindDataGrid();
        }

        #endregion Event

        #region BackgroundWorker

        /// <summary>
        /// Runs on the UI thread after the run ends for any reason; the counters are zeroed so the
        /// next run counts from scratch, and only an error is shown to the user.
        /// </summary>
        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImportEmployee.Text = "&Import AMEX Open Excel (2019 and above)";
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
        /// Both bars receive the same percentage.
        /// </summary>
        private void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
            ProgressUpload.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on a pool thread; the sender is kept in bwIEAsync for the cancellation check.
        /// </summary>
        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            if (bwIEAsync != null)
            {
                bwIEAsync.WorkerReportsProgress = true;
                bwIEAsync.WorkerSupportsCancellation = true;
            }
            if (BtnClicked == "Import")//ACTUAL START OF API CALL
                StartImportProcess(e);
        }

        //Bind the data from excel to DataGrid
        private void BindDataGrid()
        {
            try
            {
                // Without a chosen file nothing is read and the grid is left as it is.
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportExcelData.AutoGenerateColumns = false;
                    ImportExcel imExcel = new ImportExcel();

                    // An empty list leaves the previous DataSource in place.
                    List<XmlExpenseDetaill> lstExcelData = imExcel.ReadImportAMEXOpenExcel2019andAbove(FileName); //TO READ THE FILE AND BIND THE DATA INTO XMLEXPENSEDETAIL LIST
                    if (lstExcelData.Count > 0)
                        DgvImportExcelData.DataSource = lstExcelData;  
                }
            }
            catch (Exception ex)
            {
                // Read failures are only logged; the user sees no message and the grid stays
                // unchanged.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
            }
        }

        //SEND THE SELECTED ROWS TO API 
        private void StartImportProcess(DoWorkEventArgs e) 
        {
            try
            {
                //Set progress bar//

                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    // The first pass only counts ticks so the total bar's Maximum fits the run.
                    // Example: 5 ticked rows give Maximum 5, and each handled row moves the bar by
                    // one.
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))
                    {
                        iCount++; //ALL THE SELECTED ROWS ARE CHECKED TO GET COUNT
                    }
                }

                //Set Total Progress Maximum value to selected row count
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                //Set Upload Progress Maximum value to 3//
                SetControlPropertyValue(ProgressUpload, "Maximum", 3);


                // For each row the upload bar steps 1, 2, 3 and then drops back to 0.
                Thread.Sleep(100);
                //Increment Upload Progress value by 1//
                SetControlPropertyValue(ProgressUpload, "Value", 1);
                // Highest column index: the loops run 0 to 16 inclusive, covering the 17 columns
                // the designer adds, so it must change if a column is added or removed.
                int iDatagridColumnCount = 16;

                foreach (DataGridViewRow dr in DgvImportExcelData.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["IsSelected"].Value))//CHECK WHETHER THE ROW IS SELECTED AND PROCEED FURTHER
                    {
                        TotalprogressCounter++;
                        // DataBoundItem is the list's own XmlExpenseDetaill, so the defaults below
                        // are written into the bound object that is sent.
                        XmlExpenseDetaill objExpense = dr.DataBoundItem as XmlExpenseDetaill; //BIND THE SELECTED ROW TO OBJECT

                        // A default is filled in only when its box is ticked in the Settings
                        // dialog and the field is null or empty. Example: City "" with chkcity
                        // ticked is sent as "Default"; City "Paris" is sent unchanged.
                        if (importExcelFileDialog.chkcity.Checked) //INCASE IF THEY DO NOT HAVE ANY CITY, DEFAULT VALUE WILL BE SENT
                        {
                            if (string.IsNullOrEmpty(objExpense.City))
                                objExpense.City = "Default";
                        }
                        if (importExcelFileDialog.chkstate.Checked) //INCASE IF THEY DO NOT HAVE ANY STATE, DEFAULT VALUE WILL BE SENT
                        {
                            if (string.IsNullOrEmpty(objExpense.State))
                                objExpense.State = "Default";
                        }
                        if (importExcelFileDialog.chkcountry.Checked) //INCASE IF THEY DO NOT HAVE ANY COUNTRY, DEFAULT VALUE WILL BE SENT
                        {
                            if (string.IsNullOrEmpty(objExpense.Country))
                                objExpense.Country = "Default";
                        }
                        Thread.Sleep(100);
                        //Increment Upload Progress value by 1//
                        SetControlPropertyValue(ProgressUpload, "Value", 2);

                        if (objExpense != null)
                        {
                            try
                            {
                                LoginSettins loginsettings = new LoginSettins();
                                // A true result marks the row green with "Success"; a false result
                                // leaves the row's colour and status untouched, though it still
                                // counts toward progress.
                                if (proxy.CreateExpenseDetailUsingXML(objExpense, Global.Username, Global.password)) //SENDS THE SELECTED ROW DATA TO API
                                    {
                                    // Grid cells belong to the UI thread, so the change is
                                    // marshalled there and the worker waits for it.
                                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                                    {
                                    dr.Selected = false;
                                    for (int i = 0; i <= iDatagridColumnCount; i++)
                                    {
                                        dr.Cells[i].Style.BackColor = Color.Green;
                                        dr.Cells[i].Style.ForeColor = Color.White;
                                    }
                                    dr.Cells["CreateStatus"].Value = "Success";
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                // Failed rows turn red, or orange when any comma-separated part of
                                // the message equals "Transaction is duplicate" exactly. Example:
                                // "Invalid date,Transaction is duplicate" gives orange, while
                                // "Invalid date, Transaction is duplicate" stays red because parts
                                // are not trimmed.
                                DgvImportExcelData.Invoke((MethodInvoker)delegate
                                {
                                for (int i = 0; i <= iDatagridColumnCount; i++)
                                {
                                    dr.Cells[i].Style.BackColor = Color.Red;
                                    dr.Cells[i].Style.ForeColor = Color.White;
                                }

                                string[] msg = ex.Message.Split(',');
                                foreach (string m in msg)
                                {
                                    if (m == "Transaction is duplicate")//CHECKS FOR DUPLICATE MESSAGE
                                    {
                                        for (int i = 0; i <= iDatagridColumnCount; i++)// To CHANGE THE  COLOR  TO  RESPECTIVE STATUS COLOR
                                        {
                                            dr.Cells[i].Style.BackColor = Color.Orange;
                                            dr.Cells[i].Style.ForeColor = Color.White;
                                        }
                                    }
                                }
                                dr.Selected = false;
                                // Each comma-separated part is logged as its own entry, while
                                // every cell's tooltip shows the full message.
                                string[] strErrorPath = ex.Message.Split(',');

                                string ExceptioMessage = string.Empty;
                                foreach (string strText in strErrorPath)
                                {
                                    ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", strText);
                                }
                                dr.Cells["CreateStatus"].Value = "Failed";
                                for (int i = 0; i <= iDatagridColumnCount; i++)
                                {
                                    dr.Cells[i].ToolTipText = ex.Message;
                                }
                                });
                            }
                            //Increment Upload Progress value by 1//
                            SetControlPropertyValue(ProgressUpload, "Value", 3);
                            //Set Total Progress value to Total progress counter//
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            //Reset upload Progress value to 0//
                            SetControlPropertyValue(ProgressUpload, "Value", 0);
                            #region Worker Cancel

                            // Checked only after a ticked row with a bound item is handled;
                            // e.Cancel makes RunWorkerCompleted see Cancelled, and the remaining
                            // rows are skipped.
                            if (bwIEAsync.CancellationPending)
                            {
                                Thread.Sleep(100);
                                e.Cancel = true;
                                return;
                            }

                            #endregion Worker Cancel
                        }
                    }
                        
                }                
            }
            catch (Exception ex)
            {
                // Any exception outside the per-row catch ends the whole run, so the remaining
                // rows are not sent. It is logged and rethrown to RunWorkerCompleted.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", ex.Message);
                throw;
            }
        }




        /// <summary>
        /// Matches SetControlPropertyValue's signature so it can be passed to Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// From the worker thread it re-invokes itself on the control's UI thread and blocks until
        /// done; on the UI thread it sets the property by name through reflection. A name matching
        /// no property does nothing, and ProgressBar rejects a Value outside Minimum to Maximum,
        /// which is why Maximum is set before any Value.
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
                    // Names are compared after upper-casing, so "maximum" and "Maximum" both match
                    // ProgressBar.Maximum.
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        #endregion BackgroundWorker
    }
}
