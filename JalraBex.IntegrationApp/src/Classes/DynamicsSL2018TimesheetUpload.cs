/*
 * Writes one timesheet, given as its report rows, into a Dynamics SL 2018 database as a time card.
 * The card has one header and one line per detail id, all written through stored procedures.
 * ExportManagerApprovedTimesheets picks the connection string and hands off to
 * SLProcessTimeCardEntry. That method first runs ValidateTimeCardParams and
 * CheckIfTimeCardWeekExist, each on its own connection and transaction, and goes on only when both
 * report nothing wrong. The header and every line are then written inside one TransactionScope, so
 * they are kept only if all of them come back without an error message. FormatMessage merges the
 * messages the procedures return, and failures are logged and recorded in the shared success
 * field.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Diagnostics;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.GorillaService_Expense;
namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Its only state is the success field, which every failure path writes and which is never set
    /// back to true.
    /// </summary>
    internal class DynamicsSL2018TimesheetUpload
    {
        /// <summary>
        /// Starts true and is only ever set to false; nothing resets it, so once one call on an
        /// instance fails, later calls on the same instance also return false.
        /// </summary>
        private bool success = true;
        /// <summary>
        /// Returns true only if no path in SLProcessTimeCardEntry set success to false. All rows
        /// are taken to belong to one timesheet: the connection string, the GT number and the log
        /// texts come from the first row, so the list must hold at least one row.
        /// </summary>
        public bool ExportManagerApprovedTimesheets(List<vw_ts_TimesheetDataGenericReport> timesheet, IntegrationSettings setting, string compyID)
        {
            try
            {
                
                string DynamicSLConnectionString = string.Empty;
                // When this flag is set, the target database is the one named on the first row
                // rather than the one in the settings.
                if (setting.SLTimesheetGetCompanyInfoFromWeb)
                {
                    DynamicSLConnectionString = timesheet[0].CompanyConnectionString;
                }
                else
                {
                    DynamicSLConnectionString = setting.SLConnectionString;
                }

                // For header id 1234 this gives "GT1234", the number that appears in the log
                // messages of every later step.
                String numbers = "GT" + timesheet[0].TimesheetHeaderId.ToString();               
                SLProcessTimeCardEntry(timesheet, DynamicSLConnectionString, compyID, numbers);
                return success;
            }
            catch (Exception ex)
            {
                // Any exception escaping SLProcessTimeCardEntry ends here and is logged as
                // critical with event id 102; the method then returns false normally.
                success = false;
                LogEntry log = new LogEntry();
                log.Categories.Add("Dynamics SL 2018 Exception");
                log.Severity = TraceEventType.Critical;
                log.Message = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString() + " Exception Message - " + ex.ToString();
                log.EventId = 102;
                log.Title = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString();
                log.Priority = 1;
                Logger.Write(log);
                return success;
            }
        }
        /// <summary>
        /// Runs three steps in order: field validation, a check that the employee has no time card
        /// for the week, then the insert. Each step runs only if the one before it passed, and each
        /// failing branch sets success to false and writes a log entry.
        /// </summary>
        private void SLProcessTimeCardEntry(List<vw_ts_TimesheetDataGenericReport> timesheet, string dynamicsSLConnectionString, string compyID, String TimesheetHeaderId)
        {

            string errorMessage = ""; 
            // ValidateTimeCardParams returns true when errors were found or when it failed, so
            // false here means every line passed.
            bool IsValidated = ValidateTimeCardParams(dynamicsSLConnectionString, timesheet, compyID, TimesheetHeaderId, out errorMessage);

            if (IsValidated == false)
            {
                string WeekErrorMessage = "";
                // Week and employee come from the first row. The check returns true both when a
                // card for that week exists and when the check itself failed, so either case skips
                // the insert and logs WeekErrorMessage.
                bool IsWeekExist = CheckIfTimeCardWeekExist(dynamicsSLConnectionString, timesheet[0].EndDate, TimesheetHeaderId, timesheet[0].ERPId, out WeekErrorMessage);
                if (IsWeekExist == false)
                {               

                //Insert time card entry
                using (TransactionScope scope = new TransactionScope())
                {

                    //Insert Timecard entry
                    SqlConnection sqlConn = new SqlConnection();

                    // The connection is opened inside the scope so it joins that ambient
                    // transaction. The header and all lines written on it are undone together
                    // unless Complete is reached. Opening happens before the try, so a failure to
                    // connect propagates to ExportManagerApprovedTimesheets.
                    sqlConn = new SqlConnection(dynamicsSLConnectionString);
                    sqlConn.Open();
                    try
                    {
                        Service_ExpenseClient svcProxy = ServiceHelper.GetExpenseProxy();
                        // Settings are fetched from the web service on every call with the global
                        // credentials; a failure here lands in the catch below before anything is
                        // written.
                        TblSettings[] svcModels = svcProxy.GetSettings(Global.Username, Global.password);

                        // This value decides which comment becomes each line's description; a
                        // missing key leaves it null, which is treated as "NO" further down.
                        var isEnableDatewiseNoteForTimesheet = svcModels.Where(p => p.SettingKey == "EnableDatewiseNoteForTimesheet").Select(p => p.SettingValue.ToString()).FirstOrDefault();

                        string docnobr = "";
                        DateTime? pedate = null;

                        SqlCommand command = new SqlCommand();
                        command.Connection = sqlConn;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.CommandText = "SP_Gorilla_SL2018_CreateTimeCardEntryHeader";

                        SqlParameter param2 = new SqlParameter("@pedate", SqlDbType.DateTime);
                        SqlParameter param3 = new SqlParameter("@Totalhours", SqlDbType.Decimal);
                        SqlParameter param7 = new SqlParameter("@CpnyId", SqlDbType.Char, 10);
                        SqlParameter param8 = new SqlParameter("@employeeId", SqlDbType.VarChar, 10);
                        SqlParameter param12 = new SqlParameter("@user2", SqlDbType.Char, 30);
                        SqlParameter param13 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);
                        param13.Direction = ParameterDirection.Output;

                        // The procedure returns the new card's document number here, and every
                        // line inserted below is keyed by it.
                        SqlParameter param15 = new SqlParameter("@docnobr", SqlDbType.Char, 10);
                        param15.Direction = ParameterDirection.Output;

                        // Rows with a null Time are skipped by this sum, so the header total
                        // counts only rows that have hours.
                        decimal? totalhours = timesheet.Sum(x => x.Time);
                        param3.Value = totalhours;
                        param7.Value = compyID;

                        //employee id
                        if (timesheet[0].ERPId != null && timesheet[0].ERPId != "")
                        {
                            param8.Value = timesheet[0].ERPId;
                        }

                        //Timesheet id
                        if (timesheet[0].TimesheetHeaderId > 0)
                        {
                            param12.Value = "GT"+ timesheet[0].TimesheetHeaderId.ToString();
                        }

                        param2.Value = timesheet[0].EndDate;
                        pedate = timesheet[0].EndDate;

                        command.Parameters.Add(param2);
                        command.Parameters.Add(param3);
                        command.Parameters.Add(param7);
                        command.Parameters.Add(param8);
                        command.Parameters.Add(param12);
                        command.Parameters.Add(param13);
                        command.Parameters.Add(param15);

                        command.ExecuteNonQuery();

                        errorMessage = command.Parameters["@ErrorMessage"].Value.ToString();
                        var output = command.Parameters["@docnobr"].Value.ToString();

                        docnobr = output;
                        // The output is read as text and parsed. An empty or non-numeric document
                        // number throws here, which lands in the catch and rolls the header back.
                        int docid = Convert.ToInt32(docnobr);

                        // Lines are written only when the header call gave a positive number and
                        // no message. Otherwise the else branch logs errorMessage and the scope
                        // ends without Complete, discarding the header.
                        if (docid > 0 && string.IsNullOrEmpty(errorMessage))
                        {                    

                        // Each TimesheetDetailId becomes one time card line. Its rows fill
                        // @day1_hr to @day7_hr by date, day1 being the line's earliest date. For
                        // 8 hours on Monday and 2 on Wednesday the line gets day1=8, day3=2 and
                        // @total_hrs=10.
                        List<IGrouping<int, vw_ts_TimesheetDataGenericReport>> transTimesheet = timesheet.GroupBy(s => s.TimesheetDetailId).ToList();

                        // _ErrorMessag gathers every line's message through FormatMessage, and
                        // WarningMsg takes its final value after the loop.
                        string WarningMsg = "";
                        string _ErrorMessag = "";

                        // Each group gets a fresh command and fresh parameters, so nothing from
                        // one line carries into the next; day slots the group does not fill stay
                        // without a value.
                        foreach (var element in transTimesheet)
                            {
                                SqlCommand command12 = new SqlCommand();
                                command12.Connection = sqlConn;
                                command12.CommandType = System.Data.CommandType.StoredProcedure;
                                command12.CommandText = "SP_Gorilla_SL2018_CreateTimeCardLineDetails";

                                SqlParameter param0 = new SqlParameter("@docnobr", SqlDbType.VarChar, 10);
                                param0.Value = output;

                                SqlParameter param1 = new SqlParameter("@CpnyId", SqlDbType.Char, 10);
                                SqlParameter param2_1 = new SqlParameter("@employeeId", SqlDbType.VarChar, 10);
                                SqlParameter param3_1 = new SqlParameter("@projectId", SqlDbType.VarChar, 10);
                                SqlParameter param4 = new SqlParameter("@taskId", SqlDbType.VarChar, 10);
                                SqlParameter param5 = new SqlParameter("@taskdate", SqlDbType.DateTime);
                                SqlParameter param6 = new SqlParameter("@task_description", SqlDbType.VarChar, 30);
                                SqlParameter param7_1 = new SqlParameter("@day1_hr", SqlDbType.Decimal);
                                SqlParameter param8_1 = new SqlParameter("@day2_hr", SqlDbType.Decimal);
                                SqlParameter param9 = new SqlParameter("@day3_hr", SqlDbType.Decimal);
                                SqlParameter param10 = new SqlParameter("@day4_hr", SqlDbType.Decimal);
                                SqlParameter param11 = new SqlParameter("@day5_hr", SqlDbType.Decimal);
                                SqlParameter param12_1 = new SqlParameter("@day6_hr", SqlDbType.Decimal);
                                SqlParameter param13_1 = new SqlParameter("@day7_hr", SqlDbType.Decimal);
                                SqlParameter param16 = new SqlParameter("@commentnote", SqlDbType.VarChar, 254);
                                SqlParameter param14 = new SqlParameter("@total_hrs", SqlDbType.Decimal);
                                SqlParameter param15_1 = new SqlParameter("@Billable", SqlDbType.Char, 1);
                                SqlParameter param17 = new SqlParameter("@pedate", SqlDbType.DateTime);

                                SqlParameter param35 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);
                                param35.Direction = ParameterDirection.Output;

                                int j = 0;
                                decimal totalhours_1 = 0;

                                param17.Value = pedate;

                                // Only the text YES or NO, in any case, picks a comment field; any
                                // other setting value gives an empty description.
                                var isdatewise = (!string.IsNullOrEmpty(isEnableDatewiseNoteForTimesheet)) ? isEnableDatewiseNoteForTimesheet.ToUpper() : "NO";

                                foreach (var timesheetdetails in element)
                                {
                                    
                                        // Time.Value throws when a row has no hours, which rolls
                                        // back the whole card through the catch, whereas the
                                        // header total simply skipped such rows.
                                        totalhours_1 = totalhours_1 + timesheetdetails.Time.Value;

                                        // Company, billable flag, employee, project, task, date
                                        // and description come from the group's first row only;
                                        // later rows add only hours.
                                        if (j == 0)
                                        {
                                            param1.Value = compyID;

                                            // A BillingCodeERPId of exactly "Billable" sends a
                                            // blank; anything else, including null or empty, sends
                                            // "N".
                                            param15_1.Value = (string.IsNullOrEmpty(timesheetdetails.BillingCodeERPId) ? "N"
                                            : timesheetdetails.BillingCodeERPId == "Billable" ? " " : "N");

                                            if (timesheetdetails.ERPId != null && timesheetdetails.ERPId != "")
                                            {
                                                param2_1.Value = timesheetdetails.ERPId;
                                            }

                                            if (timesheetdetails.ProjectERPId != null && timesheetdetails.ProjectERPId != "")
                                            {
                                                param3_1.Value = timesheetdetails.ProjectERPId;
                                            }

                                            if (timesheetdetails.ProjectTaskERPId != null && timesheetdetails.ProjectTaskERPId != "")
                                            {
                                                param4.Value = timesheetdetails.ProjectTaskERPId;
                                            }

                                            // @taskdate is the first row's date, which need not be
                                            // the group's earliest, and is left unset when that
                                            // row has no date.
                                            if (timesheetdetails.TimeEntryDate.HasValue && timesheetdetails.TimeEntryDate.HasValue)
                                            {
                                                param5.Value = timesheetdetails.TimeEntryDate;
                                            }

                                            // With the setting YES and a null DetailComment, the
                                            // description is empty even if Comments has text, and
                                            // the same holds the other way round for NO.
                                            if (isdatewise == "YES" && timesheetdetails.DetailComment != null)
                                            {
                                                param6.Value = timesheetdetails.DetailComment;
                                            }
                                            else if(isdatewise == "NO" && timesheetdetails.Comments != null) 
                                            {
                                                param6.Value = timesheetdetails.Comments;
                                            }
                                            else
                                            {
                                                param6.Value = "";
                                            }                                            

                                            // @commentnote receives the same text as
                                            // @task_description.
                                            param16.Value = param6.Value;

                                            param2.Value = timesheet[0].EndDate;
                                        }

                                        //update to what day it was worked
                                        switch ((timesheetdetails.TimeEntryDate - element.Min(x => x.TimeEntryDate))?.Days ?? j)
                                        {
                                            // The slot is the row's whole-day offset from the
                                            // group's earliest date; if either date is null, the
                                            // row's position j is used instead. Two rows on the
                                            // same day write the same slot, so the later one
                                            // replaces the earlier there while both still count in
                                            // the total.
                                            case 0:
                                                param7_1.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 1:
                                                param8_1.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 2:
                                                param9.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 3:
                                                param10.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 4:
                                                param11.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 5:
                                                param12_1.Value = timesheetdetails.Time.Value;
                                                break;
                                            case 6:
                                                param13_1.Value = timesheetdetails.Time.Value;
                                                break;
                                            default:
                                                break;
                                        }                                    
                                    
                                    // j counts every row in the group. Rows more than six days
                                    // after the earliest get no day slot, but their hours still go
                                    // into @total_hrs.
                                    j++;
                                }
                                // The line total sums every row in the group. It can therefore
                                // differ from the sum of the seven slots when rows share a day or
                                // fall more than six days after the earliest.
                                param14.Value = totalhours_1;

                                //Add parameters to run insert statement
                                command12.Parameters.Add(param0);
                                command12.Parameters.Add(param1);
                                command12.Parameters.Add(param2_1);
                                command12.Parameters.Add(param3_1);
                                command12.Parameters.Add(param4);
                                command12.Parameters.Add(param5);
                                command12.Parameters.Add(param6);
                                command12.Parameters.Add(param7_1);
                                command12.Parameters.Add(param8_1);
                                command12.Parameters.Add(param9);
                                command12.Parameters.Add(param10);
                                command12.Parameters.Add(param11);
                                command12.Parameters.Add(param12_1);
                                command12.Parameters.Add(param13_1);
                                command12.Parameters.Add(param14);
                                command12.Parameters.Add(param15_1);
                                command12.Parameters.Add(param16);
                                command12.Parameters.Add(param17);
                                command12.Parameters.Add(param35);
                                
                                command12.ExecuteNonQuery();

                                var msg = command12.Parameters["@ErrorMessage"].Value.ToString();
                                // Messages from all lines are merged with repeated parts dropped,
                                // so the log lists each distinct problem once.
                                _ErrorMessag = FormatMessage(msg, _ErrorMessag);

                            }

                            WarningMsg = _ErrorMessag;

                            // A message from any line keeps the scope from completing; disposing
                            // it without Complete rolls back the header and every line already
                            // written.
                            if (string.IsNullOrEmpty(WarningMsg))
                            {
                                // Complete marks the transaction to commit, and disposing the
                                // scope here commits it before the finally closes the connection.
                                scope.Complete();
                                scope.Dispose();
                            }
                            else
                            {
                                // Line errors are logged as a validation error with the merged
                                // messages; the header written earlier is rolled back together
                                // with the lines.
                                success = false;
                                LogEntry log = new LogEntry();
                                log.TimeStamp = DateTime.Now;
                                log.Categories.Add("Update UnSuccessful");
                                log.Message = "Error while Exporting Line Details for Timesheet Number =" + TimesheetHeaderId + " Error Message - " + WarningMsg;
                                log.EventId = 1;
                                log.Title = "Validation Error";
                                log.Priority = 1;
                                Logger.Write(log);
                            }
                        }
                        else
                        {
                            // Reached when the header procedure gave a message or a non-positive
                            // number; nothing was committed.
                            success = false;
                            LogEntry log = new LogEntry();
                            log.TimeStamp = DateTime.Now;
                            log.Categories.Add("Update UnSuccessful");
                            log.Message = "Error while Exporting Header Details for Timesheet Number =" + TimesheetHeaderId + " Error Message - " + errorMessage;
                            log.EventId = 1;
                            log.Title = "Validation Error";
                            log.Priority = 1;
                            Logger.Write(log);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Disposing the scope without Complete rolls back whatever was written on
                        // this connection before the exception.
                        scope.Dispose();
                        success = false;
                        LogEntry log = new LogEntry();
                        log.Categories.Add("Dynamics SL 2018 Exception");
                        log.Severity = TraceEventType.Critical;
                        log.Message = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString() + " Exception Message - " + ex.ToString();
                        log.EventId = 102;
                        log.Title = "Exception while processing Timesheet GT " + timesheet[0].TimesheetHeaderId.ToString();
                        log.Priority = 1;
                        Logger.Write(log);
                    }
                    finally
                    {
                        // The connection is closed whatever the outcome; the using block then ends
                        // the scope.
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                }
            }
                else
                {
                    // A card for this week already exists, or the check failed; nothing is
                    // written.
                    success = false;
                    LogEntry log = new LogEntry();
                    log.TimeStamp = DateTime.Now;
                    log.Categories.Add("Update UnSuccessful");
                    log.Message = "Error while processing Timesheet Number =" + TimesheetHeaderId + " Error Message - " + WeekErrorMessage;
                    log.EventId = 1;
                    log.Title = "Validation Error";
                    log.Priority = 1;
                    Logger.Write(log);
                }
            }
            else
            {
                // Validation found errors or failed; errorMessage holds the merged messages or
                // "Error in execution".
                success = false;
                LogEntry log1 = new LogEntry();
                log1.TimeStamp = DateTime.Now;
                log1.Categories.Add("Dynamics SL 2018 Exception");
                log1.Message = "Error while processing Timesheet Number =" + TimesheetHeaderId + " Error Message - " + errorMessage;
                log1.EventId = 1;
                log1.Title = "Validation Error";
                log1.Priority = 1;
                Logger.Write(log1);
            }
        }

        /// <summary>
        /// Asks one stored procedure whether the employee already has a time card for the given
        /// week end date. Returns true when it has, and also when anything throws; in that case
        /// weekErrorMessage is "Error in execution", so a failed check blocks the upload.
        /// </summary>
        private bool CheckIfTimeCardWeekExist(string dynamicsSLConnectionString, DateTime? weekEndDate, String TimesheetHeaderId,  string _employeeId, out string weekErrorMessage)
        {
            bool IsWeekExist = false;
            using (TransactionScope scope = new TransactionScope())
            {

                SqlConnection sqlConn = new SqlConnection();
                sqlConn = new SqlConnection(dynamicsSLConnectionString);
                sqlConn.Open();
                try
                {
                    SqlCommand command = new SqlCommand();
                    command.Connection = sqlConn;
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.CommandText = "SP_Gorilla_Validate_WeekEntryExist";

                       SqlParameter param1 = new SqlParameter("@WeekEndDate", SqlDbType.DateTime);
                        SqlParameter param2 = new SqlParameter("@employeeId", SqlDbType.VarChar, 10);
                        param2.Value = _employeeId;

                        SqlParameter param3 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 500);
                        param3.Direction = ParameterDirection.Output;

                        SqlParameter param4 = new SqlParameter("@IsWeekEntryExists", SqlDbType.Decimal);
                        param4.Direction = ParameterDirection.Output;
                        param1.Value = weekEndDate;
                        command.Parameters.Add(param1);
                        command.Parameters.Add(param2);
                        command.Parameters.Add(param3);
                        command.Parameters.Add(param4);
                        command.ExecuteNonQuery();

                        weekErrorMessage = command.Parameters["@ErrorMessage"].Value.ToString();

                        // The decimal output converts to true when it is non-zero; a null output
                        // cannot be converted and throws, and the catch turns that into true.
                        IsWeekExist = Convert.ToBoolean(command.Parameters["@IsWeekEntryExists"].Value);

                        // Completing and disposing the scope here ends the transaction before the
                        // value is returned, and the finally still closes the connection.
                        scope.Complete();
                        scope.Dispose();
                        return IsWeekExist;

                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    LogEntry log = new LogEntry();
                    log.Categories.Add("Dynamics SL 2018 Exception");
                    log.Severity = TraceEventType.Critical;
                    log.Message = "Exception while processing Timesheet Number =" + TimesheetHeaderId + " Exception Message - " + ex.ToString();
                    log.EventId = 102;
                    log.Title = "Exception while Validating Week End Date.";
                    log.Priority = 1;
                    Logger.Write(log);
                    weekErrorMessage = "Error in execution";
                    return true;
                }
                finally
                {
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
        }

        private bool ValidateTimeCardParams(string dynamicsSLConnectionString, List<vw_ts_TimesheetDataGenericReport> timesheet, string compyID, String TimesheetHeaderId, out string ErrorMessage)
        {

            bool IsErrorOccur = false;

            using (TransactionScope scope = new TransactionScope())
            {

                SqlConnection sqlConn = new SqlConnection();
                sqlConn = new SqlConnection(dynamicsSLConnectionString);
                sqlConn.Open();

                try
                {
                    // OrderBy sorts on the key that every row of the group shares, so it keeps the
                    // list order, and First is that detail's earliest row in the list. Rows with
                    // detail ids 5, 5 and 7 give two calls.
                    var elements = timesheet.GroupBy(element => element.TimesheetDetailId).Select(
                        groups => groups.OrderBy(p => p.TimesheetDetailId).First());

                    string _ErrorMessage = "";
                    int _ErrorCount = 0;
                    int i = 0;

                    foreach (var element in elements)
                    {
                        SqlCommand command = new SqlCommand();
                        command.Connection = sqlConn;
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.CommandText = "SP_Validate_DynamicSL2018Inputs";

                        SqlParameter param1 = new SqlParameter("@EmployeeId", SqlDbType.VarChar, 10);
                        SqlParameter param2 = new SqlParameter("@CompanyId", SqlDbType.VarChar, 10);
                        SqlParameter param3 = new SqlParameter("@ProjectID", SqlDbType.VarChar, 16);
                        SqlParameter param4 = new SqlParameter("@TaskID", SqlDbType.VarChar, 32);
                        SqlParameter param5 = new SqlParameter("@ErrorMessage", SqlDbType.VarChar, 1000);
                        param5.Direction = ParameterDirection.Output;
                        SqlParameter param6 = new SqlParameter("@ErrorCount", SqlDbType.Int);
                        param6.Direction = ParameterDirection.Output;

                        
                            // Company always has a value; an empty employee, project or task id
                            // leaves that parameter without one.
                            param2.Value = compyID;

                            //employee id
                            if (element.ERPId != null && element.ERPId != "")
                            {
                                param1.Value = element.ERPId;
                            }

                            if (element.ProjectERPId != null && element.ProjectERPId != "")
                            {
                                param3.Value = element.ProjectERPId;
                            }

                            if (element.ProjectTaskERPId != null && element.ProjectTaskERPId != "")
                            {
                                param4.Value = element.ProjectTaskERPId;
                            }
                        
                        command.Parameters.Add(param1);
                        command.Parameters.Add(param2);
                        command.Parameters.Add(param3);
                        command.Parameters.Add(param4);
                        command.Parameters.Add(param6);
                        command.Parameters.Add(param5);

                        command.ExecuteNonQuery();

                        // Only non-empty messages are merged, each combined with the earlier ones
                        // through FormatMessage.
                        string msg = command.Parameters["@ErrorMessage"].Value.ToString();
                        if (!string.IsNullOrEmpty(msg))
                        {
                            _ErrorMessage = FormatMessage(msg, _ErrorMessage);
                        }

                        // A null @ErrorCount cannot be converted and throws, so the method ends in
                        // the catch and reports failure.
                        _ErrorCount = _ErrorCount + (Convert.ToInt32(command.Parameters["@ErrorCount"].Value));
                        i++;
                    }

                    ErrorMessage = _ErrorMessage;

                    // The count alone decides the result. Messages returned with a zero count are
                    // still passed out in ErrorMessage but do not stop the upload.
                    IsErrorOccur = _ErrorCount > 0 ? true : false;

                    scope.Complete();
                    scope.Dispose();

                    return IsErrorOccur;

                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    LogEntry log = new LogEntry();
                    log.Categories.Add("Dynamics SL 2018 Exception");
                    log.Severity = TraceEventType.Critical;
                    log.Message = "Exception while processing Timesheet Number =" + TimesheetHeaderId + " Exception Message - " + ex.ToString();
                    log.EventId = 102;
                    log.Title = "Exception while Validating parameters";
                    log.Priority = 1;
                    Logger.Write(log);
                    ErrorMessage = "Error in execution";
                    // Any failure counts as an error, so the caller skips the upload and logs
                    // "Error in execution".
                    return true;
                }
                finally
                {
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Merges a new, possibly comma-separated message into the running one without repeating
        /// parts. Running "Invalid project" with new "invalid project,Invalid task" gives "Invalid
        /// project, Invalid task": the first part is found case-insensitively and dropped, and the
        /// second is appended after ", ".
        /// </summary>
        private string FormatMessage(string msg, string _ErrorMessag)
        {
            // A null or empty new message leaves the running one unchanged.
            if (string.IsNullOrEmpty(msg))
            {
                return _ErrorMessag;
            }
            // The first message is taken whole, with no splitting and no removal of repeats inside
            // it.
            if (string.IsNullOrEmpty(_ErrorMessag))
            {
                _ErrorMessag = msg;
            }

            else
            {
                string[] strArray = msg.Split(',');
                foreach (string str in strArray)
                {
                    // The test is a substring match, so a part that occurs inside text already
                    // gathered, such as "task" inside "Invalid task", is dropped too. Parts are
                    // not trimmed, so a space after a comma in the new message stays at the start
                    // of the appended part.
                    if (!_ErrorMessag.ToLower().Contains(str.ToLower()))
                    {
                        _ErrorMessag = _ErrorMessag + ", " + str;
                    }
                }
            }
            return _ErrorMessag;
        }
    }
}
