// Client proxy for the PurchaseInvoiceSer page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVPIService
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

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public PurchaseInvoiceSer[] ReadMultiple([XmlElement("filter")] PurchaseInvoiceSer_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((PurchaseInvoiceSer[])(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoiceser:Delete", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", ResponseElementName="Delete_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("Delete_Result")]
        public bool Delete(string Key)
        {
            object[] results = this.Invoke("Delete", new object[] {
                        Key});
            return ((bool)(results[0]));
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

        [XmlIgnore()]
        public bool Document_DateSpecified { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Posting_Date { get; set; }

        [XmlIgnore()]
        public bool Posting_DateSpecified { get; set; }

        public string Vendor_Invoice_No { get; set; }

        public string Cardholder_Name { get; set; }

        [XmlArrayItem(IsNullable=false)]
        public Purch_Invoice_Line[] PurchLines { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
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

        public string Project_ID { get; set; }

        public string Shortcut_Dimension_1_Code { get; set; }

        public string Shortcut_Dimension_2_Code { get; set; }

        public string ShortcutDimCode3 { get; set; }

        public string ShortcutDimCode4 { get; set; }

        public string ShortcutDimCode5 { get; set; }

        public string ShortcutDimCode6 { get; set; }

        public string ShortcutDimCode7 { get; set; }

        public string ShortcutDimCode8 { get; set; }

        public string Vend_Purchase_Code { get; set; }

        public string Vend_Purch_Code_Description { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoiceser")]
    public class PurchaseInvoiceSer_Filter
    {
        public PurchaseInvoiceSer_Fields Field { get; set; }

        public string Criteria { get; set; }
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
}
