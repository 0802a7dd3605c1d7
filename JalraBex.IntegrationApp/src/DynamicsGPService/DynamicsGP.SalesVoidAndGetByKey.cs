/*
 * Exposes the service's sales delete, void and get-by-key operations as methods on a
 * SoapHttpClientProtocol client, and gives each operation a synchronous form and an event-based
 * asynchronous form. The synchronous methods put their arguments into an object array and pass it
 * to Invoke. Invoke builds a document/literal wrapped request from the method's SoapDocumentMethod
 * attribute, sends it, and for get operations returns the first element of the reply. The
 * asynchronous methods create one SendOrPostCallback per operation the first time they run, reuse
 * it, and start InvokeAsync with it. A private On...OperationCompleted handler later turns the
 * framework's InvokeCompletedEventArgs into that operation's own completion event. Delete and void
 * operations send a key, a Context and a Policy and return nothing, while get operations send a
 * key and a Context and return a typed object.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesFulfillmentOrder(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name exactly. The array must list the arguments in parameter
            // order, because the serializer pairs them with the method's parameters by position. A
            // server fault reaches the caller as a SoapException, and on success nothing is
            // returned.
            this.Invoke("DeleteSalesFulfillmentOrder", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteSalesFulfillmentOrderAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // Passing null as userState attaches no caller token, so the completion event carries
            // a null UserState and cannot tell this call apart from another started the same way.
            this.DeleteSalesFulfillmentOrderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesFulfillmentOrderAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The callback is created only on the first asynchronous call and reused after that,
            // so every DeleteSalesFulfillmentOrder completion on this instance goes through the
            // same handler.
            if ((this.DeleteSalesFulfillmentOrderOperationCompleted == null)) {
                // Binds the private handler below, which is the only route from InvokeAsync back
                // to the public completion event.
                this.DeleteSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesFulfillmentOrderOperationCompleted);
            }
            // InvokeAsync returns at once and delivers the reply or failure to the callback later.
            // It posts through the synchronization context captured when the call starts, so under
            // a UI context the handler runs on that UI thread.
            this.InvokeAsync("DeleteSalesFulfillmentOrder", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesFulfillmentOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous DeleteSalesFulfillmentOrder call, receiving the
        /// argument that the base class hands to the callback.
        /// </summary>
        private void OnDeleteSalesFulfillmentOrderOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is discarded without being
            // raised or thrown.
            if ((this.DeleteSalesFulfillmentOrderCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs as the callback argument, so this
                // cast matches what InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to carry, so only Error, Cancelled and UserState
                // are forwarded in plain AsyncCompletedEventArgs. Subscribers must check Error
                // before treating the delete as done.
                this.DeleteSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesQuote(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Same request shape as the fulfillment-order delete: the key, then the Context, then
            // the Policy. The order must match the parameter list and the name must match the
            // method.
            this.Invoke("DeleteSalesQuote", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteSalesQuoteAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // The null userState makes the completion event's UserState null for calls started
            // through this overload.
            this.DeleteSalesQuoteAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesQuoteAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // Created lazily and kept, so repeated DeleteSalesQuoteAsync calls share one delegate
            // instead of allocating a new one each time.
            if ((this.DeleteSalesQuoteOperationCompleted == null)) {
                this.DeleteSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesQuoteOperationCompleted);
            }
            // Returns before the server answers. The outcome arrives only through
            // DeleteSalesQuoteCompleted, never as a return value or exception here.
            this.InvokeAsync("DeleteSalesQuote", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesQuoteOperationCompleted, userState);
        }
        
        private void OnDeleteSalesQuoteOperationCompleted(object arg) {
            // An unsubscribed event means a failed quote delete goes unnoticed, because nothing
            // else observes the Error.
            if ((this.DeleteSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status travels back: Error, Cancelled and the caller's UserState, wrapped
                // in AsyncCompletedEventArgs since the operation yields no data.
                this.DeleteSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesOrder(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Sends the voiding request for the order identified by key. Invoke blocks until the
            // reply arrives and throws if the service returns a fault.
            this.Invoke("VoidSalesOrder", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidSalesOrderAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // Forwards with a null userState. Use the four-argument overload to tag the call when
            // several voids may be outstanding.
            this.VoidSalesOrderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidSalesOrderAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The null check makes the delegate a one-time creation per client instance, and later
            // calls skip straight to InvokeAsync.
            if ((this.VoidSalesOrderOperationCompleted == null)) {
                this.VoidSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesOrderOperationCompleted);
            }
            // The operation name string must match VoidSalesOrder, because the base class uses it
            // to find the method's SOAP attributes when it builds the request.
            this.InvokeAsync("VoidSalesOrder", new object[] {
                        key,
                        Context,
                        policy}, this.VoidSalesOrderOperationCompleted, userState);
        }
        
        private void OnVoidSalesOrderOperationCompleted(object arg) {
            // Raising is conditional, so a void started with no subscriber attached still runs on
            // the server, but its result is never reported.
            if ((this.VoidSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is null on success. A SOAP fault or transport failure appears here instead
                // of being thrown on the calling thread.
                this.VoidSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesInvoice(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Identical in form to the other void operations, with only the name string and SOAP
            // action differing. A failure surfaces as an exception from Invoke.
            this.Invoke("VoidSalesInvoice", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidSalesInvoiceAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // Delegates to the overload below with no user token.
            this.VoidSalesInvoiceAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidSalesInvoiceAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // Delegate caching: the first asynchronous VoidSalesInvoice call binds the handler,
            // and every later call reuses it.
            if ((this.VoidSalesInvoiceOperationCompleted == null)) {
                this.VoidSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesInvoiceOperationCompleted);
            }
            // The callback field is passed in so the base class can report completion to
            // OnVoidSalesInvoiceOperationCompleted on the captured context.
            this.InvokeAsync("VoidSalesInvoice", new object[] {
                        key,
                        Context,
                        policy}, this.VoidSalesInvoiceOperationCompleted, userState);
        }
        
        private void OnVoidSalesInvoiceOperationCompleted(object arg) {
            // Skips all work when no one listens, so the cast and the event args are built only
            // when needed.
            if ((this.VoidSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards cancellation and error state unchanged. The sender is this client
                // instance, so one handler can serve several clients.
                this.VoidSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesReturn(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Posts the return's key, context and policy. The Context element is serialized in its
            // own namespace and may be sent as a nil element when null.
            this.Invoke("VoidSalesReturn", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidSalesReturnAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // No user token is supplied, so handlers see a null UserState for this call.
            this.VoidSalesReturnAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidSalesReturnAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The field stays null until the first asynchronous VoidSalesReturn call, which is why
            // it is checked here rather than set up in a constructor.
            if ((this.VoidSalesReturnOperationCompleted == null)) {
                this.VoidSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesReturnOperationCompleted);
            }
            // Starts the request without waiting. Arguments are packed in the same order as the
            // synchronous VoidSalesReturn.
            this.InvokeAsync("VoidSalesReturn", new object[] {
                        key,
                        Context,
                        policy}, this.VoidSalesReturnOperationCompleted, userState);
        }
        
        private void OnVoidSalesReturnOperationCompleted(object arg) {
            // Only subscribers of VoidSalesReturnCompleted learn the outcome, and nothing is
            // logged or rethrown otherwise.
            if ((this.VoidSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled or failed void is reported through Cancelled or Error on the event
                // args rather than by an exception.
                this.VoidSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesBackorder(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocking call. The backorder key, context and policy go out in that order and the
            // method returns only after the server replies.
            this.Invoke("VoidSalesBackorder", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidSalesBackorderAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // Convenience overload that supplies a null userState.
            this.VoidSalesBackorderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidSalesBackorderAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // Ensures a single callback delegate per instance for all VoidSalesBackorder
            // asynchronous calls.
            if ((this.VoidSalesBackorderOperationCompleted == null)) {
                this.VoidSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesBackorderOperationCompleted);
            }
            // Completion is reported later through OnVoidSalesBackorderOperationCompleted, with
            // userState returned as given.
            this.InvokeAsync("VoidSalesBackorder", new object[] {
                        key,
                        Context,
                        policy}, this.VoidSalesBackorderOperationCompleted, userState);
        }
        
        private void OnVoidSalesBackorderOperationCompleted(object arg) {
            // With no handler attached, the completion is swallowed, including any fault.
            if ((this.VoidSalesBackorderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework result in AsyncCompletedEventArgs because voiding returns no
                // data to forward.
                this.VoidSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidSalesQuote(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The last void operation follows the same pattern, with the key identifying the quote
            // to void.
            this.Invoke("VoidSalesQuote", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidSalesQuoteAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // Passes null so the call carries no user token back to VoidSalesQuoteCompleted.
            this.VoidSalesQuoteAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidSalesQuoteAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // Lazily binds the handler once, so subscribing to VoidSalesQuoteCompleted is all a
            // caller needs to do.
            if ((this.VoidSalesQuoteOperationCompleted == null)) {
                this.VoidSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidSalesQuoteOperationCompleted);
            }
            // Fire-and-return: the quote void proceeds in the background and its outcome is posted
            // to the cached callback.
            this.InvokeAsync("VoidSalesQuote", new object[] {
                        key,
                        Context,
                        policy}, this.VoidSalesQuoteOperationCompleted, userState);
        }
        
        private void OnVoidSalesQuoteOperationCompleted(object arg) {
            // Drops the result when the event has no subscribers.
            if ((this.VoidSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only the error, cancellation flag and user token, since voiding a quote
                // yields nothing.
                this.VoidSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesOrder GetSalesOrderByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Get operations send no Policy, only the key and Context. Invoke returns the reply as
            // an object array in which element zero holds the return value.
            object[] results = this.Invoke("GetSalesOrderByKey", new object[] {
                        key,
                        Context});
            // A null element casts to null without error, so callers must be ready for a null
            // order.
            return ((SalesOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesOrderByKeyAsync(SalesDocumentKey key, Context Context) {
            // Supplies a null userState, so the completion event cannot tell overlapping lookups
            // apart.
            this.GetSalesOrderByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesOrderByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // First asynchronous lookup binds the handler, and later ones reuse the same delegate.
            if ((this.GetSalesOrderByKeyOperationCompleted == null)) {
                this.GetSalesOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesOrderByKeyOperationCompleted);
            }
            // Starts the lookup in the background. The fetched order reaches callers only through
            // GetSalesOrderByKeyCompleted.
            this.InvokeAsync("GetSalesOrderByKey", new object[] {
                        key,
                        Context}, this.GetSalesOrderByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesOrderByKeyOperationCompleted(object arg) {
            // Lookups finishing with no subscriber are discarded, along with the order they
            // fetched.
            if ((this.GetSalesOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void handlers, this one forwards the Results array, so the typed
                // event args can expose the fetched order alongside Error, Cancelled and
                // UserState.
                this.GetSalesOrderByKeyCompleted(this, new GetSalesOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesInvoice GetSalesInvoiceByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the invoice key and context and blocks for the reply, whose first element is
            // the invoice.
            object[] results = this.Invoke("GetSalesInvoiceByKey", new object[] {
                        key,
                        Context});
            // Casts element zero to SalesInvoice, and a null element stays null.
            return ((SalesInvoice)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesInvoiceByKeyAsync(SalesDocumentKey key, Context Context) {
            // No user token is attached, so UserState is null in the completion event.
            this.GetSalesInvoiceByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesInvoiceByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // The callback for invoice lookups is built once and reused.
            if ((this.GetSalesInvoiceByKeyOperationCompleted == null)) {
                this.GetSalesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesInvoiceByKeyOperationCompleted);
            }
            // Returns immediately, and the invoice is handed to subscribers when the reply is
            // posted back.
            this.InvokeAsync("GetSalesInvoiceByKey", new object[] {
                        key,
                        Context}, this.GetSalesInvoiceByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesInvoiceByKeyOperationCompleted(object arg) {
            // Without subscribers the fetched invoice and any error are discarded.
            if ((this.GetSalesInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the invoice-specific event args can return the
                // deserialized object.
                this.GetSalesInvoiceByKeyCompleted(this, new GetSalesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesReturn GetSalesReturnByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same get pattern: key and context in, with the return document in element zero of
            // the reply array.
            object[] results = this.Invoke("GetSalesReturnByKey", new object[] {
                        key,
                        Context});
            // A null element yields a null SalesReturn rather than an exception.
            return ((SalesReturn)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesReturnByKeyAsync(SalesDocumentKey key, Context Context) {
            // Forwards with a null user token.
            this.GetSalesReturnByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesReturnByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // One delegate per instance serves every asynchronous return lookup.
            if ((this.GetSalesReturnByKeyOperationCompleted == null)) {
                this.GetSalesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesReturnByKeyOperationCompleted);
            }
            // The lookup runs in the background, and completion is posted through the cached
            // callback.
            this.InvokeAsync("GetSalesReturnByKey", new object[] {
                        key,
                        Context}, this.GetSalesReturnByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesReturnByKeyOperationCompleted(object arg) {
            // Skips raising when unsubscribed, which leaves the fetched return unused.
            if ((this.GetSalesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed event args, which give subscribers the
                // return document.
                this.GetSalesReturnByKeyCompleted(this, new GetSalesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesBackorderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesBackorder GetSalesBackorderByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Fetches the backorder for the key and blocks until the server answers or faults.
            object[] results = this.Invoke("GetSalesBackorderByKey", new object[] {
                        key,
                        Context});
            // Element zero is the backorder, and a null entry is returned as null.
            return ((SalesBackorder)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesBackorderByKeyAsync(SalesDocumentKey key, Context Context) {
            // Convenience overload that supplies no user token.
            this.GetSalesBackorderByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesBackorderByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // Lazily creates the callback on the first asynchronous backorder lookup.
            if ((this.GetSalesBackorderByKeyOperationCompleted == null)) {
                this.GetSalesBackorderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesBackorderByKeyOperationCompleted);
            }
            // Starts the lookup, and the result arrives only through
            // GetSalesBackorderByKeyCompleted.
            this.InvokeAsync("GetSalesBackorderByKey", new object[] {
                        key,
                        Context}, this.GetSalesBackorderByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesBackorderByKeyOperationCompleted(object arg) {
            // The fetched backorder is dropped if no one is subscribed.
            if ((this.GetSalesBackorderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results along so the typed args can expose the backorder to subscribers.
                this.GetSalesBackorderByKeyCompleted(this, new GetSalesBackorderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesFulfillmentOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesFulfillmentOrder GetSalesFulfillmentOrderByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Reads a fulfillment order by the same SalesDocumentKey type that the other sales
            // documents use.
            object[] results = this.Invoke("GetSalesFulfillmentOrderByKey", new object[] {
                        key,
                        Context});
            // The reply's first element is cast to SalesFulfillmentOrder, and a null element stays
            // null.
            return ((SalesFulfillmentOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesFulfillmentOrderByKeyAsync(SalesDocumentKey key, Context Context) {
            // Null userState, so UserState in the completion event is null.
            this.GetSalesFulfillmentOrderByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesFulfillmentOrderByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // One reusable callback covers all asynchronous fulfillment-order lookups on this
            // client.
            if ((this.GetSalesFulfillmentOrderByKeyOperationCompleted == null)) {
                this.GetSalesFulfillmentOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesFulfillmentOrderByKeyOperationCompleted);
            }
            // Returns at once, and the fulfillment order is delivered later through the completion
            // event.
            this.InvokeAsync("GetSalesFulfillmentOrderByKey", new object[] {
                        key,
                        Context}, this.GetSalesFulfillmentOrderByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesFulfillmentOrderByKeyOperationCompleted(object arg) {
            // Nothing is raised and the result is lost when no subscriber exists.
            if ((this.GetSalesFulfillmentOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travels with the error and cancel state so the typed args can yield the
                // fulfillment order.
                this.GetSalesFulfillmentOrderByKeyCompleted(this, new GetSalesFulfillmentOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesQuoteByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesQuote GetSalesQuoteByKey(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Quote lookup by SalesDocumentKey. The reply's first element is the quote.
            object[] results = this.Invoke("GetSalesQuoteByKey", new object[] {
                        key,
                        Context});
            // A null result element passes through as a null SalesQuote.
            return ((SalesQuote)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesQuoteByKeyAsync(SalesDocumentKey key, Context Context) {
            // Forwards with no user token.
            this.GetSalesQuoteByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesQuoteByKeyAsync(SalesDocumentKey key, Context Context, object userState) {
            // The handler delegate for quote lookups is built once, on first use.
            if ((this.GetSalesQuoteByKeyOperationCompleted == null)) {
                this.GetSalesQuoteByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesQuoteByKeyOperationCompleted);
            }
            // Background lookup, with the quote delivered through GetSalesQuoteByKeyCompleted.
            this.InvokeAsync("GetSalesQuoteByKey", new object[] {
                        key,
                        Context}, this.GetSalesQuoteByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesQuoteByKeyOperationCompleted(object arg) {
            // An unsubscribed event silently drops the fetched quote and any error.
            if ((this.GetSalesQuoteByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the quote-specific args can expose the deserialized quote.
                this.GetSalesQuoteByKeyCompleted(this, new GetSalesQuoteByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesProcessHoldSetupByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesProcessHoldSetup GetSalesProcessHoldSetupByKey(SalesProcessHoldSetupKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Unlike the document lookups above, this takes a SalesProcessHoldSetupKey, but it
            // uses the same Invoke pattern and reads element zero of the reply.
            object[] results = this.Invoke("GetSalesProcessHoldSetupByKey", new object[] {
                        key,
                        Context});
            // Casts the first reply element to SalesProcessHoldSetup, and null stays null.
            return ((SalesProcessHoldSetup)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesProcessHoldSetupByKeyAsync(SalesProcessHoldSetupKey key, Context Context) {
            // Null userState for this overload, as with the other lookups.
            this.GetSalesProcessHoldSetupByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalesProcessHoldSetupByKeyAsync(SalesProcessHoldSetupKey key, Context Context, object userState) {
            // Lazily binds the handler for process-hold setup lookups once per instance.
            if ((this.GetSalesProcessHoldSetupByKeyOperationCompleted == null)) {
                this.GetSalesProcessHoldSetupByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesProcessHoldSetupByKeyOperationCompleted);
            }
            // Starts the lookup with the hold-setup key and returns without waiting.
            this.InvokeAsync("GetSalesProcessHoldSetupByKey", new object[] {
                        key,
                        Context}, this.GetSalesProcessHoldSetupByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalesProcessHoldSetupByKeyOperationCompleted(object arg) {
            // If no one subscribes, the hold setup that was fetched is thrown away.
            if ((this.GetSalesProcessHoldSetupByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can carry the hold-setup record back.
                this.GetSalesProcessHoldSetupByKeyCompleted(this, new GetSalesProcessHoldSetupByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonCommissionsByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalespersonCommissions GetSalespersonCommissionsByKey(SalespersonCommissionsKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Takes a SalespersonCommissionsKey rather than a sales document key, and returns the
            // commissions record found in element zero of the reply.
            object[] results = this.Invoke("GetSalespersonCommissionsByKey", new object[] {
                        key,
                        Context});
            // A null reply element becomes a null SalespersonCommissions for the caller to handle.
            return ((SalespersonCommissions)(results[0]));
        }
        
        /// <remarks/>
        public void GetSalespersonCommissionsByKeyAsync(SalespersonCommissionsKey key, Context Context) {
            // Supplies no user token, so concurrent commission lookups cannot be told apart in the
            // event.
            this.GetSalespersonCommissionsByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetSalespersonCommissionsByKeyAsync(SalespersonCommissionsKey key, Context Context, object userState) {
            // Creates the commissions callback on first asynchronous use and keeps it for later
            // calls.
            if ((this.GetSalespersonCommissionsByKeyOperationCompleted == null)) {
                this.GetSalespersonCommissionsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonCommissionsByKeyOperationCompleted);
            }
            // Starts the commissions lookup, and the result arrives through
            // GetSalespersonCommissionsByKeyCompleted.
            this.InvokeAsync("GetSalespersonCommissionsByKey", new object[] {
                        key,
                        Context}, this.GetSalespersonCommissionsByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalespersonCommissionsByKeyOperationCompleted(object arg) {
            // Without a subscriber, the commissions result and any error are discarded.
            if ((this.GetSalespersonCommissionsByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array with the status fields so the typed args can expose the
                // fetched commissions record.
                this.GetSalespersonCommissionsByKeyCompleted(this, new GetSalespersonCommissionsByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
