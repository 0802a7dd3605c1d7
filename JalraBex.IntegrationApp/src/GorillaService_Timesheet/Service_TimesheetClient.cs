namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class Service_TimesheetClient : System.ServiceModel.ClientBase<JalraBex.IntegrationApp.GorillaService_Timesheet.Service_Timesheet>, JalraBex.IntegrationApp.GorillaService_Timesheet.Service_Timesheet {
        
        public Service_TimesheetClient() {
        }
        
        public Service_TimesheetClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service_TimesheetClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_TimesheetClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service_TimesheetClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public JalraBex.IntegrationApp.GorillaService_Timesheet.vw_ts_Status[] GetAdminTimesheetStatus(string username, string password) {
            return base.Channel.GetAdminTimesheetStatus(username, password);
        }
        
        public JalraBex.IntegrationApp.GorillaService_Timesheet.vw_ts_TimesheetConfigLabels[] GetTimesheetConfigLabels(string username, string password) {
            return base.Channel.GetTimesheetConfigLabels(username, password);
        }
        
        public JalraBex.IntegrationApp.GorillaService_Timesheet.vw_ts_TimesheetDataGenericReport[] GetManagerAllLevelApprovedTimesheetList(string username, string password) {
            return base.Channel.GetManagerAllLevelApprovedTimesheetList(username, password);
        }
        
        public bool UpdateTimesheetStatusWEmail(string username, int TimesheetHeaderId, int TimesheetStatusId, string password) {
            return base.Channel.UpdateTimesheetStatusWEmail(username, TimesheetHeaderId, TimesheetStatusId, password);
        }
        
        public int CreateOrUpdateCustomer(string username, string CustomerName, string CustomerERPId, bool IsActive, string password) {
            return base.Channel.CreateOrUpdateCustomer(username, CustomerName, CustomerERPId, IsActive, password);
        }
        
        public int CreateOrUpdateProject(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectInfo projectInfo, string password) {
            return base.Channel.CreateOrUpdateProject(username, projectInfo, password);
        }
        
        public int CreateOrUpdateProjectTask(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectTaskInfo projectTaskInfo, string password) {
            return base.Channel.CreateOrUpdateProjectTask(username, projectTaskInfo, password);
        }
        
        public void DisableProjectTask(string username, string ProjectERPId, string password) {
            base.Channel.DisableProjectTask(username, ProjectERPId, password);
        }
        
        public bool AssignUsersToProject(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectUserInfo ProjectUserInfo, string password) {
            return base.Channel.AssignUsersToProject(username, ProjectUserInfo, password);
        }
        
        public bool AssignManagersToProject(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectManagerInfo ProjectManagerInfo, string password) {
            return base.Channel.AssignManagersToProject(username, ProjectManagerInfo, password);
        }
        
        public System.DateTime GetStartDateOftheYear(string username, string password) {
            return base.Channel.GetStartDateOftheYear(username, password);
        }
        
        public bool AssignOrRemoveProjectUser(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectUserInfo projectUserInfo, string password) {
            return base.Channel.AssignOrRemoveProjectUser(username, projectUserInfo, password);
        }
        
        public bool AssignOrRemoveProjectManager(string username, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectManagerInfo projectManagetInfo, string password) {
            return base.Channel.AssignOrRemoveProjectManager(username, projectManagetInfo, password);
        }
        
        public string CreateProjectRoleExpenseTypeMapping(string username, string password, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectRoleMappingInfo projectRoleMappingInfo) {
            return base.Channel.CreateProjectRoleExpenseTypeMapping(username, password, projectRoleMappingInfo);
        }
        
        public string CreateProjectExpenseTypeMapping(string username, string password, JalraBex.IntegrationApp.GorillaService_Timesheet.ProjectRoleMappingInfo projectRoleMappingInfo) {
            return base.Channel.CreateProjectExpenseTypeMapping(username, password, projectRoleMappingInfo);
        }
        
        public void SendTimesheetReminders(string username, string password) {
            base.Channel.SendTimesheetReminders(username, password);
        }
        
        public string CreateUserRoleExpenseTypeMapping(string username, string password, JalraBex.IntegrationApp.GorillaService_Timesheet.UserRoleMappingInfo userRoleMappingInfo) {
            return base.Channel.CreateUserRoleExpenseTypeMapping(username, password, userRoleMappingInfo);
        }
    }
}
