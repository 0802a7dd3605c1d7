/*
 * Wraps a set of Dynamics GP SOAP operations in one client class. The fetches take a key and a
 * context and return a typed record, while the discontinue and create operations send an entity or
 * key with a context and a policy and return nothing. Most operations have a blocking method that
 * calls Invoke and asynchronous overloads that call InvokeAsync. Each asynchronous operation keeps
 * a lazily created SendOrPostCallback field pointing at a private handler, which wraps the outcome
 * in event arguments and raises that operation's Completed event only when it has subscribers.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetUofMScheduleByKeyAsync(UofMScheduleKey key, Context context, object userState) {
            // The callback is created on the first asynchronous call and stored in the field, so
            // later calls reuse the same delegate instead of allocating one per request.
            if ((this.GetUofMScheduleByKeyOperationCompleted == null)) {
                // SendOrPostCallback takes a single object, which is why the private handler below
                // receives the completion data as object and must cast it.
                this.GetUofMScheduleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUofMScheduleByKeyOperationCompleted);
            }
            // The base class looks up the operation's serialization settings by this method name,
            // so it must match the name of a SOAP-attributed method of the client. The array
            // order, key then context, is the parameter order of the wrapped request. userState
            // comes back on the event arguments and is the value CancelAsync takes to cancel this
            // call.
            this.InvokeAsync("GetUofMScheduleByKey", new object[] {
                        key,
                        context}, this.GetUofMScheduleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the callback after the GetUofMScheduleByKey request ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetUofMScheduleByKeyOperationCompleted(object arg) {
            // Without a subscriber the outcome, including any error, is discarded and nothing else
            // reports it.
            if ((this.GetUofMScheduleByKeyCompleted != null)) {
                // The cast holds because this handler is only passed as the completion callback to
                // InvokeAsync, which hands it InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the deserialized response values. Error and Cancelled are
                // forwarded as well, so a failed or cancelled call still raises the event, with
                // Error or Cancelled set instead of a usable result.
                this.GetUofMScheduleByKeyCompleted(this, new GetUofMScheduleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemVendorByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemVendor GetItemVendorByKey(ItemVendorKey key, Context context) {
            // Invoke blocks the calling thread until the response is read. A SOAP fault returned
            // by the server surfaces here as a SoapException, and network failures propagate as
            // their own exceptions.
            object[] results = this.Invoke("GetItemVendorByKey", new object[] {
                        key,
                        context});
            // In the wrapped response the return value is the only element, so index zero is the
            // item vendor. A null element passes through the cast as null rather than throwing.
            return ((ItemVendor)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemVendorByKeyAsync(ItemVendorKey key, Context context) {
            // Passing null for userState gives the call no token, so CancelAsync cannot single it
            // out later.
            this.GetItemVendorByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetItemVendorByKeyAsync(ItemVendorKey key, Context context, object userState) {
            // This uses the same one-delegate-per-operation scheme as the schedule lookup, with
            // its own field, so completions of different operations never cross handlers.
            if ((this.GetItemVendorByKeyOperationCompleted == null)) {
                this.GetItemVendorByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemVendorByKeyOperationCompleted);
            }
            // The call returns at once. The response is handled later through
            // GetItemVendorByKeyOperationCompleted.
            this.InvokeAsync("GetItemVendorByKey", new object[] {
                        key,
                        context}, this.GetItemVendorByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished GetItemVendorByKey call and forwards it to subscribers of
        /// GetItemVendorByKeyCompleted.
        /// </summary>
        private void OnGetItemVendorByKeyOperationCompleted(object arg) {
            if ((this.GetItemVendorByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments get the full Results array, so subscribers read the
                // vendor from there, not from a return value.
                this.GetItemVendorByKeyCompleted(this, new GetItemVendorByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemWarehouseByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemWarehouse GetItemWarehouseByKey(ItemWarehouseKey key, Context context) {
            // The action URI and namespaces in the attribute above shape the request envelope.
            // Changing the method name alone would break the lookup Invoke does by the string
            // passed here.
            object[] results = this.Invoke("GetItemWarehouseByKey", new object[] {
                        key,
                        context});
            // The element is cast to ItemWarehouse. If the schema of the response changed type,
            // this line would throw InvalidCastException rather than return a wrong object.
            return ((ItemWarehouse)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemWarehouseByKeyAsync(ItemWarehouseKey key, Context context) {
            // A convenience overload that forwards to the userState overload with null.
            this.GetItemWarehouseByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetItemWarehouseByKeyAsync(ItemWarehouseKey key, Context context, object userState) {
            if ((this.GetItemWarehouseByKeyOperationCompleted == null)) {
                // The field is assigned once; every later GetItemWarehouseByKeyAsync call hands
                // InvokeAsync this same delegate.
                this.GetItemWarehouseByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemWarehouseByKeyOperationCompleted);
            }
            // key and context must stay in this order because the serializer matches them to the
            // request parameters by position.
            this.InvokeAsync("GetItemWarehouseByKey", new object[] {
                        key,
                        context}, this.GetItemWarehouseByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs for a GetItemWarehouseByKey request once the base
        /// class signals completion.
        /// </summary>
        private void OnGetItemWarehouseByKeyOperationCompleted(object arg) {
            // This null check is the only guard. A handler that throws inside the event runs on
            // the completion path, not on the thread that started the call.
            if ((this.GetItemWarehouseByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is copied through unchanged, so a caller that started several lookups
                // can tell them apart with distinct state objects.
                this.GetItemWarehouseByKeyCompleted(this, new GetItemWarehouseByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetItemCurrencyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemCurrency GetItemCurrencyByKey(ItemCurrencyKey key, Context context) {
            // Sends GetItemCurrencyByKey with the same two-part parameter list as the other
            // fetches: the entity key first, then the context.
            object[] results = this.Invoke("GetItemCurrencyByKey", new object[] {
                        key,
                        context});
            // Returns the first and only response value as an ItemCurrency. A response carrying no
            // record gives null.
            return ((ItemCurrency)(results[0]));
        }
        
        /// <remarks/>
        public void GetItemCurrencyByKeyAsync(ItemCurrencyKey key, Context context) {
            // The userState defaults to null, which is fine when only one currency lookup is
            // outstanding at a time.
            this.GetItemCurrencyByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetItemCurrencyByKeyAsync(ItemCurrencyKey key, Context context, object userState) {
            if ((this.GetItemCurrencyByKeyOperationCompleted == null)) {
                // The delegate targets OnGetItemCurrencyByKeyOperationCompleted. Pointing it at
                // another operation's handler would raise the wrong event with mismatched result
                // types.
                this.GetItemCurrencyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetItemCurrencyByKeyOperationCompleted);
            }
            // The operation name string here must equal the one used in the blocking
            // GetItemCurrencyByKey, since both resolve the same SOAP metadata.
            this.InvokeAsync("GetItemCurrencyByKey", new object[] {
                        key,
                        context}, this.GetItemCurrencyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into GetItemCurrencyByKeyCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetItemCurrencyByKeyOperationCompleted(object arg) {
            if ((this.GetItemCurrencyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown, so exceptions from asynchronous calls
                // reach the caller only through the event arguments.
                this.GetItemCurrencyByKeyCompleted(this, new GetItemCurrencyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryAdjustmentByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryAdjustment GetInventoryAdjustmentByKey(InventoryKey key, Context context) {
            // InventoryKey is shared by the adjustment, variance and transfer fetches. The
            // operation name alone picks which record type the server returns.
            object[] results = this.Invoke("GetInventoryAdjustmentByKey", new object[] {
                        key,
                        context});
            // The same InventoryKey value sent to GetInventoryVarianceByKey would return a
            // different type, so the cast here is specific to this operation.
            return ((InventoryAdjustment)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryAdjustmentByKeyAsync(InventoryKey key, Context context) {
            // Forwards to the three-argument overload with no userState.
            this.GetInventoryAdjustmentByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetInventoryAdjustmentByKeyAsync(InventoryKey key, Context context, object userState) {
            if ((this.GetInventoryAdjustmentByKeyOperationCompleted == null)) {
                // The callback field is per operation: adjustment, variance and transfer each keep
                // their own despite sharing a key type.
                this.GetInventoryAdjustmentByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryAdjustmentByKeyOperationCompleted);
            }
            // Starts the request and returns immediately. Adjustment results arrive only through
            // GetInventoryAdjustmentByKeyCompleted.
            this.InvokeAsync("GetInventoryAdjustmentByKey", new object[] {
                        key,
                        context}, this.GetInventoryAdjustmentByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetInventoryAdjustmentByKey requests, invoked through the
        /// callback field set in the asynchronous overload.
        /// </summary>
        private void OnGetInventoryAdjustmentByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryAdjustmentByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was cancelled through CancelAsync with its
                // userState. In that case Results should not be relied on.
                this.GetInventoryAdjustmentByKeyCompleted(this, new GetInventoryAdjustmentByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryVarianceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryVariance GetInventoryVarianceByKey(InventoryKey key, Context context) {
            // Blocks for the variance lookup. A server-side failure is thrown here as an exception
            // instead of returning null.
            object[] results = this.Invoke("GetInventoryVarianceByKey", new object[] {
                        key,
                        context});
            // The cast pairs the GetInventoryVarianceByKey operation with InventoryVariance. Keep
            // the two in step if either is renamed.
            return ((InventoryVariance)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryVarianceByKeyAsync(InventoryKey key, Context context) {
            // Null userState variant for callers that do not need to correlate completions.
            this.GetInventoryVarianceByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetInventoryVarianceByKeyAsync(InventoryKey key, Context context, object userState) {
            if ((this.GetInventoryVarianceByKeyOperationCompleted == null)) {
                // The delegate is built here and never reset, so its lifetime matches the client
                // instance.
                this.GetInventoryVarianceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryVarianceByKeyOperationCompleted);
            }
            // The request carries the key and context only. No policy is sent for fetches.
            this.InvokeAsync("GetInventoryVarianceByKey", new object[] {
                        key,
                        context}, this.GetInventoryVarianceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked when an asynchronous variance lookup completes.
        /// </summary>
        private void OnGetInventoryVarianceByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryVarianceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fresh GetInventoryVarianceByKeyCompletedEventArgs is created per completion,
                // so subscribers never see arguments shared between calls.
                this.GetInventoryVarianceByKeyCompleted(this, new GetInventoryVarianceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetInventoryTransferByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InventoryTransfer GetInventoryTransferByKey(InventoryKey key, Context context) {
            // Requests the transfer record for the given key, with the same blocking and error
            // behavior as the other fetches.
            object[] results = this.Invoke("GetInventoryTransferByKey", new object[] {
                        key,
                        context});
            // The only element of the response array is returned as InventoryTransfer.
            return ((InventoryTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void GetInventoryTransferByKeyAsync(InventoryKey key, Context context) {
            // Forwards with a null userState.
            this.GetInventoryTransferByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetInventoryTransferByKeyAsync(InventoryKey key, Context context, object userState) {
            if ((this.GetInventoryTransferByKeyOperationCompleted == null)) {
                // This is created lazily here and reused for all later asynchronous transfer
                // lookups.
                this.GetInventoryTransferByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInventoryTransferByKeyOperationCompleted);
            }
            // Queues the transfer request and returns. userState, if given, identifies this call
            // to CancelAsync and comes back on the event.
            this.InvokeAsync("GetInventoryTransferByKey", new object[] {
                        key,
                        context}, this.GetInventoryTransferByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of GetInventoryTransferByKey by notifying subscribers.
        /// </summary>
        private void OnGetInventoryTransferByKeyOperationCompleted(object arg) {
            if ((this.GetInventoryTransferByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get Results, Error, Cancelled and UserState together in the typed
                // transfer event arguments.
                this.GetInventoryTransferByKeyCompleted(this, new GetInventoryTransferByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DiscontinueSalesItem", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DiscontinueSalesItem(ItemKey key, Context context, Policy policy) {
            // Unlike the fetches, this operation adds a Policy as a third parameter, and Invoke's
            // result array is ignored because the operation returns no value. Failure is reported
            // only by the exception Invoke throws.
            this.Invoke("DiscontinueSalesItem", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DiscontinueSalesItemAsync(ItemKey key, Context context, Policy policy) {
            // The policy is forwarded unchanged and userState is null.
            this.DiscontinueSalesItemAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void DiscontinueSalesItemAsync(ItemKey key, Context context, Policy policy, object userState) {
            if ((this.DiscontinueSalesItemOperationCompleted == null)) {
                // The discontinue operation gets its own callback field like the fetches, even
                // though it has no result to deliver.
                this.DiscontinueSalesItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDiscontinueSalesItemOperationCompleted);
            }
            // The parameter order key, context, policy must match the blocking
            // DiscontinueSalesItem, since both map to the same SOAP operation.
            this.InvokeAsync("DiscontinueSalesItem", new object[] {
                        key,
                        context,
                        policy}, this.DiscontinueSalesItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DiscontinueSalesItem, reached through the callback field.
        /// </summary>
        private void OnDiscontinueSalesItemOperationCompleted(object arg) {
            if ((this.DiscontinueSalesItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there is no result. Subscribers
                // learn success only from Error being null and Cancelled being false.
                this.DiscontinueSalesItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateWarehouse", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateWarehouse(Warehouse warehouse, Context context, Policy policy) {
            // Sends the warehouse entity with its context and policy. A rejected create surfaces
            // as an exception from Invoke, and a normal return means no fault came back.
            this.Invoke("CreateWarehouse", new object[] {
                        warehouse,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateWarehouseAsync(Warehouse warehouse, Context context, Policy policy) {
            // Forwards to the four-argument overload with null userState.
            this.CreateWarehouseAsync(warehouse, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateWarehouseAsync(Warehouse warehouse, Context context, Policy policy, object userState) {
            if ((this.CreateWarehouseOperationCompleted == null)) {
                // The delegate is cached on first use for all later CreateWarehouseAsync calls.
                this.CreateWarehouseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateWarehouseOperationCompleted);
            }
            // Nothing is returned. The outcome of the create is known only when
            // CreateWarehouseCompleted fires.
            this.InvokeAsync("CreateWarehouse", new object[] {
                        warehouse,
                        context,
                        policy}, this.CreateWarehouseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous CreateWarehouse finishes.
        /// </summary>
        private void OnCreateWarehouseOperationCompleted(object arg) {
            if ((this.CreateWarehouseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on. Results is not read because
                // the operation has no return value.
                this.CreateWarehouseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesItem", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesItem(SalesItem salesItem, Context context, Policy policy) {
            // The sales item entity goes first in the parameter array, then context and policy,
            // the shared layout of every create call here.
            this.Invoke("CreateSalesItem", new object[] {
                        salesItem,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesItemAsync(SalesItem salesItem, Context context, Policy policy) {
            // A convenience overload that passes no userState.
            this.CreateSalesItemAsync(salesItem, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesItemAsync(SalesItem salesItem, Context context, Policy policy, object userState) {
            if ((this.CreateSalesItemOperationCompleted == null)) {
                // The cached callback routes completions to OnCreateSalesItemOperationCompleted.
                this.CreateSalesItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesItemOperationCompleted);
            }
            // Returns right away. Exceptions from the create arrive in the Error property of the
            // completion event rather than being thrown here.
            this.InvokeAsync("CreateSalesItem", new object[] {
                        salesItem,
                        context,
                        policy}, this.CreateSalesItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion data for an asynchronous CreateSalesItem call.
        /// </summary>
        private void OnCreateSalesItemOperationCompleted(object arg) {
            if ((this.CreateSalesItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error, because an exception on the server side is not
                // thrown on this path.
                this.CreateSalesItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateKit", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateKit(Kit kit, Context context, Policy policy) {
            // Blocking create for a kit. The return value of Invoke is discarded, and only an
            // exception indicates failure.
            this.Invoke("CreateKit", new object[] {
                        kit,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateKitAsync(Kit kit, Context context, Policy policy) {
            // Forwards with a null userState.
            this.CreateKitAsync(kit, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateKitAsync(Kit kit, Context context, Policy policy, object userState) {
            if ((this.CreateKitOperationCompleted == null)) {
                // The handler delegate is created once and then reused.
                this.CreateKitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateKitOperationCompleted);
            }
            // Queues the kit creation with the same three parameters as the blocking form.
            this.InvokeAsync("CreateKit", new object[] {
                        kit,
                        context,
                        policy}, this.CreateKitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CreateKit.
        /// </summary>
        private void OnCreateKitOperationCompleted(object arg) {
            if ((this.CreateKitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is forwarded so subscribers can tell a cancelled create from one that
                // finished without error.
                this.CreateKitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateFee", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateFee(Fee fee, Context context, Policy policy) {
            // Sends the fee with its context and policy and waits for the reply.
            this.Invoke("CreateFee", new object[] {
                        fee,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateFeeAsync(Fee fee, Context context, Policy policy) {
            // Forwards to the userState overload with null.
            this.CreateFeeAsync(fee, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateFeeAsync(Fee fee, Context context, Policy policy, object userState) {
            if ((this.CreateFeeOperationCompleted == null)) {
                // The callback is set on the first asynchronous fee create and shared by later
                // ones.
                this.CreateFeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateFeeOperationCompleted);
            }
            // Starts the create and returns. Completion goes to OnCreateFeeOperationCompleted.
            this.InvokeAsync("CreateFee", new object[] {
                        fee,
                        context,
                        policy}, this.CreateFeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised-path handler for asynchronous CreateFee completions.
        /// </summary>
        private void OnCreateFeeOperationCompleted(object arg) {
            if ((this.CreateFeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is carried, only the error, cancellation flag and caller state.
                this.CreateFeeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateService", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateService(Service service, Context context, Policy policy) {
            // Blocking create for a service entity, following the entity, context, policy order of
            // the other creates.
            this.Invoke("CreateService", new object[] {
                        service,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateServiceAsync(Service service, Context context, Policy policy) {
            // Passes null userState to the four-argument overload.
            this.CreateServiceAsync(service, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateServiceAsync(Service service, Context context, Policy policy, object userState) {
            if ((this.CreateServiceOperationCompleted == null)) {
                // The delegate is cached here, so every CreateServiceAsync call uses the same
                // handler instance.
                this.CreateServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateServiceOperationCompleted);
            }
            // userState returns unchanged in the completion arguments, which lets a caller match
            // concurrent service creates.
            this.InvokeAsync("CreateService", new object[] {
                        service,
                        context,
                        policy}, this.CreateServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous CreateService ends, successfully or not.
        /// </summary>
        private void OnCreateServiceOperationCompleted(object arg) {
            if ((this.CreateServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If no one subscribed, an error from this create goes unseen.
                this.CreateServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePricing", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePricing(Pricing pricing, Context context, Policy policy) {
            // Sends the pricing record. Any server rejection is thrown here as an exception.
            this.Invoke("CreatePricing", new object[] {
                        pricing,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePricingAsync(Pricing pricing, Context context, Policy policy) {
            // Forwards with no userState.
            this.CreatePricingAsync(pricing, context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePricingAsync(Pricing pricing, Context context, Policy policy, object userState) {
            if ((this.CreatePricingOperationCompleted == null)) {
                // Created once per client and reused for all asynchronous pricing creates.
                this.CreatePricingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePricingOperationCompleted);
            }
            // Returns before the server replies. The result is reported only by
            // CreatePricingCompleted.
            this.InvokeAsync("CreatePricing", new object[] {
                        pricing,
                        context,
                        policy}, this.CreatePricingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CreatePricing requests.
        /// </summary>
        private void OnCreatePricingOperationCompleted(object arg) {
            if ((this.CreatePricingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no Results, which matches an operation that
                // returns nothing.
                this.CreatePricingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemVendor", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateItemVendor(ItemVendor itemVendor, Context context, Policy policy) {
            // Creates an item vendor. The same ItemVendor type is what GetItemVendorByKey returns,
            // so a fetched record has the shape this call sends.
            this.Invoke("CreateItemVendor", new object[] {
                        itemVendor,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateItemVendorAsync(ItemVendor itemVendor, Context context, Policy policy) {
            // Forwards with a null userState.
            this.CreateItemVendorAsync(itemVendor, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateItemVendorAsync(ItemVendor itemVendor, Context context, Policy policy, object userState) {
            if ((this.CreateItemVendorOperationCompleted == null)) {
                // This is cached on the first asynchronous item vendor create.
                this.CreateItemVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateItemVendorOperationCompleted);
            }
            // The array order itemVendor, context, policy must match the blocking
            // CreateItemVendor.
            this.InvokeAsync("CreateItemVendor", new object[] {
                        itemVendor,
                        context,
                        policy}, this.CreateItemVendorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous CreateItemVendor.
        /// </summary>
        private void OnCreateItemVendorOperationCompleted(object arg) {
            if ((this.CreateItemVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded, and nothing else is reported.
                this.CreateItemVendorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateItemWarehouse", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateItemWarehouse(ItemWarehouse itemWarehouse, Context context, Policy policy) {
            // Creates an item warehouse from an ItemWarehouse, the same type GetItemWarehouseByKey
            // returns. A fault from the server is thrown as an exception.
            this.Invoke("CreateItemWarehouse", new object[] {
                        itemWarehouse,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateItemWarehouseAsync(ItemWarehouse itemWarehouse, Context context, Policy policy) {
            // Passes null as userState to the four-argument overload, so the call cannot be
            // singled out by CancelAsync.
            this.CreateItemWarehouseAsync(itemWarehouse, context, policy, null);
        }
    }
}
