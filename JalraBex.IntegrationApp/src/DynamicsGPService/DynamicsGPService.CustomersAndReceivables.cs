/*
 * Sends customer and receivables requests to a remote SOAP service and returns its answers, using
 * the base client's Invoke and InvokeAsync. Each operation has a blocking method that serializes
 * its arguments into one wrapped document-literal request, plus Async overloads that all funnel
 * into a userState form. That form creates a SendOrPostCallback for the operation once, caches it
 * in a field, and passes it to InvokeAsync. When the call ends, the matching
 * On...OperationCompleted method unpacks InvokeCompletedEventArgs and raises the operation's
 * Completed event. Create, Update and Delete send a record or key with a Context and Policy and
 * return nothing, while Get reads send a key and Context and return the first result cast to the
 * entity type.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml;
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts CreateReceivablesWarranty without blocking. The method returns once the request
        /// is queued, and the outcome arrives only through CreateReceivablesWarrantyCompleted, so a
        /// handler must be attached before this call. userState comes back unchanged in the event
        /// args, which lets a caller match each completion to the call that started it.
        /// </summary>
        public void CreateReceivablesWarrantyAsync(ReceivablesWarranty receivablesWarranty, Context Context, Policy policy, object userState) {
            // The delegate is built on the first Async call and kept in the field. Later calls
            // reuse the same instance instead of allocating a new one each time.
            if ((this.CreateReceivablesWarrantyOperationCompleted == null)) {
                this.CreateReceivablesWarrantyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesWarrantyOperationCompleted);
            }
            // The operation name must equal a method on this class that carries a
            // SoapDocumentMethodAttribute, because the base protocol looks that method up by name
            // to learn the SOAP action and parameter layout. The array order must follow that
            // method's parameters.
            this.InvokeAsync("CreateReceivablesWarranty", new object[] {
                        receivablesWarranty,
                        Context,
                        policy}, this.CreateReceivablesWarrantyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. The base class posts it through the synchronization
        /// context that was current when the call started, so a UI caller receives the event on its
        /// own thread.
        /// </summary>
        private void OnCreateReceivablesWarrantyOperationCompleted(object arg) {
            if ((this.CreateReceivablesWarrantyCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why the
                // cast from object holds. This cast is reached only when a handler is attached.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are
                // forwarded. A SOAP fault or transport failure appears here as Error instead of
                // being thrown. If no handler is attached, that error is silently lost.
                this.CreateReceivablesWarrantyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, wrapped style: the three arguments become child elements of one
        /// CreateReceivablesCreditMemo element in the request namespace. The action URI goes out as
        /// the SOAPAction header the server dispatches on. Context is serialized in its own
        /// namespace and, being IsNullable, is written as a nil element when null instead of being
        /// left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesCreditMemo(ReceivablesCreditMemo receivablesCreditMemo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocks until the response arrives. A SOAP fault from the server is thrown from
            // Invoke as a SoapException. The returned array is ignored because the operation
            // declares no return value.
            this.Invoke("CreateReceivablesCreditMemo", new object[] {
                        receivablesCreditMemo,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Passes a null userState, so completions started through this overload cannot be told
        /// apart by their state object.
        /// </summary>
        public void CreateReceivablesCreditMemoAsync(ReceivablesCreditMemo receivablesCreditMemo, Context Context, Policy policy) {
            this.CreateReceivablesCreditMemoAsync(receivablesCreditMemo, Context, policy, null);
        }
        
        /// <summary>
        /// The credit memo, Context and Policy are queued in the order the synchronous
        /// CreateReceivablesCreditMemo declares them. The callback field is filled only on the
        /// first call.
        /// </summary>
        public void CreateReceivablesCreditMemoAsync(ReceivablesCreditMemo receivablesCreditMemo, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesCreditMemoOperationCompleted == null)) {
                this.CreateReceivablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesCreditMemoOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesCreditMemo", new object[] {
                        receivablesCreditMemo,
                        Context,
                        policy}, this.CreateReceivablesCreditMemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only status fields are forwarded, since the credit memo call yields no value.
        /// Subscribers read Error to learn whether the server accepted the document.
        /// </summary>
        private void OnCreateReceivablesCreditMemoOperationCompleted(object arg) {
            if ((this.CreateReceivablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns are posted the same way as credit memos: a wrapped CreateReceivablesReturn
        /// element, with Policy in the request namespace and Context in its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesReturn(ReceivablesReturn receivablesReturn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Invoke serializes this array by position against the method's signature, so it must
            // keep the order receivablesReturn, Context, policy.
            this.Invoke("CreateReceivablesReturn", new object[] {
                        receivablesReturn,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Delegates to the four-argument overload with a null userState; that overload does the
        /// work.
        /// </summary>
        public void CreateReceivablesReturnAsync(ReceivablesReturn receivablesReturn, Context Context, Policy policy) {
            this.CreateReceivablesReturnAsync(receivablesReturn, Context, policy, null);
        }
        
        /// <summary>
        /// userState is handed straight to InvokeAsync. The base class also uses it as the handle
        /// for cancelling this pending call through CancelAsync.
        /// </summary>
        public void CreateReceivablesReturnAsync(ReceivablesReturn receivablesReturn, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesReturnOperationCompleted == null)) {
                this.CreateReceivablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesReturnOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesReturn", new object[] {
                        receivablesReturn,
                        Context,
                        policy}, this.CreateReceivablesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// If CreateReceivablesReturnCompleted has no subscribers, the outcome, including any
        /// Error, is dropped here without a trace.
        /// </summary>
        private void OnCreateReceivablesReturnOperationCompleted(object arg) {
            if ((this.CreateReceivablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cash receipts follow the same void create pattern. The action URI must match the
        /// server's operation exactly, since the server routes on it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateCashReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCashReceipt(CashReceipt cashReceipt, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The calling thread waits for the full HTTP round trip, bounded by the protocol's
            // Timeout setting. Failures surface as exceptions rather than as a return value.
            this.Invoke("CreateCashReceipt", new object[] {
                        cashReceipt,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Shorthand for the userState form with a null state.
        /// </summary>
        public void CreateCashReceiptAsync(CashReceipt cashReceipt, Context Context, Policy policy) {
            this.CreateCashReceiptAsync(cashReceipt, Context, policy, null);
        }
        
        /// <summary>
        /// Every cash receipt call on this client shares one cached completion delegate. When
        /// several are pending at once, the userState is what tells them apart.
        /// </summary>
        public void CreateCashReceiptAsync(CashReceipt cashReceipt, Context Context, Policy policy, object userState) {
            if ((this.CreateCashReceiptOperationCompleted == null)) {
                this.CreateCashReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCashReceiptOperationCompleted);
            }
            // The three values are queued for the CreateCashReceipt operation together with the
            // shared callback and the caller's state.
            this.InvokeAsync("CreateCashReceipt", new object[] {
                        cashReceipt,
                        Context,
                        policy}, this.CreateCashReceiptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into a plain AsyncCompletedEventArgs before raising
        /// CreateCashReceiptCompleted.
        /// </summary>
        private void OnCreateCashReceiptOperationCompleted(object arg) {
            if ((this.CreateCashReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCashReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole CorporateAccount object as one element of the wrapped
        /// UpdateCorporateAccount request. As with the other void operations, no value is read
        /// back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateCorporateAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCorporateAccount(CorporateAccount corporateAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // A server-side rejection is thrown from Invoke, so callers of this blocking form
            // handle failure with a try block, not by checking a result.
            this.Invoke("UpdateCorporateAccount", new object[] {
                        corporateAccount,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Null-state overload; it forwards unchanged to the four-argument form.
        /// </summary>
        public void UpdateCorporateAccountAsync(CorporateAccount corporateAccount, Context Context, Policy policy) {
            this.UpdateCorporateAccountAsync(corporateAccount, Context, policy, null);
        }
        
        /// <summary>
        /// Once set, the UpdateCorporateAccountOperationCompleted field stays assigned for the
        /// lifetime of this client instance.
        /// </summary>
        public void UpdateCorporateAccountAsync(CorporateAccount corporateAccount, Context Context, Policy policy, object userState) {
            if ((this.UpdateCorporateAccountOperationCompleted == null)) {
                this.UpdateCorporateAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCorporateAccountOperationCompleted);
            }
            this.InvokeAsync("UpdateCorporateAccount", new object[] {
                        corporateAccount,
                        Context,
                        policy}, this.UpdateCorporateAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled is true when the pending call was stopped through CancelAsync with the
        /// userState it was started with. Error carries any fault or transport failure.
        /// </summary>
        private void OnUpdateCorporateAccountOperationCompleted(object arg) {
            if ((this.UpdateCorporateAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCorporateAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdateCustomer sends a full Customer record wrapped under an UpdateCustomer element,
        /// with Context and Policy alongside.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateCustomer", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCustomer(Customer customer, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The array holds exactly the three values the remote operation expects, in the
            // declared order: customer, Context, policy.
            this.Invoke("UpdateCustomer", new object[] {
                        customer,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateCustomerAsync(Customer customer, Context Context, Policy policy) {
            this.UpdateCustomerAsync(customer, Context, policy, null);
        }
        
        /// <summary>
        /// Follows the shared pattern: create the callback on first use, then queue the customer
        /// update with the caller's state.
        /// </summary>
        public void UpdateCustomerAsync(Customer customer, Context Context, Policy policy, object userState) {
            if ((this.UpdateCustomerOperationCompleted == null)) {
                this.UpdateCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomer", new object[] {
                        customer,
                        Context,
                        policy}, this.UpdateCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateCustomerCompleted with status only, since the update returns no data.
        /// </summary>
        private void OnUpdateCustomerOperationCompleted(object arg) {
            if ((this.UpdateCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In wrapped style, elements are named after the C# parameters. This parameter is called
        /// address, so its element is address, and renaming it would change the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateCustomerAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCustomerAddress(CustomerAddress address, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Passes the address object under its parameter position, followed by Context and
            // policy.
            this.Invoke("UpdateCustomerAddress", new object[] {
                        address,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Null-state shorthand for the address update.
        /// </summary>
        public void UpdateCustomerAddressAsync(CustomerAddress address, Context Context, Policy policy) {
            this.UpdateCustomerAddressAsync(address, Context, policy, null);
        }
        
        /// <summary>
        /// Queues UpdateCustomerAddress with the cached callback. userState is returned in the
        /// completion args and can be used to cancel this call.
        /// </summary>
        public void UpdateCustomerAddressAsync(CustomerAddress address, Context Context, Policy policy, object userState) {
            if ((this.UpdateCustomerAddressOperationCompleted == null)) {
                this.UpdateCustomerAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerAddressOperationCompleted);
            }
            this.InvokeAsync("UpdateCustomerAddress", new object[] {
                        address,
                        Context,
                        policy}, this.UpdateCustomerAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the address update's outcome to UpdateCustomerAddressCompleted subscribers, if
        /// any.
        /// </summary>
        private void OnUpdateCustomerAddressOperationCompleted(object arg) {
            if ((this.UpdateCustomerAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCustomerAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion takes only a CustomerKey, not a full customer. Its element in the request is
        /// named key after the parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteCustomer", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomer(CustomerKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The key is sent as given, and any rejection by the server comes back as a thrown
            // fault.
            this.Invoke("DeleteCustomer", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Null-state overload for the customer delete.
        /// </summary>
        public void DeleteCustomerAsync(CustomerKey key, Context Context, Policy policy) {
            this.DeleteCustomerAsync(key, Context, policy, null);
        }
        
        /// <summary>
        /// Queues the delete. The callback field for this operation is separate from every other
        /// operation's field.
        /// </summary>
        public void DeleteCustomerAsync(CustomerKey key, Context Context, Policy policy, object userState) {
            if ((this.DeleteCustomerOperationCompleted == null)) {
                this.DeleteCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomer", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// A delete that failed on the server shows up only as Error in these event args.
        /// </summary>
        private void OnDeleteCustomerOperationCompleted(object arg) {
            if ((this.DeleteCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a CustomerAddressKey instead of the CustomerKey used by DeleteCustomer. Its
        /// element is still named key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteCustomerAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCustomerAddress(CustomerAddressKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Serializes the address key, Context and policy under the DeleteCustomerAddress
            // wrapper.
            this.Invoke("DeleteCustomerAddress", new object[] {
                        key,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void DeleteCustomerAddressAsync(CustomerAddressKey key, Context Context, Policy policy) {
            this.DeleteCustomerAddressAsync(key, Context, policy, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other operations, then InvokeAsync with the address key.
        /// </summary>
        public void DeleteCustomerAddressAsync(CustomerAddressKey key, Context Context, Policy policy, object userState) {
            if ((this.DeleteCustomerAddressOperationCompleted == null)) {
                this.DeleteCustomerAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerAddressOperationCompleted);
            }
            this.InvokeAsync("DeleteCustomerAddress", new object[] {
                        key,
                        Context,
                        policy}, this.DeleteCustomerAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteCustomerAddressCompleted with status fields only.
        /// </summary>
        private void OnDeleteCustomerAddressOperationCompleted(object arg) {
            if ((this.DeleteCustomerAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCustomerAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first read operation has no Policy parameter and does have a return value. The
        /// response wrapper carries one element, which Invoke deserializes as a CorporateAccount.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCorporateAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CorporateAccount GetCorporateAccountByKey(CustomerKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke returns the response's output values as an array, with the return value at
            // index zero.
            object[] results = this.Invoke("GetCorporateAccountByKey", new object[] {
                        key,
                        Context});
            // This is a plain reference cast. If the server sends a nil or absent element, the
            // entry is null and the method returns null instead of throwing.
            return ((CorporateAccount)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the corporate account read.
        /// </summary>
        public void GetCorporateAccountByKeyAsync(CustomerKey key, Context Context) {
            this.GetCorporateAccountByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Only key and Context are queued, matching the two-parameter synchronous method that the
        /// base class finds by name.
        /// </summary>
        public void GetCorporateAccountByKeyAsync(CustomerKey key, Context Context, object userState) {
            if ((this.GetCorporateAccountByKeyOperationCompleted == null)) {
                this.GetCorporateAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorporateAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCorporateAccountByKey", new object[] {
                        key,
                        Context}, this.GetCorporateAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler also forwards the response values.
        /// </summary>
        private void OnGetCorporateAccountByKeyOperationCompleted(object arg) {
            if ((this.GetCorporateAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed along so GetCorporateAccountByKeyCompletedEventArgs
                // can give the fetched account to the handler.
                this.GetCorporateAccountByKeyCompleted(this, new GetCorporateAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one customer by CustomerKey, the same key type that DeleteCustomer and
        /// GetCorporateAccountByKey take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomerByKey(CustomerKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends key and Context and waits for the response array.
            object[] results = this.Invoke("GetCustomerByKey", new object[] {
                        key,
                        Context});
            // Returns the deserialized Customer at index zero, or null when the server returned
            // none.
            return ((Customer)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand for the customer read.
        /// </summary>
        public void GetCustomerByKeyAsync(CustomerKey key, Context Context) {
            this.GetCustomerByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues the read with the cached callback.
        /// </summary>
        public void GetCustomerByKeyAsync(CustomerKey key, Context Context, object userState) {
            if ((this.GetCustomerByKeyOperationCompleted == null)) {
                this.GetCustomerByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCustomerByKey", new object[] {
                        key,
                        Context}, this.GetCustomerByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the customer read ends.
        /// </summary>
        private void OnGetCustomerByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travel with Error and Cancelled. Where the call failed, the args carry
                // the error alongside whatever the base class put in Results.
                this.GetCustomerByKeyCompleted(this, new GetCustomerByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one customer address by CustomerAddressKey, the key type DeleteCustomerAddress
        /// also takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerAddress GetCustomerAddressByKey(CustomerAddressKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Two-parameter wrapped request; there is no Policy for reads.
            object[] results = this.Invoke("GetCustomerAddressByKey", new object[] {
                        key,
                        Context});
            // Cast of the first result; it is null when the address element is nil or missing.
            return ((CustomerAddress)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetCustomerAddressByKeyAsync(CustomerAddressKey key, Context Context) {
            this.GetCustomerAddressByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Creates the callback once, then queues the address read.
        /// </summary>
        public void GetCustomerAddressByKeyAsync(CustomerAddressKey key, Context Context, object userState) {
            if ((this.GetCustomerAddressByKeyOperationCompleted == null)) {
                this.GetCustomerAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAddressByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCustomerAddressByKey", new object[] {
                        key,
                        Context}, this.GetCustomerAddressByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results so subscribers to GetCustomerAddressByKeyCompleted receive the address.
        /// </summary>
        private void OnGetCustomerAddressByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerAddressByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerAddressByKeyCompleted(this, new GetCustomerAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four receivables reads here all take a ReceivablesDocumentKey. They differ only in
        /// the operation name and the type the first result is cast to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesInvoice GetReceivablesInvoiceByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Requests the invoice with key and Context.
            object[] results = this.Invoke("GetReceivablesInvoiceByKey", new object[] {
                        key,
                        Context});
            // Returns the invoice from index zero, or null if the response held none.
            return ((ReceivablesInvoice)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand for the invoice read.
        /// </summary>
        public void GetReceivablesInvoiceByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            this.GetReceivablesInvoiceByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues the invoice read with its own cached callback field.
        /// </summary>
        public void GetReceivablesInvoiceByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetReceivablesInvoiceByKeyOperationCompleted == null)) {
                this.GetReceivablesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesInvoiceByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesInvoiceByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesInvoiceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetReceivablesInvoiceByKeyCompleted only when a handler is attached.
        /// </summary>
        private void OnGetReceivablesInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in the invoice-specific event args, so the handler receives the
                // deserialized invoice.
                this.GetReceivablesInvoiceByKeyCompleted(this, new GetReceivablesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same key type as the invoice read; the action and wrapper element name the debit memo
        /// operation instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDebitMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDebitMemo GetReceivablesDebitMemoByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the document key and Context for the debit memo.
            object[] results = this.Invoke("GetReceivablesDebitMemoByKey", new object[] {
                        key,
                        Context});
            // Casts index zero to ReceivablesDebitMemo; a nil response element gives null.
            return ((ReceivablesDebitMemo)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetReceivablesDebitMemoByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            this.GetReceivablesDebitMemoByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues the debit memo read; the callback is stored on first use.
        /// </summary>
        public void GetReceivablesDebitMemoByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetReceivablesDebitMemoByKeyOperationCompleted == null)) {
                this.GetReceivablesDebitMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDebitMemoByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesDebitMemoByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesDebitMemoByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the debit memo outcome, with Results, to GetReceivablesDebitMemoByKeyCompleted.
        /// </summary>
        private void OnGetReceivablesDebitMemoByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesDebitMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesDebitMemoByKeyCompleted(this, new GetReceivablesDebitMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two literals join into one action URI for the service repair read. Editing either
        /// piece changes the SOAPAction header the server matches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesServiceRepairByKe" +
            "y", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesServiceRepair GetReceivablesServiceRepairByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same two-element request shape as the other receivables reads.
            object[] results = this.Invoke("GetReceivablesServiceRepairByKey", new object[] {
                        key,
                        Context});
            // Returns the service repair document, or null when the server sent none.
            return ((ReceivablesServiceRepair)(results[0]));
        }
        
        /// <summary>
        /// Null-state shorthand.
        /// </summary>
        public void GetReceivablesServiceRepairByKeyAsync(ReceivablesDocumentKey key, Context Context) {
            this.GetReceivablesServiceRepairByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Queues the service repair read under its own cached delegate.
        /// </summary>
        public void GetReceivablesServiceRepairByKeyAsync(ReceivablesDocumentKey key, Context Context, object userState) {
            if ((this.GetReceivablesServiceRepairByKeyOperationCompleted == null)) {
                this.GetReceivablesServiceRepairByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesServiceRepairByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesServiceRepairByKey", new object[] {
                        key,
                        Context}, this.GetReceivablesServiceRepairByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the service repair read completes.
        /// </summary>
        private void OnGetReceivablesServiceRepairByKeyOperationCompleted(object arg) {
            if ((this.GetReceivablesServiceRepairByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through so the typed args can expose the returned service repair.
                this.GetReceivablesServiceRepairByKeyCompleted(this, new GetReceivablesServiceRepairByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Split action string like the service repair read's, here naming the finance charge
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesFinanceChargeByK" +
            "ey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesFinanceCharge GetReceivablesFinanceChargeByKey(ReceivablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the ReceivablesDocumentKey and Context, then blocks for the reply.
            object[] results = this.Invoke("GetReceivablesFinanceChargeByKey", new object[] {
                        key,
                        Context});
            // Returns the finance charge cast from the first result, or null when the reply
            // carried none.
            return ((ReceivablesFinanceCharge)(results[0]));
        }
    }
}
#pragma warning restore 1591
