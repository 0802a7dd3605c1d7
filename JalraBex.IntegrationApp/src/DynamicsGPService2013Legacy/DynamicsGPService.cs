/*
 * Exposes operations of a SOAP web service in the Dynamics GP schema namespace as members of a
 * client class built on SoapHttpClientProtocol. Each operation has a blocking form and an
 * event-based form. The blocking form calls Invoke with the operation name and an argument array,
 * then casts the first result. The event-based Async method starts InvokeAsync, and a private
 * handler later re-raises the outcome as a typed Completed event. Each async operation caches one
 * SendOrPostCallback in its own field, created on first use and reused afterwards. Every call
 * pairs a key or criteria object with a Context.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the salesperson list request without blocking: the method returns at once and the
        /// outcome arrives later through GetSalespersonListCompleted. userState is carried
        /// unchanged to the event args, so a caller running several requests can tell them apart.
        /// The same object can also be passed to CancelAsync to cancel this request.
        /// </summary>
        public void GetSalespersonListAsync(SalespersonCriteria criteria, Context context, object userState) {
            // The delegate is built only on the first async call and kept in the field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.GetSalespersonListOperationCompleted == null)) {
                this.GetSalespersonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonListOperationCompleted);
            }
            // The argument array must list values in the same order as the parameters of the
            // service method: criteria first, then context. Swapping them would serialize each
            // value under the wrong element.
            this.InvokeAsync("GetSalespersonList", new object[] {
                        criteria,
                        context}, this.GetSalespersonListOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback when the request finishes, whether it succeeded, failed
        /// or was cancelled. It is delivered through the synchronization context captured when the
        /// call started, so in a UI application the event fires on the thread that started the
        /// request.
        /// </summary>
        private void OnGetSalespersonListOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error. A caller
            // that needs results or failures must attach to the event before calling the Async
            // method.
            if ((this.GetSalespersonListCompleted != null)) {
                // SendOrPostCallback takes a plain object, so the framework's
                // InvokeCompletedEventArgs arrives boxed as object. The cast recovers Results,
                // Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this client instance, so one handler shared by several
                // clients can tell which of them finished. The four values are wrapped in the
                // operation-specific args type before being handed to subscribers.
                this.GetSalespersonListCompleted(this, new GetSalespersonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation, in the given request namespace, with one child element per parameter. The
        /// first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesTerritoryByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesTerritory GetSalesTerritoryByKey(SalesTerritoryKey key, Context context) {
            // Blocks until the service replies. Invoke finds this method's SOAP settings by the
            // name string, so renaming the method without changing the string, or the reverse,
            // breaks the call. A SOAP fault returned by the server surfaces here as a
            // SoapException.
            object[] results = this.Invoke("GetSalesTerritoryByKey", new object[] {
                        key,
                        context});
            // The response is deserialized into an object array with one slot for the return
            // value, and slot 0 holds the territory. A null in that slot passes through the
            // reference cast as null rather than throwing.
            return ((SalesTerritory)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so the completion event cannot
        /// distinguish this call from another one started the same way.
        /// </summary>
        public void GetSalesTerritoryByKeyAsync(SalesTerritoryKey key, Context context) {
            this.GetSalesTerritoryByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Example: two calls in a row. The first finds the field null and creates the callback;
        /// the second reuses it. Both requests then run independently, and each completion goes
        /// through OnGetSalesTerritoryByKeyOperationCompleted with its own userState.
        /// </summary>
        public void GetSalesTerritoryByKeyAsync(SalesTerritoryKey key, Context context, object userState) {
            if ((this.GetSalesTerritoryByKeyOperationCompleted == null)) {
                this.GetSalesTerritoryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesTerritoryByKeyOperationCompleted);
            }
            // Passes the cached callback, not a fresh delegate. InvokeAsync posts it once the
            // response, a fault or a cancellation ends the request.
            this.InvokeAsync("GetSalesTerritoryByKey", new object[] {
                        key,
                        context}, this.GetSalesTerritoryByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the framework args and hands them to the territory-specific event args type, in
        /// the same way as the other completion handlers.
        /// </summary>
        private void OnGetSalesTerritoryByKeyOperationCompleted(object arg) {
            if ((this.GetSalesTerritoryByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesTerritoryByKeyCompleted(this, new GetSalesTerritoryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The binding settings match the other operations; only the operation name at the end of
        /// the action URI differs. The criteria object is serialized as a child of the
        /// GetSalesTerritoryList element in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesTerritoryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesTerritorySummary[] GetSalesTerritoryList(SalesTerritoryCriteria criteria, Context context) {
            // The blocking list call waits for the whole array. The request is not split into
            // pages here, so the size of the reply depends only on what the criteria match on the
            // server.
            object[] results = this.Invoke("GetSalesTerritoryList", new object[] {
                        criteria,
                        context});
            // Elements are SalesTerritorySummary, a different type from the SalesTerritory
            // returned by GetSalesTerritoryByKey. Code that switches between the two calls must
            // handle both types.
            return ((SalesTerritorySummary[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState; see the three-argument overload for the callback
        /// caching.
        /// </summary>
        public void GetSalesTerritoryListAsync(SalesTerritoryCriteria criteria, Context context) {
            this.GetSalesTerritoryListAsync(criteria, context, null);
        }
        
        public void GetSalesTerritoryListAsync(SalesTerritoryCriteria criteria, Context context, object userState) {
            if ((this.GetSalesTerritoryListOperationCompleted == null)) {
                this.GetSalesTerritoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesTerritoryListOperationCompleted);
            }
            // The operation name and argument order here must stay in step with
            // GetSalesTerritoryList above, because both forms resolve to the same SOAP method
            // metadata.
            this.InvokeAsync("GetSalesTerritoryList", new object[] {
                        criteria,
                        context}, this.GetSalesTerritoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSalesTerritoryListCompleted only when a handler is attached. An unobserved
        /// error from the list request is lost.
        /// </summary>
        private void OnGetSalesTerritoryListOperationCompleted(object arg) {
            if ((this.GetSalesTerritoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSalesTerritoryListCompleted(this, new GetSalesTerritoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI ends in GetShippingMethodByKey. The server uses it, together with the
        /// wrapper element name, to route the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetShippingMethodByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethod GetShippingMethodByKey(ShippingMethodKey key, Context context) {
            // The key and context are serialized as the two child elements of the request wrapper,
            // in this order.
            object[] results = this.Invoke("GetShippingMethodByKey", new object[] {
                        key,
                        context});
            // Casts slot 0 to ShippingMethod; a null reply element yields null here.
            return ((ShippingMethod)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; CancelAsync cannot single out a request started this way by its
        /// state object.
        /// </summary>
        public void GetShippingMethodByKeyAsync(ShippingMethodKey key, Context context) {
            this.GetShippingMethodByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Same lazy callback creation as the other operations. The field for shipping methods is
        /// separate, so each operation keeps its own callback.
        /// </summary>
        public void GetShippingMethodByKeyAsync(ShippingMethodKey key, Context context, object userState) {
            if ((this.GetShippingMethodByKeyOperationCompleted == null)) {
                this.GetShippingMethodByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingMethodByKeyOperationCompleted);
            }
            this.InvokeAsync("GetShippingMethodByKey", new object[] {
                        key,
                        context}, this.GetShippingMethodByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and forwards the outcome to
        /// GetShippingMethodByKeyCompleted.
        /// </summary>
        private void OnGetShippingMethodByKeyOperationCompleted(object arg) {
            if ((this.GetShippingMethodByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShippingMethodByKeyCompleted(this, new GetShippingMethodByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped parameter style means the criteria and context are not sent as bare elements;
        /// they sit inside a GetShippingMethodList element in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetShippingMethodList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethod[] GetShippingMethodList(ShippingMethodCriteria criteria, Context context) {
            // Blocks the calling thread for the whole round trip. Calling this on a UI thread
            // freezes the UI until the reply or a timeout.
            object[] results = this.Invoke("GetShippingMethodList", new object[] {
                        criteria,
                        context});
            // Unlike the territory list, this list returns full ShippingMethod objects, the same
            // element type that GetShippingMethodByKey returns.
            return ((ShippingMethod[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the three-argument overload.
        /// </summary>
        public void GetShippingMethodListAsync(ShippingMethodCriteria criteria, Context context) {
            this.GetShippingMethodListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// The cached callback is shared by every GetShippingMethodListAsync call on this instance;
        /// what tells concurrent calls apart is the userState, not the delegate.
        /// </summary>
        public void GetShippingMethodListAsync(ShippingMethodCriteria criteria, Context context, object userState) {
            if ((this.GetShippingMethodListOperationCompleted == null)) {
                this.GetShippingMethodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingMethodListOperationCompleted);
            }
            this.InvokeAsync("GetShippingMethodList", new object[] {
                        criteria,
                        context}, this.GetShippingMethodListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into
        /// GetShippingMethodListCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetShippingMethodListOperationCompleted(object arg) {
            if ((this.GetShippingMethodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetShippingMethodListCompleted(this, new GetShippingMethodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI and namespaces follow the same pattern as the other operations; only the
        /// trailing operation name changes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxSchedule GetTaxScheduleByKey(TaxScheduleKey key, Context context) {
            // Sends the TaxScheduleKey and the Context and waits for the single TaxSchedule in the
            // reply.
            object[] results = this.Invoke("GetTaxScheduleByKey", new object[] {
                        key,
                        context});
            // Slot 0 is the only return value for this operation; the cast fails only if the
            // deserialized object is of another type.
            return ((TaxSchedule)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState, forwarding null.
        /// </summary>
        public void GetTaxScheduleByKeyAsync(TaxScheduleKey key, Context context) {
            this.GetTaxScheduleByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Example: GetTaxScheduleByKeyAsync(key, ctx) first goes through the two-argument overload
        /// with userState null. It creates the callback if this is the first call, then InvokeAsync
        /// sends the request and later posts OnGetTaxScheduleByKeyOperationCompleted.
        /// </summary>
        public void GetTaxScheduleByKeyAsync(TaxScheduleKey key, Context context, object userState) {
            if ((this.GetTaxScheduleByKeyOperationCompleted == null)) {
                this.GetTaxScheduleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleByKeyOperationCompleted);
            }
            this.InvokeAsync("GetTaxScheduleByKey", new object[] {
                        key,
                        context}, this.GetTaxScheduleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// If GetTaxScheduleByKeyCompleted has handlers, they receive the outcome. Otherwise
        /// nothing happens, even when Error is set.
        /// </summary>
        private void OnGetTaxScheduleByKeyOperationCompleted(object arg) {
            if ((this.GetTaxScheduleByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxScheduleByKeyCompleted(this, new GetTaxScheduleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The tax schedule list uses the same wrapped document/literal binding as the key lookup.
        /// The request wrapper element is named GetTaxScheduleList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxSchedule[] GetTaxScheduleList(TaxScheduleCriteria criteria, Context context) {
            object[] results = this.Invoke("GetTaxScheduleList", new object[] {
                        criteria,
                        context});
            // Returns full TaxSchedule elements, the same type as GetTaxScheduleByKey, not a
            // summary type.
            return ((TaxSchedule[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTaxScheduleListAsync(TaxScheduleCriteria criteria, Context context) {
            this.GetTaxScheduleListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Lazily creates the list callback and starts the request. Errors are not thrown from here
        /// but reported later through the event args.
        /// </summary>
        public void GetTaxScheduleListAsync(TaxScheduleCriteria criteria, Context context, object userState) {
            if ((this.GetTaxScheduleListOperationCompleted == null)) {
                this.GetTaxScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleListOperationCompleted);
            }
            this.InvokeAsync("GetTaxScheduleList", new object[] {
                        criteria,
                        context}, this.GetTaxScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches to GetTaxScheduleListCompleted on the captured context.
        /// </summary>
        private void OnGetTaxScheduleListOperationCompleted(object arg) {
            if ((this.GetTaxScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxScheduleListCompleted(this, new GetTaxScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Tax schedule details have their own criteria type, separate from the one used for
        /// schedules.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleDetailList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxScheduleDetail[] GetTaxScheduleDetailList(TaxScheduleDetailCriteria criteria, Context context) {
            // The operation name string must match this method's name for Invoke to find the
            // attribute above.
            object[] results = this.Invoke("GetTaxScheduleDetailList", new object[] {
                        criteria,
                        context});
            // Returns TaxScheduleDetail elements; the cast is on the array type as a whole.
            return ((TaxScheduleDetail[])(results[0]));
        }
        
        public void GetTaxScheduleDetailListAsync(TaxScheduleDetailCriteria criteria, Context context) {
            this.GetTaxScheduleDetailListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Same pattern as the other list operations: one cached callback per operation, userState
        /// passed through untouched.
        /// </summary>
        public void GetTaxScheduleDetailListAsync(TaxScheduleDetailCriteria criteria, Context context, object userState) {
            if ((this.GetTaxScheduleDetailListOperationCompleted == null)) {
                this.GetTaxScheduleDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleDetailListOperationCompleted);
            }
            this.InvokeAsync("GetTaxScheduleDetailList", new object[] {
                        criteria,
                        context}, this.GetTaxScheduleDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetTaxScheduleDetailListCompleted only when handlers are
        /// attached.
        /// </summary>
        private void OnGetTaxScheduleDetailListOperationCompleted(object arg) {
            if ((this.GetTaxScheduleDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxScheduleDetailListCompleted(this, new GetTaxScheduleDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-record lookup for a tax schedule detail, keyed by TaxScheduleDetailKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleDetailByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxScheduleDetail GetTaxScheduleDetailByKey(TaxScheduleDetailKey key, Context context) {
            object[] results = this.Invoke("GetTaxScheduleDetailByKey", new object[] {
                        key,
                        context});
            // A null reply element comes back as a null TaxScheduleDetail rather than an
            // exception.
            return ((TaxScheduleDetail)(results[0]));
        }
        
        public void GetTaxScheduleDetailByKeyAsync(TaxScheduleDetailKey key, Context context) {
            this.GetTaxScheduleDetailByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Starts the detail lookup asynchronously, reusing the cached callback after the first
        /// call.
        /// </summary>
        public void GetTaxScheduleDetailByKeyAsync(TaxScheduleDetailKey key, Context context, object userState) {
            if ((this.GetTaxScheduleDetailByKeyOperationCompleted == null)) {
                this.GetTaxScheduleDetailByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleDetailByKeyOperationCompleted);
            }
            this.InvokeAsync("GetTaxScheduleDetailByKey", new object[] {
                        key,
                        context}, this.GetTaxScheduleDetailByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework args in GetTaxScheduleDetailByKeyCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetTaxScheduleDetailByKeyOperationCompleted(object arg) {
            if ((this.GetTaxScheduleDetailByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxScheduleDetailByKeyCompleted(this, new GetTaxScheduleDetailByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Tax detail lookup by its own key type, bound with the same namespaces as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxDetailByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxDetail GetTaxDetailByKey(TaxDetailKey key, Context context) {
            object[] results = this.Invoke("GetTaxDetailByKey", new object[] {
                        key,
                        context});
            // Casts the single return value to TaxDetail.
            return ((TaxDetail)(results[0]));
        }
        
        public void GetTaxDetailByKeyAsync(TaxDetailKey key, Context context) {
            this.GetTaxDetailByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// The per-operation callback field keeps tax detail completions from being routed to
        /// another operation's handler.
        /// </summary>
        public void GetTaxDetailByKeyAsync(TaxDetailKey key, Context context, object userState) {
            if ((this.GetTaxDetailByKeyOperationCompleted == null)) {
                this.GetTaxDetailByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxDetailByKeyOperationCompleted);
            }
            this.InvokeAsync("GetTaxDetailByKey", new object[] {
                        key,
                        context}, this.GetTaxDetailByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaxDetailByKeyCompleted with sender set to this client.
        /// </summary>
        private void OnGetTaxDetailByKeyOperationCompleted(object arg) {
            if ((this.GetTaxDetailByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxDetailByKeyCompleted(this, new GetTaxDetailByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List form of the tax detail lookup, filtered by a TaxDetailCriteria object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxDetailList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxDetail[] GetTaxDetailList(TaxDetailCriteria criteria, Context context) {
            object[] results = this.Invoke("GetTaxDetailList", new object[] {
                        criteria,
                        context});
            // Returns full TaxDetail elements, the same type as the key lookup.
            return ((TaxDetail[])(results[0]));
        }
        
        public void GetTaxDetailListAsync(TaxDetailCriteria criteria, Context context) {
            this.GetTaxDetailListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Asynchronous list request; the result array reaches subscribers through the Results of
        /// the completion args.
        /// </summary>
        public void GetTaxDetailListAsync(TaxDetailCriteria criteria, Context context, object userState) {
            if ((this.GetTaxDetailListOperationCompleted == null)) {
                this.GetTaxDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxDetailListOperationCompleted);
            }
            this.InvokeAsync("GetTaxDetailList", new object[] {
                        criteria,
                        context}, this.GetTaxDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to GetTaxDetailListCompleted, the list and any error are discarded.
        /// </summary>
        private void OnGetTaxDetailListOperationCompleted(object arg) {
            if ((this.GetTaxDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxDetailListCompleted(this, new GetTaxDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a CompanyKey rather than a dedicated key type, so the configuration is looked up
        /// per company. GetCompanyByKey below uses the same key type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetDynamicsOnlineConfigurationByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicsOnlineConfiguration GetDynamicsOnlineConfigurationByKey(CompanyKey key, Context context) {
            object[] results = this.Invoke("GetDynamicsOnlineConfigurationByKey", new object[] {
                        key,
                        context});
            // Casts slot 0 to DynamicsOnlineConfiguration.
            return ((DynamicsOnlineConfiguration)(results[0]));
        }
        
        public void GetDynamicsOnlineConfigurationByKeyAsync(CompanyKey key, Context context) {
            this.GetDynamicsOnlineConfigurationByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Same lazy callback creation as the other operations, in a field of its own.
        /// </summary>
        public void GetDynamicsOnlineConfigurationByKeyAsync(CompanyKey key, Context context, object userState) {
            if ((this.GetDynamicsOnlineConfigurationByKeyOperationCompleted == null)) {
                this.GetDynamicsOnlineConfigurationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicsOnlineConfigurationByKeyOperationCompleted);
            }
            this.InvokeAsync("GetDynamicsOnlineConfigurationByKey", new object[] {
                        key,
                        context}, this.GetDynamicsOnlineConfigurationByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetDynamicsOnlineConfigurationByKeyCompleted.
        /// </summary>
        private void OnGetDynamicsOnlineConfigurationByKeyOperationCompleted(object arg) {
            if ((this.GetDynamicsOnlineConfigurationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDynamicsOnlineConfigurationByKeyCompleted(this, new GetDynamicsOnlineConfigurationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List form of the configuration lookup, filtered by DynamicsOnlineConfigurationCriteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetDynamicsOnlineConfigurationList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DynamicsOnlineConfiguration[] GetDynamicsOnlineConfigurationList(DynamicsOnlineConfigurationCriteria criteria, Context context) {
            object[] results = this.Invoke("GetDynamicsOnlineConfigurationList", new object[] {
                        criteria,
                        context});
            // Returns full DynamicsOnlineConfiguration elements, the same type as the key lookup.
            return ((DynamicsOnlineConfiguration[])(results[0]));
        }
        
        public void GetDynamicsOnlineConfigurationListAsync(DynamicsOnlineConfigurationCriteria criteria, Context context) {
            this.GetDynamicsOnlineConfigurationListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Starts the configuration list request; cancellation and errors are reported through the
        /// event args rather than thrown.
        /// </summary>
        public void GetDynamicsOnlineConfigurationListAsync(DynamicsOnlineConfigurationCriteria criteria, Context context, object userState) {
            if ((this.GetDynamicsOnlineConfigurationListOperationCompleted == null)) {
                this.GetDynamicsOnlineConfigurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDynamicsOnlineConfigurationListOperationCompleted);
            }
            this.InvokeAsync("GetDynamicsOnlineConfigurationList", new object[] {
                        criteria,
                        context}, this.GetDynamicsOnlineConfigurationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches to GetDynamicsOnlineConfigurationListCompleted when handlers exist.
        /// </summary>
        private void OnGetDynamicsOnlineConfigurationListOperationCompleted(object arg) {
            if ((this.GetDynamicsOnlineConfigurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDynamicsOnlineConfigurationListCompleted(this, new GetDynamicsOnlineConfigurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Company record lookup keyed by CompanyKey; the Context accompanies it as in every other
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company GetCompanyByKey(CompanyKey key, Context context) {
            object[] results = this.Invoke("GetCompanyByKey", new object[] {
                        key,
                        context});
            // Casts the single return value to Company.
            return ((Company)(results[0]));
        }
        
        public void GetCompanyByKeyAsync(CompanyKey key, Context context) {
            this.GetCompanyByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Asynchronous company lookup with the same cached-callback pattern.
        /// </summary>
        public void GetCompanyByKeyAsync(CompanyKey key, Context context, object userState) {
            if ((this.GetCompanyByKeyOperationCompleted == null)) {
                this.GetCompanyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCompanyByKey", new object[] {
                        key,
                        context}, this.GetCompanyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in GetCompanyByKeyCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetCompanyByKeyOperationCompleted(object arg) {
            if ((this.GetCompanyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyByKeyCompleted(this, new GetCompanyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Company address lookup keyed by CompanyAddressKey, a different key type from the
        /// CompanyKey used for the company itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyAddress GetCompanyAddressByKey(CompanyAddressKey key, Context context) {
            // Blocks until the reply arrives; a SOAP fault surfaces as a SoapException thrown from
            // Invoke.
            object[] results = this.Invoke("GetCompanyAddressByKey", new object[] {
                        key,
                        context});
            // Slot 0 holds the address; a null reply element yields null here.
            return ((CompanyAddress)(results[0]));
        }
    }
}
