// Client proxy for the GLEntry journal page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVGLService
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
    [WebServiceBinding(Name="GLEntry_Binding", Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public class GLEntry_Service : SoapHttpClientProtocol
    {
        public GLEntry_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVGLService_GLEntry_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/glentry:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/glentry", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/glentry", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(string CurrentJnlBatchName, ref GLEntry GLEntry)
        {
            object[] results = this.Invoke("Create", new object[] {
                        CurrentJnlBatchName,
                        GLEntry});
            GLEntry = ((GLEntry)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public class GLEntry
    {
        public string Key { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Posting_Date { get; set; }

        public Document_Type Document_Type { get; set; }

        [XmlIgnore()]
        public bool Document_TypeSpecified { get; set; }

        public string Document_No { get; set; }

        public Account_Type Account_Type { get; set; }

        [XmlIgnore()]
        public bool Account_TypeSpecified { get; set; }

        public string Account_No { get; set; }

        public string Description { get; set; }

        public Gen_Posting_Type Gen_Posting_Type { get; set; }

        public decimal Amount { get; set; }

        [XmlIgnore()]
        public bool AmountSpecified { get; set; }

        public Bal_Account_Type Bal_Account_Type { get; set; }

        [XmlIgnore()]
        public bool Bal_Account_TypeSpecified { get; set; }

        public string Bal_Account_No { get; set; }

        public string Shortcut_Dimension_1_Code { get; set; }

        public string Shortcut_Dimension_2_Code { get; set; }

        public string ShortcutDimCode3 { get; set; }

        public string ShortcutDimCode4 { get; set; }

        public string ShortcutDimCode5 { get; set; }

        public string ShortcutDimCode6 { get; set; }

        public string ShortcutDimCode7 { get; set; }

        public string ShortcutDimCode8 { get; set; }

        public string External_Document_No { get; set; }

        public string Ship_to_Order_Address_Code { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public enum Account_Type
    {
        G_L_Account,

        Customer,

        Vendor,

        Bank_Account,

        Fixed_Asset,

        IC_Partner,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public enum Bal_Account_Type
    {
        G_L_Account,

        Customer,

        Vendor,

        Bank_Account,

        Fixed_Asset,

        IC_Partner,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public enum Document_Type
    {
        _blank_,

        Payment,

        Invoice,

        Credit_Memo,

        Finance_Charge_Memo,

        Reminder,

        Refund,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/glentry")]
    public enum Gen_Posting_Type
    {
        _blank_,

        Purchase,

        Sale,

        Settlement,
    }
}
