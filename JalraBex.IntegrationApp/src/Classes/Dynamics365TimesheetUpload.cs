/*
 * Uploads timesheet rows to a job journal web service, one journal line per row with positive
 * time. The single public method copies options from a ProjectSettings instance into instance
 * fields, chooses the service URL, reads a note setting from the expense service, then creates
 * each line in the configured batch. Any exception stops the remaining rows and is logged, and the
 * method returns false. Lines already created before the failure are not removed here. The success
 * flag starts true and is only ever set to false, so after one failure every later call on the
 * same instance also returns false.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using ACCPAC.Advantage;
using Microsoft.Identity.Client;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using Dynamics365_Timesheet = JalraBex.IntegrationApp.NAV2018_Timesheet;

namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Holds per-instance option fields that the export method fills from settings before the
    /// upload loop reads them.
    /// </summary>
    class Dynamics365TimesheetUpload
    {
        // Flag to determine whether the process succeeded or not.
        private bool success = true;
        /// <summary>
        /// Only source of the resource, location, line type, posting date, credential and batch
        /// options used by the export.
        /// </summary>
        private ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// These three hold trimmed option labels that the loop compares against fixed strings such
        /// as "User Code" or "BUDGET".
        /// </summary>
        private string resource = "";
        private string location = "";
        private string linetype = "";
        private bool NAVTimesheetEnableResource = false;
        private bool NAVTimesheetEnableLocation = false;
        /// <summary>
        /// Stored upper-cased; only the value "TIMESHEETDATE" changes what is sent.
        /// </summary>
        private string PostingDate = "";
        private bool NAVTimesheetEnableCustomField = false;
        private string NAVTimesheetCustomFieldKey = "";
        private string NAVTimesheetCustomFieldval = "";
        private string dynamicsWebServiceURL = "";
        /// <summary>
        /// Reassigned on every export call before its settings are read.
        /// </summary>
        JalraBex.IntegrationApp.GorillaService_Expense.Service_ExpenseClient SvrExp = null;
        /// <summary>
        /// Returns true only if every positive-time row was created without an exception and no
        /// earlier call on this instance failed.
        /// </summary>
        public bool ExportManagerApprovedTimesheets(List<JalraBex.IntegrationApp.GorillaService_Timesheet.vw_ts_TimesheetDataGenericReport> timesheet, List<Settings> Listsettings, string adminUserName)
        {
            try
            {
                // These settings are passed to the memo helper to build each line's description.
                var Memolist = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                DateTimeFormatInfo provider = new CultureInfo("en-US").DateTimeFormat;
                string ERPId = "";
                // Reads entry 0 before the try body can do anything else, so an empty list throws
                // here and the catch reports the failure.
                ERPId = timesheet[0].ERPId;
                // Reading .Value throws when the first row has no start date, and that failure is
                // reported by the catch.
                DateTime StartDate = timesheet[0].StartDate.Value;
                string date = StartDate.ToString("d", CultureInfo.InvariantCulture.DateTimeFormat);

                #region Timesheet Resource
                
                // The field is set only when the setting is true and is never cleared, so an
                // instance keeps it once enabled.
                if (setting.NAVTimesheetEnableResource)
                    NAVTimesheetEnableResource = setting.NAVTimesheetEnableResource;

                // Left unchanged when the setting is empty, so the value from an earlier call
                // remains.
                if (setting.NAVTimesheetResource != null && setting.NAVTimesheetResource.ToString().Trim().Length > 0)
                    resource = setting.NAVTimesheetResource.ToString().Trim();

                #endregion

                #region Timesheet Location
                
                if (setting.NAVTimesheetEnableLocation)
                    NAVTimesheetEnableLocation = setting.NAVTimesheetEnableLocation;

                if (setting.NAVTimesheetLocation != null && setting.NAVTimesheetLocation.ToString().Trim().Length > 0)
                    location = setting.NAVTimesheetLocation.ToString().Trim();

                #endregion

                #region Line Type
                
                if (setting.NAVLineType != null && setting.NAVLineType.ToString().Trim().Length > 0)
                    linetype = setting.NAVLineType.ToString().Trim();
                #endregion

                #region "Posting Date"
                
                // The value is upper-cased so that a setting of "timesheetdate" still matches in
                // the loop.
                if (setting.NAVTimehseetPostingDate.ToString() != null && setting.NAVTimehseetPostingDate.ToString().Trim().Length > 0)
                    PostingDate = setting.NAVTimehseetPostingDate.ToString().Trim().ToUpper();

                #endregion

                #region Custom Fields

                
                if (setting.NAVTimesheetEnableCustomField)
                    NAVTimesheetEnableCustomField = setting.NAVTimesheetEnableCustomField;

                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldKey))
                    NAVTimesheetCustomFieldKey = setting.NAVTimesheetCustomFieldKey;

                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldVal))
                    NAVTimesheetCustomFieldval = setting.NAVTimesheetCustomFieldVal;

                #endregion

                if (!setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_Dynamics365_Timesheet_JobJournal_Service;
                }
                else if (setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    // Every row goes to the endpoint named by the first row, so one call reaches
                    // only one company.
                    dynamicsWebServiceURL = timesheet[0].CompanyConnectionString;
                }

                SvrExp = ServiceHelper.GetExpenseProxy();
                // Called with the global credentials before any journal line is sent, so a failure
                // here means nothing is uploaded.
                TblSettings[] gorillaSetting = SvrExp.GetSettings(Global.Username, Global.password);

                // Is null when the key is absent, and is passed to the memo helper unchanged.
                string EnableDatewiseNoteForTimesheet = gorillaSetting.Where(p => p.SettingKey == "EnableDatewiseNoteForTimesheet").Select(p => p.SettingValue.ToString()).FirstOrDefault();


                Dynamics365_Timesheet.JobJournal_Service DynSer = new Dynamics365_Timesheet.JobJournal_Service();

                // Sets TLS 1.2 for the whole process, not only for this proxy.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                DynSer.Url = dynamicsWebServiceURL;

                // The configured user name and password are sent as network credentials on every
                // Create call.
                System.Net.ICredentials cred = new System.Net.NetworkCredential(setting.NAVTimesheetUserName, setting.NAVTimesheetPassword);
                DynSer.Credentials = cred;

                foreach (var tl in timesheet)
                {
                    // Rows with zero or negative time are skipped and create no line.
                    if (tl.Time > 0)
                    {
                        Dynamics365_Timesheet.JobJournal timesheetEntry = new Dynamics365_Timesheet.JobJournal();
                        // Every line uses the first row's header id, so header 512 gives "GT512"
                        // for the whole upload.
                        timesheetEntry.Document_No = "GT" + timesheet[0].TimesheetHeaderId.ToString();
                        timesheetEntry.Document_Date = Convert.ToDateTime(tl.TimeEntryDate);
                        // Generated SOAP proxies omit value-type fields unless the matching
                        // Specified flag is true.
                        timesheetEntry.Document_DateSpecified = true;
                        timesheetEntry.Job_No = tl.ProjectERPId;
                        timesheetEntry.Job_Task_No = tl.ProjectTaskERPId;
                        timesheetEntry.Type = Dynamics365_Timesheet.Type.Resource;
                        timesheetEntry.TypeSpecified = true;

                        // If no label matches, No is left unset.
                        if (NAVTimesheetEnableResource)
                        {
                            // For example, a resource setting of "Customer" sends tl.CustomerERPId
                            // as the resource number.
                            if (resource != null && resource == "User Code")
                                timesheetEntry.No = ERPId;
                            else if (resource != null && resource == "Billing Code")
                                timesheetEntry.No = tl.BillingCodeERPId;
                            else if (resource != null && resource == "Customer")
                                timesheetEntry.No = tl.CustomerERPId;
                            else if (resource != null && resource == "User Vendor Number")
                                timesheetEntry.No = tl.VendorNumber;
                            else if (resource != null && resource == "Time Type Code")
                                timesheetEntry.No = tl.TimeTypeERPId;
                            else if (resource != null && resource == "Time Type")
                                timesheetEntry.No = tl.TimeType;
                        }
                        else
                        {
                            // Without the resource option, the first row's ERPId is used for every
                            // line.
                            timesheetEntry.No = ERPId;
                        }

                        // Location_Code is sent only when this option is enabled and the label
                        // matches one of the six cases.
                        if (NAVTimesheetEnableLocation)
                        {

                            if (location != null && location == "User Code")
                                timesheetEntry.Location_Code = ERPId;
                            else if (location != null && location == "Billing Code")
                                timesheetEntry.Location_Code = tl.BillingCodeERPId;
                            else if (location != null && location == "Customer")
                                timesheetEntry.Location_Code = tl.CustomerERPId;
                            else if (location != null && location == "User Vendor Number")
                                timesheetEntry.Location_Code = tl.VendorNumber;
                            else if (location != null && location == "Time Type Code")
                                timesheetEntry.Location_Code = tl.TimeTypeERPId;
                            else if (location != null && location == "Time Type")
                                timesheetEntry.Location_Code = tl.TimeType;
                        }
                        // The match ignores case, so "both" selects Both_Budget_and_Billable, and
                        // any other value leaves Line_Type at its default.
                        if (linetype != null && linetype.ToUpper() == "BUDGET")
                            timesheetEntry.Line_Type = Dynamics365_Timesheet.Line_Type.Budget;
                        else if (linetype != null && linetype.ToUpper() == "BOTH")
                            timesheetEntry.Line_Type = Dynamics365_Timesheet.Line_Type.Both_Budget_and_Billable;
                        else if (linetype != null && linetype.ToUpper() == "BILLABLE")
                            timesheetEntry.Line_Type = Dynamics365_Timesheet.Line_Type.Billable;

                        string memoString = "";
                        // Builds the description from the memo settings, the row and the
                        // datewise-note flag.
                        memoString = Helper.getMemoFieldForTimesheet(Memolist, tl, EnableDatewiseNoteForTimesheet);

                        timesheetEntry.Description = memoString;
                        // Quantity is always sent in hours.
                        timesheetEntry.Unit_of_Measure_Code = "HOUR";
                        timesheetEntry.Quantity = Convert.ToDecimal(tl.Time);
                        timesheetEntry.QuantitySpecified = true;
                        // Any other posting-date option sends no posting date.
                        if (PostingDate == "TIMESHEETDATE")
                        {
                            timesheetEntry.Posting_Date = Convert.ToDateTime(tl.TimeEntryDate);
                            timesheetEntry.Posting_DateSpecified = true;
                        }
                        // Each line is a separate request, and an exception here skips all
                        // remaining rows.
                        DynSer.Create(setting.NAVTimesheetBatchName, ref timesheetEntry);
                    }

                }
            }
            catch (Exception Ex)
            {
                // Once set, the flag is never set back to true.
                success = false;

                LogEntry exLog = new LogEntry();
                exLog.Categories.Add("Dynamics 365 Exception");
                exLog.Severity = System.Diagnostics.TraceEventType.Critical;
                // The empty-list case from the first read gets a blank header id instead of a
                // second exception.
                string headerId = timesheet.Count > 0 ? timesheet[0].TimesheetHeaderId.ToString() : "";
                exLog.Message = "Exception while processing Timesheet GT " + headerId + " Exception Message - " + Ex.ToString() + "";
                exLog.EventId = 102;
                exLog.Title = "Exception while processing Timesheet GT " + headerId;
                exLog.Priority = 1;
                // One critical log entry per failed call, including the full exception text.
                Logger.Write(exLog);
            }
            return success;
        }
    }
}
