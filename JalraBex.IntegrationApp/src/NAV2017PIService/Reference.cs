// Client proxy for the PurchaseInvoiceSer2017 page web service (NAV 2017 and above), with the operations and fields the program uses.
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

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="PurchaseInvoiceSer2017_Binding", Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public class PurchaseInvoiceSer2017_Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(ref PurchaseInvoiceSer2017 PurchaseInvoiceSer2017)
        {
            object[] results = this.Invoke("Create", new object[] {
                        PurchaseInvoiceSer2017});
            PurchaseInvoiceSer2017 = ((PurchaseInvoiceSer2017)(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public PurchaseInvoiceSer2017[] ReadMultiple([XmlElement("filter")] PurchaseInvoiceSer2017_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((PurchaseInvoiceSer2017[])(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017:Delete", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", ResponseElementName="Delete_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("Delete_Result")]
        public bool Delete(string Key)
        {
            object[] results = this.Invoke("Delete", new object[] {
                        Key});
            return ((bool)(results[0]));
        }
    }

    public partial class PurchaseInvoiceSer2017
    {
        public string Buy_from_Vendor_No { get; set; }

        public string Posting_Description { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public class Purch_Invoice_Line
    {
        public string Key { get; set; }

        public Type Type { get; set; }

        [XmlIgnore()]
        public bool TypeSpecified { get; set; }

        public string No { get; set; }

        public string Description { get; set; }

        public decimal Quantity { get; set; }

        [XmlIgnore()]
        public bool QuantitySpecified { get; set; }

        public decimal Direct_Unit_Cost { get; set; }

        [XmlIgnore()]
        public bool Direct_Unit_CostSpecified { get; set; }

        public string VAT_Prod_Posting_Group { get; set; }

        public string Job_No { get; set; }

        public string Job_Task_No { get; set; }

        public string Shortcut_Dimension_1_Code { get; set; }

        public string Shortcut_Dimension_2_Code { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public class PurchaseInvoiceSer2017_Filter
    {
        public PurchaseInvoiceSer2017_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
    public enum PurchaseInvoiceSer2017_Fields
    {
        No,

        Buy_from_Vendor_No,

        Posting_Description,

        Vendor_Invoice_No,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser2017")]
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
