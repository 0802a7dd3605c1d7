/*
 * Turns a set of receivables lookups and changed-key list requests into SOAP calls through the
 * SoapHttpClientProtocol base class. Except for the first operation, each comes in two forms. One
 * is a blocking method that hands its arguments to Invoke and casts the first result. The other is
 * a pair of asynchronous overloads that hand the same arguments to InvokeAsync. On the
 * asynchronous path, each operation lazily creates one SendOrPostCallback in an instance field;
 * when the call finishes, that callback repackages the base class's InvokeCompletedEventArgs into
 * an event for that operation. Every call sends two arguments, a key or criteria object and then a
 * Context, and the operation-name string must match an attributed method on this class.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetReceivablesFinanceChargeByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            // Passes a null userState, so the completed event reports a null UserState and cannot
            // tell this call apart from other pending null-state calls of the same operation.
            this.GetReceivablesFinanceChargeByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesFinanceChargeByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            // The callback delegate is created only on the first asynchronous call through this
            // instance and is reused for every later one, so repeated calls do not allocate a new
            // delegate.
            if ((this.GetReceivablesFinanceChargeByKeyOperationCompleted == null)) {
                this.GetReceivablesFinanceChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesFinanceChargeByKeyOperationCompleted);
            }
            // InvokeAsync returns at once. The name string selects SOAP metadata by method name,
            // so it must match the attributed blocking method exactly. The arguments must stay in
            // parameter order: key first, Context second.
            this.InvokeAsync("GetReceivablesFinanceChargeByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesFinanceChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished call, whether the call succeeded, failed or was cancelled; the
        /// base class hands over an InvokeCompletedEventArgs, which the cast below relies on.
        /// </summary>
        private void OnGetReceivablesFinanceChargeByKeyOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any Error, is discarded without
            // notice.
            if ((this.GetReceivablesFinanceChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied through unchanged; a failed
                // call does not throw here but reaches the handler through Error.
                this.GetReceivablesFinanceChargeByKeyCompleted(this, new GetReceivablesFinanceChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesWarrantyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesWarranty GetReceivablesWarrantyByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks the calling thread until a reply arrives. Invoke finds this method's
            // SoapDocumentMethod settings through the name string, so renaming the method without
            // the string breaks the call. A SOAP error reply surfaces as an exception from Invoke,
            // and the cast below is never reached.
            object[] results = this.Invoke("GetReceivablesWarrantyByKey", new object[] {
                        key,
                        Context});
            // With the Wrapped parameter style the single return value sits in results[0]; a null
            // there passes through the cast as null, and a value of any other type raises
            // InvalidCastException.
            return ((ReceivablesWarranty)(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesWarrantyByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            // Shorthand for the three-argument overload with no caller state, which matters only
            // when several warranty lookups are in flight and their completions must be matched.
            this.GetReceivablesWarrantyByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesWarrantyByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            // The check runs on every call but allocates only the first time.
            if ((this.GetReceivablesWarrantyByKeyOperationCompleted == null)) {
                // The delegate targets OnGetReceivablesWarrantyByKeyOperationCompleted; each
                // operation has its own field, so completions of this call reach only the warranty
                // event.
                this.GetReceivablesWarrantyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesWarrantyByKeyOperationCompleted);
            }
            // Reuses the blocking method's name, so the SOAP action and namespaces declared on
            // GetReceivablesWarrantyByKey govern the asynchronous request as well.
            this.InvokeAsync("GetReceivablesWarrantyByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesWarrantyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this callback through the synchronization context captured when
        /// InvokeAsync was called, so where such a context exists, for example a UI thread, the
        /// handler runs there.
        /// </summary>
        private void OnGetReceivablesWarrantyByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesWarrantyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this proxy as sender, letting one handler serve several proxy instances
                // and still know which one raised the event.
                this.GetReceivablesWarrantyByKeyCompleted(this, new GetReceivablesWarrantyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesCreditMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesCreditMemo GetReceivablesCreditMemoByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // ReceivablesDocumentKey is also the argument of the finance charge, warranty, return
            // and cash receipt lookups here. The type does not bind a key to one kind of document,
            // so only the chosen method decides what is requested and which type is cast.
            object[] results = this.Invoke("GetReceivablesCreditMemoByKey", new object[] {
                        key,
                        Context});
            // If results[0] is null the method returns null, so callers must check before reading
            // members of the credit memo.
            return ((ReceivablesCreditMemo)(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesCreditMemoByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            // Forwards with a null userState; a caller that wants to cancel one specific request
            // through the base class CancelAsync needs the three-argument overload with a non-null
            // state object.
            this.GetReceivablesCreditMemoByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesCreditMemoByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetReceivablesCreditMemoByKeyOperationCompleted == null)) {
                // Bound here on first use, so a proxy that never calls this operation
                // asynchronously never creates the delegate.
                this.GetReceivablesCreditMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesCreditMemoByKeyOperationCompleted);
            }
            // If the call is cancelled through CancelAsync with this same userState, the callback
            // still runs and the event reports Cancelled as true.
            this.InvokeAsync("GetReceivablesCreditMemoByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesCreditMemoByKeyOperationCompleted, userState);
        }
        
        private void OnGetReceivablesCreditMemoByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesCreditMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should test Error and Cancelled before reading the result, because on
                // failure or cancellation Results does not carry a reply from the service.
                this.GetReceivablesCreditMemoByKeyCompleted(this, new GetReceivablesCreditMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesReturn GetReceivablesReturnByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke matches this array to the method's parameters by position, so the order of
            // key and Context must not change.
            object[] results = this.Invoke("GetReceivablesReturnByKey", new object[] {
                        key,
                        Context});
            // The reply is deserialized according to the method's declared return type, so that
            // type and this cast must change together.
            return ((ReceivablesReturn)(results[0]));
        }
        
        /// <remarks/>
        public void GetReceivablesReturnByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            // Equivalent to calling the three-argument overload with null; that null comes back in
            // the completed event's UserState.
            this.GetReceivablesReturnByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetReceivablesReturnByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetReceivablesReturnByKeyOperationCompleted == null)) {
                // Creation happens once per proxy instance; a second proxy builds its own
                // delegate.
                this.GetReceivablesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesReturnByKeyOperationCompleted);
            }
            // Starts the request without waiting; the return document is delivered only through
            // GetReceivablesReturnByKeyCompleted, never as a return value.
            this.InvokeAsync("GetReceivablesReturnByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesReturnByKeyOperationCompleted, userState);
        }
        
        private void OnGetReceivablesReturnByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When set, Error holds the exception the blocking call would have thrown, such as
                // a SOAP error reply or a network failure.
                this.GetReceivablesReturnByKeyCompleted(this, new GetReceivablesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCashReceiptByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CashReceipt GetCashReceiptByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Cash receipts are fetched with the same ReceivablesDocumentKey type as the
            // receivables documents above; the reply is read as a CashReceipt because of the
            // method's declared return type.
            object[] results = this.Invoke("GetCashReceiptByKey", new object[] {
                        key,
                        Context});
            // A single cast with no checking; any validation of the receipt is left to the caller.
            return ((CashReceipt)(results[0]));
        }
        
        /// <remarks/>
        public void GetCashReceiptByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            // A caller that starts several cash receipt lookups at once should use the overload
            // below with distinct state objects, so each completion can be matched through
            // UserState.
            this.GetCashReceiptByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetCashReceiptByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetCashReceiptByKeyOperationCompleted == null)) {
                // Once stored, the delegate is kept for the lifetime of the proxy instance and is
                // not cleared after completion.
                this.GetCashReceiptByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCashReceiptByKeyOperationCompleted);
            }
            // Key and Context go in the same order as in the blocking GetCashReceiptByKey call,
            // because both paths serialize against that method's parameter list.
            this.InvokeAsync("GetCashReceiptByKey", new object[] {
                        key,
                        Context}, this.GetCashReceiptByKeyOperationCompleted, userState);
        }
        
        private void OnGetCashReceiptByKeyOperationCompleted(object arg) {
            if ((this.GetCashReceiptByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised once per InvokeAsync call, with UserState set to the object passed to
                // that call.
                this.GetCashReceiptByKeyCompleted(this, new GetCashReceiptByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerReceivablesSummaryByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerReceivablesSummary GetCustomerReceivablesSummaryByKey(CustomerKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // CustomerKey, not ReceivablesDocumentKey, selects the record here, so this is the one
            // lookup in the file addressed by customer rather than by document; the reply is read
            // as a CustomerReceivablesSummary.
            object[] results = this.Invoke("GetCustomerReceivablesSummaryByKey", new object[] {
                        key,
                        Context});
            // A null summary in the reply is returned as null, without raising an error.
            return ((CustomerReceivablesSummary)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomerReceivablesSummaryByKeyAsync(CustomerKey key, Context Context) {
            this.GetCustomerReceivablesSummaryByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetCustomerReceivablesSummaryByKeyAsync(CustomerKey key, Context Context, object userState) {
            if ((this.GetCustomerReceivablesSummaryByKeyOperationCompleted == null)) {
                this.GetCustomerReceivablesSummaryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerReceivablesSummaryByKeyOperationCompleted);
            }
            // The callback fires after the reply has been deserialized, so
            // GetCustomerReceivablesSummaryByKeyCompleted sees either the summary, an error or a
            // cancellation.
            this.InvokeAsync("GetCustomerReceivablesSummaryByKey", new object[] {
                        key,
                        Context}, this.GetCustomerReceivablesSummaryByKeyOperationCompleted, userState);
        }
        
        private void OnGetCustomerReceivablesSummaryByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerReceivablesSummaryByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base Results are passed on as they are; the typed event args decide how the
                // summary is read from them.
                this.GetCustomerReceivablesSummaryByKeyCompleted(this, new GetCustomerReceivablesSummaryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedSalespersonKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedSalespersonKey[] GetChangedSalespersonKeyList(SalespersonChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Takes a criteria object instead of a key and returns the matching changed
            // salesperson keys in one array. Nothing here pages or limits the result, so its size
            // depends entirely on the service reply.
            object[] results = this.Invoke("GetChangedSalespersonKeyList", new object[] {
                        criteria,
                        Context});
            // The array is cast as a whole; a null results[0] comes back as a null array, so
            // callers that loop over it must check for null first.
            return ((ChangedSalespersonKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedSalespersonKeyListAsync(SalespersonChangedKeyCriteria criteria, Context Context) {
            this.GetChangedSalespersonKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedSalespersonKeyListAsync(SalespersonChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedSalespersonKeyListOperationCompleted == null)) {
                // Every later asynchronous salesperson list call on this proxy reuses this same
                // delegate.
                this.GetChangedSalespersonKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedSalespersonKeyListOperationCompleted);
            }
            // Returns before any keys arrive; the array is available only through
            // GetChangedSalespersonKeyListCompleted.
            this.InvokeAsync("GetChangedSalespersonKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedSalespersonKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedSalespersonKeyListOperationCompleted(object arg) {
            if ((this.GetChangedSalespersonKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a handler can tell an empty
                // list from a failed request.
                this.GetChangedSalespersonKeyListCompleted(this, new GetChangedSalespersonKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedSalesOrderKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedSalesOrderKey[] GetChangedSalesOrderKeyList(SalesOrderChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same criteria-in, array-out shape as the salesperson list, with
            // SalesOrderChangedKeyCriteria deciding which sales order keys the service returns.
            object[] results = this.Invoke("GetChangedSalesOrderKeyList", new object[] {
                        criteria,
                        Context});
            // If the reply yields something other than a ChangedSalesOrderKey array, this cast
            // throws InvalidCastException instead of returning a partial result.
            return ((ChangedSalesOrderKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedSalesOrderKeyListAsync(SalesOrderChangedKeyCriteria criteria, Context Context) {
            this.GetChangedSalesOrderKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedSalesOrderKeyListAsync(SalesOrderChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedSalesOrderKeyListOperationCompleted == null)) {
                // Once created, the delegate routes every later sales order list completion to the
                // same private handler.
                this.GetChangedSalesOrderKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedSalesOrderKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedSalesOrderKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedSalesOrderKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedSalesOrderKeyListOperationCompleted(object arg) {
            if ((this.GetChangedSalesOrderKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should check Cancelled before reading any key array from these args.
                this.GetChangedSalesOrderKeyListCompleted(this, new GetChangedSalesOrderKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedSalesInvoiceKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedSalesInvoiceKey[] GetChangedSalesInvoiceKeyList(SalesInvoiceChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The name string and the method name must stay identical; Invoke uses the string to
            // find this method's SOAP action for the sales invoice list.
            object[] results = this.Invoke("GetChangedSalesInvoiceKeyList", new object[] {
                        criteria,
                        Context});
            // The cast only converts the reference type; the element contents are whatever the
            // serializer built from the reply.
            return ((ChangedSalesInvoiceKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedSalesInvoiceKeyListAsync(SalesInvoiceChangedKeyCriteria criteria, Context Context) {
            // With a null userState, the completed event carries no caller marker for this invoice
            // list request.
            this.GetChangedSalesInvoiceKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedSalesInvoiceKeyListAsync(SalesInvoiceChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedSalesInvoiceKeyListOperationCompleted == null)) {
                this.GetChangedSalesInvoiceKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedSalesInvoiceKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedSalesInvoiceKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedSalesInvoiceKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedSalesInvoiceKeyListOperationCompleted(object arg) {
            if ((this.GetChangedSalesInvoiceKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When several invoice list requests overlap, each triggers its own run of this
                // method, and UserState is what tells the completions apart.
                this.GetChangedSalesInvoiceKeyListCompleted(this, new GetChangedSalesInvoiceKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedUofMScheduleKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedUofMScheduleKey[] GetChangedUofMScheduleKeyList(UofMScheduleChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Requests unit of measure schedule changes with the same criteria-and-Context shape;
            // because of IsNullable on the Context parameter, a null Context is sent as an element
            // marked nil rather than left out.
            object[] results = this.Invoke("GetChangedUofMScheduleKeyList", new object[] {
                        criteria,
                        Context});
            // A wrong element type in the reply surfaces here as InvalidCastException, after the
            // network call has already finished.
            return ((ChangedUofMScheduleKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedUofMScheduleKeyListAsync(UofMScheduleChangedKeyCriteria criteria, Context Context) {
            this.GetChangedUofMScheduleKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedUofMScheduleKeyListAsync(UofMScheduleChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedUofMScheduleKeyListOperationCompleted == null)) {
                // The delegate is allocated once per proxy, so creating a new proxy for each
                // request repeats this step every time.
                this.GetChangedUofMScheduleKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedUofMScheduleKeyListOperationCompleted);
            }
            // Nothing here waits for the schedule list; control returns to the caller straight
            // after InvokeAsync.
            this.InvokeAsync("GetChangedUofMScheduleKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedUofMScheduleKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedUofMScheduleKeyListOperationCompleted(object arg) {
            if ((this.GetChangedUofMScheduleKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on the thread the callback was posted to, so handlers must
                // not assume they run on a worker thread.
                this.GetChangedUofMScheduleKeyListCompleted(this, new GetChangedUofMScheduleKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCurrencyKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCurrencyKey[] GetChangedCurrencyKeyList(CurrencyChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The blocking call is bounded by the base class Timeout, and exceeding it raises a
            // WebException instead of returning a currency list.
            object[] results = this.Invoke("GetChangedCurrencyKeyList", new object[] {
                        criteria,
                        Context});
            // The currency key array is returned with no ordering or filtering applied here.
            return ((ChangedCurrencyKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedCurrencyKeyListAsync(CurrencyChangedKeyCriteria criteria, Context Context) {
            this.GetChangedCurrencyKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedCurrencyKeyListAsync(CurrencyChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedCurrencyKeyListOperationCompleted == null)) {
                this.GetChangedCurrencyKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCurrencyKeyListOperationCompleted);
            }
            // Using the same operation name as the blocking call keeps the SOAP action identical
            // on both paths.
            this.InvokeAsync("GetChangedCurrencyKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedCurrencyKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedCurrencyKeyListOperationCompleted(object arg) {
            if ((this.GetChangedCurrencyKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no handler attached, a currency list fetched asynchronously is discarded
                // after it arrives.
                this.GetChangedCurrencyKeyListCompleted(this, new GetChangedCurrencyKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedPriceLevelKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedPriceLevelKey[] GetChangedPriceLevelKeyList(PriceLevelChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The request and response namespaces for the price level list come from the attribute
            // on this method, while Context is written in its own separate namespace.
            object[] results = this.Invoke("GetChangedPriceLevelKeyList", new object[] {
                        criteria,
                        Context});
            // results holds a single value because the operation returns one wrapped element, so
            // only index 0 is read.
            return ((ChangedPriceLevelKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedPriceLevelKeyListAsync(PriceLevelChangedKeyCriteria criteria, Context Context) {
            // The two-argument form suits callers that have one price level request in flight at a
            // time and need no state to match its completion.
            this.GetChangedPriceLevelKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedPriceLevelKeyListAsync(PriceLevelChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedPriceLevelKeyListOperationCompleted == null)) {
                this.GetChangedPriceLevelKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedPriceLevelKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedPriceLevelKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedPriceLevelKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedPriceLevelKeyListOperationCompleted(object arg) {
            if ((this.GetChangedPriceLevelKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy, and UserState is the object given to the three-argument
                // overload, or null when the two-argument form was used.
                this.GetChangedPriceLevelKeyListCompleted(this, new GetChangedPriceLevelKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedPricingKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedPricingKey[] GetChangedPricingKeyList(PricingChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Pricing changes use their own criteria type, separate from price levels, so the two
            // lists are fetched by separate requests.
            object[] results = this.Invoke("GetChangedPricingKeyList", new object[] {
                        criteria,
                        Context});
            return ((ChangedPricingKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedPricingKeyListAsync(PricingChangedKeyCriteria criteria, Context Context) {
            this.GetChangedPricingKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedPricingKeyListAsync(PricingChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedPricingKeyListOperationCompleted == null)) {
                this.GetChangedPricingKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedPricingKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedPricingKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedPricingKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedPricingKeyListOperationCompleted(object arg) {
            if ((this.GetChangedPricingKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any exception from sending, receiving or deserializing the pricing
                // list, so handlers should inspect it before reading the result.
                this.GetChangedPricingKeyListCompleted(this, new GetChangedPricingKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedItemKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedItemKey[] GetChangedItemKeyList(ItemChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // ItemChangedKeyCriteria is the only filter sent, and every key the service reports
            // comes back in one array.
            object[] results = this.Invoke("GetChangedItemKeyList", new object[] {
                        criteria,
                        Context});
            // A null results[0] gives a null array, not an empty one.
            return ((ChangedItemKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedItemKeyListAsync(ItemChangedKeyCriteria criteria, Context Context) {
            // Forwards with no state; use the three-argument overload when item list completions
            // need to be matched or cancelled one by one.
            this.GetChangedItemKeyListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetChangedItemKeyListAsync(ItemChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedItemKeyListOperationCompleted == null)) {
                // After this first assignment, later item list requests skip the allocation and
                // share the stored delegate.
                this.GetChangedItemKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedItemKeyListOperationCompleted);
            }
            // The request runs in the background, and the result appears only through
            // GetChangedItemKeyListCompleted.
            this.InvokeAsync("GetChangedItemKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedItemKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same steps as each completion handler above: cast the base args, wrap them in the typed
        /// args, and raise the event if anyone subscribed.
        /// </summary>
        private void OnGetChangedItemKeyListOperationCompleted(object arg) {
            if ((this.GetChangedItemKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // An exception thrown by a handler escapes from inside this callback on the posted
                // thread, not back to the code that called GetChangedItemKeyListAsync.
                this.GetChangedItemKeyListCompleted(this, new GetChangedItemKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
