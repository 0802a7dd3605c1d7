/*
 * Client-side SOAP proxy methods for a remote service that handles service calls, return material
 * authorizations, GL transactions and GL accounts, built on SoapHttpClientProtocol. Each operation
 * has a blocking method that packs its arguments into an object array for Invoke and casts the
 * first reply element to the return type. Async overloads send the same array through InvokeAsync
 * with a SendOrPostCallback that is created once per operation and kept in a field. That
 * callback's handler unwraps InvokeCompletedEventArgs and raises the operation's Completed event,
 * so async callers get results only by subscribing to that event before starting the call.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts an UpdateServiceCall request without blocking; the outcome reaches callers only
        /// through the UpdateServiceCallCompleted event, raised by
        /// OnUpdateServiceCallOperationCompleted.
        /// </summary>
        public void UpdateServiceCallAsync(ServiceCall serviceCall, Context context, Policy policy, object userState) {
            // The delegate is built on first use and then reused, so repeated async calls share
            // one callback instance instead of allocating a new one each time.
            if ((this.UpdateServiceCallOperationCompleted == null)) {
                this.UpdateServiceCallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceCallOperationCompleted);
            }
            // The array order must match the SOAP parameter order (serviceCall, context, policy),
            // because the base class serializes the elements against the attributed method's
            // parameters by position.
            this.InvokeAsync("UpdateServiceCall", new object[] {
                        serviceCall,
                        context,
                        policy}, this.UpdateServiceCallOperationCompleted, userState);
        }
        /// <summary>
        /// Runs as the InvokeAsync completion callback; arg is the InvokeCompletedEventArgs the
        /// base class built for this request.
        /// </summary>
        private void OnUpdateServiceCallOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error, so a failed async
            // update goes unnoticed unless someone listens.
            if ((this.UpdateServiceCallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Update returns nothing, so only Error, Cancelled and UserState are passed on in
                // a plain AsyncCompletedEventArgs; reply Results are not forwarded.
                this.UpdateServiceCallCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style: the parameters travel inside one request element in the
        /// given RequestNamespace, and the first argument is the SOAPAction header value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceCallByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceCall GetServiceCallByKey(ServiceDocumentKey key, Context context) {
            // The string passed to Invoke must name this attributed method, since the base class
            // looks up the method's SOAP metadata by that name; renaming one without the other
            // breaks the call.
            object[] results = this.Invoke("GetServiceCallByKey", new object[] {
                        key,
                        context});
            // Invoke returns the reply's return value at index 0, so the cast relies on the
            // service answering with a ServiceCall element.
            return ((ServiceCall)(results[0]));
        }

        /// <summary>
        /// Passes a null userState; the base class refuses a second pending call that reuses the
        /// same non-null userState, so null lets calls overlap.
        /// </summary>
        public void GetServiceCallByKeyAsync(ServiceDocumentKey key, Context context) {
            this.GetServiceCallByKeyAsync(key, context, null);
        }

        /// <summary>
        /// Same lazy callback setup as the other async methods, then sends key and context in the
        /// same order as the blocking version.
        /// </summary>
        public void GetServiceCallByKeyAsync(ServiceDocumentKey key, Context context, object userState) {
            if ((this.GetServiceCallByKeyOperationCompleted == null)) {
                this.GetServiceCallByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceCallByKeyOperationCompleted);
            }
            this.InvokeAsync("GetServiceCallByKey", new object[] {
                        key,
                        context}, this.GetServiceCallByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the update handler, this one forwards invokeArgs.Results, because the lookup
        /// returns data that the typed event args carry to subscribers.
        /// </summary>
        private void OnGetServiceCallByKeyOperationCompleted(object arg) {
            if ((this.GetServiceCallByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged; on a failed call
                // Results may hold nothing useful, so subscribers should check Error first.
                this.GetServiceCallByKeyCompleted(this, new GetServiceCallByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns summaries that match the criteria; the full record comes from
        /// GetServiceCallByKey with a key taken from a summary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetServiceCallList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceCallSummary[] GetServiceCallList(ServiceCallCriteria criteria, Context context) {
            object[] results = this.Invoke("GetServiceCallList", new object[] {
                        criteria,
                        context});
            // The reply's single return value is cast to a ServiceCallSummary array; the cast
            // fails if the service returns any other element type.
            return ((ServiceCallSummary[])(results[0]));
        }

        /// <summary>
        /// Shorthand overload that passes a null userState to the three-argument form.
        /// </summary>
        public void GetServiceCallListAsync(ServiceCallCriteria criteria, Context context) {
            this.GetServiceCallListAsync(criteria, context, null);
        }

        /// <summary>
        /// Follows the same lazy callback then InvokeAsync steps; the callback field is shared by
        /// every list call made on this proxy instance.
        /// </summary>
        public void GetServiceCallListAsync(ServiceCallCriteria criteria, Context context, object userState) {
            if ((this.GetServiceCallListOperationCompleted == null)) {
                this.GetServiceCallListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceCallListOperationCompleted);
            }
            this.InvokeAsync("GetServiceCallList", new object[] {
                        criteria,
                        context}, this.GetServiceCallListOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base class's completion data into GetServiceCallListCompletedEventArgs for
        /// the GetServiceCallListCompleted event.
        /// </summary>
        private void OnGetServiceCallListOperationCompleted(object arg) {
            if ((this.GetServiceCallListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceCallListCompleted(this, new GetServiceCallListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Create operations send the document, a Context and a Policy, and return nothing; a SOAP
        /// fault reported by the service surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReturnMaterialAuthorization", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReturnMaterialAuthorization(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy) {
            // The reply carries no value, so the object array returned by Invoke is ignored.
            this.Invoke("CreateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        context,
                        policy});
        }

        /// <summary>
        /// Calls the four-argument overload with a null userState, so callers cannot match the
        /// completion to a particular request.
        /// </summary>
        public void CreateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy) {
            this.CreateReturnMaterialAuthorizationAsync(returnMaterialAuthorization, context, policy, null);
        }

        /// <summary>
        /// Starts the create without blocking; the caller learns of success or failure only from
        /// CreateReturnMaterialAuthorizationCompleted.
        /// </summary>
        public void CreateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy, object userState) {
            if ((this.CreateReturnMaterialAuthorizationOperationCompleted == null)) {
                this.CreateReturnMaterialAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReturnMaterialAuthorizationOperationCompleted);
            }
            this.InvokeAsync("CreateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        context,
                        policy}, this.CreateReturnMaterialAuthorizationOperationCompleted, userState);
        }

        /// <summary>
        /// Because the operation has no return value, only Error, Cancelled and UserState are
        /// relayed in a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnCreateReturnMaterialAuthorizationOperationCompleted(object arg) {
            if ((this.CreateReturnMaterialAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReturnMaterialAuthorizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wire shape as the create call; only the operation name and SOAPAction differ, so
        /// the server decides between insert and update by which operation is called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateReturnMaterialAuthorization", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReturnMaterialAuthorization(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy) {
            // Parameters go in the order returnMaterialAuthorization, context, policy, matching
            // this method's signature.
            this.Invoke("UpdateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        context,
                        policy});
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void UpdateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy) {
            this.UpdateReturnMaterialAuthorizationAsync(returnMaterialAuthorization, context, policy, null);
        }

        /// <summary>
        /// The callback field is filled once; later calls reuse it, so a handler bound to a
        /// different method would need the field cleared first.
        /// </summary>
        public void UpdateReturnMaterialAuthorizationAsync(ReturnMaterialAuthorization returnMaterialAuthorization, Context context, Policy policy, object userState) {
            if ((this.UpdateReturnMaterialAuthorizationOperationCompleted == null)) {
                this.UpdateReturnMaterialAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReturnMaterialAuthorizationOperationCompleted);
            }
            this.InvokeAsync("UpdateReturnMaterialAuthorization", new object[] {
                        returnMaterialAuthorization,
                        context,
                        policy}, this.UpdateReturnMaterialAuthorizationOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateReturnMaterialAuthorizationCompleted only when someone has subscribed;
        /// otherwise the outcome, errors included, is discarded.
        /// </summary>
        private void OnUpdateReturnMaterialAuthorizationOperationCompleted(object arg) {
            if ((this.UpdateReturnMaterialAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReturnMaterialAuthorizationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Fetches one return material authorization by the same ServiceDocumentKey type used for
        /// service call lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReturnMaterialAuthorizationByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnMaterialAuthorization GetReturnMaterialAuthorizationByKey(ServiceDocumentKey key, Context context) {
            object[] results = this.Invoke("GetReturnMaterialAuthorizationByKey", new object[] {
                        key,
                        context});
            // The reply's first element is cast to ReturnMaterialAuthorization; an unexpected
            // element type throws InvalidCastException here.
            return ((ReturnMaterialAuthorization)(results[0]));
        }

        /// <summary>
        /// Null userState overload delegating to the three-argument form.
        /// </summary>
        public void GetReturnMaterialAuthorizationByKeyAsync(ServiceDocumentKey key, Context context) {
            this.GetReturnMaterialAuthorizationByKeyAsync(key, context, null);
        }

        /// <summary>
        /// Mirrors the blocking call's argument order (key, context) so both paths serialize the
        /// same request.
        /// </summary>
        public void GetReturnMaterialAuthorizationByKeyAsync(ServiceDocumentKey key, Context context, object userState) {
            if ((this.GetReturnMaterialAuthorizationByKeyOperationCompleted == null)) {
                this.GetReturnMaterialAuthorizationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnMaterialAuthorizationByKeyOperationCompleted);
            }
            this.InvokeAsync("GetReturnMaterialAuthorizationByKey", new object[] {
                        key,
                        context}, this.GetReturnMaterialAuthorizationByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Results into the typed GetReturnMaterialAuthorizationByKeyCompletedEventArgs,
        /// so the fetched document reaches the subscriber through that object.
        /// </summary>
        private void OnGetReturnMaterialAuthorizationByKeyOperationCompleted(object arg) {
            if ((this.GetReturnMaterialAuthorizationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReturnMaterialAuthorizationByKeyCompleted(this, new GetReturnMaterialAuthorizationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns summary rows that match the criteria, not full documents; follow up with
        /// GetReturnMaterialAuthorizationByKey for details.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReturnMaterialAuthorizationList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnMaterialAuthorizationSummary[] GetReturnMaterialAuthorizationList(ReturnMaterialAuthorizationCriteria criteria, Context context) {
            object[] results = this.Invoke("GetReturnMaterialAuthorizationList", new object[] {
                        criteria,
                        context});
            // The cast expects an array of ReturnMaterialAuthorizationSummary as the reply's
            // single return value.
            return ((ReturnMaterialAuthorizationSummary[])(results[0]));
        }

        public void GetReturnMaterialAuthorizationListAsync(ReturnMaterialAuthorizationCriteria criteria, Context context) {
            this.GetReturnMaterialAuthorizationListAsync(criteria, context, null);
        }

        /// <summary>
        /// Lazy callback creation followed by InvokeAsync, as in every other async operation here.
        /// </summary>
        public void GetReturnMaterialAuthorizationListAsync(ReturnMaterialAuthorizationCriteria criteria, Context context, object userState) {
            if ((this.GetReturnMaterialAuthorizationListOperationCompleted == null)) {
                this.GetReturnMaterialAuthorizationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnMaterialAuthorizationListOperationCompleted);
            }
            this.InvokeAsync("GetReturnMaterialAuthorizationList", new object[] {
                        criteria,
                        context}, this.GetReturnMaterialAuthorizationListOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the list result and status through
        /// GetReturnMaterialAuthorizationListCompletedEventArgs.
        /// </summary>
        private void OnGetReturnMaterialAuthorizationListOperationCompleted(object arg) {
            if ((this.GetReturnMaterialAuthorizationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReturnMaterialAuthorizationListCompleted(this, new GetReturnMaterialAuthorizationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Posts a GL transaction together with the Context and Policy; nothing comes back on
        /// success.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLTransaction", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLTransaction(GLTransaction glTransaction, Context context, Policy policy) {
            // The argument named glTransaction is sent first, followed by context and policy.
            this.Invoke("CreateGLTransaction", new object[] {
                        glTransaction,
                        context,
                        policy});
        }

        /// <summary>
        /// Null userState overload; each pending call then has no caller-supplied tag to
        /// distinguish it.
        /// </summary>
        public void CreateGLTransactionAsync(GLTransaction glTransaction, Context context, Policy policy) {
            this.CreateGLTransactionAsync(glTransaction, context, policy, null);
        }

        /// <summary>
        /// Same pattern: build the callback once, then hand the three SOAP arguments and the
        /// callback to InvokeAsync.
        /// </summary>
        public void CreateGLTransactionAsync(GLTransaction glTransaction, Context context, Policy policy, object userState) {
            if ((this.CreateGLTransactionOperationCompleted == null)) {
                this.CreateGLTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLTransactionOperationCompleted);
            }
            this.InvokeAsync("CreateGLTransaction", new object[] {
                        glTransaction,
                        context,
                        policy}, this.CreateGLTransactionOperationCompleted, userState);
        }

        /// <summary>
        /// No data is returned, so the handler forwards only the status fields in
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnCreateGLTransactionOperationCompleted(object arg) {
            if ((this.CreateGLTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGLTransactionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The four GL account create operations that follow share this signature shape and differ
        /// only in the account type sent and the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLFixedAllocationAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLFixedAllocationAccount(GLFixedAllocationAccount fixedAllocationAccount, Context context, Policy policy) {
            // The operation name string must stay in step with the method name for the base
            // class's metadata lookup.
            this.Invoke("CreateGLFixedAllocationAccount", new object[] {
                        fixedAllocationAccount,
                        context,
                        policy});
        }

        /// <summary>
        /// Null userState overload for the fixed allocation account create.
        /// </summary>
        public void CreateGLFixedAllocationAccountAsync(GLFixedAllocationAccount fixedAllocationAccount, Context context, Policy policy) {
            this.CreateGLFixedAllocationAccountAsync(fixedAllocationAccount, context, policy, null);
        }

        /// <summary>
        /// Sends fixedAllocationAccount, context and policy asynchronously, creating the callback
        /// on first use.
        /// </summary>
        public void CreateGLFixedAllocationAccountAsync(GLFixedAllocationAccount fixedAllocationAccount, Context context, Policy policy, object userState) {
            if ((this.CreateGLFixedAllocationAccountOperationCompleted == null)) {
                this.CreateGLFixedAllocationAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLFixedAllocationAccountOperationCompleted);
            }
            this.InvokeAsync("CreateGLFixedAllocationAccount", new object[] {
                        fixedAllocationAccount,
                        context,
                        policy}, this.CreateGLFixedAllocationAccountOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CreateGLFixedAllocationAccountCompleted with Error, Cancelled and UserState when
        /// a handler is attached.
        /// </summary>
        private void OnCreateGLFixedAllocationAccountOperationCompleted(object arg) {
            if ((this.CreateGLFixedAllocationAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGLFixedAllocationAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a posting account; like the other create calls, failure surfaces as an exception
        /// from Invoke rather than a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLPostingAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLPostingAccount(GLPostingAccount postingAccount, Context context, Policy policy) {
            // Reply content is ignored because the operation returns void.
            this.Invoke("CreateGLPostingAccount", new object[] {
                        postingAccount,
                        context,
                        policy});
        }

        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void CreateGLPostingAccountAsync(GLPostingAccount postingAccount, Context context, Policy policy) {
            this.CreateGLPostingAccountAsync(postingAccount, context, policy, null);
        }

        /// <summary>
        /// Lazy callback setup, then InvokeAsync with the posting account arguments in signature
        /// order.
        /// </summary>
        public void CreateGLPostingAccountAsync(GLPostingAccount postingAccount, Context context, Policy policy, object userState) {
            if ((this.CreateGLPostingAccountOperationCompleted == null)) {
                this.CreateGLPostingAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLPostingAccountOperationCompleted);
            }
            this.InvokeAsync("CreateGLPostingAccount", new object[] {
                        postingAccount,
                        context,
                        policy}, this.CreateGLPostingAccountOperationCompleted, userState);
        }

        /// <summary>
        /// Relays completion status only, since the operation yields no result.
        /// </summary>
        private void OnCreateGLPostingAccountOperationCompleted(object arg) {
            if ((this.CreateGLPostingAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGLPostingAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a unit account using the same Context and Policy pattern as the other GL
        /// creates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLUnitAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLUnitAccount(GLUnitAccount unitAccount, Context context, Policy policy) {
            // Arguments are packed as unitAccount, context, policy.
            this.Invoke("CreateGLUnitAccount", new object[] {
                        unitAccount,
                        context,
                        policy});
        }

        /// <summary>
        /// Null userState overload for the unit account create.
        /// </summary>
        public void CreateGLUnitAccountAsync(GLUnitAccount unitAccount, Context context, Policy policy) {
            this.CreateGLUnitAccountAsync(unitAccount, context, policy, null);
        }

        /// <summary>
        /// Creates the callback once per proxy instance, then starts the request.
        /// </summary>
        public void CreateGLUnitAccountAsync(GLUnitAccount unitAccount, Context context, Policy policy, object userState) {
            if ((this.CreateGLUnitAccountOperationCompleted == null)) {
                this.CreateGLUnitAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLUnitAccountOperationCompleted);
            }
            this.InvokeAsync("CreateGLUnitAccount", new object[] {
                        unitAccount,
                        context,
                        policy}, this.CreateGLUnitAccountOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Error, Cancelled and UserState to CreateGLUnitAccountCompleted subscribers.
        /// </summary>
        private void OnCreateGLUnitAccountOperationCompleted(object arg) {
            if ((this.CreateGLUnitAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGLUnitAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a variable allocation account; request and reply follow the other GL account
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLVariableAllocationAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLVariableAllocationAccount(GLVariableAllocationAccount variableAllocationAccount, Context context, Policy policy) {
            // The variableAllocationAccount element is serialized first, then context and policy.
            this.Invoke("CreateGLVariableAllocationAccount", new object[] {
                        variableAllocationAccount,
                        context,
                        policy});
        }

        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void CreateGLVariableAllocationAccountAsync(GLVariableAllocationAccount variableAllocationAccount, Context context, Policy policy) {
            this.CreateGLVariableAllocationAccountAsync(variableAllocationAccount, context, policy, null);
        }

        /// <summary>
        /// Builds the shared callback on first use and starts the asynchronous create.
        /// </summary>
        public void CreateGLVariableAllocationAccountAsync(GLVariableAllocationAccount variableAllocationAccount, Context context, Policy policy, object userState) {
            if ((this.CreateGLVariableAllocationAccountOperationCompleted == null)) {
                this.CreateGLVariableAllocationAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLVariableAllocationAccountOperationCompleted);
            }
            this.InvokeAsync("CreateGLVariableAllocationAccount", new object[] {
                        variableAllocationAccount,
                        context,
                        policy}, this.CreateGLVariableAllocationAccountOperationCompleted, userState);
        }

        /// <summary>
        /// Relays only completion status because the operation returns void.
        /// </summary>
        private void OnCreateGLVariableAllocationAccountOperationCompleted(object arg) {
            if ((this.CreateGLVariableAllocationAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateGLVariableAllocationAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Queries GL transactions by criteria and returns summary rows.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLTransactionList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransactionSummary[] GetGLTransactionList(GLTransactionCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLTransactionList", new object[] {
                        criteria,
                        context});
            // The first reply element is cast to a GLTransactionSummary array.
            return ((GLTransactionSummary[])(results[0]));
        }

        /// <summary>
        /// Null userState overload for the GL transaction list query.
        /// </summary>
        public void GetGLTransactionListAsync(GLTransactionCriteria criteria, Context context) {
            this.GetGLTransactionListAsync(criteria, context, null);
        }

        /// <summary>
        /// Same lazy callback and InvokeAsync sequence as the other list queries.
        /// </summary>
        public void GetGLTransactionListAsync(GLTransactionCriteria criteria, Context context, object userState) {
            if ((this.GetGLTransactionListOperationCompleted == null)) {
                this.GetGLTransactionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLTransactionListOperationCompleted);
            }
            this.InvokeAsync("GetGLTransactionList", new object[] {
                        criteria,
                        context}, this.GetGLTransactionListOperationCompleted, userState);
        }

        /// <summary>
        /// Passes Results into GetGLTransactionListCompletedEventArgs so subscribers receive the
        /// summaries.
        /// </summary>
        private void OnGetGLTransactionListOperationCompleted(object arg) {
            if ((this.GetGLTransactionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLTransactionListCompleted(this, new GetGLTransactionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here that takes no document, key or criteria; the request carries
        /// just the Context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountCategoryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountCategory[] GetGLAccountCategoryList(Context context) {
            // The parameter array holds one element, so the wrapped request contains only the
            // context element.
            object[] results = this.Invoke("GetGLAccountCategoryList", new object[] {
                        context});
            // The reply's return value is cast to a GLAccountCategory array.
            return ((GLAccountCategory[])(results[0]));
        }

        /// <summary>
        /// Null userState overload for the category list.
        /// </summary>
        public void GetGLAccountCategoryListAsync(Context context) {
            this.GetGLAccountCategoryListAsync(context, null);
        }

        /// <summary>
        /// Sends only the context asynchronously, creating the callback on first use.
        /// </summary>
        public void GetGLAccountCategoryListAsync(Context context, object userState) {
            if ((this.GetGLAccountCategoryListOperationCompleted == null)) {
                this.GetGLAccountCategoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountCategoryListOperationCompleted);
            }
            this.InvokeAsync("GetGLAccountCategoryList", new object[] {
                        context}, this.GetGLAccountCategoryListOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Results and status through GetGLAccountCategoryListCompletedEventArgs to
        /// GetGLAccountCategoryListCompleted subscribers.
        /// </summary>
        private void OnGetGLAccountCategoryListOperationCompleted(object arg) {
            if ((this.GetGLAccountCategoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLAccountCategoryListCompleted(this, new GetGLAccountCategoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
