/*
 * Client-side SOAP proxy methods that create, update and delete sales documents and sales hold
 * setups on a remote service by passing an operation name and a three-element argument array to
 * the SoapHttpClientProtocol base. Each operation has a blocking form that calls Invoke and
 * returns nothing, and asynchronous forms that call InvokeAsync with a completion delegate kept in
 * a per-operation field. That delegate is built on the first asynchronous call and reused
 * afterwards. When a call finishes, the delegate routes to a private handler that turns the base
 * class's InvokeCompletedEventArgs into an AsyncCompletedEventArgs and raises the matching
 * Completed event. Every operation sends a Context and a Policy after its document or key, in that
 * order.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <remarks/>
        public void CreateSalesBackorderAsync(SalesBackorder salesBackorder, Context Context, Policy policy, object userState) {
            // The completion delegate is created on the first asynchronous backorder creation and
            // stored, so later calls reuse the same instance instead of allocating one per call.
            if ((this.CreateSalesBackorderOperationCompleted == null)) {
                // The delegate wraps OnCreateSalesBackorderOperationCompleted. The base class
                // posts to it through the AsyncOperation it creates when the call starts, so event
                // handlers run on the synchronization context of the thread that started the call.
                this.CreateSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesBackorderOperationCompleted);
            }
            // The string must name the proxy's SOAP-attributed method, because InvokeAsync reads
            // that method's attributes to build the message. The array must follow that method's
            // parameter order. userState comes back unchanged in the completion event and is how a
            // caller tells overlapping calls apart.
            this.InvokeAsync("CreateSalesBackorder", new object[] {
                        salesBackorder,
                        Context,
                        policy}, this.CreateSalesBackorderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous backorder creation. arg is the object the base
        /// class passed through the SendOrPostCallback.
        /// </summary>
        private void OnCreateSalesBackorderOperationCompleted(object arg) {
            // The subscriber list is read at completion time, not at start. A handler added after
            // the call began is still raised if it is added before the call finishes. With no
            // subscriber, the outcome, including any error, goes nowhere.
            if ((this.CreateSalesBackorderCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, which carries
                // the error, cancel flag, user state and results of the finished call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, since the operation has no
                // return value to copy. A SOAP fault from the server reaches the caller here in
                // Error instead of being thrown.
                this.CreateSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesFulfillmentOrder(SalesFulfillmentOrder salesFulfillmentOrder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This call blocks until the response arrives. With the Wrapped parameter style, the
            // three values are written as children of one wrapper element in the request
            // namespace. Because of IsNullable, a null Context is written as an element marked nil
            // instead of being left out. The array Invoke returns is discarded, and a SOAP fault
            // surfaces as an exception thrown from here.
            this.Invoke("CreateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void CreateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context Context, Policy policy) {
            // This is a convenience overload that passes a null userState, so the completion event
            // carries no value to tell this call apart from others started the same way.
            this.CreateSalesFulfillmentOrderAsync(salesFulfillmentOrder, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context Context, Policy policy, object userState) {
            // This check ensures the field holds a delegate before it is handed to InvokeAsync
            // below. It is created once per proxy instance and shared by every fulfillment-order
            // creation.
            if ((this.CreateSalesFulfillmentOrderOperationCompleted == null)) {
                // The delegate binds to this instance's private handler, so completions are always
                // reported through this proxy's own CreateSalesFulfillmentOrderCompleted event.
                this.CreateSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesFulfillmentOrderOperationCompleted);
            }
            // The call returns at once while the request runs in the background. The outcome comes
            // back only through the Completed event, not as a return value.
            this.InvokeAsync("CreateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        Context,
                        policy}, this.CreateSalesFulfillmentOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler adapts the base-class completion for fulfillment-order creation to the
        /// public event, so subscribers see the standard AsyncCompletedEventArgs shape.
        /// </summary>
        private void OnCreateSalesFulfillmentOrderOperationCompleted(object arg) {
            // The check comes first, so the cast and the event-args allocation are skipped when
            // nobody listens.
            if ((this.CreateSalesFulfillmentOrderCompleted != null)) {
                // invokeArgs.UserState is the same object that was given to the four-argument
                // overload, or null when the three-argument overload started the call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is the proxy itself, so a handler shared by several proxy instances
                // can tell which one finished.
                this.CreateSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesQuote(SalesQuote salesQuote, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The XmlElement attribute on Context changes only that parameter, moving it into the
            // separate dynamics namespace. salesQuote and policy keep the request namespace set in
            // SoapDocumentMethod. The SOAPAction header comes from the attribute's first argument,
            // not from this string.
            this.Invoke("CreateSalesQuote", new object[] {
                        salesQuote,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void CreateSalesQuoteAsync(SalesQuote salesQuote, Context Context, Policy policy) {
            // This overload forwards with userState null. Callers that start several quote
            // creations at once and need to match each result to its request should use the
            // four-argument overload.
            this.CreateSalesQuoteAsync(salesQuote, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesQuoteAsync(SalesQuote salesQuote, Context Context, Policy policy, object userState) {
            // There is one delegate per operation type. All quote-creation calls share
            // CreateSalesQuoteOperationCompleted, and the distinction between calls lives only in
            // userState.
            if ((this.CreateSalesQuoteOperationCompleted == null)) {
                this.CreateSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesQuoteOperationCompleted);
            }
            // The operation name here must stay in step with the CreateSalesQuote method above. If
            // one is renamed without the other, the base class cannot find the method metadata it
            // needs to serialize the request.
            this.InvokeAsync("CreateSalesQuote", new object[] {
                        salesQuote,
                        Context,
                        policy}, this.CreateSalesQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the context captured when CreateSalesQuoteAsync was called, not on the
        /// thread that received the HTTP response.
        /// </summary>
        private void OnCreateSalesQuoteOperationCompleted(object arg) {
            // If CreateSalesQuoteCompleted has no subscribers when the response arrives, the
            // completion is silently dropped.
            if ((this.CreateSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base class sets Cancelled when the call was stopped through CancelAsync with
                // the same userState. Error holds any transport or SOAP failure, and a handler
                // should check both flags before treating the quote as created.
                this.CreateSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesProcessHoldSetup", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesProcessHoldSetup(SalesProcessHoldSetup salesProcessHoldSetup, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This has the same call shape as the document operations, but the payload is a hold
            // setup object instead of a sales document. The service is told which action to run by
            // the SOAPAction value in the attribute above.
            this.Invoke("CreateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void CreateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context Context, Policy policy) {
            // This forwards with a null userState. For example,
            // CreateSalesProcessHoldSetupAsync(s, ctx, p) builds {s, ctx, p} and later raises the
            // event with UserState null.
            this.CreateSalesProcessHoldSetupAsync(salesProcessHoldSetup, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context Context, Policy policy, object userState) {
            // The hold-setup completion delegate is created lazily here, like the others, so a
            // proxy that never calls this operation asynchronously never allocates it.
            if ((this.CreateSalesProcessHoldSetupOperationCompleted == null)) {
                this.CreateSalesProcessHoldSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesProcessHoldSetupOperationCompleted);
            }
            // The argument array mirrors the blocking method's parameter list position by
            // position. Swapping Context and policy would write each value under the other's
            // element name.
            this.InvokeAsync("CreateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        Context,
                        policy}, this.CreateSalesProcessHoldSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler turns the finished hold-setup creation into a
        /// CreateSalesProcessHoldSetupCompleted event.
        /// </summary>
        private void OnCreateSalesProcessHoldSetupOperationCompleted(object arg) {
            if ((this.CreateSalesProcessHoldSetupCompleted != null)) {
                // The cast relies on the base class passing InvokeCompletedEventArgs to every
                // completion callback it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are not forwarded, because the blocking method returns void and the
                // service response carries nothing the caller uses.
                this.CreateSalesProcessHoldSetupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesOrder(SalesOrder salesOrder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Update operations send the full SalesOrder, not a key, so whatever the object holds
            // when serialized is what the service receives. Context and policy follow in the same
            // positions as for creation.
            this.Invoke("UpdateSalesOrder", new object[] {
                        salesOrder,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesOrderAsync(SalesOrder salesOrder, Context Context, Policy policy) {
            // This is the three-argument update overload, which supplies a null userState to the
            // full form below.
            this.UpdateSalesOrderAsync(salesOrder, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesOrderAsync(SalesOrder salesOrder, Context Context, Policy policy, object userState) {
            // The UpdateSalesOrderOperationCompleted field is shared by all asynchronous order
            // updates on this proxy and is filled on first use.
            if ((this.UpdateSalesOrderOperationCompleted == null)) {
                this.UpdateSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesOrderOperationCompleted);
            }
            // The method name string is what the base class uses to find serialization metadata.
            // It must match UpdateSalesOrder exactly, including case.
            this.InvokeAsync("UpdateSalesOrder", new object[] {
                        salesOrder,
                        Context,
                        policy}, this.UpdateSalesOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Each asynchronous order update ends here once, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnUpdateSalesOrderOperationCompleted(object arg) {
            // The check decides whether anyone is told. Without a subscriber, an update error
            // raised in the background is not reported anywhere else in this class.
            if ((this.UpdateSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wrapping into AsyncCompletedEventArgs gives subscribers the standard pattern:
                // check Cancelled and Error, then RaiseExceptionIfNecessary if they want the error
                // rethrown.
                this.UpdateSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesInvoice(SalesInvoice salesInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This invoice update blocks like the other synchronous operations. A network failure
            // or a SOAP fault propagates as an exception from Invoke, and nothing is returned on
            // success.
            this.Invoke("UpdateSalesInvoice", new object[] {
                        salesInvoice,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesInvoiceAsync(SalesInvoice salesInvoice, Context Context, Policy policy) {
            // This forwards to the four-argument overload with no user state.
            this.UpdateSalesInvoiceAsync(salesInvoice, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesInvoiceAsync(SalesInvoice salesInvoice, Context Context, Policy policy, object userState) {
            // The invoice-update callback is created once here and then reused for every later
            // UpdateSalesInvoiceAsync call on this instance.
            if ((this.UpdateSalesInvoiceOperationCompleted == null)) {
                this.UpdateSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesInvoiceOperationCompleted);
            }
            // Its three values are serialized the same way as in the blocking UpdateSalesInvoice,
            // because the base class reads that method's attributes by name.
            this.InvokeAsync("UpdateSalesInvoice", new object[] {
                        salesInvoice,
                        Context,
                        policy}, this.UpdateSalesInvoiceOperationCompleted, userState);
        }
        
        private void OnUpdateSalesInvoiceOperationCompleted(object arg) {
            // Handlers subscribed to UpdateSalesInvoiceCompleted only learn the outcome. They
            // receive no copy of the invoice as the server stored it.
            if ((this.UpdateSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged from the base-class
                // arguments.
                this.UpdateSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesReturn(SalesReturn salesReturn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The return update follows the same pattern: the full SalesReturn, then Context in
            // its own namespace, then policy.
            this.Invoke("UpdateSalesReturn", new object[] {
                        salesReturn,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesReturnAsync(SalesReturn salesReturn, Context Context, Policy policy) {
            // This overload forwards with userState null.
            this.UpdateSalesReturnAsync(salesReturn, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesReturnAsync(SalesReturn salesReturn, Context Context, Policy policy, object userState) {
            // Lazy creation means the first UpdateSalesReturnAsync call allocates the delegate,
            // and every later one finds it already set.
            if ((this.UpdateSalesReturnOperationCompleted == null)) {
                this.UpdateSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesReturnOperationCompleted);
            }
            // The background request is started here, and control returns to the caller before the
            // server has replied.
            this.InvokeAsync("UpdateSalesReturn", new object[] {
                        salesReturn,
                        Context,
                        policy}, this.UpdateSalesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// The return-update completion is routed from the base class's SendOrPostCallback to the
        /// public UpdateSalesReturnCompleted event.
        /// </summary>
        private void OnUpdateSalesReturnOperationCompleted(object arg) {
            // The event is raised only when it has at least one subscriber at completion time.
            if ((this.UpdateSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The same three completion fields are copied here as in every other handler in
                // this class.
                this.UpdateSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesBackorder(SalesBackorder salesBackorder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This backorder update uses SalesBackorder, the same type used by backorder creation.
            // Only the operation name and SOAPAction separate the two.
            this.Invoke("UpdateSalesBackorder", new object[] {
                        salesBackorder,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesBackorderAsync(SalesBackorder salesBackorder, Context Context, Policy policy) {
            // This forwards to the full overload with a null userState.
            this.UpdateSalesBackorderAsync(salesBackorder, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesBackorderAsync(SalesBackorder salesBackorder, Context Context, Policy policy, object userState) {
            // The backorder-update delegate is separate from the backorder-creation one, so
            // creates and updates raise different events even though they carry the same payload
            // type.
            if ((this.UpdateSalesBackorderOperationCompleted == null)) {
                this.UpdateSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesBackorderOperationCompleted);
            }
            // The arguments are packed in the blocking method's order, then sent with this
            // operation's callback and the caller's userState.
            this.InvokeAsync("UpdateSalesBackorder", new object[] {
                        salesBackorder,
                        Context,
                        policy}, this.UpdateSalesBackorderOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler completes an asynchronous backorder update.
        /// </summary>
        private void OnUpdateSalesBackorderOperationCompleted(object arg) {
            // Without a subscriber the result is discarded here.
            if ((this.UpdateSalesBackorderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState returns in UserState, which is what lets one handler
                // match concurrent backorder updates to their requests.
                this.UpdateSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesFulfillmentOrder(SalesFulfillmentOrder salesFulfillmentOrder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This fulfillment-order update sends the whole SalesFulfillmentOrder, just as
            // creation does. Only the operation name and SOAPAction differ.
            this.Invoke("UpdateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context Context, Policy policy) {
            // This forwards with userState null.
            this.UpdateSalesFulfillmentOrderAsync(salesFulfillmentOrder, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context Context, Policy policy, object userState) {
            // A delegate separate from the fulfillment-order creation one keeps the two Completed
            // events independent.
            if ((this.UpdateSalesFulfillmentOrderOperationCompleted == null)) {
                this.UpdateSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesFulfillmentOrderOperationCompleted);
            }
            // The operation name passed here decides both the serialization metadata and which
            // completion event fires later.
            this.InvokeAsync("UpdateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        Context,
                        policy}, this.UpdateSalesFulfillmentOrderOperationCompleted, userState);
        }
        
        private void OnUpdateSalesFulfillmentOrderOperationCompleted(object arg) {
            // The subscriber check happens when the response arrives, so handlers attached after
            // the call started are still notified.
            if ((this.UpdateSalesFulfillmentOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled or failed update still raises the event, and handlers must inspect
                // Cancelled and Error before assuming the update took effect.
                this.UpdateSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesQuote(SalesQuote salesQuote, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This quote update blocks and returns nothing, so success is signalled only by the
            // absence of an exception.
            this.Invoke("UpdateSalesQuote", new object[] {
                        salesQuote,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesQuoteAsync(SalesQuote salesQuote, Context Context, Policy policy) {
            // This forwards with a null userState, so quote updates started through this overload
            // are indistinguishable in the event.
            this.UpdateSalesQuoteAsync(salesQuote, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesQuoteAsync(SalesQuote salesQuote, Context Context, Policy policy, object userState) {
            // The quote-update delegate field is filled once here and reused afterwards.
            if ((this.UpdateSalesQuoteOperationCompleted == null)) {
                this.UpdateSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesQuoteOperationCompleted);
            }
            // The array order is salesQuote, Context, policy, matching the parameters of
            // UpdateSalesQuote.
            this.InvokeAsync("UpdateSalesQuote", new object[] {
                        salesQuote,
                        Context,
                        policy}, this.UpdateSalesQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler completes asynchronous quote updates and reports them through
        /// UpdateSalesQuoteCompleted.
        /// </summary>
        private void OnUpdateSalesQuoteOperationCompleted(object arg) {
            if ((this.UpdateSalesQuoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments are built from the base-class completion, with no result
                // payload.
                this.UpdateSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesProcessHoldSetup", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesProcessHoldSetup(SalesProcessHoldSetup salesProcessHoldSetup, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // This hold-setup update has the same shape as the creation call above, with the whole
            // setup object sent as the first argument.
            this.Invoke("UpdateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void UpdateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context Context, Policy policy) {
            // This forwards with no user state.
            this.UpdateSalesProcessHoldSetupAsync(salesProcessHoldSetup, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context Context, Policy policy, object userState) {
            // The update delegate is distinct from the creation delegate for hold setups, so each
            // has its own event.
            if ((this.UpdateSalesProcessHoldSetupOperationCompleted == null)) {
                this.UpdateSalesProcessHoldSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesProcessHoldSetupOperationCompleted);
            }
            // A failure here is not thrown to the caller. It appears later in the Error property
            // of the completion event.
            this.InvokeAsync("UpdateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        Context,
                        policy}, this.UpdateSalesProcessHoldSetupOperationCompleted, userState);
        }
        
        private void OnUpdateSalesProcessHoldSetupOperationCompleted(object arg) {
            // This handler fires only if UpdateSalesProcessHoldSetupCompleted has subscribers when
            // the call ends.
            if ((this.UpdateSalesProcessHoldSetupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is passed as the sender, and the three completion fields are copied
                // across.
                this.UpdateSalesProcessHoldSetupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesOrder(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Deletes send only a SalesDocumentKey. The same key type serves orders, invoices,
            // returns and backorders, and the operation name alone decides which kind the server
            // acts on.
            this.Invoke("DeleteSalesOrder", new object[] {
                        key,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void DeleteSalesOrderAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // For example, DeleteSalesOrderAsync(k, ctx, p) calls the overload below with
            // userState null, which sends {k, ctx, p} and later raises DeleteSalesOrderCompleted
            // with UserState null.
            this.DeleteSalesOrderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesOrderAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The order-delete delegate is created on first use and kept for later deletes on this
            // proxy.
            if ((this.DeleteSalesOrderOperationCompleted == null)) {
                this.DeleteSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesOrderOperationCompleted);
            }
            // The key takes the first slot in the array, in place of the document passed by the
            // create and update operations.
            this.InvokeAsync("DeleteSalesOrder", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesOrderOperationCompleted, userState);
        }
        
        private void OnDeleteSalesOrderOperationCompleted(object arg) {
            // No subscriber at completion means the delete outcome, success or failure, is not
            // reported.
            if ((this.DeleteSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers learn only whether the delete finished, failed or was cancelled.
                // Nothing about the removed order is returned.
                this.DeleteSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesInvoice(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Passing the same key to DeleteSalesInvoice instead of DeleteSalesOrder sends a
            // different SOAPAction, so the key alone does not fix the document kind.
            this.Invoke("DeleteSalesInvoice", new object[] {
                        key,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void DeleteSalesInvoiceAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // This forwards with userState null.
            this.DeleteSalesInvoiceAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesInvoiceAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The invoice-delete delegate is created once per proxy instance.
            if ((this.DeleteSalesInvoiceOperationCompleted == null)) {
                this.DeleteSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesInvoiceOperationCompleted);
            }
            // The background invoice delete starts here and returns before the server responds.
            this.InvokeAsync("DeleteSalesInvoice", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesInvoiceOperationCompleted, userState);
        }
        
        private void OnDeleteSalesInvoiceOperationCompleted(object arg) {
            // The invoice-delete event is raised only when a handler is attached.
            if ((this.DeleteSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged.
                this.DeleteSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesReturn(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // A return delete blocks until done, and a SOAP fault from the service is thrown from
            // Invoke.
            this.Invoke("DeleteSalesReturn", new object[] {
                        key,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void DeleteSalesReturnAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // This forwards to the four-argument form with no user state.
            this.DeleteSalesReturnAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesReturnAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The return-delete completion delegate is filled lazily, like every other
            // operation's.
            if ((this.DeleteSalesReturnOperationCompleted == null)) {
                this.DeleteSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesReturnOperationCompleted);
            }
            // The key, Context and policy are sent in that order, with the shared return-delete
            // callback.
            this.InvokeAsync("DeleteSalesReturn", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesReturnOperationCompleted, userState);
        }
        
        private void OnDeleteSalesReturnOperationCompleted(object arg) {
            // This checks for subscribers to DeleteSalesReturnCompleted at completion time.
            if ((this.DeleteSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This raises the event with the proxy as sender and the copied completion fields.
                this.DeleteSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesBackorder(SalesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The backorder delete is the last key-based operation in this set and follows the
            // same blocking Invoke pattern.
            this.Invoke("DeleteSalesBackorder", new object[] {
                        key,
                        Context,
                        policy});
        }

        /// <remarks/>
        public void DeleteSalesBackorderAsync(SalesDocumentKey key, Context Context, Policy policy) {
            // This forwards with userState null.
            this.DeleteSalesBackorderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSalesBackorderAsync(SalesDocumentKey key, Context Context, Policy policy, object userState) {
            // The backorder-delete delegate is separate from the backorder create and update
            // delegates, so each operation raises its own event.
            if ((this.DeleteSalesBackorderOperationCompleted == null)) {
                this.DeleteSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesBackorderOperationCompleted);
            }
            // Like the other deletes, it sends only the key plus Context and policy.
            this.InvokeAsync("DeleteSalesBackorder", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteSalesBackorderOperationCompleted, userState);
        }
        
        private void OnDeleteSalesBackorderOperationCompleted(object arg) {
            // Without a subscriber when the response arrives, the backorder-delete result is
            // dropped.
            if ((this.DeleteSalesBackorderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion fields are copied into AsyncCompletedEventArgs, and
                // DeleteSalesBackorderCompleted is raised with the proxy as sender.
                this.DeleteSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
