// Client proxy for the JobTaskLines2017 page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2017ProjectTaskService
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
    [WebServiceBinding(Name="JobTaskLines2017_Binding", Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017")]
    public class JobTaskLines2017_Service : SoapHttpClientProtocol
    {
        public JobTaskLines2017_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAV2017ProjectTaskService_JobTaskLinesSer2017_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobtasklines2017:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobTaskLines2017[] ReadMultiple([XmlElement("filter")] JobTaskLines2017_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobTaskLines2017[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017")]
    public class JobTaskLines2017
    {
        public string Key { get; set; }

        public string Job_No { get; set; }

        public string Job_Task_No { get; set; }

        public string Description { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Start_Date { get; set; }

        [XmlElement(DataType="date")]
        public DateTime End_Date { get; set; }

        public bool Billable { get; set; }

        public bool Expense_Sheet_Usage { get; set; }

        public bool Time_Sheet_Usage { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017")]
    public class JobTaskLines2017_Filter
    {
        public JobTaskLines2017_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobtasklines2017")]
    public enum JobTaskLines2017_Fields
    {
        Job_No,

        Job_Task_No,

        Job_Task_Type,

        End_Date,
    }
}
