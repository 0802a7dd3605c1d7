/*
 * Wraps SOAP operations of a web service that read and delete logged exception and validation
 * data, read, create, update and delete policies and their roles, and list business-object user
 * assignments. Each operation follows one pattern. A blocking method passes its arguments, in
 * order, to Invoke under the operation name and casts the first result. Async overloads start the
 * same call without blocking. A private handler turns the completed call into the matching
 * Completed event. The async path shares state only through one callback field per operation,
 * created on first use, and the operation name string ties both paths to the attributed blocking
 * method that describes the message.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP {

        /// <summary>
        /// This convenience overload passes null as userState, so completions of calls started here
        /// cannot be told apart by their UserState in the event handler.
        /// </summary>
        public void GetLoggedExceptionDataByKeyAsync(System.Guid logId, Context context) {
            this.GetLoggedExceptionDataByKeyAsync(logId, context, null);
        }

        /// <summary>
        /// Starts the request without blocking and returns at once. The result arrives later
        /// through the Completed event, never as a return value. The operation name passed to
        /// InvokeAsync must match a method that carries the SOAP attribute, because that method's
        /// metadata defines the request and response shape.
        /// </summary>
        public void GetLoggedExceptionDataByKeyAsync(System.Guid logId, Context context, object userState) {
            // The callback delegate is created only when the field is still null. Every later call
            // reuses the same delegate, so all pending calls of this operation complete through
            // one handler.
            if ((this.GetLoggedExceptionDataByKeyOperationCompleted == null)) {
                this.GetLoggedExceptionDataByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedExceptionDataByKeyOperationCompleted);
            }
            // The argument array is positional. logId comes first and context second, matching the
            // parameter order of the wrapped request, so swapping them would put each value into
            // the wrong element.
            this.InvokeAsync("GetLoggedExceptionDataByKey", new object[] {
                        logId,
                        context}, this.GetLoggedExceptionDataByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync finishes, with arg being the InvokeCompletedEventArgs it passes
        /// back. If no handler is subscribed, the outcome, including any error, is discarded
        /// without a trace.
        /// </summary>
        private void OnGetLoggedExceptionDataByKeyOperationCompleted(object arg) {
            if ((this.GetLoggedExceptionDataByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's own
                // event-args type, which gives handlers the typed result instead of a raw object
                // array.
                this.GetLoggedExceptionDataByKeyCompleted(this, new GetLoggedExceptionDataByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first string is the SOAP action, and the two literals join into one URI, so the
        /// split has no meaning. Literal use with Wrapped style places both parameters inside one
        /// element named after the operation, in the given request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedValidationResultByKe" +
            "y", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidationResult GetLoggedValidationResultByKey(System.Guid logId, Context context) {
            // Invoke blocks until the response arrives and returns the deserialized values as an
            // object array. A SOAP fault comes back as an exception thrown from this call rather
            // than as a returned value.
            object[] results = this.Invoke("GetLoggedValidationResultByKey", new object[] {
                        logId,
                        context});
            // Only element zero, the return value, is read. If the response carries no value,
            // results[0] is null and the cast yields null instead of throwing, so callers must
            // handle a null ValidationResult.
            return ((ValidationResult)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards null user state. It behaves the same as the three-argument form
        /// but offers no way to match the completion to this particular call.
        /// </summary>
        public void GetLoggedValidationResultByKeyAsync(System.Guid logId, Context context) {
            this.GetLoggedValidationResultByKeyAsync(logId, context, null);
        }
        
        /// <summary>
        /// The callback field is set only once per client instance. Later calls find it non-null
        /// and reuse it, so the guard below runs its body at most once unless the field is reset
        /// elsewhere.
        /// </summary>
        public void GetLoggedValidationResultByKeyAsync(System.Guid logId, Context context, object userState) {
            if ((this.GetLoggedValidationResultByKeyOperationCompleted == null)) {
                this.GetLoggedValidationResultByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedValidationResultByKeyOperationCompleted);
            }
            this.InvokeAsync("GetLoggedValidationResultByKey", new object[] {
                        logId,
                        context}, this.GetLoggedValidationResultByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetLoggedValidationResultByKeyCompleted only when a handler is attached. Without
        /// one, both the result and any error of the asynchronous call are lost.
        /// </summary>
        private void OnGetLoggedValidationResultByKeyOperationCompleted(object arg) {
            if ((this.GetLoggedValidationResultByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast of arg assumes InvokeAsync is the only caller of this callback. The
                // event args wrap the raw Results array so that handlers can read the
                // ValidationResult in typed form.
                this.GetLoggedValidationResultByKeyCompleted(this, new GetLoggedValidationResultByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a void operation. The trailing empty-string concatenation leaves the action URI
        /// unchanged. Success is shown only by the absence of an exception, since nothing is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteLoggedExceptionDataByKey" +
            "", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLoggedExceptionDataByKey(System.Guid logId, Context context) {
            // The array Invoke returns is ignored, so any values in the response body are dropped.
            // A failure on the server side still surfaces as an exception from this call.
            this.Invoke("DeleteLoggedExceptionDataByKey", new object[] {
                        logId,
                        context});
        }
        
        public void DeleteLoggedExceptionDataByKeyAsync(System.Guid logId, Context context) {
            this.DeleteLoggedExceptionDataByKeyAsync(logId, context, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. Completion is reported only through
        /// DeleteLoggedExceptionDataByKeyCompleted, and only if a handler is subscribed when the
        /// call finishes.
        /// </summary>
        public void DeleteLoggedExceptionDataByKeyAsync(System.Guid logId, Context context, object userState) {
            if ((this.DeleteLoggedExceptionDataByKeyOperationCompleted == null)) {
                this.DeleteLoggedExceptionDataByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLoggedExceptionDataByKeyOperationCompleted);
            }
            // logId and context are sent in the same order as in the blocking
            // DeleteLoggedExceptionDataByKey, which the operation name refers to.
            this.InvokeAsync("DeleteLoggedExceptionDataByKey", new object[] {
                        logId,
                        context}, this.DeleteLoggedExceptionDataByKeyOperationCompleted, userState);
        }
        
        private void OnDeleteLoggedExceptionDataByKeyOperationCompleted(object arg) {
            if ((this.DeleteLoggedExceptionDataByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations complete with plain AsyncCompletedEventArgs, which carry the
                // error, the cancel flag and the user state but no Results, because there is no
                // return value to hand on.
                this.DeleteLoggedExceptionDataByKeyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the context is sent. No log id goes into the request, so what gets deleted is
        /// decided by the service, not narrowed down by this client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteAllLoggedExceptionData", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAllLoggedExceptionData(Context context) {
            // A one-element argument array. Its length must match the single parameter of the
            // attributed method, or the request cannot be serialized.
            this.Invoke("DeleteAllLoggedExceptionData", new object[] {
                        context});
        }
        
        public void DeleteAllLoggedExceptionDataAsync(Context context) {
            this.DeleteAllLoggedExceptionDataAsync(context, null);
        }
        
        /// <summary>
        /// Follows the same lazy callback setup as the other Async methods. The userState given
        /// here comes back unchanged in the completed event's UserState.
        /// </summary>
        public void DeleteAllLoggedExceptionDataAsync(Context context, object userState) {
            if ((this.DeleteAllLoggedExceptionDataOperationCompleted == null)) {
                this.DeleteAllLoggedExceptionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllLoggedExceptionDataOperationCompleted);
            }
            this.InvokeAsync("DeleteAllLoggedExceptionData", new object[] {
                        context}, this.DeleteAllLoggedExceptionDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteAllLoggedExceptionDataCompleted with no result payload. A handler must
        /// check Error to learn whether the delete failed.
        /// </summary>
        private void OnDeleteAllLoggedExceptionDataOperationCompleted(object arg) {
            if ((this.DeleteAllLoggedExceptionDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllLoggedExceptionDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of PolicySummary taken from the wrapped response element. The request
        /// carries nothing but the context, so there are no filter values on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PolicySummary[] GetPolicyList(Context context) {
            object[] results = this.Invoke("GetPolicyList", new object[] {
                        context});
            // A missing return value gives null rather than an empty array. Callers that loop over
            // the list should check for null first.
            return ((PolicySummary[])(results[0]));
        }
        
        public void GetPolicyListAsync(Context context) {
            this.GetPolicyListAsync(context, null);
        }
        
        /// <summary>
        /// Starts the list request without blocking. The resulting PolicySummary array is delivered
        /// later through GetPolicyListCompleted as part of its event args.
        /// </summary>
        public void GetPolicyListAsync(Context context, object userState) {
            if ((this.GetPolicyListOperationCompleted == null)) {
                this.GetPolicyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyListOperationCompleted);
            }
            this.InvokeAsync("GetPolicyList", new object[] {
                        context}, this.GetPolicyListOperationCompleted, userState);
        }
        
        private void OnGetPolicyListOperationCompleted(object arg) {
            if ((this.GetPolicyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetPolicyListCompletedEventArgs receives the raw Results array. The typed
                // PolicySummary array comes from that array, not from a return value of this
                // method.
                this.GetPolicyListCompleted(this, new GetPolicyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends roleKey first and context second. The method has the same return shape as
        /// GetPolicyList, differing only in the extra RoleKey parameter and the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyListByRoleKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PolicySummary[] GetPolicyListByRoleKey(RoleKey roleKey, Context context) {
            object[] results = this.Invoke("GetPolicyListByRoleKey", new object[] {
                        roleKey,
                        context});
            // As with GetPolicyList, a response without a value yields null here, not an empty
            // PolicySummary array.
            return ((PolicySummary[])(results[0]));
        }
        
        public void GetPolicyListByRoleKeyAsync(RoleKey roleKey, Context context) {
            this.GetPolicyListByRoleKeyAsync(roleKey, context, null);
        }
        
        /// <summary>
        /// The userState is handed to InvokeAsync and returned unchanged in the completion. That
        /// lets a caller with several pending role-key requests match each result to the request
        /// that started it.
        /// </summary>
        public void GetPolicyListByRoleKeyAsync(RoleKey roleKey, Context context, object userState) {
            if ((this.GetPolicyListByRoleKeyOperationCompleted == null)) {
                this.GetPolicyListByRoleKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyListByRoleKeyOperationCompleted);
            }
            this.InvokeAsync("GetPolicyListByRoleKey", new object[] {
                        roleKey,
                        context}, this.GetPolicyListByRoleKeyOperationCompleted, userState);
        }
        
        private void OnGetPolicyListByRoleKeyOperationCompleted(object arg) {
            if ((this.GetPolicyListByRoleKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyListByRoleKeyCompleted(this, new GetPolicyListByRoleKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Goes from a PolicyKey to the RoleKey values returned for it. The argument order is
        /// policyKey, then context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyRoles", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RoleKey[] GetPolicyRoles(PolicyKey policyKey, Context context) {
            object[] results = this.Invoke("GetPolicyRoles", new object[] {
                        policyKey,
                        context});
            // The cast to RoleKey[] requires the deserializer to have produced that array type. A
            // null value passes through the cast as null.
            return ((RoleKey[])(results[0]));
        }
        
        public void GetPolicyRolesAsync(PolicyKey policyKey, Context context) {
            this.GetPolicyRolesAsync(policyKey, context, null);
        }
        
        /// <summary>
        /// The callback field for this operation is separate from the other operations' fields, so
        /// completions of different operations never share a handler.
        /// </summary>
        public void GetPolicyRolesAsync(PolicyKey policyKey, Context context, object userState) {
            if ((this.GetPolicyRolesOperationCompleted == null)) {
                this.GetPolicyRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyRolesOperationCompleted);
            }
            this.InvokeAsync("GetPolicyRoles", new object[] {
                        policyKey,
                        context}, this.GetPolicyRolesOperationCompleted, userState);
        }
        
        private void OnGetPolicyRolesOperationCompleted(object arg) {
            if ((this.GetPolicyRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyRolesCompleted(this, new GetPolicyRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation string is passed through unchanged. This method does not check for null or
        /// empty text, so any such value goes into the request as given, and the service decides
        /// how to respond.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyByOperation", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetPolicyByOperation(string operation, Context context) {
            object[] results = this.Invoke("GetPolicyByOperation", new object[] {
                        operation,
                        context});
            // Returns the single Policy in the response, or null when the response has none.
            return ((Policy)(results[0]));
        }
        
        public void GetPolicyByOperationAsync(string operation, Context context) {
            this.GetPolicyByOperationAsync(operation, context, null);
        }
        
        /// <summary>
        /// Begins the lookup by operation string without blocking. The Policy result arrives later
        /// through GetPolicyByOperationCompletedEventArgs.
        /// </summary>
        public void GetPolicyByOperationAsync(string operation, Context context, object userState) {
            if ((this.GetPolicyByOperationOperationCompleted == null)) {
                this.GetPolicyByOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyByOperationOperationCompleted);
            }
            this.InvokeAsync("GetPolicyByOperation", new object[] {
                        operation,
                        context}, this.GetPolicyByOperationOperationCompleted, userState);
        }
        
        private void OnGetPolicyByOperationOperationCompleted(object arg) {
            if ((this.GetPolicyByOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyByOperationCompleted(this, new GetPolicyByOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a Policy by its PolicyKey. The request carries only key and context, which sets
        /// it apart from GetCompletePolicyByKey with its extra role key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPolicyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetPolicyByKey(PolicyKey key, Context context) {
            object[] results = this.Invoke("GetPolicyByKey", new object[] {
                        key,
                        context});
            return ((Policy)(results[0]));
        }
        
        public void GetPolicyByKeyAsync(PolicyKey key, Context context) {
            this.GetPolicyByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Follows the same asynchronous pattern as the other methods. The key is placed first in
        /// the argument array so that it lines up with the key parameter of GetPolicyByKey.
        /// </summary>
        public void GetPolicyByKeyAsync(PolicyKey key, Context context, object userState) {
            if ((this.GetPolicyByKeyOperationCompleted == null)) {
                this.GetPolicyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPolicyByKeyOperationCompleted);
            }
            this.InvokeAsync("GetPolicyByKey", new object[] {
                        key,
                        context}, this.GetPolicyByKeyOperationCompleted, userState);
        }
        
        private void OnGetPolicyByKeyOperationCompleted(object arg) {
            if ((this.GetPolicyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPolicyByKeyCompleted(this, new GetPolicyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes three arguments, sent as key, roleKey, context. The order must match this
        /// signature, because Invoke maps the array to the parameters by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompletePolicyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetCompletePolicyByKey(PolicyKey key, RoleKey roleKey, Context context) {
            object[] results = this.Invoke("GetCompletePolicyByKey", new object[] {
                        key,
                        roleKey,
                        context});
            // Like GetPolicyByKey, this returns a single Policy, and null passes through when the
            // response holds none.
            return ((Policy)(results[0]));
        }
        
        public void GetCompletePolicyByKeyAsync(PolicyKey key, RoleKey roleKey, Context context) {
            this.GetCompletePolicyByKeyAsync(key, roleKey, context, null);
        }
        
        /// <summary>
        /// The four-argument form is the only one that sets up the callback. The three-argument
        /// overload above adds nothing but a null userState.
        /// </summary>
        public void GetCompletePolicyByKeyAsync(PolicyKey key, RoleKey roleKey, Context context, object userState) {
            if ((this.GetCompletePolicyByKeyOperationCompleted == null)) {
                this.GetCompletePolicyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompletePolicyByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCompletePolicyByKey", new object[] {
                        key,
                        roleKey,
                        context}, this.GetCompletePolicyByKeyOperationCompleted, userState);
        }
        
        private void OnGetCompletePolicyByKeyOperationCompleted(object arg) {
            if ((this.GetCompletePolicyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompletePolicyByKeyCompleted(this, new GetCompletePolicyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole Policy object together with a role key. Nothing is returned, so this call
        /// gives the caller no new key or echo of the created policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePolicy(Policy policy, RoleKey roleKey, Context context) {
            // The policy, roleKey and context values are serialized in that order into the wrapped
            // CreatePolicy element.
            this.Invoke("CreatePolicy", new object[] {
                        policy,
                        roleKey,
                        context});
        }
        
        public void CreatePolicyAsync(Policy policy, RoleKey roleKey, Context context) {
            this.CreatePolicyAsync(policy, roleKey, context, null);
        }
        
        /// <summary>
        /// Starts the create without blocking. The outcome is known only from
        /// CreatePolicyCompleted, so a caller that needs to act after the create must subscribe to
        /// that event before calling.
        /// </summary>
        public void CreatePolicyAsync(Policy policy, RoleKey roleKey, Context context, object userState) {
            if ((this.CreatePolicyOperationCompleted == null)) {
                this.CreatePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePolicyOperationCompleted);
            }
            this.InvokeAsync("CreatePolicy", new object[] {
                        policy,
                        roleKey,
                        context}, this.CreatePolicyOperationCompleted, userState);
        }
        
        private void OnCreatePolicyOperationCompleted(object arg) {
            if ((this.CreatePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UpdatePolicy has exactly the same message shape as CreatePolicy. Only the operation name
        /// and the action URI differ, so mixing them up would send a create where an update was
        /// meant, or the reverse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdatePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePolicy(Policy policy, RoleKey roleKey, Context context) {
            this.Invoke("UpdatePolicy", new object[] {
                        policy,
                        roleKey,
                        context});
        }
        
        public void UpdatePolicyAsync(Policy policy, RoleKey roleKey, Context context) {
            this.UpdatePolicyAsync(policy, roleKey, context, null);
        }
        
        /// <summary>
        /// Uses its own UpdatePolicyOperationCompleted field. Reusing the create callback here
        /// would raise CreatePolicyCompleted for an update.
        /// </summary>
        public void UpdatePolicyAsync(Policy policy, RoleKey roleKey, Context context, object userState) {
            if ((this.UpdatePolicyOperationCompleted == null)) {
                this.UpdatePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePolicyOperationCompleted);
            }
            this.InvokeAsync("UpdatePolicy", new object[] {
                        policy,
                        roleKey,
                        context}, this.UpdatePolicyOperationCompleted, userState);
        }
        
        private void OnUpdatePolicyOperationCompleted(object arg) {
            if ((this.UpdatePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion without results, just as CreatePolicy does. Handlers must
                // look at Error and Cancelled to tell success from failure.
                this.UpdatePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeletePolicy takes a PolicyKey, not a full Policy, plus a role key and the context, sent
        /// in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeletePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePolicy(PolicyKey policyKey, RoleKey roleKey, Context context) {
            this.Invoke("DeletePolicy", new object[] {
                        policyKey,
                        roleKey,
                        context});
        }
        
        public void DeletePolicyAsync(PolicyKey policyKey, RoleKey roleKey, Context context) {
            this.DeletePolicyAsync(policyKey, roleKey, context, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The userState passed here is the only value that
        /// identifies this call in DeletePolicyCompleted.
        /// </summary>
        public void DeletePolicyAsync(PolicyKey policyKey, RoleKey roleKey, Context context, object userState) {
            if ((this.DeletePolicyOperationCompleted == null)) {
                this.DeletePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePolicyOperationCompleted);
            }
            this.InvokeAsync("DeletePolicy", new object[] {
                        policyKey,
                        roleKey,
                        context}, this.DeletePolicyOperationCompleted, userState);
        }
        
        private void OnDeletePolicyOperationCompleted(object arg) {
            if ((this.DeletePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Again, the action URI is split across two literals that join into one string. This is a
        /// list call that takes only the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBusinessObjectUserAssignmentL" +
            "ist", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BusinessObjectUserAssignment[] GetBusinessObjectUserAssignmentList(Context context) {
            object[] results = this.Invoke("GetBusinessObjectUserAssignmentList", new object[] {
                        context});
            // The response element is cast to BusinessObjectUserAssignment[], and a missing value
            // yields null.
            return ((BusinessObjectUserAssignment[])(results[0]));
        }
        
        public void GetBusinessObjectUserAssignmentListAsync(Context context) {
            this.GetBusinessObjectUserAssignmentListAsync(context, null);
        }
        
        /// <summary>
        /// Starts the assignment-list request without blocking. The typed array reaches handlers
        /// through GetBusinessObjectUserAssignmentListCompletedEventArgs.
        /// </summary>
        public void GetBusinessObjectUserAssignmentListAsync(Context context, object userState) {
            if ((this.GetBusinessObjectUserAssignmentListOperationCompleted == null)) {
                this.GetBusinessObjectUserAssignmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinessObjectUserAssignmentListOperationCompleted);
            }
            this.InvokeAsync("GetBusinessObjectUserAssignmentList", new object[] {
                        context}, this.GetBusinessObjectUserAssignmentListOperationCompleted, userState);
        }
        
        private void OnGetBusinessObjectUserAssignmentListOperationCompleted(object arg) {
            if ((this.GetBusinessObjectUserAssignmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires only when a handler is subscribed. Results pass through
                // unchanged for the event-args type to read.
                this.GetBusinessObjectUserAssignmentListCompleted(this, new GetBusinessObjectUserAssignmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another list call with a split action URI. It returns UserAssignableBusinessObject
        /// values for the given context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetUserAssignableBusinessObjec" +
            "tList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAssignableBusinessObject[] GetUserAssignableBusinessObjectList(Context context) {
            object[] results = this.Invoke("GetUserAssignableBusinessObjectList", new object[] {
                        context});
            // As with the other list calls, callers should expect null as well as an array.
            return ((UserAssignableBusinessObject[])(results[0]));
        }
        
        public void GetUserAssignableBusinessObjectListAsync(Context context) {
            this.GetUserAssignableBusinessObjectListAsync(context, null);
        }
        
        /// <summary>
        /// The cached callback is built from the handler method named in the delegate below.
        /// Renaming that handler without updating this line would stop the code from compiling.
        /// </summary>
        public void GetUserAssignableBusinessObjectListAsync(Context context, object userState) {
            if ((this.GetUserAssignableBusinessObjectListOperationCompleted == null)) {
                this.GetUserAssignableBusinessObjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAssignableBusinessObjectListOperationCompleted);
            }
            // Only the context is sent. The completion is posted through the cached callback,
            // together with the caller's userState.
            this.InvokeAsync("GetUserAssignableBusinessObjectList", new object[] {
                        context}, this.GetUserAssignableBusinessObjectListOperationCompleted, userState);
        }
    }
}
