/*
 * Exposes a Dynamics GP SOAP service's policy and project operations (miscellaneous logs, budgets,
 * change orders, contracts, projects and timesheets) as typed methods on a client proxy. Each
 * operation comes in up to three forms. A blocking method packs its arguments into an object
 * array, calls Invoke and casts the first result element. A pair of Async overloads, the shorter
 * forwarding a null user state, calls InvokeAsync. A private completion handler, which InvokeAsync
 * calls back, repackages the InvokeCompletedEventArgs and raises the operation's Completed event.
 * Each operation's SendOrPostCallback field is created on its first async call and reused on later
 * ones.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// InvokeAsync calls this back for GetPolicyByKey with the finished call's state boxed as
        /// object. That is why the parameter is untyped and is cast before its parts are read.
        /// </summary>
        private void OnGetPolicyByKeyOperationCompleted(object arg) {
            // With no subscriber the response is dropped, including any Error it carries, so a
            // failed asynchronous call goes unnoticed unless something listens to this event.
            if ((this.GetPolicyByKeyCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs as the callback state, so this
                // cast holds as long as the handler is only wired through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, the Error, the Cancelled flag and the caller's user state
                // are passed through unchanged. A subscriber can then tell a fault or cancellation
                // from a success and match the reply to the request that started it.
                this.GetPolicyByKeyCompleted(this, new GetPolicyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction sent with the request. Literal use means the body
        /// follows the schema with no SOAP encoding. Wrapped style puts all parameters as child
        /// elements of one element named after the operation, in the request namespace. Changing
        /// any of these changes the XML on the wire and can make the server reject the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompletePolicyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Policy GetCompletePolicyByKey(PolicyKey key, RoleKey roleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke looks up this method's SOAP metadata by the string name, so it must match the
            // method name exactly. The array is read by position, so key, roleKey and Context must
            // stay in parameter order. The call blocks until the server answers or the request
            // times out, and a SOAP fault surfaces as an exception.
            object[] results = this.Invoke("GetCompletePolicyByKey", new object[] {
                        key,
                        roleKey,
                        Context});
            // The first element of the result array is the deserialized return value. A null
            // element passes through the cast as null, so callers should allow for no Policy
            // coming back.
            return ((Policy)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state. Every call made through this overload therefore reaches the
        /// Completed handler with the same state and cannot be told apart by it.
        /// </summary>
        public void GetCompletePolicyByKeyAsync(PolicyKey key, RoleKey roleKey, Context Context) {
            this.GetCompletePolicyByKeyAsync(key, roleKey, Context, null);
        }
        
        /// <summary>
        /// Starts the call without waiting for it. The result arrives only through
        /// GetCompletePolicyByKeyCompleted, and userState is handed back unchanged in the event
        /// args.
        /// </summary>
        public void GetCompletePolicyByKeyAsync(PolicyKey key, RoleKey roleKey, Context Context, object userState) {
            // The callback delegate is built on the first async call and kept in the field. Later
            // calls reuse it instead of allocating a new delegate each time.
            if ((this.GetCompletePolicyByKeyOperationCompleted == null)) {
                this.GetCompletePolicyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompletePolicyByKeyOperationCompleted);
            }
            // The array holds the same three values, in the same order, as the blocking overload.
            // InvokeAsync returns at once and later runs the stored callback through the
            // synchronization context that was current when it was called.
            this.InvokeAsync("GetCompletePolicyByKey", new object[] {
                        key,
                        roleKey,
                        Context}, this.GetCompletePolicyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GetCompletePolicyByKey finishes, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnGetCompletePolicyByKeyOperationCompleted(object arg) {
            if ((this.GetCompletePolicyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on whole, so the Policy it holds is reached through
                // the event args rather than cast here.
                this.GetCompletePolicyByKeyCompleted(this, new GetCompletePolicyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same namespaces and binding style as the read operations. Only the SOAPAction
        /// and the wrapper element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePolicy(Policy policy, RoleKey roleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The array Invoke returns is ignored because the operation has no return value.
            // Success is signalled only by returning without an exception.
            this.Invoke("CreatePolicy", new object[] {
                        policy,
                        roleKey,
                        Context});
        }
        
        /// <summary>
        /// Null user state, as in the other short Async overloads.
        /// </summary>
        public void CreatePolicyAsync(Policy policy, RoleKey roleKey, Context Context) {
            this.CreatePolicyAsync(policy, roleKey, Context, null);
        }
        
        /// <summary>
        /// Completion is reported through CreatePolicyCompleted, which carries no result payload.
        /// </summary>
        public void CreatePolicyAsync(Policy policy, RoleKey roleKey, Context Context, object userState) {
            // Built once per client instance on first use, then reused.
            if ((this.CreatePolicyOperationCompleted == null)) {
                this.CreatePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePolicyOperationCompleted);
            }
            // Sends the full Policy plus the role key and context, in the same order as the
            // blocking call.
            this.InvokeAsync("CreatePolicy", new object[] {
                        policy,
                        roleKey,
                        Context}, this.CreatePolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous CreatePolicy ends.
        /// </summary>
        private void OnCreatePolicyOperationCompleted(object arg) {
            if ((this.CreatePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough here. The operation returns nothing,
                // so only Error, Cancelled and the user state are passed on and Results is left
                // out.
                this.CreatePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a whole Policy like CreatePolicy, not a key, so the object sent decides which
        /// record the server changes and with what.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdatePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePolicy(Policy policy, RoleKey roleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Nothing is returned, so the result array is discarded. A server-side rejection comes
            // back as an exception from Invoke.
            this.Invoke("UpdatePolicy", new object[] {
                        policy,
                        roleKey,
                        Context});
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdatePolicyAsync(Policy policy, RoleKey roleKey, Context Context) {
            this.UpdatePolicyAsync(policy, roleKey, Context, null);
        }
        
        /// <summary>
        /// The outcome of the update arrives only through UpdatePolicyCompleted, so callers who
        /// need to know it must subscribe before calling.
        /// </summary>
        public void UpdatePolicyAsync(Policy policy, RoleKey roleKey, Context Context, object userState) {
            // Same pattern as the other operations: the delegate is created the first time and
            // cached.
            if ((this.UpdatePolicyOperationCompleted == null)) {
                this.UpdatePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePolicyOperationCompleted);
            }
            // The arguments keep the blocking method's parameter order, which the SOAP request
            // relies on.
            this.InvokeAsync("UpdatePolicy", new object[] {
                        policy,
                        roleKey,
                        Context}, this.UpdatePolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for an asynchronous UpdatePolicy.
        /// </summary>
        private void OnUpdatePolicyOperationCompleted(object arg) {
            if ((this.UpdatePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because the operation has no return value.
                this.UpdatePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete sends a PolicyKey, not a full Policy, so only the identifying fields reach the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeletePolicy", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePolicy(PolicyKey policyKey, RoleKey roleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Completes silently on success. Any fault from the server is raised as an exception
            // from Invoke.
            this.Invoke("DeletePolicy", new object[] {
                        policyKey,
                        roleKey,
                        Context});
        }
        
        /// <summary>
        /// The short overload passes a null user state.
        /// </summary>
        public void DeletePolicyAsync(PolicyKey policyKey, RoleKey roleKey, Context Context) {
            this.DeletePolicyAsync(policyKey, roleKey, Context, null);
        }
        
        /// <summary>
        /// The result of the delete is seen only through DeletePolicyCompleted's Error and
        /// Cancelled fields.
        /// </summary>
        public void DeletePolicyAsync(PolicyKey policyKey, RoleKey roleKey, Context Context, object userState) {
            // The callback delegate is built once and reused after.
            if ((this.DeletePolicyOperationCompleted == null)) {
                this.DeletePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePolicyOperationCompleted);
            }
            // The parameters are sent in policyKey, roleKey, Context order, matching the blocking
            // method.
            this.InvokeAsync("DeletePolicy", new object[] {
                        policyKey,
                        roleKey,
                        Context}, this.DeletePolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous DeletePolicy finishes.
        /// </summary>
        private void OnDeletePolicyOperationCompleted(object arg) {
            if ((this.DeletePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result, matching the void operation.
                this.DeletePolicyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The project operations take no role key. Their request wrapper holds just the key or
        /// criteria and the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectMiscellaneousLogByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectMiscellaneousLog GetProjectMiscellaneousLogByKey(ProjectMiscellaneousLogKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // This array has two entries, key then Context, matching the two parameters.
            object[] results = this.Invoke("GetProjectMiscellaneousLogByKey", new object[] {
                        key,
                        Context});
            // The returned log is the first result element. A null element yields a null reference
            // rather than an exception.
            return ((ProjectMiscellaneousLog)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null user state.
        /// </summary>
        public void GetProjectMiscellaneousLogByKeyAsync(ProjectMiscellaneousLogKey key, Context Context) {
            this.GetProjectMiscellaneousLogByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// The outcome is raised on GetProjectMiscellaneousLogByKeyCompleted.
        /// </summary>
        public void GetProjectMiscellaneousLogByKeyAsync(ProjectMiscellaneousLogKey key, Context Context, object userState) {
            // The delegate is created on first use and reused for the life of this client.
            if ((this.GetProjectMiscellaneousLogByKeyOperationCompleted == null)) {
                this.GetProjectMiscellaneousLogByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMiscellaneousLogByKeyOperationCompleted);
            }
            // Returns immediately. The stored callback is run once the response or a failure is
            // in.
            this.InvokeAsync("GetProjectMiscellaneousLogByKey", new object[] {
                        key,
                        Context}, this.GetProjectMiscellaneousLogByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous miscellaneous-log lookup.
        /// </summary>
        private void OnGetProjectMiscellaneousLogByKeyOperationCompleted(object arg) {
            if ((this.GetProjectMiscellaneousLogByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed whole so the event args can expose the returned log.
                this.GetProjectMiscellaneousLogByKeyCompleted(this, new GetProjectMiscellaneousLogByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List operations take a criteria object and return an array of summaries, not full
        /// records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectMiscellaneousLogList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectMiscellaneousLogSummary[] GetProjectMiscellaneousLogList(ProjectMiscellaneousLogCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Criteria then Context. The criteria object is serialized as sent, so unset criteria
            // fields are left to the server's interpretation.
            object[] results = this.Invoke("GetProjectMiscellaneousLogList", new object[] {
                        criteria,
                        Context});
            // The cast is to an array type. The first element may be null as well as an empty
            // array, so callers should check for both before iterating.
            return ((ProjectMiscellaneousLogSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state forwarded.
        /// </summary>
        public void GetProjectMiscellaneousLogListAsync(ProjectMiscellaneousLogCriteria criteria, Context Context) {
            this.GetProjectMiscellaneousLogListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// The summaries arrive through GetProjectMiscellaneousLogListCompleted.
        /// </summary>
        public void GetProjectMiscellaneousLogListAsync(ProjectMiscellaneousLogCriteria criteria, Context Context, object userState) {
            // The callback is created lazily and cached.
            if ((this.GetProjectMiscellaneousLogListOperationCompleted == null)) {
                this.GetProjectMiscellaneousLogListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMiscellaneousLogListOperationCompleted);
            }
            // The same two values as the blocking list call, in the same order.
            this.InvokeAsync("GetProjectMiscellaneousLogList", new object[] {
                        criteria,
                        Context}, this.GetProjectMiscellaneousLogListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous list call finishes.
        /// </summary>
        private void OnGetProjectMiscellaneousLogListOperationCompleted(object arg) {
            if ((this.GetProjectMiscellaneousLogListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results are handed over so the subscriber can reach the summary array.
                this.GetProjectMiscellaneousLogListCompleted(this, new GetProjectMiscellaneousLogListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project budget by its key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectBudgetByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectBudget GetProjectBudgetByKey(ProjectBudgetKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks the caller until the budget is returned or the call fails.
            object[] results = this.Invoke("GetProjectBudgetByKey", new object[] {
                        key,
                        Context});
            // The first result element is the budget, and it may be null.
            return ((ProjectBudget)(results[0]));
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void GetProjectBudgetByKeyAsync(ProjectBudgetKey key, Context Context) {
            this.GetProjectBudgetByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Reports through GetProjectBudgetByKeyCompleted.
        /// </summary>
        public void GetProjectBudgetByKeyAsync(ProjectBudgetKey key, Context Context, object userState) {
            // Cached after the first call.
            if ((this.GetProjectBudgetByKeyOperationCompleted == null)) {
                this.GetProjectBudgetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectBudgetByKeyOperationCompleted);
            }
            // Key then context, as in the blocking method.
            this.InvokeAsync("GetProjectBudgetByKey", new object[] {
                        key,
                        Context}, this.GetProjectBudgetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous budget lookup.
        /// </summary>
        private void OnGetProjectBudgetByKeyOperationCompleted(object arg) {
            if ((this.GetProjectBudgetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and the user state unchanged.
                this.GetProjectBudgetByKeyCompleted(this, new GetProjectBudgetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns budget summaries that match the criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectBudgetList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectBudgetSummary[] GetProjectBudgetList(ProjectBudgetCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The two arguments are positional and must stay in parameter order.
            object[] results = this.Invoke("GetProjectBudgetList", new object[] {
                        criteria,
                        Context});
            // The result may be null or empty, and both should be handled.
            return ((ProjectBudgetSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state forwarded.
        /// </summary>
        public void GetProjectBudgetListAsync(ProjectBudgetCriteria criteria, Context Context) {
            this.GetProjectBudgetListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// The outcome arrives through GetProjectBudgetListCompleted.
        /// </summary>
        public void GetProjectBudgetListAsync(ProjectBudgetCriteria criteria, Context Context, object userState) {
            // The delegate is created once and then reused.
            if ((this.GetProjectBudgetListOperationCompleted == null)) {
                this.GetProjectBudgetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectBudgetListOperationCompleted);
            }
            // Non-blocking counterpart of GetProjectBudgetList.
            this.InvokeAsync("GetProjectBudgetList", new object[] {
                        criteria,
                        Context}, this.GetProjectBudgetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous budget list call ends.
        /// </summary>
        private void OnGetProjectBudgetListOperationCompleted(object arg) {
            if ((this.GetProjectBudgetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array through.
                this.GetProjectBudgetListCompleted(this, new GetProjectBudgetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project change order by key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectChangeOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectChangeOrder GetProjectChangeOrderByKey(ProjectChangeOrderKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The operation name string must equal the method name for Invoke to find its SOAP
            // metadata.
            object[] results = this.Invoke("GetProjectChangeOrderByKey", new object[] {
                        key,
                        Context});
            // The first result element, cast to ProjectChangeOrder, may be null.
            return ((ProjectChangeOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void GetProjectChangeOrderByKeyAsync(ProjectChangeOrderKey key, Context Context) {
            this.GetProjectChangeOrderByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Reports through GetProjectChangeOrderByKeyCompleted.
        /// </summary>
        public void GetProjectChangeOrderByKeyAsync(ProjectChangeOrderKey key, Context Context, object userState) {
            // Lazily created and cached.
            if ((this.GetProjectChangeOrderByKeyOperationCompleted == null)) {
                this.GetProjectChangeOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectChangeOrderByKeyOperationCompleted);
            }
            // Key and context in blocking-call order.
            this.InvokeAsync("GetProjectChangeOrderByKey", new object[] {
                        key,
                        Context}, this.GetProjectChangeOrderByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous change order lookup.
        /// </summary>
        private void OnGetProjectChangeOrderByKeyOperationCompleted(object arg) {
            if ((this.GetProjectChangeOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Result, error, cancellation and user state all travel in the new event args.
                this.GetProjectChangeOrderByKeyCompleted(this, new GetProjectChangeOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists change order summaries that match the criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectChangeOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectChangeOrderSummary[] GetProjectChangeOrderList(ProjectChangeOrderCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the list returns or a fault is raised.
            object[] results = this.Invoke("GetProjectChangeOrderList", new object[] {
                        criteria,
                        Context});
            // The array may be empty or null.
            return ((ProjectChangeOrderSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void GetProjectChangeOrderListAsync(ProjectChangeOrderCriteria criteria, Context Context) {
            this.GetProjectChangeOrderListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// The result is raised on GetProjectChangeOrderListCompleted.
        /// </summary>
        public void GetProjectChangeOrderListAsync(ProjectChangeOrderCriteria criteria, Context Context, object userState) {
            // The callback is created once and kept.
            if ((this.GetProjectChangeOrderListOperationCompleted == null)) {
                this.GetProjectChangeOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectChangeOrderListOperationCompleted);
            }
            // Same argument order as the blocking list call.
            this.InvokeAsync("GetProjectChangeOrderList", new object[] {
                        criteria,
                        Context}, this.GetProjectChangeOrderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous change order list call finishes.
        /// </summary>
        private void OnGetProjectChangeOrderListOperationCompleted(object arg) {
            if ((this.GetProjectChangeOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results through for the subscriber.
                this.GetProjectChangeOrderListCompleted(this, new GetProjectChangeOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project contract by key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectContractByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectContract GetProjectContractByKey(ProjectContractKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The key and context are serialized into the wrapper element in this order.
            object[] results = this.Invoke("GetProjectContractByKey", new object[] {
                        key,
                        Context});
            // The contract is the first result element and may be null.
            return ((ProjectContract)(results[0]));
        }
        
        /// <summary>
        /// Null user state forwarded.
        /// </summary>
        public void GetProjectContractByKeyAsync(ProjectContractKey key, Context Context) {
            this.GetProjectContractByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// The outcome arrives on GetProjectContractByKeyCompleted.
        /// </summary>
        public void GetProjectContractByKeyAsync(ProjectContractKey key, Context Context, object userState) {
            // The callback is cached after its first creation.
            if ((this.GetProjectContractByKeyOperationCompleted == null)) {
                this.GetProjectContractByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectContractByKeyOperationCompleted);
            }
            // Returns at once. The callback is run through the captured synchronization context.
            this.InvokeAsync("GetProjectContractByKey", new object[] {
                        key,
                        Context}, this.GetProjectContractByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous contract lookup.
        /// </summary>
        private void OnGetProjectContractByKeyOperationCompleted(object arg) {
            if ((this.GetProjectContractByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and the user state.
                this.GetProjectContractByKeyCompleted(this, new GetProjectContractByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists contract summaries that match the criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectContractList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectContractSummary[] GetProjectContractList(ProjectContractCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The criteria go first, then the context.
            object[] results = this.Invoke("GetProjectContractList", new object[] {
                        criteria,
                        Context});
            // Callers should allow for a null array as well as an empty one.
            return ((ProjectContractSummary[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void GetProjectContractListAsync(ProjectContractCriteria criteria, Context Context) {
            this.GetProjectContractListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Reports through GetProjectContractListCompleted.
        /// </summary>
        public void GetProjectContractListAsync(ProjectContractCriteria criteria, Context Context, object userState) {
            // Lazy, one-time delegate creation.
            if ((this.GetProjectContractListOperationCompleted == null)) {
                this.GetProjectContractListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectContractListOperationCompleted);
            }
            // Same argument order as the blocking list call.
            this.InvokeAsync("GetProjectContractList", new object[] {
                        criteria,
                        Context}, this.GetProjectContractListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous contract list call ends.
        /// </summary>
        private void OnGetProjectContractListOperationCompleted(object arg) {
            if ((this.GetProjectContractListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on unchanged.
                this.GetProjectContractListCompleted(this, new GetProjectContractListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project by key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Project GetProjectByKey(ProjectKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks the calling thread until the service responds.
            object[] results = this.Invoke("GetProjectByKey", new object[] {
                        key,
                        Context});
            // The project is the first result element and may be null.
            return ((Project)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void GetProjectByKeyAsync(ProjectKey key, Context Context) {
            this.GetProjectByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// The outcome arrives on GetProjectByKeyCompleted.
        /// </summary>
        public void GetProjectByKeyAsync(ProjectKey key, Context Context, object userState) {
            // The delegate is created once and reused.
            if ((this.GetProjectByKeyOperationCompleted == null)) {
                this.GetProjectByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectByKeyOperationCompleted);
            }
            // Key and context, in parameter order.
            this.InvokeAsync("GetProjectByKey", new object[] {
                        key,
                        Context}, this.GetProjectByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the asynchronous project lookup.
        /// </summary>
        private void OnGetProjectByKeyOperationCompleted(object arg) {
            if ((this.GetProjectByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber gets the raw Results, Error, Cancelled flag and user state.
                this.GetProjectByKeyCompleted(this, new GetProjectByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns project summaries that match the criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectSummary[] GetProjectList(ProjectCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The two arguments are positional.
            object[] results = this.Invoke("GetProjectList", new object[] {
                        criteria,
                        Context});
            // Null or an empty array are both possible results.
            return ((ProjectSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null user state forwarded.
        /// </summary>
        public void GetProjectListAsync(ProjectCriteria criteria, Context Context) {
            this.GetProjectListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Reports through GetProjectListCompleted.
        /// </summary>
        public void GetProjectListAsync(ProjectCriteria criteria, Context Context, object userState) {
            // Cached after first use.
            if ((this.GetProjectListOperationCompleted == null)) {
                this.GetProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectListOperationCompleted);
            }
            // Same order as the blocking list call.
            this.InvokeAsync("GetProjectList", new object[] {
                        criteria,
                        Context}, this.GetProjectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous project list call finishes.
        /// </summary>
        private void OnGetProjectListOperationCompleted(object arg) {
            if ((this.GetProjectListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array through whole.
                this.GetProjectListCompleted(this, new GetProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one project timesheet by key, with the same binding settings as the other
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectTimesheetByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTimesheet GetProjectTimesheetByKey(ProjectTimesheetKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The name string and the array order must match this method for Invoke to build the
            // request.
            object[] results = this.Invoke("GetProjectTimesheetByKey", new object[] {
                        key,
                        Context});
            // The timesheet is the first result element and may be null.
            return ((ProjectTimesheet)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void GetProjectTimesheetByKeyAsync(ProjectTimesheetKey key, Context Context) {
            this.GetProjectTimesheetByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// The outcome is delivered through GetProjectTimesheetByKeyCompleted once the response is
        /// in.
        /// </summary>
        public void GetProjectTimesheetByKeyAsync(ProjectTimesheetKey key, Context Context, object userState) {
            // The callback delegate is created on the first async call and reused after.
            if ((this.GetProjectTimesheetByKeyOperationCompleted == null)) {
                this.GetProjectTimesheetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTimesheetByKeyOperationCompleted);
            }
            // InvokeAsync returns immediately and later runs the stored callback with the call's
            // outcome and userState.
            this.InvokeAsync("GetProjectTimesheetByKey", new object[] {
                        key,
                        Context}, this.GetProjectTimesheetByKeyOperationCompleted, userState);
        }
    }
}
