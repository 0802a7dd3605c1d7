/*
 * Sends the time entries of one timesheet to a NAV 2018 job journal web service, one journal line
 * for each entry with positive hours. The method copies its mapping options from a ProjectSettings
 * object into instance fields. It takes the service address either from those settings or from the
 * first entry's company connection string, and reads the datewise-note flag through the expense
 * service. Each entry then becomes a JobJournal line whose number, location, pay type and
 * chargeable flag come from entry fields chosen by those options, and that line is created in the
 * configured batch. Any exception ends the loop, is logged, and makes the method return false;
 * lines that Create already sent are not undone here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.NAV2018_Timesheet;
using System.Net;
using System.ServiceModel;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    class NAV2018TimesheetUpload
    {
        /// <summary>
        /// Result flag. It starts true and is set false only in the catch block.
        /// </summary>
        bool success = true;
        /// <summary>
        /// Source of every NAV option read below; the method reads it only and never changes it.
        /// </summary>
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Selector text that picks which entry field fills the journal line's No, such as "User
        /// Code" or "Billing Code"; it is matched exactly.
        /// </summary>
        string resource = "";
        string location = "";
        string linetype = "";
        bool NAVTimesheetEnableResource = false;
        bool NAVTimesheetEnableLocation = false;
        string PostingDate = "";
        bool NAVTimesheetEnableCustomField = false;
        /// <summary>
        /// Only the keys "Pay_Type_Code" and "Chargeable" are acted on below; their values are
        /// matched with Contains rather than with equality.
        /// </summary>
        string NAVTimesheetCustomFieldKey = "";
        string NAVTimesheetCustomFieldval = "";
        bool NAVTimesheetEnableCustomField1 = false;
        string NAVTimesheetCustomFieldKey1 = "";
        string NAVTimesheetCustomFieldval1 = "";
        string dynamicsWebServiceURL = "";
        /// <summary>
        /// Expense service proxy, used here only to read the global settings list.
        /// </summary>
        JalraBex.IntegrationApp.GorillaService_Expense.Service_ExpenseClient SvrExp = null;

        /// <summary>
        /// Every row is expected to belong to one timesheet: the employee number and document
        /// number come from the first row only and are reused for all lines. An empty list makes
        /// timesheet[0] throw, so the call goes to the catch block and returns false.
        /// </summary>
        public bool ExportManagerApprovedTimesheets(List<vw_ts_TimesheetDataGenericReport> timesheet, List<Settings> Listsettings, string adminUserName)
        {
            try
            {
                // Only settings tagged "Memo Fields" are passed to the memo builder for each
                // line's description.
                List<Settings> OutSetting = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");

                DateTimeFormatInfo dateTimeFormatInfo = new System.Globalization.CultureInfo("en-US").DateTimeFormat;
                string employeeNumber = "";
                employeeNumber = timesheet[0].ERPId;
                DateTime dt = (DateTime)timesheet[0].StartDate;
                string weekEndingDate = dt.ToString("d", DateTimeFormatInfo.InvariantInfo);
                // Boolean options are copied only when true, so a field keeps its earlier value
                // while its option is off.
                if (setting.NAVTimesheetEnableResource)
                    NAVTimesheetEnableResource = setting.NAVTimesheetEnableResource;
                if (setting.NAVTimesheetResource != null && setting.NAVTimesheetResource.ToString().Trim().Length > 0)
                    resource = setting.NAVTimesheetResource.ToString().Trim();
                if (setting.NAVTimesheetEnableLocation)
                    NAVTimesheetEnableLocation = setting.NAVTimesheetEnableLocation;
                if (setting.NAVTimesheetLocation != null && setting.NAVTimesheetLocation.ToString().Trim().Length > 0)
                    location = setting.NAVTimesheetLocation.ToString().Trim();
                if (setting.NAVLineType != null && setting.NAVLineType.ToString().Trim().Length > 0)
                    linetype = setting.NAVLineType.ToString().Trim();
                // The posting-date mode is upper-cased so that the later test against
                // "TIMESHEETDATE" ignores case.
                if (setting.NAVTimehseetPostingDate.ToString() != null && setting.NAVTimehseetPostingDate.ToString().Trim().Length > 0)
                    PostingDate = setting.NAVTimehseetPostingDate.ToString().Trim().ToUpper();
                if (setting.NAVTimesheetEnableCustomField)
                    NAVTimesheetEnableCustomField = setting.NAVTimesheetEnableCustomField;
                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldKey))
                    NAVTimesheetCustomFieldKey = setting.NAVTimesheetCustomFieldKey;
                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldVal))
                    NAVTimesheetCustomFieldval = setting.NAVTimesheetCustomFieldVal;
                if (setting.NAVTimesheetEnableCustomField1)
                    NAVTimesheetEnableCustomField1 = setting.NAVTimesheetEnableCustomField1;
                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldKey1))
                    NAVTimesheetCustomFieldKey1 = setting.NAVTimesheetCustomFieldKey1;
                if (!string.IsNullOrEmpty(setting.NAVTimesheetCustomFieldVal1))
                    NAVTimesheetCustomFieldval1 = setting.NAVTimesheetCustomFieldVal1;

                // The first branch uses a single configured endpoint; the second sends each
                // timesheet to the address held on its own first row, so different companies can
                // receive uploads.
                if (!setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = setting.ValdeBex_NAV2018_Timesheet_JobJournal_Service;
                }
                else if (setting.NAVTimesheetGetCompanyInfoFromWeb)
                {
                    dynamicsWebServiceURL = timesheet[0].CompanyConnectionString;
                }

                SvrExp = ServiceHelper.GetExpenseProxy();
                var templates = SvrExp.GetSettings(Global.Username, Global.password);
                // FirstOrDefault gives null when no "EnableDatewiseNoteForTimesheet" setting
                // exists, and that null is passed on to the memo helper.
                string enableMemoLine = templates.Where(p => p.SettingKey == "EnableDatewiseNoteForTimesheet").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                NetworkCredential nwc = new NetworkCredential(setting.NAVTimesheetUserName,
                      setting.NAVTimesheetPassword,
                      setting.NAVTimesheetServerName);

                // One service instance and one set of credentials serve every line of the
                // timesheet.
                JobJournal_Service Service = new JobJournal_Service();
                Service.Url = dynamicsWebServiceURL;
                Service.Credentials = nwc;

                foreach (vw_ts_TimesheetDataGenericReport acc in timesheet)
                {
                    // Entries with zero or negative hours are skipped and produce no journal line.
                    if (acc.Time > 0)
                    {
                        JobJournal ae = new JobJournal();

                        // All lines share one document number, built from the header id: for
                        // header 4521 it is "GT4521".
                        ae.Document_No = "GT" + timesheet[0].TimesheetHeaderId.ToString();
                        ae.Document_Date = Convert.ToDateTime(acc.TimeEntryDate);
                        // The *Specified flags must be set to true, or the value-type fields
                        // beside them are left out of the SOAP request.
                        ae.Document_DateSpecified = true;
                        ae.Job_No = acc.ProjectERPId;
                        ae.Job_Task_No = acc.ProjectTaskERPId;
                        ae.Type = NAV2018_Timesheet.Type.Resource;
                        ae.TypeSpecified = true;

                        // While the option is on and the selector matches none of the six texts,
                        // No is left unset; while the option is off, No is always the employee
                        // number.
                        if (NAVTimesheetEnableResource)
                        {
                            if (resource != null && resource == "User Code")
                                ae.No = employeeNumber;
                            else if (resource != null && resource == "Billing Code")
                                ae.No = acc.BillingCodeERPId;
                            else if (resource != null && resource == "Customer")
                                ae.No = acc.CustomerERPId;
                            else if (resource != null && resource == "User Vendor Number")
                                ae.No = acc.VendorNumber;
                            else if (resource != null && resource == "Time Type Code")
                                ae.No = acc.TimeTypeERPId;
                            else if (resource != null && resource == "Time Type")
                                ae.No = acc.TimeType;

                        }
                        else
                        {
                            ae.No = employeeNumber;
                        }

                        // Location_Code uses the same six selectors as No but stays unset while
                        // the option is off.
                        if (NAVTimesheetEnableLocation)
                        {
                            if (location != null && location == "User Code")
                                ae.Location_Code = employeeNumber;
                            else if (location != null && location == "Billing Code")
                                ae.Location_Code = acc.BillingCodeERPId;
                            else if (location != null && location == "Customer")
                                ae.Location_Code = acc.CustomerERPId;
                            else if (location != null && location == "User Vendor Number")
                                ae.Location_Code = acc.VendorNumber;
                            else if (location != null && location == "Time Type Code")
                                ae.Location_Code = acc.TimeTypeERPId;
                            else if (location != null && location == "Time Type")
                                ae.Location_Code = acc.TimeType;
                        }

                        // The match ignores case; any other text leaves Line_Type at the proxy's
                        // default.
                        if (linetype != null && linetype.ToUpper() == "BUDGET")
                            ae.Line_Type = Line_Type.Budget;
                        else if (linetype != null && linetype.ToUpper() == "BOTH")
                            ae.Line_Type = Line_Type.Both_Budget_and_Billable;
                        else if (linetype != null && linetype.ToUpper() == "BILLABLE")
                            ae.Line_Type = Line_Type.Billable;

                        string memoLine = "";
                        memoLine = Helper.getMemoFieldForTimesheet(OutSetting, acc, enableMemoLine);

                        ae.Description = memoLine;

                        // Quantity is always sent as hours.
                        ae.Unit_of_Measure_Code = "HOUR";


                        ae.Quantity = Convert.ToDecimal(acc.Time);
                        ae.QuantitySpecified = true;

                        // In any other posting-date mode, Posting_Date is not sent.
                        if (PostingDate == "TIMESHEETDATE")
                        {
                            ae.Posting_Date = Convert.ToDateTime(acc.TimeEntryDate);
                            ae.Posting_DateSpecified = true;
                        }


                        // The value is checked with Contains, so "Time Type Code" must be tested
                        // before "Time Type"; otherwise "Time Type Code" would also match "Time
                        // Type" and set the name instead of the code.
                        if (NAVTimesheetEnableCustomField && !string.IsNullOrEmpty(NAVTimesheetCustomFieldKey) && NAVTimesheetCustomFieldKey == "Pay_Type_Code")
                        {
                            if (NAVTimesheetCustomFieldval.Contains("User Code"))
                                ae.Pay_Type_Code = employeeNumber;
                            else if (NAVTimesheetCustomFieldval.Contains("Billing Code"))
                                ae.Pay_Type_Code = acc.BillingCodeERPId;
                            else if (NAVTimesheetCustomFieldval.Contains("Customer"))
                                ae.Pay_Type_Code = acc.CustomerERPId;
                            else if (NAVTimesheetCustomFieldval.Contains("User Vendor Number"))
                                ae.Pay_Type_Code = acc.VendorNumber;
                            else if (NAVTimesheetCustomFieldval.Contains("Time Type Code"))
                                ae.Pay_Type_Code = acc.TimeTypeERPId;
                            else if (NAVTimesheetCustomFieldval.Contains("Time Type"))
                                ae.Pay_Type_Code = acc.TimeType;
                        }

                        // Chargeable is sent as the text "True" or "False", and only when the
                        // value names "Billing Type".
                        if (NAVTimesheetEnableCustomField1 && !string.IsNullOrEmpty(NAVTimesheetCustomFieldKey1) && NAVTimesheetCustomFieldKey1 == "Chargeable")
                        {
                            if (NAVTimesheetCustomFieldval1.Contains("Billing Type"))
                            {
                                // Only the exact billing code "N/B" counts as non-chargeable; any
                                // other code, null included, gives "True".
                                if (acc.ProjectTaskBillingCodeERPId == "N/B")
                                    ae.Chargeable = "False";
                                else
                                    ae.Chargeable = "True";
                            }
                        }
                        // Each line is created by its own service call, so a failure part way
                        // through leaves earlier lines created.
                        Service.Create(setting.NAVTimesheetBatchName, ref ae);


                    }
                }
                return success;
            }
            catch (Exception ex)
            {
                // Setting the field false makes the catch return false.
                success = false;
                Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry log = new Microsoft.Practices.EnterpriseLibrary.Logging.LogEntry();
                log.Categories.Add("NAV Exception");
                log.Severity = System.Diagnostics.TraceEventType.Critical;

                // This guard lets the empty-list case reach the log with a blank header id instead
                // of throwing again.
                string headerId = timesheet.Count > 0 ? timesheet[0].TimesheetHeaderId.ToString() : "";
                // ex.ToString() puts the exception's type, message and stack trace into the
                // message.
                log.Message = "Exception while processing Timesheet GT " + headerId + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Timesheet GT " + headerId;
                log.Priority = 1;
                // The entry is written with the Critical severity set above.
                Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Write(log);
                return success;
            }

        }
    }
}
