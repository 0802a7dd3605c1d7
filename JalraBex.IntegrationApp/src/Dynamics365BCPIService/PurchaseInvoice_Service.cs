// Client proxy for the PurchaseInvoice page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.Dynamics365BCPIService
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
    [WebServiceBinding(Name="PurchaseInvoice_Binding", Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
    public class PurchaseInvoice_Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/purchaseinvoice:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(ref PurchaseInvoice PurchaseInvoice)
        {
            object[] results = this.Invoke("Create", new object[] {
                        PurchaseInvoice});
            PurchaseInvoice = ((PurchaseInvoice)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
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

        public string ShortcutDimCode3 { get; set; }

        public string ShortcutDimCode4 { get; set; }

        public string ShortcutDimCode5 { get; set; }

        public string ShortcutDimCode6 { get; set; }

        public string ShortcutDimCode7 { get; set; }

        public string ShortcutDimCode8 { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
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
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
    public enum Status
    {
        Open,

        Released,

        Pending_Approval,

        Pending_Prepayment,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
    public enum Job_Queue_Status
    {
        _blank_,

        Scheduled_for_Posting,

        Error,

        Posting,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/purchaseinvoice")]
    public enum DIOT_Type_of_Operation
    {
        _blank_,

        Prof_Services,

        Lease_and_Rent,

        Others,
    }
}
