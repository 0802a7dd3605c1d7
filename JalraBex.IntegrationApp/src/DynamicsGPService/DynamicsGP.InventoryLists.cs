/*
 * Client-side proxy members for a block of inventory SOAP operations, each call going through the
 * Invoke and InvokeAsync plumbing inherited from SoapHttpClientProtocol. Each list operation has
 * four parts: a blocking method that serializes the criteria and Context, waits for the reply and
 * casts the first returned value; a two-argument async overload that forwards a null user state; a
 * three-argument async overload that starts the request; and a private handler that turns the base
 * class's InvokeCompletedEventArgs into the operation's Completed event. Each operation keeps its
 * own SendOrPostCallback field, created on the first async call and reused after that. Async
 * results reach callers only through the Completed events, so a handler must be subscribed before
 * the request starts.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the transfer request without blocking the caller. The three arguments are sent in
        /// the order listed, and userState comes back unchanged in the completion event, so a
        /// caller can match overlapping requests to their results.
        /// </summary>
        public void CreateInventoryTransferAsync(InventoryTransfer inventoryTransfer, Context Context, Policy policy, object userState) {
            // The callback delegate is built on the first async call and stored in the field.
            // Later calls reuse that instance instead of creating a new one for each request.
            if ((this.CreateInventoryTransferOperationCompleted == null)) {
                this.CreateInventoryTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateInventoryTransferOperationCompleted);
            }
            // The string passed here must be the name of a proxy method that carries the SOAP
            // attributes, because the base class reads the message layout from that method. The
            // object array must follow that method's parameter order, since values are matched to
            // parameters by position.
            this.InvokeAsync("CreateInventoryTransfer", new object[] {
                        inventoryTransfer,
                        Context,
                        policy}, this.CreateInventoryTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the stored SendOrPostCallback when the base class finishes the transfer
        /// request. The object it receives is the InvokeCompletedEventArgs that the base class
        /// built for this call.
        /// </summary>
        private void OnCreateInventoryTransferOperationCompleted(object arg) {
            // If no handler is subscribed, the outcome is dropped without any notice, including an
            // error or a cancellation.
            if ((this.CreateInventoryTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs type carries only the error, the cancellation
                // flag and the user state. invokeArgs.Results is not passed on, so subscribers to
                // this event get no result values.
                this.CreateInventoryTransferCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SOAPAction header value comes first. Literal use with the Wrapped style puts the
        /// criteria and Context inside one element named after the operation in the gp request
        /// namespace, and the response is unwrapped from a matching element in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWarehouseList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WarehouseSummary[] GetWarehouseList(WarehouseCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks the calling thread until the reply is parsed, and a SOAP fault or transport
            // failure is raised here as an exception. Context is serialized in its own namespace,
            // and because IsNullable is true, a null Context is sent as a nil element instead of
            // being left out.
            object[] results = this.Invoke("GetWarehouseList", new object[] {
                        criteria,
                        Context});
            // Invoke returns the method's return value first, followed by any out or ref values.
            // This operation has neither, so the array holds one element, and index 0 is cast to
            // the summary array type. A reply of a different type would fail here with an
            // InvalidCastException.
            return ((WarehouseSummary[])(results[0]));
        }
        
        /// <summary>
        /// Passing null as the user state means the completion event cannot tell concurrent
        /// requests started through this overload apart.
        /// </summary>
        public void GetWarehouseListAsync(WarehouseCriteria criteria, Context Context) {
            this.GetWarehouseListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The warehouse summaries are available only
        /// through GetWarehouseListCompleted, so subscribe before calling this.
        /// </summary>
        public void GetWarehouseListAsync(WarehouseCriteria criteria, Context Context, object userState) {
            // Lazy creation of the delegate, which every later warehouse list request shares.
            if ((this.GetWarehouseListOperationCompleted == null)) {
                this.GetWarehouseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseListOperationCompleted);
            }
            // Criteria and Context are in the same order as in the blocking GetWarehouseList, so
            // both paths send the same message.
            this.InvokeAsync("GetWarehouseList", new object[] {
                        criteria,
                        Context}, this.GetWarehouseListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the general completion data from the base class into the warehouse-specific event
        /// arguments.
        /// </summary>
        private void OnGetWarehouseListOperationCompleted(object arg) {
            // Without a subscriber, the response that was already received and parsed is
            // discarded.
            if ((this.GetWarehouseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the transfer handler, this one passes the whole Results array, so the
                // returned warehouses travel with the event together with the error, cancellation
                // and state values.
                this.GetWarehouseListCompleted(this, new GetWarehouseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the warehouse call. Only the SOAPAction value and the
        /// wrapper element name differ, and both are taken from the operation name GetItemList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemSummary[] GetItemList(ItemCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria object controls which items the service returns. This method sends it
            // unchanged and applies no filtering or paging itself.
            object[] results = this.Invoke("GetItemList", new object[] {
                        criteria,
                        Context});
            // The single returned value is cast to ItemSummary[]. Any SOAP fault has already been
            // thrown by Invoke before this line runs.
            return ((ItemSummary[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null user state.
        /// </summary>
        public void GetItemListAsync(ItemCriteria criteria, Context Context) {
            this.GetItemListAsync(criteria, Context, null);
        }
        
        public void GetItemListAsync(ItemCriteria criteria, Context Context, object userState) {
            // Each operation has its own callback field, so starting an item list request never
            // replaces the delegate used by another operation.
            if ((this.GetItemListOperationCompleted == null)) {
                this.GetItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemListOperationCompleted);
            }
            // The operation name and the parameter order must match the blocking GetItemList for
            // the async request to be serialized the same way.
            this.InvokeAsync("GetItemList", new object[] {
                        criteria,
                        Context}, this.GetItemListOperationCompleted, userState);
        }
        
        private void OnGetItemListOperationCompleted(object arg) {
            // Any error is not thrown here. It is passed to subscribers through the event
            // arguments.
            if ((this.GetItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array, whose first element is the item summary array, to
                // the item list event arguments.
                this.GetItemListCompleted(this, new GetItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the inventoried item query. The request and response wrapper elements are
        /// both named GetInventoriedItemList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoriedItemList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoriedItemSummary[] GetInventoriedItemList(InventoriedItemCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // A synchronous round trip that holds the thread until the inventoried item summaries
            // come back.
            object[] results = this.Invoke("GetInventoriedItemList", new object[] {
                        criteria,
                        Context});
            // Index 0 is the return value. Since there are no out parameters, it is the only entry
            // in results.
            return ((InventoriedItemSummary[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand for callers that start at most one such request at a time or do not need to
        /// match replies to requests.
        /// </summary>
        public void GetInventoriedItemListAsync(InventoriedItemCriteria criteria, Context Context) {
            this.GetInventoriedItemListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the inventoried item query in the background. The outcome arrives through
        /// GetInventoriedItemListCompleted.
        /// </summary>
        public void GetInventoriedItemListAsync(InventoriedItemCriteria criteria, Context Context, object userState) {
            // The delegate is created only once, the first time this method runs on this proxy
            // instance.
            if ((this.GetInventoriedItemListOperationCompleted == null)) {
                this.GetInventoriedItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoriedItemListOperationCompleted);
            }
            // The userState argument is stored by the base class and returned in the completion
            // arguments without being read.
            this.InvokeAsync("GetInventoriedItemList", new object[] {
                        criteria,
                        Context}, this.GetInventoriedItemListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each inventoried item request that finishes, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnGetInventoriedItemListOperationCompleted(object arg) {
            if ((this.GetInventoriedItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the error, cancellation flag and user state, and attaches the Results
                // array so subscribers can reach the returned summaries.
                this.GetInventoriedItemListCompleted(this, new GetInventoriedItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fee list binding. The Context parameter below keeps the separate dynamics namespace used
        /// by every operation in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetFeeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FeeSummary[] GetFeeList(FeeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends FeeCriteria and Context in a single wrapped request and waits for the reply.
            object[] results = this.Invoke("GetFeeList", new object[] {
                        criteria,
                        Context});
            // The deserialized reply is cast to FeeSummary[].
            return ((FeeSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state. A completion handler that relies on userState to route results will see
        /// null for these calls.
        /// </summary>
        public void GetFeeListAsync(FeeCriteria criteria, Context Context) {
            this.GetFeeListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts a fee list request without waiting for the reply.
        /// </summary>
        public void GetFeeListAsync(FeeCriteria criteria, Context Context, object userState) {
            // Reuses the stored delegate once it exists, so repeated fee requests do not allocate
            // new callbacks.
            if ((this.GetFeeListOperationCompleted == null)) {
                this.GetFeeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFeeListOperationCompleted);
            }
            // Matches the positional layout of GetFeeList: criteria first, then Context.
            this.InvokeAsync("GetFeeList", new object[] {
                        criteria,
                        Context}, this.GetFeeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for fee list requests, guarded by the subscriber check below.
        /// </summary>
        private void OnGetFeeListOperationCompleted(object arg) {
            if ((this.GetFeeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through, so the fee summaries reach the handler in the same shape
                // Invoke would return them.
                this.GetFeeListCompleted(this, new GetFeeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Service list binding. It follows the same wrapped literal pattern, with a ServiceList
        /// action value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceSummary[] GetServiceList(ServiceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking call. Network and SOAP errors surface as exceptions from this line rather
            // than as a returned value.
            object[] results = this.Invoke("GetServiceList", new object[] {
                        criteria,
                        Context});
            // Cast of the only returned value to ServiceSummary[].
            return ((ServiceSummary[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with no user state.
        /// </summary>
        public void GetServiceListAsync(ServiceCriteria criteria, Context Context) {
            this.GetServiceListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the service list request in the background.
        /// </summary>
        public void GetServiceListAsync(ServiceCriteria criteria, Context Context, object userState) {
            // Creates the callback on the first use.
            if ((this.GetServiceListOperationCompleted == null)) {
                this.GetServiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceListOperationCompleted);
            }
            // Argument order is fixed by the GetServiceList signature that the base class looks up
            // by this name.
            this.InvokeAsync("GetServiceList", new object[] {
                        criteria,
                        Context}, this.GetServiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's completion data into the service list event.
        /// </summary>
        private void OnGetServiceListOperationCompleted(object arg) {
            if ((this.GetServiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded unchanged inside the service list event
                // arguments.
                this.GetServiceListCompleted(this, new GetServiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Pricing list binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPricingList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PricingSummary[] GetPricingList(PricingCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Waits for the pricing reply, sending the criteria and Context inside one
            // GetPricingList wrapper element.
            object[] results = this.Invoke("GetPricingList", new object[] {
                        criteria,
                        Context});
            // The reply's single value is cast to PricingSummary[].
            return ((PricingSummary[])(results[0]));
        }
        
        /// <summary>
        /// Calls the user-state overload with null.
        /// </summary>
        public void GetPricingListAsync(PricingCriteria criteria, Context Context) {
            this.GetPricingListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking pricing query. Read the pricing summaries from GetPricingListCompleted.
        /// </summary>
        public void GetPricingListAsync(PricingCriteria criteria, Context Context, object userState) {
            // Sets up the shared pricing callback on the first async pricing call.
            if ((this.GetPricingListOperationCompleted == null)) {
                this.GetPricingListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPricingListOperationCompleted);
            }
            // The "GetPricingList" string must stay in step with the method name above, or the
            // base class cannot find the binding for the request.
            this.InvokeAsync("GetPricingList", new object[] {
                        criteria,
                        Context}, this.GetPricingListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per pricing request when the base class reports that it finished.
        /// </summary>
        private void OnGetPricingListOperationCompleted(object arg) {
            if ((this.GetPricingListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error, cancellation and state values plus the raw Results are copied into
                // the pricing-specific event arguments.
                this.GetPricingListCompleted(this, new GetPricingListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the unit of measure schedule list, named UofMSchedule in the operation and
        /// type names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetUofMScheduleList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UofMScheduleSummary[] GetUofMScheduleList(UofMScheduleCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends UofMScheduleCriteria with Context and blocks until the reply is back.
            object[] results = this.Invoke("GetUofMScheduleList", new object[] {
                        criteria,
                        Context});
            // Casts the single return value to the schedule summary array.
            return ((UofMScheduleSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state version of the async schedule query.
        /// </summary>
        public void GetUofMScheduleListAsync(UofMScheduleCriteria criteria, Context Context) {
            this.GetUofMScheduleListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the schedule query in the background. A handler must already be attached to
        /// GetUofMScheduleListCompleted to receive its outcome.
        /// </summary>
        public void GetUofMScheduleListAsync(UofMScheduleCriteria criteria, Context Context, object userState) {
            // One delegate per proxy instance for this operation, created here on first use.
            if ((this.GetUofMScheduleListOperationCompleted == null)) {
                this.GetUofMScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMScheduleListOperationCompleted);
            }
            // The parameter order follows the blocking method, which the base class finds by the
            // name given here.
            this.InvokeAsync("GetUofMScheduleList", new object[] {
                        criteria,
                        Context}, this.GetUofMScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for schedule queries. With no subscriber it does nothing.
        /// </summary>
        private void OnGetUofMScheduleListOperationCompleted(object arg) {
            if ((this.GetUofMScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the schedule event arguments together with the status fields.
                this.GetUofMScheduleListCompleted(this, new GetUofMScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for item and vendor pairs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemVendorList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemVendorSummary[] GetItemVendorList(ItemVendorCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The ItemVendorCriteria passed here determines which pairs the service returns. This
            // method only sends it and waits.
            object[] results = this.Invoke("GetItemVendorList", new object[] {
                        criteria,
                        Context});
            // Casts the sole returned element to ItemVendorSummary[].
            return ((ItemVendorSummary[])(results[0]));
        }
        
        /// <summary>
        /// Async overload that passes no user state.
        /// </summary>
        public void GetItemVendorListAsync(ItemVendorCriteria criteria, Context Context) {
            this.GetItemVendorListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the item vendor request, which reports back through GetItemVendorListCompleted.
        /// </summary>
        public void GetItemVendorListAsync(ItemVendorCriteria criteria, Context Context, object userState) {
            // The delegate field stays null until the first asynchronous item vendor request.
            if ((this.GetItemVendorListOperationCompleted == null)) {
                this.GetItemVendorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemVendorListOperationCompleted);
            }
            // Same two arguments in the same order as the synchronous call.
            this.InvokeAsync("GetItemVendorList", new object[] {
                        criteria,
                        Context}, this.GetItemVendorListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the base class's completion data for item vendor requests.
        /// </summary>
        private void OnGetItemVendorListOperationCompleted(object arg) {
            if ((this.GetItemVendorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Attaches Results, so the vendor summaries are delivered with the event.
                this.GetItemVendorListCompleted(this, new GetItemVendorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for item and warehouse pairs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemWarehouseList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemWarehouseSummary[] GetItemWarehouseList(ItemWarehouseCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking round trip for item warehouse summaries.
            object[] results = this.Invoke("GetItemWarehouseList", new object[] {
                        criteria,
                        Context});
            // Index 0 is the return value and is cast to ItemWarehouseSummary[].
            return ((ItemWarehouseSummary[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetItemWarehouseListAsync(ItemWarehouseCriteria criteria, Context Context) {
            this.GetItemWarehouseListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking version of GetItemWarehouseList.
        /// </summary>
        public void GetItemWarehouseListAsync(ItemWarehouseCriteria criteria, Context Context, object userState) {
            // The item warehouse callback is created on the first call and reused after that.
            if ((this.GetItemWarehouseListOperationCompleted == null)) {
                this.GetItemWarehouseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemWarehouseListOperationCompleted);
            }
            // The name and argument order match the synchronous method.
            this.InvokeAsync("GetItemWarehouseList", new object[] {
                        criteria,
                        Context}, this.GetItemWarehouseListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an item warehouse request finishes, whatever the outcome.
        /// </summary>
        private void OnGetItemWarehouseListOperationCompleted(object arg) {
            if ((this.GetItemWarehouseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results and the status fields in the item warehouse event arguments.
                this.GetItemWarehouseListCompleted(this, new GetItemWarehouseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Item currency binding. Unlike most operations in this file, it returns ItemCurrency
        /// objects rather than a summary type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemCurrencyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCurrency[] GetItemCurrencyList(ItemCurrencyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the currency criteria and Context and waits for the reply.
            object[] results = this.Invoke("GetItemCurrencyList", new object[] {
                        criteria,
                        Context});
            // Casts the reply to ItemCurrency[]. The element type differs from the summary types
            // that the other list calls return.
            return ((ItemCurrency[])(results[0]));
        }
        
        /// <summary>
        /// Async currency query without user state.
        /// </summary>
        public void GetItemCurrencyListAsync(ItemCurrencyCriteria criteria, Context Context) {
            this.GetItemCurrencyListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the item currency request in the background.
        /// </summary>
        public void GetItemCurrencyListAsync(ItemCurrencyCriteria criteria, Context Context, object userState) {
            // Creates the currency callback once per proxy instance.
            if ((this.GetItemCurrencyListOperationCompleted == null)) {
                this.GetItemCurrencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemCurrencyListOperationCompleted);
            }
            // Positional arguments in the same order as GetItemCurrencyList.
            this.InvokeAsync("GetItemCurrencyList", new object[] {
                        criteria,
                        Context}, this.GetItemCurrencyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for item currency requests.
        /// </summary>
        private void OnGetItemCurrencyListOperationCompleted(object arg) {
            if ((this.GetItemCurrencyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are attached, so subscribers can read the returned ItemCurrency entries
                // from the event.
                this.GetItemCurrencyListCompleted(this, new GetItemCurrencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Price level list binding. The list returns PriceLevel objects, the same type that
        /// GetPriceLevelByKey returns for a single key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPriceLevelList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceLevel[] GetPriceLevelList(PriceLevelCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking query for price levels that match the criteria.
            object[] results = this.Invoke("GetPriceLevelList", new object[] {
                        criteria,
                        Context});
            // The return value is cast to PriceLevel[].
            return ((PriceLevel[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GetPriceLevelListAsync(PriceLevelCriteria criteria, Context Context) {
            this.GetPriceLevelListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the price level list request without waiting.
        /// </summary>
        public void GetPriceLevelListAsync(PriceLevelCriteria criteria, Context Context, object userState) {
            // Creates the callback delegate on the first asynchronous price level list call.
            if ((this.GetPriceLevelListOperationCompleted == null)) {
                this.GetPriceLevelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceLevelListOperationCompleted);
            }
            // Sends the same arguments as the synchronous list method.
            this.InvokeAsync("GetPriceLevelList", new object[] {
                        criteria,
                        Context}, this.GetPriceLevelListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the completion data for price level list requests.
        /// </summary>
        private void OnGetPriceLevelListOperationCompleted(object arg) {
            if ((this.GetPriceLevelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and the status fields go into the price level list event arguments.
                this.GetPriceLevelListCompleted(this, new GetPriceLevelListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for fetching a single price level. It takes a key instead of criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPriceLevelByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceLevel GetPriceLevelByKey(PriceLevelKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the PriceLevelKey and Context in place of a criteria object.
            object[] results = this.Invoke("GetPriceLevelByKey", new object[] {
                        key,
                        Context});
            // Unlike the list calls, the cast yields a single PriceLevel rather than an array.
            return ((PriceLevel)(results[0]));
        }
        
        /// <summary>
        /// Forwards the key lookup with a null user state.
        /// </summary>
        public void GetPriceLevelByKeyAsync(PriceLevelKey key, Context Context) {
            this.GetPriceLevelByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Starts the lookup by key in the background. The outcome arrives through
        /// GetPriceLevelByKeyCompleted.
        /// </summary>
        public void GetPriceLevelByKeyAsync(PriceLevelKey key, Context Context, object userState) {
            // The by-key callback field is separate from the price level list field, so the two
            // operations never share a delegate.
            if ((this.GetPriceLevelByKeyOperationCompleted == null)) {
                this.GetPriceLevelByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceLevelByKeyOperationCompleted);
            }
            // The key goes first and Context second, matching the synchronous signature.
            this.InvokeAsync("GetPriceLevelByKey", new object[] {
                        key,
                        Context}, this.GetPriceLevelByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for lookups by key.
        /// </summary>
        private void OnGetPriceLevelByKeyOperationCompleted(object arg) {
            if ((this.GetPriceLevelByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded, with the looked-up price level at index 0, as in the
                // synchronous method.
                this.GetPriceLevelByKeyCompleted(this, new GetPriceLevelByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Item class list binding. It returns ItemClass objects directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemClassList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemClass[] GetItemClassList(ItemClassCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking query for item classes.
            object[] results = this.Invoke("GetItemClassList", new object[] {
                        criteria,
                        Context});
            // Casts the only returned value to ItemClass[].
            return ((ItemClass[])(results[0]));
        }
        
        /// <summary>
        /// Item class query with no user state.
        /// </summary>
        public void GetItemClassListAsync(ItemClassCriteria criteria, Context Context) {
            this.GetItemClassListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the item class request without blocking.
        /// </summary>
        public void GetItemClassListAsync(ItemClassCriteria criteria, Context Context, object userState) {
            // The item class callback is created on first use and kept for later calls.
            if ((this.GetItemClassListOperationCompleted == null)) {
                this.GetItemClassListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemClassListOperationCompleted);
            }
            // Matches the argument order of GetItemClassList.
            this.InvokeAsync("GetItemClassList", new object[] {
                        criteria,
                        Context}, this.GetItemClassListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for item class requests.
        /// </summary>
        private void OnGetItemClassListOperationCompleted(object arg) {
            if ((this.GetItemClassListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and the status fields are passed to the item class event arguments.
                this.GetItemClassListCompleted(this, new GetItemClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for inventory adjustment summaries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryAdjustmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryAdjustmentSummary[] GetInventoryAdjustmentList(InventoryAdjustmentCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the adjustment criteria and Context and waits for the reply.
            object[] results = this.Invoke("GetInventoryAdjustmentList", new object[] {
                        criteria,
                        Context});
            // Cast of the single returned value to InventoryAdjustmentSummary[].
            return ((InventoryAdjustmentSummary[])(results[0]));
        }
        
        /// <summary>
        /// Async adjustment query with a null user state.
        /// </summary>
        public void GetInventoryAdjustmentListAsync(InventoryAdjustmentCriteria criteria, Context Context) {
            this.GetInventoryAdjustmentListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the adjustment list request, which reports through
        /// GetInventoryAdjustmentListCompleted.
        /// </summary>
        public void GetInventoryAdjustmentListAsync(InventoryAdjustmentCriteria criteria, Context Context, object userState) {
            // The delegate is built once per proxy instance for adjustment requests.
            if ((this.GetInventoryAdjustmentListOperationCompleted == null)) {
                this.GetInventoryAdjustmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryAdjustmentListOperationCompleted);
            }
            // Positional arguments as in the synchronous adjustment method.
            this.InvokeAsync("GetInventoryAdjustmentList", new object[] {
                        criteria,
                        Context}, this.GetInventoryAdjustmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an adjustment request finishes.
        /// </summary>
        private void OnGetInventoryAdjustmentListOperationCompleted(object arg) {
            if ((this.GetInventoryAdjustmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the adjustment summaries reach subscribers.
                this.GetInventoryAdjustmentListCompleted(this, new GetInventoryAdjustmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for inventory variance summaries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryVarianceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryVarianceSummary[] GetInventoryVarianceList(InventoryVarianceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking variance query. It returns only after the reply is parsed, or throws on a
            // fault.
            object[] results = this.Invoke("GetInventoryVarianceList", new object[] {
                        criteria,
                        Context});
            // Index 0, the only returned value, is cast to InventoryVarianceSummary[].
            return ((InventoryVarianceSummary[])(results[0]));
        }
        
        /// <summary>
        /// Passes no user state to the three-argument overload.
        /// </summary>
        public void GetInventoryVarianceListAsync(InventoryVarianceCriteria criteria, Context Context) {
            this.GetInventoryVarianceListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the variance query in the background.
        /// </summary>
        public void GetInventoryVarianceListAsync(InventoryVarianceCriteria criteria, Context Context, object userState) {
            // The variance callback is created on first use.
            if ((this.GetInventoryVarianceListOperationCompleted == null)) {
                this.GetInventoryVarianceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryVarianceListOperationCompleted);
            }
            // Criteria and Context are sent in the same order as the blocking call.
            this.InvokeAsync("GetInventoryVarianceList", new object[] {
                        criteria,
                        Context}, this.GetInventoryVarianceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for variance requests. It does nothing if no handler is attached.
        /// </summary>
        private void OnGetInventoryVarianceListOperationCompleted(object arg) {
            if ((this.GetInventoryVarianceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and the status fields travel in the variance event arguments.
                this.GetInventoryVarianceListCompleted(this, new GetInventoryVarianceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
