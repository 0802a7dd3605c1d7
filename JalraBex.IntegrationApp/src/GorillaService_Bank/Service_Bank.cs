namespace JalraBex.IntegrationApp.GorillaService_Bank {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.valdebex.net", ConfigurationName="GorillaService_Bank.Service_Bank")]
    public interface Service_Bank {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Bank/GetList", ReplyAction="http://www.valdebex.net/Service_Bank/GetListResponse")]
        TblBankDetail[] GetList();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Bank/GetBankDetails", ReplyAction="http://www.valdebex.net/Service_Bank/GetBankDetailsResponse")]
        TblBankDetail GetBankDetails(int ByBankDetailsId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.valdebex.net/Service_Bank/GetMCCodeDescription", ReplyAction="http://www.valdebex.net/Service_Bank/GetMCCodeDescriptionResponse")]
        System.Collections.Generic.Dictionary<string, string> GetMCCodeDescription(string[] MCCodes, string Source);
    }
}
