/*
 * Exposes company, company address, currency, currency access, currency posting account,
 * multicurrency setup and logged exception queries of a remote SOAP service as methods on the
 * DynamicsGP client proxy. Each blocking method packs its arguments into an object array in
 * parameter order, passes it to Invoke with the operation name, and casts the first element of the
 * returned array to the expected type. Each asynchronous pair funnels into the overload taking
 * userState, which creates a SendOrPostCallback on first use, caches it and starts InvokeAsync.
 * When a call finishes, the matching private handler rewraps the base completion arguments in an
 * operation-specific event args type and raises that operation's Completed event.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetCompanyAddressByKeyAsync(CompanyAddressKey key, Context context) {
            // Passing null as userState means the call carries no token of its own, so a Completed
            // handler cannot use UserState to tell it apart from other calls started through this
            // overload.
            this.GetCompanyAddressByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetCompanyAddressByKeyAsync(CompanyAddressKey key, Context context, object userState) {
            // The delegate is built only on the first asynchronous call of this operation and
            // stored in its field, so every later call reuses the same instance instead of
            // allocating a new one.
            if ((this.GetCompanyAddressByKeyOperationCompleted == null)) {
                // The delegate points at the private handler below, which is what turns the base
                // class's generic completion into this operation's typed event.
                this.GetCompanyAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAddressByKeyOperationCompleted);
            }
            // InvokeAsync returns at once. The base class finds the SOAP description of the proxy
            // method with this exact name, so the string must stay in step with that method's
            // name. The values are bound by position, so the array must keep the order key,
            // context.
            this.InvokeAsync("GetCompanyAddressByKey", new object[] {
                        key,
                        context}, this.GetCompanyAddressByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync routes completion through the cached callback, which brings control here;
        /// the event-based pattern posts it to the synchronization context captured when the call
        /// started, so subscribers on a UI thread can update controls directly.
        /// </summary>
        private void OnGetCompanyAddressByKeyOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice, so
            // callers that start the asynchronous call must attach the handler beforehand.
            if ((this.GetCompanyAddressByKeyCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs; its Results array
                // holds the deserialized return value at index zero, as in the blocking methods.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied across so a subscriber can check
                // whether the call failed or was cancelled before reading the result, and match it
                // to its request by the token given to the three-argument overload.
                this.GetCompanyAddressByKeyCompleted(this, new GetCompanyAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetCompanyList(CompanyCriteria criteria, Context context) {
            // Invoke blocks the calling thread until the response arrives; a SOAP fault from the
            // service is raised as a SoapException and a transport failure as a WebException, so
            // the cast below runs only after a successful reply.
            object[] results = this.Invoke("GetCompanyList", new object[] {
                        criteria,
                        context});
            // With Wrapped parameter style the response carries one return part, which lands at
            // index zero. If that element deserializes as null, the cast passes null through, so
            // callers that loop over the result should allow for null as well as an empty array.
            return ((Company[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyListAsync(CompanyCriteria criteria, Context context) {
            // Shorthand for the three-argument overload with no userState token.
            this.GetCompanyListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetCompanyListAsync(CompanyCriteria criteria, Context context, object userState) {
            // Created on first use and then kept, so repeated list requests share one callback
            // delegate.
            if ((this.GetCompanyListOperationCompleted == null)) {
                this.GetCompanyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyListOperationCompleted);
            }
            // Criteria goes first and context second, matching the parameter order of the blocking
            // GetCompanyList; swapping them would bind each value to the wrong SOAP element.
            this.InvokeAsync("GetCompanyList", new object[] {
                        criteria,
                        context}, this.GetCompanyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the cached callback when the company list request completes.
        /// </summary>
        private void OnGetCompanyListOperationCompleted(object arg) {
            // Without a subscriber the returned companies or the error are discarded.
            if ((this.GetCompanyListCompleted != null)) {
                // The base arguments carry the raw object array; the typed event args built next
                // are what subscribers read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded whole, so the company array sits at index zero exactly as
                // in the blocking call.
                this.GetCompanyListCompleted(this, new GetCompanyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWSEnabledCompanyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetWSEnabledCompanyList(Context context) {
            // Only the Context is sent, with no criteria to narrow the result, so which companies
            // come back is decided entirely by the service from that context.
            object[] results = this.Invoke("GetWSEnabledCompanyList", new object[] {
                        context});
            // Index zero is the single return part, cast to the company array type.
            return ((Company[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWSEnabledCompanyListAsync(Context context) {
            // Delegates with a null userState, so concurrent calls through this overload cannot be
            // told apart by their token.
            this.GetWSEnabledCompanyListAsync(context, null);
        }
        
        /// <remarks/>
        public void GetWSEnabledCompanyListAsync(Context context, object userState) {
            // The callback field is filled once and reused for all later calls of this operation.
            if ((this.GetWSEnabledCompanyListOperationCompleted == null)) {
                this.GetWSEnabledCompanyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSEnabledCompanyListOperationCompleted);
            }
            // The argument array has a single element because the operation takes only the
            // Context.
            this.InvokeAsync("GetWSEnabledCompanyList", new object[] {
                        context}, this.GetWSEnabledCompanyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request for this company list finishes, posted back through the cached
        /// callback.
        /// </summary>
        private void OnGetWSEnabledCompanyListOperationCompleted(object arg) {
            // No subscriber means the response is silently ignored.
            if ((this.GetWSEnabledCompanyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancellation flag and token into the operation's own
                // event args before raising the event.
                this.GetWSEnabledCompanyListCompleted(this, new GetWSEnabledCompanyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWSEnabledCompanyForUserList" +
            "", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetWSEnabledCompanyForUserList(Context context) {
            // The request has the same shape as GetWSEnabledCompanyList, a lone Context element;
            // the two differ only in the operation name and SOAP action sent, so any difference in
            // the companies returned comes from the service. The action string in the attribute
            // above is split into two literals joined with +, which C# folds into one constant, so
            // the header carries the whole name.
            object[] results = this.Invoke("GetWSEnabledCompanyForUserList", new object[] {
                        context});
            // The return part at index zero is cast to the company array; a null element stays
            // null.
            return ((Company[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWSEnabledCompanyForUserListAsync(Context context) {
            // Convenience overload that passes no state token.
            this.GetWSEnabledCompanyForUserListAsync(context, null);
        }
        
        /// <remarks/>
        public void GetWSEnabledCompanyForUserListAsync(Context context, object userState) {
            // Built lazily on the first asynchronous call and cached for the rest of the proxy's
            // life.
            if ((this.GetWSEnabledCompanyForUserListOperationCompleted == null)) {
                this.GetWSEnabledCompanyForUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSEnabledCompanyForUserListOperationCompleted);
            }
            // Only the context travels in the request, mirroring the blocking method above.
            this.InvokeAsync("GetWSEnabledCompanyForUserList", new object[] {
                        context}, this.GetWSEnabledCompanyForUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the per-user company list, reached through the cached callback.
        /// </summary>
        private void OnGetWSEnabledCompanyForUserListOperationCompleted(object arg) {
            // When nothing is subscribed, results and errors vanish without notice.
            if ((this.GetWSEnabledCompanyForUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the typed args before raising the event.
                this.GetWSEnabledCompanyForUserListCompleted(this, new GetWSEnabledCompanyForUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyAddressList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyAddress[] GetCompanyAddressList(CompanyAddressCriteria criteria, Context context) {
            // Sends the address criteria followed by the context; the reply is unpacked into an
            // array of company address records.
            object[] results = this.Invoke("GetCompanyAddressList", new object[] {
                        criteria,
                        context});
            // The cast assumes the single return part deserialized as a company address array.
            return ((CompanyAddress[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCompanyAddressListAsync(CompanyAddressCriteria criteria, Context context) {
            // Forwards with a null userState.
            this.GetCompanyAddressListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetCompanyAddressListAsync(CompanyAddressCriteria criteria, Context context, object userState) {
            // The callback delegate is allocated once here and kept in its field for reuse.
            if ((this.GetCompanyAddressListOperationCompleted == null)) {
                this.GetCompanyAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAddressListOperationCompleted);
            }
            // Positional array: criteria first, then context, in the order of the blocking
            // method's parameters.
            this.InvokeAsync("GetCompanyAddressList", new object[] {
                        criteria,
                        context}, this.GetCompanyAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once the address list request has finished.
        /// </summary>
        private void OnGetCompanyAddressListOperationCompleted(object arg) {
            // Without a handler attached, the outcome is discarded, including any failure.
            if ((this.GetCompanyAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event args from the base completion values and hands them to
                // subscribers.
                this.GetCompanyAddressListCompleted(this, new GetCompanyAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Currency GetCurrencyByKey(CurrencyKey key, Context context) {
            // A by-key lookup returns one record instead of an array. This method does no checking
            // of its own, so whatever the service answers for a key it cannot match, a fault
            // raised as SoapException or an empty element, reaches the caller unchanged.
            object[] results = this.Invoke("GetCurrencyByKey", new object[] {
                        key,
                        context});
            // Casts the return part at index zero to a single Currency.
            return ((Currency)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyByKeyAsync(CurrencyKey key, Context context) {
            // Passes null as the state token.
            this.GetCurrencyByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyByKeyAsync(CurrencyKey key, Context context, object userState) {
            // Lazily creates the callback used when the currency lookup completes.
            if ((this.GetCurrencyByKeyOperationCompleted == null)) {
                this.GetCurrencyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyByKeyOperationCompleted);
            }
            // Key then context, bound by position to the operation's parameters.
            this.InvokeAsync("GetCurrencyByKey", new object[] {
                        key,
                        context}, this.GetCurrencyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the single-currency lookup.
        /// </summary>
        private void OnGetCurrencyByKeyOperationCompleted(object arg) {
            // If nothing listens, the fetched currency or the error is discarded.
            if ((this.GetCurrencyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results so the event args can expose the currency at index
                // zero.
                this.GetCurrencyByKeyCompleted(this, new GetCurrencyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyPostingAccountByKe" +
            "y", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyPostingAccount GetCurrencyPostingAccountByKey(CurrencyPostingAccountKey key, Context context) {
            // The action string in the attribute above is split into two literals joined with +;
            // C# folds them into one constant, so the SOAP action sent is the full operation name
            // without any break.
            object[] results = this.Invoke("GetCurrencyPostingAccountByKey", new object[] {
                        key,
                        context});
            // The single return part is cast to one posting account record.
            return ((CurrencyPostingAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountByKeyAsync(CurrencyPostingAccountKey key, Context context) {
            // Shorthand overload without a state token.
            this.GetCurrencyPostingAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountByKeyAsync(CurrencyPostingAccountKey key, Context context, object userState) {
            // Callback created on the first asynchronous posting account lookup and reused
            // afterwards.
            if ((this.GetCurrencyPostingAccountByKeyOperationCompleted == null)) {
                this.GetCurrencyPostingAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyPostingAccountByKeyOperationCompleted);
            }
            // Same positional layout as the blocking call: key, then context.
            this.InvokeAsync("GetCurrencyPostingAccountByKey", new object[] {
                        key,
                        context}, this.GetCurrencyPostingAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion of the posting account lookup through the cached callback.
        /// </summary>
        private void OnGetCurrencyPostingAccountByKeyOperationCompleted(object arg) {
            // A missing subscriber means the result is never seen.
            if ((this.GetCurrencyPostingAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packages results, error, cancellation and token into the operation's own event
                // args.
                this.GetCurrencyPostingAccountByKeyCompleted(this, new GetCurrencyPostingAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyAccessByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyAccess GetCurrencyAccessByKey(CurrencyAccessKey key, Context context) {
            // Looks up one currency access record by its key; the request is serialized as a
            // wrapped element in the service namespace.
            object[] results = this.Invoke("GetCurrencyAccessByKey", new object[] {
                        key,
                        context});
            // Index zero holds the single return part, cast to CurrencyAccess.
            return ((CurrencyAccess)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyAccessByKeyAsync(CurrencyAccessKey key, Context context) {
            // Delegates with no userState.
            this.GetCurrencyAccessByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyAccessByKeyAsync(CurrencyAccessKey key, Context context, object userState) {
            // The completion callback is built once and cached in its field.
            if ((this.GetCurrencyAccessByKeyOperationCompleted == null)) {
                this.GetCurrencyAccessByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyAccessByKeyOperationCompleted);
            }
            // Arguments in parameter order: key, then context.
            this.InvokeAsync("GetCurrencyAccessByKey", new object[] {
                        key,
                        context}, this.GetCurrencyAccessByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the currency access lookup finishes.
        /// </summary>
        private void OnGetCurrencyAccessByKeyOperationCompleted(object arg) {
            // If no handler is attached, the response is dropped.
            if ((this.GetCurrencyAccessByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion values in the typed event args before raising the
                // event.
                this.GetCurrencyAccessByKeyCompleted(this, new GetCurrencyAccessByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetMulticurrencySetupByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MulticurrencySetup GetMulticurrencySetupByKey(MulticurrencySetupKey key, Context context) {
            // Fetches one multicurrency setup record for the given key, blocking until the service
            // replies.
            object[] results = this.Invoke("GetMulticurrencySetupByKey", new object[] {
                        key,
                        context});
            // The return part is cast to a single MulticurrencySetup.
            return ((MulticurrencySetup)(results[0]));
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupByKeyAsync(MulticurrencySetupKey key, Context context) {
            // Forwards with null as the token.
            this.GetMulticurrencySetupByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupByKeyAsync(MulticurrencySetupKey key, Context context, object userState) {
            // Lazy creation keeps one callback delegate per operation for the life of the proxy.
            if ((this.GetMulticurrencySetupByKeyOperationCompleted == null)) {
                this.GetMulticurrencySetupByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMulticurrencySetupByKeyOperationCompleted);
            }
            // The key and context are sent in the same order as in the blocking method.
            this.InvokeAsync("GetMulticurrencySetupByKey", new object[] {
                        key,
                        context}, this.GetMulticurrencySetupByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the multicurrency setup lookup.
        /// </summary>
        private void OnGetMulticurrencySetupByKeyOperationCompleted(object arg) {
            // No subscriber means the setup record and any error are silently dropped.
            if ((this.GetMulticurrencySetupByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers the typed args carrying results, error, cancellation flag and
                // token.
                this.GetMulticurrencySetupByKeyCompleted(this, new GetMulticurrencySetupByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Currency[] GetCurrencyList(CurrencyCriteria criteria, Context context) {
            // Requests all currencies matching the criteria; the reply comes back as an array.
            object[] results = this.Invoke("GetCurrencyList", new object[] {
                        criteria,
                        context});
            // Casts the single return part to a Currency array, which may be null if the element
            // was absent.
            return ((Currency[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyListAsync(CurrencyCriteria criteria, Context context) {
            // Uses the three-argument overload with no userState.
            this.GetCurrencyListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyListAsync(CurrencyCriteria criteria, Context context, object userState) {
            // The callback is built on first use and then shared by later calls.
            if ((this.GetCurrencyListOperationCompleted == null)) {
                this.GetCurrencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyListOperationCompleted);
            }
            // Criteria and context, bound by position to the operation's parameters.
            this.InvokeAsync("GetCurrencyList", new object[] {
                        criteria,
                        context}, this.GetCurrencyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the currency list request completes.
        /// </summary>
        private void OnGetCurrencyListOperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed.
            if ((this.GetCurrencyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result array wrapped in the typed event args.
                this.GetCurrencyListCompleted(this, new GetCurrencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyAccessList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyAccess[] GetCurrencyAccessList(CurrencyAccessCriteria criteria, Context context) {
            // Retrieves the currency access records matching the criteria as an array.
            object[] results = this.Invoke("GetCurrencyAccessList", new object[] {
                        criteria,
                        context});
            // The first and only return part is cast to the CurrencyAccess array.
            return ((CurrencyAccess[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyAccessListAsync(CurrencyAccessCriteria criteria, Context context) {
            // No state token is attached by this overload.
            this.GetCurrencyAccessListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyAccessListAsync(CurrencyAccessCriteria criteria, Context context, object userState) {
            // Lazily creates the delegate that routes completion to the handler below.
            if ((this.GetCurrencyAccessListOperationCompleted == null)) {
                this.GetCurrencyAccessListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyAccessListOperationCompleted);
            }
            // The array order mirrors the blocking method: criteria first, context second.
            this.InvokeAsync("GetCurrencyAccessList", new object[] {
                        criteria,
                        context}, this.GetCurrencyAccessListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the currency access list.
        /// </summary>
        private void OnGetCurrencyAccessListOperationCompleted(object arg) {
            // Without a subscriber the list or the error is discarded.
            if ((this.GetCurrencyAccessListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the typed event args.
                this.GetCurrencyAccessListCompleted(this, new GetCurrencyAccessListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyPostingAccountLis" +
            "t", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyPostingAccount[] GetCurrencyPostingAccountList(CurrencyPostingAccountCriteria criteria, Context context) {
            // Returns posting account records matching the criteria; the action string in the
            // attribute above is joined at compile time from two literals.
            object[] results = this.Invoke("GetCurrencyPostingAccountList", new object[] {
                        criteria,
                        context});
            // The return part at index zero is cast to the posting account array.
            return ((CurrencyPostingAccount[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountListAsync(CurrencyPostingAccountCriteria criteria, Context context) {
            // Forwards with a null token.
            this.GetCurrencyPostingAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountListAsync(CurrencyPostingAccountCriteria criteria, Context context, object userState) {
            // Callback created once on the first asynchronous call and reused afterwards.
            if ((this.GetCurrencyPostingAccountListOperationCompleted == null)) {
                this.GetCurrencyPostingAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyPostingAccountListOperationCompleted);
            }
            // Positional layout: criteria, then context.
            this.InvokeAsync("GetCurrencyPostingAccountList", new object[] {
                        criteria,
                        context}, this.GetCurrencyPostingAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the posting account list request finishes.
        /// </summary>
        private void OnGetCurrencyPostingAccountListOperationCompleted(object arg) {
            // A missing handler means the result is discarded.
            if ((this.GetCurrencyPostingAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with results, error, cancellation and token.
                this.GetCurrencyPostingAccountListCompleted(this, new GetCurrencyPostingAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetMulticurrencySetupList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MulticurrencySetup[] GetMulticurrencySetupList(MulticurrencySetupCriteria criteria, Context context) {
            // Asks for all multicurrency setup records matching the criteria, blocking until the
            // reply is deserialized.
            object[] results = this.Invoke("GetMulticurrencySetupList", new object[] {
                        criteria,
                        context});
            // Casts the single return part to the MulticurrencySetup array.
            return ((MulticurrencySetup[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupListAsync(MulticurrencySetupCriteria criteria, Context context) {
            // Delegates with no state token.
            this.GetMulticurrencySetupListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupListAsync(MulticurrencySetupCriteria criteria, Context context, object userState) {
            // The callback field is filled on first use and reused for every later call.
            if ((this.GetMulticurrencySetupListOperationCompleted == null)) {
                this.GetMulticurrencySetupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMulticurrencySetupListOperationCompleted);
            }
            // Criteria then context, as bound by position on the service side.
            this.InvokeAsync("GetMulticurrencySetupList", new object[] {
                        criteria,
                        context}, this.GetMulticurrencySetupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the multicurrency setup list.
        /// </summary>
        private void OnGetMulticurrencySetupListOperationCompleted(object arg) {
            // With no subscriber the records and any error go unseen.
            if ((this.GetMulticurrencySetupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the base results through the typed event args to subscribers.
                this.GetMulticurrencySetupListCompleted(this, new GetMulticurrencySetupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedExceptionDataList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoggedExceptionDataSummary[] GetLoggedExceptionDataList(System.DateTime beginDate, System.DateTime endDate, Context context) {
            // The dates go in the order beginDate, endDate and are written by XmlSerializer as
            // xs:dateTime text; each value's Kind decides whether an offset, a trailing Z or
            // nothing is appended, so a local and a UTC time with the same clock reading are sent
            // differently. No check here ensures beginDate precedes endDate.
            object[] results = this.Invoke("GetLoggedExceptionDataList", new object[] {
                        beginDate,
                        endDate,
                        context});
            // The return part is cast to an array of summaries for the logged exceptions in the
            // requested range.
            return ((LoggedExceptionDataSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLoggedExceptionDataListAsync(System.DateTime beginDate, System.DateTime endDate, Context context) {
            // Passes both dates and the context through with a null userState.
            this.GetLoggedExceptionDataListAsync(beginDate, endDate, context, null);
        }
        
        /// <remarks/>
        public void GetLoggedExceptionDataListAsync(System.DateTime beginDate, System.DateTime endDate, Context context, object userState) {
            // The callback is created on the first asynchronous request for logged exceptions and
            // kept for reuse.
            if ((this.GetLoggedExceptionDataListOperationCompleted == null)) {
                this.GetLoggedExceptionDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedExceptionDataListOperationCompleted);
            }
            // Three positional arguments: beginDate, endDate, context, in that exact order.
            this.InvokeAsync("GetLoggedExceptionDataList", new object[] {
                        beginDate,
                        endDate,
                        context}, this.GetLoggedExceptionDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the logged exception list request completes.
        /// </summary>
        private void OnGetLoggedExceptionDataListOperationCompleted(object arg) {
            // If nothing is subscribed, the summaries or the error are dropped.
            if ((this.GetLoggedExceptionDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancellation and token in the typed event args and raises
                // the event.
                this.GetLoggedExceptionDataListCompleted(this, new GetLoggedExceptionDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedExceptionDataByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoggedExceptionData GetLoggedExceptionDataByKey(System.Guid logId, Context context) {
            // Sends one Guid identifier and the context instead of a date range; Invoke blocks
            // until the single record or a fault comes back.
            object[] results = this.Invoke("GetLoggedExceptionDataByKey", new object[] {
                        logId,
                        context});
            // The return part at index zero is cast to one LoggedExceptionData record.
            return ((LoggedExceptionData)(results[0]));
        }
    }
}

#pragma warning restore 1591
