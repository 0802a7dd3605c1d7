/*
 * Sends one timesheet to a job journal web service, creating one journal line for each entry with
 * positive hours. The public method first copies project settings into instance fields. It then
 * takes the service URL either from settings or from the first row's company connection string,
 * and reads expense-service settings to decide how notes are built. Finally it creates one
 * JobJournal record per row. Any exception stops the loop, is logged under "NAV Exception" with
 * event id 102, and makes the method return false; this code does not undo lines already created.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using JalraBex.IntegrationApp.NAVTimesheet;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Globalization;

namespace JalraBex.IntegrationApp.Classes
{
    class NAVTimesheetUpload
    {
        /// <summary>
        /// Starts true and is only ever set to false in the catch block, so after one failed call
        /// every later call on the same instance also returns false.
        /// </summary>
        bool success = true;
        ProjectSettings setting = new ProjectSettings();
        String resource = "";
        String location = "";
        string linetype = "";
        bool NAVTimesheetEnableResource = false;
        bool NAVTimesheetEnableLocation = false;
        string PostingDate = "";
        string dynamicsWebServiceURL = "";
        Service_ExpenseClient SvrExp = null;

        /// <summary>
        /// Rows are assumed to belong to one timesheet: the first row supplies the employee ERP id,
        /// start date, header id and connection string. An empty list throws at timesheet[0], which
        /// is caught, logged with an empty header id, and returns false.
        /// </summary>
        public bool ExportManagerApprovedTimesheets(List<vw_ts_TimesheetDataGenericReport> timesheet, List<Settings> Listsettings,string adminUserName)
        {
            try
            {
                var selectedMemofields = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");
                DateTimeFormatInfo dateFormat = new CultureInfo("en-US").DateTimeFormat;
                string strEmpNo = "";
                // This employee number is used for every line, whatever the later rows hold.
                strEmpNo = timesheet[0].ERPId;
                var timesheetDate = timesheet[0].StartDate.Value;
                var JournalBatch = timesheetDate.ToString("d", DateTimeFormatInfo.InvariantInfo);

                if (setting.NAVTimesheetEnableResource)
                    NAVTimesheetEnableResource = setting.NAVTimesheetEnableResource;

                // The stored text is trimmed here, but it is later compared case-sensitively, so
                // "user code" matches none of the options.
                if (setting.NAVTimesheetResource != null && setting.NAVTimesheetResource.ToString().Trim().Length > 0)
                    resource = setting.NAVTimesheetResource.ToString().Trim();

                if (setting.NAVTimesheetEnableLocation)
                    NAVTimesheetEnableLocation = setting.NAVTimesheetEnableLocation;

                if (setting.NAVTimesheetLocation != null &&  setting.NAVTimesheetLocation.ToString().Trim().Length > 0)
                    location = setting.NAVTimesheetLocation.ToString().Trim();

                if (setting.NAVLineType != null && setting.NAVLineType.ToString().Trim().Length > 0)
                    linetype = setting.NAVLineType.ToString().Trim();
                // Upper-casing makes the later check case-insensitive, e.g. " TimesheetDate "
                // becomes "TIMESHEETDATE".
                if (setting.NAVTimehseetPostingDate != null && setting.NAVTimehseetPostingDate.Trim().Length > 0)
                    PostingDate = setting.NAVTimehseetPostingDate.Trim().ToUpper();

                // When company info is not taken from the web, the configured service URL is used;
                // otherwise the first row's connection string serves as the URL.
                if (!setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_NAVTimesheet_Timesheet_Service;
                }
                else if (setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = timesheet[0].CompanyConnectionString;
                }


                SvrExp = ServiceHelper.GetExpenseProxy();
                TblSettings[] GorExpSetting;
                GorExpSetting = SvrExp.GetSettings(Global.Username, Global.password);

                // Null when the setting key is absent; the value is passed through to the memo
                // helper unchanged.
                var DatewiseNoteforreviewerRejection = GorExpSetting.Where(p => p.SettingKey == "EnableDatewiseNoteForTimesheet").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                // The user name, password and domain for the service all come from project
                // settings.
                NetworkCredential myCredentials = new NetworkCredential(setting.NAVTimesheetUserName, setting.NAVTimesheetPassword, setting.NAVTimesheetServerName);
                JobJournal_Service serv = new JobJournal_Service();
                serv.Url = dynamicsWebServiceURL;
                serv.Credentials = myCredentials;
                foreach (var item in timesheet)
                {
                    // Rows with zero or negative hours produce no journal line.
                    if (item.Time > 0)
                    {
                        JobJournal jProject = new JobJournal();
                        // All lines of one call share this document number, e.g. header id 4521
                        // gives "GT4521".
                        jProject.Document_No = "GT" + timesheet[0].TimesheetHeaderId.ToString();
                        jProject.Document_Date = Convert.ToDateTime(item.TimeEntryDate);
                        jProject.Document_DateSpecified = true;
                        jProject.Job_No = item.ProjectERPId;
                        jProject.Job_Task_No = item.ProjectTaskERPId;
                        jProject.Type = NAVTimesheet.Type.Resource;
                        jProject.TypeSpecified = true;

                        // Only the six listed option texts set No; any other value leaves it unset
                        // on the record.
                        if (NAVTimesheetEnableResource )
                        {
                            if (resource !=null &&  resource == "User Code")
                                jProject.No = strEmpNo;
                            else if (resource != null && resource == "Billing Code")
                                jProject.No = item.BillingCodeERPId;
                            else if (resource != null && resource == "Customer")
                                jProject.No = item.CustomerERPId;
                            else if (resource != null && resource == "User Vendor Number")
                                jProject.No = item.VendorNumber;
                            else if (resource != null && resource == "Time Type Code")
                                jProject.No = item.TimeTypeERPId;
                            else if (resource != null && resource == "Time Type")
                                jProject.No = item.TimeType;
                        }
                        else
                        {
                            // With the resource option disabled, the employee's ERP id is always
                            // the resource number.
                            jProject.No = strEmpNo;
                        }

                        // When disabled or unmatched, Location_Code is left unset.
                        if (NAVTimesheetEnableLocation)
                        {
                            if (location != null && location == "User Code")
                                jProject.Location_Code = strEmpNo;
                            else if (location != null && location == "Billing Code")
                                jProject.Location_Code = item.BillingCodeERPId;
                            else if (location != null && location == "Customer")
                                jProject.Location_Code = item.CustomerERPId;
                            else if (location != null && location == "User Vendor Number")
                                jProject.Location_Code = item.VendorNumber;
                            else if (location != null && location == "Time Type Code")
                                jProject.Location_Code = item.TimeTypeERPId;
                            else if (location != null && location == "Time Type")
                                jProject.Location_Code = item.TimeType;
                        }

                        // Matched case-insensitively; any other value leaves Line_Type at its
                        // default.
                        if (linetype != null && linetype.ToUpper() == "SCHEDULE")
                            jProject.Line_Type = Line_Type.Schedule;
                        else if (linetype != null && linetype.ToUpper() == "BOTH")
                            jProject.Line_Type = Line_Type.Both_Schedule_and_Contract;
                        else if (linetype != null && linetype.ToUpper() == "CONTRACT")
                            jProject.Line_Type = Line_Type.Contract;

                        string memoFieldString = "";
                        memoFieldString = Helper.getMemoFieldForTimesheet(selectedMemofields, item, DatewiseNoteforreviewerRejection);
                        jProject.Description = memoFieldString;
                        jProject.Unit_of_Measure_Code = "HOUR";
                        // Hours are sent as the quantity in the "HOUR" unit; the Specified flag
                        // makes the serializer include the value.
                        jProject.Quantity = Convert.ToDecimal(item.Time);
                        jProject.QuantitySpecified = true;

                        // Only the "TIMESHEETDATE" option sets a posting date. Otherwise
                        // Posting_DateSpecified stays false, so the field is omitted from the
                        // request.
                        if (PostingDate == "TIMESHEETDATE")
                        {
                            jProject.Posting_Date = Convert.ToDateTime(item.TimeEntryDate);
                            jProject.Posting_DateSpecified = true;
                        }
                        // One service call per qualifying row, all into the configured batch; a
                        // failure on any row skips the remaining rows.
                        serv.Create(setting.NAVTimesheetBatchName, ref jProject);
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
                LogEntry log = new LogEntry();
                log.Categories.Add("NAV Exception");
                log.Severity = TraceEventType.Critical;
                // Guards the log text for an empty list, the case in which timesheet[0] caused the
                // exception.
                string headerId = timesheet.Count > 0 ? timesheet[0].TimesheetHeaderId.ToString() : "";
                log.Message = "Exception while processing Timesheet GT " + headerId + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Timesheet GT " + headerId;
                log.Priority = 1;
                Logger.Write(log);
            }
            return success;
        }
    }
}
