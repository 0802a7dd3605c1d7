/*
 * Turns the rows of one approved Gorilla timesheet into a Dynamics GP Project Accounting timesheet
 * transaction and submits it through eConnect. ExportManagerApprovedTimesheets builds a header
 * from the first row and one line for each row with positive time. It serializes the eConnect
 * document to a local XML file, reads it back as a string and passes it to
 * CreateTransactionEntity. The header's reporting period comes from
 * GetTimesheetReportingPeriodNew, which asks the timesheet service for the start of the year and
 * then counts weeks or half-months according to ProjectSettings. Failures are written to the
 * Enterprise Library log and reported as a false return rather than thrown.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Timesheet;

namespace JalraBex.IntegrationApp.Classes
{


    internal class GP2013TimesheetUpload
    {

        //Gorilla
        ProjectSettings setting = new ProjectSettings();
        /// <summary>
        /// Replaced with a fresh proxy on every GetStartDateOftheYear call.
        /// </summary>
        private Service_TimesheetClient SvrTimesheet = null;
        /// <summary>
        /// Taken from the first row on each export. When it is non-empty and
        /// GPTimesheetGetCompanyInfoFromWeb is set, it replaces ERPConnectionUrl as the eConnect
        /// connection string.
        /// </summary>
        private string companyConnection = "";
        /// <summary>
        /// Value returned by ExportManagerApprovedTimesheets; either catch block sets it to false.
        /// </summary>
        private bool success = true;
        /// <summary>
        /// Expense service proxy, used here only to read the web settings list.
        /// </summary>
        private JalraBex.IntegrationApp.GorillaService_Expense.Service_ExpenseClient SvrExp = null;

        #region GP Timesheets - Import GL Posting Date
        /// <summary>
        /// Upload Manager Approved Timesheets
        /// </summary>
        /// <param name="timesheet"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool ExportManagerApprovedTimesheets(List<vw_ts_TimesheetDataGenericReport> timesheet, String username, String password)
        {
            try
            {
                using (eConnectMethods gorillaSolutions = new eConnectMethods())
                {
                    // All rows are treated as one timesheet: the header values, the employee and
                    // the connection string all come from timesheet[0]. An empty list throws here
                    // and again in this block's catch, so it ends up in the outer catch, logged as
                    // a connection exception.
                    try
                    {
                        // en-US formatting is used for the document date so it reads
                        // month/day/year whatever the machine culture is.
                        DateTimeFormatInfo dateTimeFormatInfo = new CultureInfo("en-US").DateTimeFormat;
                        String eConnectString = "";
                        eConnectString = timesheet[0].ERPId;

                        // The GL posting date is the timesheet start date; a null StartDate throws
                        // here and is logged as a processing error.
                        DateTime glDate = timesheet[0].StartDate.Value;
                        // The invariant "d" pattern gives month/day/four-digit year, the same form
                        // as PADOCDT.
                        String glDateTimeDetails = glDate.ToString("d", DateTimeFormatInfo.InvariantInfo);
                        SvrExp = ServiceHelper.GetExpenseProxy();
                        // Settings are fetched with the global credentials, not the username and
                        // password passed in.
                        var settings = SvrExp.GetSettings(Global.Username, Global.password);

                        // Null when the key is missing; the value picks which comment the line
                        // loop below sends.
                        String EnableDatewiseNoteForTimesheet = settings
                                                                .Where(p => p.SettingKey == "EnableDatewiseNoteForTimesheet")
                                                                .Select(p => p.SettingValue.ToString())
                                                                .FirstOrDefault();
                        
                        taPATimeSheetHdrInsert header = new taPATimeSheetHdrInsert();
                        header.PATSTYP = 1;
                        // Lines use the same "GT" plus header id number, which ties them to this
                        // header.
                        header.PATSNO = "GT" + timesheet[0].TimesheetHeaderId.ToString();
                        // The document date is the run date, not a date taken from the timesheet.
                        header.PADOCDT = System.DateTime.Today.ToString("MM/dd/yyyy", dateTimeFormatInfo);
                        header.BACHNUMB = setting.GpTimesheetBatchName;
                        // The template lookup runs only when the web flag is on and the configured
                        // name contains "GT"; otherwise the configured name is used as is.
                        // Matching is exact, so "GT {Cost Center Code}" with cost center 410 gives
                        // "GT 410", while any other name containing "GT" becomes "GORILLA".
                        if (setting.GPTimesheetGetBatchInfoFromWeb && setting.GpTimesheetBatchName.Contains("GT"))
                        {
                            switch (setting.GpTimesheetBatchName)
                            {
                                case "GT {Business Unit Code}":
                                    header.BACHNUMB = "GT " + timesheet[0].BusinessUnit;
                                    break;
                                case "GT {Business Unit Description}":
                                    header.BACHNUMB = "GT " + timesheet[0].BusinessUnitDescription;
                                    break;
                                case "GT {Cost Center Code}":
                                    header.BACHNUMB = "GT " + timesheet[0].CostCenter;
                                    break;
                                case "GT {Cost Center Description}":
                                    header.BACHNUMB = "GT " + timesheet[0].CostCenterDescription;
                                    break;
                                default:
                                    header.BACHNUMB = "GORILLA";
                                    break;
                            }
                        }
                        header.EMPLOYID = eConnectString;
                        // Period number derived from the timesheet start date, costing one
                        // timesheet service call.
                        header.PAREPD = GetTimesheetReportingPeriodNew(Convert.ToDateTime(timesheet[0].StartDate), username, password);
                        header.PAREPDT = glDateTimeDetails;
                        header.CURNCYID = "Z-US$";
                        header.PAREFNO = "";
                        header.PAreptsuff = "";
                        header.PACOMM = "";
                        // The array size must equal the number of rows passing the same Time > 0
                        // test used in the loop. Changing one filter without the other leaves null
                        // slots or overruns the array.
                        int totalCount = (from t in timesheet
                                          where t.Time > 0
                                          select t).Count();

                        taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert[] gpTimesheetsLines = new taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert[totalCount];
                        // Starts at -1 because it is incremented before use, so the first kept row
                        // lands at index 0.
                        int lineCounter = -1;
                        foreach (vw_ts_TimesheetDataGenericReport ts in timesheet)

                        {
                            if (ts.Time > 0)
                            {
                                lineCounter++;
                                taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert line = new taPATimeSheetLineInsert_ItemsTaPATimeSheetLineInsert();
                                DateTime dt = ts.TimeEntryDate.Value;
                                String tempDateTimeDetails2 = dt.ToString("d", DateTimeFormatInfo.InvariantInfo);
                                line.PATSTYP = 1;
                                line.PATSNO = "GT" + ts.TimesheetHeaderId.ToString();
                                line.EMPLOYID = ts.ERPId;
                                line.CURNCYID = "Z-US$";
                                // Empty and "NA" ERP ids mean "not set": the line field keeps its
                                // default instead of being sent.
                                if (!(String.IsNullOrEmpty(ts.BillingCodeERPId)) && !(ts.BillingCodeERPId.Equals("NA")))
                                    line.PAbllngtype = GetBilingGPId(ts.BillingCodeERPId);
                                line.PADT = tempDateTimeDetails2;
                                if (!(String.IsNullOrEmpty(ts.ProjectERPId)) && !(ts.ProjectERPId.Equals("NA"))) { line.PAPROJNUMBER = ts.ProjectERPId; }
                                if (!(String.IsNullOrEmpty(ts.ProjectTaskERPId)) && !(ts.ProjectTaskERPId.Equals("NA"))) { line.PACOSTCATID = ts.ProjectTaskERPId; }
                                line.PAQtyQ = Convert.ToDecimal(ts.Time);
                                if (!(String.IsNullOrEmpty(ts.TimeTypeERPId)) && !(ts.TimeTypeERPId.Equals("NA"))) { line.PAPayCode = ts.TimeTypeERPId; }
                                // Only a missing setting or the exact value "NO" keeps the row's
                                // Comments. Any other value, such as "no" or "YES", sends the
                                // per-date DetailComment.
                                if (EnableDatewiseNoteForTimesheet == null || EnableDatewiseNoteForTimesheet == "NO")
                                {
                                    line.PAtx500 = ts.Comments;
                                }

                                else
                                {
                                    line.PAtx500 = ts.DetailComment;
                                }

                                gpTimesheetsLines[lineCounter] = line;
                            }
                        }
                        PATimeSheetsType tssheet = new PATimeSheetsType();
                        tssheet.taPATimeSheetHdrInsert = header;
                        tssheet.taPATimeSheetLineInsert_Items = gpTimesheetsLines;

                        PATimeSheetsType[] tsSheetArray = new PATimeSheetsType[] { tssheet };
                        eConnectType eConnect = new eConnectType();
                        eConnect.PATimeSheetsType = tsSheetArray;


                        // The file is created in the current working directory and overwritten on
                        // each call. Closing the writer also closes the stream, which must happen
                        // before the file is reloaded below.
                        FileStream fs = new FileStream("ProjectTimesheet.xml", System.IO.FileMode.Create);
                        System.Xml.XmlTextWriter writer = new XmlTextWriter(fs, new UTF8Encoding());
                        XmlSerializer xs = new XmlSerializer(eConnect.GetType());
                        // Serialize using the XmlTextWriter.
                        xs.Serialize(writer, eConnect);
                        writer.Close();
                        XmlDocument doc = new XmlDocument();
                        doc.Load("ProjectTimesheet.xml");
                        string document = doc.OuterXml;
                        string documentType = "";
                        companyConnection = timesheet[0].CompanyConnectionString;

                        // The row's own connection string wins only when it is non-empty and the
                        // web flag is set; otherwise the configured ERPConnectionUrl is used.
                        if (companyConnection != null
                            && companyConnection != ""
                            && setting.GPTimesheetGetCompanyInfoFromWeb
                            )
                        {
                            documentType = companyConnection;
                        }
                        else
                        {
                            documentType = setting.ERPConnectionUrl;
                        }
                        // The returned string is not inspected; the export counts as successful
                        // when this call returns without throwing.
                        String transactionResults = gorillaSolutions.CreateTransactionEntity(documentType, document);
                    }
                    catch (Exception ex)
                    {
                        success = false;

                        LogEntry entry2 = new LogEntry();
                        entry2.Categories.Add("GP Exception");
                        entry2.Severity = System.Diagnostics.TraceEventType.Critical;
                        entry2.Message = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString() + " Transaction Count -  Exception Message - " + ex.ToString();
                        entry2.EventId = 102;
                        entry2.Title = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString();
                        entry2.Priority = 1;
                        Logger.Write(entry2);
                    }
                    finally
                    {
                        gorillaSolutions.Dispose();

                    }

                }



                return success;
            }
            catch (Exception ex)
            {
                // Reached for failures outside the inner block, such as creating the eConnect
                // object or an exception thrown while logging in the inner catch.
                success = false;

                LogEntry entry2 = new LogEntry();
                entry2.Categories.Add("GP Connection Exception");
                entry2.Severity = System.Diagnostics.TraceEventType.Critical;
                entry2.Message = "GP Connection Exception Exception Message - " + ex.ToString();
                entry2.EventId = 102;
                entry2.Title = "GP Connection Exception";
                entry2.Priority = 1;
                Logger.Write(entry2);

                return success;
            }
        }
        #endregion


        //Service
        public DateTime GetStartDateOftheYear(String username, String password)
        {
            try
            {
                // Each call creates a new timesheet proxy, stores it in SvrTimesheet and makes one
                // service call.
                SvrTimesheet = ServiceHelper.GetTimesheetProxy();
                return SvrTimesheet.GetStartDateOftheYear(username, password);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Returns the period number for dtPassed, counted from the year start returned by the
        /// service. The period type comes from setting.TimesheetReportingPeriod, and any value
        /// other than "Weekly" or "Bi-Monthly" returns 0.
        /// </summary>
        public int GetTimesheetReportingPeriodNew(DateTime dtPassed, String username, String password)
        {
            try
            {
                int dt = 0;
                DateTime dtStartTemp = GetStartDateOftheYear(username, password);  //Start date of selected year in web.

                // Whole days between the two dates, with time of day ignored; negative when
                // dtPassed is before the year start.
                int totalDays = dtPassed.Date.Subtract(dtStartTemp.Date).Days;

                string period = setting.TimesheetReportingPeriod;
                switch (period)
                {
                    case "Weekly":
                        int totalWeeksInYear = 52;
                        // Days 0 to 6 are week 1 and days 7 to 13 are week 2; for 10 days, 10/7 +
                        // 1 = 2.
                        dt = (totalDays / 7) + 1;
                        // Week numbers above 52 wrap back into 1 to 52. For 370 days, 370/7 + 1 =
                        // 53, remainder 1 and multiplier 1, so 53 - 52 = 1. An exact multiple such
                        // as 104 has remainder 0 and becomes 52.
                        if (dt > totalWeeksInYear)
                        {
                            int remider = dt % totalWeeksInYear;
                            int multiplier = dt / totalWeeksInYear;
                            if (remider == 0)
                            {
                                dt = totalWeeksInYear;
                            }
                            else if (remider >= 1)
                            {
                                dt = dt - totalWeeksInYear * (multiplier);
                            }

                        }

                        break;
                    case "Bi-Monthly":
                        DateTime sDate = dtStartTemp;
                        DateTime eDate = dtPassed;

                        int sMonth = sDate.Month;
                        int eMonth = eDate.Month;
                        int day = eDate.Day;

                        // Month offset from the year's start month, wrapping past December: start
                        // month 4 and passed month 2 give 12 - 4 + 2 = 10.
                        if (eMonth < sMonth)
                        {
                            eMonth = 12 - sMonth + eMonth;
                        }
                        else
                        {
                            eMonth = eMonth - sMonth;
                        }
                        // Each month gives two periods split at the 15th: days 1 to 14 fall in the
                        // first and day 15 onward in the second. With offset 10 and day 20, the
                        // result is 10*2 + 2 = 22.
                        if (day < 15)
                        {
                            dt = (eMonth * 2) + 1;
                        }
                        else
                        {
                            dt = (eMonth * 2) + 2;
                        }
                        break;


                }

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Maps the billing code to a GP billing type number: STD 1, N/C 2, N/B 3. The match is
        /// case-sensitive, and any other code returns 0.
        /// </summary>
        private short GetBilingGPId(String ERPId)
        {
            try
            {
                short billingID = 0;
                switch (ERPId)
                {
                    case "STD":
                        billingID = 1;
                        break;
                    case "N/C":
                        billingID = 2;
                        break;
                    case "N/B":
                        billingID = 3;
                        break;
                }
                return billingID;
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
