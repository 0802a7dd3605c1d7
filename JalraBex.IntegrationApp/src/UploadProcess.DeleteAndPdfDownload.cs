/*
 * Removes checked expense reports from the Dynamics SL database, and downloads an expense report's
 * PDF and its receipt files into a configured export folder. Both delete paths walk the grid's
 * checked rows twice. The first pass counts them into the shared iCount to size the progress bar.
 * The second processes each row, advancing the shared TotalprogressCounter and colouring the row
 * green or red with a tooltip. StartDeleteProcess uses one connection for every row, while
 * StartDeleteProcessForInterCompanyPosting calls DeleteExpenseReportFromSL once per transaction
 * company and reads the outcome through the shared deleteStatus field; DownloadExpensePDFReport
 * checks each target path with IsUnderExportFolder before writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Net;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Data;
using ACCPAC.Advantage;
using System.Windows;

namespace JalraBex.IntegrationApp
{
    public partial class UploadProcess : Form
    {
        /// <summary>
        /// Deletes the vouchers and adjustment entries of every checked grid row over one shared
        /// connection, which is opened once and closed in the finally block. Any exception,
        /// including one from an empty list when no row is checked, ends the whole run and is only
        /// logged, so rows after the failing one keep their colours.
        /// </summary>
        void StartDeleteProcess(DoWorkEventArgs e)
        {
            SqlConnection conn = new SqlConnection();
            try
            {
                List<ExpenseInfo> lstExpenseInfo = new List<ExpenseInfo>();

                foreach (DataGridViewRow row in DgvExpenseApproved.Rows)
                {
                    // A row counts as checked only when its IsSelected cell holds the boxed value
                    // true; a null or false value skips it.
                    if (row.Cells["IsSelected"].Value != null && Convert.ToBoolean(row.Cells["IsSelected"].Value.Equals(true)))
                    {
                        iCount++;
                        DisplayExpenseInfo objDisplayExpenseInfo = row.DataBoundItem as DisplayExpenseInfo;
                        // The list is replaced on each checked row, so after the loop it holds the
                        // ExpenseInfo entries of the last checked row only.
                        lstExpenseInfo = FillListExpenseInfo(objDisplayExpenseInfo);
                    }
                }
                // iCount is added to rather than reset here, so the progress maximum includes
                // whatever the field held before this call.
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                Thread.Sleep(100);
                ProjectSettings objProjectSettings = new ProjectSettings();
                string connectionstring = "";
                // The connection string is taken from the first entry of that last row's list and
                // then used for every checked row, whichever company those rows belong to.
                if (objProjectSettings.EnableInterCompanyPosting)
                {
                    connectionstring = lstExpenseInfo[0].TRNCompanyConnectionString;
                }
                else
                {
                    connectionstring = lstExpenseInfo[0].HRDUserCompanyConnectionString;
                }
                
                // Replacing the empty connection created above lets the finally block call Close
                // and Dispose on a real object even when this line is never reached.
                conn = new SqlConnection(connectionstring);
                conn.Open();

                foreach (DataGridViewRow row in DgvExpenseApproved.Rows)
                {
                    if (row.Cells["IsSelected"].Value != null && Convert.ToBoolean(row.Cells["IsSelected"].Value.Equals(true)))
                    {

                        TotalprogressCounter = TotalprogressCounter + 1;
                        DisplayExpenseInfo objDisplayExpenseInfo = row.DataBoundItem as DisplayExpenseInfo;
                        var query = string.Empty;
                        // The LIKE pattern is a prefix match: confirmation number EXP12 counts
                        // invoices EXP12 and EXP12-A, and also EXP123.
                        query = "Select COUNT(*) from APDoc where InvcNbr like @InvcNbr + '%'";
                        SqlCommand objSqlCommand1 = new SqlCommand();
                        objSqlCommand1.Connection = conn;
                        objSqlCommand1.CommandText = query;
                        objSqlCommand1.Parameters.AddWithValue("@InvcNbr", row.Cells["DisplayExpenseConfirmationNo"].Value?.ToString() ?? string.Empty);
                        object Confirmationno = objSqlCommand1.ExecuteScalar();
                        // COUNT(*) returns an int, so the cast holds; a null result is treated as
                        // zero.
                        var getresult = Confirmationno == null ? 0 : (int)Confirmationno;

                        // The stored procedure runs only when at least one matching AP document
                        // exists; otherwise the row is marked red and nothing is sent to the
                        // database.
                        if(getresult > 0)
                        {
                            SqlCommand sqlCommand = new SqlCommand();
                            sqlCommand.Connection = conn;
                            sqlCommand.CommandType = CommandType.StoredProcedure;
                            sqlCommand.CommandText = "SP_Gorilla_Delete_VoucherAndAdjustmentEntry";
                            SqlParameter paramExpenseConfNo = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);
                            paramExpenseConfNo.Value = row.Cells["DisplayExpenseConfirmationNo"].Value;
                            sqlCommand.Parameters.Add(paramExpenseConfNo);
                            sqlCommand.ExecuteNonQuery();
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            row.DefaultCellStyle.BackColor = Color.Green;
                            row.DefaultCellStyle.ForeColor = Color.White;
                            // The tooltip is set on every cell so the message shows wherever the
                            // pointer rests on the row.
                            for(int iColCell=0, iColCellCount = DgvExpenseApproved.Columns.Count; iColCell < iColCellCount; iColCell++)
                            {
                                row.Cells[iColCell].ToolTipText = "Expense report deleted successfully from Dynamics SL";
                            }
                            row.Selected = false;
                        }
                        else
                        {
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            row.DefaultCellStyle.BackColor = Color.Red;
                            row.DefaultCellStyle.ForeColor = Color.White;
                            row.Selected = false;
                            for (int iColCell = 0, iColCellCount = DgvExpenseApproved.Columns.Count; iColCell < iColCellCount; iColCell++)
                            {
                                row.Cells[iColCell].ToolTipText = "Selected Expense report does not exists in Dynamics SL";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Delete Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Delete expense report from Dynamics SL Exception " + ex.ToString();
                log.EventId = 101;
                log.Title = "Exception";
                log.Priority = 1;
                Logger.Write(log);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            
        }

        /// <summary>
        /// Deletes each checked report from every transaction company its expense lines belong to,
        /// opening a separate connection per company through DeleteExpenseReportFromSL. A failure
        /// rethrown by that method ends the loop for all remaining rows and is logged here.
        /// </summary>
        void StartDeleteProcessForInterCompanyPosting(DoWorkEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in DgvExpenseApproved.Rows)
                {
                    if (row.Cells["IsSelected"].Value != null && Convert.ToBoolean(row.Cells["IsSelected"].Value.Equals(true)))
                    {
                        iCount++;
                    }
                }
                SetControlPropertyValue(ProgressTotal, "Maximum", iCount);
                Thread.Sleep(100);
                foreach (DataGridViewRow row in DgvExpenseApproved.Rows)
                {

                    if (row.Cells["IsSelected"].Value != null && Convert.ToBoolean(row.Cells["IsSelected"].Value.Equals(true)))
                    {

                        TotalprogressCounter = TotalprogressCounter + 1;
                        List<ExpenseInfo> lstExpenseInfo = new List<ExpenseInfo>();
                        DisplayExpenseInfo objDisplayExpenseInfo = row.DataBoundItem as DisplayExpenseInfo;
                        lstExpenseInfo = FillListExpenseInfo(objDisplayExpenseInfo);
                        ProjectSettings objProjectSettings = new ProjectSettings();
                        string connectionstring = "";
                        // Groups the report's lines by TRNCompany and keeps the first connection
                        // string of each group. Lines for companies A, A and B give two entries,
                        // so the delete runs twice.
                        var lstExpenseCompanyInfo = lstExpenseInfo.GroupBy(c => c.TRNCompany).Select(g => new { TRNCompany = g.Key.ToString(), TRNCompanyConnectionString = g.Select(t => t.TRNCompanyConnectionString).First().ToString() }).ToList();
                        
                        foreach (var companyData in lstExpenseCompanyInfo)
                        {
                            List<ExpenseInfo> objExpenseInfo = lstExpenseInfo.Where(r => r.TRNCompany == companyData.TRNCompany).ToList();
                            connectionstring = objExpenseInfo[0].TRNCompanyConnectionString;
                            // deleteStatus is overwritten on each company, so the row's colour
                            // below reflects only the last company's result. If the grouping is
                            // empty, the field keeps the value from an earlier row.
                            deleteStatus = DeleteExpenseReportFromSL(connectionstring, System.Convert.ToString(row.Cells["DisplayExpenseConfirmationNo"].Value));
                        }
                        if(deleteStatus)
                        {
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            row.DefaultCellStyle.BackColor = Color.Green;
                            row.DefaultCellStyle.ForeColor = Color.White;
                            for(int iColCell=0, iColCellCount = DgvExpenseApproved.Columns.Count;iColCell < iColCellCount; iColCell++)
                            {
                                row.Cells[iColCell].ToolTipText = "Expense report deleted successfully from Dynamics SL";
                            }
                            row.Selected = false;
                        }
                        else
                        {
                            SetControlPropertyValue(ProgressTotal, "Value", TotalprogressCounter);
                            row.DefaultCellStyle.BackColor = Color.Red;
                            row.DefaultCellStyle.ForeColor = Color.White;
                            row.Selected = false;
                            for (int iColCell = 0, iColCellCount = DgvExpenseApproved.Columns.Count; iColCell < iColCellCount; iColCell++)
                            {
                                row.Cells[iColCell].ToolTipText = "Selected Expense report does not exists in Dynamics SL";
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                LogEntry log = new LogEntry();
                log.Categories.Add("Delete Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Delete expense report from Dynamics SL Exception For Enable Inter Company Posting " + ex.ToString();
                log.EventId = 101;
                log.Title = "Exception";
                log.Priority = 1;
                Logger.Write(log);
            }
        }
        /// <summary>
        /// Opens its own connection, counts AP documents whose invoice number starts with the
        /// confirmation number, and runs the delete procedure only when that count is above zero.
        /// The count result is stored in the shared deleteStatus field and returned. Any error sets
        /// the field to false and is rethrown with the original exception text as its message, so
        /// the caller's catch handles it.
        /// </summary>
        private bool DeleteExpenseReportFromSL(string dynamicsSLConnectionString, string DisplayExpenseConfirmationNo)
        {
            SqlConnection conn = new SqlConnection();
            try
            {
                conn = new SqlConnection(dynamicsSLConnectionString);
                conn.Open();
                var query = string.Empty;
                query = "Select COUNT(*) from APDoc where InvcNbr like @InvcNbr + '%'";
                SqlCommand objSqlCommand1 = new SqlCommand();
                objSqlCommand1.Connection = conn;
                objSqlCommand1.CommandText = query;
                // A null confirmation number becomes an empty string, which turns the pattern into
                // '%' and matches every AP document.
                objSqlCommand1.Parameters.AddWithValue("@InvcNbr", DisplayExpenseConfirmationNo ?? string.Empty);
                object Confirmationno = objSqlCommand1.ExecuteScalar();
                var getresult = Confirmationno == null ? 0 : (int)Confirmationno;
                deleteStatus = getresult > 0;

                if (getresult > 0)
                {
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = conn;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandText = "SP_Gorilla_Delete_VoucherAndAdjustmentEntry";
                    // The procedure parameter is sized to 50 characters, so a longer confirmation
                    // number is cut by the provider before reaching the procedure.
                    SqlParameter paramExpenseConfNo = new SqlParameter("@ExpenseConfNo", SqlDbType.NVarChar, 50);
                    paramExpenseConfNo.Value = DisplayExpenseConfirmationNo;
                    sqlCommand.Parameters.Add(paramExpenseConfNo);
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception exDel)
            {
                deleteStatus = false;
                throw new Exception(exDel.ToString());
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return deleteStatus;
        }
        /// <summary>
        /// Downloads the report PDF when pdfGenerationenabled is YES, and each receipt when
        /// EnableReceiptExportViaIntApp is YES; the check is case-insensitive. The two stages run
        /// independently, and a failure in either is logged and makes the result false. With both
        /// flags off, nothing is downloaded and true is returned.
        /// </summary>
        private bool DownloadExpensePDFReport(string pdfDownloadPath, string ValdeBexRefNo, string pdfGenerationenabled, string EnableReceiptExportViaIntApp)
        {
            WebClient pdfclient = new WebClient();
            bool isPDFDownloaded = true;
            if (!string.IsNullOrEmpty(pdfGenerationenabled) && pdfGenerationenabled.ToUpper() == "YES")
            {
                try
                {
                    Uri pdfDownload = new Uri(pdfDownloadPath);
                    // The setting is concatenated without adding a separator, so with
                    // PDFExportPath C:\Export\ and reference R1 the file is C:\Export\R1.pdf.
                    string pdfFilePath = GetSettings("PDFExportPath") + ValdeBexRefNo + ".pdf";
                    if (!IsUnderExportFolder(GetSettings("PDFExportPath"), pdfFilePath))
                    {
                        throw new InvalidOperationException("PDF file path is outside the configured export folder: " + pdfFilePath);
                    }
                    pdfclient.DownloadFile(pdfDownload, pdfFilePath);
                }
                catch (Exception exDownload)
                {
                    isPDFDownloaded = false;
                    LogEntry log = new LogEntry();
                    log.Categories.Add("Download PDF Exception");
                    log.Severity = TraceEventType.Critical;
                    log.Message = "Download Exception " + exDownload.ToString();
                    log.EventId = 101;
                    log.Title = "Exception";
                    log.Priority = 1;
                    Logger.Write(log);
                }
            }
            try
            {
                if (!string.IsNullOrEmpty(EnableReceiptExportViaIntApp) && EnableReceiptExportViaIntApp.ToUpper() == "YES")
                {
                    string pathstring = GetSettings("PDFExportPath");
                    string ReceiptExportPath = GetSettings("ReceiptExportPath");
                    var ExportPathReimYes = "";
                    var ExportPathReimNo = "";
                    if (!String.IsNullOrEmpty(ReceiptExportPath))
                    {
                        // ReceiptExportPath is expected as two parts split by '#', such as
                        // Reim:Company-Vendor#NotReim:Company. A value without '#' makes the
                        // second index fail, which is caught below and ends the receipt stage.
                        ExportPathReimYes = ReceiptExportPath.Split('#')[0].ToString().Replace("Reim:", "");
                        ExportPathReimNo = ReceiptExportPath.Split('#')[1].ToString().Replace("NotReim:", "");
                    }

                    string[] ExportPathReim;
                    List<ExpenseInfo> lstExpenseInfo = FillListExpenseInfo(ValdeBexRefNo);

                    foreach (ExpenseInfo obj in lstExpenseInfo)
                    {
                        // Lines with no receipt address are skipped, so a report without receipts
                        // downloads nothing and still returns true from this stage.
                        if (string.IsNullOrWhiteSpace(obj.TRNReceipt))
                        {
                            continue;
                        }
                        // Non-reimbursable lines take the NotReim segment list; all others take
                        // the Reim list.
                        if (obj.TRNNotReimbursable == true)
                        {
                            ExportPathReim = ExportPathReimNo.Split('-');
                        }
                        else
                        {
                            ExportPathReim = ExportPathReimYes.Split('-');
                        }

                        var IsExportPathNull = false;
                        // Each segment names a property read by reflection and appended as a
                        // folder. Vendor reads HRDVendorNumber and any other segment X reads TRNX,
                        // so Company-Vendor gives Export\<TRNCompany>\<HRDVendorNumber>\. A
                        // segment with no matching property throws and ends the receipt stage.
                        for (int i = 0; i < ExportPathReim.Count(); i++)
                        {
                            if (ExportPathReim[i] != "Vendor")
                            {
                                if (string.IsNullOrEmpty(Convert.ToString(obj.GetType().GetProperty("TRN" + ExportPathReim[i]).GetValue(obj, null))))
                                {
                                    IsExportPathNull = true;
                                }
                                else
                                    pathstring = pathstring + Convert.ToString(obj.GetType().GetProperty("TRN" + ExportPathReim[i]).GetValue(obj, null)) + "\\";
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(Convert.ToString(obj.GetType().GetProperty("HRD" + ExportPathReim[i] + "Number").GetValue(obj, null))))
                                {
                                    IsExportPathNull = true;
                                }
                                else
                                {
                                    pathstring = pathstring + Convert.ToString(obj.GetType().GetProperty("HRD" + ExportPathReim[i] + "Number").GetValue(obj, null)) + "\\";
                                }
                            }
                        }
                        // If any segment value is empty, the partly built path is discarded in
                        // favour of a folder named after the report reference under PDFExportPath.
                        if (IsExportPathNull == false)
                        {
                            // Splitting on the invalid path characters and joining with nothing
                            // removes those characters from the folder path before it is checked
                            // and created.
                            pathstring = String.Join("", pathstring.Split(System.IO.Path.GetInvalidPathChars()));
                            if (!IsUnderExportFolder(GetSettings("PDFExportPath"), pathstring))
                            {
                                throw new InvalidOperationException("Receipt export path is outside the configured export folder: " + pathstring);
                            }
                            System.IO.Directory.CreateDirectory(pathstring);
                        }
                        else
                        {
                            pathstring = GetSettings("PDFExportPath") + ValdeBexRefNo + "\\";
                            pathstring = String.Join("", pathstring.Split(System.IO.Path.GetInvalidPathChars()));
                            if (!IsUnderExportFolder(GetSettings("PDFExportPath"), pathstring))
                            {
                                throw new InvalidOperationException("Receipt export path is outside the configured export folder: " + pathstring);
                            }
                            System.IO.Directory.CreateDirectory(pathstring);
                        }
                        Uri uri = new Uri(obj.TRNReceipt);
                        string Receiptfilename = System.IO.Path.GetFileName(uri.AbsolutePath);
                        if (!IsUnderExportFolder(GetSettings("PDFExportPath"), pathstring + Receiptfilename))
                        {
                            throw new InvalidOperationException("Receipt file path is outside the configured export folder: " + pathstring + Receiptfilename);
                        }
                        pdfclient.DownloadFile(uri, pathstring + Receiptfilename);
                        // The path is reset to the export root so the next line's folders are
                        // built from scratch rather than appended to this one.
                        pathstring = GetSettings("PDFExportPath");
                    }
                }
            }
            catch (Exception exDownload)
            {
                isPDFDownloaded = false;
                LogEntry log = new LogEntry();
                log.Categories.Add("Download Receipt Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Download Exception " + exDownload.ToString();
                log.EventId = 101;
                log.Title = "Exception";
                log.Priority = 1;
                Logger.Write(log);
            }
            return isPDFDownloaded;
        }

        /// <summary>
        /// Resolves both paths to full form and reports whether the target starts with the base
        /// folder plus a trailing backslash, ignoring case.
        /// </summary>
        private static bool IsUnderExportFolder(string exportFolder, string targetPath)
        {
            string baseFull;
            if (string.IsNullOrEmpty(exportFolder))
            {
                // An empty export setting makes the process's current directory the base.
                baseFull = System.IO.Path.GetFullPath(".");
            }
            else
            {
                baseFull = System.IO.Path.GetFullPath(exportFolder);
                // A setting without a trailing separator is treated as a file-name prefix, so its
                // parent becomes the base. C:\Export gives base C:\, which matches the
                // concatenated C:\ExportR1.pdf, while C:\Export\ gives base C:\Export\.
                if (!exportFolder.EndsWith("\\") && !exportFolder.EndsWith("/"))
                {
                    baseFull = System.IO.Path.GetDirectoryName(baseFull) ?? baseFull;
                }
            }
            // The appended backslash keeps a sibling such as C:\Export2 from passing as inside
            // C:\Export.
            baseFull = baseFull.TrimEnd('\\', '/') + "\\";
            string targetFull = System.IO.Path.GetFullPath(targetPath);
            return targetFull.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
    }
}
