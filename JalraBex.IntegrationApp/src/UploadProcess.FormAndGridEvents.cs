/*
 * Drives the upload form's grid of manager-approved expenses and the controls around it.
 * BinddatagridwithExpense asks the expense service for statuses and approved line items. It moves
 * reports flagged Disable-Integration to an approved status, folds the remaining line items into
 * one display row per expense, and picks which grid columns and bottom buttons appear; Reset runs
 * it again. Global.Selection sets the update button's caption, which mapping dialog troubleshoot
 * opens, and whether validation is offered. The bottom buttons share the _cntVisiblebuttons
 * counter, so RepositionBottomButtons must run again whenever a button's visibility changes.
 */
using JalraBex.IntegrationApp.Classes;
using nsoftware.InQB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Diagnostics;
using ACCPAC.Advantage;
using ACCPAC.Advantage.Types;
using System.ServiceModel;
using System.Reflection;
using System.ServiceModel.Channels;
using nsoftware.SyvaTro;
namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : Form
    {
        /// <summary>
        /// Builds the per-user configuration label list for one expense row: each label returned by
        /// the service for that expense's user becomes a ConfigurationLabelInfo, stamped with the
        /// same user id and carrying its add-to-amount, mandatory and multiply-by-amount flags.
        /// </summary>
        private List<ConfigurationLabelInfo> FillConfigLabel(GorillaService_Expense.DisplayExpenseInfo exp)
        {
            try
            {
                IQueryable<GorillaService_Expense.ConfigLabelInfo> configLabelinfo = SvrExp.GetConfigLablesVATInfo(exp.DisplayUserId, Global.Username, Global.password).AsQueryable();
                if (configLabelinfo != null)
                {
                    var lstconfigitem = configLabelinfo.Select(cl => new ConfigurationLabelInfo
                    {
                        USRConfigLabelUserId = exp.DisplayUserId,
                        USRConfigLabelId = cl.ConfigLabelId,
                        USRIsAddToAmount = cl.IsAddToAmount,
                        USRIsMadatory = cl.IsMadatory,
                        USRIsMultipledByAmount = cl.IsMultipledByAmount
                    }).ToList();
                    return lstconfigitem;
                }
                else
                {
                    // A null result tells the caller the service gave no label set, as distinct
                    // from an empty list.
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Any failure, including from the service call, goes back to the caller, which
                // must handle it.
                throw ex;
            }
        }
        

        private void Btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UploadProcess_Load(object sender, EventArgs e)
        {
            // The counter is cleared before the layout below so the slot numbering in
            // GetButtonPositions starts from the first slot.
            _cntVisiblebuttons = 0;
            // Each branch sets the update button's caption and size for the chosen target system;
            // only selection 13 shows the delete-from-SL button.
            if (Global.Selection == 13)
            {
                BtnUpdateSelected.Text = "Send To SL And Update Status";
                BtnUpdateSelected.Width = 244;
                BtnUpdateSelected.Height = 23;
                btnDeleteSelectedFromSL.Visible = true;
                // Runs after the delete button's visibility is set, because the slot each bottom
                // button gets depends on which buttons are visible.
                RepositionBottomButtons();
                int x = CmbStatus.Location.X;
                int y = CmbStatus.Location.Y;
                int w = CmbStatus.Width + 7;
                // Places the update button just to the right of the status combo, with a 7 pixel
                // gap. For example, a combo at x = 100 with width 150 puts the button at x = 257
                // on the combo's row.
                BtnUpdateSelected.Location = new Point(x + w, y);
            }
            else if (Global.Selection == 3 || Global.Selection == 9)
            {
                BtnUpdateSelected.Text = "Send To ERP And Update Status";
                BtnUpdateSelected.Width = 244;
                BtnUpdateSelected.Height = 23;
                btnDeleteSelectedFromSL.Visible = false;
                RepositionBottomButtons();
                int x = CmbStatus.Location.X;
                int y = CmbStatus.Location.Y;
                int w = CmbStatus.Width + 7;
                BtnUpdateSelected.Location = new Point(x + w, y);
            }
            else if (Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 10 || Global.Selection == 11 || Global.Selection == 12)
            {
                BtnUpdateSelected.Text = "Send To GP And Update Status";
                BtnUpdateSelected.Width = 244;
                BtnUpdateSelected.Height = 23;
                btnDeleteSelectedFromSL.Visible = false;
                RepositionBottomButtons();
                int x = CmbStatus.Location.X;
                int y = CmbStatus.Location.Y;
                int w = CmbStatus.Width + 7;
                BtnUpdateSelected.Location = new Point(x + w, y);
            }
            else if (Global.Selection == 14)
            {
                BtnUpdateSelected.Text = "Send To Sage 300 And Update Status";
                BtnUpdateSelected.Width = 244;
                BtnUpdateSelected.Height = 23;
                btnDeleteSelectedFromSL.Visible = false;
                RepositionBottomButtons();
                int x = CmbStatus.Location.X;
                int y = CmbStatus.Location.Y;
                int w = CmbStatus.Width + 7;
                BtnUpdateSelected.Location = new Point(x + w, y);
            }
            else
            {
                BtnUpdateSelected.Text = "Update Selected";
                BtnUpdateSelected.Width = 140;
                BtnUpdateSelected.Height = 23;
                btnDeleteSelectedFromSL.Visible = false;
                RepositionBottomButtons();
                int x = CmbStatus.Location.X;
                int y = CmbStatus.Location.Y;
                // The narrower default button gets a wider 60 pixel gap from the combo.
                int w = CmbStatus.Width + 60;
                BtnUpdateSelected.Location = new Point(x + w, y);
            }

        }
        /// <summary>
        /// Lays out the three bottom buttons from right to left in a fixed order: download receipts
        /// first, then delete-from-SL, then validate. Each visible one takes the next free slot.
        /// </summary>
        private void RepositionBottomButtons()
        {
            _cntVisiblebuttons = 0;
            btnDownloadReceipts.Location = GetButtonPositions(btnDownloadReceipts);
            btnDeleteSelectedFromSL.Location = GetButtonPositions(btnDeleteSelectedFromSL);
            BtnValidateExpenses.Location = GetButtonPositions(BtnValidateExpenses);
        }

        /// <summary>
        /// Gives a visible button the slot after the ones already taken: x = 756, then 540, then
        /// 324, all at y = 540. If only validate is visible, it gets the rightmost slot, 756.
        /// </summary>
        private Point GetButtonPositions(Button btn)
        {
            // Increments the shared counter, so the order of calls decides which slot each button
            // gets.
            if (btn.Visible)
            {
                _cntVisiblebuttons++;
                if (_cntVisiblebuttons == 1)
                {
                    return new Point(756, 540);
                }
                else if (_cntVisiblebuttons == 2)
                {
                    return new Point(540, 540);
                }
                else if (_cntVisiblebuttons == 3)
                {
                    return new Point(324, 540);
                }
            }
            
            // Hidden buttons, and any visible button past the third, are moved to the origin.
            return new Point(0, 0); ;
        }
        delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
        /// <summary>
        /// Sets a named property on a control from any thread. A call from a worker thread is sent
        /// back to the control's UI thread with Invoke, which blocks until it finishes. On the UI
        /// thread, the property is found by reflection with a case-insensitive name match.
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
                        // If no property matches, nothing happens. A value of the wrong type makes
                        // SetValue throw.
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the grid and status combo from the expense service. Both UI setup and Reset use
        /// this entry point, so every call goes back to the service and rebuilds the whole grid.
        /// </summary>
        private void BinddatagridwithExpense(object sender, EventArgs e)
        {
            try
            {
                string url = Global.Urlpath + "/Service_Expense.svc";
                SvrExp = ServiceHelper.GetExpenseProxy();
                // Both settings are compared below as case-insensitive "YES" to decide whether the
                // PDF status column and the download-receipts button appear.
                pdfGenerationenabled = GetSettings("EnableExpenseReportPDFGenerationOnManagerApproval");
                EnableReceiptExportViaIntApp = GetSettings("EnableReceiptExportViaIntApp");
                Status[0] = "4";
                IQueryable<GorillaService_Expense.TblStatus> getAllStatus = SvrExp.GetStatusListByCategory("Admin", Global.Username, Global.password).AsQueryable<GorillaService_Expense.TblStatus>();
                // getAllStatus keeps this descending order and is used below for the
                // approved-status lookup. The combo list is sorted ascending.
                getAllStatus = getAllStatus.OrderByDescending(s => s.Status).AsQueryable<GorillaService_Expense.TblStatus>();
                List<GorillaService_Expense.TblStatus> lstStatus = getAllStatus.OrderBy(s => s.Status).ToList();

                GorillaService_Expense.TblStatus objStatus = new GorillaService_Expense.TblStatus();


                objStatus.Status = "---Select---";
                // The placeholder goes in at index 0 so the combo starts on a prompt rather than a
                // real status. It has no StatusId set.
                lstStatus.Insert(0, objStatus);

                CmbStatus.DataSource = lstStatus.ToList();
                CmbStatus.DisplayMember = "Status";
                CmbStatus.ValueMember = "StatusId";
                // The service returns line-item rows: several rows can share one HRDExpenseId, and
                // they are grouped per expense further down.
                ReviewExpensesList = SvrExp.GetManagerAllLevelApprovedExpenseList(Global.Username, Global.password).AsQueryable<GorillaService_Expense.ExpenseInfo>();
                #region Disable-Integration
                IQueryable<GorillaService_Expense.ExpenseInfo> lstdisableintegration = ReviewExpensesList.Where(t => t.TRNReportSubType == "Disable-Integration");

                // Takes the first status whose text contains "Approved", using the descending
                // order above, so with several matches the one whose text sorts last is used. If
                // none matches, the result is 0, which turns off the block below.
                int StatusIdwithApproved = getAllStatus.Where(t => t.Status.Contains("Approved")).Select(t => t.StatusId).FirstOrDefault();
                if (lstdisableintegration.Count() > 0 && StatusIdwithApproved > 0)
                {
                    // Rows flagged Disable-Integration are taken out of the grid data only when an
                    // approved status exists. Without one, they stay in the grid.
                    ReviewExpensesList = ReviewExpensesList.Except(lstdisableintegration);
                    List<List<GorillaService_Expense.ExpenseInfo>> lstdisableintegrationexp = lstdisableintegration.GroupBy(t => t.HRDExpenseId).Select(t => t.ToList()).ToList();
                    foreach (List<GorillaService_Expense.ExpenseInfo> expitem in lstdisableintegrationexp)
                    {
                        GorillaService_Expense.ExpenseInfo item = expitem.FirstOrDefault();
                        // One status update per expense rather than per line item. It uses the
                        // first row's id and review comment, and the service sends an email as
                        // part of the update.
                        SvrExp.UpdateStatusWEmail(Convert.ToInt32(item.HRDExpenseId), StatusIdwithApproved, Convert.ToString(item.HRDReviewComment), Global.Username, Global.password);
                        
                    }
                    
                }
                #endregion
                // Groups the remaining line items by expense, so each group becomes exactly one
                // grid row.
                List<List<GorillaService_Expense.ExpenseInfo>> lstexplessdisable = ReviewExpensesList.GroupBy(t => t.HRDExpenseId).Select(t => t.ToList()).ToList();
                List<GorillaService_Expense.DisplayExpenseInfo> lstexp = new List<GorillaService_Expense.DisplayExpenseInfo>();

                foreach (List<GorillaService_Expense.ExpenseInfo> itemgrp in lstexplessdisable)
                {
                    GorillaService_Expense.DisplayExpenseInfo exp = new GorillaService_Expense.DisplayExpenseInfo();

                    // Header-level fields such as number, employee, vendor, company and grand
                    // total are copied from the group's first row, because they repeat on every
                    // line item.
                    GorillaService_Expense.ExpenseInfo item = itemgrp.FirstOrDefault();

                    exp.DisplayProjectNumber = item.HRDProjectNumber;
                    exp.DisplayExpenseConfirmationNo = item.HRDValdeBexRefNo;
                    exp.DisplayUserId = item.HRDUserId;
                    exp.DisplayEmployeeName = item.HRDUserFirstName + " " + item.HRDUserLastName;
                    exp.Displaytotal = Convert.ToDecimal(item.HRDGrandTotal);
                    exp.DisplayExpenseStatus = item.HRDExpenseStatus;
                    exp.DisplayNetworkNumber = item.HRDNetworkNumber;
                    exp.DisplayReportType = item.HRDTravelType;
                    exp.DisplayVendorName = item.HRDVendorNumber;
                    exp.DisplayCompanyName = item.HRDUserCompanyId;
                    exp.DisplayRole = item.HRDRole;
                    //below line for calculate only reimbursable amount
                    exp.DisplayReimbursableAmount = Convert.ToDecimal(itemgrp.Where(t => t.TRNNotReimbursable == false).
                        Select(t =>t.TRNUSDAMount).Sum());
                    exp.PDFDownloadPath = item.HRDExpenseReportPDFExportPath;
                    lstexp.Add(exp);
                }

                // Columns are generated each time DataSource is set, Reload included. Every name
                // looked up below must match an existing column. A missing one returns null, and
                // the next access throws into the general handler.
                DgvExpenseApproved.AutoGenerateColumns = true;
                DgvExpenseApproved.DataSource = lstexp.ToList();
                foreach (DataGridViewColumn col in DgvExpenseApproved.Columns)
                {
                    // Hides every generated column first, so only the columns named below are
                    // shown, in the DisplayIndex order given.
                    col.Visible = false;
                }

                DgvExpenseApproved.Columns["IsSelected"].Visible = true;
                DgvExpenseApproved.Columns["IsSelected"].HeaderText = "Select";
                DgvExpenseApproved.Columns["IsSelected"].DisplayIndex = 0;

                DgvExpenseApproved.Columns["DisplayExpenseConfirmationNo"].Visible = true;
                DgvExpenseApproved.Columns["DisplayExpenseConfirmationNo"].DisplayIndex = 1;

                DgvExpenseApproved.Columns["DisplayEmployeeName"].Visible = true;
                DgvExpenseApproved.Columns["DisplayEmployeeName"].DisplayIndex = 2;

                DgvExpenseApproved.Columns["DisplayVendorName"].Visible = true;
                DgvExpenseApproved.Columns["DisplayVendorName"].DisplayIndex = 3;

                DgvExpenseApproved.Columns["DisplayCompanyName"].Visible = true;
                DgvExpenseApproved.Columns["DisplayCompanyName"].DisplayIndex = 4;

                DgvExpenseApproved.Columns["DisplayRole"].Visible = true;
                DgvExpenseApproved.Columns["DisplayRole"].DisplayIndex = 5;

                DgvExpenseApproved.Columns["DisplayReportType"].Visible = true;
                DgvExpenseApproved.Columns["DisplayReportType"].DisplayIndex = 6;

                // The network and project number columns stay hidden but keep fixed positions in
                // the display order.
                DgvExpenseApproved.Columns["NetworkNumber"].Visible = false;
                DgvExpenseApproved.Columns["NetworkNumber"].DisplayIndex = 7;

                DgvExpenseApproved.Columns["ProjectNumber"].Visible = false;
                DgvExpenseApproved.Columns["ProjectNumber"].DisplayIndex = 8;

                DgvExpenseApproved.Columns["DisplayReimbursableAmount"].Visible = true;
                DgvExpenseApproved.Columns["DisplayReimbursableAmount"].DisplayIndex = 9;
                // Format "N" shows the amounts with group separators and the culture's default
                // number of decimals.
                DgvExpenseApproved.Columns["DisplayReimbursableAmount"].DefaultCellStyle.Format = "N";
                DgvExpenseApproved.Columns["DisplayReimbursableAmount"].Width = 140;

                DgvExpenseApproved.Columns["Displaytotal"].Visible = true;
                DgvExpenseApproved.Columns["Displaytotal"].DisplayIndex = 10;
                DgvExpenseApproved.Columns["Displaytotal"].DefaultCellStyle.Format = "N";
                DgvExpenseApproved.Columns["Displaytotal"].Width = 110;

                DgvExpenseApproved.Columns["DisplayExpenseStatus"].Visible = true;
                DgvExpenseApproved.Columns["DisplayExpenseStatus"].DisplayIndex = 11;
                DgvExpenseApproved.Columns["DisplayExpenseStatus"].Width = 130;

                DgvExpenseApproved.Columns["DisplayNewExpenseStatus"].Visible = false;
                DgvExpenseApproved.Columns["DisplayNewExpenseStatus"].DisplayIndex = 12;

                // The PDF status column and the receipt button appear if either PDF generation on
                // approval or receipt export is enabled.
                if ((!string.IsNullOrEmpty(pdfGenerationenabled) && pdfGenerationenabled.ToUpper() == "YES") ||
                    (!string.IsNullOrEmpty(EnableReceiptExportViaIntApp) && EnableReceiptExportViaIntApp.ToUpper() == "YES"))
                {
                    string exportPath = GetSettings("PDFExportPath");
                    DgvExpenseApproved.Columns["DownloadPDFStatus"].Visible = true;
                    //adding pdfstatus case for email distribution of Export pdf file--Task-535
                    
                    if (!string.IsNullOrEmpty(exportPath) && exportPath.Contains("@"))
                    {
                        DgvExpenseApproved.Columns["DownloadPDFStatus"].HeaderText = "PDF Email Status";
                    }
                    else
                    {
                        DgvExpenseApproved.Columns["DownloadPDFStatus"].HeaderText = "PDF Download Status";
                    }
                    DgvExpenseApproved.Columns["DownloadPDFStatus"].DisplayIndex = 16;
                    DgvExpenseApproved.Columns["DownloadPDFStatus"].Width = 180;
                    DgvExpenseApproved.Columns["IsSelected"].Width = 100;
                    DgvExpenseApproved.Columns["DisplayExpenseConfirmationNo"].Width = 85;
                    DgvExpenseApproved.Columns["DisplayEmployeeName"].Width = 130;
                    DgvExpenseApproved.Columns["DisplayBusinessUnit"].Width = 140;
                    DgvExpenseApproved.Columns["DisplayReportType"].Width = 120;
                    DgvExpenseApproved.Columns["DisplayNewExpenseStatus"].Width = 80;

                    btnDownloadReceipts.Visible = true;
                    // Runs again because the receipt button's visibility has just changed.
                    RepositionBottomButtons();
                }
                else
                {
                    btnDownloadReceipts.Visible = false;

                    RepositionBottomButtons();
                    DgvExpenseApproved.Columns["DownloadPDFStatus"].Visible = false;
                }

                // Only the GP-style selections and SL show the validate button. For other
                // selections the button's visibility and IsValidationMandatory are left unchanged.
                if ((Global.Selection == 4 || Global.Selection == 5 || Global.Selection == 11 || Global.Selection == 12 || Global.Selection == 10) || Global.Selection == 13)
                {
                    BtnValidateExpenses.Visible = true;
                    RepositionBottomButtons();
                    string MandatoryValidationForIntegration = GetSettings("MandatoryValidationForIntegration");
                    // Unlike the PDF settings, this compares for an exact, case-sensitive "YES".
                    if (!string.IsNullOrEmpty(MandatoryValidationForIntegration) && (MandatoryValidationForIntegration.Equals("YES")))
                    {
                        IsValidationMandatory = true;
                    }
                    else
                    {
                        IsValidationMandatory = false;
                    }
                }

            }
            catch (UriFormatException ex1)
            {
                // A malformed service address only shows the message, without logging.
                MessageBox.Show(ex1.Message);
            }
            catch (EndpointNotFoundException ex)
            {
                MessageBox.Show("the remote name could not be resolved", "Error");
                // An unreachable endpoint shows a fixed message and is also logged with high
                // priority.
                ExceptionManager.LogException(LoggingSource.FileSystem, Category.MainIntegrationExcelImport, TraceEventType.Error, Priority.High, EventId.QBEventId, "", ex.Message);

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The clock keeps its time in the label text itself. Each tick parses the text back to
            // a DateTime and adds one second, so the text must stay parseable in the current
            // culture.
            DateTime dt = Convert.ToDateTime(lbldate.Text).AddSeconds(1);
            lbldate.Text = dt.ToString("dddd, MMM dd,yyyy, hh:mm:ss tt");
        }

        private void UploadProcess_SizeChanged(object sender, EventArgs e)
        {
            // When maximized, the panel's x position comes from Global.Set_Control, using the
            // panel width and the primary screen's width. Any other window state puts the panel
            // back at the origin.
            if (this.WindowState == FormWindowState.Maximized)
            {
                Rectangle resolution = Screen.PrimaryScreen.Bounds;
                int iWidth = resolution.Width;
                panel1.Location = new Point(Global.Set_Control(panel1.Width, iWidth), panel1.Location.Y);
            }
            else
            {
                panel1.Location = new Point(0, 0);

            }
        }

        private void BtnSelectall_Click(object sender, EventArgs e)
        {
            // Writes true into every row's checkbox cell; the grid's selection state is not
            // changed.
            if (DgvExpenseApproved.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvExpenseApproved.Rows)
                {

                    dr.Cells["IsSelected"].Value = true;
                }
            }
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            if (DgvExpenseApproved.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in DgvExpenseApproved.Rows)
                {

                    dr.Cells["IsSelected"].Value = false;
                }
            }
        }


        /// <summary>
        /// Opens the mapping dialog that matches the target system. Selections 4, 5, 10, 11 and 12
        /// share the GP dialog, and 3 and 9 share the NAV dialog. Selections with no branch, such
        /// as 7 or 8, open nothing.
        /// </summary>
        private void Btntroubleshoot_Click(object sender, EventArgs e)
        {
            if (Global.Selection == 1 || Global.Selection == 2)
            {
                MappingsQB cnt = new MappingsQB();
                cnt.ShowDialog();

            }
            else if (Global.Selection == 3)
            {
                MappingsNAV cnt = new MappingsNAV();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 4)
            {
                MappingsGP cnt = new MappingsGP();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 5)
            {
                MappingsGP cnt = new MappingsGP();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 6)
            {
                MappingsEBS cnt = new MappingsEBS();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 9)
            {
                MappingsNAV cnt = new MappingsNAV();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 10)
            {
                MappingsGP cnt = new MappingsGP();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 11 || Global.Selection == 12)
            {
                MappingsGP cnt = new MappingsGP();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 13)
            {
                MappingSL cnt = new MappingSL();
                cnt.ShowDialog();
            }
            else if (Global.Selection == 14)
            {
                MappingsSage300 cnt = new MappingsSage300();
                cnt.ShowDialog();
            }
        }

        private void DgvExpenseApproved_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;
                      
            foreach (DataGridViewRow dr in DgvExpenseApproved.SelectedRows)
            {
                // The checkbox toggles only when the clicked cell is in the IsSelected column, and
                // it is applied to every row in the grid's current selection.
                if (DgvExpenseApproved.CurrentCell.OwningColumn.Name == "IsSelected")
                {
                    bool selected;
                    selected = selected = Convert.ToBoolean(dr.Cells["IsSelected"].Value);
                    if (selected)
                        dr.Cells["IsSelected"].Value = false;
                    else
                        dr.Cells["IsSelected"].Value = true;
                }
                
            }

        }
        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Rebuilds everything from the service, which also clears any checkbox changes and any
            // sort.
            BinddatagridwithExpense(sender, e);
        }

        private void BtnviewLog_Click(object sender, EventArgs e)
        {
            try
            {


                // Opens a copy of the log rather than the live log file, using the shell's default
                // program for .log files.
                string logFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf('\\') + 1) + "\\IntegrationAppLogsCopy.log";

                // Overwrites any earlier copy, so each click shows the log as it is now.
                File.Copy(logFilePath, CopyofFile, true);
                ProcessStartInfo procInfo = new ProcessStartInfo();
                procInfo.FileName = CopyofFile;
                procInfo.UseShellExecute = true;
                procInfo.WindowStyle = ProcessWindowStyle.Maximized;
                Process.Start(procInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void UploadProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string logFilePath = Global.GetDefaultLogDirectoryPath() + "\\IntegrationAppLogs.log";
                // Builds the copy path the same way as the view-log handler, so it matches even if
                // the log was never opened in this session.
                CopyofFile = logFilePath.Substring(0, logFilePath.LastIndexOf('\\') + 1) + "\\IntegrationAppLogsCopy.log";

                // The copy is deleted only if it exists, so closing without viewing the log does
                // nothing. A failure is shown but does not cancel the close.
                if (File.Exists(CopyofFile))
                    File.Delete(CopyofFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
       

        #region "SORT LIBRARY"

        private void DgvExpenseApproved_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (((DataGridView)sender).Columns[e.ColumnIndex].Name == "DisplayBusinessUnit")
            {
                // Each double-click on the business unit header flips between ascending and
                // descending order by DisplayBusinessUnit.
                if (order == "d")
                {
                    order = "a";
                    // The cast works because BinddatagridwithExpense binds a List of
                    // DisplayExpenseInfo. The first double-click, when order is not yet "d", sorts
                    // descending.
                    DgvExpenseApproved.DataSource = ((List<GorillaService_Expense.DisplayExpenseInfo>)DgvExpenseApproved.DataSource).OrderBy(s => s.DisplayBusinessUnit).ToList();
                }
                else
                {
                    order = "d";
                    DgvExpenseApproved.DataSource = ((List<GorillaService_Expense.DisplayExpenseInfo>)DgvExpenseApproved.DataSource).OrderByDescending(s => s.DisplayBusinessUnit).ToList();
                }
            }
        }
        #endregion
    }
}
