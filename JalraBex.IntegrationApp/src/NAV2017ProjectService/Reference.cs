// Client proxy for the JobList2017 page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2017ProjectService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="JobList2017_Binding", Namespace="urn:microsoft-dynamics-schemas/page/joblist2017")]
    public class JobList2017_Service : SoapHttpClientProtocol
    {
        public JobList2017_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAV2017ProjectService_JobList_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/joblist2017:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/joblist2017", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/joblist2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobList2017[] ReadMultiple([XmlElement("filter")] JobList2017_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobList2017[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist2017")]
    public class JobList2017
    {
        public string Key { get; set; }

        public string No { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist2017")]
    public class JobList2017_Filter
    {
        public JobList2017_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist2017")]
    public enum JobList2017_Fields
    {
        No,
    }
}
