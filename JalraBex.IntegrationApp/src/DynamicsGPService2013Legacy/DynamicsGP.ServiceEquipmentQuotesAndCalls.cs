/*
 * Calls a Dynamics GP SOAP web service to list changed keys for internet addresses, tax schedule
 * details, tax details and shipping methods, and to create, update and read service equipment,
 * service quotes and service calls. The class is partial and derives from SoapHttpClientProtocol.
 * Each operation has a blocking method that passes its arguments to Invoke and, for reads, casts
 * the first reply element to the result type. Async overloads pass the same arguments to
 * InvokeAsync. Most operations lazily cache one SendOrPostCallback that points at a private
 * handler, and that handler turns the framework's completion data into a Completed event.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion delegate for the async changed-internet-address call. It stays null until the
        /// first async call and is then reused, so every later call passes the same delegate to
        /// InvokeAsync.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChangedInternetAddressKeyListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for the tax-schedule-detail changed-key call, created on
        /// first async use.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChangedTaxScheduleDetailKeyListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for the tax-detail changed-key call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChangedTaxDetailKeyListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for the shipping-method changed-key call.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChangedShippingMethodKeyListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for creating service equipment. Its handler raises an event
        /// that carries no result, because the operation returns nothing.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateServiceEquipmentOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for updating service equipment.
        /// </summary>
        private System.Threading.SendOrPostCallback UpdateServiceEquipmentOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for fetching one piece of service equipment by key.
        /// </summary>
        private System.Threading.SendOrPostCallback GetServiceEquipmentByKeyOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for the service equipment summary list.
        /// </summary>
        private System.Threading.SendOrPostCallback GetServiceEquipmentListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for creating a service quote.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateServiceQuoteOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for updating a service quote.
        /// </summary>
        private System.Threading.SendOrPostCallback UpdateServiceQuoteOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for fetching one service quote by key.
        /// </summary>
        private System.Threading.SendOrPostCallback GetServiceQuoteByKeyOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for the service quote summary list.
        /// </summary>
        private System.Threading.SendOrPostCallback GetServiceQuoteListOperationCompleted;
        
        /// <summary>
        /// Cached completion delegate for creating a service call.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateServiceCallOperationCompleted;
        
        /// <summary>
        /// The SOAP action is the service namespace followed by the operation name. With literal
        /// use and wrapped style, criteria and context are serialized as child elements of one
        /// wrapper element in that namespace, so these parameter names become element names on the
        /// wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedInternetAddressKeyLis" +
            "t", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedInternetAddressKey[] GetChangedInternetAddressKeyList(InternetAddressKeyChangedCriteria criteria, Context context) {
            // Invoke blocks until the reply arrives. The array order must match the method's
            // parameter order because the framework pairs elements with parameters by position. A
            // SOAP fault from the server surfaces here as an exception, and the return statement
            // is never reached.
            object[] results = this.Invoke("GetChangedInternetAddressKeyList", new object[] {
                        criteria,
                        context});
            // The operation's return value is element zero of the results array. A reply with no
            // list element can come back as null rather than as an empty array, so callers should
            // check for null before iterating.
            return ((ChangedInternetAddressKey[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Completion events for concurrent calls started through this
        /// overload therefore cannot be told apart by UserState.
        /// </summary>
        public void GetChangedInternetAddressKeyListAsync(InternetAddressKeyChangedCriteria criteria, Context context) {
            this.GetChangedInternetAddressKeyListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// userState is not read here. It travels with the request and comes back in the event
        /// args, so a caller can match each completion to the call that started it.
        /// </summary>
        public void GetChangedInternetAddressKeyListAsync(InternetAddressKeyChangedCriteria criteria, Context context, object userState) {
            // The check and assignment are not locked. Two threads racing here may each create a
            // delegate, but both point at the same handler, so either one serves.
            if ((this.GetChangedInternetAddressKeyListOperationCompleted == null)) {
                this.GetChangedInternetAddressKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedInternetAddressKeyListOperationCompleted);
            }
            // InvokeAsync returns at once. The reply is later posted through the synchronization
            // context captured when the call started, and it reaches the cached callback there.
            this.InvokeAsync("GetChangedInternetAddressKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedInternetAddressKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context of the thread that started the call, for example a
        /// UI thread. It receives the completion data as a plain object.
        /// </summary>
        private void OnGetChangedInternetAddressKeyListOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are dropped without notice.
            if ((this.GetChangedInternetAddressKeyListCompleted != null)) {
                // The argument is supplied by InvokeAsync as InvokeCompletedEventArgs, which is
                // why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Results still
                // holds the reply at index zero, as in the blocking method.
                this.GetChangedInternetAddressKeyListCompleted(this, new GetChangedInternetAddressKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split across two concatenated literals only to keep the line
        /// shorter. At run time it forms a single action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedTaxScheduleDetailKeyLi" +
            "st", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedTaxScheduleDetailKey[] GetChangedTaxScheduleDetailKeyList(TaxScheduleDetailChangedKeyCriteria criteria, Context context) {
            // Sends the criteria first and the context second. Reordering the array without
            // reordering the parameters would send mismatched values.
            object[] results = this.Invoke("GetChangedTaxScheduleDetailKeyList", new object[] {
                        criteria,
                        context});
            // A reply of another type would throw InvalidCastException here, before the caller
            // ever sees it.
            return ((ChangedTaxScheduleDetailKey[])(results[0]));
        }
        
        /// <summary>
        /// Same as the three-argument overload, with a null user state.
        /// </summary>
        public void GetChangedTaxScheduleDetailKeyListAsync(TaxScheduleDetailChangedKeyCriteria criteria, Context context) {
            this.GetChangedTaxScheduleDetailKeyListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Creates the callback on first use only, then starts the request without waiting for it.
        /// </summary>
        public void GetChangedTaxScheduleDetailKeyListAsync(TaxScheduleDetailChangedKeyCriteria criteria, Context context, object userState) {
            if ((this.GetChangedTaxScheduleDetailKeyListOperationCompleted == null)) {
                this.GetChangedTaxScheduleDetailKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedTaxScheduleDetailKeyListOperationCompleted);
            }
            // The criteria and context objects are serialized when the request is written.
            // Changing them after this call returns may or may not affect what is sent.
            this.InvokeAsync("GetChangedTaxScheduleDetailKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedTaxScheduleDetailKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the tax-schedule-detail event only when a subscriber is attached. Otherwise the
        /// result is discarded.
        /// </summary>
        private void OnGetChangedTaxScheduleDetailKeyListOperationCompleted(object arg) {
            if ((this.GetChangedTaxScheduleDetailKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedTaxScheduleDetailKeyListCompleted(this, new GetChangedTaxScheduleDetailKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-literal action string; the binding is the same as for the other changed-key
        /// lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedTaxDetailKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedTaxDetailKey[] GetChangedTaxDetailKeyList(TaxDetailChangedKeyCriteria criteria, Context context) {
            // Blocks the calling thread for the full network round trip, including any timeout
            // configured on the protocol base class.
            object[] results = this.Invoke("GetChangedTaxDetailKeyList", new object[] {
                        criteria,
                        context});
            // Element zero holds the changed tax detail keys. No other element of the results
            // array is read.
            return ((ChangedTaxDetailKey[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with a null user state.
        /// </summary>
        public void GetChangedTaxDetailKeyListAsync(TaxDetailChangedKeyCriteria criteria, Context context) {
            this.GetChangedTaxDetailKeyListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Each call starts an independent request. Several may be in flight at once, and their
        /// completions arrive in whatever order the server replies.
        /// </summary>
        public void GetChangedTaxDetailKeyListAsync(TaxDetailChangedKeyCriteria criteria, Context context, object userState) {
            if ((this.GetChangedTaxDetailKeyListOperationCompleted == null)) {
                this.GetChangedTaxDetailKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedTaxDetailKeyListOperationCompleted);
            }
            // Uses the same operation name string as the blocking method. Both must match the name
            // in the SOAP action.
            this.InvokeAsync("GetChangedTaxDetailKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedTaxDetailKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires the tax-detail event with the forwarded completion data only when a subscriber is
        /// present.
        /// </summary>
        private void OnGetChangedTaxDetailKeyListOperationCompleted(object arg) {
            if ((this.GetChangedTaxDetailKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedTaxDetailKeyListCompleted(this, new GetChangedTaxDetailKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shipping-method changed keys use the same wrapped literal binding, with criteria and
        /// context as the two body elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedShippingMethodKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedShippingMethodKey[] GetChangedShippingMethodKeyList(ShippingMethodChangedKeyCriteria criteria, Context context) {
            // Any transport or SOAP error is raised as an exception from this line.
            object[] results = this.Invoke("GetChangedShippingMethodKeyList", new object[] {
                        criteria,
                        context});
            // The cast result may be null when the reply carries no list.
            return ((ChangedShippingMethodKey[])(results[0]));
        }
        
        /// <summary>
        /// Null user state; see the four-argument overload.
        /// </summary>
        public void GetChangedShippingMethodKeyListAsync(ShippingMethodChangedKeyCriteria criteria, Context context) {
            this.GetChangedShippingMethodKeyListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Lazily binds the shipping-method handler and then queues the request.
        /// </summary>
        public void GetChangedShippingMethodKeyListAsync(ShippingMethodChangedKeyCriteria criteria, Context context, object userState) {
            if ((this.GetChangedShippingMethodKeyListOperationCompleted == null)) {
                this.GetChangedShippingMethodKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedShippingMethodKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedShippingMethodKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedShippingMethodKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to subscribers of the shipping-method event.
        /// </summary>
        private void OnGetChangedShippingMethodKeyListOperationCompleted(object arg) {
            if ((this.GetChangedShippingMethodKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedShippingMethodKeyListCompleted(this, new GetChangedShippingMethodKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operations take a Policy as a third argument, and it is serialized after context
        /// as its own child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceEquipment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceEquipment(ServiceEquipment serviceEquipment, Context context, Policy policy) {
            // The results array is ignored because the operation returns nothing. Success is
            // signalled only by the absence of an exception.
            this.Invoke("CreateServiceEquipment", new object[] {
                        serviceEquipment,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null user state overload for creating service equipment.
        /// </summary>
        public void CreateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context context, Policy policy) {
            this.CreateServiceEquipmentAsync(serviceEquipment, context, policy, null);
        }
        
        /// <summary>
        /// Starts the create request and returns before the server has processed it.
        /// </summary>
        public void CreateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context context, Policy policy, object userState) {
            if ((this.CreateServiceEquipmentOperationCompleted == null)) {
                this.CreateServiceEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceEquipmentOperationCompleted);
            }
            // The argument order (equipment, context, policy) mirrors the blocking method and must
            // stay in step with the parameter list.
            this.InvokeAsync("CreateServiceEquipment", new object[] {
                        serviceEquipment,
                        context,
                        policy}, this.CreateServiceEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the create-equipment completion. It discards Results, since there is no
        /// return value.
        /// </summary>
        private void OnCreateServiceEquipmentOperationCompleted(object arg) {
            if ((this.CreateServiceEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because there is no result. Subscribers
                // must inspect Error to learn whether the create failed, since nothing is thrown
                // on this async path.
                this.CreateServiceEquipmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update takes the same three arguments as create. Which one the server performs is
        /// decided only by the operation name in the action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceEquipment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceEquipment(ServiceEquipment serviceEquipment, Context context, Policy policy) {
            // Returns normally on success. A rejected update surfaces as an exception from Invoke.
            this.Invoke("UpdateServiceEquipment", new object[] {
                        serviceEquipment,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null user state overload for updating service equipment.
        /// </summary>
        public void UpdateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context context, Policy policy) {
            this.UpdateServiceEquipmentAsync(serviceEquipment, context, policy, null);
        }
        
        /// <summary>
        /// Lazily creates the update callback, then queues the request with the caller's state.
        /// </summary>
        public void UpdateServiceEquipmentAsync(ServiceEquipment serviceEquipment, Context context, Policy policy, object userState) {
            if ((this.UpdateServiceEquipmentOperationCompleted == null)) {
                this.UpdateServiceEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceEquipmentOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceEquipment", new object[] {
                        serviceEquipment,
                        context,
                        policy}, this.UpdateServiceEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update-equipment event only if a subscriber is attached.
        /// </summary>
        private void OnUpdateServiceEquipmentOperationCompleted(object arg) {
            if ((this.UpdateServiceEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with create, the only sign of failure is the Error property of the event
                // args.
                this.UpdateServiceEquipmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one piece of equipment. The key is sent as the first body element and the context
        /// as the second.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceEquipmentByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceEquipment GetServiceEquipmentByKey(ServiceEquipmentKey key, Context context) {
            // Blocks until the equipment record arrives or an exception is raised.
            object[] results = this.Invoke("GetServiceEquipmentByKey", new object[] {
                        key,
                        context});
            // The returned element is a single object, not an array. It may be null if the reply
            // has no element for it.
            return ((ServiceEquipment)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for reading equipment by key.
        /// </summary>
        public void GetServiceEquipmentByKeyAsync(ServiceEquipmentKey key, Context context) {
            this.GetServiceEquipmentByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Starts the keyed read asynchronously; the result is delivered through the by-key event.
        /// </summary>
        public void GetServiceEquipmentByKeyAsync(ServiceEquipmentKey key, Context context, object userState) {
            if ((this.GetServiceEquipmentByKeyOperationCompleted == null)) {
                this.GetServiceEquipmentByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceEquipmentByKeyOperationCompleted);
            }
            this.InvokeAsync("GetServiceEquipmentByKey", new object[] {
                        key,
                        context}, this.GetServiceEquipmentByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event args from Results so that subscribers can reach the returned
        /// equipment.
        /// </summary>
        private void OnGetServiceEquipmentByKeyOperationCompleted(object arg) {
            if ((this.GetServiceEquipmentByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole. The equipment object sits at index zero, as in the
                // blocking method.
                this.GetServiceEquipmentByKeyCompleted(this, new GetServiceEquipmentByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists equipment summaries matching the criteria, using the same wrapped literal binding
        /// as the keyed read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceEquipmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceEquipmentSummary[] GetServiceEquipmentList(ServiceEquipmentCriteria criteria, Context context) {
            // The whole summary array arrives in one reply, so a large match set is held in memory
            // at once.
            object[] results = this.Invoke("GetServiceEquipmentList", new object[] {
                        criteria,
                        context});
            // Element zero is the summary array, which can be null when nothing is returned.
            return ((ServiceEquipmentSummary[])(results[0]));
        }
        
        public void GetServiceEquipmentListAsync(ServiceEquipmentCriteria criteria, Context context) {
            this.GetServiceEquipmentListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Queues the list request after making sure its completion delegate exists.
        /// </summary>
        public void GetServiceEquipmentListAsync(ServiceEquipmentCriteria criteria, Context context, object userState) {
            if ((this.GetServiceEquipmentListOperationCompleted == null)) {
                this.GetServiceEquipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceEquipmentListOperationCompleted);
            }
            this.InvokeAsync("GetServiceEquipmentList", new object[] {
                        criteria,
                        context}, this.GetServiceEquipmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the list completion to subscribers; without one, the list is dropped.
        /// </summary>
        private void OnGetServiceEquipmentListOperationCompleted(object arg) {
            if ((this.GetServiceEquipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceEquipmentListCompleted(this, new GetServiceEquipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a service quote. The body carries the quote, context and policy in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceQuote(ServiceQuote serviceQuote, Context context, Policy policy) {
            // The create call has no result, and failures arrive only as exceptions.
            this.Invoke("CreateServiceQuote", new object[] {
                        serviceQuote,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null user state overload for creating a quote.
        /// </summary>
        public void CreateServiceQuoteAsync(ServiceQuote serviceQuote, Context context, Policy policy) {
            this.CreateServiceQuoteAsync(serviceQuote, context, policy, null);
        }
        
        /// <summary>
        /// Starts the quote creation and returns immediately.
        /// </summary>
        public void CreateServiceQuoteAsync(ServiceQuote serviceQuote, Context context, Policy policy, object userState) {
            if ((this.CreateServiceQuoteOperationCompleted == null)) {
                this.CreateServiceQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceQuoteOperationCompleted);
            }
            this.InvokeAsync("CreateServiceQuote", new object[] {
                        serviceQuote,
                        context,
                        policy}, this.CreateServiceQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the create-quote event with no result payload, only the error, cancellation flag
        /// and user state.
        /// </summary>
        private void OnCreateServiceQuoteOperationCompleted(object arg) {
            if ((this.CreateServiceQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateServiceQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a quote. The binding and argument shape are identical to creating one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceQuote(ServiceQuote serviceQuote, Context context, Policy policy) {
            // Nothing is read back, so a caller that needs the stored quote must fetch it by key
            // afterwards.
            this.Invoke("UpdateServiceQuote", new object[] {
                        serviceQuote,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null user state overload for updating a quote.
        /// </summary>
        public void UpdateServiceQuoteAsync(ServiceQuote serviceQuote, Context context, Policy policy) {
            this.UpdateServiceQuoteAsync(serviceQuote, context, policy, null);
        }
        
        /// <summary>
        /// Lazily binds the update-quote handler and queues the request.
        /// </summary>
        public void UpdateServiceQuoteAsync(ServiceQuote serviceQuote, Context context, Policy policy, object userState) {
            if ((this.UpdateServiceQuoteOperationCompleted == null)) {
                this.UpdateServiceQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceQuoteOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceQuote", new object[] {
                        serviceQuote,
                        context,
                        policy}, this.UpdateServiceQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for update-quote completion; subscribers learn of failure through Error.
        /// </summary>
        private void OnUpdateServiceQuoteOperationCompleted(object arg) {
            if ((this.UpdateServiceQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Quotes are read by a ServiceDocumentKey rather than a dedicated quote key type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceQuoteByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceQuote GetServiceQuoteByKey(ServiceDocumentKey key, Context context) {
            // Sends the key and context and waits for the full quote in the reply.
            object[] results = this.Invoke("GetServiceQuoteByKey", new object[] {
                        key,
                        context});
            // Casts the single returned element to a quote, which may be null.
            return ((ServiceQuote)(results[0]));
        }
        
        public void GetServiceQuoteByKeyAsync(ServiceDocumentKey key, Context context) {
            this.GetServiceQuoteByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Starts the keyed quote read; the result reaches subscribers through the by-key quote
        /// event.
        /// </summary>
        public void GetServiceQuoteByKeyAsync(ServiceDocumentKey key, Context context, object userState) {
            if ((this.GetServiceQuoteByKeyOperationCompleted == null)) {
                this.GetServiceQuoteByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceQuoteByKeyOperationCompleted);
            }
            this.InvokeAsync("GetServiceQuoteByKey", new object[] {
                        key,
                        context}, this.GetServiceQuoteByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results into typed event args so subscribers can reach the returned quote.
        /// </summary>
        private void OnGetServiceQuoteByKeyOperationCompleted(object arg) {
            if ((this.GetServiceQuoteByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceQuoteByKeyCompleted(this, new GetServiceQuoteByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists quote summaries for the given criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceQuoteList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceQuoteSummary[] GetServiceQuoteList(ServiceQuoteCriteria criteria, Context context) {
            // Like the other list reads, this blocks until the whole summary array has been
            // received.
            object[] results = this.Invoke("GetServiceQuoteList", new object[] {
                        criteria,
                        context});
            // Element zero is the array of quote summaries.
            return ((ServiceQuoteSummary[])(results[0]));
        }
        
        public void GetServiceQuoteListAsync(ServiceQuoteCriteria criteria, Context context) {
            this.GetServiceQuoteListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Lazily creates the list callback and then starts the request.
        /// </summary>
        public void GetServiceQuoteListAsync(ServiceQuoteCriteria criteria, Context context, object userState) {
            if ((this.GetServiceQuoteListOperationCompleted == null)) {
                this.GetServiceQuoteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceQuoteListOperationCompleted);
            }
            this.InvokeAsync("GetServiceQuoteList", new object[] {
                        criteria,
                        context}, this.GetServiceQuoteListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the quote-list completion only to attached subscribers.
        /// </summary>
        private void OnGetServiceQuoteListOperationCompleted(object arg) {
            if ((this.GetServiceQuoteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceQuoteListCompleted(this, new GetServiceQuoteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a service call with the same three-part body of record, context and policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateServiceCall", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateServiceCall(ServiceCall serviceCall, Context context, Policy policy) {
            // Ignores the results array; success means no exception was raised.
            this.Invoke("CreateServiceCall", new object[] {
                        serviceCall,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null user state overload for creating a service call.
        /// </summary>
        public void CreateServiceCallAsync(ServiceCall serviceCall, Context context, Policy policy) {
            this.CreateServiceCallAsync(serviceCall, context, policy, null);
        }
        
        /// <summary>
        /// Starts the service call creation and returns at once.
        /// </summary>
        public void CreateServiceCallAsync(ServiceCall serviceCall, Context context, Policy policy, object userState) {
            if ((this.CreateServiceCallOperationCompleted == null)) {
                this.CreateServiceCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceCallOperationCompleted);
            }
            this.InvokeAsync("CreateServiceCall", new object[] {
                        serviceCall,
                        context,
                        policy}, this.CreateServiceCallOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for service call creation; it carries no result.
        /// </summary>
        private void OnCreateServiceCallOperationCompleted(object arg) {
            if ((this.CreateServiceCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach subscribers, because the operation
                // returns nothing.
                this.CreateServiceCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a service call, with the same argument order as creating one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateServiceCall", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceCall(ServiceCall serviceCall, Context context, Policy policy) {
            // Blocks until the server accepts or rejects the update. A rejection surfaces as an
            // exception.
            this.Invoke("UpdateServiceCall", new object[] {
                        serviceCall,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Passes a null user state to the four-argument overload, so this call's completion cannot
        /// be identified by UserState.
        /// </summary>
        public void UpdateServiceCallAsync(ServiceCall serviceCall, Context context, Policy policy) {
            this.UpdateServiceCallAsync(serviceCall, context, policy, null);
        }
    }
}
