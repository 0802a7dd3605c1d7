#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the GetCurrencyList asynchronous call. InvokeAsync hands it an
        /// InvokeCompletedEventArgs typed as object, and it rewraps the results, error, cancel flag
        /// and user state into typed event args so subscribers can read a typed result.
        /// </summary>
        private void OnGetCurrencyListOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error from the call, and
            // nothing is thrown back to the code that started the call.
            if ((this.GetCurrencyListCompleted != null)) {
                // The cast holds because this method is reached only through the callback given to
                // InvokeAsync, which supplies this argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance, so one handler attached to several clients
                // can tell which one finished.
                this.GetCurrencyListCompleted(this, new GetCurrencyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyAccessByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyAccess GetCurrencyAccessByKey(CurrencyAccessKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke finds the client method by this name to read the SOAP action and namespaces
            // from its SoapDocumentMethod attribute, so the string must stay identical to the
            // method name. The array must list the arguments in parameter order, because they are
            // serialized by position. Context is marked IsNullable=true, so a null Context is
            // still sent as an element marked nil instead of being left out.
            object[] results = this.Invoke("GetCurrencyAccessByKey", new object[] {
                        key,
                        Context});
            // Index 0 holds the deserialized return element of the wrapped response. A null
            // element stays null through the cast, and a value of another type would raise
            // InvalidCastException.
            return ((CurrencyAccess)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyAccessByKeyAsync(CurrencyAccessKey key, Context Context) {
            // Forwards with a null user state, so the Completed event arrives with UserState null.
            // Use the three-argument overload when a handler must tell overlapping calls apart.
            this.GetCurrencyAccessByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyAccessByKeyAsync(CurrencyAccessKey key, Context Context, object userState) {
            // The delegate is created on the first asynchronous call and then kept in the field,
            // so later calls reuse it instead of allocating a new one.
            if ((this.GetCurrencyAccessByKeyOperationCompleted == null)) {
                this.GetCurrencyAccessByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyAccessByKeyOperationCompleted);
            }
            // InvokeAsync returns at once. Sending, response parsing and any SOAP fault are
            // reported later through the callback only. userState travels unchanged to the
            // Completed event and is also the handle that CancelAsync takes to cancel this pending
            // call.
            this.InvokeAsync("GetCurrencyAccessByKey", new object[] {
                        key,
                        Context}, this.GetCurrencyAccessByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetCurrencyAccessByKey finishes, whether it succeeded, failed or was
        /// cancelled. All three outcomes reach the handler through the same event.
        /// </summary>
        private void OnGetCurrencyAccessByKeyOperationCompleted(object arg) {
            if ((this.GetCurrencyAccessByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any transport or SOAP fault from the call, so handlers should check
                // Error and Cancelled before they touch the result.
                this.GetCurrencyAccessByKeyCompleted(this, new GetCurrencyAccessByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyAccessList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyAccess[] GetCurrencyAccessList(CurrencyAccessCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria object is sent as given, ahead of Context. This client does no
            // filtering of its own, so which records come back is decided by the service.
            object[] results = this.Invoke("GetCurrencyAccessList", new object[] {
                        criteria,
                        Context});
            // The array type must match the wrapped response. An absent array element deserializes
            // to null and an empty one to a zero-length array, so callers should handle both.
            return ((CurrencyAccess[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyAccessListAsync(CurrencyAccessCriteria criteria, Context Context) {
            // Same as the other short overloads: a null user state, passed on to the
            // three-argument form.
            this.GetCurrencyAccessListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyAccessListAsync(CurrencyAccessCriteria criteria, Context Context, object userState) {
            if ((this.GetCurrencyAccessListOperationCompleted == null)) {
                this.GetCurrencyAccessListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyAccessListOperationCompleted);
            }
            // Uses the same operation string as the blocking GetCurrencyAccessList. The
            // asynchronous request is therefore built from that method's attribute and parameter
            // list, and both must keep the same argument order.
            this.InvokeAsync("GetCurrencyAccessList", new object[] {
                        criteria,
                        Context}, this.GetCurrencyAccessListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the raw completion into GetCurrencyAccessListCompleted. Nothing else in this
        /// client observes the outcome of the asynchronous list call.
        /// </summary>
        private void OnGetCurrencyAccessListOperationCompleted(object arg) {
            if ((this.GetCurrencyAccessListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrencyAccessListCompleted(this, new GetCurrencyAccessListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyPostingAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyPostingAccount GetCurrencyPostingAccountByKey(CurrencyPostingAccountKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same request shape as the other by-key reads: the key object first, then Context.
            // Swapping the two in the array would serialize each under the other's element.
            object[] results = this.Invoke("GetCurrencyPostingAccountByKey", new object[] {
                        key,
                        Context});
            // The blocking call throws when the service returns a fault, so reaching this cast
            // means a response body was read.
            return ((CurrencyPostingAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountByKeyAsync(CurrencyPostingAccountKey key, Context Context) {
            // A null user state means a handler cannot tell apart overlapping
            // GetCurrencyPostingAccountByKey calls started through this overload.
            this.GetCurrencyPostingAccountByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountByKeyAsync(CurrencyPostingAccountKey key, Context Context, object userState) {
            // The field stays null until the first asynchronous call of this operation. The
            // blocking method never reads or sets it.
            if ((this.GetCurrencyPostingAccountByKeyOperationCompleted == null)) {
                this.GetCurrencyPostingAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyPostingAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCurrencyPostingAccountByKey", new object[] {
                        key,
                        Context}, this.GetCurrencyPostingAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the blocking method, which throws on a fault, this path puts the fault into the
        /// event args' Error and does not rethrow it here.
        /// </summary>
        private void OnGetCurrencyPostingAccountByKeyOperationCompleted(object arg) {
            if ((this.GetCurrencyPostingAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrencyPostingAccountByKeyCompleted(this, new GetCurrencyPostingAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyPostingAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CurrencyPostingAccount[] GetCurrencyPostingAccountList(CurrencyPostingAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The string must match the C# method name for Invoke's lookup, while the SOAP action
            // that is sent comes from the attribute above. If the operation is renamed, both have
            // to change together.
            object[] results = this.Invoke("GetCurrencyPostingAccountList", new object[] {
                        criteria,
                        Context});
            // Elements keep the order in which they appear in the response. No sorting or
            // deduplication happens on this side.
            return ((CurrencyPostingAccount[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountListAsync(CurrencyPostingAccountCriteria criteria, Context Context) {
            this.GetCurrencyPostingAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetCurrencyPostingAccountListAsync(CurrencyPostingAccountCriteria criteria, Context Context, object userState) {
            if ((this.GetCurrencyPostingAccountListOperationCompleted == null)) {
                this.GetCurrencyPostingAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyPostingAccountListOperationCompleted);
            }
            // The criteria and Context go into a fresh array, in the same order as the blocking
            // method's parameters.
            this.InvokeAsync("GetCurrencyPostingAccountList", new object[] {
                        criteria,
                        Context}, this.GetCurrencyPostingAccountListOperationCompleted, userState);
        }
        
        private void OnGetCurrencyPostingAccountListOperationCompleted(object arg) {
            if ((this.GetCurrencyPostingAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetCurrencyPostingAccountListCompletedEventArgs from the four completion
                // values and raises the event with this client as sender.
                this.GetCurrencyPostingAccountListCompleted(this, new GetCurrencyPostingAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountFormatList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountFormat[] GetGLAccountFormatList(GLAccountFormatCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // A list read like the others, taking criteria and Context and returning
            // GLAccountFormat records.
            object[] results = this.Invoke("GetGLAccountFormatList", new object[] {
                        criteria,
                        Context});
            // Example: a response holding three format elements yields a GLAccountFormat[] of
            // length 3. The operation has no out parameters, so results holds only that single
            // return value.
            return ((GLAccountFormat[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLAccountFormatListAsync(GLAccountFormatCriteria criteria, Context Context) {
            // Passes a null user state on to the three-argument overload.
            this.GetGLAccountFormatListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLAccountFormatListAsync(GLAccountFormatCriteria criteria, Context Context, object userState) {
            // The callback is set up lazily here. Because the field is checked first, subscribing
            // to GetGLAccountFormatListCompleted before or after this first call makes no
            // difference to the delegate that is created.
            if ((this.GetGLAccountFormatListOperationCompleted == null)) {
                this.GetGLAccountFormatListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountFormatListOperationCompleted);
            }
            this.InvokeAsync("GetGLAccountFormatList", new object[] {
                        criteria,
                        Context}, this.GetGLAccountFormatListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler is read when the call finishes, not when it starts. A handler attached after
        /// GetGLAccountFormatListAsync was called but before completion still receives the result.
        /// </summary>
        private void OnGetGLAccountFormatListOperationCompleted(object arg) {
            if ((this.GetGLAccountFormatListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLAccountFormatListCompleted(this, new GetGLAccountFormatListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetMulticurrencySetupByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MulticurrencySetup GetMulticurrencySetupByKey(MulticurrencySetupKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // MulticurrencySetup reads follow the same key-then-Context pattern as the other
            // by-key reads.
            object[] results = this.Invoke("GetMulticurrencySetupByKey", new object[] {
                        key,
                        Context});
            // Returns one MulticurrencySetup object, or null when the response carries no return
            // element.
            return ((MulticurrencySetup)(results[0]));
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupByKeyAsync(MulticurrencySetupKey key, Context Context) {
            // Short overload with a null user state.
            this.GetMulticurrencySetupByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupByKeyAsync(MulticurrencySetupKey key, Context Context, object userState) {
            if ((this.GetMulticurrencySetupByKeyOperationCompleted == null)) {
                this.GetMulticurrencySetupByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMulticurrencySetupByKeyOperationCompleted);
            }
            // The request is queued with this operation's own callback field, so completions of
            // different operations never share a handler.
            this.InvokeAsync("GetMulticurrencySetupByKey", new object[] {
                        key,
                        Context}, this.GetMulticurrencySetupByKeyOperationCompleted, userState);
        }
        
        private void OnGetMulticurrencySetupByKeyOperationCompleted(object arg) {
            if ((this.GetMulticurrencySetupByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only if GetMulticurrencySetupByKeyCompleted has subscribers at the moment
                // the call finishes.
                this.GetMulticurrencySetupByKeyCompleted(this, new GetMulticurrencySetupByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetMulticurrencySetupList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MulticurrencySetup[] GetMulticurrencySetupList(MulticurrencySetupCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Criteria travel first and Context second, matching the parameter order that Invoke
            // uses for serialization.
            object[] results = this.Invoke("GetMulticurrencySetupList", new object[] {
                        criteria,
                        Context});
            // An InvalidCastException here would mean the response element did not deserialize to
            // MulticurrencySetup[].
            return ((MulticurrencySetup[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupListAsync(MulticurrencySetupCriteria criteria, Context Context) {
            this.GetMulticurrencySetupListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetMulticurrencySetupListAsync(MulticurrencySetupCriteria criteria, Context Context, object userState) {
            // First use creates the delegate that OnGetMulticurrencySetupListOperationCompleted
            // wraps, and later calls reuse it.
            if ((this.GetMulticurrencySetupListOperationCompleted == null)) {
                this.GetMulticurrencySetupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMulticurrencySetupListOperationCompleted);
            }
            this.InvokeAsync("GetMulticurrencySetupList", new object[] {
                        criteria,
                        Context}, this.GetMulticurrencySetupListOperationCompleted, userState);
        }
        
        private void OnGetMulticurrencySetupListOperationCompleted(object arg) {
            if ((this.GetMulticurrencySetupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the whole Results array, so the list is read from it rather
                // than from this method.
                this.GetMulticurrencySetupListCompleted(this, new GetMulticurrencySetupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentCardTypeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentCardType GetPaymentCardTypeByKey(PaymentCardTypeKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the PaymentCardTypeKey with Context. A null key is omitted from the request,
            // because this parameter has no IsNullable setting.
            object[] results = this.Invoke("GetPaymentCardTypeByKey", new object[] {
                        key,
                        Context});
            // A single PaymentCardType, or null if the response had no return element.
            return ((PaymentCardType)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentCardTypeByKeyAsync(PaymentCardTypeKey key, Context Context) {
            this.GetPaymentCardTypeByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPaymentCardTypeByKeyAsync(PaymentCardTypeKey key, Context Context, object userState) {
            // The delegate is created once per client instance. Another DynamicsGP instance builds
            // its own.
            if ((this.GetPaymentCardTypeByKeyOperationCompleted == null)) {
                this.GetPaymentCardTypeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentCardTypeByKeyOperationCompleted);
            }
            // Returns without waiting for the server. Results appear only through
            // GetPaymentCardTypeByKeyCompleted.
            this.InvokeAsync("GetPaymentCardTypeByKey", new object[] {
                        key,
                        Context}, this.GetPaymentCardTypeByKeyOperationCompleted, userState);
        }
        
        private void OnGetPaymentCardTypeByKeyOperationCompleted(object arg) {
            if ((this.GetPaymentCardTypeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with this call's
                // user state. In that case no usable result accompanies the event.
                this.GetPaymentCardTypeByKeyCompleted(this, new GetPaymentCardTypeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentCardTypeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentCardType[] GetPaymentCardTypeList(PaymentCardTypeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // List of payment card types filtered by the criteria object on the service side.
            object[] results = this.Invoke("GetPaymentCardTypeList", new object[] {
                        criteria,
                        Context});
            // The result is an array whose length equals the number of elements in the response,
            // zero included.
            return ((PaymentCardType[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentCardTypeListAsync(PaymentCardTypeCriteria criteria, Context Context) {
            this.GetPaymentCardTypeListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPaymentCardTypeListAsync(PaymentCardTypeCriteria criteria, Context Context, object userState) {
            if ((this.GetPaymentCardTypeListOperationCompleted == null)) {
                this.GetPaymentCardTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentCardTypeListOperationCompleted);
            }
            // The operation string matches the blocking GetPaymentCardTypeList exactly. Changing
            // one without the other breaks the asynchronous path.
            this.InvokeAsync("GetPaymentCardTypeList", new object[] {
                        criteria,
                        Context}, this.GetPaymentCardTypeListOperationCompleted, userState);
        }
        
        private void OnGetPaymentCardTypeListOperationCompleted(object arg) {
            if ((this.GetPaymentCardTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion is forwarded as GetPaymentCardTypeListCompletedEventArgs, carrying
                // the user state given at the start.
                this.GetPaymentCardTypeListCompleted(this, new GetPaymentCardTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentTermsByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentTerms GetPaymentTermsByKey(PaymentTermsKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Payment terms are read by key with the same two-element argument array.
            object[] results = this.Invoke("GetPaymentTermsByKey", new object[] {
                        key,
                        Context});
            // The blocking form throws on transport failure or SOAP fault, so callers wrap it
            // rather than check the return for an error.
            return ((PaymentTerms)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentTermsByKeyAsync(PaymentTermsKey key, Context Context) {
            this.GetPaymentTermsByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPaymentTermsByKeyAsync(PaymentTermsKey key, Context Context, object userState) {
            // Lazily set, like the other callback fields. Subscribers attach to
            // GetPaymentTermsByKeyCompleted, not to this delegate.
            if ((this.GetPaymentTermsByKeyOperationCompleted == null)) {
                this.GetPaymentTermsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentTermsByKeyOperationCompleted);
            }
            this.InvokeAsync("GetPaymentTermsByKey", new object[] {
                        key,
                        Context}, this.GetPaymentTermsByKeyOperationCompleted, userState);
        }
        
        private void OnGetPaymentTermsByKeyOperationCompleted(object arg) {
            if ((this.GetPaymentTermsByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no handler attached, a failed asynchronous read of payment terms goes
                // unnoticed.
                this.GetPaymentTermsByKeyCompleted(this, new GetPaymentTermsByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentTermsList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentTerms[] GetPaymentTermsList(PaymentTermsCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Criteria first, then Context, matching the wrapped request element's child order.
            object[] results = this.Invoke("GetPaymentTermsList", new object[] {
                        criteria,
                        Context});
            // Both null and a zero-length array are possible returns, as described for the other
            // list reads.
            return ((PaymentTerms[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentTermsListAsync(PaymentTermsCriteria criteria, Context Context) {
            this.GetPaymentTermsListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPaymentTermsListAsync(PaymentTermsCriteria criteria, Context Context, object userState) {
            if ((this.GetPaymentTermsListOperationCompleted == null)) {
                this.GetPaymentTermsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentTermsListOperationCompleted);
            }
            // The callback and the user state are both handed to InvokeAsync, which later supplies
            // them together in the completion args.
            this.InvokeAsync("GetPaymentTermsList", new object[] {
                        criteria,
                        Context}, this.GetPaymentTermsListOperationCompleted, userState);
        }
        
        private void OnGetPaymentTermsListOperationCompleted(object arg) {
            if ((this.GetPaymentTermsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPaymentTermsListCompleted with this client as sender.
                this.GetPaymentTermsListCompleted(this, new GetPaymentTermsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetShippingMethodByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethod GetShippingMethodByKey(ShippingMethodKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Shipping methods are read by key in the same way as the other records in this file.
            object[] results = this.Invoke("GetShippingMethodByKey", new object[] {
                        key,
                        Context});
            // The cast yields null when the return element is absent.
            return ((ShippingMethod)(results[0]));
        }
        
        /// <remarks/>
        public void GetShippingMethodByKeyAsync(ShippingMethodKey key, Context Context) {
            this.GetShippingMethodByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetShippingMethodByKeyAsync(ShippingMethodKey key, Context Context, object userState) {
            if ((this.GetShippingMethodByKeyOperationCompleted == null)) {
                // The delegate is bound to this instance's completion method, so the event fires
                // on the same client that started the call.
                this.GetShippingMethodByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingMethodByKeyOperationCompleted);
            }
            this.InvokeAsync("GetShippingMethodByKey", new object[] {
                        key,
                        Context}, this.GetShippingMethodByKeyOperationCompleted, userState);
        }
        
        private void OnGetShippingMethodByKeyOperationCompleted(object arg) {
            if ((this.GetShippingMethodByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied straight across, with no
                // checks of their own.
                this.GetShippingMethodByKeyCompleted(this, new GetShippingMethodByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetShippingMethodList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ShippingMethod[] GetShippingMethodList(ShippingMethodCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The list read for shipping methods uses the same criteria and Context order as the
            // other list reads.
            object[] results = this.Invoke("GetShippingMethodList", new object[] {
                        criteria,
                        Context});
            // Element order follows the response, as for the other list reads.
            return ((ShippingMethod[])(results[0]));
        }
        
        /// <remarks/>
        public void GetShippingMethodListAsync(ShippingMethodCriteria criteria, Context Context) {
            this.GetShippingMethodListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetShippingMethodListAsync(ShippingMethodCriteria criteria, Context Context, object userState) {
            if ((this.GetShippingMethodListOperationCompleted == null)) {
                this.GetShippingMethodListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetShippingMethodListOperationCompleted);
            }
            // The operation name must match the blocking GetShippingMethodList for the
            // asynchronous lookup to succeed.
            this.InvokeAsync("GetShippingMethodList", new object[] {
                        criteria,
                        Context}, this.GetShippingMethodListOperationCompleted, userState);
        }
        
        private void OnGetShippingMethodListOperationCompleted(object arg) {
            if ((this.GetShippingMethodListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers of GetShippingMethodListCompleted receive the typed args built from the
                // raw completion.
                this.GetShippingMethodListCompleted(this, new GetShippingMethodListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLTransaction", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLTransaction(GLTransaction glTransaction, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Three arguments here: the transaction, Context and a Policy. Invoke's return is
            // discarded because the operation has no return value, so success shows only as the
            // absence of an exception. A null policy is left out of the request, while a null
            // Context is still sent as a nil element.
            this.Invoke("CreateGLTransaction", new object[] {
                        glTransaction,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateGLTransactionAsync(GLTransaction glTransaction, Context Context, Policy policy) {
            // Forwards with a null user state, keeping the argument order transaction, Context,
            // policy.
            this.CreateGLTransactionAsync(glTransaction, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateGLTransactionAsync(GLTransaction glTransaction, Context Context, Policy policy, object userState) {
            // Callback field for the create operation, created on first asynchronous use like the
            // read operations' fields.
            if ((this.CreateGLTransactionOperationCompleted == null)) {
                this.CreateGLTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLTransactionOperationCompleted);
            }
            // The policy travels as the third element, so the array order must stay glTransaction,
            // Context, policy.
            this.InvokeAsync("CreateGLTransaction", new object[] {
                        glTransaction,
                        Context,
                        policy}, this.CreateGLTransactionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateGLTransactionCompleted once the create call finishes, if any handler is
        /// attached.
        /// </summary>
        private void OnCreateGLTransactionOperationCompleted(object arg) {
            if ((this.CreateGLTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so plain AsyncCompletedEventArgs is used. A handler
                // sees success only as Error being null and Cancelled being false.
                this.CreateGLTransactionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLFixedAllocationAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLFixedAllocationAccount(GLFixedAllocationAccount fixedAllocationAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Like CreateGLTransaction, this call returns nothing, and any rejection by the
            // service arrives as an exception from Invoke.
            this.Invoke("CreateGLFixedAllocationAccount", new object[] {
                        fixedAllocationAccount,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateGLFixedAllocationAccountAsync(GLFixedAllocationAccount fixedAllocationAccount, Context Context, Policy policy) {
            // Forwards to the four-argument overload with a null user state, so the Completed
            // event arrives with UserState null.
            this.CreateGLFixedAllocationAccountAsync(fixedAllocationAccount, Context, policy, null);
        }
    }
}

#pragma warning restore 1591
