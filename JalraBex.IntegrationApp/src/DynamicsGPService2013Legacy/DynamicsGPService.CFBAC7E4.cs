/*
 * Provides blocking and event-based asynchronous SOAP calls for a set of Dynamics GP read
 * operations on items, warehouses, currencies, price levels, classes, inventory documents, pricing
 * and unit-of-measure schedules, within a partial proxy class built on SoapHttpClientProtocol.
 * Every operation takes the same path: the blocking method passes its arguments to Invoke and
 * casts the first returned element. For asynchronous use, a two-argument Async method defers to a
 * userState overload, which creates a SendOrPostCallback field on first use and calls InvokeAsync.
 * A private On…OperationCompleted handler then turns the framework's InvokeCompletedEventArgs into
 * an operation-specific Completed event. The callback fields and Completed events are per-instance
 * state shared by every call of the same operation on one proxy.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs as the SendOrPostCallback handed to InvokeAsync for GetItemVendorList; arg is the
        /// framework's record of how the SOAP exchange ended, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetItemVendorListOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without an
            // exception. Handlers must therefore be attached before the reply comes back, since
            // the check runs at completion time and not at call time.
            if ((this.GetItemVendorListCompleted != null)) {
                // The framework gives this callback an InvokeCompletedEventArgs, so the cast
                // matches what InvokeAsync passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. A fault
                // from the service therefore reaches the subscriber as Error instead of being
                // thrown on the calling thread, and sender is this proxy instance.
                this.GetItemVendorListCompleted(this, new GetItemVendorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds the method to the GetItemWarehouseList SOAP operation. The first string is the
        /// SOAPAction header value. With Literal use and Wrapped style, criteria and context are
        /// serialized as child elements of a request element named after the operation in the given
        /// namespace. These strings must match the service contract exactly or the server will not
        /// recognize the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemWarehouseList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemWarehouseSummary[] GetItemWarehouseList(ItemWarehouseCriteria criteria, Context context) {
            // Invoke looks up this method's metadata by the name string, so the string must equal
            // the method's own name. The array must follow the parameter order, criteria then
            // context, because values are matched to parameters by position. The call blocks until
            // the response is read, and a SOAP fault or transport failure comes back as an
            // exception.
            object[] results = this.Invoke("GetItemWarehouseList", new object[] {
                        criteria,
                        context});
            // In Wrapped style the operation's return value is the first element of the results
            // array. A null element casts to a null array, so callers should test for null as well
            // as for zero length.
            return ((ItemWarehouseSummary[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState. Completions of overlapping calls started this way cannot be
        /// told apart by UserState in the event args.
        /// </summary>
        public void GetItemWarehouseListAsync(ItemWarehouseCriteria criteria, Context context) {
            this.GetItemWarehouseListAsync(criteria, context, null);
        }

        public void GetItemWarehouseListAsync(ItemWarehouseCriteria criteria, Context context, object userState) {
            // The delegate only wraps the fixed handler method. It is built once, then reused by
            // every later GetItemWarehouseList async call on this instance.
            if ((this.GetItemWarehouseListOperationCompleted == null)) {
                this.GetItemWarehouseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemWarehouseListOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the callback is posted through
            // the synchronization context that was current at this call, so a call made on a UI
            // thread raises its Completed event back on that thread.
            this.InvokeAsync("GetItemWarehouseList", new object[] {
                        criteria,
                        context}, this.GetItemWarehouseListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GetItemWarehouseList, reached only through the callback field set
        /// up by the userState overload above.
        /// </summary>
        private void OnGetItemWarehouseListOperationCompleted(object arg) {
            // A missing subscriber means the returned summaries are discarded.
            if ((this.GetItemWarehouseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw Results array. Results[0] holds the summaries when
                // Error is null and Cancelled is false.
                this.GetItemWarehouseListCompleted(this, new GetItemWarehouseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same literal, wrapped binding and namespaces as the other operations; only the operation
        /// name in the SOAPAction differs, and that string is sent to the server as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemCurrencyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCurrency[] GetItemCurrencyList(ItemCurrencyCriteria criteria, Context context) {
            // The method-name string and the two-element argument array follow the same positional
            // rule as every other Invoke here.
            object[] results = this.Invoke("GetItemCurrencyList", new object[] {
                        criteria,
                        context});
            // Each ItemCurrency element in the response becomes one array entry. The count depends
            // entirely on what the service returns for the criteria.
            return ((ItemCurrency[])(results[0]));
        }

        /// <summary>
        /// Shortcut with no caller token, equivalent to passing null as userState.
        /// </summary>
        public void GetItemCurrencyListAsync(ItemCurrencyCriteria criteria, Context context) {
            this.GetItemCurrencyListAsync(criteria, context, null);
        }

        public void GetItemCurrencyListAsync(ItemCurrencyCriteria criteria, Context context, object userState) {
            // Created lazily on the first async currency-list request and kept for the life of the
            // proxy.
            if ((this.GetItemCurrencyListOperationCompleted == null)) {
                this.GetItemCurrencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemCurrencyListOperationCompleted);
            }
            // The userState given here comes back unchanged in the event args, which lets a caller
            // match a reply to its request.
            this.InvokeAsync("GetItemCurrencyList", new object[] {
                        criteria,
                        context}, this.GetItemCurrencyListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetItemCurrencyListCompleted once per finished asynchronous currency-list call
        /// that has a subscriber.
        /// </summary>
        private void OnGetItemCurrencyListOperationCompleted(object arg) {
            if ((this.GetItemCurrencyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled or failed call still raises the event, with Cancelled or Error set,
                // so handlers need to check those before reading results.
                this.GetItemCurrencyListCompleted(this, new GetItemCurrencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal, wrapped binding for the GetPriceLevelList operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPriceLevelList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceLevel[] GetPriceLevelList(PriceLevelCriteria criteria, Context context) {
            // Blocks the calling thread for the full round trip, so on a UI thread the
            // asynchronous overloads below avoid freezing it.
            object[] results = this.Invoke("GetPriceLevelList", new object[] {
                        criteria,
                        context});
            // Returns full PriceLevel objects, not summary types, as an array taken from the first
            // result slot.
            return ((PriceLevel[])(results[0]));
        }

        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void GetPriceLevelListAsync(PriceLevelCriteria criteria, Context context) {
            this.GetPriceLevelListAsync(criteria, context, null);
        }

        public void GetPriceLevelListAsync(PriceLevelCriteria criteria, Context context, object userState) {
            // The field stays null until an async price-level list call is made, so the handler is
            // never wired up for instances that only use the blocking method.
            if ((this.GetPriceLevelListOperationCompleted == null)) {
                this.GetPriceLevelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceLevelListOperationCompleted);
            }
            // The operation-name string must match the one in the SOAP attribute on
            // GetPriceLevelList, because Invoke and InvokeAsync use it to find that method's
            // binding.
            this.InvokeAsync("GetPriceLevelList", new object[] {
                        criteria,
                        context}, this.GetPriceLevelListOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the framework completion into GetPriceLevelListCompleted.
        /// </summary>
        private void OnGetPriceLevelListOperationCompleted(object arg) {
            if ((this.GetPriceLevelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed through so a handler shared by several requests can tell
                // which one finished.
                this.GetPriceLevelListCompleted(this, new GetPriceLevelListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds a single-record lookup by PriceLevelKey to the GetPriceLevelByKey SOAP operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPriceLevelByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PriceLevel GetPriceLevelByKey(PriceLevelKey key, Context context) {
            // The key goes first and the context second, matching the parameter order of this
            // method.
            object[] results = this.Invoke("GetPriceLevelByKey", new object[] {
                        key,
                        context});
            // A lookup returns one object, not an array. A null first element casts to a null
            // PriceLevel rather than throwing.
            return ((PriceLevel)(results[0]));
        }

        public void GetPriceLevelByKeyAsync(PriceLevelKey key, Context context) {
            // Null userState overload.
            this.GetPriceLevelByKeyAsync(key, context, null);
        }

        public void GetPriceLevelByKeyAsync(PriceLevelKey key, Context context, object userState) {
            // The callback is shared by all pending GetPriceLevelByKey async calls on this proxy;
            // each call is told apart by its userState, not by its delegate.
            if ((this.GetPriceLevelByKeyOperationCompleted == null)) {
                this.GetPriceLevelByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPriceLevelByKeyOperationCompleted);
            }
            // Starts the keyed lookup without blocking; the result arrives only through
            // GetPriceLevelByKeyCompleted.
            this.InvokeAsync("GetPriceLevelByKey", new object[] {
                        key,
                        context}, this.GetPriceLevelByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the keyed price-level lookup.
        /// </summary>
        private void OnGetPriceLevelByKeyOperationCompleted(object arg) {
            if ((this.GetPriceLevelByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation's own args type so subscribers receive a
                // PriceLevel-specific event.
                this.GetPriceLevelByKeyCompleted(this, new GetPriceLevelByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal, wrapped binding for GetItemClassList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemClassList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemClass[] GetItemClassList(ItemClassCriteria criteria, Context context) {
            // Invoke throws rather than returning on a fault, so nothing after this line runs for
            // a failed call.
            object[] results = this.Invoke("GetItemClassList", new object[] {
                        criteria,
                        context});
            // The first result slot is cast to an ItemClass array.
            return ((ItemClass[])(results[0]));
        }

        /// <summary>
        /// Convenience overload without a caller token.
        /// </summary>
        public void GetItemClassListAsync(ItemClassCriteria criteria, Context context) {
            this.GetItemClassListAsync(criteria, context, null);
        }

        public void GetItemClassListAsync(ItemClassCriteria criteria, Context context, object userState) {
            // Lazy one-time setup of the completion callback for item-class list requests.
            if ((this.GetItemClassListOperationCompleted == null)) {
                this.GetItemClassListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemClassListOperationCompleted);
            }
            // The same criteria-then-context argument order as the blocking GetItemClassList.
            this.InvokeAsync("GetItemClassList", new object[] {
                        criteria,
                        context}, this.GetItemClassListOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked through the callback when an asynchronous item-class list call ends.
        /// </summary>
        private void OnGetItemClassListOperationCompleted(object arg) {
            if ((this.GetItemClassListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the results, error, cancel flag and token unchanged.
                this.GetItemClassListCompleted(this, new GetItemClassListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal, wrapped binding for GetInventoryAdjustmentList, which returns summaries that
        /// match the given criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryAdjustmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryAdjustmentSummary[] GetInventoryAdjustmentList(InventoryAdjustmentCriteria criteria, Context context) {
            // Synchronous round trip for the adjustment summaries.
            object[] results = this.Invoke("GetInventoryAdjustmentList", new object[] {
                        criteria,
                        context});
            // The cast holds when the response's first element deserialized as
            // InventoryAdjustmentSummary[], which the method's declared return type tells the
            // serializer to produce.
            return ((InventoryAdjustmentSummary[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetInventoryAdjustmentListAsync(InventoryAdjustmentCriteria criteria, Context context) {
            this.GetInventoryAdjustmentListAsync(criteria, context, null);
        }

        public void GetInventoryAdjustmentListAsync(InventoryAdjustmentCriteria criteria, Context context, object userState) {
            // Created once per proxy and reused.
            if ((this.GetInventoryAdjustmentListOperationCompleted == null)) {
                this.GetInventoryAdjustmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryAdjustmentListOperationCompleted);
            }
            // Non-blocking form of the adjustment list request.
            this.InvokeAsync("GetInventoryAdjustmentList", new object[] {
                        criteria,
                        context}, this.GetInventoryAdjustmentListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetInventoryAdjustmentListCompleted if anyone has subscribed; otherwise the reply
        /// is discarded.
        /// </summary>
        private void OnGetInventoryAdjustmentListOperationCompleted(object arg) {
            if ((this.GetInventoryAdjustmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error in the args carries any exception from the exchange, so the subscriber is
                // where async failures must be handled.
                this.GetInventoryAdjustmentListCompleted(this, new GetInventoryAdjustmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal, wrapped binding for GetInventoryVarianceList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryVarianceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryVarianceSummary[] GetInventoryVarianceList(InventoryVarianceCriteria criteria, Context context) {
            // Same two-argument positional call as the other list operations.
            object[] results = this.Invoke("GetInventoryVarianceList", new object[] {
                        criteria,
                        context});
            // Casts the first result slot to the variance summary array.
            return ((InventoryVarianceSummary[])(results[0]));
        }

        /// <summary>
        /// No-token overload.
        /// </summary>
        public void GetInventoryVarianceListAsync(InventoryVarianceCriteria criteria, Context context) {
            this.GetInventoryVarianceListAsync(criteria, context, null);
        }

        public void GetInventoryVarianceListAsync(InventoryVarianceCriteria criteria, Context context, object userState) {
            // Lazy creation of the variance-list completion callback.
            if ((this.GetInventoryVarianceListOperationCompleted == null)) {
                this.GetInventoryVarianceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryVarianceListOperationCompleted);
            }
            // Starts the variance list request and returns immediately.
            this.InvokeAsync("GetInventoryVarianceList", new object[] {
                        criteria,
                        context}, this.GetInventoryVarianceListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for the asynchronous variance list.
        /// </summary>
        private void OnGetInventoryVarianceListOperationCompleted(object arg) {
            if ((this.GetInventoryVarianceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array from the framework.
                this.GetInventoryVarianceListCompleted(this, new GetInventoryVarianceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Literal, wrapped binding for GetInventoryTransferList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryTransferList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryTransferSummary[] GetInventoryTransferList(InventoryTransferCriteria criteria, Context context) {
            // Blocking transfer-list request.
            object[] results = this.Invoke("GetInventoryTransferList", new object[] {
                        criteria,
                        context});
            // Returns the transfer summaries from result slot zero.
            return ((InventoryTransferSummary[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetInventoryTransferListAsync(InventoryTransferCriteria criteria, Context context) {
            this.GetInventoryTransferListAsync(criteria, context, null);
        }

        public void GetInventoryTransferListAsync(InventoryTransferCriteria criteria, Context context, object userState) {
            // Created on first async transfer-list call and then reused.
            if ((this.GetInventoryTransferListOperationCompleted == null)) {
                this.GetInventoryTransferListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryTransferListOperationCompleted);
            }
            // The name string keys the call to the GetInventoryTransferList binding.
            this.InvokeAsync("GetInventoryTransferList", new object[] {
                        criteria,
                        context}, this.GetInventoryTransferListOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous transfer-list calls.
        /// </summary>
        private void OnGetInventoryTransferListOperationCompleted(object arg) {
            if ((this.GetInventoryTransferListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome to subscribers together with this proxy as sender.
                this.GetInventoryTransferListCompleted(this, new GetInventoryTransferListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds the single-warehouse lookup by WarehouseKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWarehouseByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Warehouse GetWarehouseByKey(WarehouseKey key, Context context) {
            // Key first and context second, as declared.
            object[] results = this.Invoke("GetWarehouseByKey", new object[] {
                        key,
                        context});
            // One Warehouse object, or null if the first slot is null.
            return ((Warehouse)(results[0]));
        }

        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void GetWarehouseByKeyAsync(WarehouseKey key, Context context) {
            this.GetWarehouseByKeyAsync(key, context, null);
        }

        public void GetWarehouseByKeyAsync(WarehouseKey key, Context context, object userState) {
            // One callback per proxy for all warehouse lookups.
            if ((this.GetWarehouseByKeyOperationCompleted == null)) {
                this.GetWarehouseByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWarehouseByKeyOperationCompleted);
            }
            // Non-blocking warehouse lookup; the result is delivered through
            // GetWarehouseByKeyCompleted.
            this.InvokeAsync("GetWarehouseByKey", new object[] {
                        key,
                        context}, this.GetWarehouseByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous warehouse lookups.
        /// </summary>
        private void OnGetWarehouseByKeyOperationCompleted(object arg) {
            if ((this.GetWarehouseByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the synchronization context captured when the lookup started.
                this.GetWarehouseByKeyCompleted(this, new GetWarehouseByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds the lookup of a general Item by ItemKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Item GetItemByKey(ItemKey key, Context context) {
            // The operation name, not the key type, selects the service operation. ItemKey is also
            // accepted by the inventoried-item, fee and service lookups below.
            object[] results = this.Invoke("GetItemByKey", new object[] {
                        key,
                        context});
            // Casts the returned element to Item.
            return ((Item)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetItemByKeyAsync(ItemKey key, Context context) {
            this.GetItemByKeyAsync(key, context, null);
        }

        public void GetItemByKeyAsync(ItemKey key, Context context, object userState) {
            // Lazy one-time setup of the item-lookup callback.
            if ((this.GetItemByKeyOperationCompleted == null)) {
                this.GetItemByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemByKeyOperationCompleted);
            }
            // Starts the asynchronous item lookup.
            this.InvokeAsync("GetItemByKey", new object[] {
                        key,
                        context}, this.GetItemByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous item lookups.
        /// </summary>
        private void OnGetItemByKeyOperationCompleted(object arg) {
            if ((this.GetItemByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome unchanged in the operation's typed args.
                this.GetItemByKeyCompleted(this, new GetItemByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds GetInventoriedItemByKey, which takes the same ItemKey as GetItemByKey but a
        /// different operation name and return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoriedItemByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoriedItem GetInventoriedItemByKey(ItemKey key, Context context) {
            // The operation name sent here decides that the reply is read as an InventoriedItem.
            object[] results = this.Invoke("GetInventoriedItemByKey", new object[] {
                        key,
                        context});
            // Casts the first result slot to InventoriedItem.
            return ((InventoriedItem)(results[0]));
        }

        /// <summary>
        /// No-token overload.
        /// </summary>
        public void GetInventoriedItemByKeyAsync(ItemKey key, Context context) {
            this.GetInventoriedItemByKeyAsync(key, context, null);
        }

        public void GetInventoriedItemByKeyAsync(ItemKey key, Context context, object userState) {
            // Per-proxy callback for inventoried-item lookups.
            if ((this.GetInventoriedItemByKeyOperationCompleted == null)) {
                this.GetInventoriedItemByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoriedItemByKeyOperationCompleted);
            }
            // Non-blocking inventoried-item lookup.
            this.InvokeAsync("GetInventoriedItemByKey", new object[] {
                        key,
                        context}, this.GetInventoriedItemByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous inventoried-item lookups.
        /// </summary>
        private void OnGetInventoriedItemByKeyOperationCompleted(object arg) {
            if ((this.GetInventoriedItemByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the InventoriedItem-specific args type.
                this.GetInventoriedItemByKeyCompleted(this, new GetInventoriedItemByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds GetFeeByKey, another ItemKey lookup, which returns a Fee.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetFeeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Fee GetFeeByKey(ItemKey key, Context context) {
            // Same positional key-then-context call as the other ItemKey lookups.
            object[] results = this.Invoke("GetFeeByKey", new object[] {
                        key,
                        context});
            // Casts the returned element to Fee.
            return ((Fee)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetFeeByKeyAsync(ItemKey key, Context context) {
            this.GetFeeByKeyAsync(key, context, null);
        }

        public void GetFeeByKeyAsync(ItemKey key, Context context, object userState) {
            // Lazily created fee-lookup callback.
            if ((this.GetFeeByKeyOperationCompleted == null)) {
                this.GetFeeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFeeByKeyOperationCompleted);
            }
            // Starts the asynchronous fee lookup.
            this.InvokeAsync("GetFeeByKey", new object[] {
                        key,
                        context}, this.GetFeeByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous fee lookups.
        /// </summary>
        private void OnGetFeeByKeyOperationCompleted(object arg) {
            if ((this.GetFeeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome on to GetFeeByKeyCompleted.
                this.GetFeeByKeyCompleted(this, new GetFeeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds GetServiceByKey, an ItemKey lookup that returns a Service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service GetServiceByKey(ItemKey key, Context context) {
            // Blocks until the Service record or a fault comes back.
            object[] results = this.Invoke("GetServiceByKey", new object[] {
                        key,
                        context});
            // Casts the returned element to Service.
            return ((Service)(results[0]));
        }

        /// <summary>
        /// No-token overload.
        /// </summary>
        public void GetServiceByKeyAsync(ItemKey key, Context context) {
            this.GetServiceByKeyAsync(key, context, null);
        }

        public void GetServiceByKeyAsync(ItemKey key, Context context, object userState) {
            // Per-proxy callback for service lookups.
            if ((this.GetServiceByKeyOperationCompleted == null)) {
                this.GetServiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceByKeyOperationCompleted);
            }
            // Non-blocking service lookup.
            this.InvokeAsync("GetServiceByKey", new object[] {
                        key,
                        context}, this.GetServiceByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous service lookups.
        /// </summary>
        private void OnGetServiceByKeyOperationCompleted(object arg) {
            if ((this.GetServiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to GetServiceByKeyCompleted subscribers.
                this.GetServiceByKeyCompleted(this, new GetServiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds the pricing lookup by PricingKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPricingByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pricing GetPricingByKey(PricingKey key, Context context) {
            // Key then context, matched by position to the method's parameters.
            object[] results = this.Invoke("GetPricingByKey", new object[] {
                        key,
                        context});
            // One Pricing object from result slot zero.
            return ((Pricing)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetPricingByKeyAsync(PricingKey key, Context context) {
            this.GetPricingByKeyAsync(key, context, null);
        }

        public void GetPricingByKeyAsync(PricingKey key, Context context, object userState) {
            // Lazy callback for pricing lookups.
            if ((this.GetPricingByKeyOperationCompleted == null)) {
                this.GetPricingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPricingByKeyOperationCompleted);
            }
            // Starts the asynchronous pricing lookup.
            this.InvokeAsync("GetPricingByKey", new object[] {
                        key,
                        context}, this.GetPricingByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for asynchronous pricing lookups.
        /// </summary>
        private void OnGetPricingByKeyOperationCompleted(object arg) {
            if ((this.GetPricingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPricingByKeyCompleted with the copied outcome.
                this.GetPricingByKeyCompleted(this, new GetPricingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Binds the unit-of-measure schedule lookup by UofMScheduleKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetUofMScheduleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UofMSchedule GetUofMScheduleByKey(UofMScheduleKey key, Context context) {
            // Blocking call, with the same name and positional rules as the other operations.
            object[] results = this.Invoke("GetUofMScheduleByKey", new object[] {
                        key,
                        context});
            // Casts the returned element to UofMSchedule.
            return ((UofMSchedule)(results[0]));
        }

        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void GetUofMScheduleByKeyAsync(UofMScheduleKey key, Context context) {
            this.GetUofMScheduleByKeyAsync(key, context, null);
        }
    }
}
