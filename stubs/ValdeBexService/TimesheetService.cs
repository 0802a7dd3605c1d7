// Stand-in for the expense service, which can't be had: Service_Timesheet (approved timesheets
// and their export status, customers, projects, tasks, project users and managers, expense type
// mappings) on the tables of the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using JalraBex.IntegrationApp.GorillaService_Timesheet;

namespace ValdeBexService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TimesheetService : StandInService, Service_Timesheet
    {
        public TimesheetService(Store store) : base(store) { }

        public vw_ts_Status[] GetAdminTimesheetStatus(string username, string password)
        {
            return Run(username, password, user => Store.Rows("Statuses").Where(r => Store.Same(Store.Get(r, "Category"), "TimesheetAdmin")).Select(Store.To<vw_ts_Status>).ToArray());
        }

        /// <summary>The signed-in user's config labels (those of the user's company and of every company).</summary>
        public vw_ts_TimesheetConfigLabels[] GetTimesheetConfigLabels(string username, string password)
        {
            return Run(username, password, user => Labels(user)
                .Select(r => new vw_ts_TimesheetConfigLabels { ConfigLblId = Store.Int(r, "ConfigLabelId"), ConfigurationLabelKey = Store.Get(r, "ConfigLabelKey"), ConfigurationLabelValue = Store.Get(r, "ConfigLabel"), IsEnabled = true })
                .ToArray());
        }

        /// <summary>The lines of the timesheets in the final status of the "TimesheetManager" category.</summary>
        public vw_ts_TimesheetDataGenericReport[] GetManagerAllLevelApprovedTimesheetList(string username, string password)
        {
            return Run(username, password, user =>
            {
                HashSet<string> approved = FinalStatusIds("TimesheetManager");
                return Store.Rows("Timesheets").Where(r => approved.Contains(Store.Get(r, "StatusId"))).Select(Store.To<vw_ts_TimesheetDataGenericReport>).ToArray();
            });
        }

        /// <summary>Moves a timesheet to a status and tells its employee by e-mail.</summary>
        public bool UpdateTimesheetStatusWEmail(string username, int TimesheetHeaderId, int TimesheetStatusId, string password)
        {
            return Run(username, password, user =>
            {
                DataRow status = Store.Find("Statuses", "StatusId", TimesheetStatusId.ToString());
                List<DataRow> lines = Store.Rows("Timesheets").Where(r => Store.Int(r, "TimesheetHeaderId") == TimesheetHeaderId).ToList();
                if (status == null || lines.Count == 0)
                    return false;
                foreach (DataRow line in lines)
                {
                    Store.Set(line, "StatusId", TimesheetStatusId);
                    Store.Set(line, "TSStatusId", TimesheetStatusId);
                    Store.Set(line, "TimesheetStatus", Store.Get(status, "Status"));
                }
                Store.Mail(Store.Get(lines[0], "HRDUserEmail"), "Timesheet " + Store.Get(lines[0], "TimesheetName") + " is " + Store.Get(status, "Status"), null, null);
                return true;
            });
        }

        /// <summary>The customer's id, created or updated by its ERP id; 0 without a name or ERP id.</summary>
        public int CreateOrUpdateCustomer(string username, string CustomerName, string CustomerERPId, bool IsActive, string password)
        {
            return Run(username, password, user =>
            {
                if (string.IsNullOrWhiteSpace(CustomerName) || string.IsNullOrWhiteSpace(CustomerERPId))
                    return 0;
                DataRow customer = Store.Find("Customers", "CustomerERPId", CustomerERPId) ?? Store.Add("Customers", null, "CustomerId", Store.NextId("Customers", "CustomerId"), "CustomerERPId", CustomerERPId);
                Store.Set(customer, "CustomerName", CustomerName);
                Store.Set(customer, "IsActive", IsActive);
                return Store.Int(customer, "CustomerId");
            });
        }

        /// <summary>The project's id, created or updated by its ERP id; 0 without an ERP id or for an unknown customer.</summary>
        public int CreateOrUpdateProject(string username, ProjectInfo projectInfo, string password)
        {
            return Run(username, password, user =>
            {
                if (string.IsNullOrWhiteSpace(projectInfo.ProjectERPId)
                    || (!string.IsNullOrWhiteSpace(projectInfo.CustomerERPId) && Store.Find("Customers", "CustomerERPId", projectInfo.CustomerERPId) == null))
                    return 0;
                DataRow project = Store.Find("Projects", "ProjectERPId", projectInfo.ProjectERPId) ?? Store.Add("Projects", null, "ProjectId", Store.NextId("Projects", "ProjectId"));
                Store.Set(project, projectInfo);
                return Store.Int(project, "ProjectId");
            });
        }

        /// <summary>The task's id, created or updated by project and task ERP ids; 0 for an unknown project.</summary>
        public int CreateOrUpdateProjectTask(string username, ProjectTaskInfo projectTaskInfo, string password)
        {
            return Run(username, password, user =>
            {
                if (string.IsNullOrWhiteSpace(projectTaskInfo.ProjectTaskERPId) || Store.Find("Projects", "ProjectERPId", projectTaskInfo.ProjectERPId) == null)
                    return 0;
                DataRow task = Store.Rows("ProjectTasks").FirstOrDefault(r => Store.Same(Store.Get(r, "ProjectERPId"), projectTaskInfo.ProjectERPId) && Store.Same(Store.Get(r, "ProjectTaskERPId"), projectTaskInfo.ProjectTaskERPId))
                    ?? Store.Add("ProjectTasks", null, "ProjectTaskId", Store.NextId("ProjectTasks", "ProjectTaskId"));
                Store.Set(task, projectTaskInfo);
                return Store.Int(task, "ProjectTaskId");
            });
        }

        /// <summary>
        /// The first day of the current year of the "TimesheetYearStart" setting (month-day, e.g.
        /// "04-01"; January 1 without it).
        /// </summary>
        public DateTime GetStartDateOftheYear(string username, string password)
        {
            return Run(username, password, user =>
            {
                string start = Store.Rows("Settings").Where(r => Store.Get(r, "SettingKey") == "TimesheetYearStart").Select(r => Store.Get(r, "SettingValue")).FirstOrDefault() ?? "01-01";
                DateTime first = DateTime.ParseExact(DateTime.Today.Year + "-" + start, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                return first > DateTime.Today ? first.AddYears(-1) : first;
            });
        }

        /// <summary>Assigns the user to the project when IsEnabled is "YES", else removes it; both must exist.</summary>
        public bool AssignOrRemoveProjectUser(string username, ProjectUserInfo projectUserInfo, string password)
        {
            return Run(username, password, user => AssignOrRemove("ProjectUsers", projectUserInfo.ProjectERPId, projectUserInfo.UserCode, "UserCode", projectUserInfo.IsEnabled, projectUserInfo));
        }

        /// <summary>Assigns the manager to the project when IsEnabled is "YES", else removes it; both must exist.</summary>
        public bool AssignOrRemoveProjectManager(string username, ProjectManagerInfo projectManagetInfo, string password)
        {
            return Run(username, password, user => AssignOrRemove("ProjectManagers", projectManagetInfo.ProjectERPId, projectManagetInfo.ManagerCode, "ManagerCode", projectManagetInfo.IsEnabled, projectManagetInfo));
        }

        /// <summary>
        /// Lets a role use an expense type on a project: "role part#expense type part", each part
        /// "...-Mapping-Success" when done.
        /// </summary>
        public string CreateProjectRoleExpenseTypeMapping(string username, string password, ProjectRoleMappingInfo projectRoleMappingInfo)
        {
            return Run(username, password, user =>
            {
                ProjectRoleMappingInfo m = projectRoleMappingInfo;
                string rolePart;
                if (Store.Find("Projects", "ProjectERPId", m.ProjectERPId) == null || string.IsNullOrWhiteSpace(m.Role))
                    rolePart = "Role-Project-Mapping-Failed";
                else if (Store.Rows("ProjectRoleMappings").Any(r => Store.Same(Store.Get(r, "ProjectERPId"), m.ProjectERPId) && Store.Same(Store.Get(r, "Role"), m.Role)))
                    rolePart = "Role-Project-Mapping-Exists";
                else
                {
                    Store.Add("ProjectRoleMappings", null, "ProjectERPId", m.ProjectERPId, "Role", m.Role);
                    rolePart = "Role-Project-Mapping-Success";
                }
                return rolePart + "#" + MapExpenseType(m);
            });
        }

        public string CreateProjectExpenseTypeMapping(string username, string password, ProjectRoleMappingInfo projectRoleMappingInfo)
        {
            return Run(username, password, user => MapExpenseType(projectRoleMappingInfo));
        }

        /// <summary>
        /// Actions "Add Budget", "Update Budget" and "Unassign Budget" of an expense type for a
        /// user; adding an existing one answers "Mapping Already Exists"; anything else refused
        /// with its reason.
        /// </summary>
        public string CreateUserRoleExpenseTypeMapping(string username, string password, UserRoleMappingInfo userRoleMappingInfo)
        {
            return Run(username, password, user =>
            {
                UserRoleMappingInfo m = userRoleMappingInfo;
                string action = (m.Action ?? "").Trim().ToLowerInvariant();
                List<string> errors = new List<string>();
                if (User(m.UserEmailOrCode) == null) errors.Add("User " + m.UserEmailOrCode + " does not exist");
                if (Store.Find("ExpenseTypes", "ERPId", m.ExpenseTypeERPId) == null) errors.Add("Expense type " + m.ExpenseTypeERPId + " does not exist");
                if (action != "add budget" && action != "update budget" && action != "unassign budget") errors.Add("Please Select Valid Action");
                Store.Refuse(errors);
                DataRow mapping = Store.Rows("UserRoleMappings").FirstOrDefault(r => Store.Same(Store.Get(r, "UserEmailOrCode"), m.UserEmailOrCode) && Store.Same(Store.Get(r, "ExpenseTypeERPId"), m.ExpenseTypeERPId));
                if (action == "add budget")
                {
                    if (mapping != null)
                        return "Mapping Already Exists";
                    Store.Add("UserRoleMappings", m);
                    return "User-ExpenseType-Mapping-Success";
                }
                if (mapping == null)
                    Store.Refuse(new List<string> { "Mapping does not exist" });
                if (action == "update budget")
                    Store.Set(mapping, m);
                else
                    Store.Remove(mapping);
                return "User-ExpenseType-Mapping-Success";
            });
        }

        public void DisableProjectTask(string username, string ProjectERPId, string password) { throw NotCalled(); }
        public bool AssignUsersToProject(string username, ProjectUserInfo ProjectUserInfo, string password) { throw NotCalled(); }
        public bool AssignManagersToProject(string username, ProjectManagerInfo ProjectManagerInfo, string password) { throw NotCalled(); }
        public void SendTimesheetReminders(string username, string password) { throw NotCalled(); }

        private bool AssignOrRemove(string table, string projectERPId, string code, string codeColumn, string isEnabled, object info)
        {
            if (Store.Find("Projects", "ProjectERPId", projectERPId) == null || User(code) == null)
                return false;
            DataRow link = Store.Rows(table).FirstOrDefault(r => Store.Same(Store.Get(r, "ProjectERPId"), projectERPId) && Store.Same(Store.Get(r, codeColumn), code));
            if (Store.Same(isEnabled, "YES"))
                Store.Set(link ?? Store.Add(table, null), info);
            else if (link != null)
                Store.Remove(link);
            return true;
        }

        private string MapExpenseType(ProjectRoleMappingInfo m)
        {
            if (Store.Find("Projects", "ProjectERPId", m.ProjectERPId) == null)
                return "Project " + m.ProjectERPId + " does not exist";
            if (Store.Find("ExpenseTypes", "ERPId", m.ExpenseTypeERPId) == null)
                return "Expense type " + m.ExpenseTypeERPId + " does not exist";
            DataRow mapping = Store.Rows("ProjectExpenseTypeMappings").FirstOrDefault(r => Store.Same(Store.Get(r, "ProjectERPId"), m.ProjectERPId) && Store.Same(Store.Get(r, "ExpenseTypeERPId"), m.ExpenseTypeERPId));
            Store.Set(mapping ?? Store.Add("ProjectExpenseTypeMappings", null), m);
            return "Project-ExpenseType-Mapping-Success";
        }
    }
}
