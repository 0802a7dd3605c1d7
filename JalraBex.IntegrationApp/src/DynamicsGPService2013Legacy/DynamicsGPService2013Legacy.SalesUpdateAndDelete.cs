/*
 * Sends create, update and delete requests for sales quotes, orders, invoices, returns,
 * backorders, fulfillment orders and sales process hold setups to a SOAP web service through the
 * SoapHttpClientProtocol base class. Every operation here has a blocking method that hands its
 * arguments to Invoke and a pair of Async overloads that hand them to InvokeAsync. The operation
 * name string and the SoapDocumentMethod attribute on the blocking method together decide the
 * SOAPAction header and the wrapper element of the request body. Create and update calls send a
 * whole object, while delete calls send only a SalesDocumentKey, each with a Context and a Policy
 * beside it. Async calls keep a per-operation callback field that is filled on first use and then
 * reused, and completion handlers such as OnCreateSalesQuoteOperationCompleted raise the matching
 * Completed event with only error, cancellation and user state, since none of these operations
 * returns a value.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        /// <summary>
        /// Blocking call: Invoke serializes the three arguments as child elements of a
        /// CreateSalesQuote wrapper in the request namespace (Literal use, Wrapped style), posts it
        /// with the attribute's first argument as the SOAPAction header, and waits for the reply.
        /// The method returns void, so a normal return is the only sign of success; a SOAP fault
        /// from the service surfaces as a SoapException and a transport failure as a WebException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesQuote(SalesQuote salesQuote, Context context, Policy policy)
        {
            // The string must equal this method's name, because the base class looks up the
            // attribute and parameter mapping by it; the array order must follow the parameter
            // order, or values are written into the wrong elements.
            this.Invoke("CreateSalesQuote", new object[] {
                        salesQuote,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event args carry no caller token and
        /// concurrent CreateSalesQuote calls started this way cannot be told apart by their
        /// handler.
        /// </summary>
        public void CreateSalesQuoteAsync(SalesQuote salesQuote, Context context, Policy policy)
        {
            this.CreateSalesQuoteAsync(salesQuote, context, policy, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion event args, and it is also the token
        /// CancelAsync takes to cancel this particular call.
        /// </summary>
        public void CreateSalesQuoteAsync(SalesQuote salesQuote, Context context, Policy policy, object userState)
        {
            // The SendOrPostCallback is built on the first async call and kept in a field, so
            // later calls reuse the same delegate instead of creating one per call.
            if ((this.CreateSalesQuoteOperationCompleted == null))
            {
                this.CreateSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesQuoteOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange ends, the base class hands an
            // InvokeCompletedEventArgs to the callback, posting it through the synchronization
            // context that was current when this call began, so a caller on a UI thread gets the
            // event back on that thread.
            this.InvokeAsync("CreateSalesQuote", new object[] {
                        salesQuote,
                        context,
                        policy}, this.CreateSalesQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished CreateSalesQuote async call; arg is the InvokeCompletedEventArgs
        /// built by the base class, which is why the cast below holds for calls started through the
        /// overloads above.
        /// </summary>
        private void OnCreateSalesQuoteOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped, Error included, so a failed async call
            // that nobody listens for passes without notice.
            if ((this.CreateSalesQuoteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because the operation has no return
                // value, so invokeArgs.Results is never read. Subscribers should test Error before
                // treating the call as done, and Cancelled is true when CancelAsync was called
                // with this call's userState.
                this.CreateSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same blocking pattern as CreateSalesQuote, but the wrapper carries a
        /// SalesProcessHoldSetup and the SOAPAction ends in CreateSalesProcessHoldSetup; exceptions
        /// from the exchange reach the caller directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesProcessHoldSetup", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesProcessHoldSetup(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy)
        {
            // The name string and the array order must stay in step with the method name and its
            // parameter list for the base class to map the request.
            this.Invoke("CreateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Starts the call with a null userState; use the four-argument overload when the handler
        /// needs to know which call finished.
        /// </summary>
        public void CreateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy)
        {
            this.CreateSalesProcessHoldSetupAsync(salesProcessHoldSetup, context, policy, null);
        }
        
        public void CreateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy, object userState)
        {
            // This operation has its own callback field, so its completions go only to
            // OnCreateSalesProcessHoldSetupOperationCompleted and never to another operation's
            // handler.
            if ((this.CreateSalesProcessHoldSetupOperationCompleted == null))
            {
                this.CreateSalesProcessHoldSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesProcessHoldSetupOperationCompleted);
            }
            // Errors during the exchange do not throw from here; they arrive later in the Error
            // property of the CreateSalesProcessHoldSetupCompleted event args.
            this.InvokeAsync("CreateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        context,
                        policy}, this.CreateSalesProcessHoldSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into the CreateSalesProcessHoldSetupCompleted
        /// event for this operation.
        /// </summary>
        private void OnCreateSalesProcessHoldSetupOperationCompleted(object arg)
        {
            if ((this.CreateSalesProcessHoldSetupCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are passed on, since the operation returns
                // nothing.
                this.CreateSalesProcessHoldSetupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole SalesOrder object as the body of an UpdateSalesOrder request; the proxy
        /// does no checking of its own, so whatever values the object holds are serialized as they
        /// stand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesOrder(SalesOrder salesOrder, Context context, Policy policy)
        {
            // Invoke blocks until the reply arrives or fails; the object array it returns is
            // ignored because the operation is void.
            this.Invoke("UpdateSalesOrder", new object[] {
                        salesOrder,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState.
        /// </summary>
        public void UpdateSalesOrderAsync(SalesOrder salesOrder, Context context, Policy policy)
        {
            this.UpdateSalesOrderAsync(salesOrder, context, policy, null);
        }
        
        /// <summary>
        /// Pass a distinct userState per call when several UpdateSalesOrder calls run at once, so
        /// the handler and CancelAsync can tell them apart.
        /// </summary>
        public void UpdateSalesOrderAsync(SalesOrder salesOrder, Context context, Policy policy, object userState)
        {
            // Lazy setup of the shared completion delegate for UpdateSalesOrder; it is created at
            // most once per proxy instance through this branch.
            if ((this.UpdateSalesOrderOperationCompleted == null))
            {
                this.UpdateSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesOrderOperationCompleted);
            }
            // The callback field is passed in, not the handler itself, so the base class can post
            // the completion back on the caller's synchronization context.
            this.InvokeAsync("UpdateSalesOrder", new object[] {
                        salesOrder,
                        context,
                        policy}, this.UpdateSalesOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for UpdateSalesOrder async calls, reached through the callback field set
        /// above.
        /// </summary>
        private void OnUpdateSalesOrderOperationCompleted(object arg)
        {
            // Skips raising when no handler is attached; the result of the call is then lost.
            if ((this.UpdateSalesOrderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers learn of success only by Error being null and Cancelled being false.
                this.UpdateSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesInvoice call: the SalesInvoice object, Context and Policy become the
        /// children of the request wrapper, and a fault from the service is thrown back to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesInvoice(SalesInvoice salesInvoice, Context context, Policy policy)
        {
            // The name passed here selects the SOAP mapping taken from the attribute above, so it
            // must match the method name exactly.
            this.Invoke("UpdateSalesInvoice", new object[] {
                        salesInvoice,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState overload; the handler receives no token identifying which invoice update
        /// finished.
        /// </summary>
        public void UpdateSalesInvoiceAsync(SalesInvoice salesInvoice, Context context, Policy policy)
        {
            this.UpdateSalesInvoiceAsync(salesInvoice, context, policy, null);
        }
        
        /// <summary>
        /// Returns before the request finishes; the outcome is only reported through
        /// UpdateSalesInvoiceCompleted.
        /// </summary>
        public void UpdateSalesInvoiceAsync(SalesInvoice salesInvoice, Context context, Policy policy, object userState)
        {
            // Created on first use and reused for every later async invoice update on this proxy.
            if ((this.UpdateSalesInvoiceOperationCompleted == null))
            {
                this.UpdateSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesInvoiceOperationCompleted);
            }
            // Arguments travel in the same order as in the blocking call, so both paths produce
            // the same request body.
            this.InvokeAsync("UpdateSalesInvoice", new object[] {
                        salesInvoice,
                        context,
                        policy}, this.UpdateSalesInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler the base class reaches through UpdateSalesInvoiceOperationCompleted when an
        /// async invoice update ends.
        /// </summary>
        private void OnUpdateSalesInvoiceOperationCompleted(object arg)
        {
            if ((this.UpdateSalesInvoiceCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender, so one handler attached to several
                // proxies can tell which one finished.
                this.UpdateSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesReturn call sending the full SalesReturn object; success is reported
        /// only by returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesReturn(SalesReturn salesReturn, Context context, Policy policy)
        {
            // Keep this string identical to the method name; the base class uses it to find the
            // request layout.
            this.Invoke("UpdateSalesReturn", new object[] {
                        salesReturn,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void UpdateSalesReturnAsync(SalesReturn salesReturn, Context context, Policy policy)
        {
            this.UpdateSalesReturnAsync(salesReturn, context, policy, null);
        }
        
        /// <summary>
        /// The userState given here is returned untouched in the UpdateSalesReturnCompleted event
        /// args.
        /// </summary>
        public void UpdateSalesReturnAsync(SalesReturn salesReturn, Context context, Policy policy, object userState)
        {
            // One delegate per proxy for this operation, built on the first async return update.
            if ((this.UpdateSalesReturnOperationCompleted == null))
            {
                this.UpdateSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesReturnOperationCompleted);
            }
            // Failures are delivered in the event args, not thrown from this call.
            this.InvokeAsync("UpdateSalesReturn", new object[] {
                        salesReturn,
                        context,
                        policy}, this.UpdateSalesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the InvokeCompletedEventArgs of an async return update into the public event.
        /// </summary>
        private void OnUpdateSalesReturnOperationCompleted(object arg)
        {
            if ((this.UpdateSalesReturnCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are not carried over because UpdateSalesReturn has no return value to
                // report.
                this.UpdateSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesBackorder call: serializes the SalesBackorder with Context and
        /// Policy and waits for the service's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesBackorder(SalesBackorder salesBackorder, Context context, Policy policy)
        {
            // Argument order here must match the parameter list, since the base class maps array
            // positions to parameters.
            this.Invoke("UpdateSalesBackorder", new object[] {
                        salesBackorder,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState shortcut for callers that run one backorder update at a time.
        /// </summary>
        public void UpdateSalesBackorderAsync(SalesBackorder salesBackorder, Context context, Policy policy)
        {
            this.UpdateSalesBackorderAsync(salesBackorder, context, policy, null);
        }
        
        /// <summary>
        /// Passing a userState lets the caller match this request to its
        /// UpdateSalesBackorderCompleted event.
        /// </summary>
        public void UpdateSalesBackorderAsync(SalesBackorder salesBackorder, Context context, Policy policy, object userState)
        {
            // Filled once, then reused, so repeated async backorder updates share a single
            // callback.
            if ((this.UpdateSalesBackorderOperationCompleted == null))
            {
                this.UpdateSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesBackorderOperationCompleted);
            }
            // Starts the request without waiting; the completion comes back through the callback
            // field.
            this.InvokeAsync("UpdateSalesBackorder", new object[] {
                        salesBackorder,
                        context,
                        policy}, this.UpdateSalesBackorderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async backorder updates; does nothing when no one has subscribed.
        /// </summary>
        private void OnUpdateSalesBackorderOperationCompleted(object arg)
        {
            if ((this.UpdateSalesBackorderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries the error, the cancellation flag and the caller's userState to
                // subscribers.
                this.UpdateSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesFulfillmentOrder call sending the whole SalesFulfillmentOrder
        /// object; exceptions from the exchange reach the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesFulfillmentOrder(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy)
        {
            // The operation name must match both this method and the SOAPAction suffix in the
            // attribute above.
            this.Invoke("UpdateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Convenience overload passing null for userState.
        /// </summary>
        public void UpdateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy)
        {
            this.UpdateSalesFulfillmentOrderAsync(salesFulfillmentOrder, context, policy, null);
        }
        
        /// <summary>
        /// Async form of the fulfillment order update; the result is reported only through
        /// UpdateSalesFulfillmentOrderCompleted.
        /// </summary>
        public void UpdateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy, object userState)
        {
            // Lazily creates the per-operation delegate the first time this async method runs.
            if ((this.UpdateSalesFulfillmentOrderOperationCompleted == null))
            {
                this.UpdateSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesFulfillmentOrderOperationCompleted);
            }
            // The same three arguments as the blocking call, in the same order, so the request
            // body matches.
            this.InvokeAsync("UpdateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        context,
                        policy}, this.UpdateSalesFulfillmentOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the callback field when an async fulfillment order update finishes.
        /// </summary>
        private void OnUpdateSalesFulfillmentOrderOperationCompleted(object arg)
        {
            if ((this.UpdateSalesFulfillmentOrderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error, because failures are not thrown on this path.
                this.UpdateSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesQuote call; it shares the SalesQuote type with CreateSalesQuote, but
        /// its own SOAPAction tells the service to update rather than create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesQuote", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesQuote(SalesQuote salesQuote, Context context, Policy policy)
        {
            // This string, not the object type, decides which operation the service runs.
            this.Invoke("UpdateSalesQuote", new object[] {
                        salesQuote,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState overload for async quote updates.
        /// </summary>
        public void UpdateSalesQuoteAsync(SalesQuote salesQuote, Context context, Policy policy)
        {
            this.UpdateSalesQuoteAsync(salesQuote, context, policy, null);
        }
        
        /// <summary>
        /// userState identifies this call in the completion args and for CancelAsync.
        /// </summary>
        public void UpdateSalesQuoteAsync(SalesQuote salesQuote, Context context, Policy policy, object userState)
        {
            // Separate from the CreateSalesQuote callback field, so create and update completions
            // raise different events.
            if ((this.UpdateSalesQuoteOperationCompleted == null))
            {
                this.UpdateSalesQuoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesQuoteOperationCompleted);
            }
            // Request runs in the background; errors are reported later through the event.
            this.InvokeAsync("UpdateSalesQuote", new object[] {
                        salesQuote,
                        context,
                        policy}, this.UpdateSalesQuoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async quote updates.
        /// </summary>
        private void OnUpdateSalesQuoteOperationCompleted(object arg)
        {
            if ((this.UpdateSalesQuoteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with an AsyncCompletedEventArgs, as nothing is returned by the operation.
                this.UpdateSalesQuoteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking UpdateSalesProcessHoldSetup call; it takes the same SalesProcessHoldSetup type
        /// as the create call and is told apart from it only by the operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSalesProcessHoldSetup", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSalesProcessHoldSetup(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy)
        {
            // Mismatch between this string and the method name would stop the base class from
            // finding the mapping.
            this.Invoke("UpdateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy)
        {
            this.UpdateSalesProcessHoldSetupAsync(salesProcessHoldSetup, context, policy, null);
        }
        
        /// <summary>
        /// Starts the hold setup update without waiting for the service.
        /// </summary>
        public void UpdateSalesProcessHoldSetupAsync(SalesProcessHoldSetup salesProcessHoldSetup, Context context, Policy policy, object userState)
        {
            // Delegate created on first use for this operation only.
            if ((this.UpdateSalesProcessHoldSetupOperationCompleted == null))
            {
                this.UpdateSalesProcessHoldSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSalesProcessHoldSetupOperationCompleted);
            }
            // Completion is posted back on the synchronization context captured when this call
            // starts.
            this.InvokeAsync("UpdateSalesProcessHoldSetup", new object[] {
                        salesProcessHoldSetup,
                        context,
                        policy}, this.UpdateSalesProcessHoldSetupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for finished async hold setup updates; the outcome is dropped when no handler is
        /// attached.
        /// </summary>
        private void OnUpdateSalesProcessHoldSetupOperationCompleted(object arg)
        {
            if ((this.UpdateSalesProcessHoldSetupCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the error, the cancellation flag and the caller's userState on to
                // subscribers.
                this.UpdateSalesProcessHoldSetupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking delete: only the SalesDocumentKey is sent to identify the order, not the order
        /// itself; a SOAP fault is thrown back to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesOrder(SalesDocumentKey key, Context context, Policy policy)
        {
            // The key takes the first parameter slot, followed by Context and Policy, matching the
            // method signature.
            this.Invoke("DeleteSalesOrder", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState shortcut for async order deletes.
        /// </summary>
        public void DeleteSalesOrderAsync(SalesDocumentKey key, Context context, Policy policy)
        {
            this.DeleteSalesOrderAsync(key, context, policy, null);
        }
        
        /// <summary>
        /// Async order delete; the outcome is reported through DeleteSalesOrderCompleted.
        /// </summary>
        public void DeleteSalesOrderAsync(SalesDocumentKey key, Context context, Policy policy, object userState)
        {
            // Built on the first async delete of an order and reused afterwards.
            if ((this.DeleteSalesOrderOperationCompleted == null))
            {
                this.DeleteSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesOrderOperationCompleted);
            }
            // Sends the same key, Context and Policy as the blocking delete, without waiting.
            this.InvokeAsync("DeleteSalesOrder", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async order deletes.
        /// </summary>
        private void OnDeleteSalesOrderOperationCompleted(object arg)
        {
            if ((this.DeleteSalesOrderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A null Error with Cancelled false is the only sign the delete went through.
                this.DeleteSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking invoice delete identified only by the SalesDocumentKey; the SOAPAction picks
        /// the invoice operation, so the same key type serves several delete calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesInvoice(SalesDocumentKey key, Context context, Policy policy)
        {
            // The operation name here, not the key, decides what kind of document is deleted.
            this.Invoke("DeleteSalesInvoice", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteSalesInvoiceAsync(SalesDocumentKey key, Context context, Policy policy)
        {
            this.DeleteSalesInvoiceAsync(key, context, policy, null);
        }
        
        /// <summary>
        /// Async invoice delete; the completion goes to DeleteSalesInvoiceCompleted.
        /// </summary>
        public void DeleteSalesInvoiceAsync(SalesDocumentKey key, Context context, Policy policy, object userState)
        {
            // One delegate per proxy for async invoice deletes.
            if ((this.DeleteSalesInvoiceOperationCompleted == null))
            {
                this.DeleteSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesInvoiceOperationCompleted);
            }
            // Errors from the service appear in the event args rather than being thrown here.
            this.InvokeAsync("DeleteSalesInvoice", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler run when an async invoice delete ends.
        /// </summary>
        private void OnDeleteSalesInvoiceOperationCompleted(object arg)
        {
            if ((this.DeleteSalesInvoiceCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only completion status is passed on, as the delete returns nothing.
                this.DeleteSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking delete of a sales return by key; returns void, so success means no exception
        /// was thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesReturn(SalesDocumentKey key, Context context, Policy policy)
        {
            // Same argument layout as the other deletes, sent under the DeleteSalesReturn name.
            this.Invoke("DeleteSalesReturn", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState overload for async return deletes.
        /// </summary>
        public void DeleteSalesReturnAsync(SalesDocumentKey key, Context context, Policy policy)
        {
            this.DeleteSalesReturnAsync(key, context, policy, null);
        }
        
        /// <summary>
        /// userState is returned in the completion args so the caller can tell which return delete
        /// finished.
        /// </summary>
        public void DeleteSalesReturnAsync(SalesDocumentKey key, Context context, Policy policy, object userState)
        {
            // Created once for this operation, then reused.
            if ((this.DeleteSalesReturnOperationCompleted == null))
            {
                this.DeleteSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesReturnOperationCompleted);
            }
            // Runs in the background; the outcome arrives through the callback field.
            this.InvokeAsync("DeleteSalesReturn", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async return deletes; skipped when nothing is subscribed.
        /// </summary>
        private void OnDeleteSalesReturnOperationCompleted(object arg)
        {
            if ((this.DeleteSalesReturnCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the error and cancellation state for the delete.
                this.DeleteSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking backorder delete identified by SalesDocumentKey, with exceptions thrown back to
        /// the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesBackorder(SalesDocumentKey key, Context context, Policy policy)
        {
            // This string must stay in step with the method name for the mapping lookup.
            this.Invoke("DeleteSalesBackorder", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteSalesBackorderAsync(SalesDocumentKey key, Context context, Policy policy)
        {
            this.DeleteSalesBackorderAsync(key, context, policy, null);
        }
        
        /// <summary>
        /// Async backorder delete reported through DeleteSalesBackorderCompleted.
        /// </summary>
        public void DeleteSalesBackorderAsync(SalesDocumentKey key, Context context, Policy policy, object userState)
        {
            // Per-operation delegate, built on the first async backorder delete.
            if ((this.DeleteSalesBackorderOperationCompleted == null))
            {
                this.DeleteSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesBackorderOperationCompleted);
            }
            // Same arguments as the blocking delete, started without waiting.
            this.InvokeAsync("DeleteSalesBackorder", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesBackorderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for finished async backorder deletes.
        /// </summary>
        private void OnDeleteSalesBackorderOperationCompleted(object arg)
        {
            if ((this.DeleteSalesBackorderCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries only the error, the cancellation flag and userState to subscribers.
                this.DeleteSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking fulfillment order delete by key; the SOAPAction in the attribute selects the
        /// operation on the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSalesFulfillmentOrder(SalesDocumentKey key, Context context, Policy policy)
        {
            // The array must list key, Context and Policy in parameter order.
            this.Invoke("DeleteSalesFulfillmentOrder", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState overload for async fulfillment order deletes.
        /// </summary>
        public void DeleteSalesFulfillmentOrderAsync(SalesDocumentKey key, Context context, Policy policy)
        {
            this.DeleteSalesFulfillmentOrderAsync(key, context, policy, null);
        }
        
        /// <summary>
        /// Async fulfillment order delete; failures come back through the completion path, not as
        /// exceptions from this call.
        /// </summary>
        public void DeleteSalesFulfillmentOrderAsync(SalesDocumentKey key, Context context, Policy policy, object userState)
        {
            // Binds the callback to OnDeleteSalesFulfillmentOrderOperationCompleted once, then
            // reuses it for later calls.
            if ((this.DeleteSalesFulfillmentOrderOperationCompleted == null))
            {
                this.DeleteSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSalesFulfillmentOrderOperationCompleted);
            }
            // Starts the delete in the background; the base class later hands the completion to
            // the callback field on the caller's synchronization context.
            this.InvokeAsync("DeleteSalesFulfillmentOrder", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSalesFulfillmentOrderOperationCompleted, userState);
        }
    }
}
