// Client proxy for the PurchaseInvoiceSer2017 page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2017PIService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public class Purch_Invoice_Line
    {
        public string Key { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public enum Status
    {
        Open,

        Released,

        Pending_Approval,

        Pending_Prepayment,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public enum Job_Queue_Status
    {
        _blank_,

        Scheduled_for_Posting,

        Error,

        Posting,
    }
}
