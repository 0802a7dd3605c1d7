// Client proxy for the JobList page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVProjectService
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
    [WebServiceBinding(Name="JobList_Binding", Namespace="urn:microsoft-dynamics-schemas/page/joblist")]
    public class JobList_Service : SoapHttpClientProtocol
    {
        public JobList_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVProjectService_JobList_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/joblist:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/joblist", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/joblist", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobList[] ReadMultiple([XmlElement("filter")] JobList_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobList[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist")]
    public class JobList
    {
        public string Key { get; set; }

        public string No { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist")]
    public class JobList_Filter
    {
        public JobList_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/joblist")]
    public enum JobList_Fields
    {
        No,
    }
}
