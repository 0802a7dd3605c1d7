using ACCPAC.Advantage;
using ACCPAC.Advantage.Types;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using JalraBex.IntegrationApp.NAV2017CustomerService;
using JalraBex.IntegrationApp.NAV2017ProjectDetailsService;
using JalraBex.IntegrationApp.NAV2017ProjectService;
using JalraBex.IntegrationApp.NAV2017ProjectTaskService;
using JalraBex.IntegrationApp.NAVCustomerService;
using JalraBex.IntegrationApp.NAVProjectDetailsService;
using JalraBex.IntegrationApp.NAVProjectService;
using JalraBex.IntegrationApp.NAVProjectTaskService;
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Win32;
using nsoftware.InQB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JalraBex.IntegrationApp.ImportMasters
{
    public class ImportMasterData
    {
        public string ConnectionString { get; set; }

        /// <summary>
        /// The file extension picks the OLE DB provider. The order matters because ".xlsx" also
        /// contains ".xls", so it is tested first. An unknown extension keeps the previous
        /// ConnectionString, and the method still returns true.
        /// </summary>
        public bool SetConnectionString(string FileName)
        {
            bool retValue = false;

            // Contains rather than EndsWith is used, so a folder or name that holds ".csv"
            // anywhere also matches.
            if (FileName.ToLower().Contains(".xlsx"))
                ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=1\"";
            else if (FileName.ToLower().Contains(".xls"))
                ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
            else if (FileName.ToLower().Contains(".csv"))
                ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";
            else if (FileName.ToLower().Contains(".txt"))
                ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='text;HDR=Yes;FMT=Delimited'";

            // Excel providers take the workbook path. Text providers take the folder, and the file
            // itself is then named in the query as the table.
            if (FileName.ToLower().Contains(".xlsx") || FileName.ToLower().Contains(".xls"))
            {
                ConnectionString = string.Format(ConnectionString, FileName);
            }
            else
            {
                string lDirectoryName = Path.GetDirectoryName(FileName);

                ConnectionString = string.Format(ConnectionString, lDirectoryName);
            }
            retValue = true;
            return retValue;
        }

        public List<CustomerInfo> ReadCustomersExcel(string FileName)
        {
            List<CustomerInfo> customerNames = new List<CustomerInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                // Enabled is "YES" only for a case-insensitive yes. Any other value, empty
                // included, gives "NO".
                customerNames = data.Tables[0].AsEnumerable().Select(row =>
                     new CustomerInfo
                     {
                         CustomerName = string.IsNullOrEmpty(Convert.ToString(row[0])) ? string.Empty : Convert.ToString(Convert.ToString(row[0])),
                         CustomerERPId = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(Convert.ToString(row[1])),
                         IsEnabled = (string.IsNullOrEmpty(Convert.ToString(row[2])) || Convert.ToString(row[2]).ToUpper() != "YES") ? "NO" : "YES",
                     }
                     ).ToList();
            }
            return customerNames;
        }

        public List<ProjectInfo> ReadProjectsExcel(string FileName)
        {
            List<ProjectInfo> project = new List<ProjectInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                // Columns 6 to 13 are optional. Sheets with only the first six columns still load,
                // and their budget fields come back as zero, empty, false or null.
                int columnsCount = (data.Tables[0]).Columns.Count;
                project = data.Tables[0].AsEnumerable().Select(row =>
                     new ProjectInfo
                     {
                         CustomerERPId = string.IsNullOrEmpty(Convert.ToString(row[0])) ? string.Empty : Convert.ToString(row[0]),
                         ProjectName = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(row[1]),
                         ProjectERPId = string.IsNullOrEmpty(Convert.ToString(row[2])) ? string.Empty : Convert.ToString(row[2]),
                         StartDate = !string.IsNullOrEmpty(Convert.ToString(row[3])) ? Convert.ToDateTime(Convert.ToString(row[3])) : (DateTime?)null,
                         EndDate = !string.IsNullOrEmpty(Convert.ToString(row[4])) ? Convert.ToDateTime(Convert.ToString(row[4])) : (DateTime?)null,
                         IsClosed = string.IsNullOrEmpty(Convert.ToString(row[5])) ? string.Empty : Convert.ToString(row[5]),
                         BudgetAmount = (columnsCount > 6 && row[6] != null && !string.IsNullOrEmpty(Convert.ToString(row[6]))) ? Convert.ToDecimal(Convert.ToString(row[6])) : decimal.Zero,
                         BudgetCurrencyRate = (columnsCount > 7 && row[7] != null && !string.IsNullOrEmpty(Convert.ToString(row[7]))) ? (Convert.ToDecimal(Convert.ToString(row[7]))) : decimal.Zero,
                         BudgetConvertedAmount = (columnsCount > 8 && row[8] != null && !string.IsNullOrEmpty(Convert.ToString(row[8]))) ? (Convert.ToDecimal(Convert.ToString(row[8]))) : decimal.Zero,
                         BudgetCurrencyCode = (columnsCount > 9 && row[9] != null && !string.IsNullOrEmpty(Convert.ToString(row[9]))) ? (Convert.ToString(row[9])) : string.Empty,
                         BudgetType = (columnsCount > 10 && row[10] != null && !string.IsNullOrEmpty(Convert.ToString(row[10]))) ? (Convert.ToString(row[10])) : string.Empty,
                         BudgetIsEnabled = (columnsCount > 11 && row[11] != null && Convert.ToString(row[11].ToString().ToUpper()) == "YES") ? true : false,
                         BudgetPeriodStartDate = (columnsCount > 12 && row[12] != null && !string.IsNullOrEmpty(Convert.ToString(row[12]))) ? (Convert.ToDateTime(Convert.ToString(row[12]))) : (DateTime?)null,
                         BudgetPeriodEndDate = (columnsCount > 13 && row[13] != null && !string.IsNullOrEmpty(Convert.ToString(row[13]))) ? (Convert.ToDateTime((Convert.ToString(row[13])))) : (DateTime?)null
                     }
                     ).ToList();
            }
            return project;
        }

        public List<ProjectTaskInfo> ReadProjectsTaskExcel(String FileName)
        {
            List<ProjectTaskInfo> projectTask = new List<ProjectTaskInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                int columnsCount = (data.Tables[0]).Columns.Count;
                projectTask = data.Tables[0].AsEnumerable().Select(row =>
                new ProjectTaskInfo
                {
                    ProjectERPId = string.IsNullOrEmpty(Convert.ToString(row[0])) ? string.Empty : Convert.ToString(row[0]),
                    ProjectTask = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(row[1]),
                    ProjectTaskERPId = string.IsNullOrEmpty(Convert.ToString(row[2])) ? string.Empty : Convert.ToString(row[2]),
                    TimeSheetTaskTypeERPId = string.IsNullOrEmpty(Convert.ToString(row[3])) ? string.Empty : Convert.ToString(row[3]),
                    BillingCodeERPId = string.IsNullOrEmpty(Convert.ToString(row[4])) ? string.Empty : Convert.ToString(row[4]),
                    StartDate = !string.IsNullOrEmpty(Convert.ToString(row[5])) ? Convert.ToDateTime(Convert.ToString(row[5])) : (DateTime?)null,
                    EndDate = !string.IsNullOrEmpty(Convert.ToString(row[6])) ? Convert.ToDateTime(Convert.ToString(row[6])) : (DateTime?)null,
                    EstimatedHrsQty = string.IsNullOrEmpty(Convert.ToString(row[7])) ? 0 : Convert.ToDecimal(Convert.ToString(row[7])),
                    EstimatedRatePerHrs = string.IsNullOrEmpty(Convert.ToString(row[8])) ? 0 : Convert.ToDecimal(Convert.ToString(row[8])),
                    EstimatedCost = string.IsNullOrEmpty(Convert.ToString(row[9])) ? 0 : Convert.ToDecimal(Convert.ToString(row[9])),                     
                    BudgetAmount = (columnsCount > 10 && row[10] != null && !string.IsNullOrEmpty(Convert.ToString(row[10]))) ? Convert.ToDecimal(Convert.ToString(row[10])) : decimal.Zero,
                    BudgetCurrencyRate = (columnsCount > 11 && row[11] != null && !string.IsNullOrEmpty(Convert.ToString(row[11]))) ? (Convert.ToDecimal(Convert.ToString(row[11]))) : decimal.Zero,
                    BudgetConvertedAmount = (columnsCount > 12 && row[12] != null && !string.IsNullOrEmpty(Convert.ToString(row[12]))) ? (Convert.ToDecimal(Convert.ToString(row[12]))) : decimal.Zero,
                    BudgetCurrencyCode = (columnsCount > 13 && row[13] != null && !string.IsNullOrEmpty(Convert.ToString(row[13]))) ? (Convert.ToString(row[13])) : string.Empty,
                    BudgetType = (columnsCount > 14 && row[14] != null && !string.IsNullOrEmpty(Convert.ToString(row[14]))) ? (Convert.ToString(row[14])) : string.Empty,
                    BudgetIsEnabled = (columnsCount > 15 && row[15] != null && Convert.ToString(row[15].ToString().ToUpper()) == "YES") ? true : false,
                    BudgetPeriodStartDate = (columnsCount > 16 && row[16] != null && !string.IsNullOrEmpty(Convert.ToString(row[16]))) ? (Convert.ToDateTime(Convert.ToString(row[16]))) : (DateTime?)null,
                    BudgetPeriodEndDate = (columnsCount > 17 && row[17] != null && !string.IsNullOrEmpty(Convert.ToString(row[17]))) ? (Convert.ToDateTime((Convert.ToString(row[17])))) : (DateTime?)null

                }
                     ).ToList();
            }
            return projectTask;
        }
        public List<ProjectUserInfo> ReadProjectUsersExcel(String FileName)
        {
            List<ProjectUserInfo> projectUser = new List<ProjectUserInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                projectUser = data.Tables[0].AsEnumerable().Select(row =>
                new ProjectUserInfo
                {
                    ProjectERPId = string.IsNullOrEmpty(Convert.ToString(row[0])) ? string.Empty : Convert.ToString(row[0]),
                    UserCode = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(row[1]),
                    IsEnabled = string.IsNullOrEmpty(Convert.ToString(row[2])) ? string.Empty : Convert.ToString(row[2])
                }
                     ).ToList();
            }
            return projectUser;
        }

        public List<ProjectManagerInfo> ReadProjectManagersExcel(String FileName)
        {
            List<ProjectManagerInfo> projectUser = new List<ProjectManagerInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                projectUser = data.Tables[0].AsEnumerable().Select(row =>
                new ProjectManagerInfo
                {
                    ProjectERPId = (string.IsNullOrEmpty(Convert.ToString(row[0]))) ? string.Empty : Convert.ToString(row[0]),
                    ManagerCode = (string.IsNullOrEmpty(Convert.ToString(row[1]))) ? string.Empty : Convert.ToString(row[1]),
                    IsEnabled = (string.IsNullOrEmpty(Convert.ToString(row[2]))) ? string.Empty : Convert.ToString(row[2]),
                    IsDefaultManager = (string.IsNullOrEmpty(Convert.ToString(row[3]))) ? string.Empty : Convert.ToString(row[3]),
                    IsReportOnly = (string.IsNullOrEmpty(Convert.ToString(row[4]))) ? string.Empty : Convert.ToString(row[4])
                }
                     ).ToList();
            }
            return projectUser;
        }

        public List<CustomerInfo> GetCustomerListfromNAV()
        {
            List<CustomerInfo> customerInfoToList = new List<CustomerInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportCustomerUserName, psObj.ImportCustomerPassword, psObj.ImportCustomerServerName);

                CustomerList_Service service = new CustomerList_Service();

                service.Credentials = networkCredential;
                CustomerList[] customerList;

                customerList = service.ReadMultiple(null, null, 0);

                foreach (CustomerList customer in customerList)
                {
                    var psObj1 = new ProjectSettings();
                    // The settings object is created again for each customer. A missing or
                    // MinValue cutoff imports no customers at all, rather than all of them.
                    DateTime? ImportDataModifiedAfter_Customer = (DateTime?)psObj1.ImportDataModifiedAfter_Customer;
                    if (ImportDataModifiedAfter_Customer != null && ImportDataModifiedAfter_Customer != DateTime.MinValue)
                    {
                        // The cutoff compares as strictly after, while the GP paths use
                        // on-or-after.
                        if (customer.Last_Date_Modified > ImportDataModifiedAfter_Customer)
                        {
                            CustomerInfo customerInfoOb = new CustomerInfo();

                            customerInfoOb.CustomerERPId = !string.IsNullOrEmpty(customer.No) ? Convert.ToString(customer.No) : "";
                            customerInfoOb.CustomerName = !string.IsNullOrEmpty(customer.Name) ? Convert.ToString(customer.Name) : "";
                            customerInfoOb.IsEnabled = "YES";
                            customerInfoToList.Add(customerInfoOb);
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                throw new Exception(ex.ToString());
            }
            return customerInfoToList.OrderBy(t => t.CustomerName).ToList();
        }

        public List<CustomerInfo> GetCustomerListfromNAV2017andAbove()
        {
            List<CustomerInfo> customerInfoToList = new List<CustomerInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportCustomerUserName, psObj.ImportCustomerPassword, psObj.ImportCustomerServerName);

                CustomerList2017_Service service = new CustomerList2017_Service();

                service.Credentials = networkCredential;
                CustomerList2017[] customerList;

                //Incremental Load
           
                customerList = service.ReadMultiple(null, null, 0);

                foreach (CustomerList2017 customer in customerList)
                {
                    var psObj1 = new ProjectSettings();
                    DateTime? ImportDataModifiedAfter_Customer = (DateTime?) psObj1.ImportDataModifiedAfter_Customer;
                    if (ImportDataModifiedAfter_Customer != null && ImportDataModifiedAfter_Customer != DateTime.MinValue)
                    {
                        if (customer.Last_Date_Modified > ImportDataModifiedAfter_Customer)
                        {
                            CustomerInfo customerInfoOb = new CustomerInfo();

                            customerInfoOb.CustomerERPId = !string.IsNullOrEmpty(customer.No) ? Convert.ToString(customer.No) : "";
                            customerInfoOb.CustomerName = !string.IsNullOrEmpty(customer.Name) ? Convert.ToString(customer.Name) : "";
                            customerInfoOb.IsEnabled = "YES";
                            customerInfoToList.Add(customerInfoOb);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return customerInfoToList.OrderBy(t => t.CustomerName).ToList();
        }

        public List<ProjectInfo> GetProjectListfromNAV()
        {
            List<ProjectInfo> projectInfoToList = new List<ProjectInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();
                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectUserName, psObj.ImportProjectPassword, psObj.ImportProjectServerName);
                JobCard_Service service = new JobCard_Service();
                service.Credentials = networkCredential;

                //Incremental change to fetch latest record by date of modification
                ProjectSettings pset = new ProjectSettings();
                var Modifieddate = pset.ImportDataModifiedAfter_Project;

                //fetching Closed and Order Projects
                JobCard_Filter[] filter = new JobCard_Filter[2];
                JobCard_Filter F1 = new JobCard_Filter();
                JobCard_Fields getData = JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard_Fields.Last_Date_Modified;
                JobCard_Filter F2 = new JobCard_Filter();
                JobCard_Fields getData2 = JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard_Fields.Status;
                // The NAV filter uses US month/day order and ">=". The loop below then drops
                // records modified on exactly the cutoff instant, because it tests for strictly
                // after.
                String date = Modifieddate.ToString("MM/dd/yyyy");
                F1.Field = getData;
                F1.Criteria = ">=" + date.ToString();
                filter[0] = F1;

                F2.Field = getData2;
                // The two filters combine, so only Completed or Order jobs that were modified on
                // or after the cutoff are returned.
                F2.Criteria = "Completed|Order";
                filter[1] = F2;

                JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard[] jobList;
                jobList = service.ReadMultiple(filter, null, 0);


                foreach (JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard jobCardNAV in jobList)
                {
                    // A MinValue cutoff imports nothing, even though the service already filtered.
                    if (Modifieddate != DateTime.MinValue)
                    {

                        if (jobCardNAV.Last_Date_Modified > Modifieddate)
                        {
                            ProjectInfo projInfoOb = new ProjectInfo();
                            DateTime? nullableDate = null;

                            if (Convert.ToBoolean(psObj.chkIsMapProjectCodeToDesc))
                                projInfoOb.ProjectName = !string.IsNullOrEmpty(jobCardNAV.No) ? Convert.ToString(jobCardNAV.No) : "";
                            else
                                projInfoOb.ProjectName = !string.IsNullOrEmpty(jobCardNAV.Description) ? Convert.ToString(jobCardNAV.Description) : "";

                            if (Convert.ToBoolean(psObj.IgnoreCustomersWhileImportingProjects))
                            {
                                projInfoOb.CustomerERPId = null;
                                projInfoOb.CustomerName = null;
                            }
                            else
                            {
                                projInfoOb.CustomerERPId = !string.IsNullOrEmpty(jobCardNAV.Bill_to_Customer_No) ? Convert.ToString(jobCardNAV.Bill_to_Customer_No) : "";
                                projInfoOb.CustomerName = !string.IsNullOrEmpty(jobCardNAV.Bill_to_Name) ? Convert.ToString(jobCardNAV.Bill_to_Name) : "";
                            }
                            projInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobCardNAV.No) ? Convert.ToString(jobCardNAV.No) : "";
                            if (psObj.ConcatenateJobCodeToJobDescription != null && psObj.ConcatenateJobCodeToJobDescription.ToUpper() != "NONE")
                            {

                                // Both spellings are accepted so that either setting value puts
                                // the code first.
                                if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINNING")
                                {
                                    projInfoOb.ProjectName = (!string.IsNullOrEmpty(projInfoOb.ProjectERPId) ? Convert.ToString(projInfoOb.ProjectERPId) : "") + " - " + (!string.IsNullOrEmpty(projInfoOb.ProjectName) ? Convert.ToString(projInfoOb.ProjectName).Trim() : "");

                                }
                                else if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "END")
                                {
                                    projInfoOb.ProjectName = (!string.IsNullOrEmpty(projInfoOb.ProjectName) ? Convert.ToString(projInfoOb.ProjectName) : "") + " - " + (!string.IsNullOrEmpty(projInfoOb.ProjectERPId) ? Convert.ToString(projInfoOb.ProjectERPId).Trim() : "");

                                }
                            }
                            if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                            {
                                projInfoOb.StartDate = null;
                                projInfoOb.EndDate = null;
                            }
                            else
                            {
                                projInfoOb.StartDate = !string.IsNullOrEmpty(Convert.ToString(jobCardNAV.Starting_Date)) ? Convert.ToDateTime(jobCardNAV.Starting_Date) : nullableDate;
                                projInfoOb.EndDate = !string.IsNullOrEmpty(Convert.ToString(jobCardNAV.Ending_Date)) ? Convert.ToDateTime(jobCardNAV.Ending_Date) : nullableDate;
                            }

                            // Only Completed maps to "Closed"; every other status maps to "Open".
                            if (jobCardNAV.Status.ToString().Equals("Completed"))
                                projInfoOb.IsClosed = "Closed";
                            else
                                projInfoOb.IsClosed = "Open";

                            projectInfoToList.Add(projInfoOb);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projectInfoToList.OrderBy(t => t.CustomerERPId).ThenBy(t => t.ProjectName).ToList();
        }
        public List<ProjectInfo> GetProjectListfromNAV2017andAbove()
        {
            List<ProjectInfo> projectInfoToList = new List<ProjectInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectUserName, psObj.ImportProjectPassword, psObj.ImportProjectServerName);

                JobCard2017_Service service = new JobCard2017_Service();

                service.Credentials = networkCredential;

                //Incremental change to fetch latest record by date of modification
                ProjectSettings psIncremental = new ProjectSettings();
                var Modified = psIncremental.ImportDataModifiedAfter_Project;

                //Fetching Closed and Open Projects
                JobCard2017_Filter[] filter = new JobCard2017_Filter[2];
                JobCard2017_Filter F1 = new JobCard2017_Filter();
                JobCard2017_Fields getData = JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017_Fields.Last_Date_Modified;
                JobCard2017_Filter F2 = new JobCard2017_Filter();
                JobCard2017_Fields getData2 = JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017_Fields.Status;
                String date = Modified.ToString("MM/dd/yyyy");
                F1.Field = getData;
                F1.Criteria = ">=" + date.ToString();
                filter[0] = F1;

                F2.Field = getData2;
                // The 2017 service filters on Open rather than Order.
                F2.Criteria = "Completed|Open";
                filter[1] = F2;

                JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017[] jobList;
                jobList = service.ReadMultiple(filter, null, 0);

                foreach (JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017 jobCardNAV in jobList)
                {
                    if (Modified != DateTime.MinValue)
                    {
                        if (jobCardNAV.Last_Date_Modified > Modified)
                        {
                            ProjectInfo projInfoOb = new ProjectInfo();
                            DateTime? nullableDate = null;

                            if (Convert.ToBoolean(psObj.chkIsMapProjectCodeToDesc))
                                projInfoOb.ProjectName = !string.IsNullOrEmpty(jobCardNAV.No) ? Convert.ToString(jobCardNAV.No) : "";
                            else
                                projInfoOb.ProjectName = !string.IsNullOrEmpty(jobCardNAV.Description) ? Convert.ToString(jobCardNAV.Description) : "";

                            if (Convert.ToBoolean(psObj.IgnoreCustomersWhileImportingProjects))
                            {
                                projInfoOb.CustomerERPId = null;
                                projInfoOb.CustomerName = null;
                            }
                            else
                            {
                                projInfoOb.CustomerERPId = !string.IsNullOrEmpty(jobCardNAV.Bill_to_Customer_No) ? Convert.ToString(jobCardNAV.Bill_to_Customer_No) : "";
                                projInfoOb.CustomerName = !string.IsNullOrEmpty(jobCardNAV.Bill_to_Name) ? Convert.ToString(jobCardNAV.Bill_to_Name) : "";
                            }
                            projInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobCardNAV.No) ? Convert.ToString(jobCardNAV.No) : "";
                            if (psObj.ConcatenateJobCodeToJobDescription != null && psObj.ConcatenateJobCodeToJobDescription.ToUpper() != "NONE")
                            {
                                if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINNING")
                                {
                                    projInfoOb.ProjectName = (!string.IsNullOrEmpty(projInfoOb.ProjectERPId) ? Convert.ToString(projInfoOb.ProjectERPId) : "") + " - " + (!string.IsNullOrEmpty(projInfoOb.ProjectName) ? Convert.ToString(projInfoOb.ProjectName).Trim() : "");

                                }
                                else if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "END")
                                {
                                    projInfoOb.ProjectName = (!string.IsNullOrEmpty(projInfoOb.ProjectName) ? Convert.ToString(projInfoOb.ProjectName) : "") + " - " + (!string.IsNullOrEmpty(projInfoOb.ProjectERPId) ? Convert.ToString(projInfoOb.ProjectERPId).Trim() : "");

                                }
                            }
                            if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                            {
                                projInfoOb.StartDate = null;
                                projInfoOb.EndDate = null;
                            }
                            else
                            {
                                projInfoOb.StartDate = !string.IsNullOrEmpty(Convert.ToString(jobCardNAV.Starting_Date)) ? Convert.ToDateTime(jobCardNAV.Starting_Date) : nullableDate;
                                projInfoOb.EndDate = !string.IsNullOrEmpty(Convert.ToString(jobCardNAV.Ending_Date)) ? Convert.ToDateTime(jobCardNAV.Ending_Date) : nullableDate;
                            }

                            if (jobCardNAV.Status.ToString().Equals("Completed"))
                                projInfoOb.IsClosed = "Closed";
                            else
                                projInfoOb.IsClosed = "Open";


                            projectInfoToList.Add(projInfoOb);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projectInfoToList.OrderBy(t => t.CustomerERPId).ThenBy(t => t.ProjectName).ToList();
        }

        public List<ProjectTaskInfo> GetProjectTaskListfromNAV()
        {
            List<ProjectTaskInfo> projectInfoToList = new List<ProjectTaskInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectTaskUserName, psObj.ImportProjectTaskPassword, psObj.ImportProjectTaskServerName);

                JobTaskLines_Service service = new JobTaskLines_Service();
                JobCard_Service ServiceProject = new JobCard_Service();


                service.Credentials = networkCredential;
                ServiceProject.Credentials = networkCredential;

                //Incremental change to fetch latest record by date of modification
                ProjectSettings psIncremental = new ProjectSettings();
                var Modified = psIncremental.ImportDataModifiedAfter_ProjectTask;

                //Fetching Closed and Order Projects
                JobCard_Filter[] filter = new JobCard_Filter[2];
                JobCard_Filter F1 = new JobCard_Filter();
                JobCard_Fields getData = JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard_Fields.Last_Date_Modified;
                JobCard_Filter F2 = new JobCard_Filter();
                JobCard_Fields getData2 = JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard_Fields.Status;
                String date = Modified.ToString("MM/dd/yyyy");
                F1.Field = getData;
                F1.Criteria = ">=" + date.ToString();
                filter[0] = F1;

                F2.Field = getData2;
                F2.Criteria = "Completed|Order";
                filter[1] = F2;

                JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard[] jobList;
                jobList = ServiceProject.ReadMultiple(filter, null, 0);



                foreach (JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard jobCardNAV in jobList)
                {
                    int length = 0;
                    // With dates ignored, only two filters are sent. Otherwise a third filter
                    // keeps tasks whose end date is on or after the cutoff.
                    if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                        length = 2;
                    else
                        length = 3;

                    JobTaskLines_Filter[] filter1 = new JobTaskLines_Filter[length];
                    JobTaskLines_Filter F11 = new JobTaskLines_Filter();
                    F11.Field = JalraBex.IntegrationApp.NAVProjectTaskService.JobTaskLines_Fields.Job_Task_Type;
                    F11.Criteria = "Posting";
                    filter1[0] = F11;

                    JobTaskLines_Filter F12 = new JobTaskLines_Filter();
                    F12.Field = JalraBex.IntegrationApp.NAVProjectTaskService.JobTaskLines_Fields.Job_No;
                    F12.Criteria = jobCardNAV.No;
                    filter1[1] = F12;
                    if (!Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                    {
                        JobTaskLines_Filter F13 = new JobTaskLines_Filter();
                        F13.Field = JalraBex.IntegrationApp.NAVProjectTaskService.JobTaskLines_Fields.End_Date;
                        F13.Criteria = ">=" + date.ToString();
                        filter1[2] = F13;
                    }
                    JalraBex.IntegrationApp.NAVProjectTaskService.JobTaskLines[] jobTaskList = service.ReadMultiple(filter1, null, 0);

                    DateTime? Modified1 = new Nullable<DateTime>(psIncremental.ImportDataModifiedAfter_ProjectTask);

                    foreach (JalraBex.IntegrationApp.NAVProjectTaskService.JobTaskLines jobTaksNAV in jobTaskList)
                    {
                        

                        // Tasks with no start and no end date are always imported, whatever the
                        // cutoff. Dated tasks are imported only when the cutoff is not MinValue
                        // and the task ends on or after it.
                        if (jobTaksNAV.Start_Date == DateTime.MinValue && jobTaksNAV.End_Date == DateTime.MinValue)
                        {

                            ProjectTaskInfo projTaskInfoOb = new ProjectTaskInfo();
                            projTaskInfoOb.ProjectTask = !string.IsNullOrEmpty(jobTaksNAV.Description) ? Convert.ToString(jobTaksNAV.Description) : "";
                            projTaskInfoOb.ProjectTaskERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_Task_No) ? Convert.ToString(jobTaksNAV.Job_Task_No) : "";
                            projTaskInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_No) ? Convert.ToString(jobTaksNAV.Job_No) : "";
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                            {
                                if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                {



                                    projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "") + " - " + (projTaskInfoOb.ProjectTask != null ? Convert.ToString(projTaskInfoOb.ProjectTask) : "");
                                }
                                else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                {
                                    projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTask) ? Convert.ToString(projTaskInfoOb.ProjectTask) : "") + " - " + (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "");
                                }
                            }
                            projTaskInfoOb.TimeSheetTaskTypeERPId = !string.IsNullOrEmpty(psObj.NAVJobTaskType) ? Convert.ToString(psObj.NAVJobTaskType) : "Both";
                            projTaskInfoOb.StartDate = null;
                            projTaskInfoOb.EndDate = null;
                            projTaskInfoOb.EstimatedHrsQty = null;
                            projTaskInfoOb.EstimatedRatePerHrs = null;
                            projTaskInfoOb.EstimatedCost = null;
                            projTaskInfoOb.BillingCodeERPId ="Billable";
                            projectInfoToList.Add(projTaskInfoOb);

                        }
                        else
                        {
                            if (Modified1 != null && Modified1 != DateTime.MinValue)
                            {
                                if (Modified1 <= jobTaksNAV.End_Date)
                                {
                                    ProjectTaskInfo projTaskInfoOb = new ProjectTaskInfo();
                                    projTaskInfoOb.ProjectTask = !string.IsNullOrEmpty(jobTaksNAV.Description) ? Convert.ToString(jobTaksNAV.Description) : "";
                                    projTaskInfoOb.ProjectTaskERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_Task_No) ? Convert.ToString(jobTaksNAV.Job_Task_No) : "";
                                    projTaskInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_No) ? Convert.ToString(jobTaksNAV.Job_No) : "";
                                    if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                                    {
                                        if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                        {



                                            projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "") + " - " + (projTaskInfoOb.ProjectTask != null ? Convert.ToString(projTaskInfoOb.ProjectTask) : "");

                                        }
                                        else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                        {
                                            projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTask) ? Convert.ToString(projTaskInfoOb.ProjectTask) : "") + " - " + (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "");

                                        }
                                    }
                                    projTaskInfoOb.TimeSheetTaskTypeERPId = !string.IsNullOrEmpty(psObj.NAVJobTaskType) ? Convert.ToString(psObj.NAVJobTaskType) : "Both";
                                    if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                                    {
                                        projTaskInfoOb.StartDate = null;
                                        projTaskInfoOb.EndDate = null;

                                    }
                                    else
                                    {
                                        projTaskInfoOb.StartDate = Convert.ToDateTime(jobTaksNAV.Start_Date);
                                        projTaskInfoOb.EndDate = Convert.ToDateTime(jobTaksNAV.End_Date);
                                    }
                                    projTaskInfoOb.EstimatedHrsQty = null;
                                    projTaskInfoOb.EstimatedRatePerHrs = null;
                                    projTaskInfoOb.EstimatedCost = null;
                                    projTaskInfoOb.BillingCodeERPId = "Billable";
                                    projectInfoToList.Add(projTaskInfoOb);
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projectInfoToList.OrderBy(t => t.ProjectERPId).ThenBy(t => t.ProjectTask).ToList();
        }

        public List<ProjectTaskInfo> GetProjectTaskListfromNAV2017andAbove()
        {
            List<ProjectTaskInfo> projectInfoToList = new List<ProjectTaskInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectTaskUserName, psObj.ImportProjectTaskPassword, psObj.ImportProjectTaskServerName);

                JobTaskLines2017_Service service = new JobTaskLines2017_Service();
                JobCard2017_Service ServiceProject = new JobCard2017_Service();


                service.Credentials = networkCredential;
                ServiceProject.Credentials = networkCredential;

                //Incremental change to fetch latest record by date of modification
                ProjectSettings psIncremental = new ProjectSettings();
                var Modified = psIncremental.ImportDataModifiedAfter_ProjectTask;

                //Fetching Closed and Open Projects
                JobCard2017_Filter[] filter = new JobCard2017_Filter[2];
                JobCard2017_Filter F1 = new JobCard2017_Filter();
                JobCard2017_Fields getData = JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017_Fields.Last_Date_Modified;
                JobCard2017_Filter F2 = new JobCard2017_Filter();
                JobCard2017_Fields getData2 = JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017_Fields.Status;
                String date = Modified.ToString("MM/dd/yyyy");
                F1.Field = getData;
                F1.Criteria = ">=" + date.ToString();
                filter[0] = F1;

                F2.Field = getData2;
                F2.Criteria = "Completed|Open";
                filter[1] = F2;

                JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017[] jobList;
                jobList = ServiceProject.ReadMultiple(filter, null, 0);

                

                foreach (JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017 jobCardNAV in jobList)
                {
                    int length = 0;
                    if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                        length = 2;
                    else
                        length = 3;

                    JobTaskLines2017_Filter[] filter1 = new JobTaskLines2017_Filter[length];
                    JobTaskLines2017_Filter F11 = new JobTaskLines2017_Filter();
                    F11.Field = JalraBex.IntegrationApp.NAV2017ProjectTaskService.JobTaskLines2017_Fields.Job_Task_Type;
                    F11.Criteria = "Posting";
                    filter1[0] = F11;

                    JobTaskLines2017_Filter F12 = new JobTaskLines2017_Filter();
                    F12.Field = JalraBex.IntegrationApp.NAV2017ProjectTaskService.JobTaskLines2017_Fields.Job_No;
                    F12.Criteria = jobCardNAV.No;
                    filter1[1] = F12;
                    if (!Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                    {
                        JobTaskLines2017_Filter F13 = new JobTaskLines2017_Filter();
                        F13.Field = JalraBex.IntegrationApp.NAV2017ProjectTaskService.JobTaskLines2017_Fields.End_Date;
                        F13.Criteria = ">=" + date.ToString();
                        filter1[2] = F13;
                    }
                    JalraBex.IntegrationApp.NAV2017ProjectTaskService.JobTaskLines2017[] jobTaskList = service.ReadMultiple(filter1, null, 0);

                    DateTime? Modified1 = new Nullable<DateTime>(psIncremental.ImportDataModifiedAfter_ProjectTask);


                    foreach (JalraBex.IntegrationApp.NAV2017ProjectTaskService.JobTaskLines2017 jobTaksNAV in jobTaskList)
                    {
                        //if incremental setting is via END Date Export all for MinValue Start or End date else will follow end date condition.

                        if (jobTaksNAV.Start_Date == DateTime.MinValue && jobTaksNAV.End_Date == DateTime.MinValue)
                        {

                            ProjectTaskInfo projTaskInfoOb = new ProjectTaskInfo();
                            projTaskInfoOb.ProjectTask = !string.IsNullOrEmpty(jobTaksNAV.Description) ? Convert.ToString(jobTaksNAV.Description) : "";
                            projTaskInfoOb.ProjectTaskERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_Task_No) ? Convert.ToString(jobTaksNAV.Job_Task_No) : "";
                            projTaskInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_No) ? Convert.ToString(jobTaksNAV.Job_No) : "";
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                            {
                                if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                {


                                    projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "") + " - " + (projTaskInfoOb.ProjectTask != null ? Convert.ToString(projTaskInfoOb.ProjectTask) : "");

                                }
                                else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                {
                                    projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTask) ? Convert.ToString(projTaskInfoOb.ProjectTask) : "") + " - " + (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "");

                                }
                            }
                            projTaskInfoOb.BillingCodeERPId = "Billable";
                            projTaskInfoOb.TimeSheetTaskTypeERPId = !string.IsNullOrEmpty(psObj.NAVJobTaskType) ? Convert.ToString(psObj.NAVJobTaskType) : "Both";
                            projTaskInfoOb.StartDate = null;
                            projTaskInfoOb.EndDate = null;
                            projTaskInfoOb.EstimatedHrsQty = null;
                            projTaskInfoOb.EstimatedRatePerHrs = null;
                            projTaskInfoOb.EstimatedCost = null;

                            // Custom field 1 overrides the billing code: "STD" when the task is
                            // billable, "N/B" when it is not.
                            if (psObj.NAVEnableCustomFieldProjectTask1)
                            {
                                if (psObj.NAVCustomFieldProjectTaskKey1.ToUpper() == "BILLABLE" && psObj.NAVCustomFieldProjectTaskValue1 == "Billing Type Code")
                                {
                                    if (jobTaksNAV.Billable ==true)
                                    {
                                        projTaskInfoOb.BillingCodeERPId = "STD";
                                    }
                                    else
                                    {
                                        projTaskInfoOb.BillingCodeERPId = "N/B";
                                    }
                                }
                            }

                            if (psObj.NAVEnableCustomFieldProjectTask2)
                            {
                                if (psObj.NAVCustomFieldProjectTaskKey2 == "Expense_Sheet_Usage" && psObj.NAVCustomFieldProjectTaskValue2 == "Task Type Code")
                                {
                                    if (jobTaksNAV.Expense_Sheet_Usage == true)
                                    {
                                        projTaskInfoOb.TimeSheetTaskTypeERPId = "Expense";
                                    }
                                    
                                }
                            }

                            if (psObj.NAVEnableCustomFieldProjectTask3)
                            {
                                if (psObj.NAVCustomFieldProjectTaskKey3 == "Time_Sheet_Usage" && psObj.NAVCustomFieldProjectTaskValue3 == "Task Type Code")
                                {
                                    if (jobTaksNAV.Time_Sheet_Usage == true)
                                    {
                                        projTaskInfoOb.TimeSheetTaskTypeERPId = "Timesheet";
                                    }

                                }
                            }
                            projectInfoToList.Add(projTaskInfoOb);

                        }
                        else
                        {
                            if (Modified1 != null && Modified1 != DateTime.MinValue)
                            {
                                if (Modified1 <= jobTaksNAV.End_Date)
                                {
                                    ProjectTaskInfo projTaskInfoOb = new ProjectTaskInfo();
                                    projTaskInfoOb.ProjectTask = !string.IsNullOrEmpty(jobTaksNAV.Description) ? Convert.ToString(jobTaksNAV.Description) : "";
                                    projTaskInfoOb.ProjectTaskERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_Task_No) ? Convert.ToString(jobTaksNAV.Job_Task_No) : "";
                                    projTaskInfoOb.ProjectERPId = !string.IsNullOrEmpty(jobTaksNAV.Job_No) ? Convert.ToString(jobTaksNAV.Job_No) : "";
                                    if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                                    {
                                        if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                        {



                                            projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "") + " - " + (projTaskInfoOb.ProjectTask != null ? Convert.ToString(projTaskInfoOb.ProjectTask) : "");

                                        }
                                        else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                        {
                                            projTaskInfoOb.ProjectTask = (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTask) ? Convert.ToString(projTaskInfoOb.ProjectTask) : "") + " - " + (!string.IsNullOrEmpty(projTaskInfoOb.ProjectTaskERPId) ? Convert.ToString(projTaskInfoOb.ProjectTaskERPId) : "");

                                        }
                                    }
                                    projTaskInfoOb.TimeSheetTaskTypeERPId = !string.IsNullOrEmpty(psObj.NAVJobTaskType) ? Convert.ToString(psObj.NAVJobTaskType) : "Both";
                                    if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                                    {
                                        projTaskInfoOb.StartDate = null;
                                        projTaskInfoOb.EndDate = null;

                                    }
                                    else
                                    {
                                        projTaskInfoOb.StartDate = Convert.ToDateTime(jobTaksNAV.Start_Date);
                                        projTaskInfoOb.EndDate = Convert.ToDateTime(jobTaksNAV.End_Date);
                                    }
                                    projTaskInfoOb.EstimatedHrsQty = null;
                                    projTaskInfoOb.EstimatedRatePerHrs = null;
                                    projTaskInfoOb.EstimatedCost = null;
                                    projTaskInfoOb.BillingCodeERPId = "Billable";

                                    if (psObj.NAVEnableCustomFieldProjectTask1)
                                    {
                                        if (psObj.NAVCustomFieldProjectTaskKey1.ToUpper() == "BILLABLE" && psObj.NAVCustomFieldProjectTaskValue1 == "Billing Type Code")
                                        {
                                            if (jobTaksNAV.Billable == true)
                                            {
                                                projTaskInfoOb.BillingCodeERPId = "STD";
                                            }
                                            else
                                            {
                                                projTaskInfoOb.BillingCodeERPId = "N/B";
                                            }
                                        }
                                    }

                                    if (psObj.NAVEnableCustomFieldProjectTask2)
                                    {
                                        if (psObj.NAVCustomFieldProjectTaskKey2 == "Expense_Sheet_Usage" && psObj.NAVCustomFieldProjectTaskValue2 == "Task Type Code")
                                        {
                                            if (jobTaksNAV.Expense_Sheet_Usage == true)
                                            {
                                                projTaskInfoOb.TimeSheetTaskTypeERPId = "Expense";
                                            }

                                        }
                                    }

                                    if (psObj.NAVEnableCustomFieldProjectTask3)
                                    {
                                        if (psObj.NAVCustomFieldProjectTaskKey3 == "Time_Sheet_Usage" && psObj.NAVCustomFieldProjectTaskValue3 == "Task Type Code")
                                        {
                                            if (jobTaksNAV.Time_Sheet_Usage == true)
                                            {
                                                projTaskInfoOb.TimeSheetTaskTypeERPId = "Timesheet";
                                            }

                                        }
                                    }

                                    projectInfoToList.Add(projTaskInfoOb);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projectInfoToList.OrderBy(t => t.ProjectERPId).ThenBy(t => t.ProjectTask).ToList();
        }
        public List<ProjectManagerInfo> GetProjectManagerListfromNAV()
        {
            List<ProjectManagerInfo> projMngrInfoToList = new List<ProjectManagerInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectManagerUserName, psObj.ImportProjectManagerPassword, psObj.ImportProjectManagerServerName);

                JobList_Service service = new JobList_Service();
                JobCard_Service ServiceProject = new JobCard_Service();


                service.Credentials = networkCredential;
                ServiceProject.Credentials = networkCredential;

                JalraBex.IntegrationApp.NAVProjectService.JobList[] jobList;
                jobList = service.ReadMultiple(null, null, 0);

                foreach (JalraBex.IntegrationApp.NAVProjectService.JobList jobNAV in jobList)
                {
                    // One Read call is made per job so that Last_Date_Modified and the person
                    // responsible are available.
                    JalraBex.IntegrationApp.NAVProjectDetailsService.JobCard jobCardNAV = ServiceProject.Read(jobNAV.No);
                  
                    var psObj1 = new ProjectSettings();
                    DateTime? ImportDataModifiedAfter_ProjectManager = (DateTime?)psObj1.ImportDataModifiedAfter_ProjectManager;
                    if (ImportDataModifiedAfter_ProjectManager != null && ImportDataModifiedAfter_ProjectManager != DateTime.MinValue)
                    {
                        if (jobCardNAV.Last_Date_Modified > ImportDataModifiedAfter_ProjectManager)
                        {


                            ProjectManagerInfo projCustomerInfoOb = new ProjectManagerInfo();
                            
                            projCustomerInfoOb.ProjectERPId = jobCardNAV.No;
                            projCustomerInfoOb.ManagerCode = jobCardNAV.Person_Responsible;
                            projCustomerInfoOb.CustomerERPId = jobCardNAV.Bill_to_Customer_No;
                            projCustomerInfoOb.IsEnabled = "YES";
                            projMngrInfoToList.Add(projCustomerInfoOb);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projMngrInfoToList.OrderBy(t => t.ProjectERPId).ToList();
        }

        public List<ProjectManagerInfo> GetProjectManagerListfromNAV2017andAbove()
        {
            List<ProjectManagerInfo> projMngrInfoToList = new List<ProjectManagerInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                ICredentials networkCredential = new NetworkCredential(psObj.ImportProjectManagerUserName, psObj.ImportProjectManagerPassword, psObj.ImportProjectManagerServerName);

                JobList2017_Service service = new JobList2017_Service();
                JobCard2017_Service ServiceProject = new JobCard2017_Service();


                service.Credentials = networkCredential;
                ServiceProject.Credentials = networkCredential;

                JalraBex.IntegrationApp.NAV2017ProjectService.JobList2017[] jobList;
                jobList = service.ReadMultiple(null, null, 0);

                foreach (JalraBex.IntegrationApp.NAV2017ProjectService.JobList2017 jobNAV in jobList)
                {
                    JalraBex.IntegrationApp.NAV2017ProjectDetailsService.JobCard2017 jobCardNAV = ServiceProject.Read(jobNAV.No);
                   
                    var psObj1 = new ProjectSettings();
                    DateTime? ImportDataModifiedAfter_ProjectManager = (DateTime?) psObj1.ImportDataModifiedAfter_ProjectManager;
                    if (ImportDataModifiedAfter_ProjectManager != null && ImportDataModifiedAfter_ProjectManager != DateTime.MinValue)
                    {
                        if (jobCardNAV.Last_Date_Modified > ImportDataModifiedAfter_ProjectManager)
                        {

                            ProjectManagerInfo projCustomerInfoOb = new ProjectManagerInfo();
                           
                            projCustomerInfoOb.ProjectERPId = jobCardNAV.No;
                            projCustomerInfoOb.ManagerCode = jobCardNAV.Person_Responsible;
                            projCustomerInfoOb.CustomerERPId = jobCardNAV.Bill_to_Customer_No;
                            projCustomerInfoOb.IsEnabled = "YES";
                            projMngrInfoToList.Add(projCustomerInfoOb);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projMngrInfoToList.OrderBy(t => t.ProjectERPId).ToList();
        }




        public List<CustomerInfo> GetCustomerListfromGP()  //Customer Import from GP
        {
            List<CustomerInfo> customerInfoToList = new List<CustomerInfo>();
            try
            {
                string customerString = GetList("Customer");

                System.Text.StringBuilder psbuilderCustomer = new System.Text.StringBuilder();
                psbuilderCustomer.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderCustomer.Append("<Customers>");
                psbuilderCustomer.Append(customerString);
                psbuilderCustomer.Append("</Customers>");

                XmlDocument docCustomers = new XmlDocument();
                docCustomers.LoadXml(psbuilderCustomer.ToString());


                XmlNodeList nodeListCustomers = docCustomers.SelectNodes("//Customers//Customer");
                if (nodeListCustomers == null || nodeListCustomers.Count == 0)
                {
                    throw new Exception("No Customer Nodes Found");
                }

                foreach (XmlElement customer in nodeListCustomers)
                {
                    try
                    {
                        CustomerInfo Cust = new CustomerInfo();
                        Cust.CustomerERPId = !string.IsNullOrEmpty(customer.SelectSingleNode("CUSTNMBR").InnerText) ? Convert.ToString(customer.SelectSingleNode("CUSTNMBR").InnerText) : "";
                        Cust.CustomerName = !string.IsNullOrEmpty(customer.SelectSingleNode("CUSTNAME").InnerText) ? Convert.ToString(customer.SelectSingleNode("CUSTNAME").InnerText) : "";
                        Cust.IsEnabled = "YES";
                        customerInfoToList.Add(Cust);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return customerInfoToList;

        }
        /// <summary>
        /// The three optional arguments let callers use their own cutoff, connection and cost
        /// category type. A GPCostCategoryType_Project of 0 or less means the settings value is
        /// used.
        /// </summary>
        public List<ProjectInfo> GetProjectListfromGP(DateTime? ImportDataModified = null, string connectionString = "", int GPCostCategoryType_Project = 0)
        {
            List<ProjectInfo> extractedProjectToList = new List<ProjectInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();
                string ProjectString = GetList("Project", "", ImportDataModified, connectionString);
                int GPCostCategoryType = psObj.GPCostCategoryType_Project;
                    if (GPCostCategoryType_Project > 0)
                    {
                        GPCostCategoryType = GPCostCategoryType_Project;
                    }

                System.Text.StringBuilder psbuilderProject = new System.Text.StringBuilder();
                psbuilderProject.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderProject.Append("<Projects>");
                psbuilderProject.Append(ProjectString);
                psbuilderProject.Append("</Projects>");

                XmlDocument docProject = new XmlDocument();
                docProject.LoadXml(psbuilderProject.ToString());


                XmlNodeList nodeListProject = docProject.SelectNodes("//Projects//PA_Project");
                if (nodeListProject == null || nodeListProject.Count == 0)
                {
                    throw new Exception("No Project Nodes Found");
                }

                foreach (XmlElement Project in nodeListProject)
                {
                    try
                    {
                        decimal ProjectBudget = 0;
                        // Type 7 takes the project-level total cost directly. Every other type
                        // sums PABTotalCost over the project's matching Budget rows, for example
                        // 100 + 250 = 350.
                        if (GPCostCategoryType == 7)
                        {
                            ProjectBudget = Convert.ToDecimal(Project.SelectSingleNode("PABTotalCost").InnerText);
                        }
                        else
                        {
                            string budgetDetailsstring = GetList("Project Detail by Project Number", Project.SelectSingleNode("PAPROJNUMBER").InnerText, ImportDataModified, connectionString);
                            System.Text.StringBuilder psbuilderDetails = new System.Text.StringBuilder();
                            psbuilderDetails.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                            psbuilderDetails.Append("<Projects>");
                            psbuilderDetails.Append(budgetDetailsstring);
                            psbuilderDetails.Append("</Projects>");

                            XmlDocument docDetails = new XmlDocument();
                            docDetails.LoadXml(psbuilderDetails.ToString());


                            XmlNodeList nodeListDetails = docDetails.SelectNodes("//Projects//Budget");
                            // A project with no Budget row whose PATU equals the chosen cost
                            // category type is left out of the result completely. The project is
                            // skipped, not imported with a zero budget.
                            bool nodeFound = nodeListDetails.Cast<XmlNode>().Where(p => p["PATU"].InnerText == GPCostCategoryType.ToString()).Any();
                            if (!nodeFound)
                                continue;
                            
                            if (nodeListDetails.Count > 0)
                            {
                                foreach (XmlElement Detail in nodeListDetails)
                                {
                                    decimal CostCategoryTotalBudget = 0;
                                    // This compares against the settings value, not against the
                                    // GPCostCategoryType override. When a caller passes a
                                    // different type, the check above can find rows while this sum
                                    // still comes out as 0.
                                    if (!string.IsNullOrEmpty(Detail.SelectSingleNode("PATU").InnerText) && Convert.ToString(Detail.SelectSingleNode("PATU").InnerText) == Convert.ToString(psObj.GPCostCategoryType_Project))
                                    {
                                        CostCategoryTotalBudget = Convert.ToDecimal(Detail.SelectSingleNode("PABTotalCost").InnerText);
                                        ProjectBudget = ProjectBudget + CostCategoryTotalBudget;
                                    }
                                }
                            }
                        }


                        ProjectInfo Proj = new ProjectInfo();

                        DateTime? nullableDate = null;
                        if (Convert.ToBoolean(psObj.chkIsMapProjectCodeToDesc))
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "";
                        }
                        else
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(Project.SelectSingleNode("PAprojname").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAprojname").InnerText) : "";
                        }
                        if (Convert.ToBoolean(psObj.IgnoreCustomersWhileImportingProjects))
                            Proj.CustomerERPId = null;
                        else
                            Proj.CustomerERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("CUSTNMBR").InnerText) ? Convert.ToString(Project.SelectSingleNode("CUSTNMBR").InnerText) : "";
                        Proj.ProjectERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "";
                        if (psObj.ConcatenateJobCodeToJobDescription != null && psObj.ConcatenateJobCodeToJobDescription.ToUpper() != "NONE")
                        {

                            if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINNING")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "") + " - " + (!string.IsNullOrEmpty(Project.SelectSingleNode("PAprojname").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAprojname").InnerText).Trim() : "");

                            }
                            else if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "END")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(Project.SelectSingleNode("PAprojname").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAprojname").InnerText) : "") + " - " + (!string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText).Trim() : "");

                            }
                        }
                        if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                        {
                            Proj.StartDate = null;
                            Proj.EndDate = null;
                        }
                        else
                        {
                            Proj.StartDate = !string.IsNullOrEmpty(Project.SelectSingleNode("PAFBeginDate").InnerText) ? Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText) : nullableDate;
                            Proj.EndDate = !string.IsNullOrEmpty(Project.SelectSingleNode("PAFEndDate").InnerText) ? Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText) : nullableDate;
                        }
                        // Only PASTAT 1 counts as open. An empty value, or any other value, marks
                        // the project closed.
                        if (!string.IsNullOrEmpty(Project.SelectSingleNode("PASTAT").InnerText) && Convert.ToInt32(Project.SelectSingleNode("PASTAT").InnerText) == 1)
                        {
                            Proj.IsClosed = "Open";

                        }
                        else
                        {

                            Proj.IsClosed = "Closed";

                        }
                        // The budget amount is always imported at a rate of 1, so the converted
                        // amount equals the amount. The budget period copies the project dates and
                        // throws when either date is empty.
                        if (Convert.ToBoolean(psObj.ImportBudgets_Project))
                        {
                            Proj.BudgetIsEnabled = true;
                            Proj.BudgetCurrencyRate = 1;
                            Proj.BudgetAmount = ProjectBudget;
                            Proj.BudgetConvertedAmount = ProjectBudget;
                            Proj.BudgetType = psObj.GPBudgetType_Project;
                            if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                            {
                                Proj.BudgetPeriodStartDate = null;
                                Proj.BudgetPeriodEndDate = null;
                            }
                            else
                            {
                                Proj.BudgetPeriodStartDate = Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText);
                                Proj.BudgetPeriodEndDate = Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText);
                            }
                        }

                        extractedProjectToList.Add(Proj);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.ToString());
                    }
                }
                if (extractedProjectToList.Count > 0)
                {
                    extractedProjectToList = extractedProjectToList.OrderBy(t => t.ProjectERPId).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

            return extractedProjectToList;
        }
        public List<ProjectManagerInfo> GetProjectManagerListfromGP()
        {
            List<ProjectManagerInfo> projectInfoToList = new List<ProjectManagerInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();
                string ProjectManagerCustomerString = GetList("Project Manager Mapping");

                System.Text.StringBuilder psbuilderBudgetRecords = new System.Text.StringBuilder();
                psbuilderBudgetRecords.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderBudgetRecords.Append("<Projects>");
                psbuilderBudgetRecords.Append(ProjectManagerCustomerString);
                psbuilderBudgetRecords.Append("</Projects>");

                XmlDocument doBudgetRecords = new XmlDocument();
                doBudgetRecords.LoadXml(psbuilderBudgetRecords.ToString());

                XmlNodeList nodeListBudgetRecords = doBudgetRecords.SelectNodes("//Projects//PA_Project");
                if (nodeListBudgetRecords == null || nodeListBudgetRecords.Count == 0)
                {
                    // An empty result is logged as critical, and an empty list is returned instead
                    // of throwing.
                    var logEntryNoMapping = new LogEntry();

                    logEntryNoMapping.Categories.Add("No Project Manager Mapping Found");
                    logEntryNoMapping.Severity = TraceEventType.Critical;
                    logEntryNoMapping.Message = "No Project Manager Mapping Found";
                    logEntryNoMapping.EventId = 100;
                    logEntryNoMapping.Title = "No Project Manager Mapping Found";
                    logEntryNoMapping.Priority = 1;
                    Logger.Write(logEntryNoMapping);
                }
                List<String> ProjectsFound = new List<string>();
                foreach (XmlElement Project in nodeListBudgetRecords)
                {

                    ProjectManagerInfo ML = new ProjectManagerInfo();
                    ML.ManagerCode = !string.IsNullOrEmpty(Project.SelectSingleNode("PAprojmngrid").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAprojmngrid").InnerText) : "";
                    ML.CustomerERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("CUSTNMBR").InnerText) ? Convert.ToString(Project.SelectSingleNode("CUSTNMBR").InnerText) : "";
                    ML.ProjectERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "";
                    ML.IsEnabled = "YES";
                    projectInfoToList.Add(ML);

                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return projectInfoToList;
        }
        /// <summary>
        /// Uses the project-task cutoff and connection for both eConnect calls. The call fails
        /// outright when either returns no nodes.
        /// </summary>
        public List<ProjectTaskInfo> GetProjectTaskListfromGP()
        {
            List<ProjectTaskInfo> extractedProjectToList = new List<ProjectTaskInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                DateTime? ImportDataModifiedAfter_ProjectTask = psObj.ImportDataModifiedAfter_ProjectTask;
                string costCAtString = GetList("Cost Category", "", ImportDataModifiedAfter_ProjectTask, psObj.ERPConnectionUrl_ProjectTask);
                System.Text.StringBuilder psbuilderCostCategory = new System.Text.StringBuilder();
                psbuilderCostCategory.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderCostCategory.Append("<Projects>");
                psbuilderCostCategory.Append(costCAtString);
                psbuilderCostCategory.Append("</Projects>");

                XmlDocument docCostCategory = new XmlDocument();
                docCostCategory.LoadXml(psbuilderCostCategory.ToString());


                XmlNodeList nodeListCostCategory = docCostCategory.SelectNodes("//Projects//Cost_Category");
                if (nodeListCostCategory == null || nodeListCostCategory.Count == 0)
                {
                    throw new Exception("No Cost Category Nodes Found");
                }
                Dictionary<string, string> CostCategoryCodes = new Dictionary<string, string>();
                foreach (XmlElement Project in nodeListCostCategory)
                {
                    // Dictionary.Add throws on a duplicate id. All empty ids collapse onto the
                    // same "" key, so a second empty id also throws.
                    CostCategoryCodes.Add(!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "", !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATNME").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATNME").InnerText) : "");
                }


                string projectDetailsString = GetList("Project Details", "", ImportDataModifiedAfter_ProjectTask, psObj.ERPConnectionUrl_ProjectTask);
                System.Text.StringBuilder psbuilderDetails = new System.Text.StringBuilder();
                psbuilderDetails.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderDetails.Append("<Projects>");
                psbuilderDetails.Append(projectDetailsString);
                psbuilderDetails.Append("</Projects>");

                XmlDocument docDetails = new XmlDocument();
                docDetails.LoadXml(psbuilderDetails.ToString());


                XmlNodeList nodeListDetails = docDetails.SelectNodes("//Projects//Budget");
                if (nodeListDetails == null || nodeListDetails.Count == 0)
                {
                    throw new Exception("No Project Nodes Found");
                }

                foreach (XmlElement Project in nodeListDetails)
                {
                    ProjectTaskInfo ProjectsTaskToCreate = new ProjectTaskInfo();

                    // With type 7 every Budget row becomes a task. Otherwise only rows whose PATU
                    // equals the configured type become tasks.
                    if (psObj.GPCostCategoryType_ProjectTask == 7)
                    {
                        ProjectsTaskToCreate.ProjectTaskERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "";

                        // First() throws when a cost category id from the budget rows is missing
                        // from the cost category list.
                        var CostCategoryNameEnabled = CostCategoryCodes.Where(PT => PT.Key == ProjectsTaskToCreate.ProjectTaskERPId).Select(t => t.Value).First();

                        if (Convert.ToBoolean(psObj.chkIsMapCostCategoryCodeToDesc))
                        {
                            ProjectsTaskToCreate.ProjectTask = !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "";
                        }
                        else
                        {
                            ProjectsTaskToCreate.ProjectTask = CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "";
                        }

                        ProjectsTaskToCreate.ProjectERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "";
                        if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                        {
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                            {
                                ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "") + " - " + (CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "");

                            }
                            else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                            {
                                ProjectsTaskToCreate.ProjectTask = (CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "") + " - " + (!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "");

                            }
                        }
                        var TimeSheetTaskTypeERPId = GetTaskTypeErpId(Convert.ToInt32(Project.SelectSingleNode("PATU").InnerText));
                        ProjectsTaskToCreate.TimeSheetTaskTypeERPId = TimeSheetTaskTypeERPId;

                        if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                        {
                            ProjectsTaskToCreate.StartDate = null;
                            ProjectsTaskToCreate.EndDate = null;
                        }
                        else
                        {
                            ProjectsTaskToCreate.StartDate = Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText);
                            ProjectsTaskToCreate.EndDate = Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText);
                        }
                        ProjectsTaskToCreate.EstimatedHrsQty = null;
                        ProjectsTaskToCreate.EstimatedRatePerHrs = null;
                        ProjectsTaskToCreate.EstimatedCost = null;
                        var BillingCodeErpId = GetBillingCodeErpId(Convert.ToInt32(Project.SelectSingleNode("PAbllngtype").InnerText));
                        ProjectsTaskToCreate.BillingCodeERPId = BillingCodeErpId;

                        if (Convert.ToBoolean(psObj.ImportBudgets_ProjectTask))
                        {
                            // This inner check is case-sensitive and passes only on exactly
                            // "True". The Convert.ToBoolean check above also accepts other
                            // casings, so a value such as "true" passes the outer check but not
                            // this one.
                            if (psObj.ImportBudgets_ProjectTask == "True")
                            {
                                ProjectsTaskToCreate.BudgetIsEnabled = true;
                                ProjectsTaskToCreate.BudgetCurrencyRate = 1;
                                ProjectsTaskToCreate.BudgetAmount = Convert.ToDecimal(Project.SelectSingleNode("PABTotalCost").InnerText);
                                ProjectsTaskToCreate.BudgetConvertedAmount = Convert.ToDecimal(Project.SelectSingleNode("PABTotalCost").InnerText);
                                ProjectsTaskToCreate.BudgetType = psObj.GPBudgetType_ProjectTask;
                                if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                                {
                                    ProjectsTaskToCreate.BudgetPeriodStartDate = null;
                                    ProjectsTaskToCreate.BudgetPeriodEndDate = null;
                                }
                                else
                                {
                                    ProjectsTaskToCreate.BudgetPeriodStartDate = Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText);
                                    ProjectsTaskToCreate.BudgetPeriodEndDate = Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText);
                                }
                            }
                        }

                        extractedProjectToList.Add(ProjectsTaskToCreate);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(Project.SelectSingleNode("PATU").InnerText) && Convert.ToString(Project.SelectSingleNode("PATU").InnerText) == Convert.ToString(psObj.GPCostCategoryType_ProjectTask))
                        {
                            ProjectsTaskToCreate.ProjectTaskERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "";

                            var CostCategoryNameEnabled = CostCategoryCodes.Where(PT => PT.Key == ProjectsTaskToCreate.ProjectTaskERPId).Select(t => t.Value).First();

                            if (Convert.ToBoolean(psObj.chkIsMapCostCategoryCodeToDesc))
                            {
                                ProjectsTaskToCreate.ProjectTask = !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "";
                            }
                            else
                            {
                                ProjectsTaskToCreate.ProjectTask = CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "";
                            }

                            ProjectsTaskToCreate.ProjectERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PAPROJNUMBER").InnerText) ? Convert.ToString(Project.SelectSingleNode("PAPROJNUMBER").InnerText) : "";
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                            {
                                if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                {
                                    ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "") + " - " + (CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "");

                                }
                                else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                {
                                    ProjectsTaskToCreate.ProjectTask = (CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "") + " - " + (!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "");

                                }
                            }
                            var TimeSheetTaskTypeERPId = GetTaskTypeErpId(Convert.ToInt32(Project.SelectSingleNode("PATU").InnerText));
                            ProjectsTaskToCreate.TimeSheetTaskTypeERPId = TimeSheetTaskTypeERPId;

                            if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                            {
                                ProjectsTaskToCreate.StartDate = null;
                                ProjectsTaskToCreate.EndDate = null;
                            }
                            else
                            {
                                ProjectsTaskToCreate.StartDate = Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText);
                                ProjectsTaskToCreate.EndDate = Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText);
                            }
                            ProjectsTaskToCreate.EstimatedHrsQty = null;
                            ProjectsTaskToCreate.EstimatedRatePerHrs = null;
                            ProjectsTaskToCreate.EstimatedCost = null;
                            var BillingCodeErpId = GetBillingCodeErpId(Convert.ToInt32(Project.SelectSingleNode("PAbllngtype").InnerText));
                            ProjectsTaskToCreate.BillingCodeERPId = BillingCodeErpId;

                            if (Convert.ToBoolean(psObj.ImportBudgets_ProjectTask))
                            {
                                if (psObj.ImportBudgets_ProjectTask == "True")
                                {
                                    ProjectsTaskToCreate.BudgetIsEnabled = true;
                                    ProjectsTaskToCreate.BudgetCurrencyRate = 1;
                                    ProjectsTaskToCreate.BudgetAmount = Convert.ToDecimal(Project.SelectSingleNode("PABTotalCost").InnerText);
                                    ProjectsTaskToCreate.BudgetConvertedAmount = Convert.ToDecimal(Project.SelectSingleNode("PABTotalCost").InnerText);
                                    ProjectsTaskToCreate.BudgetType = psObj.GPBudgetType_ProjectTask;
                                    if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                                    {
                                        ProjectsTaskToCreate.BudgetPeriodStartDate = null;
                                        ProjectsTaskToCreate.BudgetPeriodEndDate = null;
                                    }
                                    else
                                    {
                                        ProjectsTaskToCreate.BudgetPeriodStartDate = Convert.ToDateTime(Project.SelectSingleNode("PAFBeginDate").InnerText);
                                        ProjectsTaskToCreate.BudgetPeriodEndDate = Convert.ToDateTime(Project.SelectSingleNode("PAFEndDate").InnerText);
                                    }
                                }
                            }

                            extractedProjectToList.Add(ProjectsTaskToCreate);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return extractedProjectToList;
        }
        public List<ProjectUserInfo> GetProjectUsersListfromGP()
        {

            List<ProjectUserInfo> extractedProjectToSaveList = new List<ProjectUserInfo>();
            List<ProjectUserInfo> ProjectUserToSaveList1 = new List<ProjectUserInfo>();
            List<ProjectInfo> extractedProjectToList = new List<ProjectInfo>();
            string ProjectUserMappingString = string.Empty;
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                DateTime? ImportDataModifiedAfter_ProjectUser = psObj.ImportDataModifiedAfter_ProjectUser;

                // Only projects that GetProjectListfromGP returns are queried for users. Projects
                // it skips, such as those without a matching cost category row, get no user
                // mappings.
                extractedProjectToList = GetProjectListfromGP(
                    ImportDataModifiedAfter_ProjectUser, psObj.ERPConnectionUrl_ProjectUser, psObj.GPCostCategoryType_ProjectUser);

                foreach (var p in extractedProjectToList)
                {

                    ProjectUserMappingString = GetList("Project User Mapping", p.ProjectERPId, ImportDataModifiedAfter_ProjectUser, psObj.ERPConnectionUrl_ProjectUser);

                    System.Text.StringBuilder psbuilderPMappings = new System.Text.StringBuilder();
                    psbuilderPMappings.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                    psbuilderPMappings.Append("<Proj_Access_List>");
                    psbuilderPMappings.Append(ProjectUserMappingString);
                    psbuilderPMappings.Append("</Proj_Access_List>");

                    XmlDocument doPMappings = new XmlDocument();
                    doPMappings.LoadXml(psbuilderPMappings.ToString());
                    // Each mapping fragment is wrapped in a Proj_Access_List root, so the path
                    // selects the nested elements of the same name.
                    XmlNodeList nodeListPMappings = doPMappings.SelectNodes("//Proj_Access_List//Proj_Access_List");
                    // An empty mapping is logged and processing continues, unlike the other GP
                    // lists, which throw when empty.
                    if (nodeListPMappings == null || nodeListPMappings.Count == 0)
                    {
                        var logEntryNoPMappings = new LogEntry();

                        logEntryNoPMappings.Categories.Add("No Project User Mapping Found");
                        logEntryNoPMappings.Severity = TraceEventType.Critical;
                        logEntryNoPMappings.Message = "No Project User Mapping Found for project- " + p.ProjectERPId;
                        logEntryNoPMappings.EventId = 100;
                        logEntryNoPMappings.Title = "No Project User Mapping Found";
                        logEntryNoPMappings.Priority = 1;
                        Logger.Write(logEntryNoPMappings);
                    }

                    foreach (XmlElement Project in nodeListPMappings)
                    {

                        // Users are collected only for open projects. The mapping query still runs
                        // for closed projects, and its result is discarded.
                        if (p.IsClosed == "Open")
                        {
                            ProjectUserInfo PU = new ProjectUserInfo();
                            PU.ProjectERPId = p.ProjectERPId;
                            PU.IsEnabled = "YES";
                            PU.UserCode = !string.IsNullOrEmpty(Project.SelectSingleNode("EMPLOYID").InnerText) ? Convert.ToString(Project.SelectSingleNode("EMPLOYID").InnerText) : "";
                            extractedProjectToSaveList.Add(PU);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return extractedProjectToSaveList;
        }

        /// <summary>
        /// Builds one eConnect list request for the given ListType and returns the raw XML
        /// fragment. A ListType the method does not recognise is sent with no DOCTYPE and no where
        /// clause.
        /// </summary>
        public string GetList(string ListType, string ProjectERPId = null, DateTime? ImportDataModified = null, string connectionString = "")
        {
            try
            { 
                string response = string.Empty;

                ProjectSettings psObj = new ProjectSettings();

                DateTime? ImportDataModifiedAfter = null;
                string ERPConnectionUrlTemp = "";
                //Customer eConnect
                if (Convert.ToString(ListType) == Convert.ToString("Customer"))
                {
                    ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Customer;
                    ERPConnectionUrlTemp = psObj.ERPConnectionUrl_Customer;
                }
                //Project Details eConnect
                if (Convert.ToString(ListType) == Convert.ToString("Project"))
                {
                    ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Project;
                    ERPConnectionUrlTemp = psObj.ERPConnectionUrl_Project;
                    // Callers that import project users or expense types pass their own connection
                    // string and cutoff. Both must be present for the override to apply; either
                    // one alone leaves the project settings in force.
                    if (!string.IsNullOrEmpty(connectionString) && ImportDataModified.HasValue)
                    {
                        ERPConnectionUrlTemp = connectionString;
                        ImportDataModifiedAfter = Convert.ToDateTime(ImportDataModified);
                    }
                }
                if (Convert.ToString(ListType) == Convert.ToString("Project Details"))
                {
                    ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectTask;
                    ERPConnectionUrlTemp = psObj.ERPConnectionUrl_ProjectTask;
                }
                if (Convert.ToString(ListType) == Convert.ToString("Project Detail by Project Number"))
                {
                    ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Project;
                    ERPConnectionUrlTemp = psObj.ERPConnectionUrl_Project;
                    if (!string.IsNullOrEmpty(connectionString) && ImportDataModified.HasValue)
                    {
                        ERPConnectionUrlTemp = connectionString;
                        ImportDataModifiedAfter = Convert.ToDateTime(ImportDataModified);
                    }
                }

                //Project Manager Mapping eConnect
                if (Convert.ToString(ListType) == Convert.ToString("Project Manager Mapping"))
                {
                    ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectManager;
                    ERPConnectionUrlTemp = psObj.ERPConnectionUrl_ProjectManager;
                }

                //Project User Mapping eConnect
                if (Convert.ToString(ListType) == Convert.ToString("Project User Mapping"))
                {
                    // For "Project User Mapping" and "Cost Category" only the connectionString
                    // argument is used. An empty argument gives GetEntity an empty connection
                    // string, because these list types have no settings fallback.
                    ERPConnectionUrlTemp = connectionString;
                }

                //Cost Category Types
                if (Convert.ToString(ListType) == Convert.ToString("Cost Category"))
                {

                    ERPConnectionUrlTemp = connectionString;
                }
                using (eConnectMethods eConnectProvider = new eConnectMethods())
                {
                    Microsoft.Dynamics.GP.eConnect.Serialization.RQeConnectOutType[] eConnect = new Microsoft.Dynamics.GP.eConnect.Serialization.RQeConnectOutType[1];
                    Microsoft.Dynamics.GP.eConnect.Serialization.eConnectOut eConnectOut = new Microsoft.Dynamics.GP.eConnect.Serialization.eConnectOut();
                    //Customer eConnect
                    if (Convert.ToString(ListType) == Convert.ToString("Customer"))
                    {
                        eConnectOut.DOCTYPE = "Customer";
                        // The cutoff is written into the where clause through DateTime's default
                        // string form. When the setting is null, the clause compares against an
                        // empty string.
                        eConnectOut.WhereClause = "MODIFDT>='" + ImportDataModifiedAfter + "'";
                        eConnectOut.OUTPUTTYPE = 1;
                    }

                    //Project Details eConnect
                    if (Convert.ToString(ListType) == Convert.ToString("Project"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Project";
                        // Only project types 1, 2 and 3 are requested, and only those whose end
                        // date falls on or after the cutoff. The cutoff is concatenated in the
                        // current culture's default DateTime format, so the eConnect side has to
                        // parse that same format.
                        eConnectOut.WhereClause = "(PAProjectType=1 or PAProjectType=2 or PAProjectType=3) and PAFEndDate>='" + ImportDataModifiedAfter + "'";
                        eConnectOut.OUTPUTTYPE = 1;
                    }

                    if (Convert.ToString(ListType) == Convert.ToString("Project Details"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Project";
                        eConnectOut.WhereClause = "(PAProjectType=1 or PAProjectType=2 or PAProjectType=3) and PASTAT=1 and PAFEndDate>='" + ImportDataModifiedAfter + "'";
                        eConnectOut.OUTPUTTYPE = 2;

                    }
                    if (Convert.ToString(ListType) == Convert.ToString("Project Detail by Project Number"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Project";
                        // Single quotes in the project number are doubled so that the number stays
                        // one SQL string literal inside the where clause.
                        eConnectOut.WhereClause = "(PAProjectType=1 or PAProjectType=2 or PAProjectType=3) and PASTAT=1 and "
                            + " PAPROJNUMBER ='" + (ProjectERPId ?? string.Empty).Replace("'", "''") + "' and " + " PAFEndDate>='" + ImportDataModifiedAfter + "'";
                        eConnectOut.OUTPUTTYPE = 2;
                    }
                    //Project Manager Mapping eConnect
                    if (Convert.ToString(ListType) == Convert.ToString("Project Manager Mapping"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Project";
                        eConnectOut.WhereClause = "(PAProjectType=1 or PAProjectType=2 or PAProjectType=3)  and PASTAT=1 and PAFEndDate>='" + ImportDataModifiedAfter + "'";
                        eConnectOut.OUTPUTTYPE = 1;
                    }
                    //Project User Mapping eConnect
                    if (Convert.ToString(ListType) == Convert.ToString("Project User Mapping"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Project_Access";
                        eConnectOut.WhereClause = "PAPROJNUMBER='" + (ProjectERPId ?? string.Empty).Replace("'", "''") + "'";
                        eConnectOut.OUTPUTTYPE = 1;
                    }
                    //Cost Category Types
                    if (Convert.ToString(ListType) == Convert.ToString("Cost Category"))
                    {
                        eConnectOut.DOCTYPE = "Project_Acct_Cost_Category";
                        eConnectOut.OUTPUTTYPE = 1;
                    }

                    // FORLIST is set for every list type, so each request asks for a list rather
                    // than a single document.
                    eConnectOut.FORLIST = 1;
                    eConnect[0] = new Microsoft.Dynamics.GP.eConnect.Serialization.RQeConnectOutType();
                    eConnect[0].eConnectOut = eConnectOut;
                    Microsoft.Dynamics.GP.eConnect.Serialization.eConnectType eConnectType = new Microsoft.Dynamics.GP.eConnect.Serialization.eConnectType();
                    eConnectType.RQeConnectOutType = eConnect;

                    // The request is serialized to XML and then reloaded as an XmlDocument so that
                    // GetEntity receives its OuterXml text.
                    MemoryStream stream = new MemoryStream();
                    XmlSerializer serializer = new XmlSerializer(typeof(Microsoft.Dynamics.GP.eConnect.Serialization.eConnectType));
                    serializer.Serialize(stream, eConnectType);
                    stream.Position = 0;
                    XmlDocument doc = new XmlDocument();

                    doc.Load(stream);
                    response = eConnectProvider.GetEntity(
                      ERPConnectionUrlTemp, doc.OuterXml);
                }


                return response;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Maps the GP billing type to a billing code: 1 gives "STD", 2 gives "N/C", 3 gives "N/B".
        /// Any other value gives an empty string.
        /// </summary>
        public string GetBillingCodeErpId(int BillingCodeId)
        {
            try
            {
                string BillingCodeErpId = string.Empty;
                switch (BillingCodeId)
                {
                    case 1:
                        BillingCodeErpId = "STD";
                        break;
                    case 2:
                        BillingCodeErpId = "N/C";
                        break;
                    case 3:
                        BillingCodeErpId = "N/B";
                        break;
                    default:
                        return "";
                }
                return BillingCodeErpId;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Type 1 maps to "Timesheet". Every other value, 0 included, maps to "Expense".
        /// </summary>
        public string GetTaskTypeErpId(int TimesheetTaskId)
        {
            try
            {
                string TimeSheetTaskTypeERPId = string.Empty;
                switch (TimesheetTaskId)
                {
                    case 1:
                        {
                            TimeSheetTaskTypeERPId = "Timesheet";
                            break;
                        }
                    default:
                        {
                            TimeSheetTaskTypeERPId = "Expense";
                            break;
                        }
                }
                return TimeSheetTaskTypeERPId;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }


        /// <summary>
        /// Reads ten fixed columns from Sheet1. Fewer columns throw on the first row.
        /// </summary>
        public List<CashAdvance> ReadCashAdvanceExcel(String FileName)
        {
            List<CashAdvance> cashAdv = new List<CashAdvance>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                cashAdv = data.Tables[0].AsEnumerable().Select(row =>
                     new CashAdvance
                     {
                         Amount = string.IsNullOrEmpty(Convert.ToString(row[0])) ? Convert.ToDecimal(0.000) : Convert.ToDecimal(row[0]),
                         CurrencyCode = string.IsNullOrEmpty(Convert.ToString(row[1])) ? string.Empty : Convert.ToString(Convert.ToString(row[1])),
                         CurrencyRate = string.IsNullOrEmpty(Convert.ToString(row[2])) ? Convert.ToDecimal(0.000) : Convert.ToDecimal(row[2]),
                         ConvertedAmount = string.IsNullOrEmpty(Convert.ToString(row[3])) ? Convert.ToDecimal(0.000) : Convert.ToDecimal(row[3]),
                         CreditCardNumber = string.IsNullOrEmpty(Convert.ToString(row[4])) ? string.Empty : Convert.ToString(Convert.ToString(row[4])),
                         CashAdvanceDate = string.IsNullOrEmpty(Convert.ToString(row[5])) ? Convert.ToDateTime(DateTime.Now) : Convert.ToDateTime(Convert.ToString(row[5])),
                         TransactionUniqueNumber = string.IsNullOrEmpty(Convert.ToString(row[6])) ? string.Empty : Convert.ToString(Convert.ToString(row[6])),
                         Description = string.IsNullOrEmpty(Convert.ToString(row[7])) ? string.Empty : Convert.ToString(Convert.ToString(row[7])),
                         UserCode = string.IsNullOrEmpty(Convert.ToString(row[8])) ? string.Empty : Convert.ToString(Convert.ToString(row[8])),
                         PayMethodCode = string.IsNullOrEmpty(Convert.ToString(row[9])) ? string.Empty : Convert.ToString(Convert.ToString(row[9])),
                     }
                     ).ToList();
            }
            return cashAdv;
        }


        public List<ProjectRoleMappingInfo> ReadProjectRoleMappingsExcel(String FileName)
        {
            List<ProjectRoleMappingInfo> projectRoleMapping = new List<ProjectRoleMappingInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                projectRoleMapping = data.Tables[0].AsEnumerable().Select(row =>
                new ProjectRoleMappingInfo
                {
                    Role = (string.IsNullOrEmpty(Convert.ToString(row[0]))) ? string.Empty : Convert.ToString(row[0]),
                    ProjectERPId = (string.IsNullOrEmpty(Convert.ToString(row[1]))) ? string.Empty : Convert.ToString(row[1]),
                    ProjectDescription = (string.IsNullOrEmpty(Convert.ToString(row[2]))) ? string.Empty : Convert.ToString(row[2]),
                    ProjectMisc1 = (string.IsNullOrEmpty(Convert.ToString(row[3]))) ? string.Empty : Convert.ToString(row[3]),
                    ProjectMisc2 = (string.IsNullOrEmpty(Convert.ToString(row[4]))) ? string.Empty : Convert.ToString(row[4]),
                    ExpenseTypeERPId = (string.IsNullOrEmpty(Convert.ToString(row[5]))) ? string.Empty : Convert.ToString(row[5]),
                    ExpenseTypeDescription = (string.IsNullOrEmpty(Convert.ToString(row[6]))) ? string.Empty : Convert.ToString(row[6]),
                    IsExpensePolicyEnabled = (Convert.ToString(row[7].ToString().ToUpper()) == "YES" ? true : false),
                    ExpenseTypePolicyLimit = (string.IsNullOrEmpty(Convert.ToString(row[8]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[8])),
                    IsReceiptPolicy = (Convert.ToString(row[9].ToString().ToUpper()) == "YES" ? true : false),
                    ReceiptPolicyAmount = (string.IsNullOrEmpty(Convert.ToString(row[10]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[10])),
                    IsBudgetEnabled = (Convert.ToString(row[11].ToString().ToUpper()) == "YES" ? true : false),
                    BudgetAmount = (string.IsNullOrEmpty(Convert.ToString(row[12]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[12])),
                    BudgetType = string.IsNullOrEmpty(Convert.ToString(row[13])) ? string.Empty : Convert.ToString(row[13]),
                    IsMileageType = (Convert.ToString(row[14].ToString().ToUpper()) == "YES" ? true : false),
                    AlternateAmountLabel = string.IsNullOrEmpty(Convert.ToString(row[15])) ? string.Empty : Convert.ToString(row[15]),
                    AlternateRateLabel = string.IsNullOrEmpty(Convert.ToString(row[16])) ? string.Empty : Convert.ToString(row[16])

                }
                     ).ToList();
            }
            return projectRoleMapping;
        }

        /// <summary>
        /// Builds one expense-type row per project and matching cost category. Each project whose
        /// detail query returns no Budget nodes throws and aborts the whole import.
        /// </summary>
        public List<ProjectRoleMappingInfo> GetExpenseTypeListfromGP()//idenify expense type
        {
            List<ProjectRoleMappingInfo> extractedProjectToList = new List<ProjectRoleMappingInfo>();
            try
            {
                ProjectSettings psObj = new ProjectSettings();

                DateTime? ImportDataModifiedAfter_ExpenseType = psObj.ImportDataModifiedAfter_ExpenseType;
                string costCAtString = GetList("Cost Category", "", ImportDataModifiedAfter_ExpenseType, psObj.ERPConnectionUrl_ExpenseType);
                System.Text.StringBuilder psbuilderCostCategory = new System.Text.StringBuilder();
                psbuilderCostCategory.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                psbuilderCostCategory.Append("<Projects>");
                psbuilderCostCategory.Append(costCAtString);
                psbuilderCostCategory.Append("</Projects>");

                XmlDocument docCostCategory = new XmlDocument();
                docCostCategory.LoadXml(psbuilderCostCategory.ToString());


                XmlNodeList nodeListCostCategory = docCostCategory.SelectNodes("//Projects//Cost_Category");
                if (nodeListCostCategory == null || nodeListCostCategory.Count == 0)
                {
                    throw new Exception("No Cost Category Nodes Found");
                }
                Dictionary<string, string> CostCategoryCodes = new Dictionary<string, string>();
                foreach (XmlElement Project in nodeListCostCategory)
                {
                    CostCategoryCodes.Add(!string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "", !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATNME").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATNME").InnerText) : "");
                }


                List<ProjectInfo> extractedProjectList = GetProjectListfromGP(
                    ImportDataModifiedAfter_ExpenseType, psObj.ERPConnectionUrl_ExpenseType, psObj.GPCostCategoryType_ExpenseType);

                foreach (var p in extractedProjectList)
                {
                    string projectDetailsString = GetList("Project Detail by Project Number", p.ProjectERPId, ImportDataModifiedAfter_ExpenseType, psObj.ERPConnectionUrl_ExpenseType);
                    System.Text.StringBuilder psbuilderDetails = new System.Text.StringBuilder();
                    psbuilderDetails.Append(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                    psbuilderDetails.Append("<Projects>");
                    psbuilderDetails.Append(projectDetailsString);
                    psbuilderDetails.Append("</Projects>");

                    XmlDocument docDetails = new XmlDocument();
                    docDetails.LoadXml(psbuilderDetails.ToString());

                    XmlNodeList nodeListDetails = docDetails.SelectNodes("//Projects//Budget");
                    if (nodeListDetails == null || nodeListDetails.Count == 0)
                    {
                        throw new Exception("No Project Nodes Found");
                    }
                    foreach (XmlElement Project in nodeListDetails)
                    {
                        if (!string.IsNullOrEmpty(Project.SelectSingleNode("PATU").InnerText) && Convert.ToString(Project.SelectSingleNode("PATU").InnerText) == Convert.ToString(psObj.GPCostCategoryType_ExpenseType))
                        {

                            ProjectRoleMappingInfo ProjectsTaskToCreate = new ProjectRoleMappingInfo();
                            ProjectsTaskToCreate.ExpenseTypeERPId = !string.IsNullOrEmpty(Project.SelectSingleNode("PACOSTCATID").InnerText) ? Convert.ToString(Project.SelectSingleNode("PACOSTCATID").InnerText) : "";

                            // First() throws when the cost category id is not in the cost category
                            // list.
                            var CostCategoryNameEnabled = CostCategoryCodes.Where(PT => PT.Key == ProjectsTaskToCreate.ExpenseTypeERPId).Select(t => t.Value).First();
                            ProjectsTaskToCreate.ExpenseTypeDescription = CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "";
                            ProjectsTaskToCreate.ProjectDescription = p.ProjectName;
                            ProjectsTaskToCreate.ProjectERPId = p.ProjectERPId;
                            extractedProjectToList.Add(ProjectsTaskToCreate);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return extractedProjectToList;
        }

        public List<CustomerInfo> GetCustomerListfromGPWithDB()  //Customer Import from GP
        {
            List<CustomerInfo> customerInfoToList = new List<CustomerInfo>();
            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_Customer;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Customer;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();

                    string sqlExecute = "SELECT * FROM RM00101 where MODIFDT>=@ImportDataModifiedAfter";
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    // The cutoff is passed as a parameter, and rows modified on or after it are
                    // returned. Columns are read by position, so 0 must be the id and 1 the name.
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        CustomerInfo Cust = new CustomerInfo();

                        Cust.CustomerERPId = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "";
                        Cust.CustomerName = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        Cust.IsEnabled = "YES";
                        customerInfoToList.Add(Cust);
                    }
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return customerInfoToList;
        }

        public List<ProjectInfo> GetProjectListfromGPWithDB(DateTime? ImportDataModified = null, string connectionString = "", int GPCostCategoryType_Project = 0)
        {
            List<ProjectInfo> extractedProjectToList = new List<ProjectInfo>();
            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString1 = "";
                connectionString1 = psObj.ERPConnectionUrl_Project;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Project;
                if (!string.IsNullOrEmpty(connectionString) && ImportDataModified.HasValue)
                {
                    connectionString1 = connectionString;
                    ImportDataModifiedAfter = Convert.ToDateTime(ImportDataModified);
                }
                int GPCostCategoryType = psObj.GPCostCategoryType_Project;
                if (GPCostCategoryType_Project > 0)
                {
                    GPCostCategoryType = GPCostCategoryType_Project;
                }
                if (!string.IsNullOrEmpty(connectionString1))
                {
                    string sqlExecute = null;

                    if (GPCostCategoryType == 7)
                    {
                        sqlExecute = "SELECT PAprojname, CUSTNMBR,PAPROJNUMBER,PAFBeginDate,PAFEndDate,PASTAT,PABTotalCost FROM PA01201 where (PAProjectType=1 or PAProjectType=2 or PAProjectType=3) and PAFEndDate>=@ImportDataModifiedAfter order by PAPROJNUMBER";
                    }
                    else
                    {
                        // For non-7 types, only active projects with a matching cost category are
                        // returned. The budget is the sum of their PABTotalCost, for example 100 +
                        // 250 = 350 in column 6.
                        sqlExecute = " SELECT Project.PAprojname, Project.CUSTNMBR,Project.PAPROJNUMBER,Project.PAFBeginDate,Project.PAFEndDate,Project.PASTAT,SUM( CostCategory.PABTotalCost)  as CostCategory from PA01301 as CostCategory inner join PA01201 as Project  on CostCategory.PAPROJNUMBER =Project.PAPROJNUMBER and (Project.PAProjectType=1 or Project.PAProjectType=2 or Project.PAProjectType=3) and Project.PASTAT=1 AND PATU =@PATU"
                       +" and Project.PAFEndDate>=@ImportDataModifiedAfter "
                       +"group by Project.PAPROJNUMBER ,Project.CUSTNMBR,Project.PAFBeginDate,Project.PAFEndDate,Project.PASTAT,Project.PABTotalCost,Project.PAprojname order by PAPROJNUMBER" ;

                    }

                    myConnection = new SqlConnection(connectionString1);
                    myConnection.Open();


                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);
                    myCommand.Parameters.AddWithValue("@PATU", GPCostCategoryType.ToString());
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        ProjectInfo Proj = new ProjectInfo();
                        DateTime? nullableDate = null;
                        if (Convert.ToBoolean(psObj.chkIsMapProjectCodeToDesc))
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()) : "";
                        }
                        else
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "";
                        }
                        if (psObj.ConcatenateJobCodeToJobDescription != null && psObj.ConcatenateJobCodeToJobDescription.ToUpper() != "NONE")
                        {
                            if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINNING")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()).Trim() : "") + " - " + (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()).Trim() : "");

                            }
                            else if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "END")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()).Trim() : "") + " - " + (!string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()).Trim() : "");

                            }
                        }
                        if (Convert.ToBoolean(psObj.IgnoreCustomersWhileImportingProjects))
                            Proj.CustomerERPId = null;
                        else
                            Proj.CustomerERPId = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        Proj.ProjectERPId = !string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()) : "";
                        if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                        {
                            Proj.StartDate = null;
                            Proj.EndDate = null;
                        }
                        else
                        {
                            Proj.StartDate = !string.IsNullOrEmpty(myReader[3].ToString()) ? Convert.ToDateTime(myReader[3].ToString()) : nullableDate;
                            Proj.EndDate = !string.IsNullOrEmpty(myReader[4].ToString()) ? Convert.ToDateTime(myReader[4].ToString()) : nullableDate;
                        }
                        if (!string.IsNullOrEmpty(myReader[5].ToString()) && Convert.ToInt32(myReader[5].ToString()) == 1)
                        {
                            Proj.IsClosed = "Open";

                        }
                        else
                        {

                            Proj.IsClosed = "Closed";

                        }
                        // This check is case-sensitive. An empty column 6 makes
                        // Convert.ToDecimal("") throw.
                        if (psObj.ImportBudgets_Project == "True")
                        {
                            Proj.BudgetIsEnabled = true;
                            Proj.BudgetCurrencyRate = 1;
                            Proj.BudgetAmount = Convert.ToDecimal(!string.IsNullOrEmpty(myReader[6].ToString()) ? Convert.ToString(myReader[6].ToString()) : "");
                            Proj.BudgetConvertedAmount = Convert.ToDecimal(!string.IsNullOrEmpty(myReader[6].ToString()) ? Convert.ToString(myReader[6].ToString()) : "");
                            Proj.BudgetType = psObj.GPBudgetType_Project;
                            if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                            {
                                Proj.BudgetPeriodStartDate = null;
                                Proj.BudgetPeriodEndDate = null;
                            }
                            else
                            {
                                Proj.BudgetPeriodStartDate = !string.IsNullOrEmpty(myReader[3].ToString()) ? Convert.ToDateTime(myReader[3].ToString()) : nullableDate;
                                Proj.BudgetPeriodEndDate = !string.IsNullOrEmpty(myReader[4].ToString()) ? Convert.ToDateTime(myReader[4].ToString()) : nullableDate;
                            }

                        }
                        extractedProjectToList.Add(Proj);
                    }
                    myReader.Close();
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToList;
        }

        public List<ProjectTaskInfo> GetProjectTaskListfromGPWithDB()
        {
            List<ProjectTaskInfo> extractedProjectToList = new List<ProjectTaskInfo>();


            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_ProjectTask;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectTask;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();
                    string sqlExecute = string.Empty;

                    // For type 7 all cost categories are returned. Otherwise only those whose PATU
                    // equals the configured type are returned.
                    if (psObj.GPCostCategoryType_ProjectTask == 7)
                    {
                        sqlExecute = "SELECT CostCategory.PATU, CostCategory.PACOSTCATID,ProjectTask.PACOSTCATNME,CostCategory.PAPROJNUMBER,CostCategory.PAFBeginDate,CostCategory.PAFEndDate,CostCategory.PAbllngtype,Project.PASTAT, CostCategory.PABTotalCost from PA01301 as CostCategory inner join PA01201 as Project on CostCategory.PAPROJNUMBER =Project.PAPROJNUMBER and (Project.PAProjectType=1 or Project.PAProjectType=2 or Project.PAProjectType=3) and Project.PASTAT=1  and CostCategory.PAFEndDate>=@ImportDataModifiedAfter inner join PA01001 as ProjectTask on CostCategory.PACOSTCATID = ProjectTask.PACOSTCATID";

                    }
                    else
                    {
                        sqlExecute = "SELECT CostCategory.PATU, CostCategory.PACOSTCATID,ProjectTask.PACOSTCATNME,CostCategory.PAPROJNUMBER,CostCategory.PAFBeginDate,CostCategory.PAFEndDate,CostCategory.PAbllngtype,Project.PASTAT, CostCategory.PABTotalCost from PA01301 as CostCategory inner join PA01201 as Project on CostCategory.PAPROJNUMBER =Project.PAPROJNUMBER and (Project.PAProjectType=1 or Project.PAProjectType=2 or Project.PAProjectType=3) and Project.PASTAT=1 AND PATU =@PATU and CostCategory.PAFEndDate>=@ImportDataModifiedAfter inner join PA01001 as ProjectTask on CostCategory.PACOSTCATID = ProjectTask.PACOSTCATID";
                    }
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);
                    myCommand.Parameters.AddWithValue("@PATU", psObj.GPCostCategoryType_ProjectTask.ToString());

                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        string PATU = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "";

                        ProjectTaskInfo ProjectsTaskToCreate = new ProjectTaskInfo();
                        ProjectsTaskToCreate.ProjectTaskERPId = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        string CostCategoryNameEnabled = "";

                        CostCategoryNameEnabled = !string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()) : "";
                        if (Convert.ToBoolean(psObj.chkIsMapCostCategoryCodeToDesc))
                        {
                            ProjectsTaskToCreate.ProjectTask = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        }
                        else
                        {
                            ProjectsTaskToCreate.ProjectTask = CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "";
                        }

                        if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                        {
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                            {
                                ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()).Trim() : "") + " - " + (!string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()).Trim() : "");

                            }
                            else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                            {
                                ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()).Trim() : "") + " - " + (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()).Trim() : "");

                            }
                        }
                        ProjectsTaskToCreate.ProjectERPId = !string.IsNullOrEmpty(myReader[3].ToString()) ? Convert.ToString(myReader[3].ToString()) : "";
                        var TimeSheetTaskTypeERPId = GetTaskTypeErpId(Convert.ToInt32(PATU));
                        ProjectsTaskToCreate.TimeSheetTaskTypeERPId = TimeSheetTaskTypeERPId;
                        if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                        {

                            ProjectsTaskToCreate.StartDate = null;
                            ProjectsTaskToCreate.EndDate = null;
                        }
                        else
                        {
                            ProjectsTaskToCreate.StartDate = Convert.ToDateTime(myReader[4].ToString());
                            ProjectsTaskToCreate.EndDate = Convert.ToDateTime(myReader[5].ToString());
                        }
                        ProjectsTaskToCreate.EstimatedHrsQty = null;
                        ProjectsTaskToCreate.EstimatedRatePerHrs = null;
                        ProjectsTaskToCreate.EstimatedCost = null;
                        // The billing code is computed before the budget block, but it is assigned
                        // only after that block.
                        var BillingCodeErpId = GetBillingCodeErpId(Convert.ToInt32(myReader[6].ToString()));
                        if (Convert.ToBoolean(psObj.ImportBudgets_ProjectTask))
                        {
                            if (psObj.ImportBudgets_ProjectTask == "True")
                            {
                                ProjectsTaskToCreate.BudgetIsEnabled = true;
                                ProjectsTaskToCreate.BudgetCurrencyRate = 1;
                                ProjectsTaskToCreate.BudgetAmount = Convert.ToDecimal(!string.IsNullOrEmpty(myReader[8].ToString()) ? Convert.ToString(myReader[8].ToString()) : "");
                                ProjectsTaskToCreate.BudgetConvertedAmount = Convert.ToDecimal(!string.IsNullOrEmpty(myReader[8].ToString()) ? Convert.ToString(myReader[8].ToString()) : "");
                                ProjectsTaskToCreate.BudgetType = psObj.GPBudgetType_ProjectTask;
                                if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_ProjectTask))
                                {
                                    ProjectsTaskToCreate.BudgetPeriodStartDate = null;
                                    ProjectsTaskToCreate.BudgetPeriodEndDate = null;
                                }
                                else
                                {
                                    ProjectsTaskToCreate.BudgetPeriodStartDate = Convert.ToDateTime(myReader[4].ToString());
                                    ProjectsTaskToCreate.BudgetPeriodEndDate = Convert.ToDateTime(myReader[5].ToString());
                                }
                            }
                        }
                        ProjectsTaskToCreate.BillingCodeERPId = BillingCodeErpId;

                        extractedProjectToList.Add(ProjectsTaskToCreate);
                    }
                    myReader.Close();
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToList;
        }

        public List<ProjectRoleMappingInfo> GetExpenseTypeListfromGPWithDB()//idenify expense type
        {
            List<ProjectRoleMappingInfo> extractedProjectToList = new List<ProjectRoleMappingInfo>();


            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_ExpenseType;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ExpenseType;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();
                    string sqlExecute = "SELECT PACOSTCATID,PACOSTCATNME FROM PA01001";

                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;

                    SqlDataReader myReader = myCommand.ExecuteReader();
                    Dictionary<string, string> CostCategoryCodes = new Dictionary<string, string>();

                    while (myReader.Read())
                    {

                        // Cost category ids must be unique. A repeated id, or a second empty one,
                        // makes Add throw.
                        CostCategoryCodes.Add(!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "", !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "");
                    }
                    myReader.Close();
                    // The nested project query opens its own connection. This outer connection
                    // stays open, and its reader must be closed first so that the per-project
                    // commands below can run on it.
                    List<ProjectInfo> extractedProjectList = GetProjectListfromGPWithDB(
                      ImportDataModifiedAfter, psObj.ERPConnectionUrl_ExpenseType, psObj.GPCostCategoryType_ExpenseType);
                   
                    foreach (var p in extractedProjectList)
                    {
                        string sqlExecuteTask = "SELECT PATU, PACOSTCATID, CostCategory.PAPROJNUMBER, CostCategory.PAFBeginDate, CostCategory.PAFEndDate, CostCategory.PAbllngtype, Project.PASTAT " + 
                                                "FROM PA01301 AS CostCategory INNER JOIN PA01201 AS Project ON CostCategory.PAPROJNUMBER = Project.PAPROJNUMBER " + 
                                                "AND (Project.PAProjectType = 1 OR Project.PAProjectType = 2 OR Project.PAProjectType = 3) " +
                                                "AND Project.PASTAT = 1 AND CostCategory.PAPROJNUMBER = @ProjectERPId AND CostCategory.PAFEndDate >= @ImportDataModifiedAfter";
                        using (SqlCommand myCommand1 = new SqlCommand(sqlExecuteTask, myConnection))
                        {
                            myCommand1.Parameters.AddWithValue("@ProjectERPId", p.ProjectERPId);
                            myCommand1.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);

                            using (SqlDataReader reader = myCommand1.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    string PATU = !string.IsNullOrEmpty(reader[0].ToString()) ? reader[0].ToString() : "";
                                    if (PATU == Convert.ToString(psObj.GPCostCategoryType_ExpenseType))
                                    {
                                        ProjectRoleMappingInfo ProjectsTaskToCreate = new ProjectRoleMappingInfo();
                                        ProjectsTaskToCreate.ExpenseTypeERPId = !string.IsNullOrEmpty(reader[1].ToString()) ? reader[1].ToString() : "";
                                        // FirstOrDefault on a KeyValuePair never returns null. An
                                        // unknown id yields a null Value, and that becomes an
                                        // empty description.
                                        var CostCategoryNameEnabled = CostCategoryCodes.Where(PT => PT.Key == ProjectsTaskToCreate.ExpenseTypeERPId).FirstOrDefault().Value;
                                        ProjectsTaskToCreate.ExpenseTypeDescription = CostCategoryNameEnabled != null ? Convert.ToString(CostCategoryNameEnabled) : "";
                                        ProjectsTaskToCreate.ProjectDescription = p.ProjectName;
                                        ProjectsTaskToCreate.ProjectERPId = p.ProjectERPId;
                                        extractedProjectToList.Add(ProjectsTaskToCreate);
                                    }
                                }
                            }
                        }
                    }
                    
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToList;
        }

        public List<ProjectUserInfo> GetProjectUserMappingListfromGPWithDB()
        {
            List<ProjectUserInfo> extractedProjectToSaveList = new List<ProjectUserInfo>();


            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_ProjectUser;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectUser;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();

                    // The project query runs with the user-mapping connection and cutoff, and with
                    // the user-mapping cost category type.
                    List<ProjectInfo> extractedProjectList = GetProjectListfromGPWithDB(ImportDataModifiedAfter, connectionString, psObj.GPCostCategoryType_ProjectUser);
                    foreach (var p in extractedProjectList)
                    {
                        if (p.IsClosed == "Open")
                        {
                            string sqlExecuteUser = "SELECT Project.PAPROJNUMBER, ProjectUser.EMPLOYID " +
                                                    "FROM PA01201 AS Project INNER JOIN PA01408 AS ProjectUser ON Project.PAPROJNUMBER = ProjectUser.PAPROJNUMBER " +
                                                    "WHERE Project.PAPROJNUMBER = @ProjectERPId";
                            using (SqlCommand myCommand1 = new SqlCommand(sqlExecuteUser, myConnection))
                            {
                                myCommand1.Parameters.AddWithValue("@ProjectERPId", p.ProjectERPId);
                                using (SqlDataReader reader = myCommand1.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        ProjectUserInfo PU = new ProjectUserInfo();
                                        PU.ProjectERPId = p.ProjectERPId;
                                        PU.IsEnabled = "YES";
                                        // GetString requires the employee id column to be a string
                                        // type. NULL becomes an empty string.
                                        PU.UserCode = !reader.IsDBNull(1) ? reader.GetString(1) : "";
                                        extractedProjectToSaveList.Add(PU);
                                    }
                                }
                            }
                        }
                    }
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToSaveList;
        }

        public List<ProjectManagerInfo> GetProjectManagerMappingListfromGPWithDB()
        {
            List<ProjectManagerInfo> projectInfoToList = new List<ProjectManagerInfo>();


            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_ProjectManager;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectManager;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();
                    string sqlExecute = "SELECT PAprojmngrid, CUSTNMBR,PAPROJNUMBER from PA01201 where (PAProjectType=1 or PAProjectType=2 or PAProjectType=3) and PASTAT=1 and PAFEndDate>=@ImportDataModifiedAfter";
                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);

                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        ProjectManagerInfo ML = new ProjectManagerInfo();
                        ML.ManagerCode = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "";
                        ML.CustomerERPId = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        ML.ProjectERPId = !string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToString(myReader[2].ToString()) : "";
                        ML.IsEnabled = "YES";
                        projectInfoToList.Add(ML);
                    }
                    myReader.Close();
                }
                myConnection.Close();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return projectInfoToList;
        }


        public List<ProjectInfo> GetProjectListfromSLWithDB(bool ImportProjecttask = false, DateTime? ImportDataModified = null)
        {
            List<ProjectInfo> extractedProjectToList = new List<ProjectInfo>();
            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString1 = "";
                connectionString1 = psObj.ERPConnectionUrl_Project;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_Project;
                if (ImportDataModified.HasValue)
                {
                    ImportDataModifiedAfter = Convert.ToDateTime(ImportDataModified);
                }

                if (!string.IsNullOrEmpty(connectionString1))
                {

                    myConnection = new SqlConnection(connectionString1);
                    myConnection.Open();
                    string sqlExecute = "SELECT project_desc,project,start_date,end_date,status_pa from PJPROJ where  lupd_datetime>=@ImportDataModifiedAfter order by project";
                    // When called for tasks, all active projects are returned and the modification
                    // cutoff is ignored.
                    if(ImportProjecttask)
                    sqlExecute = "SELECT project_desc,project,start_date,end_date,status_pa from PJPROJ where  status_pa='A' order by project";

                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        ProjectInfo Proj = new ProjectInfo();
                        DateTime? nullableDate = null;
                        if (Convert.ToBoolean(psObj.chkIsMapProjectCodeToDesc))
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()).Trim() : "";
                        }
                        else
                        {
                            Proj.ProjectName = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()).Trim() : "";
                        }
                        // Both branches leave the customer null, because this source supplies no
                        // customer column.
                        if (Convert.ToBoolean(psObj.IgnoreCustomersWhileImportingProjects))
                            Proj.CustomerERPId = null;
                        else
                            Proj.CustomerERPId = null;
                        Proj.ProjectERPId = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                        if (psObj.ConcatenateJobCodeToJobDescription != null && psObj.ConcatenateJobCodeToJobDescription.ToUpper() != "NONE")
                        {
                            if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "BEGINNING")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "") + " - " + (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()).Trim() : "");

                            }
                            else if (psObj.ConcatenateJobCodeToJobDescription.ToUpper() == "END")
                            {
                                Proj.ProjectName = (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()).Trim() : "") + " - " + (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "");

                            }
                        }
                        if (Convert.ToBoolean(psObj.IgnoreStartEndDateWhileImporting_Project))
                        {
                            Proj.StartDate = null;
                            Proj.EndDate = null;
                        }
                        else
                        {
                            Proj.StartDate = !string.IsNullOrEmpty(myReader[2].ToString()) ? Convert.ToDateTime(myReader[2].ToString()) : nullableDate;
                            Proj.EndDate = !string.IsNullOrEmpty(myReader[3].ToString()) ? Convert.ToDateTime(myReader[3].ToString()) : nullableDate;
                        }
                        if (!string.IsNullOrEmpty(myReader[4].ToString()) && Convert.ToString(myReader[4].ToString()) == "A")
                        {
                            Proj.IsClosed = "Open";
                        }
                        else
                        {

                            Proj.IsClosed = "Closed";
                        }
                        extractedProjectToList.Add(Proj);
                    }
                    myReader.Close();
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToList;
        }

        public List<ProjectTaskInfo> GetProjectTaskListfromSLWithDB()
        {
            List<ProjectTaskInfo> extractedProjectToList = new List<ProjectTaskInfo>();

            ProjectSettings psObj = new ProjectSettings();
            SqlConnection myConnection = new SqlConnection();
            try
            {
                string connectionString = "";
                connectionString = psObj.ERPConnectionUrl_ProjectTask;
                DateTime ImportDataModifiedAfter = psObj.ImportDataModifiedAfter_ProjectTask;
                if (!string.IsNullOrEmpty(connectionString))
                {
                    myConnection = new SqlConnection(connectionString);
                    myConnection.Open();
                    string sqlExecute = "SELECT pjt_entity,pjt_entity_desc,start_date,end_date,status_08,project,status_pa,lupd_datetime from PJvTask where lupd_datetime>=@ImportDataModifiedAfter";

                    SqlCommand myCommand = new SqlCommand();
                    myCommand.Connection = myConnection;
                    myCommand.CommandText = sqlExecute;
                    myCommand.Parameters.AddWithValue("@ImportDataModifiedAfter", ImportDataModifiedAfter);

                    SqlDataReader myReader = myCommand.ExecuteReader();
                    //while loop for watchdatabase
                    while (myReader.Read())
                    {
                        // This repeats the SQL cutoff test row by row and throws when
                        // lupd_datetime is empty.
                        if (Convert.ToDateTime(myReader[7].ToString()) >= ImportDataModifiedAfter)
                        {
                            ProjectTaskInfo ProjectsTaskToCreate = new ProjectTaskInfo();
                            ProjectsTaskToCreate.ProjectTaskERPId = !string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "";
                            ProjectsTaskToCreate.ProjectTask = !string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "";
                            ProjectsTaskToCreate.ProjectERPId = !string.IsNullOrEmpty(myReader[5].ToString()) ? Convert.ToString(myReader[5].ToString()).Trim() : "";
                            ProjectsTaskToCreate.TimeSheetTaskTypeERPId = "Both";
                            if (psObj.ConcatenateJobTaskCodeToJobTaskDescription != null && psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() != "NONE")
                            {
                                if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINING" || psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "BEGINNING")
                                {
                                    ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "") + " - " + (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "");

                                }
                                else if (psObj.ConcatenateJobTaskCodeToJobTaskDescription.ToUpper() == "END")
                                {
                                    ProjectsTaskToCreate.ProjectTask = (!string.IsNullOrEmpty(myReader[1].ToString()) ? Convert.ToString(myReader[1].ToString()) : "") + " - " + (!string.IsNullOrEmpty(myReader[0].ToString()) ? Convert.ToString(myReader[0].ToString()) : "");

                                }
                            }
                            if (Convert.ToBoolean(psObj.IgnoreNAVJobTaskTypeDate))
                            {
                                ProjectsTaskToCreate.StartDate = null;
                                ProjectsTaskToCreate.EndDate = null;
                            }
                            else
                            {
                                // A date of 1/1/1900 is treated as "no date" and imported as null.
                                // The literal is parsed with the current culture.
                                if (Convert.ToDateTime(myReader[2].ToString()) == Convert.ToDateTime("1/1/1900"))
                                    ProjectsTaskToCreate.StartDate = null;
                                else
                                    ProjectsTaskToCreate.StartDate = Convert.ToDateTime(myReader[2].ToString());

                                if (Convert.ToDateTime(myReader[3].ToString()) == Convert.ToDateTime("1/1/1900"))
                                    ProjectsTaskToCreate.EndDate = null;
                                else
                                    ProjectsTaskToCreate.EndDate = Convert.ToDateTime(myReader[3].ToString());
                            }
                            ProjectsTaskToCreate.EstimatedHrsQty = null;
                            ProjectsTaskToCreate.EstimatedRatePerHrs = null;
                            ProjectsTaskToCreate.EstimatedCost = null;
                            string BillingCodeErpId = "";
                            // Only "N" means non-billable; any other value, empty included, is
                            // billable.
                            if (!string.IsNullOrEmpty(myReader[4].ToString()) && Convert.ToString(myReader[4].ToString()) == "N")
                            {
                                BillingCodeErpId = "Non-Billable";
                            }
                            else
                            {
                                BillingCodeErpId = "Billable";
                            }
                            ProjectsTaskToCreate.BillingCodeERPId = BillingCodeErpId;
                            extractedProjectToList.Add(ProjectsTaskToCreate);
                        }
                    }
                    myReader.Close();
                    myConnection.Close();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            finally
            {
                myConnection.Close();
            }
            return extractedProjectToList;
        }

        public List<UserRoleMappingInfo> ReadUsertRoleMappingsExcel(String FileName)
        {

            List<UserRoleMappingInfo> userRoleMapping = new List<UserRoleMappingInfo>();
            if (SetConnectionString(FileName))
            {
                OleDbConnection connection = new OleDbConnection(ConnectionString);
                OleDbDataAdapter adapter = new OleDbDataAdapter("Select * from " + Classes.ImportExcel.SheetTable(FileName), connection);
                DataSet data = new DataSet();
                adapter.Fill(data);
                var columnCount = data.Tables[0].Columns.Count;
                // A sheet with 21 columns has no Action column. One is inserted at position 0 and
                // set to "Add Budget" on every row, so the indexes below line up with 22-column
                // sheets.
                if (columnCount == 21)
                {
                    data.Tables[0].Columns.Add("Action", typeof(string)).SetOrdinal(0);
                    for (int j = 0; j <= data.Tables[0].Rows.Count - 1; j++)
                    {
                        data.Tables[0].Rows[j]["Action"] = "Add Budget";
                    }
                }
                userRoleMapping = data.Tables[0].AsEnumerable().Select(row =>
                    new UserRoleMappingInfo
                    {
                        Action = (string.IsNullOrEmpty(Convert.ToString(row[0]))) ? "-Select-" : Convert.ToString(row[0]),
                        UserEmailOrCode = (string.IsNullOrEmpty(Convert.ToString(row[1]))) ? string.Empty : Convert.ToString(row[1]),
                        ExpenseTypeDescription = (string.IsNullOrEmpty(Convert.ToString(row[2]))) ? string.Empty : Convert.ToString(row[2]),
                        ExpenseTypeERPId = (string.IsNullOrEmpty(Convert.ToString(row[3]))) ? string.Empty : Convert.ToString(row[3]),
                        IsExpensePolicyEnabled = (Convert.ToString(row[4].ToString().ToUpper()) == "YES" ? true : false),
                        ExpenseTypePolicyLimit = (string.IsNullOrEmpty(Convert.ToString(row[5]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[5])),
                        IsReceiptPolicyEnabled = (Convert.ToString(row[6].ToString().ToUpper()) == "YES" ? true : false),
                        ReceiptPolicyAmount = (string.IsNullOrEmpty(Convert.ToString(row[7]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[7])),
                        IsMileageType = (Convert.ToString(row[8].ToString().ToUpper()) == "YES" ? true : false),
                        AlternateAmountLabel = string.IsNullOrEmpty(Convert.ToString(row[9])) ? string.Empty : Convert.ToString(row[9]),
                        AlternateRateLabel = string.IsNullOrEmpty(Convert.ToString(row[10])) ? string.Empty : Convert.ToString(row[10]),
                        BudgetAmount = (string.IsNullOrEmpty(Convert.ToString(row[11]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[11])),
                        BudgetConvertedAmount = (string.IsNullOrEmpty(Convert.ToString(row[12]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[12])),
                        BudgetCurrencyRate = (string.IsNullOrEmpty(Convert.ToString(row[13]))) ? 0.0M : Convert.ToDecimal(Convert.ToString(row[13])),
                        BudgetCurrencyCode = (string.IsNullOrEmpty(Convert.ToString(row[14]))) ? string.Empty : Convert.ToString(Convert.ToString(row[14])),
                        BudgetType = (string.IsNullOrEmpty(Convert.ToString(row[15]))) ? string.Empty : Convert.ToString(row[15]),
                        IsBudgetEnabled = (Convert.ToString(row[16].ToString().ToUpper()) == "YES" ? true : false),
                        ExpenseTypeCategory = (string.IsNullOrEmpty(Convert.ToString(row[17]))) ? string.Empty : Convert.ToString(row[17]),
                        BudgetPeriodStartDate = (!string.IsNullOrEmpty(Convert.ToString(row[18]))) ? Convert.ToDateTime(row[18]) : (DateTime?)null,
                        BudgetPeriodEndDate = (!string.IsNullOrEmpty(Convert.ToString(row[19]))) ? Convert.ToDateTime(row[19]) : (DateTime?)null,
                        CopyConfigurationFromRole = (string.IsNullOrEmpty(Convert.ToString(row[20]))) ? null : Convert.ToString(row[20])


                    }
                     ).ToList();
            }
            return userRoleMapping;
        }


    }
}
