/*
 * Wraps remote SOAP operations for receivables documents, a customer receivables summary, a posted
 * vendor payment and receivables document lists as typed C# calls on the DynamicsGP client. Every
 * operation follows one pattern: a blocking method packs its arguments into an object array for
 * the base class Invoke and casts the first returned element to the result type. An async pair
 * hands the same array to InvokeAsync with a completion callback that is stored in a field and
 * created on first use. A private handler then turns the base class's InvokeCompletedEventArgs
 * into a typed event args object and raises the matching Completed event. The outcome of an async
 * call reaches the caller only if a handler is subscribed to that event when the reply comes back.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {

    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion handler for the asynchronous invoice-by-key call. InvokeAsync runs it through
        /// the stored SendOrPostCallback on the synchronization context captured when the call
        /// started, so in a UI application subscribers run on the UI thread.
        /// </summary>
        private void OnGetReceivablesInvoiceByKeyOperationCompleted(object arg) {
            // With no subscriber at completion time, the result, any error and the cancellation
            // flag are all discarded, and nothing is thrown anywhere.
            if ((this.GetReceivablesInvoiceByKeyCompleted != null)) {
                // The completion data arrives typed as object, so the cast restores it. Results
                // holds the deserialized reply and Error holds any exception raised during the
                // call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the same four values, so subscribers read a typed result
                // instead of indexing an object array. The sender is this client, so one handler
                // can serve several client instances.
                this.GetReceivablesInvoiceByKeyCompleted(this, new GetReceivablesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is sent as the SOAPAction header. Wrapped means both parameters travel
        /// as child elements of one element named after the operation in the request namespace.
        /// Literal means they are written by plain XML schema rules. These values have to agree
        /// with the service's contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDebitMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDebitMemo GetReceivablesDebitMemoByKey(ReceivablesDocumentKey key, Context context) {
            // Blocks until the response arrives. The name string must equal this method's name,
            // because the base class finds the method's SOAP metadata by that name. The array must
            // list the arguments in parameter order, key then context. A SOAP fault surfaces here
            // as a SoapException.
            object[] results = this.Invoke("GetReceivablesDebitMemoByKey", new object[] {
                        key,
                        context});
            // The operation's return value is the first element of the results. If the reply
            // carries no debit memo, the cast passes null through, so callers should test for it.
            return ((ReceivablesDebitMemo)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state, so the completed event cannot
        /// tell this call apart from other calls by state.
        /// </summary>
        public void GetReceivablesDebitMemoByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesDebitMemoByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome is delivered only through
        /// GetReceivablesDebitMemoByKeyCompleted. userState comes back unchanged in the event args,
        /// which is how a caller matches a reply to its request when several are in flight.
        /// </summary>
        public void GetReceivablesDebitMemoByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // The delegate is created once and kept in the field, so every later async call of
            // this operation reuses the same delegate bound to this instance.
            if ((this.GetReceivablesDebitMemoByKeyOperationCompleted == null)) {
                this.GetReceivablesDebitMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDebitMemoByKeyOperationCompleted);
            }
            // Sends the same operation name and argument array as the blocking call. Network and
            // SOAP failures are not thrown here; they come back later as Error in the completed
            // event.
            this.InvokeAsync("GetReceivablesDebitMemoByKey", new object[] {
                        key,
                        context}, this.GetReceivablesDebitMemoByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the debit memo call finishes and mirrors the invoice handler above: nothing is
        /// raised without a subscriber.
        /// </summary>
        private void OnGetReceivablesDebitMemoByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesDebitMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing Error and Cancelled through lets subscribers check both before reading
                // the typed result.
                this.GetReceivablesDebitMemoByKeyCompleted(this, new GetReceivablesDebitMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// For example, the request body becomes a single GetReceivablesServiceRepairByKey element
        /// in the request namespace, holding a key child and a context child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesServiceRepairByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesServiceRepair GetReceivablesServiceRepairByKey(ReceivablesDocumentKey key, Context context) {
            // Uses the same ReceivablesDocumentKey type as the invoice, debit memo and other
            // document lookups. The operation name alone selects which kind of document is
            // fetched.
            object[] results = this.Invoke("GetReceivablesServiceRepairByKey", new object[] {
                        key,
                        context});
            // The reply is deserialized against this method's declared return type, so the cast
            // matches the object it gets. An empty reply gives null.
            return ((ReceivablesServiceRepair)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state; see the three-argument overload for how replies are
        /// delivered.
        /// </summary>
        public void GetReceivablesServiceRepairByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesServiceRepairByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking form of the service repair lookup. The result arrives through
        /// GetReceivablesServiceRepairByKeyCompleted, not through a return value.
        /// </summary>
        public void GetReceivablesServiceRepairByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // The null test makes the delegate allocation happen only on the first async call for
            // this operation on this client.
            if ((this.GetReceivablesServiceRepairByKeyOperationCompleted == null)) {
                this.GetReceivablesServiceRepairByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesServiceRepairByKeyOperationCompleted);
            }
            // The callback passed here is the stored field, which is what routes completion to
            // OnGetReceivablesServiceRepairByKeyOperationCompleted.
            this.InvokeAsync("GetReceivablesServiceRepairByKey", new object[] {
                        key,
                        context}, this.GetReceivablesServiceRepairByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion data for the service repair call and raises its typed
        /// event when a subscriber exists.
        /// </summary>
        private void OnGetReceivablesServiceRepairByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesServiceRepairByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesServiceRepairByKeyCompleted(this, new GetReceivablesServiceRepairByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same action, namespace and binding layout as the other lookups; only the operation
        /// segment of the action string changes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesFinanceChargeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesFinanceCharge GetReceivablesFinanceChargeByKey(ReceivablesDocumentKey key, Context context) {
            // Synchronous finance charge lookup. If the operation name string and the method name
            // drift apart, the base class cannot find the method's metadata.
            object[] results = this.Invoke("GetReceivablesFinanceChargeByKey", new object[] {
                        key,
                        context});
            // Null when the reply has no finance charge; otherwise the deserialized
            // ReceivablesFinanceCharge.
            return ((ReceivablesFinanceCharge)(results[0]));
        }
        
        /// <summary>
        /// Null user state, so replies from overlapping calls through this overload cannot be
        /// matched by state.
        /// </summary>
        public void GetReceivablesFinanceChargeByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesFinanceChargeByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Starts the finance charge lookup without blocking the calling thread.
        /// </summary>
        public void GetReceivablesFinanceChargeByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // The callback is built lazily and kept for the life of the client, bound to this
            // instance's handler.
            if ((this.GetReceivablesFinanceChargeByKeyOperationCompleted == null)) {
                this.GetReceivablesFinanceChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesFinanceChargeByKeyOperationCompleted);
            }
            // Argument order matches the blocking call: key first, then context.
            this.InvokeAsync("GetReceivablesFinanceChargeByKey", new object[] {
                        key,
                        context}, this.GetReceivablesFinanceChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Finance charge completion handler; completion data is discarded if
        /// GetReceivablesFinanceChargeByKeyCompleted has no subscriber.
        /// </summary>
        private void OnGetReceivablesFinanceChargeByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesFinanceChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesFinanceChargeByKeyCompleted(this, new GetReceivablesFinanceChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the warranty lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesWarrantyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesWarranty GetReceivablesWarrantyByKey(ReceivablesDocumentKey key, Context context) {
            // Blocking warranty lookup using the shared receivables document key type.
            object[] results = this.Invoke("GetReceivablesWarrantyByKey", new object[] {
                        key,
                        context});
            // First result element cast to ReceivablesWarranty; null passes through unchanged.
            return ((ReceivablesWarranty)(results[0]));
        }
        
        /// <summary>
        /// Shorthand for the three-argument overload with no user state.
        /// </summary>
        public void GetReceivablesWarrantyByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesWarrantyByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking warranty lookup whose outcome is reported through
        /// GetReceivablesWarrantyByKeyCompleted.
        /// </summary>
        public void GetReceivablesWarrantyByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // The delegate is created on first use so repeated calls share one callback.
            if ((this.GetReceivablesWarrantyByKeyOperationCompleted == null)) {
                this.GetReceivablesWarrantyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesWarrantyByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesWarrantyByKey", new object[] {
                        key,
                        context}, this.GetReceivablesWarrantyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the warranty call's completion data into typed event args for subscribers.
        /// </summary>
        private void OnGetReceivablesWarrantyByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesWarrantyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesWarrantyByKeyCompleted(this, new GetReceivablesWarrantyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the credit memo lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesCreditMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesCreditMemo GetReceivablesCreditMemoByKey(ReceivablesDocumentKey key, Context context) {
            // Blocking credit memo lookup; throws on transport failure or SOAP fault instead of
            // returning a status.
            object[] results = this.Invoke("GetReceivablesCreditMemoByKey", new object[] {
                        key,
                        context});
            // Returns the credit memo, or null when the reply carries none.
            return ((ReceivablesCreditMemo)(results[0]));
        }
        
        /// <summary>
        /// Null user state overload for the credit memo lookup.
        /// </summary>
        public void GetReceivablesCreditMemoByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesCreditMemoByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking credit memo lookup; the user state must be unique if the caller needs to
        /// match overlapping replies.
        /// </summary>
        public void GetReceivablesCreditMemoByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            if ((this.GetReceivablesCreditMemoByKeyOperationCompleted == null)) {
                this.GetReceivablesCreditMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesCreditMemoByKeyOperationCompleted);
            }
            // Failures are reported as Error in the completed event rather than thrown from this
            // call.
            this.InvokeAsync("GetReceivablesCreditMemoByKey", new object[] {
                        key,
                        context}, this.GetReceivablesCreditMemoByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetReceivablesCreditMemoByKeyCompleted with the typed result when subscribed.
        /// </summary>
        private void OnGetReceivablesCreditMemoByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesCreditMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesCreditMemoByKeyCompleted(this, new GetReceivablesCreditMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the return document lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesReturn GetReceivablesReturnByKey(ReceivablesDocumentKey key, Context context) {
            // Blocking lookup of a receivables return document by the shared document key.
            object[] results = this.Invoke("GetReceivablesReturnByKey", new object[] {
                        key,
                        context});
            // Null passes through the cast when no return document is in the reply.
            return ((ReceivablesReturn)(results[0]));
        }
        
        public void GetReceivablesReturnByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesReturnByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking return document lookup reported through GetReceivablesReturnByKeyCompleted.
        /// </summary>
        public void GetReceivablesReturnByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // Lazy creation of the callback so each later call reuses it.
            if ((this.GetReceivablesReturnByKeyOperationCompleted == null)) {
                this.GetReceivablesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesReturnByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesReturnByKey", new object[] {
                        key,
                        context}, this.GetReceivablesReturnByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the return document lookup.
        /// </summary>
        private void OnGetReceivablesReturnByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesReturnByKeyCompleted(this, new GetReceivablesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the cash receipt lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCashReceiptByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CashReceipt GetCashReceiptByKey(ReceivablesDocumentKey key, Context context) {
            // A cash receipt is looked up by the same ReceivablesDocumentKey type as the other
            // receivables documents.
            object[] results = this.Invoke("GetCashReceiptByKey", new object[] {
                        key,
                        context});
            // The cast yields the CashReceipt, or null for an empty reply.
            return ((CashReceipt)(results[0]));
        }
        
        public void GetCashReceiptByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetCashReceiptByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking cash receipt lookup; the result is delivered through
        /// GetCashReceiptByKeyCompleted.
        /// </summary>
        public void GetCashReceiptByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            if ((this.GetCashReceiptByKeyOperationCompleted == null)) {
                this.GetCashReceiptByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashReceiptByKeyOperationCompleted);
            }
            // Same operation name and argument order as the blocking form.
            this.InvokeAsync("GetCashReceiptByKey", new object[] {
                        key,
                        context}, this.GetCashReceiptByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the cash receipt call; it does nothing if the event has no
        /// subscriber.
        /// </summary>
        private void OnGetCashReceiptByKeyOperationCompleted(object arg) {
            if ((this.GetCashReceiptByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCashReceiptByKeyCompleted(this, new GetCashReceiptByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the customer summary lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerReceivablesSummaryByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerReceivablesSummary GetCustomerReceivablesSummaryByKey(CustomerKey key, Context context) {
            // Unlike the document lookups, this one is keyed by a CustomerKey and returns a
            // per-customer summary rather than a document.
            object[] results = this.Invoke("GetCustomerReceivablesSummaryByKey", new object[] {
                        key,
                        context});
            // Null passes through if the reply holds no summary.
            return ((CustomerReceivablesSummary)(results[0]));
        }
        
        public void GetCustomerReceivablesSummaryByKeyAsync(CustomerKey key, Context context) {
            this.GetCustomerReceivablesSummaryByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking customer summary lookup, reported through
        /// GetCustomerReceivablesSummaryByKeyCompleted.
        /// </summary>
        public void GetCustomerReceivablesSummaryByKeyAsync(CustomerKey key, Context context, object userState) {
            if ((this.GetCustomerReceivablesSummaryByKeyOperationCompleted == null)) {
                this.GetCustomerReceivablesSummaryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerReceivablesSummaryByKeyOperationCompleted);
            }
            // Argument array built the same way as the blocking form: customer key, then context.
            this.InvokeAsync("GetCustomerReceivablesSummaryByKey", new object[] {
                        key,
                        context}, this.GetCustomerReceivablesSummaryByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the customer summary completion data into typed args and raises the event when
        /// subscribed.
        /// </summary>
        private void OnGetCustomerReceivablesSummaryByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerReceivablesSummaryByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerReceivablesSummaryByKeyCompleted(this, new GetCustomerReceivablesSummaryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the posted vendor payment lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPostedPayablesVendorPaymentsByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PostedPayablesVendorPayment GetPostedPayablesVendorPaymentsByKey(PayablesDocumentKey key, Context context) {
            // The only call in this group keyed by a PayablesDocumentKey. It returns a single
            // PostedPayablesVendorPayment.
            object[] results = this.Invoke("GetPostedPayablesVendorPaymentsByKey", new object[] {
                        key,
                        context});
            // The first element is cast to one payment object, not an array; null if absent.
            return ((PostedPayablesVendorPayment)(results[0]));
        }
        
        public void GetPostedPayablesVendorPaymentsByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPostedPayablesVendorPaymentsByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Nonblocking payment lookup reported through
        /// GetPostedPayablesVendorPaymentsByKeyCompleted.
        /// </summary>
        public void GetPostedPayablesVendorPaymentsByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            if ((this.GetPostedPayablesVendorPaymentsByKeyOperationCompleted == null)) {
                this.GetPostedPayablesVendorPaymentsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPostedPayablesVendorPaymentsByKeyOperationCompleted);
            }
            // Uses the stored callback so completion reaches
            // OnGetPostedPayablesVendorPaymentsByKeyOperationCompleted.
            this.InvokeAsync("GetPostedPayablesVendorPaymentsByKey", new object[] {
                        key,
                        context}, this.GetPostedPayablesVendorPaymentsByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the vendor payment call.
        /// </summary>
        private void OnGetPostedPayablesVendorPaymentsByKeyOperationCompleted(object arg) {
            if ((this.GetPostedPayablesVendorPaymentsByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPostedPayablesVendorPaymentsByKeyCompleted(this, new GetPostedPayablesVendorPaymentsByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The list operations take a criteria object in place of a key; the criteria is serialized
        /// as the first child of the wrapped request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDocumentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDocumentSummary[] GetReceivablesDocumentList(ReceivablesDocumentCriteria criteria, Context context) {
            // Blocking search over receivables documents matching the criteria.
            object[] results = this.Invoke("GetReceivablesDocumentList", new object[] {
                        criteria,
                        context});
            // The cast is to an array type, so every matching summary arrives in this one
            // response; no paging is done here. A reply with no list gives null.
            return ((ReceivablesDocumentSummary[])(results[0]));
        }
        
        public void GetReceivablesDocumentListAsync(ReceivablesDocumentCriteria criteria, Context context) {
            this.GetReceivablesDocumentListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Nonblocking document list search; the array arrives through
        /// GetReceivablesDocumentListCompleted.
        /// </summary>
        public void GetReceivablesDocumentListAsync(ReceivablesDocumentCriteria criteria, Context context, object userState) {
            if ((this.GetReceivablesDocumentListOperationCompleted == null)) {
                this.GetReceivablesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDocumentListOperationCompleted);
            }
            // Criteria then context, in the same order as the blocking call.
            this.InvokeAsync("GetReceivablesDocumentList", new object[] {
                        criteria,
                        context}, this.GetReceivablesDocumentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the document list search.
        /// </summary>
        private void OnGetReceivablesDocumentListOperationCompleted(object arg) {
            if ((this.GetReceivablesDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesDocumentListCompleted(this, new GetReceivablesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the invoice list search.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesInvoiceSummary[] GetReceivablesInvoiceList(ReceivablesInvoiceCriteria criteria, Context context) {
            // Invoice search with invoice-specific criteria; returns invoice summaries rather than
            // full invoices.
            object[] results = this.Invoke("GetReceivablesInvoiceList", new object[] {
                        criteria,
                        context});
            // Whole invoice summary array from the first result element, or null.
            return ((ReceivablesInvoiceSummary[])(results[0]));
        }
        
        public void GetReceivablesInvoiceListAsync(ReceivablesInvoiceCriteria criteria, Context context) {
            this.GetReceivablesInvoiceListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Nonblocking invoice search reported through GetReceivablesInvoiceListCompleted.
        /// </summary>
        public void GetReceivablesInvoiceListAsync(ReceivablesInvoiceCriteria criteria, Context context, object userState) {
            if ((this.GetReceivablesInvoiceListOperationCompleted == null)) {
                this.GetReceivablesInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesInvoiceListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesInvoiceList", new object[] {
                        criteria,
                        context}, this.GetReceivablesInvoiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the invoice list event with typed args when subscribed.
        /// </summary>
        private void OnGetReceivablesInvoiceListOperationCompleted(object arg) {
            if ((this.GetReceivablesInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesInvoiceListCompleted(this, new GetReceivablesInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the debit memo list search.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDebitMemoList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDebitMemoSummary[] GetReceivablesDebitMemoList(ReceivablesDebitMemoCriteria criteria, Context context) {
            // Debit memo search; the criteria type is specific to debit memos.
            object[] results = this.Invoke("GetReceivablesDebitMemoList", new object[] {
                        criteria,
                        context});
            // Summary array or null, cast from the first result element.
            return ((ReceivablesDebitMemoSummary[])(results[0]));
        }
        
        public void GetReceivablesDebitMemoListAsync(ReceivablesDebitMemoCriteria criteria, Context context) {
            this.GetReceivablesDebitMemoListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Nonblocking debit memo search reported through GetReceivablesDebitMemoListCompleted.
        /// </summary>
        public void GetReceivablesDebitMemoListAsync(ReceivablesDebitMemoCriteria criteria, Context context, object userState) {
            if ((this.GetReceivablesDebitMemoListOperationCompleted == null)) {
                this.GetReceivablesDebitMemoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDebitMemoListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesDebitMemoList", new object[] {
                        criteria,
                        context}, this.GetReceivablesDebitMemoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the debit memo list search.
        /// </summary>
        private void OnGetReceivablesDebitMemoListOperationCompleted(object arg) {
            if ((this.GetReceivablesDebitMemoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesDebitMemoListCompleted(this, new GetReceivablesDebitMemoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction and wrapped element name for the service repair list search.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesServiceRepairList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesServiceRepairSummary[] GetReceivablesServiceRepairList(ReceivablesServiceRepairCriteria criteria, Context context) {
            // Blocking service repair search using service-repair-specific criteria.
            object[] results = this.Invoke("GetReceivablesServiceRepairList", new object[] {
                        criteria,
                        context});
            // Returns the summaries as one array, or null when the reply has none.
            return ((ReceivablesServiceRepairSummary[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the three-argument overload, so overlapping searches started
        /// here cannot be told apart by state in the completed event.
        /// </summary>
        public void GetReceivablesServiceRepairListAsync(ReceivablesServiceRepairCriteria criteria, Context context) {
            this.GetReceivablesServiceRepairListAsync(criteria, context, null);
        }
    }
}
