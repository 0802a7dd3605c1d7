/*
 * Client-side calls to a remote SOAP service that fetch change-key lists and sales or commission
 * summaries, void receivables documents, and create sales documents. Operations are exposed as
 * blocking methods, which pass their arguments to Invoke and cast the first returned value, and as
 * Async overloads, which start the same request through InvokeAsync. The async path stores a
 * SendOrPostCallback in a per-operation field the first time it is needed. When a request
 * finishes, the matching completion handler unpacks the InvokeCompletedEventArgs and raises that
 * operation's Completed event. Operation names passed as strings must match the attributed methods
 * so the base class can find each call's SOAP metadata.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Xml.Serialization;
using System.Security.Authentication;using System.Resources;
using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetChangedSalespersonKeyListAsync(SalespersonChangedKeyCriteria criteria, Context context, object userState) {
            // The completion delegate is built only on the first async call and kept in the field.
            // Later calls reuse that callback instead of allocating a new one per request.
            if ((this.GetChangedSalespersonKeyListOperationCompleted == null)) {
                // The callback is bound to this instance's handler. Completions from every
                // outstanding GetChangedSalespersonKeyList request go through that one method and
                // are told apart only by the user state in the event args.
                this.GetChangedSalespersonKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedSalespersonKeyListOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The callback is
            // posted through the SynchronizationContext that was current when InvokeAsync was
            // called, so a call started on a Windows Forms UI thread completes on that thread. The
            // array order must match the parameters of the operation's attributed method, because
            // values are serialized by position.
            this.InvokeAsync("GetChangedSalespersonKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedSalespersonKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background request ends. It turns the base class's generic
        /// InvokeCompletedEventArgs into the operation-specific args that subscribers expect.
        /// </summary>
        private void OnGetChangedSalespersonKeyListOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped, including any Error it carries. An
            // async failure only surfaces if a handler is attached by the time the request
            // completes.
            if ((this.GetChangedSalespersonKeyListCompleted != null)) {
                // The cast holds because InvokeAsync hands exactly this type to the callback
                // registered with it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, with this proxy
                // as the sender, so a handler can match the completion to its request through
                // UserState.
                this.GetChangedSalespersonKeyListCompleted(this, new GetChangedSalespersonKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCustomerAddressKeyList" +
            "", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCustomerAddressKey[] GetChangedCustomerAddressKeyList(CustomerAddressChangedKeyCriteria criteria, Context context) {
            // Invoke blocks until the response arrives. It finds the SOAP action and namespaces
            // through the attribute on the method named by the string, so renaming the method
            // without changing the string breaks that lookup. A SOAP fault from the server is
            // raised here as an exception rather than returned as a value.
            object[] results = this.Invoke("GetChangedCustomerAddressKeyList", new object[] {
                        criteria,
                        context});
            // Invoke returns one entry per return value and out parameter. This operation has only
            // a return value, so index 0 holds the deserialized ChangedCustomerAddressKey array.
            return ((ChangedCustomerAddressKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedCustomerAddressKeyListAsync(CustomerAddressChangedKeyCriteria criteria, Context context) {
            // Passing null as user state means a Completed handler cannot tell this request apart
            // from other null-state requests of the same operation.
            this.GetChangedCustomerAddressKeyListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetChangedCustomerAddressKeyListAsync(CustomerAddressChangedKeyCriteria criteria, Context context, object userState) {
            // Each operation has its own cached callback field. Wiring
            // GetChangedCustomerAddressKeyList neither creates nor shares the callbacks of the
            // other operations.
            if ((this.GetChangedCustomerAddressKeyListOperationCompleted == null)) {
                this.GetChangedCustomerAddressKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCustomerAddressKeyListOperationCompleted);
            }
            // Criteria and context travel as the two wrapped child elements of the request.
            // userState is never sent to the server; it only comes back in the completion event.
            this.InvokeAsync("GetChangedCustomerAddressKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedCustomerAddressKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the other completion handlers but builds
        /// GetChangedCustomerAddressKeyListCompletedEventArgs, the type subscribers to this event
        /// receive.
        /// </summary>
        private void OnGetChangedCustomerAddressKeyListOperationCompleted(object arg) {
            // Subscribers are read when the request completes, not when it starts. A handler
            // removed while the request is running will not see its result.
            if ((this.GetChangedCustomerAddressKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Example: a request started with userState "batch1" reaches the handler with
                // UserState "batch1", together with either the response values or the Error from
                // the failed call.
                this.GetChangedCustomerAddressKeyListCompleted(this, new GetChangedCustomerAddressKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCustomerKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCustomerKey[] GetChangedCustomerKeyList(CustomerChangedKeyCriteria criteria, Context context) {
            // With literal use and the wrapped parameter style, XmlSerializer writes criteria and
            // context as children of a GetChangedCustomerKeyList element in the request namespace
            // declared on the attribute.
            object[] results = this.Invoke("GetChangedCustomerKeyList", new object[] {
                        criteria,
                        context});
            // Same single-result layout as the other list calls: results holds one element, the
            // ChangedCustomerKey array, and nothing past index 0 is read.
            return ((ChangedCustomerKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedCustomerKeyListAsync(CustomerChangedKeyCriteria criteria, Context context) {
            // Starts exactly the same request as the three-argument form, just with no user state
            // attached.
            this.GetChangedCustomerKeyListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetChangedCustomerKeyListAsync(CustomerChangedKeyCriteria criteria, Context context, object userState) {
            // Until this block first runs, the field is null and no completion route exists for
            // GetChangedCustomerKeyList.
            if ((this.GetChangedCustomerKeyListOperationCompleted == null)) {
                this.GetChangedCustomerKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCustomerKeyListOperationCompleted);
            }
            // Several requests can be in flight at once. They share one callback, but each carries
            // its own userState back to the handler.
            this.InvokeAsync("GetChangedCustomerKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedCustomerKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedCustomerKeyListOperationCompleted(object arg) {
            // The event is raised even when the request failed or was cancelled; Error or
            // Cancelled tells the handler which case it is.
            if ((this.GetChangedCustomerKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the array returned by the
                // server reaches the handler through this object and not through a return value.
                this.GetChangedCustomerKeyListCompleted(this, new GetChangedCustomerKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesQuoteList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesQuoteSummary[] GetSalesQuoteList(SalesQuoteCriteria criteria, Context context) {
            // This call blocks the calling thread for the whole round trip. Made from a UI thread,
            // it freezes the form until the server answers, which the Async overloads below avoid.
            object[] results = this.Invoke("GetSalesQuoteList", new object[] {
                        criteria,
                        context});
            // results[0] is the deserialized SalesQuoteSummary array; the request sends only
            // criteria and context, so the server alone decides which summaries come back.
            return ((SalesQuoteSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesQuoteListAsync(SalesQuoteCriteria criteria, Context context) {
            // Delegates to the overload below with a null state, so both forms share the callback
            // setup and the completion path.
            this.GetSalesQuoteListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetSalesQuoteListAsync(SalesQuoteCriteria criteria, Context context, object userState) {
            // Lazy setup keyed on this operation's own field; the first GetSalesQuoteList async
            // call pays for creating the delegate, later ones reuse it.
            if ((this.GetSalesQuoteListOperationCompleted == null)) {
                this.GetSalesQuoteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesQuoteListOperationCompleted);
            }
            // The string must equal the blocking method's name, since InvokeAsync resolves the
            // SOAP action and message shape from that method's attribute, just as Invoke does.
            this.InvokeAsync("GetSalesQuoteList", new object[] {
                        criteria,
                        context}, this.GetSalesQuoteListOperationCompleted, userState);
        }
        
        private void OnGetSalesQuoteListOperationCompleted(object arg) {
            // A null check on the event is the only guard; without a subscriber the quote list
            // from the response is discarded.
            if ((this.GetSalesQuoteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetSalesQuoteListCompletedEventArgs carries the raw Results, so handlers read
                // the quote summaries from it instead of from a return value.
                this.GetSalesQuoteListCompleted(this, new GetSalesQuoteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesProcessHoldSetupList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalesProcessHoldSetup[] GetSalesProcessHoldSetupList(SalesProcessHoldSetupCriteria criteria, Context context) {
            // Sends the hold-setup criteria with the context and waits for the reply; any
            // transport or SOAP error propagates to the caller as an exception.
            object[] results = this.Invoke("GetSalesProcessHoldSetupList", new object[] {
                        criteria,
                        context});
            // The cast relies on the response element deserializing to SalesProcessHoldSetup[],
            // the return type the base class reads from this method's signature.
            return ((SalesProcessHoldSetup[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSalesProcessHoldSetupListAsync(SalesProcessHoldSetupCriteria criteria, Context context) {
            // Fire-and-notify form with no state: the caller learns the outcome only through
            // GetSalesProcessHoldSetupListCompleted.
            this.GetSalesProcessHoldSetupListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetSalesProcessHoldSetupListAsync(SalesProcessHoldSetupCriteria criteria, Context context, object userState) {
            // The check runs on every call, but the assignment happens only once per proxy
            // instance.
            if ((this.GetSalesProcessHoldSetupListOperationCompleted == null)) {
                this.GetSalesProcessHoldSetupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesProcessHoldSetupListOperationCompleted);
            }
            // The request object array is built fresh for each call, so later changes to the
            // caller's variables do not affect a request already started.
            this.InvokeAsync("GetSalesProcessHoldSetupList", new object[] {
                        criteria,
                        context}, this.GetSalesProcessHoldSetupListOperationCompleted, userState);
        }
        
        private void OnGetSalesProcessHoldSetupListOperationCompleted(object arg) {
            // A subscriber attached after the request finished never sees this completion; no
            // result is kept for later.
            if ((this.GetSalesProcessHoldSetupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values into the hold-setup specific args type and
                // raises the event synchronously on the posting context.
                this.GetSalesProcessHoldSetupListCompleted(this, new GetSalesProcessHoldSetupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonCommissionsList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalespersonCommissionsSummary[] GetSalespersonCommissionsList(SalespersonCommissionsCriteria criteria, Context context) {
            // Blocking request for commission summaries; criteria and context are serialized in
            // the order of this method's parameters.
            object[] results = this.Invoke("GetSalespersonCommissionsList", new object[] {
                        criteria,
                        context});
            // Element 0 is the only value returned; the SalespersonCommissionsSummary array is
            // handed straight back to the caller.
            return ((SalespersonCommissionsSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSalespersonCommissionsListAsync(SalespersonCommissionsCriteria criteria, Context context) {
            // No user state is attached, so handlers of concurrent null-state commission requests
            // cannot tell which one completed.
            this.GetSalespersonCommissionsListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetSalespersonCommissionsListAsync(SalespersonCommissionsCriteria criteria, Context context, object userState) {
            // The commissions callback lives in its own field, so its lifetime matches the proxy
            // instance and it is never reset here.
            if ((this.GetSalespersonCommissionsListOperationCompleted == null)) {
                this.GetSalespersonCommissionsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonCommissionsListOperationCompleted);
            }
            // Returns before any network activity completes; the result arrives later through
            // OnGetSalespersonCommissionsListOperationCompleted.
            this.InvokeAsync("GetSalespersonCommissionsList", new object[] {
                        criteria,
                        context}, this.GetSalespersonCommissionsListOperationCompleted, userState);
        }
        
        private void OnGetSalespersonCommissionsListOperationCompleted(object arg) {
            // As with the other handlers, an unsubscribed event means the commission results and
            // any error are silently dropped.
            if ((this.GetSalespersonCommissionsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives Results so subscribers can read the commission
                // summaries after checking Error.
                this.GetSalespersonCommissionsListCompleted(this, new GetSalespersonCommissionsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidReceivablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidReceivablesCreditMemo(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Void operations return nothing. The result array from Invoke is ignored, and success
            // is signalled only by the call returning without an exception. The document key,
            // context and policy are sent as three wrapped elements in that order.
            this.Invoke("VoidReceivablesCreditMemo", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidReceivablesCreditMemoAsync(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Starts the credit memo void with no user state; completion is reported only through
            // VoidReceivablesCreditMemoCompleted.
            this.VoidReceivablesCreditMemoAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void VoidReceivablesCreditMemoAsync(ReceivablesDocumentKey key, Context context, Policy policy, object userState) {
            // The void operations cache their callbacks the same way the list operations do, one
            // field per operation.
            if ((this.VoidReceivablesCreditMemoOperationCompleted == null)) {
                this.VoidReceivablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidReceivablesCreditMemoOperationCompleted);
            }
            // Policy is the third positional argument; its position must line up with the third
            // parameter of VoidReceivablesCreditMemo for serialization to match.
            this.InvokeAsync("VoidReceivablesCreditMemo", new object[] {
                        key,
                        context,
                        policy}, this.VoidReceivablesCreditMemoOperationCompleted, userState);
        }
        
        private void OnVoidReceivablesCreditMemoOperationCompleted(object arg) {
            // Without a subscriber, a failed void is never reported on the async path, unlike the
            // blocking form, which throws.
            if ((this.VoidReceivablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because a void operation has no result;
                // Results from the base args is not passed on.
                this.VoidReceivablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidReceivablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidReceivablesReturn(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Voids a receivables return identified by the key; nothing comes back, and a
            // server-side rejection surfaces as an exception from Invoke.
            this.Invoke("VoidReceivablesReturn", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidReceivablesReturnAsync(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Null state again; if several returns are voided at once, handlers must rely on their
            // own bookkeeping rather than UserState to tell them apart.
            this.VoidReceivablesReturnAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void VoidReceivablesReturnAsync(ReceivablesDocumentKey key, Context context, Policy policy, object userState) {
            // First use creates the return-void callback, which every later
            // VoidReceivablesReturnAsync call on this proxy reuses.
            if ((this.VoidReceivablesReturnOperationCompleted == null)) {
                this.VoidReceivablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidReceivablesReturnOperationCompleted);
            }
            // The key object is serialized when the request is written. The call returns
            // immediately, so the outcome is known only in the completion event.
            this.InvokeAsync("VoidReceivablesReturn", new object[] {
                        key,
                        context,
                        policy}, this.VoidReceivablesReturnOperationCompleted, userState);
        }
        
        private void OnVoidReceivablesReturnOperationCompleted(object arg) {
            // The handler fires whether the void succeeded or not; subscribers must inspect Error
            // before treating the return as voided.
            if ((this.VoidReceivablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because there is no payload
                // to hand on.
                this.VoidReceivablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidCashReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidCashReceipt(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Same shape as the other receivables voids: key, context and policy go out, and only
            // an exception or a normal return comes back.
            this.Invoke("VoidCashReceipt", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidCashReceiptAsync(ReceivablesDocumentKey key, Context context, Policy policy) {
            // Starts the cash receipt void without state; the result is learned only by
            // subscribing to VoidCashReceiptCompleted.
            this.VoidCashReceiptAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void VoidCashReceiptAsync(ReceivablesDocumentKey key, Context context, Policy policy, object userState) {
            // Each void has a separate callback field, so a cash receipt completion can never be
            // routed to the credit memo or return handlers.
            if ((this.VoidCashReceiptOperationCompleted == null)) {
                this.VoidCashReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidCashReceiptOperationCompleted);
            }
            // userState here is also what CancelAsync on the base class would use to identify this
            // pending request.
            this.InvokeAsync("VoidCashReceipt", new object[] {
                        key,
                        context,
                        policy}, this.VoidCashReceiptOperationCompleted, userState);
        }
        
        private void OnVoidCashReceiptOperationCompleted(object arg) {
            // The event is read at completion time on the posting context; with no handler, an
            // error from the void is dropped.
            if ((this.VoidCashReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is the proxy itself, letting a handler shared by several proxies tell
                // which one finished the void.
                this.VoidCashReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesOrder(SalesOrder salesOrder, Context context, Policy policy) {
            // Sends the whole SalesOrder object graph, serialized by XmlSerializer, with context
            // and policy. The method returns nothing, so no data produced by the server comes back
            // to the caller through it.
            this.Invoke("CreateSalesOrder", new object[] {
                        salesOrder,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesOrderAsync(SalesOrder salesOrder, Context context, Policy policy) {
            // Starts order creation with no user state; pair it with a CreateSalesOrderCompleted
            // subscription to learn whether the order was accepted.
            this.CreateSalesOrderAsync(salesOrder, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesOrderAsync(SalesOrder salesOrder, Context context, Policy policy, object userState) {
            // Lazy creation ties the order callback to this proxy; calls on another proxy instance
            // build their own.
            if ((this.CreateSalesOrderOperationCompleted == null)) {
                this.CreateSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesOrderOperationCompleted);
            }
            // The order object is captured in the request array when the call starts and
            // serialized in the background, after this method has already returned.
            this.InvokeAsync("CreateSalesOrder", new object[] {
                        salesOrder,
                        context,
                        policy}, this.CreateSalesOrderOperationCompleted, userState);
        }
        
        private void OnCreateSalesOrderOperationCompleted(object arg) {
            // Failures during order creation reach the caller only through this event on the async
            // path; an unsubscribed event hides them.
            if ((this.CreateSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result because CreateSalesOrder returns void
                // on the wire.
                this.CreateSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesInvoice(SalesInvoice salesInvoice, Context context, Policy policy) {
            // Blocking invoice creation; the invoice, context and policy are written as wrapped
            // elements under a CreateSalesInvoice element.
            this.Invoke("CreateSalesInvoice", new object[] {
                        salesInvoice,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesInvoiceAsync(SalesInvoice salesInvoice, Context context, Policy policy) {
            // Null state keeps the call simple but gives the completion handler nothing to match
            // it to a specific invoice.
            this.CreateSalesInvoiceAsync(salesInvoice, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesInvoiceAsync(SalesInvoice salesInvoice, Context context, Policy policy, object userState) {
            // The invoice callback is created once per proxy; the field stays set for the proxy's
            // lifetime.
            if ((this.CreateSalesInvoiceOperationCompleted == null)) {
                this.CreateSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesInvoiceOperationCompleted);
            }
            // Example: calling this with an invoice and userState set to that invoice object lets
            // the handler get the invoice back through UserState when creation finishes or fails.
            this.InvokeAsync("CreateSalesInvoice", new object[] {
                        salesInvoice,
                        context,
                        policy}, this.CreateSalesInvoiceOperationCompleted, userState);
        }
        
        private void OnCreateSalesInvoiceOperationCompleted(object arg) {
            // No handler means the invoice outcome is lost on the async path; the blocking form is
            // the only one that throws.
            if ((this.CreateSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged; there is no invoice data
                // in the reply to forward.
                this.CreateSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesReturn(SalesReturn salesReturn, Context context, Policy policy) {
            // Creates a sales return on the server; any rejection of the return document arrives
            // as an exception from Invoke.
            this.Invoke("CreateSalesReturn", new object[] {
                        salesReturn,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesReturnAsync(SalesReturn salesReturn, Context context, Policy policy) {
            // Shortcut that attaches no state; the three-argument call shape matches the blocking
            // form.
            this.CreateSalesReturnAsync(salesReturn, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesReturnAsync(SalesReturn salesReturn, Context context, Policy policy, object userState) {
            // The return-creation callback is set up on first use and reused by later
            // CreateSalesReturnAsync calls.
            if ((this.CreateSalesReturnOperationCompleted == null)) {
                this.CreateSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesReturnOperationCompleted);
            }
            // Argument order salesReturn, context, policy must stay aligned with the
            // CreateSalesReturn parameter list.
            this.InvokeAsync("CreateSalesReturn", new object[] {
                        salesReturn,
                        context,
                        policy}, this.CreateSalesReturnOperationCompleted, userState);
        }
        
        private void OnCreateSalesReturnOperationCompleted(object arg) {
            // The handler is raised only if someone subscribed by the time the request completed.
            if ((this.CreateSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled creation still raises the event, with Error or Cancelled
                // set accordingly.
                this.CreateSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesBackorder(SalesBackorder salesBackorder, Context context, Policy policy) {
            // Sends a backorder document for creation and waits; the void return means success is
            // simply the absence of an exception.
            this.Invoke("CreateSalesBackorder", new object[] {
                        salesBackorder,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesBackorderAsync(SalesBackorder salesBackorder, Context context, Policy policy) {
            // Forwards to the four-argument overload with a null user state.
            this.CreateSalesBackorderAsync(salesBackorder, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesBackorderAsync(SalesBackorder salesBackorder, Context context, Policy policy, object userState) {
            // Only the first CreateSalesBackorderAsync call allocates the delegate stored in this
            // field.
            if ((this.CreateSalesBackorderOperationCompleted == null)) {
                this.CreateSalesBackorderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesBackorderOperationCompleted);
            }
            // Returns before the backorder is created; the outcome arrives on the posting context
            // through the completion handler.
            this.InvokeAsync("CreateSalesBackorder", new object[] {
                        salesBackorder,
                        context,
                        policy}, this.CreateSalesBackorderOperationCompleted, userState);
        }
        
        private void OnCreateSalesBackorderOperationCompleted(object arg) {
            // An unsubscribed event drops the backorder outcome, errors included.
            if ((this.CreateSalesBackorderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Backorder creation yields no payload, so only the completion status and user
                // state are passed on.
                this.CreateSalesBackorderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesFulfillmentOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesFulfillmentOrder(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy) {
            // Blocking creation of a fulfillment order; the object graph, context and policy are
            // serialized as wrapped elements in that order.
            this.Invoke("CreateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy) {
            // Starts fulfillment order creation without state; only the
            // CreateSalesFulfillmentOrderCompleted event reports the outcome.
            this.CreateSalesFulfillmentOrderAsync(salesFulfillmentOrder, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesFulfillmentOrderAsync(SalesFulfillmentOrder salesFulfillmentOrder, Context context, Policy policy, object userState) {
            // Per-operation lazy setup: this field is independent of the other create operations'
            // callbacks.
            if ((this.CreateSalesFulfillmentOrderOperationCompleted == null)) {
                this.CreateSalesFulfillmentOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesFulfillmentOrderOperationCompleted);
            }
            // The operation name string must match the method carrying the
            // CreateSalesFulfillmentOrder attribute, or the base class cannot build the request.
            this.InvokeAsync("CreateSalesFulfillmentOrder", new object[] {
                        salesFulfillmentOrder,
                        context,
                        policy}, this.CreateSalesFulfillmentOrderOperationCompleted, userState);
        }
        
        private void OnCreateSalesFulfillmentOrderOperationCompleted(object arg) {
            // The event is checked when the call completes; a handler attached later misses this
            // result.
            if ((this.CreateSalesFulfillmentOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every void operation in this class, the handler receives only the
                // completion status and user state, with no result values.
                this.CreateSalesFulfillmentOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    #pragma warning restore 1591
}
