/*
 * Reads a card file in one of three named layouts into a grid, then sends the rows the user ticks
 * to the expense service on a background worker and marks each row with its outcome. The Settings
 * button picks the file through MappingExcel, and Reload reads it with the reader that
 * CustomImportCreditCardFileFormat selects, so both must be set before Reload shows anything. The
 * Import button also serves as Cancel while the worker runs. The worker thread touches the grid
 * and progress bar only through Invoke, either inline or through SetControlPropertyValue.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalraBex.IntegrationApp.Classes;
using JalraBex.IntegrationApp.GorillaService_Expense;
#endregion

namespace JalraBex.IntegrationApp.ImportCCCustomCSV
{
    /// <summary>
    /// The window of "Import Generic CSV": reads a card file in the layout that the server setting
    /// CustomImportCreditCardFileFormat names (the main window sets it) with ImportCCCustomCSV,
    /// shows its rows and sends the selected ones to the service, colouring each by its result.
    /// </summary>
    public partial class ImportCCGenericCSV : Form
    {
        #region Data

        /// <summary>
        /// A value other than the three names BindDataGrid knows leaves its rows null, so the grid
        /// keeps whatever it showed before.
        /// </summary>
        public string CustomImportCreditCardFileFormat { get; set; }
        /// <summary>
        /// Set only when the Settings dialog returns OK; while it is empty, Reload does nothing.
        /// </summary>
        private string FileName { get; set; }
        private MappingExcel importExcelFileDialog = null;
        /// <summary>
        /// Created with the field so the constructor can wire its handlers before Import can start
        /// it.
        /// </summary>
        private BackgroundWorker m_IEAsyncWorker = new BackgroundWorker();
        /// <summary>
        /// Assigned in DoWork from sender, which is m_IEAsyncWorker itself; StartImportProcess
        /// polls it for cancellation.
        /// </summary>
        private BackgroundWorker bwIEAsync = null;
        private Service_ExpenseClient proxy = null;
        /// <summary>
        /// Matches SetControlPropertyValue so that method can pass itself to Control.Invoke.
        /// </summary>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        #endregion

        #region Constructor

        public ImportCCGenericCSV()
        {
            // One service client per window, shared by every row an import sends.
            proxy = ServiceHelper.GetExpenseProxy();
            InitializeComponent();
            m_IEAsyncWorker.WorkerReportsProgress = true;
            m_IEAsyncWorker.WorkerSupportsCancellation = true;
            m_IEAsyncWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwAsync_RunWorkerCompleted);
            // Progress is not reported through ProgressChanged; StartImportProcess sets the bar
            // directly through SetControlPropertyValue.
            m_IEAsyncWorker.DoWork += new DoWorkEventHandler(bwAsync_DoWork);
        }
        #endregion

        #region Events

        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current file name; closing it with anything but OK keeps
            // the old one.
            importExcelFileDialog = new MappingExcel(FileName, true, null, null);
            if (importExcelFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = importExcelFileDialog.textBoxFileName.Text;
            }
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in DgvImportExcelData.Rows)
            {
                // Rows with an empty account are left unticked, so Select All skips them, though
                // they can still be ticked by hand.
                if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["AccountNumber"].Value)))
                {
                    row.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in DgvImportExcelData.Rows)
            {
                row.Cells["IsSelected"].Value = false;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ProgressTotal.Visible = true;
            // While busy, a click only requests cancellation; it takes effect after the current
            // row is sent, because StartImportProcess checks between rows.
            if (m_IEAsyncWorker.IsBusy)
            {
                btnImport.Text = "&Import";
                m_IEAsyncWorker.CancelAsync();
            }
            else
            {
                btnImport.Text = "Cancel";
                m_IEAsyncWorker.RunWorkerAsync();
            }
        }

        private void bwAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnImport.Text = "&Import";
            // Runs on the UI thread, so the button can be reset directly; a cancelled run shows no
            // message, only an exception thrown by the work does.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
        }

        private void bwAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            bwIEAsync = sender as BackgroundWorker;
            StartImportProcess(e);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads the chosen file in the layout of CustomImportCreditCardFileFormat and binds its rows.
        /// </summary>
        private void BindDataGrid()
        {
            try
            {
                if (!string.IsNullOrEmpty(FileName))
                {
                    DgvImportExcelData.AutoGenerateColumns = false;
                    ImportCCCustomCSV reader = new ImportCCCustomCSV();
                    List<XmlExpenseDetaill> rows = null;
                    switch (CustomImportCreditCardFileFormat)
                    {
                        case "SiliconValleyMasterCard":
                            rows = reader.ReadGenericCreditCardExcel(FileName);
                            break;
                        case "CalviRiaAUS":
                            // Both Calvi readers also take the signed-in name and password from
                            // Global.
                            rows = reader.ReadImportExpericeCoAUSCCFeed(FileName, Global.Username, Global.password);
                            break;
                        case "CalviRiaNZ":
                            rows = reader.ReadImportExpericeCoNZCCFeed(FileName, Global.Username, Global.password);
                            break;
                    }
                    // A null or empty result leaves the previous DataSource in place; a reader
                    // exception is only logged below, not shown.
                    if (rows != null && rows.Count > 0)
                        DgvImportExcelData.DataSource = rows;
                }
            }
            catch (Exception exp)
            {
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Import Exception", exp.Message);
            }
        }

        /// <summary>
        /// Sends each selected row: green when created, orange when the service has it already,
        /// red with the service's message in the tooltip otherwise.
        /// </summary>
        private void StartImportProcess(DoWorkEventArgs e)
        {
            // Ticked rows are gathered first so the bar's maximum equals their count: with 3 of 10
            // ticked, Maximum is 3 and Value climbs 1, 2, 3.
            List<DataGridViewRow> selected = new List<DataGridViewRow>();
            foreach (DataGridViewRow dgvRow in DgvImportExcelData.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["IsSelected"].Value)) selected.Add(dgvRow);
            }
            SetControlPropertyValue(ProgressTotal, "Maximum", selected.Count);
            int done = 0;
            foreach (DataGridViewRow dgvRow in selected)
            {
                XmlExpenseDetaill detail = dgvRow.DataBoundItem as XmlExpenseDetaill;
                // Red stays when the service returns false or throws anything other than a
                // duplicate.
                Color colour = Color.Red;
                try
                {
                    if (proxy.CreateExpenseDetailUsingXML(detail, Global.Username, Global.password))
                    {
                        colour = Color.Green;
                        DgvImportExcelData.Invoke((MethodInvoker)delegate { dgvRow.Cells["CreateStatus"].Value = "Success"; });
                    }
                    else
                    {
                        DgvImportExcelData.Invoke((MethodInvoker)delegate { dgvRow.Cells["CreateStatus"].Value = "Failed"; });
                    }
                }
                catch (Exception exp)
                {
                    // The message is split on commas and matched piece by piece exactly, so "Bad
                    // date,Transaction is duplicate" turns orange but "Bad date, Transaction is
                    // duplicate" stays red; the status still reads Failed.
                    if (Array.IndexOf(exp.Message.Split(','), "Transaction is duplicate") >= 0) colour = Color.Orange;
                    foreach (string dError in exp.Message.Split(','))
                    {
                        // Each comma-separated piece becomes its own log entry.
                        ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, System.Diagnostics.TraceEventType.Error, Priority.High, EventId.QBEventId, "Validation error", dError);
                    }
                    DgvImportExcelData.Invoke((MethodInvoker)delegate
                    {
                    dgvRow.Cells["CreateStatus"].Value = "Failed";
                    // The whole message goes on every cell so hovering anywhere on the row shows
                    // it.
                    foreach (DataGridViewCell cell in dgvRow.Cells) cell.ToolTipText = exp.Message;
                    });
                }
                DgvImportExcelData.Invoke((MethodInvoker)delegate
                {
                foreach (DataGridViewCell cell in dgvRow.Cells)
                {
                    cell.Style.BackColor = colour;
                    cell.Style.ForeColor = Color.White;
                }
                // Deselecting lets the new back colour show instead of the full-row selection
                // highlight.
                dgvRow.Selected = false;
                });
                // The bar advances before the cancel check, so a cancelled run still counts the
                // row it just sent.
                SetControlPropertyValue(ProgressTotal, "Value", ++done);
                if (bwIEAsync.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets a property by name through reflection; called from the worker it re-invokes itself
        /// on the control's thread, so one call works from either thread, and an unknown property
        /// name is ignored.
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
                PropertyInfo p = oControl.GetType().GetProperty(propName);
                if (p != null) p.SetValue(oControl, propValue, null);
            }
        }
        #endregion
    }
}
