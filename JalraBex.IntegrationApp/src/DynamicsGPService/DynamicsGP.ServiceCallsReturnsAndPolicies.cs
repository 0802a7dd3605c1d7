/*
 * Wraps a set of SOAP operations for service quotes, service calls, return material authorizations
 * and policies as client methods on a partial proxy class built on SoapHttpClientProtocol. Each
 * operation has a blocking method, which hands its arguments to Invoke and casts the first element
 * of the returned array to its result type, and a pair of Async overloads, which go through
 * InvokeAsync instead. On the async path, each operation has its own SendOrPostCallback field,
 * created on first use, which routes the finished call to a private On...Completed method; that
 * method raises the operation's Completed event only if a handler is attached. The async overloads
 * depend on the blocking method of the same name, because InvokeAsync finds the SOAP binding
 * through the operation name string. Warning 1591, which reports public members without XML doc
 * comments, is switched off for this code and restored at the end.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for an asynchronous UpdateServiceQuote call. The operation returns
        /// no value, so only Error, Cancelled and UserState are passed on, in a plain
        /// AsyncCompletedEventArgs. If no handler is attached to UpdateServiceQuoteCompleted, the
        /// outcome is dropped, including any Error, and the caller never hears of a failure.
        /// </summary>
        private void OnUpdateServiceQuoteOperationCompleted(object arg) {
            if ((this.UpdateServiceQuoteCompleted != null)) {
                // The callback parameter is typed object, but InvokeAsync always posts an
                // InvokeCompletedEventArgs to it, so this cast holds for every call routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header. Literal use with Wrapped style
        /// means the body is one GetServiceQuoteByKey element in the gp namespace whose children
        /// are the parameters, written by XmlSerializer without SOAP encoding. Context sits in a
        /// different namespace from the wrapper, and IsNullable=true sends a null Context as an
        /// element marked xsi:nil instead of leaving it out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceQuoteByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceQuote GetServiceQuoteByKey(ServiceDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke looks up this method's binding by the name string and pairs the array with
            // the parameters by position, so the order key, Context must match the signature. The
            // call blocks until the response is read, and it throws if the service returns a SOAP
            // fault or the transport fails.
            object[] results = this.Invoke("GetServiceQuoteByKey", new object[] {
                        key,
                        Context});
            // Element zero holds the operation's return value as deserialized from the response.
            // The cast is the only check made on it.
            return ((ServiceQuote)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completion handler cannot tell this call apart from any
        /// other started the same way.
        /// </summary>
        public void GetServiceQuoteByKeyAsync(ServiceDocumentKey key, Context Context) {
            this.GetServiceQuoteByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues GetServiceQuoteByKey and returns at once; the quote arrives later through
        /// GetServiceQuoteByKeyCompleted. userState comes back unchanged in the event arguments,
        /// which lets a caller running several lookups match each completion to its request.
        /// </summary>
        public void GetServiceQuoteByKeyAsync(ServiceDocumentKey key, Context Context, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse the same callback instance.
            if ((this.GetServiceQuoteByKeyOperationCompleted == null)) {
                this.GetServiceQuoteByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceQuoteByKeyOperationCompleted);
            }
            // InvokeAsync uses this name string to reach the attributes on the blocking
            // GetServiceQuoteByKey method, so renaming that method or changing its attributes also
            // changes this call. The completion is posted through the synchronization context that
            // was current when the call started, so in a UI application the event runs on the
            // starting thread.
            this.InvokeAsync("GetServiceQuoteByKey", new object[] {
                        key,
                        Context}, this.GetServiceQuoteByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState from the finished lookup to the typed
        /// event-argument class, which carries the quote to handlers. Nothing is raised when no
        /// handler is attached.
        /// </summary>
        private void OnGetServiceQuoteByKeyOperationCompleted(object arg) {
            if ((this.GetServiceQuoteByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceQuoteByKeyCompleted(this, new GetServiceQuoteByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same binding as the other operations here: SOAPAction taken from the first
        /// argument, one wrapper element per call, and Context nillable in its own namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceQuoteList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceQuoteSummary[] GetServiceQuoteList(ServiceQuoteCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // criteria goes first and Context second, the order Invoke expects from the method
            // signature.
            object[] results = this.Invoke("GetServiceQuoteList", new object[] {
                        criteria,
                        Context});
            // The response array is cast straight to ServiceQuoteSummary[]. If the response holds
            // no list element, XmlSerializer leaves the value null, so callers that loop over it
            // should test for that.
            return ((ServiceQuoteSummary[])(results[0]));
        }
        
        /// <summary>
        /// Overload without user state; it forwards null as the state.
        /// </summary>
        public void GetServiceQuoteListAsync(ServiceQuoteCriteria criteria, Context Context) {
            this.GetServiceQuoteListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Follows the same steps as the other Async overloads: build the callback once, queue the
        /// request, and return before any response is read.
        /// </summary>
        public void GetServiceQuoteListAsync(ServiceQuoteCriteria criteria, Context Context, object userState) {
            if ((this.GetServiceQuoteListOperationCompleted == null)) {
                this.GetServiceQuoteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceQuoteListOperationCompleted);
            }
            // The name string must match the blocking GetServiceQuoteList method, whose attributes
            // define the request and response shape.
            this.InvokeAsync("GetServiceQuoteList", new object[] {
                        criteria,
                        Context}, this.GetServiceQuoteListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results array, together with the status fields, to
        /// GetServiceQuoteListCompletedEventArgs, so handlers read the summaries from the event
        /// arguments rather than from a return value.
        /// </summary>
        private void OnGetServiceQuoteListOperationCompleted(object arg) {
            if ((this.GetServiceQuoteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceQuoteListCompleted(this, new GetServiceQuoteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CreateServiceCall takes a Policy after Context; the three values become children of the
        /// request wrapper in the order written in the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceCall", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceCall(ServiceCall serviceCall, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The operation returns no value, so the array returned by Invoke is discarded; the
            // call succeeded when no exception is thrown.
            this.Invoke("CreateServiceCall", new object[] {
                        serviceCall,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Convenience overload that starts the create with no user state.
        /// </summary>
        public void CreateServiceCallAsync(ServiceCall serviceCall, Context Context, Policy policy) {
            this.CreateServiceCallAsync(serviceCall, Context, policy, null);
        }
        
        /// <summary>
        /// Queues CreateServiceCall and returns; the outcome surfaces through
        /// CreateServiceCallCompleted and carries no result value.
        /// </summary>
        public void CreateServiceCallAsync(ServiceCall serviceCall, Context Context, Policy policy, object userState) {
            if ((this.CreateServiceCallOperationCompleted == null)) {
                this.CreateServiceCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceCallOperationCompleted);
            }
            // Arguments go in the order serviceCall, Context, policy, matching the blocking
            // method, so the serializer pairs each value with the right element.
            this.InvokeAsync("CreateServiceCall", new object[] {
                        serviceCall,
                        Context,
                        policy}, this.CreateServiceCallOperationCompleted, userState);
        }
        
        /// <summary>
        /// For this void operation, handlers receive only status and user state; they must read
        /// Error to learn whether the create went through.
        /// </summary>
        private void OnCreateServiceCallOperationCompleted(object arg) {
            if ((this.CreateServiceCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateServiceCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as CreateServiceCall: the document to write, then Context, then the Policy,
        /// all wrapped under an UpdateServiceCall element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceCall", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceCall(ServiceCall serviceCall, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // No return value is read; a fault from the service reaches the caller as an exception
            // thrown by Invoke.
            this.Invoke("UpdateServiceCall", new object[] {
                        serviceCall,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Starts the update with a null user state.
        /// </summary>
        public void UpdateServiceCallAsync(ServiceCall serviceCall, Context Context, Policy policy) {
            this.UpdateServiceCallAsync(serviceCall, Context, policy, null);
        }
        
        /// <summary>
        /// Builds the UpdateServiceCall callback on first use, then queues the request and returns
        /// without waiting.
        /// </summary>
        public void UpdateServiceCallAsync(ServiceCall serviceCall, Context Context, Policy policy, object userState) {
            if ((this.UpdateServiceCallOperationCompleted == null)) {
                this.UpdateServiceCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceCallOperationCompleted);
            }
            // The argument order must match UpdateServiceCall's parameters, because InvokeAsync
            // serializes them through that method's binding.
            this.InvokeAsync("UpdateServiceCall", new object[] {
                        serviceCall,
                        Context,
                        policy}, this.UpdateServiceCallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the finished update with a plain AsyncCompletedEventArgs, since there is no
        /// payload; Error is set when the call failed.
        /// </summary>
        private void OnUpdateServiceCallOperationCompleted(object arg) {
            if ((this.UpdateServiceCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one service call by its document key; the response wrapper's single child becomes
        /// the returned ServiceCall.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceCallByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceCall GetServiceCallByKey(ServiceDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // key and Context are sent as the two children of the GetServiceCallByKey wrapper, in
            // that order.
            object[] results = this.Invoke("GetServiceCallByKey", new object[] {
                        key,
                        Context});
            // The deserialized ServiceCall is the first and only element of the results array.
            return ((ServiceCall)(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards a null user state.
        /// </summary>
        public void GetServiceCallByKeyAsync(ServiceDocumentKey key, Context Context) {
            this.GetServiceCallByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues the lookup and returns; the ServiceCall arrives through
        /// GetServiceCallByKeyCompleted, together with the userState given here.
        /// </summary>
        public void GetServiceCallByKeyAsync(ServiceDocumentKey key, Context Context, object userState) {
            if ((this.GetServiceCallByKeyOperationCompleted == null)) {
                this.GetServiceCallByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceCallByKeyOperationCompleted);
            }
            // Reaches the binding of the blocking GetServiceCallByKey method through the name
            // string.
            this.InvokeAsync("GetServiceCallByKey", new object[] {
                        key,
                        Context}, this.GetServiceCallByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results and status into GetServiceCallByKeyCompletedEventArgs; when no handler is
        /// attached, the fetched call is discarded.
        /// </summary>
        private void OnGetServiceCallByKeyOperationCompleted(object arg) {
            if ((this.GetServiceCallByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceCallByKeyCompleted(this, new GetServiceCallByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns summaries of the service calls that match criteria; Context again travels in its
        /// own namespace and may be sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceCallList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceCallSummary[] GetServiceCallList(ServiceCallCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria object is serialized as the first child of the wrapper, followed by
            // Context.
            object[] results = this.Invoke("GetServiceCallList", new object[] {
                        criteria,
                        Context});
            // Element zero is cast to ServiceCallSummary[]; a response with no list element leaves
            // it null.
            return ((ServiceCallSummary[])(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetServiceCallListAsync(ServiceCallCriteria criteria, Context Context) {
            this.GetServiceCallListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Sets up the list callback once, then queues GetServiceCallList and returns at once.
        /// </summary>
        public void GetServiceCallListAsync(ServiceCallCriteria criteria, Context Context, object userState) {
            if ((this.GetServiceCallListOperationCompleted == null)) {
                this.GetServiceCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceCallListOperationCompleted);
            }
            // Argument order criteria, Context matches the blocking method, whose attributes
            // InvokeAsync reads by this name.
            this.InvokeAsync("GetServiceCallList", new object[] {
                        criteria,
                        Context}, this.GetServiceCallListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array to GetServiceCallListCompletedEventArgs so handlers receive
        /// the summaries; the event is skipped when nothing is subscribed.
        /// </summary>
        private void OnGetServiceCallListOperationCompleted(object arg) {
            if ((this.GetServiceCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceCallListCompleted(this, new GetServiceCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a return material authorization; like the service call writes, it carries a
        /// Policy as the third parameter and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReturnMaterialAuthorization", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReturnMaterialAuthorization(ReturnMaterialAuthorization returnMaterialAuthorization, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The results of Invoke are ignored because the operation has no return value;
            // failures come back as exceptions.
            this.Invoke("CreateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Starts the create without a user state.
        /// </summary>
        public void CreateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context Context, Policy policy) {
            this.CreateReturnMaterialAuthorizationAsync(returnMaterialAuthorization, Context, policy, null);
        }
        
        /// <summary>
        /// Builds the callback on the first async create, then queues the request, passing
        /// userState through unchanged for the completion handler.
        /// </summary>
        public void CreateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context Context, Policy policy, object userState) {
            if ((this.CreateReturnMaterialAuthorizationOperationCompleted == null)) {
                this.CreateReturnMaterialAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReturnMaterialAuthorizationOperationCompleted);
            }
            // Values are sent in the order returnMaterialAuthorization, Context, policy, which
            // must follow the blocking method's signature.
            this.InvokeAsync("CreateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        Context,
                        policy}, this.CreateReturnMaterialAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateReturnMaterialAuthorizationCompleted with status only; handlers check Error
        /// to see whether the document was created.
        /// </summary>
        private void OnCreateReturnMaterialAuthorizationOperationCompleted(object arg) {
            if ((this.CreateReturnMaterialAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReturnMaterialAuthorizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update counterpart of CreateReturnMaterialAuthorization, with the same three parameters
        /// and the same wrapped literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateReturnMaterialAuthorization", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReturnMaterialAuthorization(ReturnMaterialAuthorization returnMaterialAuthorization, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocks until the service answers; no value is read from the response.
            this.Invoke("UpdateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Overload that passes null as the user state.
        /// </summary>
        public void UpdateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context Context, Policy policy) {
            this.UpdateReturnMaterialAuthorizationAsync(returnMaterialAuthorization, Context, policy, null);
        }
        
        /// <summary>
        /// Queues the update and returns; the outcome is reported by
        /// UpdateReturnMaterialAuthorizationCompleted.
        /// </summary>
        public void UpdateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context Context, Policy policy, object userState) {
            if ((this.UpdateReturnMaterialAuthorizationOperationCompleted == null)) {
                this.UpdateReturnMaterialAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReturnMaterialAuthorizationOperationCompleted);
            }
            // The name string ties this call to the attributes on
            // UpdateReturnMaterialAuthorization.
            this.InvokeAsync("UpdateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        Context,
                        policy}, this.UpdateReturnMaterialAuthorizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses a plain AsyncCompletedEventArgs because the update has no result; nothing is raised
        /// without a subscriber.
        /// </summary>
        private void OnUpdateReturnMaterialAuthorizationOperationCompleted(object arg) {
            if ((this.UpdateReturnMaterialAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReturnMaterialAuthorizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one return material authorization by the same ServiceDocumentKey type used for
        /// service quotes and calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReturnMaterialAuthorizationByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnMaterialAuthorization GetReturnMaterialAuthorizationByKey(ServiceDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // key goes first and Context second under the request wrapper.
            object[] results = this.Invoke("GetReturnMaterialAuthorizationByKey", new object[] {
                        key,
                        Context});
            // Casts the single returned value to ReturnMaterialAuthorization with no further
            // check.
            return ((ReturnMaterialAuthorization)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state to the full overload.
        /// </summary>
        public void GetReturnMaterialAuthorizationByKeyAsync(ServiceDocumentKey key, Context Context) {
            this.GetReturnMaterialAuthorizationByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues the lookup; the result arrives through
        /// GetReturnMaterialAuthorizationByKeyCompleted.
        /// </summary>
        public void GetReturnMaterialAuthorizationByKeyAsync(ServiceDocumentKey key, Context Context, object userState) {
            if ((this.GetReturnMaterialAuthorizationByKeyOperationCompleted == null)) {
                this.GetReturnMaterialAuthorizationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnMaterialAuthorizationByKeyOperationCompleted);
            }
            // InvokeAsync reads the binding of the blocking method named here to serialize key and
            // Context.
            this.InvokeAsync("GetReturnMaterialAuthorizationByKey", new object[] {
                        key,
                        Context}, this.GetReturnMaterialAuthorizationByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results and status to the typed event arguments, which expose the fetched
        /// document to handlers.
        /// </summary>
        private void OnGetReturnMaterialAuthorizationByKeyOperationCompleted(object arg) {
            if ((this.GetReturnMaterialAuthorizationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReturnMaterialAuthorizationByKeyCompleted(this, new GetReturnMaterialAuthorizationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists return material authorization summaries that match the given criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReturnMaterialAuthorizationList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnMaterialAuthorizationSummary[] GetReturnMaterialAuthorizationList(ReturnMaterialAuthorizationCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The parameter order criteria, Context follows the signature, as Invoke requires.
            object[] results = this.Invoke("GetReturnMaterialAuthorizationList", new object[] {
                        criteria,
                        Context});
            // The list comes back as element zero; a missing list element leaves it null.
            return ((ReturnMaterialAuthorizationSummary[])(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetReturnMaterialAuthorizationListAsync(ReturnMaterialAuthorizationCriteria criteria, Context Context) {
            this.GetReturnMaterialAuthorizationListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Sets up the list callback once, then queues the request without waiting for a reply.
        /// </summary>
        public void GetReturnMaterialAuthorizationListAsync(ReturnMaterialAuthorizationCriteria criteria, Context Context, object userState) {
            if ((this.GetReturnMaterialAuthorizationListOperationCompleted == null)) {
                this.GetReturnMaterialAuthorizationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnMaterialAuthorizationListOperationCompleted);
            }
            // The name must match the blocking GetReturnMaterialAuthorizationList method, whose
            // attributes define the message shape.
            this.InvokeAsync("GetReturnMaterialAuthorizationList", new object[] {
                        criteria,
                        Context}, this.GetReturnMaterialAuthorizationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results to GetReturnMaterialAuthorizationListCompletedEventArgs;
        /// without a subscriber the list is dropped.
        /// </summary>
        private void OnGetReturnMaterialAuthorizationListOperationCompleted(object arg) {
            if ((this.GetReturnMaterialAuthorizationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReturnMaterialAuthorizationListCompleted(this, new GetReturnMaterialAuthorizationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the Context, so the request wrapper carries a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PolicySummary[] GetPolicyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Context is still passed inside an object array, because Invoke always takes the full
            // parameter list as one array.
            object[] results = this.Invoke("GetPolicyList", new object[] {
                        Context});
            // Returns the policy summaries from element zero of the response.
            return ((PolicySummary[])(results[0]));
        }
        
        /// <summary>
        /// Overload that forwards a null user state.
        /// </summary>
        public void GetPolicyListAsync(Context Context) {
            this.GetPolicyListAsync(Context, null);
        }
        
        /// <summary>
        /// Builds the GetPolicyList callback on first use, then queues the one-argument request.
        /// </summary>
        public void GetPolicyListAsync(Context Context, object userState) {
            if ((this.GetPolicyListOperationCompleted == null)) {
                this.GetPolicyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyListOperationCompleted);
            }
            // Only Context is sent, in a one-element array matching the blocking method.
            this.InvokeAsync("GetPolicyList", new object[] {
                        Context}, this.GetPolicyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the summaries and status to GetPolicyListCompletedEventArgs; nothing happens when
        /// no handler is attached.
        /// </summary>
        private void OnGetPolicyListOperationCompleted(object arg) {
            if ((this.GetPolicyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyListCompleted(this, new GetPolicyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the policies tied to one role; roleKey is serialized as the first child of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyListByRoleKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PolicySummary[] GetPolicyListByRoleKey(RoleKey roleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // roleKey then Context, matching the signature order.
            object[] results = this.Invoke("GetPolicyListByRoleKey", new object[] {
                        roleKey,
                        Context});
            // The result uses the same PolicySummary[] type as GetPolicyList.
            return ((PolicySummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the role lookup with no user state.
        /// </summary>
        public void GetPolicyListByRoleKeyAsync(RoleKey roleKey, Context Context) {
            this.GetPolicyListByRoleKeyAsync(roleKey, Context, null);
        }
        
        /// <summary>
        /// Sets up the callback once and queues GetPolicyListByRoleKey, returning before the
        /// response.
        /// </summary>
        public void GetPolicyListByRoleKeyAsync(RoleKey roleKey, Context Context, object userState) {
            if ((this.GetPolicyListByRoleKeyOperationCompleted == null)) {
                this.GetPolicyListByRoleKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyListByRoleKeyOperationCompleted);
            }
            // The name string links this call to the binding declared on the blocking method.
            this.InvokeAsync("GetPolicyListByRoleKey", new object[] {
                        roleKey,
                        Context}, this.GetPolicyListByRoleKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results and status to the typed event arguments for
        /// GetPolicyListByRoleKeyCompleted.
        /// </summary>
        private void OnGetPolicyListByRoleKeyOperationCompleted(object arg) {
            if ((this.GetPolicyListByRoleKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyListByRoleKeyCompleted(this, new GetPolicyListByRoleKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reverse of GetPolicyListByRoleKey: given a policy key, the service returns the keys
        /// of the roles linked to that policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyRoles", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RoleKey[] GetPolicyRoles(PolicyKey policyKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // policyKey goes first and Context second in the request wrapper.
            object[] results = this.Invoke("GetPolicyRoles", new object[] {
                        policyKey,
                        Context});
            // The roles come back as a RoleKey array in element zero.
            return ((RoleKey[])(results[0]));
        }
        
        /// <summary>
        /// Overload that passes null as the user state.
        /// </summary>
        public void GetPolicyRolesAsync(PolicyKey policyKey, Context Context) {
            this.GetPolicyRolesAsync(policyKey, Context, null);
        }
        
        /// <summary>
        /// Creates the callback on the first async call and queues the request.
        /// </summary>
        public void GetPolicyRolesAsync(PolicyKey policyKey, Context Context, object userState) {
            if ((this.GetPolicyRolesOperationCompleted == null)) {
                this.GetPolicyRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyRolesOperationCompleted);
            }
            // The argument order must follow the blocking GetPolicyRoles method, whose attributes
            // InvokeAsync uses.
            this.InvokeAsync("GetPolicyRoles", new object[] {
                        policyKey,
                        Context}, this.GetPolicyRolesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes results and status to GetPolicyRolesCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnGetPolicyRolesOperationCompleted(object arg) {
            if ((this.GetPolicyRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyRolesCompleted(this, new GetPolicyRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a policy by an operation name given as a plain string. That parameter has no
        /// XmlElement attribute, so unlike Context, a null value is left out of the request instead
        /// of being sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyByOperation", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetPolicyByOperation(string operation, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // operation is sent first and Context second.
            object[] results = this.Invoke("GetPolicyByOperation", new object[] {
                        operation,
                        Context});
            // The returned Policy can be passed as the policy argument of the create and update
            // operations above.
            return ((Policy)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void GetPolicyByOperationAsync(string operation, Context Context) {
            this.GetPolicyByOperationAsync(operation, Context, null);
        }
        
        /// <summary>
        /// Queues the lookup and returns; the Policy arrives through GetPolicyByOperationCompleted.
        /// </summary>
        public void GetPolicyByOperationAsync(string operation, Context Context, object userState) {
            if ((this.GetPolicyByOperationOperationCompleted == null)) {
                this.GetPolicyByOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyByOperationOperationCompleted);
            }
            // The name string selects the binding of the blocking GetPolicyByOperation method.
            this.InvokeAsync("GetPolicyByOperation", new object[] {
                        operation,
                        Context}, this.GetPolicyByOperationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result and status in GetPolicyByOperationCompletedEventArgs; the call's
        /// outcome is dropped if nothing is subscribed.
        /// </summary>
        private void OnGetPolicyByOperationOperationCompleted(object arg) {
            if ((this.GetPolicyByOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyByOperationCompleted(this, new GetPolicyByOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a policy directly by its PolicyKey, the same key type that GetPolicyRoles
        /// accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetPolicyByKey(PolicyKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // key then Context, in signature order.
            object[] results = this.Invoke("GetPolicyByKey", new object[] {
                        key,
                        Context});
            // Casts element zero of the response to Policy.
            return ((Policy)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state to the full overload.
        /// </summary>
        public void GetPolicyByKeyAsync(PolicyKey key, Context Context) {
            this.GetPolicyByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// The callback field for this operation is filled on the first call and reused afterwards.
        /// </summary>
        public void GetPolicyByKeyAsync(PolicyKey key, Context Context, object userState) {
            if ((this.GetPolicyByKeyOperationCompleted == null)) {
                this.GetPolicyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyByKeyOperationCompleted);
            }
            // Queues GetPolicyByKey through the blocking method's binding; InvokeAsync posts the
            // callback when the response or an error arrives.
            this.InvokeAsync("GetPolicyByKey", new object[] {
                        key,
                        Context}, this.GetPolicyByKeyOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
