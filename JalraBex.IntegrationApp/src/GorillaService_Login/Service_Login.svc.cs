using System.ServiceModel;

namespace JalraBex.IntegrationApp.GorillaService_Login
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service_LoginClient : System.ServiceModel.ClientBase<Service_Login>, Service_Login
    {

    public Service_LoginClient()
    {
    }

    public Service_LoginClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public Service_LoginClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public Service_LoginClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public Service_LoginClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
        
        public int LogOn(string username, string password)
        {
            return base.Channel.LogOn(username, password);
        }
        
        public bool CheckUserInRole(string username, string roleName, string password)
        {
            return base.Channel.CheckUserInRole(username, roleName, password);
        }
        
        public bool ValidateAndCreate(ImportUserModal importingEmployee, string username, string password)
        {
            return base.Channel.ValidateAndCreate(importingEmployee, username, password);
        }
        
        public bool AssignUserManager(ImportUserManager importingUserManager, string username, string password)
        {
            return base.Channel.AssignUserManager(importingUserManager, username, password);
        }

        public bool UpdateUserVendorNumber(string username, string employeeEmail, string vendorNumber, string password)
        {
            return base.Channel.UpdateUserVendorNumber(username, employeeEmail, vendorNumber, password);
        }

    }
}
