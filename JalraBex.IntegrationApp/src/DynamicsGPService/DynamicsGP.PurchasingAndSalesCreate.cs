namespace JalraBex.IntegrationApp.DynamicsGPService {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each callback field is built by its Async method on first use and reused for every later
        /// call of that operation. The delegate is shared, so anything that tells calls apart has
        /// to travel in userState.
        /// </summary>
        private System.Threading.SendOrPostCallback CreatePurchaseOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePurchaseReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePurchaseInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePurchaseOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback VoidPurchaseOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseOrderByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseReceiptByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseInvoiceByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseOrderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseReceiptListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseInvoiceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSalesOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSalesInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSalesReturnOperationCompleted;
        
        /// <summary>
        /// Completion handler for VoidCashReceipt. Like the handlers below, it forwards only Error,
        /// Cancelled and UserState, because that operation returns no value to hand on.
        /// </summary>
        private void OnVoidCashReceiptOperationCompleted(object arg) {
            // With no handler attached the outcome is dropped, including any exception held in
            // Error. A caller that starts an async call without subscribing never learns whether
            // it failed.
            if ((this.VoidCashReceiptCompleted != null)) {
                // The cast holds because SoapHttpClientProtocol.InvokeAsync always passes an
                // InvokeCompletedEventArgs to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VoidCashReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseOrder(PurchaseOrder purchaseOrder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The string must match this method's name, because Invoke finds the operation by that
            // name and reads its SoapDocumentMethod attribute. The array order must match the
            // parameter order, because values are serialized by position. Context goes out in the
            // dynamics/2006/01 namespace, and since IsNullable is set, a null Context is sent as
            // an xsi:nil element rather than omitted. Policy has no such attribute, so it is
            // written in the request namespace. A SOAP fault from the service surfaces here as a
            // thrown SoapException.
            this.Invoke("CreatePurchaseOrder", new object[] {
                        purchaseOrder,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context Context, Policy policy) {
            // The null userState reaches the Completed handler unchanged. A handler therefore
            // cannot tell apart calls started through this overload.
            this.CreatePurchaseOrderAsync(purchaseOrder, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseOrderAsync(PurchaseOrder purchaseOrder, Context Context, Policy policy, object userState) {
            // Lazy creation: the first async call builds the delegate and every later call reuses
            // the cached field.
            if ((this.CreatePurchaseOrderOperationCompleted == null)) {
                this.CreatePurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseOrderOperationCompleted);
            }
            // Returns before the service answers. A fault or transport error is not thrown here;
            // it arrives in Error of the completion event. That event is raised through the
            // SynchronizationContext that was current when this call was made.
            this.InvokeAsync("CreatePurchaseOrder", new object[] {
                        purchaseOrder,
                        Context,
                        policy}, this.CreatePurchaseOrderOperationCompleted, userState);
        }
        
        private void OnCreatePurchaseOrderOperationCompleted(object arg) {
            if ((this.CreatePurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CreatePurchaseOrder returns nothing, so Results is not passed on. The handler
                // learns only success, failure or cancellation.
                this.CreatePurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseReceipt(PurchaseReceipt purchaseReceipt, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Same rules as CreatePurchaseOrder: the name must match this method and the array
            // must follow the parameter order. A fault is thrown here as a SoapException.
            this.Invoke("CreatePurchaseReceipt", new object[] {
                        purchaseReceipt,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseReceiptAsync(PurchaseReceipt purchaseReceipt, Context Context, Policy policy) {
            this.CreatePurchaseReceiptAsync(purchaseReceipt, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseReceiptAsync(PurchaseReceipt purchaseReceipt, Context Context, Policy policy, object userState) {
            if ((this.CreatePurchaseReceiptOperationCompleted == null)) {
                this.CreatePurchaseReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseReceiptOperationCompleted);
            }
            // Outcome, including errors, is reported only through CreatePurchaseReceiptCompleted,
            // never thrown from this call.
            this.InvokeAsync("CreatePurchaseReceipt", new object[] {
                        purchaseReceipt,
                        Context,
                        policy}, this.CreatePurchaseReceiptOperationCompleted, userState);
        }
        
        private void OnCreatePurchaseReceiptOperationCompleted(object arg) {
            if ((this.CreatePurchaseReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so no Results are forwarded to the handler.
                this.CreatePurchaseReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePurchaseInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePurchaseInvoice(PurchaseInvoice purchaseInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Name and argument order must stay in step with this method's signature, because
            // Invoke serializes them by position.
            this.Invoke("CreatePurchaseInvoice", new object[] {
                        purchaseInvoice,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePurchaseInvoiceAsync(PurchaseInvoice purchaseInvoice, Context Context, Policy policy) {
            this.CreatePurchaseInvoiceAsync(purchaseInvoice, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePurchaseInvoiceAsync(PurchaseInvoice purchaseInvoice, Context Context, Policy policy, object userState) {
            if ((this.CreatePurchaseInvoiceOperationCompleted == null)) {
                this.CreatePurchaseInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePurchaseInvoiceOperationCompleted);
            }
            // Errors surface in the completion event's Error, not as an exception from this call.
            this.InvokeAsync("CreatePurchaseInvoice", new object[] {
                        purchaseInvoice,
                        Context,
                        policy}, this.CreatePurchaseInvoiceOperationCompleted, userState);
        }
        
        private void OnCreatePurchaseInvoiceOperationCompleted(object arg) {
            if ((this.CreatePurchaseInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler, since the operation
                // returns nothing.
                this.CreatePurchaseInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeletePurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePurchaseOrder(PurchaseTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The order is identified by key alone, not by a full document. As in the create
            // calls, Context and Policy follow in that order.
            this.Invoke("DeletePurchaseOrder", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void DeletePurchaseOrderAsync(PurchaseTransactionKey key, Context Context, Policy policy) {
            // Passes null as userState, so the Completed handler gets no way to tell which delete
            // finished.
            this.DeletePurchaseOrderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void DeletePurchaseOrderAsync(PurchaseTransactionKey key, Context Context, Policy policy, object userState) {
            if ((this.DeletePurchaseOrderOperationCompleted == null)) {
                this.DeletePurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePurchaseOrderOperationCompleted);
            }
            // The shared callback field is handed over here; the per-call identity travels in
            // userState.
            this.InvokeAsync("DeletePurchaseOrder", new object[] {
                        key,
                        Context,
                        policy}, this.DeletePurchaseOrderOperationCompleted, userState);
        }
        
        private void OnDeletePurchaseOrderOperationCompleted(object arg) {
            if ((this.DeletePurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/VoidPurchaseOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VoidPurchaseOrder(PurchaseTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Same shape as DeletePurchaseOrder: key, Context, Policy, in the order of the
            // method's parameters.
            this.Invoke("VoidPurchaseOrder", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void VoidPurchaseOrderAsync(PurchaseTransactionKey key, Context Context, Policy policy) {
            this.VoidPurchaseOrderAsync(key, Context, policy, null);
        }
        
        /// <remarks/>
        public void VoidPurchaseOrderAsync(PurchaseTransactionKey key, Context Context, Policy policy, object userState) {
            if ((this.VoidPurchaseOrderOperationCompleted == null)) {
                this.VoidPurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVoidPurchaseOrderOperationCompleted);
            }
            // Returns at once; a failure to void is seen only in VoidPurchaseOrderCompleted's
            // Error.
            this.InvokeAsync("VoidPurchaseOrder", new object[] {
                        key,
                        Context,
                        policy}, this.VoidPurchaseOrderOperationCompleted, userState);
        }
        
        private void OnVoidPurchaseOrderOperationCompleted(object arg) {
            if ((this.VoidPurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VoidPurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseOrder GetPurchaseOrderByKey(PurchaseTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Read operations send only key and Context; no Policy goes with them.
            object[] results = this.Invoke("GetPurchaseOrderByKey", new object[] {
                        key,
                        Context});
            // With the wrapped parameter style the response carries one return element, which is
            // deserialized into results[0]. If that element comes back nil, the cast yields null
            // instead of throwing, so callers get a null PurchaseOrder.
            return ((PurchaseOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseOrderByKeyAsync(PurchaseTransactionKey key, Context Context) {
            this.GetPurchaseOrderByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseOrderByKeyAsync(PurchaseTransactionKey key, Context Context, object userState) {
            if ((this.GetPurchaseOrderByKeyOperationCompleted == null)) {
                this.GetPurchaseOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseOrderByKeyOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseOrderByKey", new object[] {
                        key,
                        Context}, this.GetPurchaseOrderByKeyOperationCompleted, userState);
        }
        
        private void OnGetPurchaseOrderByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the whole Results array, where the returned
                // PurchaseOrder sits at index 0. The void operations use plain
                // AsyncCompletedEventArgs instead.
                this.GetPurchaseOrderByKeyCompleted(this, new GetPurchaseOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseReceiptByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseReceipt GetPurchaseReceiptByKey(PurchaseTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPurchaseReceiptByKey", new object[] {
                        key,
                        Context});
            // The single return element lands in results[0]. A nil element gives a null
            // PurchaseReceipt rather than an exception.
            return ((PurchaseReceipt)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptByKeyAsync(PurchaseTransactionKey key, Context Context) {
            this.GetPurchaseReceiptByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptByKeyAsync(PurchaseTransactionKey key, Context Context, object userState) {
            if ((this.GetPurchaseReceiptByKeyOperationCompleted == null)) {
                this.GetPurchaseReceiptByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseReceiptByKeyOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseReceiptByKey", new object[] {
                        key,
                        Context}, this.GetPurchaseReceiptByKeyOperationCompleted, userState);
        }
        
        private void OnGetPurchaseReceiptByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseReceiptByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so the handler can reach the PurchaseReceipt at
                // index 0.
                this.GetPurchaseReceiptByKeyCompleted(this, new GetPurchaseReceiptByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseInvoice GetPurchaseInvoiceByKey(PurchaseTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPurchaseInvoiceByKey", new object[] {
                        key,
                        Context});
            // The single return element lands in results[0]. A nil element gives a null
            // PurchaseInvoice rather than an exception.
            return ((PurchaseInvoice)(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceByKeyAsync(PurchaseTransactionKey key, Context Context) {
            this.GetPurchaseInvoiceByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceByKeyAsync(PurchaseTransactionKey key, Context Context, object userState) {
            if ((this.GetPurchaseInvoiceByKeyOperationCompleted == null)) {
                this.GetPurchaseInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseInvoiceByKeyOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseInvoiceByKey", new object[] {
                        key,
                        Context}, this.GetPurchaseInvoiceByKeyOperationCompleted, userState);
        }
        
        private void OnGetPurchaseInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetPurchaseInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so the handler can reach the PurchaseInvoice at
                // index 0.
                this.GetPurchaseInvoiceByKeyCompleted(this, new GetPurchaseInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseOrderSummary[] GetPurchaseOrderList(PurchaseOrderCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // List queries send criteria and Context only; no Policy is part of the request.
            object[] results = this.Invoke("GetPurchaseOrderList", new object[] {
                        criteria,
                        Context});
            // If results[0] is null, the cast returns null rather than an empty array. A caller
            // that iterates the result has to allow for that case.
            return ((PurchaseOrderSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseOrderListAsync(PurchaseOrderCriteria criteria, Context Context) {
            // Passes null as userState, so concurrent list calls through this overload cannot be
            // told apart in the handler.
            this.GetPurchaseOrderListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseOrderListAsync(PurchaseOrderCriteria criteria, Context Context, object userState) {
            if ((this.GetPurchaseOrderListOperationCompleted == null)) {
                this.GetPurchaseOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseOrderListOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseOrderList", new object[] {
                        criteria,
                        Context}, this.GetPurchaseOrderListOperationCompleted, userState);
        }
        
        private void OnGetPurchaseOrderListOperationCompleted(object arg) {
            if ((this.GetPurchaseOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The summary array reaches the handler through Results. If the response held no
                // array, the value there can be null.
                this.GetPurchaseOrderListCompleted(this, new GetPurchaseOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseReceiptList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseReceiptSummary[] GetPurchaseReceiptList(PurchaseReceiptCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPurchaseReceiptList", new object[] {
                        criteria,
                        Context});
            // A null results[0] stays null through the cast; callers that loop over the receipts
            // must allow for it.
            return ((PurchaseReceiptSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptListAsync(PurchaseReceiptCriteria criteria, Context Context) {
            this.GetPurchaseReceiptListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseReceiptListAsync(PurchaseReceiptCriteria criteria, Context Context, object userState) {
            if ((this.GetPurchaseReceiptListOperationCompleted == null)) {
                this.GetPurchaseReceiptListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseReceiptListOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseReceiptList", new object[] {
                        criteria,
                        Context}, this.GetPurchaseReceiptListOperationCompleted, userState);
        }
        
        private void OnGetPurchaseReceiptListOperationCompleted(object arg) {
            if ((this.GetPurchaseReceiptListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so the handler can reach the receipt summaries at
                // index 0.
                this.GetPurchaseReceiptListCompleted(this, new GetPurchaseReceiptListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPurchaseInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PurchaseInvoiceSummary[] GetPurchaseInvoiceList(PurchaseInvoiceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPurchaseInvoiceList", new object[] {
                        criteria,
                        Context});
            // A null results[0] stays null through the cast; callers that loop over the invoices
            // must allow for it.
            return ((PurchaseInvoiceSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceListAsync(PurchaseInvoiceCriteria criteria, Context Context) {
            this.GetPurchaseInvoiceListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPurchaseInvoiceListAsync(PurchaseInvoiceCriteria criteria, Context Context, object userState) {
            if ((this.GetPurchaseInvoiceListOperationCompleted == null)) {
                this.GetPurchaseInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPurchaseInvoiceListOperationCompleted);
            }
            this.InvokeAsync("GetPurchaseInvoiceList", new object[] {
                        criteria,
                        Context}, this.GetPurchaseInvoiceListOperationCompleted, userState);
        }
        
        private void OnGetPurchaseInvoiceListOperationCompleted(object arg) {
            if ((this.GetPurchaseInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so the handler can reach the invoice summaries at
                // index 0.
                this.GetPurchaseInvoiceListCompleted(this, new GetPurchaseInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesOrder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesOrder(SalesOrder salesOrder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Sales creates follow the purchase pattern: document, Context, Policy, in signature
            // order. A service fault is thrown here as a SoapException.
            this.Invoke("CreateSalesOrder", new object[] {
                        salesOrder,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesOrderAsync(SalesOrder salesOrder, Context Context, Policy policy) {
            this.CreateSalesOrderAsync(salesOrder, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesOrderAsync(SalesOrder salesOrder, Context Context, Policy policy, object userState) {
            if ((this.CreateSalesOrderOperationCompleted == null)) {
                this.CreateSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesOrderOperationCompleted);
            }
            // Errors surface in CreateSalesOrderCompleted's Error, not as an exception from this
            // call.
            this.InvokeAsync("CreateSalesOrder", new object[] {
                        salesOrder,
                        Context,
                        policy}, this.CreateSalesOrderOperationCompleted, userState);
        }
        
        private void OnCreateSalesOrderOperationCompleted(object arg) {
            if ((this.CreateSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so no Results are forwarded.
                this.CreateSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesInvoice(SalesInvoice salesInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Argument order must match the signature, because values are serialized by position.
            this.Invoke("CreateSalesInvoice", new object[] {
                        salesInvoice,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesInvoiceAsync(SalesInvoice salesInvoice, Context Context, Policy policy) {
            this.CreateSalesInvoiceAsync(salesInvoice, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesInvoiceAsync(SalesInvoice salesInvoice, Context Context, Policy policy, object userState) {
            if ((this.CreateSalesInvoiceOperationCompleted == null)) {
                this.CreateSalesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesInvoiceOperationCompleted);
            }
            // Errors surface in the completion event's Error, not as an exception from this call.
            this.InvokeAsync("CreateSalesInvoice", new object[] {
                        salesInvoice,
                        Context,
                        policy}, this.CreateSalesInvoiceOperationCompleted, userState);
        }
        
        private void OnCreateSalesInvoiceOperationCompleted(object arg) {
            if ((this.CreateSalesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSalesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesReturn(SalesReturn salesReturn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Argument order must match the signature, because values are serialized by position.
            this.Invoke("CreateSalesReturn", new object[] {
                        salesReturn,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesReturnAsync(SalesReturn salesReturn, Context Context, Policy policy) {
            this.CreateSalesReturnAsync(salesReturn, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSalesReturnAsync(SalesReturn salesReturn, Context Context, Policy policy, object userState) {
            if ((this.CreateSalesReturnOperationCompleted == null)) {
                this.CreateSalesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSalesReturnOperationCompleted);
            }
            // Errors surface in CreateSalesReturnCompleted's Error, not as an exception from this
            // call.
            this.InvokeAsync("CreateSalesReturn", new object[] {
                        salesReturn,
                        Context,
                        policy}, this.CreateSalesReturnOperationCompleted, userState);
        }
        
        private void OnCreateSalesReturnOperationCompleted(object arg) {
            if ((this.CreateSalesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState reach the handler.
                this.CreateSalesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSalesBackorder", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSalesBackorder(SalesBackorder salesBackorder, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The name must match this method so Invoke finds its SoapDocumentMethod attribute.
            // The array order must follow the parameters.
            this.Invoke("CreateSalesBackorder", new object[] {
                        salesBackorder,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSalesBackorderAsync(SalesBackorder salesBackorder, Context Context, Policy policy) {
            // Forwards with a null userState. The completion handler receives null and cannot tell
            // such calls apart.
            this.CreateSalesBackorderAsync(salesBackorder, Context, policy, null);
        }
    }
}
