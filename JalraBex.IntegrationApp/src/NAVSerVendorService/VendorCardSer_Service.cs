// Client proxy for the VendorCardSer page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVSerVendorService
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
    [WebServiceBinding(Name="VendorCardSer_Binding", Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public class VendorCardSer_Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/vendorcardser:Read", RequestNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", ResponseElementName="Read_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("VendorCardSer")]
        public VendorCardSer Read(string No)
        {
            object[] results = this.Invoke("Read", new object[] {
                        No});
            return ((VendorCardSer)(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/vendorcardser:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public VendorCardSer[] ReadMultiple([XmlElement("filter")] VendorCardSer_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((VendorCardSer[])(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/vendorcardser:Create", RequestNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", ResponseElementName="Create_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/vendorcardser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Create(ref VendorCardSer VendorCardSer)
        {
            object[] results = this.Invoke("Create", new object[] {
                        VendorCardSer});
            VendorCardSer = ((VendorCardSer)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum VendorCardSer_Fields
    {
        No,

        Name,

        E_Mail,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Blocked
    {
        _blank_,

        Payment,

        All,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Vendor_Type
    {
        _blank_,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Application_Method
    {
        Manual,

        Apply_to_Oldest,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Bank_Communication
    {
        E_English,

        F_French,

        S_Spanish,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Check_Date_Format
    {
        _blank_,

        MM_DD_YYYY,

        DD_MM_YYYY,

        YYYY_MM_DD,
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/vendorcardser")]
    public enum Check_Date_Separator
    {
        _blank_,

        [XmlEnum("-")]
        Item,

        [XmlEnum(".")]
        Item1,

        [XmlEnum("/")]
        Item2,
    }
}
