// Client proxy for the JobCard2017 page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2017ProjectDetailsService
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
    [WebServiceBinding(Name="JobCard2017_Binding", Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public class JobCard2017_Service : SoapHttpClientProtocol
    {
        public JobCard2017_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAV2017ProjectDetailsService_JobCard_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobcard2017:Read", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobcard2017", ResponseElementName="Read_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobcard2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("JobCard2017")]
        public JobCard2017 Read(string No)
        {
            object[] results = this.Invoke("Read", new object[] {
                        No});
            return ((JobCard2017)(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/jobcard2017:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/jobcard2017", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/jobcard2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public JobCard2017[] ReadMultiple([XmlElement("filter")] JobCard2017_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((JobCard2017[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum JobCard2017_Fields
    {
        No,

        Status,

        Last_Date_Modified,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum Blocked
    {
        _blank_,

        Posting,

        All,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum Status
    {
        Planning,

        Quote,

        Open,

        Completed,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum WIP_Posting_Method
    {
        Per_Job,

        Per_Job_Ledger_Entry,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum Exch_Calculation_Cost
    {
        Fixed_FCY,

        Fixed_LCY,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum Exch_Calculation_Price
    {
        Fixed_FCY,

        Fixed_LCY,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum Job_Task_Type
    {
        Posting,

        Heading,

        Total,

        Begin_Total,

        End_Total,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/jobcard2017")]
    public enum WIP_Total
    {
        _blank_,

        Total,

        Excluded,
    }
}
