// Client proxy for the PurchaseInvoiceSer page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVSerPIService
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
    [WebServiceBinding(Name="PurchaseInvoiceSer_Binding", Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public class PurchaseInvoiceSer_Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(ref PurchaseInvoiceSer PurchaseInvoiceSer)
        {
            object[] results = this.Invoke("Create", new object[] {
                        PurchaseInvoiceSer});
            PurchaseInvoiceSer = ((PurchaseInvoiceSer)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public class PurchaseInvoiceSer
    {
        public string Key { get; set; }

        public string No { get; set; }

        public string Buy_from_Vendor_No { get; set; }

        public string Posting_Description { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Document_Date { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Posting_Date { get; set; }

        public string Vendor_Invoice_No { get; set; }

        public string Fund_No_g { get; set; }

        [XmlArrayItem(IsNullable=false)]
        public Purch_Invoice_Line[] PurchLines { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public enum PurchaseInvoiceSer_Fields
    {
        No,

        Buy_from_Vendor_No,

        Posting_Description,

        Vendor_Invoice_No,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public enum Type
    {
        _blank_,

        G_L_Account,

        Item,

        Fixed_Asset,

        Charge_Item,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public enum Status
    {
        Open,

        Released,

        Pending_Approval,

        Pending_Prepayment,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public enum IC_Partner_Ref_Type
    {
        _blank_,

        G_L_Account,

        Item,

        Charge_Item,

        Cross_reference,

        Common_Item_No,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public enum FA_Posting_Type
    {
        _blank_,

        Acquisition_Cost,

        Maintenance,
    }
}
