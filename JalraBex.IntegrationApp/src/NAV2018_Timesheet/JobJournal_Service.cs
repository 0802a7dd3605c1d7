// Client proxy for the JobJournal page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2018_Timesheet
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
    [WebServiceBinding(Name="JobJournal_Binding", Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public class JobJournal_Service : SoapHttpClientProtocol
    {
        public JobJournal_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAV2018_Timesheet_JobJournal_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobjournal:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobjournal", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobjournal", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(string CurrentJnlBatchName, ref JobJournal JobJournal)
        {
            object[] results = this.Invoke("Create", new object[] {
                        CurrentJnlBatchName,
                        JobJournal});
            JobJournal = ((JobJournal)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public enum JobJournal_Fields
    {
        Document_No,

        Job_No,

        Job_Task_No,

        No,

        Posting_Date,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public enum Type
    {
        Resource,

        Item,

        G_L_Account,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public enum Line_Type
    {
        _blank_,

        Budget,

        Billable,

        Both_Budget_and_Billable,
    }
}
