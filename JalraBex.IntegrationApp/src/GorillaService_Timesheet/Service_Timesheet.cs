namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.valdebex.net", ConfigurationName="GorillaService_Timesheet.Service_Timesheet")]
    public interface Service_Timesheet {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/GetAdminTimesheetStatus", ReplyAction="http://www.valdebex.net/Service_Timesheet/GetAdminTimesheetStatusResponse")]
        vw_ts_Status[] GetAdminTimesheetStatus(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/GetTimesheetConfigLabels", ReplyAction="http://www.valdebex.net/Service_Timesheet/GetTimesheetConfigLabelsResponse")]
        vw_ts_TimesheetConfigLabels[] GetTimesheetConfigLabels(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/GetManagerAllLevelApprovedTimesheetList" +
            "", ReplyAction="http://www.valdebex.net/Service_Timesheet/GetManagerAllLevelApprovedTimesheetList" +
            "Response")]
        vw_ts_TimesheetDataGenericReport[] GetManagerAllLevelApprovedTimesheetList(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/UpdateTimesheetStatusWEmail", ReplyAction="http://www.valdebex.net/Service_Timesheet/UpdateTimesheetStatusWEmailResponse")]
        bool UpdateTimesheetStatusWEmail(string username, int TimesheetHeaderId, int TimesheetStatusId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateCustomer", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateCustomerResponse")]
        int CreateOrUpdateCustomer(string username, string CustomerName, string CustomerERPId, bool IsActive, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateProject", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateProjectResponse")]
        int CreateOrUpdateProject(string username, ProjectInfo projectInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateProjectTask", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateOrUpdateProjectTaskResponse")]
        int CreateOrUpdateProjectTask(string username, ProjectTaskInfo projectTaskInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/DisableProjectTask", ReplyAction="http://www.valdebex.net/Service_Timesheet/DisableProjectTaskResponse")]
        void DisableProjectTask(string username, string ProjectERPId, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/AssignUsersToProject", ReplyAction="http://www.valdebex.net/Service_Timesheet/AssignUsersToProjectResponse")]
        bool AssignUsersToProject(string username, ProjectUserInfo ProjectUserInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/AssignManagersToProject", ReplyAction="http://www.valdebex.net/Service_Timesheet/AssignManagersToProjectResponse")]
        bool AssignManagersToProject(string username, ProjectManagerInfo ProjectManagerInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/GetStartDateOftheYear", ReplyAction="http://www.valdebex.net/Service_Timesheet/GetStartDateOftheYearResponse")]
        System.DateTime GetStartDateOftheYear(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/AssignOrRemoveProjectUser", ReplyAction="http://www.valdebex.net/Service_Timesheet/AssignOrRemoveProjectUserResponse")]
        bool AssignOrRemoveProjectUser(string username, ProjectUserInfo projectUserInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/AssignOrRemoveProjectManager", ReplyAction="http://www.valdebex.net/Service_Timesheet/AssignOrRemoveProjectManagerResponse")]
        bool AssignOrRemoveProjectManager(string username, ProjectManagerInfo projectManagetInfo, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateProjectRoleExpenseTypeMapping", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateProjectRoleExpenseTypeMappingResponse")]
        string CreateProjectRoleExpenseTypeMapping(string username, string password, ProjectRoleMappingInfo projectRoleMappingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateProjectExpenseTypeMapping", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateProjectExpenseTypeMappingResponse")]
        string CreateProjectExpenseTypeMapping(string username, string password, ProjectRoleMappingInfo projectRoleMappingInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/SendTimesheetReminders", ReplyAction="http://www.valdebex.net/Service_Timesheet/SendTimesheetRemindersResponse")]
        void SendTimesheetReminders(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Timesheet/CreateUserRoleExpenseTypeMapping", ReplyAction="http://www.valdebex.net/Service_Timesheet/CreateUserRoleExpenseTypeMappingResponse")]
        string CreateUserRoleExpenseTypeMapping(string username, string password, UserRoleMappingInfo userRoleMappingInfo);
    }
}
