namespace JalraBex.IntegrationApp.GorillaService_Login {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.valdebex.net", ConfigurationName="GorillaService_Login.Service_Login")]
    public interface Service_Login {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Login/LogOn", ReplyAction="http://www.valdebex.net/Service_Login/LogOnResponse")]
        int LogOn(string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Login/CheckUserInRole", ReplyAction="http://www.valdebex.net/Service_Login/CheckUserInRoleResponse")]
        bool CheckUserInRole(string username, string roleName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Login/ValidateAndCreate", ReplyAction="http://www.valdebex.net/Service_Login/ValidateAndCreateResponse")]
        bool ValidateAndCreate(ImportUserModal importingEmployee, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Login/AssignUserManager", ReplyAction="http://www.valdebex.net/Service_Login/AssignUserManagerResponse")]
        bool AssignUserManager(ImportUserManager importingUserManager, string username, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Login/UpdateUserVendorNumber", ReplyAction="http://www.valdebex.net/Service_Login/UpdateUserVendorNumberResponse")]
        bool UpdateUserVendorNumber(string username, string employeeEmail, string vendorNumber, string password);
    }
}
