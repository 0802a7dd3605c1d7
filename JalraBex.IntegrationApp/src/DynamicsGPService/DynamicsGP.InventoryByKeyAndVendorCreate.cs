/*
 * Wraps a set of SOAP operations on the Dynamics GP web service so callers can fetch inventory,
 * item, warehouse, pricing and vendor data and create vendors by calling ordinary methods. Each
 * operation comes in a blocking form that calls Invoke and casts the first returned object, and an
 * Async form that calls InvokeAsync and later raises a Completed event through a private handler.
 * The Async forms share state per operation: a SendOrPostCallback field created on first use and
 * reused by every later call. The event must be subscribed before the response arrives, because
 * the handler checks for subscribers only at completion time.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first string becomes the SOAPAction HTTP header. With Literal use and Wrapped style,
        /// the parameters are serialized by XML schema rules as child elements of one wrapper
        /// element named after the operation, in the gp request namespace. If this text drifts from
        /// the service's WSDL, the server will not match the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryTransferList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryTransferSummary[] GetInventoryTransferList(InventoryTransferCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke finds this method's SOAP metadata by the name "GetInventoryTransferList",
            // serializes criteria and Context in array order, sends the request and blocks until
            // the reply is parsed; a SOAP fault surfaces here as an exception rather than a return
            // value.
            object[] results = this.Invoke("GetInventoryTransferList", new object[] {
                        criteria,
                        Context});
            // Invoke returns the return value followed by any out values, so index 0 is the
            // summary array; an empty or absent list element yields an empty array or null, and
            // callers must handle both.
            return ((InventoryTransferSummary[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves the caller no way to
        /// tell overlapping calls apart in the Completed event.
        /// </summary>
        public void GetInventoryTransferListAsync(InventoryTransferCriteria criteria, Context Context) {
            this.GetInventoryTransferListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking; userState comes back unchanged as UserState in
        /// the event args, so callers can match each response to the call that made it.
        /// </summary>
        public void GetInventoryTransferListAsync(InventoryTransferCriteria criteria, Context Context, object userState) {
            // The callback delegate is built once and kept in the field, so repeated calls reuse
            // one instance instead of allocating a new delegate per request.
            if ((this.GetInventoryTransferListOperationCompleted == null)) {
                this.GetInventoryTransferListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryTransferListOperationCompleted);
            }
            // InvokeAsync returns at once; when the reply or an error arrives, it posts the stored
            // callback through the synchronization context captured at call time, so UI callers
            // get the event on their own thread.
            this.InvokeAsync("GetInventoryTransferList", new object[] {
                        criteria,
                        Context}, this.GetInventoryTransferListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous reply is in and turns the generic completion data into the
        /// operation's typed event args.
        /// </summary>
        private void OnGetInventoryTransferListOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped silently; attaching a
            // handler after the reply arrives will not replay it.
            if ((this.GetInventoryTransferListCompleted != null)) {
                // InvokeAsync always hands back InvokeCompletedEventArgs here, so the cast holds
                // for callbacks created in the method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across, so a failed call
                // reaches the handler through Error rather than as a thrown exception.
                this.GetInventoryTransferListCompleted(this, new GetInventoryTransferListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one warehouse record; the key and Context are wrapped the same way as the list
        /// call, but the reply holds a single Warehouse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWarehouseByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Warehouse GetWarehouseByKey(WarehouseKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends key then Context in the order the WSDL declares; swapping the array entries
            // would put each value under the wrong element name.
            object[] results = this.Invoke("GetWarehouseByKey", new object[] {
                        key,
                        Context});
            // Index 0 holds the deserialized Warehouse; if the reply has no warehouse element the
            // cast yields null rather than throwing.
            return ((Warehouse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState for callers that run one lookup at a time.
        /// </summary>
        public void GetWarehouseByKeyAsync(WarehouseKey key, Context Context) {
            this.GetWarehouseByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking form of the warehouse lookup; the result comes back through the
        /// GetWarehouseByKey Completed event.
        /// </summary>
        public void GetWarehouseByKeyAsync(WarehouseKey key, Context Context, object userState) {
            // Lazy creation on the first Async call; later calls find the field set and reuse the
            // same callback.
            if ((this.GetWarehouseByKeyOperationCompleted == null)) {
                this.GetWarehouseByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseByKeyOperationCompleted);
            }
            // The operation name string must match the attribute above, because InvokeAsync looks
            // up the serialization metadata by this name.
            this.InvokeAsync("GetWarehouseByKey", new object[] {
                        key,
                        Context}, this.GetWarehouseByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for the warehouse lookup into its typed event args.
        /// </summary>
        private void OnGetWarehouseByKeyOperationCompleted(object arg) {
            // Skipped when nothing listens; the request still runs on the server either way.
            if ((this.GetWarehouseByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results, whose element 0 is the Warehouse, as in the
                // blocking form.
                this.GetWarehouseByKeyCompleted(this, new GetWarehouseByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads an item by ItemKey; the same ItemKey type is also used by the inventoried item,
        /// fee and service lookups below, each under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Item GetItemByKey(ItemKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Each call sends one full HTTP request and response, so looking up many items in a
            // loop costs one round trip per item.
            object[] results = this.Invoke("GetItemByKey", new object[] {
                        key,
                        Context});
            // Cast of the first returned object; a reply holding a derived element type still
            // casts if that type derives from Item.
            return ((Item)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemByKeyAsync(ItemKey key, Context Context) {
            this.GetItemByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Same pattern as the other Async methods: lazy callback, then a non-blocking InvokeAsync.
        /// </summary>
        public void GetItemByKeyAsync(ItemKey key, Context Context, object userState) {
            if ((this.GetItemByKeyOperationCompleted == null)) {
                this.GetItemByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemByKeyOperationCompleted);
            }
            // Parameters go in the same array order as the blocking form so both serialize to the
            // same request body.
            this.InvokeAsync("GetItemByKey", new object[] {
                        key,
                        Context}, this.GetItemByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemByKeyCompleted with the item lookup's outcome.
        /// </summary>
        private void OnGetItemByKeyOperationCompleted(object arg) {
            if ((this.GetItemByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read Error and Cancelled first; Results has no item when either is set.
                this.GetItemByKeyCompleted(this, new GetItemByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same ItemKey as GetItemByKey, but this action asks the service for the InventoriedItem
        /// shape of the record.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoriedItemByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoriedItem GetInventoriedItemByKey(ItemKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks the calling thread for the whole round trip; use the Async form on a UI
            // thread to keep it responsive.
            object[] results = this.Invoke("GetInventoriedItemByKey", new object[] {
                        key,
                        Context});
            // Element 0 is the InventoriedItem or null.
            return ((InventoriedItem)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInventoriedItemByKeyAsync(ItemKey key, Context Context) {
            this.GetInventoriedItemByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Raises GetInventoriedItemByKeyCompleted when the reply arrives.
        /// </summary>
        public void GetInventoriedItemByKeyAsync(ItemKey key, Context Context, object userState) {
            // The callback is created only when the field is null, which holds on the first Async
            // call of this operation per proxy instance.
            if ((this.GetInventoriedItemByKeyOperationCompleted == null)) {
                this.GetInventoriedItemByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoriedItemByKeyOperationCompleted);
            }
            // Posts the request and returns; the proxy must stay alive until the completion runs.
            this.InvokeAsync("GetInventoriedItemByKey", new object[] {
                        key,
                        Context}, this.GetInventoriedItemByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the inventoried item reply onto its typed event args.
        /// </summary>
        private void OnGetInventoriedItemByKeyOperationCompleted(object arg) {
            if ((this.GetInventoriedItemByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event's sender is this proxy, so one handler can serve several proxies.
                this.GetInventoriedItemByKeyCompleted(this, new GetInventoriedItemByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fee lookup keyed by ItemKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetFeeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Fee GetFeeByKey(ItemKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // A key the service cannot find is reported by the server, typically as a SOAP fault,
            // which Invoke throws.
            object[] results = this.Invoke("GetFeeByKey", new object[] {
                        key,
                        Context});
            // Casts element 0 to Fee.
            return ((Fee)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetFeeByKeyAsync(ItemKey key, Context Context) {
            this.GetFeeByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking fee lookup.
        /// </summary>
        public void GetFeeByKeyAsync(ItemKey key, Context Context, object userState) {
            if ((this.GetFeeByKeyOperationCompleted == null)) {
                this.GetFeeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFeeByKeyOperationCompleted);
            }
            // Reuses the stored callback; only the parameters and userState differ between calls.
            this.InvokeAsync("GetFeeByKey", new object[] {
                        key,
                        Context}, this.GetFeeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetFeeByKeyCompleted.
        /// </summary>
        private void OnGetFeeByKeyOperationCompleted(object arg) {
            if ((this.GetFeeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the typed args.
                this.GetFeeByKeyCompleted(this, new GetFeeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Service item lookup keyed by ItemKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service GetServiceByKey(ItemKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends key and Context; Context is declared nullable in the attribute, so a null
            // Context is written as an xsi:nil element instead of being left out.
            object[] results = this.Invoke("GetServiceByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to Service.
            return ((Service)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetServiceByKeyAsync(ItemKey key, Context Context) {
            this.GetServiceByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking service lookup.
        /// </summary>
        public void GetServiceByKeyAsync(ItemKey key, Context Context, object userState) {
            if ((this.GetServiceByKeyOperationCompleted == null)) {
                this.GetServiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceByKeyOperationCompleted);
            }
            // Completion is delivered through the callback stored just above.
            this.InvokeAsync("GetServiceByKey", new object[] {
                        key,
                        Context}, this.GetServiceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetServiceByKeyCompleted.
        /// </summary>
        private void OnGetServiceByKeyOperationCompleted(object arg) {
            if ((this.GetServiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry Results for the Service value.
                this.GetServiceByKeyCompleted(this, new GetServiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a price record; PricingKey is a different key type from ItemKey, so passing an
        /// ItemKey will not compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPricingByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pricing GetPricingByKey(PricingKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetPricingByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to Pricing.
            return ((Pricing)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPricingByKeyAsync(PricingKey key, Context Context) {
            this.GetPricingByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking pricing lookup.
        /// </summary>
        public void GetPricingByKeyAsync(PricingKey key, Context Context, object userState) {
            if ((this.GetPricingByKeyOperationCompleted == null)) {
                this.GetPricingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPricingByKeyOperationCompleted);
            }
            // Operation name and argument order match the blocking form.
            this.InvokeAsync("GetPricingByKey", new object[] {
                        key,
                        Context}, this.GetPricingByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPricingByKeyCompleted.
        /// </summary>
        private void OnGetPricingByKeyOperationCompleted(object arg) {
            if ((this.GetPricingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for handlers.
                this.GetPricingByKeyCompleted(this, new GetPricingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a unit-of-measure schedule by UofMScheduleKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetUofMScheduleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UofMSchedule GetUofMScheduleByKey(UofMScheduleKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetUofMScheduleByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to UofMSchedule.
            return ((UofMSchedule)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUofMScheduleByKeyAsync(UofMScheduleKey key, Context Context) {
            this.GetUofMScheduleByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking schedule lookup.
        /// </summary>
        public void GetUofMScheduleByKeyAsync(UofMScheduleKey key, Context Context, object userState) {
            if ((this.GetUofMScheduleByKeyOperationCompleted == null)) {
                this.GetUofMScheduleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMScheduleByKeyOperationCompleted);
            }
            // Returns at once; the outcome arrives through the Completed event.
            this.InvokeAsync("GetUofMScheduleByKey", new object[] {
                        key,
                        Context}, this.GetUofMScheduleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUofMScheduleByKeyCompleted.
        /// </summary>
        private void OnGetUofMScheduleByKeyOperationCompleted(object arg) {
            if ((this.GetUofMScheduleByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the schedule result.
                this.GetUofMScheduleByKeyCompleted(this, new GetUofMScheduleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the link between one item and one vendor, addressed by ItemVendorKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemVendorByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemVendor GetItemVendorByKey(ItemVendorKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetItemVendorByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to ItemVendor.
            return ((ItemVendor)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemVendorByKeyAsync(ItemVendorKey key, Context Context) {
            this.GetItemVendorByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking item-vendor lookup.
        /// </summary>
        public void GetItemVendorByKeyAsync(ItemVendorKey key, Context Context, object userState) {
            if ((this.GetItemVendorByKeyOperationCompleted == null)) {
                this.GetItemVendorByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemVendorByKeyOperationCompleted);
            }
            // Uses the callback stored for this operation alone; each operation keeps its own
            // field so events never cross.
            this.InvokeAsync("GetItemVendorByKey", new object[] {
                        key,
                        Context}, this.GetItemVendorByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemVendorByKeyCompleted.
        /// </summary>
        private void OnGetItemVendorByKeyOperationCompleted(object arg) {
            if ((this.GetItemVendorByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the item-vendor result.
                this.GetItemVendorByKeyCompleted(this, new GetItemVendorByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads per-warehouse data for an item, addressed by ItemWarehouseKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemWarehouseByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemWarehouse GetItemWarehouseByKey(ItemWarehouseKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetItemWarehouseByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to ItemWarehouse.
            return ((ItemWarehouse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemWarehouseByKeyAsync(ItemWarehouseKey key, Context Context) {
            this.GetItemWarehouseByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking item-warehouse lookup.
        /// </summary>
        public void GetItemWarehouseByKeyAsync(ItemWarehouseKey key, Context Context, object userState) {
            if ((this.GetItemWarehouseByKeyOperationCompleted == null)) {
                this.GetItemWarehouseByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemWarehouseByKeyOperationCompleted);
            }
            // Completion is posted through the stored callback.
            this.InvokeAsync("GetItemWarehouseByKey", new object[] {
                        key,
                        Context}, this.GetItemWarehouseByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemWarehouseByKeyCompleted.
        /// </summary>
        private void OnGetItemWarehouseByKeyOperationCompleted(object arg) {
            if ((this.GetItemWarehouseByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the item-warehouse result.
                this.GetItemWarehouseByKeyCompleted(this, new GetItemWarehouseByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads per-currency data for an item, addressed by ItemCurrencyKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemCurrencyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCurrency GetItemCurrencyByKey(ItemCurrencyKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetItemCurrencyByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to ItemCurrency.
            return ((ItemCurrency)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetItemCurrencyByKeyAsync(ItemCurrencyKey key, Context Context) {
            this.GetItemCurrencyByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking item-currency lookup.
        /// </summary>
        public void GetItemCurrencyByKeyAsync(ItemCurrencyKey key, Context Context, object userState) {
            if ((this.GetItemCurrencyByKeyOperationCompleted == null)) {
                this.GetItemCurrencyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemCurrencyByKeyOperationCompleted);
            }
            // Completion is posted through the stored callback.
            this.InvokeAsync("GetItemCurrencyByKey", new object[] {
                        key,
                        Context}, this.GetItemCurrencyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetItemCurrencyByKeyCompleted.
        /// </summary>
        private void OnGetItemCurrencyByKeyOperationCompleted(object arg) {
            if ((this.GetItemCurrencyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the item-currency result.
                this.GetItemCurrencyByKeyCompleted(this, new GetItemCurrencyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The adjustment, variance and transfer lookups below all take an InventoryKey; the SOAP
        /// action, not the key, decides which document type the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryAdjustmentByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryAdjustment GetInventoryAdjustmentByKey(InventoryKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetInventoryAdjustmentByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to InventoryAdjustment; using the same key with the wrong action
            // gives a different document or a fault, not this type.
            return ((InventoryAdjustment)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInventoryAdjustmentByKeyAsync(InventoryKey key, Context Context) {
            this.GetInventoryAdjustmentByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking adjustment lookup.
        /// </summary>
        public void GetInventoryAdjustmentByKeyAsync(InventoryKey key, Context Context, object userState) {
            if ((this.GetInventoryAdjustmentByKeyOperationCompleted == null)) {
                this.GetInventoryAdjustmentByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryAdjustmentByKeyOperationCompleted);
            }
            // Completion is posted through the stored callback.
            this.InvokeAsync("GetInventoryAdjustmentByKey", new object[] {
                        key,
                        Context}, this.GetInventoryAdjustmentByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInventoryAdjustmentByKeyCompleted.
        /// </summary>
        private void OnGetInventoryAdjustmentByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryAdjustmentByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the adjustment result.
                this.GetInventoryAdjustmentByKeyCompleted(this, new GetInventoryAdjustmentByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variance document lookup by InventoryKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryVarianceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryVariance GetInventoryVarianceByKey(InventoryKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetInventoryVarianceByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to InventoryVariance.
            return ((InventoryVariance)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInventoryVarianceByKeyAsync(InventoryKey key, Context Context) {
            this.GetInventoryVarianceByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking variance lookup.
        /// </summary>
        public void GetInventoryVarianceByKeyAsync(InventoryKey key, Context Context, object userState) {
            if ((this.GetInventoryVarianceByKeyOperationCompleted == null)) {
                this.GetInventoryVarianceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryVarianceByKeyOperationCompleted);
            }
            // Completion is posted through the stored callback.
            this.InvokeAsync("GetInventoryVarianceByKey", new object[] {
                        key,
                        Context}, this.GetInventoryVarianceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInventoryVarianceByKeyCompleted.
        /// </summary>
        private void OnGetInventoryVarianceByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryVarianceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the variance result.
                this.GetInventoryVarianceByKeyCompleted(this, new GetInventoryVarianceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single transfer document by InventoryKey, as against the summary list returned by
        /// GetInventoryTransferList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryTransferByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryTransfer GetInventoryTransferByKey(InventoryKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One blocking round trip.
            object[] results = this.Invoke("GetInventoryTransferByKey", new object[] {
                        key,
                        Context});
            // Element 0 cast to InventoryTransfer.
            return ((InventoryTransfer)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInventoryTransferByKeyAsync(InventoryKey key, Context Context) {
            this.GetInventoryTransferByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking transfer lookup.
        /// </summary>
        public void GetInventoryTransferByKeyAsync(InventoryKey key, Context Context, object userState) {
            if ((this.GetInventoryTransferByKeyOperationCompleted == null)) {
                this.GetInventoryTransferByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryTransferByKeyOperationCompleted);
            }
            // Completion is posted through the stored callback.
            this.InvokeAsync("GetInventoryTransferByKey", new object[] {
                        key,
                        Context}, this.GetInventoryTransferByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInventoryTransferByKeyCompleted.
        /// </summary>
        private void OnGetInventoryTransferByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryTransferByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args for the transfer result.
                this.GetInventoryTransferByKeyCompleted(this, new GetInventoryTransferByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation: sends a Vendor with a Policy as a third wrapped element after Context;
        /// the reply carries no value, so success means only that no fault came back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateVendor", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateVendor(Vendor vendor, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The returned array is ignored since the operation has no return value; a server-side
            // rejection surfaces as an exception thrown from Invoke.
            this.Invoke("CreateVendor", new object[] {
                        vendor,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CreateVendorAsync(Vendor vendor, Context Context, Policy policy) {
            this.CreateVendorAsync(vendor, Context, policy, null);
        }
        
        /// <summary>
        /// Non-blocking vendor creation; calling it twice with the same data sends two create
        /// requests, and nothing here prevents duplicates.
        /// </summary>
        public void CreateVendorAsync(Vendor vendor, Context Context, Policy policy, object userState) {
            // Lazily builds the callback, as for the lookups.
            if ((this.CreateVendorOperationCompleted == null)) {
                this.CreateVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVendorOperationCompleted);
            }
            // Argument order vendor, Context, policy must match the blocking form and the WSDL.
            this.InvokeAsync("CreateVendor", new object[] {
                        vendor,
                        Context,
                        policy}, this.CreateVendorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the vendor create.
        /// </summary>
        private void OnCreateVendorOperationCompleted(object arg) {
            // Without a subscriber, a failed create goes unnoticed by the caller.
            if ((this.CreateVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs because there is no result to pass;
                // handlers check Error to learn whether the create succeeded.
                this.CreateVendorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Write operation for a vendor address, with the same Context and Policy elements as
        /// CreateVendor.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateVendorAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateVendorAddress(VendorAddress address, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Any result is discarded; a fault from the server is thrown from Invoke.
            this.Invoke("CreateVendorAddress", new object[] {
                        address,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void CreateVendorAddressAsync(VendorAddress address, Context Context, Policy policy) {
            this.CreateVendorAddressAsync(address, Context, policy, null);
        }
    }
}
