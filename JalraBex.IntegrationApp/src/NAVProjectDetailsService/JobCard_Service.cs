// Client proxy for the JobCard page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVProjectDetailsService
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
    [WebServiceBinding(Name="JobCard_Binding", Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public class JobCard_Service : SoapHttpClientProtocol
    {
        public JobCard_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVProjectDetailsService_JobCard_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobcard:Read", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobcard", ResponseElementName="Read_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobcard", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("JobCard")]
        public JobCard Read(string No)
        {
            object[] results = this.Invoke("Read", new object[] {
                        No});
            return ((JobCard)(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobcard:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobcard", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobcard", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobCard[] ReadMultiple([XmlElement("filter")] JobCard_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobCard[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum JobCard_Fields
    {
        No,

        Status,

        Last_Date_Modified,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum Blocked
    {
        _blank_,

        Posting,

        All,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum Status
    {
        Planning,

        Quote,

        Order,

        Completed,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum WIP_Posting_Method
    {
        Per_Job,

        Per_Job_Ledger_Entry,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum Exch_Calculation_Cost
    {
        Fixed_FCY,

        Fixed_LCY,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard")]
    public enum Exch_Calculation_Price
    {
        Fixed_FCY,

        Fixed_LCY,
    }
}
