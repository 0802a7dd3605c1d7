/*
 * Adds customer, customer-address, corporate-account and receivables operations to the DynamicsGP
 * SOAP client, each exposed as a blocking call plus a pair of event-based asynchronous overloads.
 * Blocking methods pack their arguments into an object array and pass it to the inherited Invoke,
 * which serializes a document/literal wrapped request and returns the deserialized response parts.
 * Asynchronous methods go through InvokeAsync with a per-operation completion callback that is
 * created on first use and cached in a field, and that callback raises the matching Completed
 * event only when a handler is attached. Lookups take a key or criteria plus a Context and return
 * data, while the Create operations also take a Policy and return nothing. Warning 1591, about
 * public members without XML documentation comments, is switched off here and switched back on
 * after the namespace closes.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first string is the SOAPAction sent with the request, and Literal with Wrapped means
        /// the body is one element named after the operation, in the request namespace, that holds
        /// each parameter as a child element. The response is read from the response namespace, so
        /// changing either namespace or the action breaks matching with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCorporateAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CorporateAccount GetCorporateAccountByKey(CustomerKey key, Context context) {
            // Invoke finds this method's SOAP metadata by the name given as its first argument, so
            // the string must match the C# method name exactly. The array must list the arguments
            // in the same order as the method's parameters, because they are serialized by
            // position.
            object[] results = this.Invoke("GetCorporateAccountByKey", new object[] {
                        key,
                        context});
            // The return value is the first element of the array Invoke hands back; the cast fails
            // at run time if the response part is not a CorporateAccount.
            return ((CorporateAccount)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the same call with a null userState, leaving the caller
        /// no token to tell this call apart from others when the Completed event fires.
        /// </summary>
        public void GetCorporateAccountByKeyAsync(CustomerKey key, Context context) {
            this.GetCorporateAccountByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// userState is passed through untouched and comes back on the completion event args, so a
        /// caller can match each completion to the request that started it.
        /// </summary>
        public void GetCorporateAccountByKeyAsync(CustomerKey key, Context context, object userState) {
            // The callback delegate is built only on the first asynchronous call and then reused,
            // so repeated calls do not allocate a new delegate each time.
            if ((this.GetCorporateAccountByKeyOperationCompleted == null)) {
                this.GetCorporateAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorporateAccountByKeyOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange finishes, the cached callback is run
            // through the synchronization context captured at the start of the call, which is how
            // the Completed event reaches the caller's thread.
            this.InvokeAsync("GetCorporateAccountByKey", new object[] {
                        key,
                        context}, this.GetCorporateAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous GetCorporateAccountByKey call and turns the
        /// framework's generic completion data into the typed event for this operation.
        /// </summary>
        private void OnGetCorporateAccountByKeyOperationCompleted(object arg) {
            // With no handler attached the outcome is dropped, including any error, so a caller
            // that needs the result or the failure must subscribe before calling the Async method.
            if ((this.GetCorporateAccountByKeyCompleted != null)) {
                // The framework always hands this callback an InvokeCompletedEventArgs, so the
                // direct cast is how the raw results, error, cancellation flag and user state are
                // reached.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on rather than a single value, and the error
                // and cancelled flags travel with it so a handler can check them before reading
                // the result.
                this.GetCorporateAccountByKeyCompleted(this, new GetCorporateAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same CustomerKey type as GetCorporateAccountByKey but maps to a different SOAP
        /// action and returns a Customer instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomerByKey(CustomerKey key, Context context) {
            // Same name-must-match rule as the other blocking calls: the string is used to look up
            // this method's metadata, and the argument order must follow the parameter list.
            object[] results = this.Invoke("GetCustomerByKey", new object[] {
                        key,
                        context});
            // The customer record is the first response part; a type mismatch shows up here as an
            // invalid cast.
            return ((Customer)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without a user state by delegating to the three-argument overload.
        /// </summary>
        public void GetCustomerByKeyAsync(CustomerKey key, Context context) {
            this.GetCustomerByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// The three-argument overload is the one that actually starts the request; the shorter one
        /// only supplies null for userState.
        /// </summary>
        public void GetCustomerByKeyAsync(CustomerKey key, Context context, object userState) {
            // Lazy creation of the cached callback, the same pattern every asynchronous method in
            // this class follows.
            if ((this.GetCustomerByKeyOperationCompleted == null)) {
                this.GetCustomerByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerByKeyOperationCompleted);
            }
            // Non-blocking; the result arrives later through GetCustomerByKeyCompleted.
            this.InvokeAsync("GetCustomerByKey", new object[] {
                        key,
                        context}, this.GetCustomerByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into GetCustomerByKeyCompleted; nothing is raised if
        /// no handler is attached.
        /// </summary>
        private void OnGetCustomerByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array together with any error and
                // the cancellation flag, in that order.
                this.GetCustomerByKeyCompleted(this, new GetCustomerByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Addresses use their own CustomerAddressKey type, distinct from the CustomerKey used by
        /// the customer lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerAddress GetCustomerAddressByKey(CustomerAddressKey key, Context context) {
            // The key and context are serialized in parameter order as children of the wrapped
            // request element.
            object[] results = this.Invoke("GetCustomerAddressByKey", new object[] {
                        key,
                        context});
            // The single response part is cast to CustomerAddress.
            return ((CustomerAddress)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the overload below with a null user state.
        /// </summary>
        public void GetCustomerAddressByKeyAsync(CustomerAddressKey key, Context context) {
            this.GetCustomerAddressByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Same start pattern as the other asynchronous calls: ensure the callback exists, then
        /// hand off to InvokeAsync.
        /// </summary>
        public void GetCustomerAddressByKeyAsync(CustomerAddressKey key, Context context, object userState) {
            // The delegate is created only on the first call and reused afterwards.
            if ((this.GetCustomerAddressByKeyOperationCompleted == null)) {
                this.GetCustomerAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAddressByKeyOperationCompleted);
            }
            // The completion result reaches the caller only through
            // GetCustomerAddressByKeyCompleted.
            this.InvokeAsync("GetCustomerAddressByKey", new object[] {
                        key,
                        context}, this.GetCustomerAddressByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerAddressByKeyCompleted if anyone is listening; otherwise the
        /// completion, including any error, is ignored.
        /// </summary>
        private void OnGetCustomerAddressByKeyOperationCompleted(object arg) {
            if ((this.GetCustomerAddressByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerAddressByKeyCompleted(this, new GetCustomerAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A search operation: instead of a key it takes a CustomerCriteria object and returns a
        /// set of summaries rather than full Customer records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSummary[] GetCustomerList(CustomerCriteria criteria, Context context) {
            // Criteria and context go out in parameter order, as with the key-based lookups.
            object[] results = this.Invoke("GetCustomerList", new object[] {
                        criteria,
                        context});
            // The response part is cast to an array of CustomerSummary; the cast fails at run time
            // if the service returns any other shape.
            return ((CustomerSummary[])(results[0]));
        }
        
        /// <summary>
        /// Shorter overload that starts the search with no user state.
        /// </summary>
        public void GetCustomerListAsync(CustomerCriteria criteria, Context context) {
            this.GetCustomerListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Starts the search without blocking and reports back through GetCustomerListCompleted.
        /// </summary>
        public void GetCustomerListAsync(CustomerCriteria criteria, Context context, object userState) {
            // The callback is cached after its first creation, so every later asynchronous search
            // reuses the same delegate.
            if ((this.GetCustomerListOperationCompleted == null)) {
                this.GetCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerList", new object[] {
                        criteria,
                        context}, this.GetCustomerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the search outcome to GetCustomerListCompleted when a handler is attached.
        /// </summary>
        private void OnGetCustomerListOperationCompleted(object arg) {
            if ((this.GetCustomerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, in which the first element holds
                // the summary array.
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search over customer addresses using CustomerAddressCriteria, returning
        /// CustomerAddressSummary entries rather than full addresses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerAddressList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerAddressSummary[] GetCustomerAddressList(CustomerAddressCriteria criteria, Context context) {
            // Serialized in parameter order, criteria first and then context.
            object[] results = this.Invoke("GetCustomerAddressList", new object[] {
                        criteria,
                        context});
            // The first response part is cast to an array of CustomerAddressSummary.
            return ((CustomerAddressSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the address search with a null user state.
        /// </summary>
        public void GetCustomerAddressListAsync(CustomerAddressCriteria criteria, Context context) {
            this.GetCustomerAddressListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Non-blocking form of the address search; completion comes through
        /// GetCustomerAddressListCompleted.
        /// </summary>
        public void GetCustomerAddressListAsync(CustomerAddressCriteria criteria, Context context, object userState) {
            // The delegate is built once and then reused for later calls.
            if ((this.GetCustomerAddressListOperationCompleted == null)) {
                this.GetCustomerAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerAddressListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerAddressList", new object[] {
                        criteria,
                        context}, this.GetCustomerAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomerAddressListCompleted with the results when a handler is attached.
        /// </summary>
        private void OnGetCustomerAddressListOperationCompleted(object arg) {
            if ((this.GetCustomerAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerAddressListCompleted(this, new GetCustomerAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the create operations: unlike the lookups they take a Policy as a third
        /// argument and return nothing, so success is signalled only by the call finishing without
        /// an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesInvoice(ReceivablesInvoice receivablesInvoice, Context context, Policy policy) {
            // The array Invoke returns is discarded because the service sends no result back; a
            // SOAP fault from the service surfaces here as an exception thrown by Invoke.
            this.Invoke("CreateReceivablesInvoice", new object[] {
                        receivablesInvoice,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Starts invoice creation with no user state.
        /// </summary>
        public void CreateReceivablesInvoiceAsync(ReceivablesInvoice receivablesInvoice, Context context, Policy policy) {
            this.CreateReceivablesInvoiceAsync(receivablesInvoice, context, policy, null);
        }
        
        /// <summary>
        /// Policy is forwarded as the third serialized argument, after the invoice and the context,
        /// matching the parameter order.
        /// </summary>
        public void CreateReceivablesInvoiceAsync(ReceivablesInvoice receivablesInvoice, Context context, Policy policy, object userState) {
            // The callback is created on the first call and reused after that.
            if ((this.CreateReceivablesInvoiceOperationCompleted == null)) {
                this.CreateReceivablesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesInvoiceOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesInvoice", new object[] {
                        receivablesInvoice,
                        context,
                        policy}, this.CreateReceivablesInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Create operations have no result to pass on, so only completion, error and cancellation
        /// are reported.
        /// </summary>
        private void OnCreateReceivablesInvoiceOperationCompleted(object arg) {
            if ((this.CreateReceivablesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used instead of a typed args class because
                // there is no Results array to carry; a handler must check Error to learn whether
                // the invoice was created.
                this.CreateReceivablesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as CreateReceivablesInvoice: a document, a Context and a Policy sent under
        /// their own SOAP action, with no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesDebitMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesDebitMemo(ReceivablesDebitMemo receivablesDebitMemo, Context context, Policy policy) {
            // Three arguments are serialized in order; only a thrown exception indicates failure.
            this.Invoke("CreateReceivablesDebitMemo", new object[] {
                        receivablesDebitMemo,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Delegates to the overload below with a null user state.
        /// </summary>
        public void CreateReceivablesDebitMemoAsync(ReceivablesDebitMemo receivablesDebitMemo, Context context, Policy policy) {
            this.CreateReceivablesDebitMemoAsync(receivablesDebitMemo, context, policy, null);
        }
        
        /// <summary>
        /// Starts debit memo creation without blocking.
        /// </summary>
        public void CreateReceivablesDebitMemoAsync(ReceivablesDebitMemo receivablesDebitMemo, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesDebitMemoOperationCompleted == null)) {
                this.CreateReceivablesDebitMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesDebitMemoOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesDebitMemo", new object[] {
                        receivablesDebitMemo,
                        context,
                        policy}, this.CreateReceivablesDebitMemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion through CreateReceivablesDebitMemoCompleted, carrying only error,
        /// cancellation and user state.
        /// </summary>
        private void OnCreateReceivablesDebitMemoOperationCompleted(object arg) {
            if ((this.CreateReceivablesDebitMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesDebitMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a ReceivablesServiceRepair document under its own action, following the same
        /// three-argument, no-result pattern as the other create operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesServiceRepair", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesServiceRepair(ReceivablesServiceRepair receivablesServiceRepair, Context context, Policy policy) {
            // The return array is ignored; failures arrive as exceptions.
            this.Invoke("CreateReceivablesServiceRepair", new object[] {
                        receivablesServiceRepair,
                        context,
                        policy});
        }
        
        public void CreateReceivablesServiceRepairAsync(ReceivablesServiceRepair receivablesServiceRepair, Context context, Policy policy) {
            this.CreateReceivablesServiceRepairAsync(receivablesServiceRepair, context, policy, null);
        }
        
        /// <summary>
        /// Lazily caches the completion callback before starting the request.
        /// </summary>
        public void CreateReceivablesServiceRepairAsync(ReceivablesServiceRepair receivablesServiceRepair, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesServiceRepairOperationCompleted == null)) {
                this.CreateReceivablesServiceRepairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesServiceRepairOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesServiceRepair", new object[] {
                        receivablesServiceRepair,
                        context,
                        policy}, this.CreateReceivablesServiceRepairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only error, cancellation and user state reach the handler, since the operation returns
        /// nothing.
        /// </summary>
        private void OnCreateReceivablesServiceRepairOperationCompleted(object arg) {
            if ((this.CreateReceivablesServiceRepairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesServiceRepairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finance charges are created the same way as the other receivables documents, with a
        /// Context and Policy after the document.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesFinanceCharge", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesFinanceCharge(ReceivablesFinanceCharge receivablesFinanceCharge, Context context, Policy policy) {
            // Argument order is document, context, policy, matching the method signature.
            this.Invoke("CreateReceivablesFinanceCharge", new object[] {
                        receivablesFinanceCharge,
                        context,
                        policy});
        }
        
        public void CreateReceivablesFinanceChargeAsync(ReceivablesFinanceCharge receivablesFinanceCharge, Context context, Policy policy) {
            this.CreateReceivablesFinanceChargeAsync(receivablesFinanceCharge, context, policy, null);
        }
        
        /// <summary>
        /// Non-blocking form of finance charge creation.
        /// </summary>
        public void CreateReceivablesFinanceChargeAsync(ReceivablesFinanceCharge receivablesFinanceCharge, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesFinanceChargeOperationCompleted == null)) {
                this.CreateReceivablesFinanceChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesFinanceChargeOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesFinanceCharge", new object[] {
                        receivablesFinanceCharge,
                        context,
                        policy}, this.CreateReceivablesFinanceChargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is reported without results; check Error in the handler to detect failure.
        /// </summary>
        private void OnCreateReceivablesFinanceChargeOperationCompleted(object arg) {
            if ((this.CreateReceivablesFinanceChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesFinanceChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a warranty document; same pattern as the other create operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesWarranty", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesWarranty(ReceivablesWarranty receivablesWarranty, Context context, Policy policy) {
            // Blocking call; the caller learns of failure only through an exception.
            this.Invoke("CreateReceivablesWarranty", new object[] {
                        receivablesWarranty,
                        context,
                        policy});
        }
        
        public void CreateReceivablesWarrantyAsync(ReceivablesWarranty receivablesWarranty, Context context, Policy policy) {
            this.CreateReceivablesWarrantyAsync(receivablesWarranty, context, policy, null);
        }
        
        /// <summary>
        /// Caches the callback on the first call, then starts the request.
        /// </summary>
        public void CreateReceivablesWarrantyAsync(ReceivablesWarranty receivablesWarranty, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesWarrantyOperationCompleted == null)) {
                this.CreateReceivablesWarrantyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesWarrantyOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesWarranty", new object[] {
                        receivablesWarranty,
                        context,
                        policy}, this.CreateReceivablesWarrantyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateReceivablesWarrantyCompleted with plain completion args when a handler is
        /// attached.
        /// </summary>
        private void OnCreateReceivablesWarrantyOperationCompleted(object arg) {
            if ((this.CreateReceivablesWarrantyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesWarrantyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a credit memo; same three-argument, no-result shape as the other create
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesCreditMemo(ReceivablesCreditMemo receivablesCreditMemo, Context context, Policy policy) {
            // The service returns nothing, so the Invoke result is not used.
            this.Invoke("CreateReceivablesCreditMemo", new object[] {
                        receivablesCreditMemo,
                        context,
                        policy});
        }
        
        public void CreateReceivablesCreditMemoAsync(ReceivablesCreditMemo receivablesCreditMemo, Context context, Policy policy) {
            this.CreateReceivablesCreditMemoAsync(receivablesCreditMemo, context, policy, null);
        }
        
        /// <summary>
        /// Starts credit memo creation without blocking, caching the callback on first use.
        /// </summary>
        public void CreateReceivablesCreditMemoAsync(ReceivablesCreditMemo receivablesCreditMemo, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesCreditMemoOperationCompleted == null)) {
                this.CreateReceivablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesCreditMemoOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesCreditMemo", new object[] {
                        receivablesCreditMemo,
                        context,
                        policy}, this.CreateReceivablesCreditMemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes only error, cancellation and user state to CreateReceivablesCreditMemoCompleted.
        /// </summary>
        private void OnCreateReceivablesCreditMemoOperationCompleted(object arg) {
            if ((this.CreateReceivablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a receivables return document under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesReturn(ReceivablesReturn receivablesReturn, Context context, Policy policy) {
            // Blocking call with no result; a fault shows up as an exception.
            this.Invoke("CreateReceivablesReturn", new object[] {
                        receivablesReturn,
                        context,
                        policy});
        }
        
        public void CreateReceivablesReturnAsync(ReceivablesReturn receivablesReturn, Context context, Policy policy) {
            this.CreateReceivablesReturnAsync(receivablesReturn, context, policy, null);
        }
        
        /// <summary>
        /// Non-blocking form; completion arrives through CreateReceivablesReturnCompleted.
        /// </summary>
        public void CreateReceivablesReturnAsync(ReceivablesReturn receivablesReturn, Context context, Policy policy, object userState) {
            if ((this.CreateReceivablesReturnOperationCompleted == null)) {
                this.CreateReceivablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesReturnOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesReturn", new object[] {
                        receivablesReturn,
                        context,
                        policy}, this.CreateReceivablesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached, otherwise the completion is dropped.
        /// </summary>
        private void OnCreateReceivablesReturnOperationCompleted(object arg) {
            if ((this.CreateReceivablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Cash receipts use the same create pattern as the receivables documents: a document, a
        /// Context and a Policy, with no return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateCashReceipt", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCashReceipt(CashReceipt cashReceipt, Context context, Policy policy) {
            // Serialized in parameter order; success means only that no exception was thrown.
            this.Invoke("CreateCashReceipt", new object[] {
                        cashReceipt,
                        context,
                        policy});
        }
        
        public void CreateCashReceiptAsync(CashReceipt cashReceipt, Context context, Policy policy) {
            this.CreateCashReceiptAsync(cashReceipt, context, policy, null);
        }
        
        /// <summary>
        /// Caches the callback on the first call, then starts the cash receipt request without
        /// blocking.
        /// </summary>
        public void CreateCashReceiptAsync(CashReceipt cashReceipt, Context context, Policy policy, object userState) {
            if ((this.CreateCashReceiptOperationCompleted == null)) {
                this.CreateCashReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCashReceiptOperationCompleted);
            }
            this.InvokeAsync("CreateCashReceipt", new object[] {
                        cashReceipt,
                        context,
                        policy}, this.CreateCashReceiptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion through CreateCashReceiptCompleted with no result payload.
        /// </summary>
        private void OnCreateCashReceiptOperationCompleted(object arg) {
            if ((this.CreateCashReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCashReceiptCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads an invoice back by a ReceivablesDocumentKey, the same document type that
        /// CreateReceivablesInvoice sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesInvoice GetReceivablesInvoiceByKey(ReceivablesDocumentKey key, Context context) {
            // As with the other lookups, the method name string and the argument order must match
            // this method's signature.
            object[] results = this.Invoke("GetReceivablesInvoiceByKey", new object[] {
                        key,
                        context});
            // The invoice is the first response part and is cast to ReceivablesInvoice.
            return ((ReceivablesInvoice)(results[0]));
        }
        
        /// <summary>
        /// Starts the invoice lookup with a null user state.
        /// </summary>
        public void GetReceivablesInvoiceByKeyAsync(ReceivablesDocumentKey key, Context context) {
            this.GetReceivablesInvoiceByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Non-blocking invoice lookup; the cached callback routes the completion back to the
        /// caller.
        /// </summary>
        public void GetReceivablesInvoiceByKeyAsync(ReceivablesDocumentKey key, Context context, object userState) {
            // The delegate is created only if no earlier call has already built it.
            if ((this.GetReceivablesInvoiceByKeyOperationCompleted == null)) {
                this.GetReceivablesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesInvoiceByKeyOperationCompleted);
            }
            // InvokeAsync returns at once, and the result is delivered later through the cached
            // callback.
            this.InvokeAsync("GetReceivablesInvoiceByKey", new object[] {
                        key,
                        context}, this.GetReceivablesInvoiceByKeyOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
