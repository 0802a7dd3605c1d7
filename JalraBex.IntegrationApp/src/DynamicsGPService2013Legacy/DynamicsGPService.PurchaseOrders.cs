/*
 * Calls the purchasing operations of a Dynamics GP SOAP web service: listing payables credit
 * memos, creating, updating, deleting and voiding purchase orders, creating receipts and invoices,
 * reading them by key or as summary lists, and listing changed salesperson keys. Each operation
 * has a blocking method that passes its arguments to the base class's Invoke and, when the
 * operation returns something, casts the first reply element. Each operation also has asynchronous
 * overloads that start InvokeAsync with a completion delegate created on first use. That delegate
 * turns the base class's completion record into the matching Completed event, so a caller must
 * subscribe before starting a call to see its outcome. Every request carries a Context, and each
 * write also carries a Policy.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
          
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesCreditMemoList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesCreditMemoSummary[] GetPayablesCreditMemoList(PayablesCreditMemoCriteria criteria, Context context) {
            // Invoke finds this method by the name string and serializes the array to its
            // parameters by position. The string must stay equal to the method name, and the array
            // order must match the parameter list. A SOAP fault or transport failure is thrown
            // from here, so no result is returned in that case.
            object[] results = this.Invoke("GetPayablesCreditMemoList", new object[] {
                        criteria,
                        context});
            // The wrapped reply is unpacked into an array whose first element is the return value.
            // A null element casts to null without an error, so callers must handle a null result
            // as well as an empty array.
            return ((PayablesCreditMemoSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoListAsync(PayablesCreditMemoCriteria criteria, Context context) {
            // Forwards a null user state, so the Completed handler sees null in UserState and
            // cannot tell this call apart by state from other outstanding calls of the same
            // operation.
            this.GetPayablesCreditMemoListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoListAsync(PayablesCreditMemoCriteria criteria, Context context, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls reuse it instead of allocating a new one each time.
            if ((this.GetPayablesCreditMemoListOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the base class's
                // generic completion record into this operation's typed event.
                this.GetPayablesCreditMemoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesCreditMemoListOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The completion
            // delegate is posted through the synchronization context captured at this call, so a
            // call started on a UI thread completes on that thread. The argument order must match
            // the synchronous overload.
            this.InvokeAsync("GetPayablesCreditMemoList", new object[] {
                        criteria,
                        context}, this.GetPayablesCreditMemoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion record from the base class as a plain object; it is the same
        /// type for every operation in this class.
        /// </summary>
        private void OnGetPayablesCreditMemoListOperationCompleted(object arg) {
            // With no subscriber, the reply, any error and the cancellation flag are all
            // discarded, and nothing else records that the call ended.
            if ((this.GetPayablesCreditMemoListCompleted != null)) {
                // Results holds the reply values in the same order the synchronous Invoke would
                // return them; Error and Cancelled report a failed or cancelled call instead.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The unopened Results array is passed to the typed event arguments, which expose
                // the first element as the credit memo summary list.
                this.GetPayablesCreditMemoListCompleted(this, new GetPayablesCreditMemoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseOrder(PurchaseOrder purchaseOrder, Context context, Policy policy) {
            // The return value of Invoke is ignored because this operation sends no result back.
            // The call counts as successful when no exception is thrown. The policy is sent as the
            // third argument, after the order and the context.
            this.Invoke("CreatePurchaseOrder", new object[] {
                        purchaseOrder,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context context, Policy policy) {
            // The short overload passes a null user state, so handlers cannot match the completion
            // to this particular call by its state.
            this.CreatePurchaseOrderAsync(purchaseOrder, context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context context, Policy policy, object userState) {
            // The delegate is created on the first asynchronous create and then reused by every
            // later asynchronous create on this instance.
            if ((this.CreatePurchaseOrderOperationCompleted == null)) {
                this.CreatePurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseOrderOperationCompleted);
            }
            // The purchase order, context and policy are queued in the same order as in the
            // blocking call. Errors do not throw here; they arrive later in the event's Error
            // property.
            this.InvokeAsync("CreatePurchaseOrder", new object[] {
                        purchaseOrder,
                        context,
                        policy}, this.CreatePurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background create ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnCreatePurchaseOrderOperationCompleted(object arg) {
            // If no handler is attached, a failed create is not reported anywhere.
            if ((this.CreatePurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result because the operation returns none. A
                // handler must check Error and Cancelled to learn whether the order was created.
                this.CreatePurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseReceipt(PurchaseReceipt purchaseReceipt, Context context, Policy policy) {
            // Creating a receipt follows the same pattern as creating an order: three positional
            // arguments, no return value, and success signalled only by the absence of an
            // exception.
            this.Invoke("CreatePurchaseReceipt", new object[] {
                        purchaseReceipt,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseReceiptAsync(PurchaseReceipt purchaseReceipt, Context context, Policy policy) {
            // The null user state is passed on, so handlers see null in UserState for calls
            // started through this overload.
            this.CreatePurchaseReceiptAsync(purchaseReceipt, context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseReceiptAsync(PurchaseReceipt purchaseReceipt, Context context, Policy policy, object userState) {
            // The receipt callback is created lazily, like the other callbacks in this class, and
            // kept for reuse.
            if ((this.CreatePurchaseReceiptOperationCompleted == null)) {
                this.CreatePurchaseReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseReceiptOperationCompleted);
            }
            // The name string chooses both the SOAP operation and the method whose parameter list
            // is used to serialize the array.
            this.InvokeAsync("CreatePurchaseReceipt", new object[] {
                        purchaseReceipt,
                        context,
                        policy}, this.CreatePurchaseReceiptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completed receipt call into the CreatePurchaseReceiptCompleted event.
        /// </summary>
        private void OnCreatePurchaseReceiptOperationCompleted(object arg) {
            if ((this.CreatePurchaseReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancellation flag and the user state reach the handler,
                // because the receipt operation has no reply value.
                this.CreatePurchaseReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseInvoice(PurchaseInvoice purchaseInvoice, Context context, Policy policy) {
            // Sends the invoice with its context and policy. A service-side rejection is raised
            // from Invoke as an exception rather than returned.
            this.Invoke("CreatePurchaseInvoice", new object[] {
                        purchaseInvoice,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseInvoiceAsync(PurchaseInvoice purchaseInvoice, Context context, Policy policy) {
            // Delegates to the four-argument overload with a null user state.
            this.CreatePurchaseInvoiceAsync(purchaseInvoice, context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseInvoiceAsync(PurchaseInvoice purchaseInvoice, Context context, Policy policy, object userState) {
            // The field holds the invoice callback after the first asynchronous call, so this
            // branch runs at most once for each instance that never clears the field.
            if ((this.CreatePurchaseInvoiceOperationCompleted == null)) {
                this.CreatePurchaseInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseInvoiceOperationCompleted);
            }
            // Queues the invoice request; the caller's thread continues at once while the request
            // is sent in the background.
            this.InvokeAsync("CreatePurchaseInvoice", new object[] {
                        purchaseInvoice,
                        context,
                        policy}, this.CreatePurchaseInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreatePurchaseInvoiceCompleted with the outcome of the background invoice call.
        /// </summary>
        private void OnCreatePurchaseInvoiceOperationCompleted(object arg) {
            if ((this.CreatePurchaseInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry no invoice data, so a handler that needs the stored
                // invoice has to fetch it again, for example with GetPurchaseInvoiceByKey.
                this.CreatePurchaseInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdatePurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePurchaseOrder(PurchaseOrder purchaseOrder, Context context, Policy policy) {
            // Takes the same PurchaseOrder type as CreatePurchaseOrder. Only the operation name
            // sent decides whether the order is created or updated.
            this.Invoke("UpdatePurchaseOrder", new object[] {
                        purchaseOrder,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context context, Policy policy) {
            // Forwards with a null user state to the overload that does the work.
            this.UpdatePurchaseOrderAsync(purchaseOrder, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context context, Policy policy, object userState) {
            // Keeps the update callback in its own field, separate from the create callback, so
            // each operation raises only its own event.
            if ((this.UpdatePurchaseOrderOperationCompleted == null)) {
                this.UpdatePurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePurchaseOrderOperationCompleted);
            }
            // The update is queued with the same three positional arguments as the blocking call.
            this.InvokeAsync("UpdatePurchaseOrder", new object[] {
                        purchaseOrder,
                        context,
                        policy}, this.UpdatePurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdatePurchaseOrderCompleted when the background update ends.
        /// </summary>
        private void OnUpdatePurchaseOrderOperationCompleted(object arg) {
            if ((this.UpdatePurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No reply value is carried; a non-null Error means the update did not complete as
                // requested.
                this.UpdatePurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeletePurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePurchaseOrder(PurchaseTransactionKey key, Context context, Policy policy) {
            // Delete sends only a PurchaseTransactionKey that identifies the order, not a full
            // order document.
            this.Invoke("DeletePurchaseOrder", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeletePurchaseOrderAsync(PurchaseTransactionKey key, Context context, Policy policy) {
            // Delegates with a null user state.
            this.DeletePurchaseOrderAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void DeletePurchaseOrderAsync(PurchaseTransactionKey key, Context context, Policy policy, object userState) {
            // The delete callback is created once and reused by later asynchronous deletes.
            if ((this.DeletePurchaseOrderOperationCompleted == null)) {
                this.DeletePurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePurchaseOrderOperationCompleted);
            }
            // Queues the delete request with key, context and policy in that order.
            this.InvokeAsync("DeletePurchaseOrder", new object[] {
                        key,
                        context,
                        policy}, this.DeletePurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeletePurchaseOrderCompleted with the outcome of the background delete.
        /// </summary>
        private void OnDeletePurchaseOrderOperationCompleted(object arg) {
            if ((this.DeletePurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only success or failure is reported, because the delete operation returns
                // nothing.
                this.DeletePurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidPurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidPurchaseOrder(PurchaseTransactionKey key, Context context, Policy policy) {
            // Void takes the same key shape as delete. The operation name alone tells the service
            // which action to apply to the order.
            this.Invoke("VoidPurchaseOrder", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidPurchaseOrderAsync(PurchaseTransactionKey key, Context context, Policy policy) {
            // Delegates with a null user state, like the other short overloads.
            this.VoidPurchaseOrderAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void VoidPurchaseOrderAsync(PurchaseTransactionKey key, Context context, Policy policy, object userState) {
            // Holds the void callback after the first asynchronous void.
            if ((this.VoidPurchaseOrderOperationCompleted == null)) {
                this.VoidPurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidPurchaseOrderOperationCompleted);
            }
            // Queues the void request; any failure arrives later in the event's Error property
            // rather than being thrown here.
            this.InvokeAsync("VoidPurchaseOrder", new object[] {
                        key,
                        context,
                        policy}, this.VoidPurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VoidPurchaseOrderCompleted when the background void ends.
        /// </summary>
        private void OnVoidPurchaseOrderOperationCompleted(object arg) {
            if ((this.VoidPurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports error, cancellation and user state only, since voiding returns no value.
                this.VoidPurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseOrder GetPurchaseOrderByKey(PurchaseTransactionKey key, Context context) {
            // Reads send only the key and context; no Policy is part of a read request.
            object[] results = this.Invoke("GetPurchaseOrderByKey", new object[] {
                        key,
                        context});
            // Returns the single order taken from the first reply element. A null element gives a
            // null order instead of an exception, so callers must check for null.
            return ((PurchaseOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseOrderByKeyAsync(PurchaseTransactionKey key, Context context) {
            // Forwards a null user state to the three-argument overload.
            this.GetPurchaseOrderByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseOrderByKeyAsync(PurchaseTransactionKey key, Context context, object userState) {
            // Creates the read callback once for this instance.
            if ((this.GetPurchaseOrderByKeyOperationCompleted == null)) {
                this.GetPurchaseOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseOrderByKeyOperationCompleted);
            }
            // Queues the lookup; the order itself arrives later through the Completed event.
            this.InvokeAsync("GetPurchaseOrderByKey", new object[] {
                        key,
                        context}, this.GetPurchaseOrderByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseOrderByKeyCompleted with the reply of the background lookup.
        /// </summary>
        private void OnGetPurchaseOrderByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is wrapped in typed event arguments, which expose its first
                // element as the PurchaseOrder.
                this.GetPurchaseOrderByKeyCompleted(this, new GetPurchaseOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseReceiptByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseReceipt GetPurchaseReceiptByKey(PurchaseTransactionKey key, Context context) {
            // Looks up a single receipt by the same key type used for orders and invoices.
            object[] results = this.Invoke("GetPurchaseReceiptByKey", new object[] {
                        key,
                        context});
            // The first reply element is cast to PurchaseReceipt; a null element gives a null
            // receipt.
            return ((PurchaseReceipt)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptByKeyAsync(PurchaseTransactionKey key, Context context) {
            // Delegates with a null user state.
            this.GetPurchaseReceiptByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptByKeyAsync(PurchaseTransactionKey key, Context context, object userState) {
            // The receipt lookup callback is built once and reused.
            if ((this.GetPurchaseReceiptByKeyOperationCompleted == null)) {
                this.GetPurchaseReceiptByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseReceiptByKeyOperationCompleted);
            }
            // Queues the receipt lookup with key and context.
            this.InvokeAsync("GetPurchaseReceiptByKey", new object[] {
                        key,
                        context}, this.GetPurchaseReceiptByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseReceiptByKeyCompleted with the background reply.
        /// </summary>
        private void OnGetPurchaseReceiptByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseReceiptByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array becomes typed event arguments for the receipt.
                this.GetPurchaseReceiptByKeyCompleted(this, new GetPurchaseReceiptByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseInvoice GetPurchaseInvoiceByKey(PurchaseTransactionKey key, Context context) {
            // Looks up a single invoice by key; only Context is sent with the key.
            object[] results = this.Invoke("GetPurchaseInvoiceByKey", new object[] {
                        key,
                        context});
            // The cast gives a null invoice when the first reply element is null.
            return ((PurchaseInvoice)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceByKeyAsync(PurchaseTransactionKey key, Context context) {
            // Delegates with a null user state.
            this.GetPurchaseInvoiceByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceByKeyAsync(PurchaseTransactionKey key, Context context, object userState) {
            // The invoice lookup callback is created on first asynchronous use.
            if ((this.GetPurchaseInvoiceByKeyOperationCompleted == null)) {
                this.GetPurchaseInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseInvoiceByKeyOperationCompleted);
            }
            // Queues the invoice lookup; the result arrives through
            // GetPurchaseInvoiceByKeyCompleted.
            this.InvokeAsync("GetPurchaseInvoiceByKey", new object[] {
                        key,
                        context}, this.GetPurchaseInvoiceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseInvoiceByKeyCompleted with the background reply.
        /// </summary>
        private void OnGetPurchaseInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so the handler can read the invoice as a typed value.
                this.GetPurchaseInvoiceByKeyCompleted(this, new GetPurchaseInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseOrderSummary[] GetPurchaseOrderList(PurchaseOrderCriteria criteria, Context context) {
            // Sends a criteria object instead of a key, and the service replies with summaries
            // rather than full orders.
            object[] results = this.Invoke("GetPurchaseOrderList", new object[] {
                        criteria,
                        context});
            // The first reply element is the summary array. It may be null or empty, and both must
            // be handled.
            return ((PurchaseOrderSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseOrderListAsync(PurchaseOrderCriteria criteria, Context context) {
            // Delegates with a null user state.
            this.GetPurchaseOrderListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseOrderListAsync(PurchaseOrderCriteria criteria, Context context, object userState) {
            // Creates the order list callback once.
            if ((this.GetPurchaseOrderListOperationCompleted == null)) {
                this.GetPurchaseOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseOrderListOperationCompleted);
            }
            // Queues the list request with criteria and context in that order.
            this.InvokeAsync("GetPurchaseOrderList", new object[] {
                        criteria,
                        context}, this.GetPurchaseOrderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseOrderListCompleted with the summaries from the background call.
        /// </summary>
        private void OnGetPurchaseOrderListOperationCompleted(object arg) {
            if ((this.GetPurchaseOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw reply array to typed event arguments for the order summary list.
                this.GetPurchaseOrderListCompleted(this, new GetPurchaseOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseReceiptList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseReceiptSummary[] GetPurchaseReceiptList(PurchaseReceiptCriteria criteria, Context context) {
            // Lists receipt summaries that match the given receipt criteria.
            object[] results = this.Invoke("GetPurchaseReceiptList", new object[] {
                        criteria,
                        context});
            // The cast gives null, not an empty array, when the first reply element is null.
            return ((PurchaseReceiptSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptListAsync(PurchaseReceiptCriteria criteria, Context context) {
            // Delegates with a null user state.
            this.GetPurchaseReceiptListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptListAsync(PurchaseReceiptCriteria criteria, Context context, object userState) {
            // Creates the receipt list callback once.
            if ((this.GetPurchaseReceiptListOperationCompleted == null)) {
                this.GetPurchaseReceiptListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseReceiptListOperationCompleted);
            }
            // Queues the receipt list request.
            this.InvokeAsync("GetPurchaseReceiptList", new object[] {
                        criteria,
                        context}, this.GetPurchaseReceiptListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseReceiptListCompleted with the background reply.
        /// </summary>
        private void OnGetPurchaseReceiptListOperationCompleted(object arg) {
            if ((this.GetPurchaseReceiptListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the Results array as typed receipt summary arguments.
                this.GetPurchaseReceiptListCompleted(this, new GetPurchaseReceiptListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseInvoiceSummary[] GetPurchaseInvoiceList(PurchaseInvoiceCriteria criteria, Context context) {
            // Lists invoice summaries that match the given invoice criteria.
            object[] results = this.Invoke("GetPurchaseInvoiceList", new object[] {
                        criteria,
                        context});
            // The first reply element is the invoice summary array, which may be null.
            return ((PurchaseInvoiceSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceListAsync(PurchaseInvoiceCriteria criteria, Context context) {
            // Delegates with a null user state.
            this.GetPurchaseInvoiceListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceListAsync(PurchaseInvoiceCriteria criteria, Context context, object userState) {
            // Creates the invoice list callback once.
            if ((this.GetPurchaseInvoiceListOperationCompleted == null)) {
                this.GetPurchaseInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseInvoiceListOperationCompleted);
            }
            // Queues the invoice list request.
            this.InvokeAsync("GetPurchaseInvoiceList", new object[] {
                        criteria,
                        context}, this.GetPurchaseInvoiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPurchaseInvoiceListCompleted with the background reply.
        /// </summary>
        private void OnGetPurchaseInvoiceListOperationCompleted(object arg) {
            if ((this.GetPurchaseInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results as typed invoice summary arguments.
                this.GetPurchaseInvoiceListCompleted(this, new GetPurchaseInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedSalespersonKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedSalespersonKey[] GetChangedSalespersonKeyList(SalespersonChangedKeyCriteria criteria, Context context) {
            // Sends salesperson change criteria and receives an array of changed salesperson keys
            // rather than full salesperson records.
            object[] results = this.Invoke("GetChangedSalespersonKeyList", new object[] {
                        criteria,
                        context});
            // A null first reply element gives a null array, so callers must check before looping
            // over it.
            return ((ChangedSalespersonKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedSalespersonKeyListAsync(SalespersonChangedKeyCriteria criteria, Context context) {
            // Passes a null user state on to the three-argument overload, so its Completed handler
            // sees null in UserState.
            this.GetChangedSalespersonKeyListAsync(criteria, context, null);
        }
    }
}
