// Client proxy for the CustomerList page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVCustomerService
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
    [WebServiceBinding(Name="CustomerList_Binding", Namespace="urn:microsoft-dynamics-schemas/page/customerlist")]
    public class CustomerList_Service : SoapHttpClientProtocol
    {
        public CustomerList_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAVCustomerService_CustomerList_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/customerlist:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/customerlist", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/customerlist", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public CustomerList[] ReadMultiple([XmlElement("filter")] CustomerList_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((CustomerList[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/customerlist")]
    public class CustomerList
    {
        public string Key { get; set; }

        public string No { get; set; }

        public string Name { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Last_Date_Modified { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/customerlist")]
    public class CustomerList_Filter
    {
        public CustomerList_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/customerlist")]
    public enum CustomerList_Fields
    {
        No,

        Name,

        Last_Date_Modified,
    }
}
