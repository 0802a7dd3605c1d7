// Client proxy for the JobTaskLines page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVProjectTaskService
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
    [WebServiceBinding(Name="JobTaskLines_Binding", Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines")]
    public class JobTaskLines_Service : SoapHttpClientProtocol
    {
        public JobTaskLines_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVProjectTaskService_JobTaskLines_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobtasklines:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobtasklines", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobtasklines", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobTaskLines[] ReadMultiple([XmlElement("filter")] JobTaskLines_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobTaskLines[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines")]
    public class JobTaskLines
    {
        public string Key { get; set; }

        public string Job_No { get; set; }

        public string Job_Task_No { get; set; }

        public string Description { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Start_Date { get; set; }

        [XmlElement(DataType="date")]
        public DateTime End_Date { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines")]
    public class JobTaskLines_Filter
    {
        public JobTaskLines_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines")]
    public enum JobTaskLines_Fields
    {
        Job_No,

        Job_Task_No,

        Job_Task_Type,

        End_Date,
    }
}
