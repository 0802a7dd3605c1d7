// Client proxy for the JobJournal page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVTimesheet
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
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVTimesheet_Timesheet_Service;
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
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobjournal")]
    public class JobJournal
    {
        public string Key { get; set; }

        public Line_Type Line_Type { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Posting_Date { get; set; }

        [XmlIgnore()]
        public bool Posting_DateSpecified { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Document_Date { get; set; }

        [XmlIgnore()]
        public bool Document_DateSpecified { get; set; }

        public string Document_No { get; set; }

        public string Job_No { get; set; }

        public string Job_Task_No { get; set; }

        public Type Type { get; set; }

        [XmlIgnore()]
        public bool TypeSpecified { get; set; }

        public string No { get; set; }

        public string Description { get; set; }

        public string Location_Code { get; set; }

        public string Unit_of_Measure_Code { get; set; }

        public decimal Quantity { get; set; }

        [XmlIgnore()]
        public bool QuantitySpecified { get; set; }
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

        Schedule,

        Contract,

        Both_Schedule_and_Contract,
    }
}
