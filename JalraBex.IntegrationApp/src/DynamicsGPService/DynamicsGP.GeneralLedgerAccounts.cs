/*
 * Exposes the general ledger operations of a SOAP service as typed methods on a partial client
 * proxy: creating posting, unit and allocation accounts, and reading account lists, categories,
 * transactions and single accounts by key. Each blocking method passes its operation name and
 * arguments to the base class Invoke and casts the first result element. Each event-based pair
 * starts InvokeAsync and routes the base class callback into a typed Completed event. The only
 * shared state is one lazily built callback delegate per operation, and callers must subscribe to
 * the Completed event before starting a call.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService {
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void CreateGLFixedAllocationAccountAsync(GLFixedAllocationAccount fixedAllocationAccount, Context Context, Policy policy, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in this
            // field, so later calls reuse the same instance; the base class posts it back through
            // the synchronization context captured when InvokeAsync starts.
            if ((this.CreateGLFixedAllocationAccountOperationCompleted == null)) {
                this.CreateGLFixedAllocationAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLFixedAllocationAccountOperationCompleted);
            }
            // The operation name must match a method on this proxy that carries the SOAP
            // attribute, because the base class looks up the method's metadata by that name; the
            // array must list the arguments in that method's parameter order.
            this.InvokeAsync("CreateGLFixedAllocationAccount", new object[] {
                        fixedAllocationAccount,
                        Context,
                        policy}, this.CreateGLFixedAllocationAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous call, on the thread of the context captured at
        /// the start, and adapts the base class result to the public event.
        /// </summary>
        private void OnCreateGLFixedAllocationAccountOperationCompleted(object arg) {
            // If no handler is subscribed when the call finishes, the outcome is discarded,
            // including any error, and there is no later way to retrieve it.
            if ((this.CreateGLFixedAllocationAccountCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs typed as object;
                // the cast recovers the error, cancellation flag and user state from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The create operation returns nothing, so plain AsyncCompletedEventArgs is used
                // and no result array is passed on; a handler must check Error before treating the
                // account as created.
                this.CreateGLFixedAllocationAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLPostingAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLPostingAccount(GLPostingAccount postingAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocks until the response arrives; with no return value, success is only the absence
            // of an exception, and a fault sent back by the service surfaces as an exception
            // thrown from Invoke.
            this.Invoke("CreateGLPostingAccount", new object[] {
                        postingAccount,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateGLPostingAccountAsync(GLPostingAccount postingAccount, Context Context, Policy policy) {
            // A null user state leaves the handler unable to tell overlapping calls apart; the
            // base class keys pending calls on the state object, so a second overlapping call that
            // also passes null is rejected.
            this.CreateGLPostingAccountAsync(postingAccount, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateGLPostingAccountAsync(GLPostingAccount postingAccount, Context Context, Policy policy, object userState) {
            // A plain null check, not a lock, guards this setup; two threads racing here would
            // each build a delegate pointing at the same handler, and either one works.
            if ((this.CreateGLPostingAccountOperationCompleted == null)) {
                this.CreateGLPostingAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLPostingAccountOperationCompleted);
            }
            // The posting account, Context and policy travel inside one wrapped request element
            // named after the operation; policy carries no nullable marking, so a null policy is
            // left out of the request.
            this.InvokeAsync("CreateGLPostingAccount", new object[] {
                        postingAccount,
                        Context,
                        policy}, this.CreateGLPostingAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler receives this proxy as sender, so one handler can serve several proxy
        /// instances and tell them apart.
        /// </summary>
        private void OnCreateGLPostingAccountOperationCompleted(object arg) {
            // Checking before invoking avoids a null reference when the event has no subscribers.
            if ((this.CreateGLPostingAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is set when the pending call was stopped through the base class
                // CancelAsync using the same user state object that started it.
                this.CreateGLPostingAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLUnitAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLUnitAccount(GLUnitAccount unitAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The Context argument is written in a different XML namespace from the request
            // wrapper, as its attribute declares, and IsNullable makes a null Context go out as a
            // nil element instead of being omitted.
            this.Invoke("CreateGLUnitAccount", new object[] {
                        unitAccount,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateGLUnitAccountAsync(GLUnitAccount unitAccount, Context Context, Policy policy) {
            // Suited to callers that keep at most one unit account creation pending on this proxy
            // and need no object to correlate the completion.
            this.CreateGLUnitAccountAsync(unitAccount, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateGLUnitAccountAsync(GLUnitAccount unitAccount, Context Context, Policy policy, object userState) {
            // Each operation keeps its own callback field, so starting a unit account call leaves
            // the delegates of other operations untouched.
            if ((this.CreateGLUnitAccountOperationCompleted == null)) {
                this.CreateGLUnitAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLUnitAccountOperationCompleted);
            }
            // The user state is stored by the base class with the pending call and returned
            // unchanged in the completion, which lets a caller match each event to the call that
            // caused it.
            this.InvokeAsync("CreateGLUnitAccount", new object[] {
                        unitAccount,
                        Context,
                        policy}, this.CreateGLUnitAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the delegate built above; nothing else in this class calls it
        /// directly.
        /// </summary>
        private void OnCreateGLUnitAccountOperationCompleted(object arg) {
            if ((this.CreateGLUnitAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancellation flag and user state are forwarded, so any payload
                // the service might return for a create operation is not visible to the handler.
                this.CreateGLUnitAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateGLVariableAllocationAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateGLVariableAllocationAccount(GLVariableAllocationAccount variableAllocationAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Identical in shape to the other create calls; only the entity type and operation
            // name differ, so a variable allocation account is validated on the service side, not
            // here.
            this.Invoke("CreateGLVariableAllocationAccount", new object[] {
                        variableAllocationAccount,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateGLVariableAllocationAccountAsync(GLVariableAllocationAccount variableAllocationAccount, Context Context, Policy policy) {
            // Forwards with a null user state, which the base class treats as one shared key for
            // all such calls.
            this.CreateGLVariableAllocationAccountAsync(variableAllocationAccount, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateGLVariableAllocationAccountAsync(GLVariableAllocationAccount variableAllocationAccount, Context Context, Policy policy, object userState) {
            // The field stays set for the lifetime of the proxy, so this branch runs at most once
            // per instance under single-threaded use.
            if ((this.CreateGLVariableAllocationAccountOperationCompleted == null)) {
                this.CreateGLVariableAllocationAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateGLVariableAllocationAccountOperationCompleted);
            }
            // Returns as soon as the request is queued; any serialization or transport failure is
            // reported later through the Completed event's Error rather than thrown here.
            this.InvokeAsync("CreateGLVariableAllocationAccount", new object[] {
                        variableAllocationAccount,
                        Context,
                        policy}, this.CreateGLVariableAllocationAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back through the captured context, so in a UI application handlers can touch
        /// controls directly.
        /// </summary>
        private void OnCreateGLVariableAllocationAccountOperationCompleted(object arg) {
            if ((this.CreateGLVariableAllocationAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers attached after the call finished never see this completion, because
                // the event is raised exactly once at this point.
                this.CreateGLVariableAllocationAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLTransactionList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransactionSummary[] GetGLTransactionList(GLTransactionCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // With wrapped parameters the base class returns the response's output values as an
            // array; for this operation it holds one element, the transaction summaries.
            object[] results = this.Invoke("GetGLTransactionList", new object[] {
                        criteria,
                        Context});
            // Casting a null element yields null instead of throwing, so a response without
            // summaries may come back as null rather than an empty array; callers should handle
            // both.
            return ((GLTransactionSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLTransactionListAsync(GLTransactionCriteria criteria, Context Context) {
            // Omits the user state, so the handler for this list cannot distinguish results of
            // overlapping list requests.
            this.GetGLTransactionListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLTransactionListAsync(GLTransactionCriteria criteria, Context Context, object userState) {
            // Builds the list operation's own delegate; it is separate from the create delegates,
            // so list and create calls can be pending at once.
            if ((this.GetGLTransactionListOperationCompleted == null)) {
                this.GetGLTransactionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLTransactionListOperationCompleted);
            }
            // Criteria comes first and Context second, matching the blocking method's parameters;
            // reordering them would send each value under the wrong element.
            this.InvokeAsync("GetGLTransactionList", new object[] {
                        criteria,
                        Context}, this.GetGLTransactionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the list event with the raw results, unlike the create handlers which have none
        /// to pass.
        /// </summary>
        private void OnGetGLTransactionListOperationCompleted(object arg) {
            if ((this.GetGLTransactionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, not just its first element, is handed to the typed
                // event args, which carry it to the handler together with the error and
                // cancellation data.
                this.GetGLTransactionListCompleted(this, new GetGLTransactionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountCategoryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountCategory[] GetGLAccountCategoryList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // This operation takes only Context, so the argument array has a single element and no
            // criteria narrows the returned categories.
            object[] results = this.Invoke("GetGLAccountCategoryList", new object[] {
                        Context});
            // The single output element is cast straight to the category array; a mismatched
            // response type would fail here with an invalid cast.
            return ((GLAccountCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLAccountCategoryListAsync(Context Context) {
            // Null user state again; overlapping category requests need the overload that takes a
            // distinct state object.
            this.GetGLAccountCategoryListAsync(Context, null);
        }
        
        /// <remarks/>
        public void GetGLAccountCategoryListAsync(Context Context, object userState) {
            // Lazily wires the category completion handler the first time this operation runs
            // asynchronously.
            if ((this.GetGLAccountCategoryListOperationCompleted == null)) {
                this.GetGLAccountCategoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountCategoryListOperationCompleted);
            }
            // The one-element array mirrors the blocking method, keeping the synchronous and
            // asynchronous requests identical on the wire.
            this.InvokeAsync("GetGLAccountCategoryList", new object[] {
                        Context}, this.GetGLAccountCategoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class completion into the category list event for subscribers.
        /// </summary>
        private void OnGetGLAccountCategoryListOperationCompleted(object arg) {
            if ((this.GetGLAccountCategoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If Error is set, the handler must not read the result from these event args,
                // since no valid category array came back.
                this.GetGLAccountCategoryListCompleted(this, new GetGLAccountCategoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostingAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLPostingAccountSummary[] GetGLPostingAccountList(GLPostingAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Results are returned whole; any paging or filtering is expressed only through the
            // criteria object sent to the service.
            object[] results = this.Invoke("GetGLPostingAccountList", new object[] {
                        criteria,
                        Context});
            // Element zero is the posting account summary list; a null result is passed through
            // unchanged.
            return ((GLPostingAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostingAccountListAsync(GLPostingAccountCriteria criteria, Context Context) {
            // Delegates to the full overload so the request logic lives in one place.
            this.GetGLPostingAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLPostingAccountListAsync(GLPostingAccountCriteria criteria, Context Context, object userState) {
            // The delegate field is per operation and per proxy instance, never shared across
            // instances.
            if ((this.GetGLPostingAccountListOperationCompleted == null)) {
                this.GetGLPostingAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostingAccountListOperationCompleted);
            }
            // Queues the request and returns at once; the caller must keep this proxy alive until
            // the completion arrives.
            this.InvokeAsync("GetGLPostingAccountList", new object[] {
                        criteria,
                        Context}, this.GetGLPostingAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the posting account list request.
        /// </summary>
        private void OnGetGLPostingAccountListOperationCompleted(object arg) {
            if ((this.GetGLPostingAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args keep the raw results, so the summaries are reached through
                // that object in the handler, not through this method.
                this.GetGLPostingAccountListCompleted(this, new GetGLPostingAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLUnitAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLUnitAccountSummary[] GetGLUnitAccountList(GLUnitAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same request shape as the posting list: criteria then Context, one output element of
            // unit account summaries.
            object[] results = this.Invoke("GetGLUnitAccountList", new object[] {
                        criteria,
                        Context});
            // A wrong element type in the response would raise an invalid cast here rather than
            // inside the SOAP layer.
            return ((GLUnitAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLUnitAccountListAsync(GLUnitAccountCriteria criteria, Context Context) {
            // Overlapping unit list requests on one proxy need distinct state objects passed
            // through the other overload.
            this.GetGLUnitAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLUnitAccountListAsync(GLUnitAccountCriteria criteria, Context Context, object userState) {
            // Created once, then reused for every later unit list request on this proxy.
            if ((this.GetGLUnitAccountListOperationCompleted == null)) {
                this.GetGLUnitAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLUnitAccountListOperationCompleted);
            }
            // Uses the same operation name string as the blocking call, because the base class
            // resolves the request metadata from it in both paths.
            this.InvokeAsync("GetGLUnitAccountList", new object[] {
                        criteria,
                        Context}, this.GetGLUnitAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the unit list outcome to subscribers of its event.
        /// </summary>
        private void OnGetGLUnitAccountListOperationCompleted(object arg) {
            if ((this.GetGLUnitAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are carried next to the raw results, so the handler can
                // decide whether the results are usable.
                this.GetGLUnitAccountListCompleted(this, new GetGLUnitAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountSummary[] GetGLAccountList(GLAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // A general account query, separate from the posting and unit lists, with its own
            // criteria and summary types.
            object[] results = this.Invoke("GetGLAccountList", new object[] {
                        criteria,
                        Context});
            // The summaries arrive as the only output element; a response holding no accounts may
            // cast to null.
            return ((GLAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLAccountListAsync(GLAccountCriteria criteria, Context Context) {
            // Passes null for the user state and leaves correlation to the event sender alone.
            this.GetGLAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLAccountListAsync(GLAccountCriteria criteria, Context Context, object userState) {
            // Same lazy setup as the other operations, keyed to the general account list.
            if ((this.GetGLAccountListOperationCompleted == null)) {
                this.GetGLAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountListOperationCompleted);
            }
            // The base class records the user state with this pending call, which is also the
            // handle CancelAsync uses to stop it.
            this.InvokeAsync("GetGLAccountList", new object[] {
                        criteria,
                        Context}, this.GetGLAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed general account list request.
        /// </summary>
        private void OnGetGLAccountListOperationCompleted(object arg) {
            if ((this.GetGLAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the unconverted result array together with the completion
                // status.
                this.GetGLAccountListCompleted(this, new GetGLAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLFixedAllocationAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLFixedAllocationAccountSummary[] GetGLFixedAllocationAccountList(GLFixedAllocationAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Fixed allocation accounts have their own list operation and criteria type, distinct
            // from the variable allocation query below.
            object[] results = this.Invoke("GetGLFixedAllocationAccountList", new object[] {
                        criteria,
                        Context});
            // The cast assumes the service returns exactly the fixed allocation summary array at
            // index zero.
            return ((GLFixedAllocationAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountListAsync(GLFixedAllocationAccountCriteria criteria, Context Context) {
            // Forwards with no user state, so this call cannot be cancelled by a distinct state
            // object.
            this.GetGLFixedAllocationAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountListAsync(GLFixedAllocationAccountCriteria criteria, Context Context, object userState) {
            // Builds the fixed allocation list callback once per proxy instance.
            if ((this.GetGLFixedAllocationAccountListOperationCompleted == null)) {
                this.GetGLFixedAllocationAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLFixedAllocationAccountListOperationCompleted);
            }
            // Criteria and Context must keep this order to line up with the blocking method's
            // signature.
            this.InvokeAsync("GetGLFixedAllocationAccountList", new object[] {
                        criteria,
                        Context}, this.GetGLFixedAllocationAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the fixed allocation list outcome to its event.
        /// </summary>
        private void OnGetGLFixedAllocationAccountListOperationCompleted(object arg) {
            if ((this.GetGLFixedAllocationAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets this proxy as sender and the results wrapped with the error and
                // cancellation data.
                this.GetGLFixedAllocationAccountListCompleted(this, new GetGLFixedAllocationAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLVariableAllocationAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLVariableAllocationAccountSummary[] GetGLVariableAllocationAccountList(GLVariableAllocationAccountCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Queries variable allocation accounts; the shape matches the fixed allocation list,
            // but the types are not interchangeable.
            object[] results = this.Invoke("GetGLVariableAllocationAccountList", new object[] {
                        criteria,
                        Context});
            // Returns element zero cast to the variable allocation summary array, or null when the
            // response holds none.
            return ((GLVariableAllocationAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountListAsync(GLVariableAllocationAccountCriteria criteria, Context Context) {
            // Single-call convenience overload with a null user state.
            this.GetGLVariableAllocationAccountListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountListAsync(GLVariableAllocationAccountCriteria criteria, Context Context, object userState) {
            // The check keeps the delegate from being rebuilt on every request.
            if ((this.GetGLVariableAllocationAccountListOperationCompleted == null)) {
                this.GetGLVariableAllocationAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLVariableAllocationAccountListOperationCompleted);
            }
            // Starts the variable allocation list request and returns before the service replies.
            this.InvokeAsync("GetGLVariableAllocationAccountList", new object[] {
                        criteria,
                        Context}, this.GetGLVariableAllocationAccountListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached through the callback posted back to the captured context.
        /// </summary>
        private void OnGetGLVariableAllocationAccountListOperationCompleted(object arg) {
            if ((this.GetGLVariableAllocationAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go unconverted into the typed event args for the variable allocation
                // list.
                this.GetGLVariableAllocationAccountListCompleted(this, new GetGLVariableAllocationAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLTransactionByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransaction GetGLTransactionByKey(GLTransactionKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Fetches one transaction by key rather than a list, so the output element is a single
            // transaction object, not an array.
            object[] results = this.Invoke("GetGLTransactionByKey", new object[] {
                        key,
                        Context});
            // A cast of a null element returns null, so a lookup whose response holds no
            // transaction gives null rather than an exception from this line.
            return ((GLTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLTransactionByKeyAsync(GLTransactionKey key, Context Context) {
            // Overlapping lookups by key through this overload share the null user state and
            // cannot be told apart in the handler.
            this.GetGLTransactionByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetGLTransactionByKeyAsync(GLTransactionKey key, Context Context, object userState) {
            // Separate from the posted transaction lookup's delegate, though both return the same
            // transaction type.
            if ((this.GetGLTransactionByKeyOperationCompleted == null)) {
                this.GetGLTransactionByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLTransactionByKeyOperationCompleted);
            }
            // The key and Context are sent in that order inside the wrapped request.
            this.InvokeAsync("GetGLTransactionByKey", new object[] {
                        key,
                        Context}, this.GetGLTransactionByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion of the lookup by key.
        /// </summary>
        private void OnGetGLTransactionByKeyOperationCompleted(object arg) {
            if ((this.GetGLTransactionByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the single-element result array for the looked-up
                // transaction.
                this.GetGLTransactionByKeyCompleted(this, new GetGLTransactionByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostedTransactionByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransaction GetGLPostedTransactionByKey(GLTransactionPostedKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Uses a different key type from the lookup above but returns the same transaction
            // type, so callers choose the operation by which key they hold.
            object[] results = this.Invoke("GetGLPostedTransactionByKey", new object[] {
                        key,
                        Context});
            // Element zero is cast to a transaction; a null element passes through as null.
            return ((GLTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostedTransactionByKeyAsync(GLTransactionPostedKey key, Context Context) {
            // Null user state, as with the other single-call overloads.
            this.GetGLPostedTransactionByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetGLPostedTransactionByKeyAsync(GLTransactionPostedKey key, Context Context, object userState) {
            // Lazy callback setup for the posted transaction lookup.
            if ((this.GetGLPostedTransactionByKeyOperationCompleted == null)) {
                this.GetGLPostedTransactionByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostedTransactionByKeyOperationCompleted);
            }
            // Queues the posted lookup; failures arrive later through the event's Error.
            this.InvokeAsync("GetGLPostedTransactionByKey", new object[] {
                        key,
                        Context}, this.GetGLPostedTransactionByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the posted transaction lookup finishes.
        /// </summary>
        private void OnGetGLPostedTransactionByKeyOperationCompleted(object arg) {
            if ((this.GetGLPostedTransactionByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the result array and completion status to the posted lookup's
                // subscribers.
                this.GetGLPostedTransactionByKeyCompleted(this, new GetGLPostedTransactionByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostingAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLPostingAccount GetGLPostingAccountByKey(GLAccountNumberKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Looks up one posting account by account number key; the same key type also serves
            // the unit account lookup below.
            object[] results = this.Invoke("GetGLPostingAccountByKey", new object[] {
                        key,
                        Context});
            // The single output element is cast to a posting account object, or null if the
            // element is null.
            return ((GLPostingAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostingAccountByKeyAsync(GLAccountNumberKey key, Context Context) {
            // Forwards with a null user state to the full overload.
            this.GetGLPostingAccountByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetGLPostingAccountByKeyAsync(GLAccountNumberKey key, Context Context, object userState) {
            // The delegate is built once and reused for every later posting account lookup.
            if ((this.GetGLPostingAccountByKeyOperationCompleted == null)) {
                this.GetGLPostingAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostingAccountByKeyOperationCompleted);
            }
            // Sends the account number key and Context in the order the blocking method declares.
            this.InvokeAsync("GetGLPostingAccountByKey", new object[] {
                        key,
                        Context}, this.GetGLPostingAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the posting account lookup.
        /// </summary>
        private void OnGetGLPostingAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLPostingAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array is kept whole inside the typed event args for the handler.
                this.GetGLPostingAccountByKeyCompleted(this, new GetGLPostingAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLUnitAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLUnitAccount GetGLUnitAccountByKey(GLAccountNumberKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Shares the account number key type with the posting lookup; passing a posting
            // account's key here asks the service for a unit account instead.
            object[] results = this.Invoke("GetGLUnitAccountByKey", new object[] {
                        key,
                        Context});
            // Casts the first output element to a unit account; a null element gives null.
            return ((GLUnitAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLUnitAccountByKeyAsync(GLAccountNumberKey key, Context Context) {
            // Single-call overload; overlapping unit lookups need distinct state objects.
            this.GetGLUnitAccountByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetGLUnitAccountByKeyAsync(GLAccountNumberKey key, Context Context, object userState) {
            // Lazy setup for the unit account lookup callback.
            if ((this.GetGLUnitAccountByKeyOperationCompleted == null)) {
                this.GetGLUnitAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLUnitAccountByKeyOperationCompleted);
            }
            // Starts the unit account lookup and returns without waiting for the reply.
            this.InvokeAsync("GetGLUnitAccountByKey", new object[] {
                        key,
                        Context}, this.GetGLUnitAccountByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion adapter, structured exactly like the other lookups by key.
        /// </summary>
        private void OnGetGLUnitAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLUnitAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the raw result array with the error, cancellation flag and
                // original user state.
                this.GetGLUnitAccountByKeyCompleted(this, new GetGLUnitAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
