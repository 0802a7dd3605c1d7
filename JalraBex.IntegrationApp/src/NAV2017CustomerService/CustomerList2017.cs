// Client proxy for the CustomerList2017 page web service, with the operations and fields the program uses.
namespace JalraBex.IntegrationApp.NAV2017CustomerService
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
    [WebServiceBinding(Name="CustomerList2017_Binding", Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public class CustomerList2017_Service : SoapHttpClientProtocol
    {
        public CustomerList2017_Service()
        {
            this.Url = global::JalraBex.IntegrationApp.Properties.ProjectSettings.Default.ValdeBex_NAV2017CustomerService_CustomerListSer2017_Service;
        }

        [SoapDocumentMethod("urn:microsoft-dynamics-schemas/page/customerlist2017:ReadMultiple", RequestNamespace="urn:microsoft-dynamics-schemas/page/customerlist2017", ResponseElementName="ReadMultiple_Result", ResponseNamespace="urn:microsoft-dynamics-schemas/page/customerlist2017", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlArray("ReadMultiple_Result")]
        [return: XmlArrayItem(IsNullable=false)]
        public CustomerList2017[] ReadMultiple([XmlElement("filter")] CustomerList2017_Filter[] filter, string bookmarkKey, int setSize)
        {
            object[] results = this.Invoke("ReadMultiple", new object[] {
                        filter,
                        bookmarkKey,
                        setSize});
            return ((CustomerList2017[])(results[0]));
        }
    }

    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public class CustomerList2017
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
    [XmlType(Namespace="urn:microsoft-dynamics-schemas/page/customerlist2017")]
    public class CustomerList2017_Filter
    {
        public CustomerList2017_Fields Field { get; set; }

        public string Criteria { get; set; }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class GetRecIdFromKeyCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetRecIdFromKeyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class IsUpdatedCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal IsUpdatedCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ReadByRecIdCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReadByRecIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CustomerList2017 Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CustomerList2017)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CustomerList2017 Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CustomerList2017)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.7.3056.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ReadMultipleCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ReadMultipleCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public CustomerList2017[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((CustomerList2017[])(this.results[0]));
            }
        }
    }
}
