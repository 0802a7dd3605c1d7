// Client proxy for the NoSeriesLinesSer page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAVSerNoSeriesLineService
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
    [WebServiceBinding(Name="NoSeriesLinesSer_Binding", Namespace="urn:microsoft-dynamics-schemas/page/noserieslinesser")]
    public class NoSeriesLinesSer_Service : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/noserieslinesser:Read", RequestNamespace="urn:microsoft-dynamics-schemas/page/noserieslinesser", ResponseElementName="Read_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/noserieslinesser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElement("NoSeriesLinesSer")]
        public NoSeriesLinesSer Read(string Series_Code)
        {
            object[] results = this.Invoke("Read", new object[] {
                        Series_Code});
            return ((NoSeriesLinesSer)(results[0]));
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/noserieslinesser:Update", RequestNamespace="urn:microsoft-dynamics-schemas/page/noserieslinesser", ResponseElementName="Update_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/noserieslinesser", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void Update(ref NoSeriesLinesSer NoSeriesLinesSer)
        {
            object[] results = this.Invoke("Update", new object[] {
                        NoSeriesLinesSer});
            NoSeriesLinesSer = ((NoSeriesLinesSer)(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/noserieslinesser")]
    public class NoSeriesLinesSer
    {
        public string Key { get; set; }

        public string Series_Code { get; set; }

        public string Last_No_Used { get; set; }

        [XmlElement(DataType="date")]
        public DateTime Last_Date_Used { get; set; }
    }
}
