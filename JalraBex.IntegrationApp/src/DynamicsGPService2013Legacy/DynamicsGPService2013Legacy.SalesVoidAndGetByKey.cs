/*
 * Wraps calls to a remote SOAP service for sales documents, exposing each operation in three forms
 * that share per-operation state. The synchronous method passes the operation name and an argument
 * array to Invoke and blocks for the reply. The asynchronous overloads create a SendOrPostCallback
 * field on first use and pass it to InvokeAsync. The private completion handler then turns the
 * library's InvokeCompletedEventArgs into event arguments and raises the operation's event. Void
 * and delete operations take a key, context and policy and return nothing, while the lookups take
 * a key and context and return one typed object.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the asynchronous fulfillment-order delete. InvokeAsync calls it
        /// with the library's InvokeCompletedEventArgs boxed as object.
        /// </summary>
        private void OnDeleteSalesFulfillmentOrderOperationCompleted(object arg) {
                // With no subscriber the outcome is dropped, including any error, so a caller that
                // never subscribes cannot learn whether the delete failed.
                if ((this.DeleteSalesFulfillmentOrderCompleted != null)) {
                    // The cast relies on InvokeAsync always passing InvokeCompletedEventArgs to
                    // the callback; any other object would raise InvalidCastException here.
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // The plain AsyncCompletedEventArgs carries no result because the delete
                    // returns nothing; only the error, the cancel flag and the caller's state
                    // object are passed on.
                    this.DeleteSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesQuote(SalesDocumentKey key, Context context, Policy policy) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly. The array elements must follow the parameter order:
            // key, context, policy. A server fault is thrown from Invoke as an exception, and the
            // returned array is ignored because the operation has no return value.
            this.Invoke("DeleteSalesQuote", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void DeleteSalesQuoteAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Shorter overload that forwards with a null state object, so the completion event
            // will report null as UserState.
            this.DeleteSalesQuoteAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void DeleteSalesQuoteAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // The callback delegate is built only on the first asynchronous call and then reused,
            // so every DeleteSalesQuoteAsync call completes through the same handler.
            if ((this.DeleteSalesQuoteOperationCompleted == null)) {
                this.DeleteSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesQuoteOperationCompleted);
            }
            // InvokeAsync returns at once. The same argument order and operation name rules as the
            // synchronous form apply, and the state object comes back unchanged in the completion
            // event so a caller can tell overlapping requests apart.
            this.InvokeAsync("DeleteSalesQuote", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesQuoteOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous quote delete finishes and forwards the outcome to
        /// DeleteSalesQuoteCompleted subscribers.
        /// </summary>
        private void OnDeleteSalesQuoteOperationCompleted(object arg) {
            if ((this.DeleteSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed. Subscribers should check it, and
                // Cancelled, before treating the quote as deleted.
                this.DeleteSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesOrder(SalesDocumentKey key, Context context, Policy policy) {
            // Sends a void request for the order named by key. Nothing comes back, so success is
            // known only by the absence of an exception.
            this.Invoke("VoidSalesOrder", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void VoidSalesOrderAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Convenience overload; it is the same as calling the four-argument form with a null
            // state object.
            this.VoidSalesOrderAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void VoidSalesOrderAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // Lazy setup of the shared completion delegate, in the same way as the other
            // asynchronous operations in this class.
            if ((this.VoidSalesOrderOperationCompleted == null)) {
                this.VoidSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesOrderOperationCompleted);
            }
            // The third element, policy, is sent exactly as given; a null policy is passed to the
            // serializer unchanged rather than replaced here.
            this.InvokeAsync("VoidSalesOrder", new object[] {
                        key,
                        context,
                        policy}, this.VoidSalesOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for VoidSalesOrderAsync, invoked by the protocol base class once the
        /// reply or an error is in.
        /// </summary>
        private void OnVoidSalesOrderOperationCompleted(object arg) {
            if ((this.VoidSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with the same outcome fields as the delete handlers, since a void
                // operation also has no result value.
                this.VoidSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesInvoice(SalesDocumentKey key, Context context, Policy policy) {
            // Synchronous invoice void; it blocks the calling thread until the service replies or
            // the request fails.
            this.Invoke("VoidSalesInvoice", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void VoidSalesInvoiceAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Forwards with a null state object; callers that issue several concurrent invoice
            // voids need the four-argument form to tell the completions apart.
            this.VoidSalesInvoiceAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void VoidSalesInvoiceAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // The field is checked before use so that a delegate is allocated only once per client
            // instance rather than on every call.
            if ((this.VoidSalesInvoiceOperationCompleted == null)) {
                this.VoidSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesInvoiceOperationCompleted);
            }
            // The operation name string selects both the SOAP action and the metadata, so it must
            // stay equal to the synchronous method's name.
            this.InvokeAsync("VoidSalesInvoice", new object[] {
                        key,
                        context,
                        policy}, this.VoidSalesInvoiceOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the library callback to the VoidSalesInvoiceCompleted event.
        /// </summary>
        private void OnVoidSalesInvoiceOperationCompleted(object arg) {
            if ((this.VoidSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object passed to VoidSalesInvoiceAsync, or null when the
                // three-argument overload was used.
                this.VoidSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesReturn(SalesDocumentKey key, Context context, Policy policy) {
            // Voids the return identified by key. Argument order in the array is key, context,
            // policy, which matches the method signature.
            this.Invoke("VoidSalesReturn", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void VoidSalesReturnAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Null state object; the completion event is still raised, but with nothing to
            // identify which call it belongs to.
            this.VoidSalesReturnAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void VoidSalesReturnAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // First call creates and caches the callback; later calls skip this branch.
            if ((this.VoidSalesReturnOperationCompleted == null)) {
                this.VoidSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesReturnOperationCompleted);
            }
            // Starts the request without blocking. Any failure, including a SOAP fault, arrives
            // through the completion event rather than as an exception here.
            this.InvokeAsync("VoidSalesReturn", new object[] {
                        key,
                        context,
                        policy}, this.VoidSalesReturnOperationCompleted, userState);
        }

        /// <summary>
        /// Handler for the asynchronous return void; it does nothing when no one subscribes to
        /// VoidSalesReturnCompleted.
        /// </summary>
        private void OnVoidSalesReturnOperationCompleted(object arg) {
            if ((this.VoidSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards error, cancellation and state; no Results are read because the
                // operation has no return value.
                this.VoidSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesBackorder(SalesDocumentKey key, Context context, Policy policy) {
            // Blocking backorder void; same request shape as the other void operations: a key,
            // context and policy with no response payload.
            this.Invoke("VoidSalesBackorder", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void VoidSalesBackorderAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Delegates to the overload that takes a state object, passing null.
            this.VoidSalesBackorderAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void VoidSalesBackorderAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // Caches the completion delegate on first use so repeated backorder voids share one
            // callback instance.
            if ((this.VoidSalesBackorderOperationCompleted == null)) {
                this.VoidSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesBackorderOperationCompleted);
            }
            // Queues the request. The cached delegate routes its completion to
            // OnVoidSalesBackorderOperationCompleted.
            this.InvokeAsync("VoidSalesBackorder", new object[] {
                        key,
                        context,
                        policy}, this.VoidSalesBackorderOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the library's completion data for the backorder void into the public event.
        /// </summary>
        private void OnVoidSalesBackorderOperationCompleted(object arg) {
            if ((this.VoidSalesBackorderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive this client as the sender, so one handler can serve several
                // client instances.
                this.VoidSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesQuote(SalesDocumentKey key, Context context, Policy policy) {
            // Synchronous quote void; the operation name and the array order must line up with
            // this method's name and parameters for Invoke to bind them.
            this.Invoke("VoidSalesQuote", new object[] {
                        key,
                        context,
                        policy});
        }

        /// <remarks/>
        public void VoidSalesQuoteAsync(SalesDocumentKey key, Context context, Policy policy) {
            // Forwards with a null state object.
            this.VoidSalesQuoteAsync(key, context, policy, null);
        }

        /// <remarks/>
        public void VoidSalesQuoteAsync(SalesDocumentKey key, Context context, Policy policy, object userState) {
            // On the first asynchronous quote void, the cached delegate is still null and is
            // created here.
            if ((this.VoidSalesQuoteOperationCompleted == null)) {
                this.VoidSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesQuoteOperationCompleted);
            }
            // Hands the three arguments and the cached callback to the base class, which sends the
            // request and later calls the callback.
            this.InvokeAsync("VoidSalesQuote", new object[] {
                        key,
                        context,
                        policy}, this.VoidSalesQuoteOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the asynchronous quote void.
        /// </summary>
        private void OnVoidSalesQuoteOperationCompleted(object arg) {
            if ((this.VoidSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Last of the void and delete handlers. Like the others it passes no result, only
                // the outcome flags and state.
                this.VoidSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesOrder GetSalesOrderByKey(SalesDocumentKey key, Context context) {
            // Lookups send only key and context. There is no policy for a read, so the argument
            // array has two elements in signature order.
            object[] results = this.Invoke("GetSalesOrderByKey", new object[] {
                        key,
                        context});
            // Element 0 of the results array is the deserialized return value. If the reply is
            // empty the method returns null, and if the reply holds another type the cast throws
            // InvalidCastException.
            return ((SalesOrder)(results[0]));
        }

        /// <remarks/>
        public void GetSalesOrderByKeyAsync(SalesDocumentKey key, Context context) {
            // Starts the order lookup with a null state object; the order itself is delivered
            // through GetSalesOrderByKeyCompleted.
            this.GetSalesOrderByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesOrderByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // The delegate is built on first use and kept, so every asynchronous order lookup ends
            // in OnGetSalesOrderByKeyOperationCompleted.
            if ((this.GetSalesOrderByKeyOperationCompleted == null)) {
                this.GetSalesOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesOrderByKeyOperationCompleted);
            }
            // Returns immediately; the fetched order is available only in the completion event,
            // never as a return value.
            this.InvokeAsync("GetSalesOrderByKey", new object[] {
                        key,
                        context}, this.GetSalesOrderByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the result of an asynchronous order lookup to subscribers.
        /// </summary>
        private void OnGetSalesOrderByKeyOperationCompleted(object arg) {
            if ((this.GetSalesOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void handlers, this one passes invokeArgs.Results into the typed
                // event arguments so subscribers can read the fetched order from them.
                this.GetSalesOrderByKeyCompleted(this, new GetSalesOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesInvoice GetSalesInvoiceByKey(SalesDocumentKey key, Context context) {
            // Fetches one invoice by key; a fault such as an unknown key is thrown as an exception
            // from Invoke.
            object[] results = this.Invoke("GetSalesInvoiceByKey", new object[] {
                        key,
                        context});
            // Returns the first reply value cast to SalesInvoice; a null reply value is returned
            // as null.
            return ((SalesInvoice)(results[0]));
        }

        /// <remarks/>
        public void GetSalesInvoiceByKeyAsync(SalesDocumentKey key, Context context) {
            // Null state object overload for the invoice lookup.
            this.GetSalesInvoiceByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesInvoiceByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // Same lazy, one-time creation of the completion callback as the other operations.
            if ((this.GetSalesInvoiceByKeyOperationCompleted == null)) {
                this.GetSalesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesInvoiceByKeyOperationCompleted);
            }
            // The name passed here must match GetSalesInvoiceByKey, which is where the base class
            // reads the SOAP action and namespaces.
            this.InvokeAsync("GetSalesInvoiceByKey", new object[] {
                        key,
                        context}, this.GetSalesInvoiceByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetSalesInvoiceByKeyCompleted when the asynchronous invoice lookup ends.
        /// </summary>
        private void OnGetSalesInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetSalesInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on unchanged. When Error is set, the array does
                // not hold a usable invoice.
                this.GetSalesInvoiceByKeyCompleted(this, new GetSalesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesReturn GetSalesReturnByKey(SalesDocumentKey key, Context context) {
            // Return lookup by key; it blocks until the service answers.
            object[] results = this.Invoke("GetSalesReturnByKey", new object[] {
                        key,
                        context});
            // The cast assumes the service returns a return document in slot 0.
            return ((SalesReturn)(results[0]));
        }

        /// <remarks/>
        public void GetSalesReturnByKeyAsync(SalesDocumentKey key, Context context) {
            // Forwards to the state-object overload with null.
            this.GetSalesReturnByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesReturnByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // Creates the callback once per client instance.
            if ((this.GetSalesReturnByKeyOperationCompleted == null)) {
                this.GetSalesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesReturnByKeyOperationCompleted);
            }
            // Starts the return lookup. Both the error and the result arrive through the
            // completion event.
            this.InvokeAsync("GetSalesReturnByKey", new object[] {
                        key,
                        context}, this.GetSalesReturnByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion bridge for the asynchronous return lookup.
        /// </summary>
        private void OnGetSalesReturnByKeyOperationCompleted(object arg) {
            if ((this.GetSalesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get typed event arguments built from the results array together with
                // the standard outcome fields.
                this.GetSalesReturnByKeyCompleted(this, new GetSalesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesBackorderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesBackorder GetSalesBackorderByKey(SalesDocumentKey key, Context context) {
            // Backorder lookup. The two-element argument array follows the same key and context
            // order as the other lookups.
            object[] results = this.Invoke("GetSalesBackorderByKey", new object[] {
                        key,
                        context});
            // Slot 0 holds the backorder. If the reply had no element for it, null is returned.
            return ((SalesBackorder)(results[0]));
        }

        /// <remarks/>
        public void GetSalesBackorderByKeyAsync(SalesDocumentKey key, Context context) {
            // Null state object overload for the backorder lookup.
            this.GetSalesBackorderByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesBackorderByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // Caches the backorder lookup callback on the first asynchronous call.
            if ((this.GetSalesBackorderByKeyOperationCompleted == null)) {
                this.GetSalesBackorderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesBackorderByKeyOperationCompleted);
            }
            // Starts the request; the caller's state object is carried through to the completion
            // event.
            this.InvokeAsync("GetSalesBackorderByKey", new object[] {
                        key,
                        context}, this.GetSalesBackorderByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the backorder lookup's completion into GetSalesBackorderByKeyCompleted.
        /// </summary>
        private void OnGetSalesBackorderByKeyOperationCompleted(object arg) {
            if ((this.GetSalesBackorderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event receives both the results and any error; subscribers should check
                // Error first.
                this.GetSalesBackorderByKeyCompleted(this, new GetSalesBackorderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesFulfillmentOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesFulfillmentOrder GetSalesFulfillmentOrderByKey(SalesDocumentKey key, Context context) {
            // Fulfillment-order lookup by key; it has the same blocking behaviour and exception
            // behaviour as the other synchronous lookups.
            object[] results = this.Invoke("GetSalesFulfillmentOrderByKey", new object[] {
                        key,
                        context});
            // Casts the first reply element to SalesFulfillmentOrder.
            return ((SalesFulfillmentOrder)(results[0]));
        }

        /// <remarks/>
        public void GetSalesFulfillmentOrderByKeyAsync(SalesDocumentKey key, Context context) {
            // Forwards with a null state object.
            this.GetSalesFulfillmentOrderByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesFulfillmentOrderByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // One-time callback creation for fulfillment-order lookups.
            if ((this.GetSalesFulfillmentOrderByKeyOperationCompleted == null)) {
                this.GetSalesFulfillmentOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesFulfillmentOrderByKeyOperationCompleted);
            }
            // Starts the asynchronous fulfillment-order lookup and returns before any reply
            // arrives.
            this.InvokeAsync("GetSalesFulfillmentOrderByKey", new object[] {
                        key,
                        context}, this.GetSalesFulfillmentOrderByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the fulfillment-order lookup event when the base class reports completion.
        /// </summary>
        private void OnGetSalesFulfillmentOrderByKeyOperationCompleted(object arg) {
            if ((this.GetSalesFulfillmentOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed event arguments from the reply array so subscribers can read the
                // order from them.
                this.GetSalesFulfillmentOrderByKeyCompleted(this, new GetSalesFulfillmentOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesQuoteByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesQuote GetSalesQuoteByKey(SalesDocumentKey key, Context context) {
            // Quote lookup; it takes the same key and context pair as the other sales document
            // lookups.
            object[] results = this.Invoke("GetSalesQuoteByKey", new object[] {
                        key,
                        context});
            // Returns slot 0 cast to SalesQuote, or null if the reply held nothing there.
            return ((SalesQuote)(results[0]));
        }

        /// <remarks/>
        public void GetSalesQuoteByKeyAsync(SalesDocumentKey key, Context context) {
            // Null state object overload for the quote lookup.
            this.GetSalesQuoteByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesQuoteByKeyAsync(SalesDocumentKey key, Context context, object userState) {
            // Lazily creates and then reuses the quote lookup callback.
            if ((this.GetSalesQuoteByKeyOperationCompleted == null)) {
                this.GetSalesQuoteByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesQuoteByKeyOperationCompleted);
            }
            // The result is available only in GetSalesQuoteByKeyCompleted, not from this call.
            this.InvokeAsync("GetSalesQuoteByKey", new object[] {
                        key,
                        context}, this.GetSalesQuoteByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the asynchronous quote lookup.
        /// </summary>
        private void OnGetSalesQuoteByKeyOperationCompleted(object arg) {
            if ((this.GetSalesQuoteByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply array and outcome fields to the typed event arguments.
                this.GetSalesQuoteByKeyCompleted(this, new GetSalesQuoteByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesProcessHoldSetupByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesProcessHoldSetup GetSalesProcessHoldSetupByKey(SalesProcessHoldSetupKey key, Context context) {
            // Unlike the document lookups, this operation takes its own key type, a hold setup
            // key, not a sales document key.
            object[] results = this.Invoke("GetSalesProcessHoldSetupByKey", new object[] {
                        key,
                        context});
            // The first reply element is cast to SalesProcessHoldSetup and returned.
            return ((SalesProcessHoldSetup)(results[0]));
        }

        /// <remarks/>
        public void GetSalesProcessHoldSetupByKeyAsync(SalesProcessHoldSetupKey key, Context context) {
            // Forwards to the overload that takes a state object, passing null.
            this.GetSalesProcessHoldSetupByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalesProcessHoldSetupByKeyAsync(SalesProcessHoldSetupKey key, Context context, object userState) {
            // Builds the hold setup callback once and then keeps it in the field.
            if ((this.GetSalesProcessHoldSetupByKeyOperationCompleted == null)) {
                this.GetSalesProcessHoldSetupByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesProcessHoldSetupByKeyOperationCompleted);
            }
            // Sends the hold setup key and context without blocking; the outcome comes through the
            // completion event.
            this.InvokeAsync("GetSalesProcessHoldSetupByKey", new object[] {
                        key,
                        context}, this.GetSalesProcessHoldSetupByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the hold setup lookup result to subscribers.
        /// </summary>
        private void OnGetSalesProcessHoldSetupByKeyOperationCompleted(object arg) {
            if ((this.GetSalesProcessHoldSetupByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array goes into typed event arguments, in the same way as for the
                // document lookups.
                this.GetSalesProcessHoldSetupByKeyCompleted(this, new GetSalesProcessHoldSetupByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonCommissionsByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalespersonCommissions GetSalespersonCommissionsByKey(SalespersonCommissionsKey key, Context context) {
            // Commissions lookup, keyed by its own commissions key type; it blocks until the reply
            // or a fault arrives.
            object[] results = this.Invoke("GetSalespersonCommissionsByKey", new object[] {
                        key,
                        context});
            // Slot 0 of the reply is cast to SalespersonCommissions.
            return ((SalespersonCommissions)(results[0]));
        }

        /// <remarks/>
        public void GetSalespersonCommissionsByKeyAsync(SalespersonCommissionsKey key, Context context) {
            // Null state object overload for the commissions lookup.
            this.GetSalespersonCommissionsByKeyAsync(key, context, null);
        }

        /// <remarks/>
        public void GetSalespersonCommissionsByKeyAsync(SalespersonCommissionsKey key, Context context, object userState) {
            // First asynchronous commissions call creates the callback; later calls reuse it.
            if ((this.GetSalespersonCommissionsByKeyOperationCompleted == null)) {
                this.GetSalespersonCommissionsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonCommissionsByKeyOperationCompleted);
            }
            // Starts the commissions lookup. The cached delegate decides which handler receives
            // the completion.
            this.InvokeAsync("GetSalespersonCommissionsByKey", new object[] {
                        key,
                        context}, this.GetSalespersonCommissionsByKeyOperationCompleted, userState);
        }
    }
}
