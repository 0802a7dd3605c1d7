/*
 * Exposes a group of remote SOAP operations as methods on the DynamicsGP client: list queries that
 * take a criteria object and a Context and return arrays of summaries or changed keys, one lookup
 * by CompanyKey, and void operations that take a document key, Context and Policy and return
 * nothing. Each operation comes as a blocking method that calls Invoke and casts the first result,
 * plus two Async overloads that call InvokeAsync. Each operation keeps its own state for the async
 * path. A lazily created SendOrPostCallback field routes completion to a private On...Completed
 * handler, which raises the matching public Completed event when it has subscribers.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedTaxScheduleDetailKeyLi" +
            "st", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedTaxScheduleDetailKey[] GetChangedTaxScheduleDetailKeyList(TaxScheduleDetailChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke wraps the two arguments in an element named
            // GetChangedTaxScheduleDetailKeyList in the request namespace, because the parameter
            // style is Wrapped. It posts that element to the client's Url and blocks until the
            // response is read. A SOAP fault from the server comes out of this call as a
            // SoapException, and a transport failure as a WebException. Neither is reported as a
            // null result.
            object[] results = this.Invoke("GetChangedTaxScheduleDetailKeyList", new object[] {
                        criteria,
                        Context});
            // Invoke returns the deserialized return and out values in declaration order, so slot
            // 0 is the method's return value. If the response has no result element, slot 0 is
            // null, and casting null to an array type gives null without throwing. Callers should
            // therefore expect null as well as an empty array.
            return ((ChangedTaxScheduleDetailKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedTaxScheduleDetailKeyListAsync(TaxScheduleDetailChangedKeyCriteria criteria, Context Context) {
            // This overload passes null as the user state. SoapHttpClientProtocol refuses a second
            // outstanding InvokeAsync with the same state on one client instance, so overlapping
            // calls need the three-argument overload with a distinct state object for each call.
            this.GetChangedTaxScheduleDetailKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedTaxScheduleDetailKeyListAsync(TaxScheduleDetailChangedKeyCriteria criteria, Context Context, object userState) {
            // The callback delegate is created only on the first async call on this client
            // instance. Later calls reuse it, and both Async overloads share the same field.
            if ((this.GetChangedTaxScheduleDetailKeyListOperationCompleted == null)) {
                // InvokeAsync needs a SendOrPostCallback because it posts completion through an
                // AsyncOperation created for the call. That operation runs the callback on the
                // synchronization context captured when the call started: the UI thread in a forms
                // app, otherwise a thread-pool thread.
                this.GetChangedTaxScheduleDetailKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedTaxScheduleDetailKeyListOperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. The result,
            // error or cancellation arrives later, and only through the callback above; none of
            // them is returned or thrown here. userState comes back unchanged in the event args
            // and is also the key that CancelAsync uses.
            this.InvokeAsync("GetChangedTaxScheduleDetailKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedTaxScheduleDetailKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes the InvokeCompletedEventArgs built by InvokeAsync. The parameter is typed as
        /// object so the method fits the SendOrPostCallback signature.
        /// </summary>
        private void OnGetChangedTaxScheduleDetailKeyListOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, and that includes any
            // error. Attach a handler to the Completed event before calling the Async method if
            // the result or failure matters.
            if ((this.GetChangedTaxScheduleDetailKeyListCompleted != null)) {
                // The cast holds because this handler is reached only through the callback passed
                // to InvokeAsync above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, not just slot 0, together with Error,
                // Cancelled and UserState. Subscribers should check Error and Cancelled before
                // relying on the result.
                this.GetChangedTaxScheduleDetailKeyListCompleted(this, new GetChangedTaxScheduleDetailKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedTaxDetailKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedTaxDetailKey[] GetChangedTaxDetailKeyList(TaxDetailChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Uses the same blocking pattern as the tax schedule query, with its own wrapper
            // element and SOAP action. Context is written in the separate dynamics namespace named
            // in its XmlElement attribute. criteria has no override, so it is written in the
            // request namespace.
            object[] results = this.Invoke("GetChangedTaxDetailKeyList", new object[] {
                        criteria,
                        Context});
            // Slot 0 holds the ChangedTaxDetailKey array. It is null, not empty, when the response
            // carries no result element.
            return ((ChangedTaxDetailKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedTaxDetailKeyListAsync(TaxDetailChangedKeyCriteria criteria, Context Context) {
            // Forwards with a null state. Overlapping calls made through this overload on one
            // client therefore collide on that shared null state.
            this.GetChangedTaxDetailKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedTaxDetailKeyListAsync(TaxDetailChangedKeyCriteria criteria, Context Context, object userState) {
            // Each operation has its own callback field and its own handler, so a completion is
            // always raised on this operation's event and never on another's.
            if ((this.GetChangedTaxDetailKeyListOperationCompleted == null)) {
                this.GetChangedTaxDetailKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedTaxDetailKeyListOperationCompleted);
            }
            // The operation name must match the blocking method of the same name. InvokeAsync
            // looks up that method's SOAP action and serialization settings by this string, so a
            // mismatch fails when the call is made.
            this.InvokeAsync("GetChangedTaxDetailKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedTaxDetailKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of GetChangedTaxDetailKeyList to its public event, on the context
        /// captured when the request was started.
        /// </summary>
        private void OnGetChangedTaxDetailKeyListOperationCompleted(object arg) {
            if ((this.GetChangedTaxDetailKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the args type for this operation, so subscribers get a
                // typed result in place of an object array.
                this.GetChangedTaxDetailKeyListCompleted(this, new GetChangedTaxDetailKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetDynamicsOnlineConfigurati" +
            "onByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicsOnlineConfiguration GetDynamicsOnlineConfigurationByKey([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] CompanyKey CompanyKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Takes a CompanyKey in place of a criteria object. Both parameters set IsNullable, so
            // passing null sends an element marked xsi:nil instead of leaving the element out of
            // the request.
            object[] results = this.Invoke("GetDynamicsOnlineConfigurationByKey", new object[] {
                        CompanyKey,
                        Context});
            // Returns a single DynamicsOnlineConfiguration, not an array. The value is null when
            // the response has no result element.
            return ((DynamicsOnlineConfiguration)(results[0]));
        }
        
        /// <remarks/>
        public void GetDynamicsOnlineConfigurationByKeyAsync(CompanyKey CompanyKey, Context Context) {
            // Forwards with a null user state, the same as the other two-argument overloads.
            this.GetDynamicsOnlineConfigurationByKeyAsync(CompanyKey, Context, null);
        }
        
        /// <remarks/>
        public void GetDynamicsOnlineConfigurationByKeyAsync(CompanyKey CompanyKey, Context Context, object userState) {
            if ((this.GetDynamicsOnlineConfigurationByKeyOperationCompleted == null)) {
                this.GetDynamicsOnlineConfigurationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicsOnlineConfigurationByKeyOperationCompleted);
            }
            // The order of this argument array must follow the parameter order of the blocking
            // method, because the values are matched to the method's parameters by position:
            // CompanyKey first, then Context.
            this.InvokeAsync("GetDynamicsOnlineConfigurationByKey", new object[] {
                        CompanyKey,
                        Context}, this.GetDynamicsOnlineConfigurationByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context once the single-configuration lookup finishes or fails.
        /// </summary>
        private void OnGetDynamicsOnlineConfigurationByKeyOperationCompleted(object arg) {
            if ((this.GetDynamicsOnlineConfigurationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the configuration lookup result; any fault from the server
                // is in Error rather than thrown.
                this.GetDynamicsOnlineConfigurationByKeyCompleted(this, new GetDynamicsOnlineConfigurationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetDynamicsOnlineConfigurati" +
            "onList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicsOnlineConfiguration[] GetDynamicsOnlineConfigurationList(DynamicsOnlineConfigurationCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria object is serialized as it stands. This client adds no filtering of its
            // own, so whatever restrictions the object holds are applied by the server.
            object[] results = this.Invoke("GetDynamicsOnlineConfigurationList", new object[] {
                        criteria,
                        Context});
            // Casts slot 0 to an array of configurations. A response without a result element
            // yields null.
            return ((DynamicsOnlineConfiguration[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDynamicsOnlineConfigurationListAsync(DynamicsOnlineConfigurationCriteria criteria, Context Context) {
            // Starts the configuration list query with no state object.
            this.GetDynamicsOnlineConfigurationListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetDynamicsOnlineConfigurationListAsync(DynamicsOnlineConfigurationCriteria criteria, Context Context, object userState) {
            if ((this.GetDynamicsOnlineConfigurationListOperationCompleted == null)) {
                this.GetDynamicsOnlineConfigurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicsOnlineConfigurationListOperationCompleted);
            }
            // Sends the same two arguments as the blocking GetDynamicsOnlineConfigurationList, in
            // the same order, and routes completion through the field set up just above.
            this.InvokeAsync("GetDynamicsOnlineConfigurationList", new object[] {
                        criteria,
                        Context}, this.GetDynamicsOnlineConfigurationListOperationCompleted, userState);
        }
        
        private void OnGetDynamicsOnlineConfigurationListOperationCompleted(object arg) {
            if ((this.GetDynamicsOnlineConfigurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the configuration list results to
                // GetDynamicsOnlineConfigurationListCompleted subscribers.
                this.GetDynamicsOnlineConfigurationListCompleted(this, new GetDynamicsOnlineConfigurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesServiceRepairLis" +
            "t", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesServiceRepairSummary[] GetReceivablesServiceRepairList(ReceivablesServiceRepairCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Queries with a ReceivablesServiceRepairCriteria and blocks until the server replies.
            // A fault is raised as an exception before any cast takes place.
            object[] results = this.Invoke("GetReceivablesServiceRepairList", new object[] {
                        criteria,
                        Context});
            // Slot 0 is cast to an array of repair summaries. The cast fails with
            // InvalidCastException only if the deserialized value has another type, which the
            // method's return type rules out under normal serialization.
            return ((ReceivablesServiceRepairSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesServiceRepairListAsync(ReceivablesServiceRepairCriteria criteria, Context Context) {
            // Forwards with a null state, so only one call of this kind should be pending per
            // client at a time.
            this.GetReceivablesServiceRepairListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesServiceRepairListAsync(ReceivablesServiceRepairCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesServiceRepairListOperationCompleted == null)) {
                // Binds the repair-list callback once for the lifetime of this client instance.
                this.GetReceivablesServiceRepairListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesServiceRepairListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesServiceRepairList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesServiceRepairListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesServiceRepairListOperationCompleted(object arg) {
            if ((this.GetReceivablesServiceRepairListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetReceivablesServiceRepairListCompleted with the full results, error,
                // cancelled flag and the caller's state.
                this.GetReceivablesServiceRepairListCompleted(this, new GetReceivablesServiceRepairListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesFinanceChargeLi" +
            "st", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesFinanceChargeSummary[] GetReceivablesFinanceChargeList(ReceivablesFinanceChargeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Finance charge list query. It has the same wrapped request shape as the other list
            // queries, with ReceivablesFinanceChargeCriteria as the first child element.
            object[] results = this.Invoke("GetReceivablesFinanceChargeList", new object[] {
                        criteria,
                        Context});
            // Returns the finance charge summaries from slot 0, or null when the response omits
            // them.
            return ((ReceivablesFinanceChargeSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesFinanceChargeListAsync(ReceivablesFinanceChargeCriteria criteria, Context Context) {
            this.GetReceivablesFinanceChargeListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesFinanceChargeListAsync(ReceivablesFinanceChargeCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesFinanceChargeListOperationCompleted == null)) {
                // Creates the finance-charge callback on first use. Later Async calls reuse the
                // same delegate.
                this.GetReceivablesFinanceChargeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesFinanceChargeListOperationCompleted);
            }
            // Completion for the finance charge query is posted back through the AsyncOperation
            // that InvokeAsync creates, not run directly on the worker thread.
            this.InvokeAsync("GetReceivablesFinanceChargeList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesFinanceChargeListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesFinanceChargeListOperationCompleted(object arg) {
            if ((this.GetReceivablesFinanceChargeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the finance charge results to subscribers. Nothing is raised when no
                // handler is attached.
                this.GetReceivablesFinanceChargeListCompleted(this, new GetReceivablesFinanceChargeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesWarrantyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesWarrantySummary[] GetReceivablesWarrantyList(ReceivablesWarrantyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Warranty list query. The SOAP action string and the method name passed to Invoke
            // must stay in step with each other.
            object[] results = this.Invoke("GetReceivablesWarrantyList", new object[] {
                        criteria,
                        Context});
            // Slot 0 holds the warranty summaries. It is null when the response carries no result
            // element.
            return ((ReceivablesWarrantySummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesWarrantyListAsync(ReceivablesWarrantyCriteria criteria, Context Context) {
            // Forwards with a null state. Pass a unique object through the other overload when
            // several warranty queries must run at once.
            this.GetReceivablesWarrantyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesWarrantyListAsync(ReceivablesWarrantyCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesWarrantyListOperationCompleted == null)) {
                this.GetReceivablesWarrantyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesWarrantyListOperationCompleted);
            }
            // Starts the warranty query in the background. Errors arrive only in the completed
            // event args.
            this.InvokeAsync("GetReceivablesWarrantyList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesWarrantyListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesWarrantyListOperationCompleted(object arg) {
            if ((this.GetReceivablesWarrantyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the warranty results in GetReceivablesWarrantyListCompletedEventArgs for
                // typed access by subscribers.
                this.GetReceivablesWarrantyListCompleted(this, new GetReceivablesWarrantyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesCreditMemoList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesCreditMemoSummary[] GetReceivablesCreditMemoList(ReceivablesCreditMemoCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Credit memo list query, taking ReceivablesCreditMemoCriteria. The result is a
            // summary array.
            object[] results = this.Invoke("GetReceivablesCreditMemoList", new object[] {
                        criteria,
                        Context});
            // The credit memo summaries come from slot 0. A missing result element yields null.
            return ((ReceivablesCreditMemoSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesCreditMemoListAsync(ReceivablesCreditMemoCriteria criteria, Context Context) {
            this.GetReceivablesCreditMemoListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesCreditMemoListAsync(ReceivablesCreditMemoCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesCreditMemoListOperationCompleted == null)) {
                // Lazily binds the credit-memo list callback. Each operation keeps its own
                // delegate field.
                this.GetReceivablesCreditMemoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesCreditMemoListOperationCompleted);
            }
            // Runs the credit memo list query asynchronously. userState comes back unchanged in
            // the completed event args.
            this.InvokeAsync("GetReceivablesCreditMemoList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesCreditMemoListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesCreditMemoListOperationCompleted(object arg) {
            if ((this.GetReceivablesCreditMemoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Relays the credit memo list outcome on the captured context.
                this.GetReceivablesCreditMemoListCompleted(this, new GetReceivablesCreditMemoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesReturnList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesReturnSummary[] GetReceivablesReturnList(ReceivablesReturnCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Return list query, taking ReceivablesReturnCriteria. It blocks the calling thread
            // until the response or a fault arrives.
            object[] results = this.Invoke("GetReceivablesReturnList", new object[] {
                        criteria,
                        Context});
            // Casts slot 0 to the return summaries. The result may be null as well as empty.
            return ((ReceivablesReturnSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesReturnListAsync(ReceivablesReturnCriteria criteria, Context Context) {
            this.GetReceivablesReturnListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesReturnListAsync(ReceivablesReturnCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesReturnListOperationCompleted == null)) {
                // Creates the return-list callback once per client instance.
                this.GetReceivablesReturnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesReturnListOperationCompleted);
            }
            // Sends the return list request in the background, in the same argument order as the
            // blocking method.
            this.InvokeAsync("GetReceivablesReturnList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesReturnListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesReturnListOperationCompleted(object arg) {
            if ((this.GetReceivablesReturnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetReceivablesReturnListCompleted with the results and the outcome flags.
                this.GetReceivablesReturnListCompleted(this, new GetReceivablesReturnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCashReceiptList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CashReceiptSummary[] GetCashReceiptList(CashReceiptCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Cash receipt list query. criteria goes in the request namespace, and Context in its
            // own dynamics namespace.
            object[] results = this.Invoke("GetCashReceiptList", new object[] {
                        criteria,
                        Context});
            // Slot 0 holds the cash receipt summaries, or null when the response omits the result
            // element.
            return ((CashReceiptSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCashReceiptListAsync(CashReceiptCriteria criteria, Context Context) {
            // Forwards with a null state, the same as the other two-argument overloads.
            this.GetCashReceiptListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetCashReceiptListAsync(CashReceiptCriteria criteria, Context Context, object userState) {
            if ((this.GetCashReceiptListOperationCompleted == null)) {
                this.GetCashReceiptListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashReceiptListOperationCompleted);
            }
            // Completion for the cash receipt list arrives only through
            // GetCashReceiptListCompleted.
            this.InvokeAsync("GetCashReceiptList", new object[] {
                        criteria,
                        Context}, this.GetCashReceiptListOperationCompleted, userState);
        }
        
        private void OnGetCashReceiptListOperationCompleted(object arg) {
            if ((this.GetCashReceiptListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the cash receipt results for subscribers. Error and Cancelled should be
                // checked before the result is used.
                this.GetCashReceiptListCompleted(this, new GetCashReceiptListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerReceivablesSummar" +
            "yList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerReceivablesSummary[] GetCustomerReceivablesSummaryList(CustomerReceivablesSummaryCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Customer receivables summary query. Its shape is the same as the other list queries,
            // and its return element is an array of CustomerReceivablesSummary.
            object[] results = this.Invoke("GetCustomerReceivablesSummaryList", new object[] {
                        criteria,
                        Context});
            // Casts slot 0 to the customer summary array. A null value means the response held no
            // result element.
            return ((CustomerReceivablesSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerReceivablesSummaryListAsync(CustomerReceivablesSummaryCriteria criteria, Context Context) {
            this.GetCustomerReceivablesSummaryListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetCustomerReceivablesSummaryListAsync(CustomerReceivablesSummaryCriteria criteria, Context Context, object userState) {
            if ((this.GetCustomerReceivablesSummaryListOperationCompleted == null)) {
                // Binds the customer-summary callback on first use.
                this.GetCustomerReceivablesSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerReceivablesSummaryListOperationCompleted);
            }
            // Starts the customer summary query without blocking the caller.
            this.InvokeAsync("GetCustomerReceivablesSummaryList", new object[] {
                        criteria,
                        Context}, this.GetCustomerReceivablesSummaryListOperationCompleted, userState);
        }
        
        private void OnGetCustomerReceivablesSummaryListOperationCompleted(object arg) {
            if ((this.GetCustomerReceivablesSummaryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Relays the customer summary outcome to
                // GetCustomerReceivablesSummaryListCompleted subscribers.
                this.GetCustomerReceivablesSummaryListCompleted(this, new GetCustomerReceivablesSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidReceivablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidReceivablesCreditMemo(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Void operations send three parameters. policy has no XmlElement override, so it is
            // written in the request namespace, while Context keeps the dynamics namespace. The
            // return value of Invoke is discarded, so success shows only as the absence of an
            // exception.
            this.Invoke("VoidReceivablesCreditMemo", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidReceivablesCreditMemoAsync(ReceivablesDocumentKey key, Context Context, Policy policy) {
            // Forwards with a null state. The outcome is reported through
            // VoidReceivablesCreditMemoCompleted.
            this.VoidReceivablesCreditMemoAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidReceivablesCreditMemoAsync(ReceivablesDocumentKey key, Context Context, Policy policy, object userState) {
            if ((this.VoidReceivablesCreditMemoOperationCompleted == null)) {
                // Lazily binds the credit-memo void callback. It is reused by later void calls on
                // this client.
                this.VoidReceivablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidReceivablesCreditMemoOperationCompleted);
            }
            // key, Context and policy are passed in that order to match the blocking signature.
            this.InvokeAsync("VoidReceivablesCreditMemo", new object[] {
                        key,
                        Context,
                        policy}, this.VoidReceivablesCreditMemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of the credit memo void, on the context captured when the request was
        /// started.
        /// </summary>
        private void OnVoidReceivablesCreditMemoOperationCompleted(object arg) {
            if ((this.VoidReceivablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because this operation has no return
                // value to carry. Subscribers learn only of an error, a cancellation and their own
                // state object.
                this.VoidReceivablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidReceivablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidReceivablesReturn(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Voids a receivables return, identified by a ReceivablesDocumentKey, under the given
            // Policy. A server fault raises an exception, and normal completion returns nothing.
            this.Invoke("VoidReceivablesReturn", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidReceivablesReturnAsync(ReceivablesDocumentKey key, Context Context, Policy policy) {
            // Forwards with a null state. The outcome is reported through
            // VoidReceivablesReturnCompleted.
            this.VoidReceivablesReturnAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidReceivablesReturnAsync(ReceivablesDocumentKey key, Context Context, Policy policy, object userState) {
            if ((this.VoidReceivablesReturnOperationCompleted == null)) {
                // Creates the return-void callback once per client instance.
                this.VoidReceivablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidReceivablesReturnOperationCompleted);
            }
            // Sends the void request in the background. A failure appears only as Error in the
            // completed event args.
            this.InvokeAsync("VoidReceivablesReturn", new object[] {
                        key,
                        Context,
                        policy}, this.VoidReceivablesReturnOperationCompleted, userState);
        }
        
        private void OnVoidReceivablesReturnOperationCompleted(object arg) {
            if ((this.VoidReceivablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with AsyncCompletedEventArgs, because the return void yields no
                // result.
                this.VoidReceivablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidCashReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidCashReceipt(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Voids a cash receipt using the same key, Context and Policy shape as the other void
            // operations. The caller learns of success only because no exception is raised.
            this.Invoke("VoidCashReceipt", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidCashReceiptAsync(ReceivablesDocumentKey key, Context Context, Policy policy) {
            // Forwards with a null state to the overload that accepts a caller state.
            this.VoidCashReceiptAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidCashReceiptAsync(ReceivablesDocumentKey key, Context Context, Policy policy, object userState) {
            if ((this.VoidCashReceiptOperationCompleted == null)) {
                // Binds the cash-receipt void callback to OnVoidCashReceiptOperationCompleted on
                // first use.
                this.VoidCashReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidCashReceiptOperationCompleted);
            }
            // Starts the cash receipt void asynchronously. Its outcome is delivered through the
            // callback bound above.
            this.InvokeAsync("VoidCashReceipt", new object[] {
                        key,
                        Context,
                        policy}, this.VoidCashReceiptOperationCompleted, userState);
        }
    }
}
