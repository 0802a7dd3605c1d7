#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// SoapDocumentMethod sends the first string as the SOAPAction header. Literal use with the
        /// Wrapped style puts one element named after the operation into the body, in the
        /// gp/2006/01 request namespace, with each parameter as a child element written by
        /// XmlSerializer from its type. The reply is read back the same way from a wrapper in the
        /// response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesDocumentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesDocumentSummary[] GetSalesDocumentList(SalesDocumentCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke looks this method up by the name string to read its SOAP settings and
            // parameter list. The string must therefore stay equal to the C# method name, and the
            // object array must list the arguments in the declared parameter order. An error reply
            // from the service is thrown here as a SoapException and network failures as a
            // WebException, so nothing is returned in those cases.
            object[] results = this.Invoke("GetSalesDocumentList", new object[] {
                        criteria,
                        Context});
            // results holds the reply parts with the return value first. If the reply has no
            // element for that value, results[0] stays null and the cast passes the null on, so a
            // caller should be ready for null as well as an empty array.
            return ((SalesDocumentSummary[])(results[0]));
        }

        /// <summary>
        /// Shorthand for the overload below with a null userState, so the Completed handler sees
        /// UserState as null and cannot tell this call from another one started the same way.
        /// </summary>
        public void GetSalesDocumentListAsync(SalesDocumentCriteria criteria, Context Context) {
            this.GetSalesDocumentListAsync(criteria, Context, null);
        }

        public void GetSalesDocumentListAsync(SalesDocumentCriteria criteria, Context Context, object userState) {
            // The callback delegate is created only on the first async call of this operation and
            // then kept in the field, so later calls reuse one delegate instead of making a new
            // one each time.
            if ((this.GetSalesDocumentListOperationCompleted == null)) {
                this.GetSalesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesDocumentListOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. It creates an
            // AsyncOperation that captures the synchronization context current at this moment.
            // When the call ends, it posts the callback to that context, for example the UI thread
            // of a forms app, and passes the userState along unchanged.
            this.InvokeAsync("GetSalesDocumentList", new object[] {
                        criteria,
                        Context}, this.GetSalesDocumentListOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync passed through the
        /// SendOrPostCallback. When nobody has subscribed to the Completed event, the reply and any
        /// error are dropped here without a trace.
        /// </summary>
        private void OnGetSalesDocumentListOperationCompleted(object arg) {
            if ((this.GetSalesDocumentListCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs. Its Results is the same reply array the blocking
                // method reads, with the summary array at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesDocumentListCompleted(this, new GetSalesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// As on every operation here, Context is written in the dynamics/2006/01 namespace rather
        /// than the gp request namespace. IsNullable=true makes a null Context go out as an element
        /// marked xsi:nil instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesOrderSummary[] GetSalesOrderList(SalesOrderCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria object and Context become the two child elements of the
            // GetSalesOrderList wrapper, in this order.
            object[] results = this.Invoke("GetSalesOrderList", new object[] {
                        criteria,
                        Context});
            // A missing reply element comes back as null, not as an empty SalesOrderSummary array.
            return ((SalesOrderSummary[])(results[0]));
        }

        /// <summary>
        /// Forwards to the overload below with a null userState. Pass a distinct userState there
        /// when several order queries may be in flight at once.
        /// </summary>
        public void GetSalesOrderListAsync(SalesOrderCriteria criteria, Context Context) {
            this.GetSalesOrderListAsync(criteria, Context, null);
        }

        public void GetSalesOrderListAsync(SalesOrderCriteria criteria, Context Context, object userState) {
            // Each operation keeps its own callback field, so completions of different operations
            // never go through the same handler.
            if ((this.GetSalesOrderListOperationCompleted == null)) {
                this.GetSalesOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesOrderListOperationCompleted);
            }
            // InvokeAsync also looks up the blocking GetSalesOrderList method by this name to read
            // its SOAP attribute and parameter list. The async path therefore depends on that
            // method staying in place with matching parameters.
            this.InvokeAsync("GetSalesOrderList", new object[] {
                        criteria,
                        Context}, this.GetSalesOrderListOperationCompleted, userState);
        }

        private void OnGetSalesOrderListOperationCompleted(object arg) {
            // Cancelled is true when the call was stopped through the inherited CancelAsync with
            // this call's userState. The handler forwards that flag so subscribers can tell a
            // cancelled call from one that finished.
            if ((this.GetSalesOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any exception the call raised, such as a SoapException from the
                // service. It is not thrown here but handed to subscribers inside the event args.
                this.GetSalesOrderListCompleted(this, new GetSalesOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Invoice list query. The wrapper element, SOAPAction and Context handling follow the same
        /// scheme as the other list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesInvoiceSummary[] GetSalesInvoiceList(SalesInvoiceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Criteria comes first and Context second, matching the parameter order Invoke reads
            // from this method.
            object[] results = this.Invoke("GetSalesInvoiceList", new object[] {
                        criteria,
                        Context});
            // The first reply part is cast to the invoice summary array, and a missing element
            // gives null here.
            return ((SalesInvoiceSummary[])(results[0]));
        }

        public void GetSalesInvoiceListAsync(SalesInvoiceCriteria criteria, Context Context) {
            this.GetSalesInvoiceListAsync(criteria, Context, null);
        }

        public void GetSalesInvoiceListAsync(SalesInvoiceCriteria criteria, Context Context, object userState) {
            // Only the invoice-list handler is bound here, so replies of this operation raise
            // GetSalesInvoiceListCompleted and no other event.
            if ((this.GetSalesInvoiceListOperationCompleted == null)) {
                this.GetSalesInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesInvoiceListOperationCompleted);
            }
            // With no synchronization context, as in a console app or a Windows service, the
            // callback runs on a thread-pool thread instead. Handlers must therefore not assume
            // they run on a UI thread.
            this.InvokeAsync("GetSalesInvoiceList", new object[] {
                        criteria,
                        Context}, this.GetSalesInvoiceListOperationCompleted, userState);
        }

        private void OnGetSalesInvoiceListOperationCompleted(object arg) {
            if ((this.GetSalesInvoiceListCompleted != null)) {
                // The handler runs in the context captured when the call started. A subscriber may
                // touch UI controls directly only if InvokeAsync was called from the UI thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesInvoiceListCompleted(this, new GetSalesInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Return list query. The reply array is typed as SalesReturnSummary and comes back through
        /// results[0] like the other lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesReturnList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesReturnSummary[] GetSalesReturnList(SalesReturnCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalesReturnList", new object[] {
                        criteria,
                        Context});
            return ((SalesReturnSummary[])(results[0]));
        }

        public void GetSalesReturnListAsync(SalesReturnCriteria criteria, Context Context) {
            this.GetSalesReturnListAsync(criteria, Context, null);
        }

        public void GetSalesReturnListAsync(SalesReturnCriteria criteria, Context Context, object userState) {
            // Several return-list calls may run at once on this instance. They share this one
            // callback and the one Completed event, so only userState tells their replies apart.
            if ((this.GetSalesReturnListOperationCompleted == null)) {
                this.GetSalesReturnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesReturnListOperationCompleted);
            }
            this.InvokeAsync("GetSalesReturnList", new object[] {
                        criteria,
                        Context}, this.GetSalesReturnListOperationCompleted, userState);
        }

        private void OnGetSalesReturnListOperationCompleted(object arg) {
            // Every subscriber of GetSalesReturnListCompleted is called for every finished
            // return-list call on this instance, not only for the call it started.
            if ((this.GetSalesReturnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesReturnListCompleted(this, new GetSalesReturnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Backorder list query, built the same way. The name string given to Invoke and
        /// InvokeAsync must stay equal to the C# method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesBackorderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesBackorderSummary[] GetSalesBackorderList(SalesBackorderCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalesBackorderList", new object[] {
                        criteria,
                        Context});
            return ((SalesBackorderSummary[])(results[0]));
        }

        public void GetSalesBackorderListAsync(SalesBackorderCriteria criteria, Context Context) {
            this.GetSalesBackorderListAsync(criteria, Context, null);
        }

        public void GetSalesBackorderListAsync(SalesBackorderCriteria criteria, Context Context, object userState) {
            if ((this.GetSalesBackorderListOperationCompleted == null)) {
                this.GetSalesBackorderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesBackorderListOperationCompleted);
            }
            this.InvokeAsync("GetSalesBackorderList", new object[] {
                        criteria,
                        Context}, this.GetSalesBackorderListOperationCompleted, userState);
        }

        private void OnGetSalesBackorderListOperationCompleted(object arg) {
            if ((this.GetSalesBackorderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesBackorderListCompleted(this, new GetSalesBackorderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fulfillment order list query, sent and read back in the same wrapped literal form as the
        /// other lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesFulfillmentOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesFulfillmentOrderSummary[] GetSalesFulfillmentOrderList(SalesFulfillmentOrderCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalesFulfillmentOrderList", new object[] {
                        criteria,
                        Context});
            return ((SalesFulfillmentOrderSummary[])(results[0]));
        }

        public void GetSalesFulfillmentOrderListAsync(SalesFulfillmentOrderCriteria criteria, Context Context) {
            // Async shorthand with a null userState, as for the other list operations.
            this.GetSalesFulfillmentOrderListAsync(criteria, Context, null);
        }

        public void GetSalesFulfillmentOrderListAsync(SalesFulfillmentOrderCriteria criteria, Context Context, object userState) {
            if ((this.GetSalesFulfillmentOrderListOperationCompleted == null)) {
                this.GetSalesFulfillmentOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesFulfillmentOrderListOperationCompleted);
            }
            this.InvokeAsync("GetSalesFulfillmentOrderList", new object[] {
                        criteria,
                        Context}, this.GetSalesFulfillmentOrderListOperationCompleted, userState);
        }

        private void OnGetSalesFulfillmentOrderListOperationCompleted(object arg) {
            if ((this.GetSalesFulfillmentOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesFulfillmentOrderListCompleted(this, new GetSalesFulfillmentOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Quote list query, following the same wrapper and Context scheme.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesQuoteList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesQuoteSummary[] GetSalesQuoteList(SalesQuoteCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalesQuoteList", new object[] {
                        criteria,
                        Context});
            // A missing reply element reaches the caller as null here too.
            return ((SalesQuoteSummary[])(results[0]));
        }

        public void GetSalesQuoteListAsync(SalesQuoteCriteria criteria, Context Context) {
            this.GetSalesQuoteListAsync(criteria, Context, null);
        }

        public void GetSalesQuoteListAsync(SalesQuoteCriteria criteria, Context Context, object userState) {
            if ((this.GetSalesQuoteListOperationCompleted == null)) {
                this.GetSalesQuoteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesQuoteListOperationCompleted);
            }
            this.InvokeAsync("GetSalesQuoteList", new object[] {
                        criteria,
                        Context}, this.GetSalesQuoteListOperationCompleted, userState);
        }

        private void OnGetSalesQuoteListOperationCompleted(object arg) {
            if ((this.GetSalesQuoteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesQuoteListCompleted(this, new GetSalesQuoteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the other list calls, this one returns SalesProcessHoldSetup items rather than a
        /// summary type. The array elements are the setup objects as read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesProcessHoldSetupList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesProcessHoldSetup[] GetSalesProcessHoldSetupList(SalesProcessHoldSetupCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalesProcessHoldSetupList", new object[] {
                        criteria,
                        Context});
            return ((SalesProcessHoldSetup[])(results[0]));
        }

        public void GetSalesProcessHoldSetupListAsync(SalesProcessHoldSetupCriteria criteria, Context Context) {
            this.GetSalesProcessHoldSetupListAsync(criteria, Context, null);
        }

        public void GetSalesProcessHoldSetupListAsync(SalesProcessHoldSetupCriteria criteria, Context Context, object userState) {
            if ((this.GetSalesProcessHoldSetupListOperationCompleted == null)) {
                this.GetSalesProcessHoldSetupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesProcessHoldSetupListOperationCompleted);
            }
            this.InvokeAsync("GetSalesProcessHoldSetupList", new object[] {
                        criteria,
                        Context}, this.GetSalesProcessHoldSetupListOperationCompleted, userState);
        }

        private void OnGetSalesProcessHoldSetupListOperationCompleted(object arg) {
            if ((this.GetSalesProcessHoldSetupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesProcessHoldSetupListCompleted(this, new GetSalesProcessHoldSetupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonCommissionsList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalespersonCommissionsSummary[] GetSalespersonCommissionsList(SalespersonCommissionsCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetSalespersonCommissionsList", new object[] {
                        criteria,
                        Context});
            // The commissions reply is cast from the first reply part to
            // SalespersonCommissionsSummary[].
            return ((SalespersonCommissionsSummary[])(results[0]));
        }

        public void GetSalespersonCommissionsListAsync(SalespersonCommissionsCriteria criteria, Context Context) {
            this.GetSalespersonCommissionsListAsync(criteria, Context, null);
        }

        public void GetSalespersonCommissionsListAsync(SalespersonCommissionsCriteria criteria, Context Context, object userState) {
            if ((this.GetSalespersonCommissionsListOperationCompleted == null)) {
                this.GetSalespersonCommissionsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonCommissionsListOperationCompleted);
            }
            this.InvokeAsync("GetSalespersonCommissionsList", new object[] {
                        criteria,
                        Context}, this.GetSalespersonCommissionsListOperationCompleted, userState);
        }

        private void OnGetSalespersonCommissionsListOperationCompleted(object arg) {
            if ((this.GetSalespersonCommissionsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalespersonCommissionsListCompleted(this, new GetSalespersonCommissionsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The create and update calls take a third Policy parameter. It carries no XmlElement
        /// attribute, so unlike Context it is written in the request namespace along with the
        /// entity.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceEquipment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceEquipment(ServiceEquipment serviceEquipment, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The operation sends back no value, so Invoke's reply array is ignored. Returning
            // normally is the only sign of success, and any error reply arrives as an exception.
            this.Invoke("CreateServiceEquipment", new object[] {
                        serviceEquipment,
                        Context,
                        policy});
        }

        public void CreateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context Context, Policy policy) {
            // Forwards with a null userState; the policy is passed through unchanged.
            this.CreateServiceEquipmentAsync(serviceEquipment, Context, policy, null);
        }

        public void CreateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context Context, Policy policy, object userState) {
            if ((this.CreateServiceEquipmentOperationCompleted == null)) {
                this.CreateServiceEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceEquipmentOperationCompleted);
            }
            // The object array holds three items in the order entity, Context, policy. This
            // matches the blocking method's parameters, which InvokeAsync reads by name.
            this.InvokeAsync("CreateServiceEquipment", new object[] {
                        serviceEquipment,
                        Context,
                        policy}, this.CreateServiceEquipmentOperationCompleted, userState);
        }

        private void OnCreateServiceEquipmentOperationCompleted(object arg) {
            if ((this.CreateServiceEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no reply value there are no Results to hand on, so the plain
                // AsyncCompletedEventArgs carries only Error, Cancelled and UserState. Subscribers
                // learn of success only by Error being null and Cancelled false.
                this.CreateServiceEquipmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update takes the same ServiceEquipment type as create. No separate key parameter is
        /// passed, so the object, Context and policy are all the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceEquipment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceEquipment(ServiceEquipment serviceEquipment, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("UpdateServiceEquipment", new object[] {
                        serviceEquipment,
                        Context,
                        policy});
        }

        public void UpdateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context Context, Policy policy) {
            this.UpdateServiceEquipmentAsync(serviceEquipment, Context, policy, null);
        }

        public void UpdateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context Context, Policy policy, object userState) {
            // Lazily bound callback for update completions, kept apart from the create callback.
            if ((this.UpdateServiceEquipmentOperationCompleted == null)) {
                this.UpdateServiceEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceEquipmentOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceEquipment", new object[] {
                        serviceEquipment,
                        Context,
                        policy}, this.UpdateServiceEquipmentOperationCompleted, userState);
        }

        private void OnUpdateServiceEquipmentOperationCompleted(object arg) {
            if ((this.UpdateServiceEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion is reported without results, as for create.
                this.UpdateServiceEquipmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Single-record read. It takes a ServiceEquipmentKey instead of criteria and returns one
        /// ServiceEquipment, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceEquipmentByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceEquipment GetServiceEquipmentByKey(ServiceEquipmentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetServiceEquipmentByKey", new object[] {
                        key,
                        Context});
            // If the reply lacks the result element, results[0] is null and the method returns
            // null, so callers should check before use.
            return ((ServiceEquipment)(results[0]));
        }

        public void GetServiceEquipmentByKeyAsync(ServiceEquipmentKey key, Context Context) {
            this.GetServiceEquipmentByKeyAsync(key, Context, null);
        }

        public void GetServiceEquipmentByKeyAsync(ServiceEquipmentKey key, Context Context, object userState) {
            if ((this.GetServiceEquipmentByKeyOperationCompleted == null)) {
                this.GetServiceEquipmentByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceEquipmentByKeyOperationCompleted);
            }
            this.InvokeAsync("GetServiceEquipmentByKey", new object[] {
                        key,
                        Context}, this.GetServiceEquipmentByKeyOperationCompleted, userState);
        }

        private void OnGetServiceEquipmentByKeyOperationCompleted(object arg) {
            if ((this.GetServiceEquipmentByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args, so subscribers receive the ServiceEquipment
                // from the reply's first part.
                this.GetServiceEquipmentByKeyCompleted(this, new GetServiceEquipmentByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Equipment list query by criteria. It returns ServiceEquipmentSummary items rather than
        /// the ServiceEquipment type that the key lookup returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceEquipmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceEquipmentSummary[] GetServiceEquipmentList(ServiceEquipmentCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetServiceEquipmentList", new object[] {
                        criteria,
                        Context});
            return ((ServiceEquipmentSummary[])(results[0]));
        }

        public void GetServiceEquipmentListAsync(ServiceEquipmentCriteria criteria, Context Context) {
            this.GetServiceEquipmentListAsync(criteria, Context, null);
        }

        public void GetServiceEquipmentListAsync(ServiceEquipmentCriteria criteria, Context Context, object userState) {
            if ((this.GetServiceEquipmentListOperationCompleted == null)) {
                this.GetServiceEquipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceEquipmentListOperationCompleted);
            }
            this.InvokeAsync("GetServiceEquipmentList", new object[] {
                        criteria,
                        Context}, this.GetServiceEquipmentListOperationCompleted, userState);
        }

        private void OnGetServiceEquipmentListOperationCompleted(object arg) {
            if ((this.GetServiceEquipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceEquipmentListCompleted(this, new GetServiceEquipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Service quote creation, with the same three-part request as the equipment calls: the
        /// quote, Context and Policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceQuote(ServiceQuote serviceQuote, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // No reply value is read; success shows only as the absence of an exception.
            this.Invoke("CreateServiceQuote", new object[] {
                        serviceQuote,
                        Context,
                        policy});
        }

        public void CreateServiceQuoteAsync(ServiceQuote serviceQuote, Context Context, Policy policy) {
            this.CreateServiceQuoteAsync(serviceQuote, Context, policy, null);
        }

        public void CreateServiceQuoteAsync(ServiceQuote serviceQuote, Context Context, Policy policy, object userState) {
            if ((this.CreateServiceQuoteOperationCompleted == null)) {
                this.CreateServiceQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceQuoteOperationCompleted);
            }
            this.InvokeAsync("CreateServiceQuote", new object[] {
                        serviceQuote,
                        Context,
                        policy}, this.CreateServiceQuoteOperationCompleted, userState);
        }

        private void OnCreateServiceQuoteOperationCompleted(object arg) {
            if ((this.CreateServiceQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only Error, Cancelled and UserState reach
                // subscribers.
                this.CreateServiceQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update counterpart of CreateServiceQuote, sending the same ServiceQuote type with
        /// Context and policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceQuote(ServiceQuote serviceQuote, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("UpdateServiceQuote", new object[] {
                        serviceQuote,
                        Context,
                        policy});
        }

        public void UpdateServiceQuoteAsync(ServiceQuote serviceQuote, Context Context, Policy policy) {
            this.UpdateServiceQuoteAsync(serviceQuote, Context, policy, null);
        }

        public void UpdateServiceQuoteAsync(ServiceQuote serviceQuote, Context Context, Policy policy, object userState) {
            // The update-quote callback field is filled here on first use and names
            // OnUpdateServiceQuoteOperationCompleted as the handler.
            if ((this.UpdateServiceQuoteOperationCompleted == null)) {
                this.UpdateServiceQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceQuoteOperationCompleted);
            }
            // The quote, Context and policy go out in the declared order, and userState travels
            // with the call to the completion callback.
            this.InvokeAsync("UpdateServiceQuote", new object[] {
                        serviceQuote,
                        Context,
                        policy}, this.UpdateServiceQuoteOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
