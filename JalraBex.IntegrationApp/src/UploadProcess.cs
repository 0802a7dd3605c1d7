/*
 * Runs an expense upload and a delete process on two BackgroundWorkers, so the form stays
 * responsive while work is done off the UI thread. The constructor wires each worker's DoWork,
 * ProgressChanged and RunWorkerCompleted handlers once. BtnUpdateSelected_Click checks the
 * validation gate and the chosen status, stores StatusId, then starts the upload worker, or asks
 * it to cancel if it is already running. The progress handlers move the progress bars. The
 * completion handlers reset the shared counters iCount and TotalprogressCounter, and after an
 * upload the update button is relabelled and moved according to Global.Selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : Form
    {
        private string CopyofFile = string.Empty;
        /// <summary>
        /// Progress counter that both completion handlers reset to 0 on every outcome, so the next
        /// run starts from zero.
        /// </summary>
        int TotalprogressCounter = 0;
        Service_ExpenseClient SvrExp = null;
        public static int variable;
        BackgroundWorker m_AsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Holds the worker that raised DoWork for the upload, so code outside the DoWork handler
        /// can reach it.
        /// </summary>
        BackgroundWorker bwAsync = null;
        BackgroundWorker d_AsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Same as bwAsync, but for the delete worker.
        /// </summary>
        BackgroundWorker bwdeleteAsync = null;
        int _cntVisiblebuttons = 0;
        /// <summary>
        /// Read from CmbStatus.SelectedValue on the UI thread before the upload worker starts.
        /// </summary>
        int StatusId = 0;
        string[] Status = new string[1];
        int iCount = 0;
        /// <summary>
        /// Together with IsAllExpesnesValid, decides whether BtnUpdateSelected_Click may start an
        /// upload.
        /// </summary>
        bool IsValidationMandatory = false;
        bool IsAllExpesnesValid = false;
        string pdfGenerationenabled = "False";
        string EnableReceiptExportViaIntApp = "False";
        List<KeyValuePair<string, string>> PDFDownloadFailedList = new List<KeyValuePair<string, string>>();
        bool deleteStatus = true;
        IQueryable<ExpenseInfo> ReviewExpensesList = null;
        string order = string.Empty;

        /// <summary>
        /// Handlers are attached only here; attaching them again elsewhere would make each one fire
        /// twice per run.
        /// </summary>
        public UploadProcess()
        {
            InitializeComponent();
            // Weekday name, abbreviated month, two-digit day, four-digit year, then 12-hour time
            // with an AM/PM designator.
            this.lbldate.Text = DateTime.Now.ToString(@"dddd, MMM dd,yyyy, hh:mm:ss tt");
            timer1.Start();
            // Added alongside any other Load handlers, so BinddatagridwithExpense runs when the
            // form first loads.
            this.Load += new EventHandler(BinddatagridwithExpense);
            m_AsyncWorker.WorkerReportsProgress = true;
            m_AsyncWorker.WorkerSupportsCancellation = true;
            m_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwAsync_ProgressChanged);
            m_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            m_AsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
            d_AsyncWorker.WorkerReportsProgress = true;
            d_AsyncWorker.WorkerSupportsCancellation = true;
            d_AsyncWorker.ProgressChanged += new ProgressChangedEventHandler(bwdeleteAsync_ProgressChanged);
            d_AsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwdeleteAsync_RunWorkerCompleted);
            d_AsyncWorker.DoWork += new DoWorkEventHandler(bwdeleteAsync_DoWork);
        }

        /// <summary>
        /// Runs on a pool thread and passes the DoWork arguments on to StartUploadProcess; screen
        /// updates have to go through ProgressChanged.
        /// </summary>
        void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwAsync = sender as BackgroundWorker;
            bwAsync.WorkerReportsProgress = true;
            bwAsync.WorkerSupportsCancellation = true;
            StartUploadProcess(e);

        }

        void bwdeleteAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // A new ProjectSettings is read on each run, so a changed EnableInterCompanyPosting
            // takes effect on the next delete.
            ProjectSettings projectsetting = new ProjectSettings();
            bwdeleteAsync = sender as BackgroundWorker;
            bwdeleteAsync.WorkerReportsProgress = true;
            bwdeleteAsync.WorkerSupportsCancellation = true;
            if (!projectsetting.EnableInterCompanyPosting)
            {
                StartDeleteProcess(e);

            }
            else
            {
                StartDeleteProcessForInterCompanyPosting(e);
            }
        }
        /// <summary>
        /// Raised on the UI thread once the upload ends, whether it finished, was cancelled or
        /// failed. It restores the button text and re-enables the button that the cancel click
        /// disabled.
        /// </summary>
        void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtnUpdateSelected.Text = "&Update Selected";
            BtnUpdateSelected.Enabled = true;
            iCount = 0; TotalprogressCounter = 0;
            // On error the message is shown and the relabelling below is skipped, so the button
            // keeps its default text and place.
            if (e.Error!=null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                {
                    iCount = 0; TotalprogressCounter = 0;
                }
                else
                {
                    iCount = 0; TotalprogressCounter = 0;
                }
                _cntVisiblebuttons = 0;
                // Each branch sets the button text and width, then puts the button just right of
                // CmbStatus at the same Y. For example, with the combo at X 1262 and width 209,
                // the X is 1262 + 209 + 7 = 1478. Selection 13 alone also shows
                // btnDeleteSelectedFromSL.
                if (Global.Selection == 13)
                {
                    BtnUpdateSelected.Text = "Send To SL And Update Status";
                    BtnUpdateSelected.Width = 244;
                    BtnUpdateSelected.Height = 23;
                    int x = this.CmbStatus.Location.X;
                    int y = this.CmbStatus.Location.Y;
                    int w = this.CmbStatus.Width + 7;
                    this.BtnUpdateSelected.Location = new Point(x + w, y);
                    this.btnDeleteSelectedFromSL.Visible = true;
                    RepositionBottomButtons();
                }
                else if (Global.Selection == 3||Global.Selection ==9)
                {
                    BtnUpdateSelected.Text = "Send To ERP And Update Status";
                    BtnUpdateSelected.Width = 244;
                    BtnUpdateSelected.Height = 23;
                    this.btnDeleteSelectedFromSL.Visible = false;
                    RepositionBottomButtons();
                    int x = this.CmbStatus.Location.X;
                    int y = this.CmbStatus.Location.Y;
                    int w = this.CmbStatus.Width + 7;
                    this.BtnUpdateSelected.Location = new Point(x + w, y);
                }
                else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11 || Global.Selection == 12)
                {
                    BtnUpdateSelected.Text = "Send To GP And Update Status";
                    BtnUpdateSelected.Width = 244;
                    BtnUpdateSelected.Height = 23;
                    this.btnDeleteSelectedFromSL.Visible = false;
                    RepositionBottomButtons();
                    Point p1 = BtnviewLog.Location;
                    int x = this.CmbStatus.Location.X;
                    int y = this.CmbStatus.Location.Y;
                    int w = this.CmbStatus.Width + 7;
                    this.BtnUpdateSelected.Location = new Point(x + w, y);
                }
                else if (Global.Selection == 14)
                {
                    BtnUpdateSelected.Text = "Send To Sage 300 And Update Status";
                    BtnUpdateSelected.Width = 244;
                    BtnUpdateSelected.Height = 23;
                    this.btnDeleteSelectedFromSL.Visible = false;
                    RepositionBottomButtons();
                    int x = this.CmbStatus.Location.X;
                    int y = this.CmbStatus.Location.Y;
                    int w = this.CmbStatus.Width + 7;
                    this.BtnUpdateSelected.Location = new Point(x + w, y);
                }
                else
                {
                    this.BtnUpdateSelected.Text = "Update Selected";
                    this.BtnUpdateSelected.Width = 140;
                    this.BtnUpdateSelected.Height = 23;
                    this.btnDeleteSelectedFromSL.Visible = false;
                    RepositionBottomButtons();
                    int x = this.CmbStatus.Location.X;
                    int y = this.CmbStatus.Location.Y;
                    // The default branch uses a gap of 60 instead of 7, so that same combo puts
                    // the button at X 1531.
                    int w = this.CmbStatus.Width + 60;
                    this.BtnUpdateSelected.Location = new Point(x + w, y);
                }
            }
        }
        /// <summary>
        /// Unlike the upload handler, this one only resets the counters and reports errors; it
        /// changes no button.
        /// </summary>
        void bwdeleteAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            iCount = 0; TotalprogressCounter = 0;
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else
            {
                if (e.Cancelled)
                {
                    iCount = 0; TotalprogressCounter = 0;
                }
                else
                {
                    iCount = 0; TotalprogressCounter = 0;
                }
            }
        }

        void bwAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
             // Both bars take the same percentage. It has to lie within each bar's Minimum to
             // Maximum range, otherwise the Value setter throws.
             ProgressTotal.Value = e.ProgressPercentage;
             ProgressUpload.Value = e.ProgressPercentage;

        }
        void bwdeleteAsync_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressTotal.Value = e.ProgressPercentage;
          
        }


        /// <summary>
        /// Starts the upload, or requests cancellation when it is already running.
        /// </summary>
        private void BtnUpdateSelected_Click(object sender, EventArgs e)
        {
            LblProgressUpload.Text = "Expense Upload Progress";

            // Passes when validation is not mandatory, or when it is mandatory and every expense
            // was found valid; only the mandatory-but-not-valid case reaches the error message.
            if ((IsValidationMandatory == true && IsAllExpesnesValid == true)||IsValidationMandatory == false)
            {
                // Index -1 means nothing is chosen, and index 0 is also rejected as a status.
                if (CmbStatus.SelectedIndex <= 0)
                {
                MessageBox.Show("Please select status you would like to update your expense reports with.", "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ProgressUpload.Visible = true;
                    ProgressTotal.Visible = true;
                    LblProgressUpload.Visible = true;
                    LblProgressTotal.Visible = true;
                    // Convert.ToInt32 returns 0 for a null SelectedValue.
                    StatusId = Convert.ToInt32(CmbStatus.SelectedValue);
                    if (m_AsyncWorker.IsBusy)
                    {
                        // CancelAsync only sets CancellationPending; the button stays disabled
                        // until the completion handler re-enables it.
                        BtnUpdateSelected.Enabled = false;
                        m_AsyncWorker.CancelAsync();
                    }
                    else
                    {
                        BtnUpdateSelected.Text = "Cancel";
                        m_AsyncWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                MessageBox.Show("First Validate Expense Report(s)", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
