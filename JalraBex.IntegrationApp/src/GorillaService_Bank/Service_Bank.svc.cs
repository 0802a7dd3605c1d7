using System.ServiceModel;
using System.ServiceModel.Channels;


namespace JalraBex.IntegrationApp.GorillaService_Bank
{
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Service_BankClient : System.ServiceModel.ClientBase<Service_Bank>, Service_Bank
    {

    public Service_BankClient()
    {
    }

    public Service_BankClient(string endpointConfigurationName) : 
            base(endpointConfigurationName)
    {
    }
    
    public Service_BankClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public Service_BankClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress)
    {
    }
    
    public Service_BankClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress)
    {
    }
        
        public TblBankDetail[] GetList()
        {
            return base.Channel.GetList();
        }
        
        public TblBankDetail GetBankDetails(int ByBankDetailsId)
        {
            return base.Channel.GetBankDetails(ByBankDetailsId);
        }
        
        public System.Collections.Generic.Dictionary<string, string> GetMCCodeDescription(string[] MCCodes, string Source)
        {
            return base.Channel.GetMCCodeDescription(MCCodes, Source);
        }

    }
}
