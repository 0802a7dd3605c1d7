/*
 * Exposes a set of SOAP operations of a remote service through a client proxy built on
 * SoapHttpClientProtocol, using the document/literal wrapped style that the attributes declare.
 * Every synchronous method shown packs its arguments, in parameter order, into an object array for
 * Invoke, then casts element 0 of the reply to its return type or ignores the reply when it
 * returns void. Every such operation also has two asynchronous starters: the shorter passes a null
 * user state to the longer, which creates a SendOrPostCallback field once and hands it to
 * InvokeAsync. When a call ends, that callback receives InvokeCompletedEventArgs and raises the
 * operation's completion event only if something has subscribed. Across calls, the only state this
 * class keeps is the cached callback fields and the event subscriptions.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callback passed to InvokeAsync for the user-assignable business object list call; it
        /// turns the framework's untyped completion data into the operation's own event-argument
        /// type.
        /// </summary>
        private void OnGetUserAssignableBusinessObjectListOperationCompleted(object arg) {
            // With no subscriber the callback does nothing, so the result, and any error the call
            // produced, are silently dropped.
            if ((this.GetUserAssignableBusinessObjectListCompleted != null)) {
                // InvokeAsync delivers InvokeCompletedEventArgs to this callback, so the cast
                // holds for calls it starts; calling this method by hand with any other object
                // would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the reply values, with the return value at index 0; Error,
                // Cancelled and UserState pass through unchanged so a handler can tell failure or
                // cancellation from success and match the event to the call that began it.
                this.GetUserAssignableBusinessObjectListCompleted(this, new GetUserAssignableBusinessObjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBusinessObjectSummaryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BusinessObjectSummary[] GetBusinessObjectSummaryList(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, Context context) {
            // Invoke blocks until the reply arrives and maps the array to the attributed method's
            // parameters by position: index 0 is businessObjectTypeId, 1 organizationKey, 2
            // criteria, 3 context. Reordering the array or the parameters would misroute values,
            // and the name string must match this method's name for Invoke to find its SOAP
            // settings. A SOAP fault from the server surfaces as a thrown SoapException, not as a
            // return value.
            object[] results = this.Invoke("GetBusinessObjectSummaryList", new object[] {
                        businessObjectTypeId,
                        organizationKey,
                        criteria,
                        context});
            // Element 0 is the deserialized return value; if the reply carries no value it is null
            // and the cast yields null rather than throwing, so callers should check before
            // indexing the array.
            return ((BusinessObjectSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBusinessObjectSummaryListAsync(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, Context context) {
            // Passing null as the user state means this call cannot be singled out later by
            // CancelAsync and its completion event cannot be matched to it through UserState.
            this.GetBusinessObjectSummaryListAsync(businessObjectTypeId, organizationKey, criteria, context, null);
        }
        
        /// <remarks/>
        public void GetBusinessObjectSummaryListAsync(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, Context context, object userState) {
            // The delegate is made on the first asynchronous call for this operation and reused
            // afterwards, so repeated calls do not allocate a new callback each time.
            if ((this.GetBusinessObjectSummaryListOperationCompleted == null)) {
                this.GetBusinessObjectSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinessObjectSummaryListOperationCompleted);
            }
            // Returns at once; the callback is later posted through the SynchronizationContext
            // that was current here, so in a UI application the completion event runs on the
            // starting UI thread. A non-null userState has to be unique among this instance's
            // pending calls.
            this.InvokeAsync("GetBusinessObjectSummaryList", new object[] {
                        businessObjectTypeId,
                        organizationKey,
                        criteria,
                        context}, this.GetBusinessObjectSummaryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the summary list call; its typed event arguments carry the
        /// BusinessObjectSummary array taken from Results.
        /// </summary>
        private void OnGetBusinessObjectSummaryListOperationCompleted(object arg) {
            if ((this.GetBusinessObjectSummaryListCompleted != null)) {
                // Valid only because InvokeAsync was handed this method as its callback, which
                // guarantees the argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires even when the call failed; a handler should read Error before
                // touching the result, since the result is only meaningful when Error is null and
                // Cancelled is false.
                this.GetBusinessObjectSummaryListCompleted(this, new GetBusinessObjectSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleAssignmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRoleAssignment[] GetBackOfficeRoleAssignmentList(Context context) {
            // Only one argument travels in the request, so the array holds context alone, at index
            // 0.
            object[] results = this.Invoke("GetBackOfficeRoleAssignmentList", new object[] {
                        context});
            // The whole role assignment list comes back in one reply; no paging is handled here.
            return ((BackOfficeRoleAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleAssignmentListAsync(Context context) {
            // Forwards to the overload below with null state, leaving the caller unable to
            // distinguish several concurrent calls by UserState.
            this.GetBackOfficeRoleAssignmentListAsync(context, null);
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleAssignmentListAsync(Context context, object userState) {
            // Checked on every call because the field is empty until the first asynchronous
            // request for this operation.
            if ((this.GetBackOfficeRoleAssignmentListOperationCompleted == null)) {
                this.GetBackOfficeRoleAssignmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleAssignmentListOperationCompleted);
            }
            // The same operation name as the synchronous method is used, so both paths share one
            // set of SOAP settings taken from the attributed method.
            this.InvokeAsync("GetBackOfficeRoleAssignmentList", new object[] {
                        context}, this.GetBackOfficeRoleAssignmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call started; when no handler is attached, the
        /// completion is lost, including any exception stored in Error.
        /// </summary>
        private void OnGetBackOfficeRoleAssignmentListOperationCompleted(object arg) {
            if ((this.GetBackOfficeRoleAssignmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing the framework's Results array lets the typed event arguments expose the
                // reply value without another cast in handler code.
                this.GetBackOfficeRoleAssignmentListCompleted(this, new GetBackOfficeRoleAssignmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRole[] GetBackOfficeRoleList(Context context) {
            // Same shape as the role assignment list call: context is the sole argument, at
            // position 0.
            object[] results = this.Invoke("GetBackOfficeRoleList", new object[] {
                        context});
            // A reply without a value yields null instead of an empty array, so a caller that
            // loops over the result must check for null first.
            return ((BackOfficeRole[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleListAsync(Context context) {
            // Convenience overload; use the one taking userState when several role list requests
            // may be outstanding at the same time.
            this.GetBackOfficeRoleListAsync(context, null);
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleListAsync(Context context, object userState) {
            // Cached per proxy instance, so two proxy objects each build their own callback.
            if ((this.GetBackOfficeRoleListOperationCompleted == null)) {
                this.GetBackOfficeRoleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleListOperationCompleted);
            }
            // Errors are not thrown from here; they arrive later through the Error property of the
            // completion event.
            this.InvokeAsync("GetBackOfficeRoleList", new object[] {
                        context}, this.GetBackOfficeRoleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the callback to the typed GetBackOfficeRoleListCompleted event, which is raised
        /// only when at least one handler is attached.
        /// </summary>
        private void OnGetBackOfficeRoleListOperationCompleted(object arg) {
            if ((this.GetBackOfficeRoleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBackOfficeRoleListCompleted(this, new GetBackOfficeRoleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRole GetBackOfficeRoleByKey(BackOfficeRoleKey backOfficeRoleKey, Context context) {
            // The key goes first and context second, matching the parameter order of this
            // attributed method; swapping them would send each value under the wrong element.
            object[] results = this.Invoke("GetBackOfficeRoleByKey", new object[] {
                        backOfficeRoleKey,
                        context});
            // Returns a single role rather than an array; a reply with no value casts to null, so
            // callers should not assume a match was found.
            return ((BackOfficeRole)(results[0]));
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleByKeyAsync(BackOfficeRoleKey backOfficeRoleKey, Context context) {
            // Null state again; the event's UserState will be null for any call started this way.
            this.GetBackOfficeRoleByKeyAsync(backOfficeRoleKey, context, null);
        }
        
        /// <remarks/>
        public void GetBackOfficeRoleByKeyAsync(BackOfficeRoleKey backOfficeRoleKey, Context context, object userState) {
            // The lazy setup repeats for every operation because each one owns a separate callback
            // field.
            if ((this.GetBackOfficeRoleByKeyOperationCompleted == null)) {
                this.GetBackOfficeRoleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleByKeyOperationCompleted);
            }
            // Starts the keyed lookup without blocking; the role arrives in the typed event
            // arguments built from Results in the callback below.
            this.InvokeAsync("GetBackOfficeRoleByKey", new object[] {
                        backOfficeRoleKey,
                        context}, this.GetBackOfficeRoleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished keyed lookup in GetBackOfficeRoleByKeyCompletedEventArgs for its
        /// subscribers.
        /// </summary>
        private void OnGetBackOfficeRoleByKeyOperationCompleted(object arg) {
            if ((this.GetBackOfficeRoleByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBackOfficeRoleByKeyCompleted(this, new GetBackOfficeRoleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateBusinessObjectUserAssignment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateBusinessObjectUserAssignment(BusinessObjectUserAssignment businessObjectUserAssignment, Context context) {
            // The operation returns nothing, so the reply array from Invoke is discarded; success
            // is known only because no exception was thrown.
            this.Invoke("CreateBusinessObjectUserAssignment", new object[] {
                        businessObjectUserAssignment,
                        context});
        }
        
        /// <remarks/>
        public void CreateBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context context) {
            // Forwards with null state, so a failure reported through the completion event cannot
            // be traced back to a particular assignment.
            this.CreateBusinessObjectUserAssignmentAsync(businessObjectUserAssignment, context, null);
        }
        
        /// <remarks/>
        public void CreateBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context context, object userState) {
            // Built once, then reused for every later create request on this instance.
            if ((this.CreateBusinessObjectUserAssignmentOperationCompleted == null)) {
                this.CreateBusinessObjectUserAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBusinessObjectUserAssignmentOperationCompleted);
            }
            // Both the assignment and context are packed in the same order as the synchronous
            // method's parameters.
            this.InvokeAsync("CreateBusinessObjectUserAssignment", new object[] {
                        businessObjectUserAssignment,
                        context}, this.CreateBusinessObjectUserAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for a void operation: the event carries only status, error and user state.
        /// </summary>
        private void OnCreateBusinessObjectUserAssignmentOperationCompleted(object arg) {
            if ((this.CreateBusinessObjectUserAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because Results has no return value
                // to expose; only Error, Cancelled and UserState are forwarded.
                this.CreateBusinessObjectUserAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateBackOfficeRoleAssignment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateBackOfficeRoleAssignment(BackOfficeRoleAssignment backOfficeRoleAssignment, Context context, Policy policy) {
            // Three arguments are sent, with policy at index 2 after the assignment and context;
            // leaving any of them out or reordering them would not match the attributed method's
            // parameters.
            this.Invoke("CreateBackOfficeRoleAssignment", new object[] {
                        backOfficeRoleAssignment,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateBackOfficeRoleAssignmentAsync(BackOfficeRoleAssignment backOfficeRoleAssignment, Context context, Policy policy) {
            // Passes policy through unchanged and supplies null as the user state.
            this.CreateBackOfficeRoleAssignmentAsync(backOfficeRoleAssignment, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateBackOfficeRoleAssignmentAsync(BackOfficeRoleAssignment backOfficeRoleAssignment, Context context, Policy policy, object userState) {
            // Without this field, InvokeAsync would have no callback and the completion event
            // could never fire.
            if ((this.CreateBackOfficeRoleAssignmentOperationCompleted == null)) {
                this.CreateBackOfficeRoleAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBackOfficeRoleAssignmentOperationCompleted);
            }
            // The array mirrors the synchronous call exactly, including policy, so both paths send
            // the same request body.
            this.InvokeAsync("CreateBackOfficeRoleAssignment", new object[] {
                        backOfficeRoleAssignment,
                        context,
                        policy}, this.CreateBackOfficeRoleAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateBackOfficeRoleAssignmentCompleted only if subscribed; the event carries no
        /// result because the operation returns void.
        /// </summary>
        private void OnCreateBackOfficeRoleAssignmentOperationCompleted(object arg) {
            if ((this.CreateBackOfficeRoleAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed create shows up only as a non-null Error here, since nothing is thrown
                // on the asynchronous path.
                this.CreateBackOfficeRoleAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteBusinessObjectUserAssign" +
            "ment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBusinessObjectUserAssignment(BusinessObjectUserAssignment businessObjectUserAssignment, Context context) {
            // C# joins the two string literals in the attribute above into a single constant
            // action URI. The call itself returns nothing, so success means only that no exception
            // was thrown.
            this.Invoke("DeleteBusinessObjectUserAssignment", new object[] {
                        businessObjectUserAssignment,
                        context});
        }
        
        /// <remarks/>
        public void DeleteBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context context) {
            // Short overload: null state, so several deletions running at once cannot be told
            // apart in their completion events.
            this.DeleteBusinessObjectUserAssignmentAsync(businessObjectUserAssignment, context, null);
        }
        
        /// <remarks/>
        public void DeleteBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context context, object userState) {
            // Lazily created like every other callback field, once per proxy instance.
            if ((this.DeleteBusinessObjectUserAssignmentOperationCompleted == null)) {
                this.DeleteBusinessObjectUserAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBusinessObjectUserAssignmentOperationCompleted);
            }
            // Sends the same two arguments as the synchronous delete, in the same order.
            this.InvokeAsync("DeleteBusinessObjectUserAssignment", new object[] {
                        businessObjectUserAssignment,
                        context}, this.DeleteBusinessObjectUserAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Status-only completion for the delete, reported through plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeleteBusinessObjectUserAssignmentOperationCompleted(object arg) {
            if ((this.DeleteBusinessObjectUserAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped with CancelAsync, which needs the
                // userState given at start to find the call.
                this.DeleteBusinessObjectUserAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBatchByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Batch GetBatchByKey(BatchKey key, Context context) {
            // The batch key comes first and context second; the array order has to match the
            // parameter order of this attributed method.
            object[] results = this.Invoke("GetBatchByKey", new object[] {
                        key,
                        context});
            // A single Batch is returned; a reply without a value becomes null rather than an
            // exception.
            return ((Batch)(results[0]));
        }
        
        /// <remarks/>
        public void GetBatchByKeyAsync(BatchKey key, Context context) {
            // Null state means the result event cannot be matched to a particular key when several
            // lookups run at once.
            this.GetBatchByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetBatchByKeyAsync(BatchKey key, Context context, object userState) {
            // First use builds the callback; later calls reuse it.
            if ((this.GetBatchByKeyOperationCompleted == null)) {
                this.GetBatchByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBatchByKeyOperationCompleted);
            }
            // Non-blocking start of the batch lookup; the batch reaches handlers through
            // GetBatchByKeyCompletedEventArgs.
            this.InvokeAsync("GetBatchByKey", new object[] {
                        key,
                        context}, this.GetBatchByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the finished batch lookup into the typed completion event.
        /// </summary>
        private void OnGetBatchByKeyOperationCompleted(object arg) {
            if ((this.GetBatchByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBatchByKeyCompleted(this, new GetBatchByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBatchList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Batch[] GetBatchList(BatchCriteria criteria, Context context) {
            // The criteria object is sent as the first element and context as the second, and the
            // server selects the batches.
            object[] results = this.Invoke("GetBatchList", new object[] {
                        criteria,
                        context});
            // The cast must match the element type the reply was deserialized into; a null reply
            // passes through as null.
            return ((Batch[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBatchListAsync(BatchCriteria criteria, Context context) {
            // Forwards with null state to the overload that does the work.
            this.GetBatchListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetBatchListAsync(BatchCriteria criteria, Context context, object userState) {
            // Created once and shared by all later asynchronous batch list calls on this object.
            if ((this.GetBatchListOperationCompleted == null)) {
                this.GetBatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBatchListOperationCompleted);
            }
            // Errors from this list call arrive later in the completion event, not as an exception
            // here.
            this.InvokeAsync("GetBatchList", new object[] {
                        criteria,
                        context}, this.GetBatchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the batch list; the Batch array is taken from Results by the typed event
        /// arguments.
        /// </summary>
        private void OnGetBatchListOperationCompleted(object arg) {
            if ((this.GetBatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBatchListCompleted(this, new GetBatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBankByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank GetBankByKey(BankKey key, Context context) {
            // Key at index 0 and context at index 1, the same layout as the other keyed lookups in
            // this class.
            object[] results = this.Invoke("GetBankByKey", new object[] {
                        key,
                        context});
            // Null when the reply has no value; the caller must check before reading the bank's
            // fields.
            return ((Bank)(results[0]));
        }
        
        /// <remarks/>
        public void GetBankByKeyAsync(BankKey key, Context context) {
            // Null user state; pass an explicit, unique state when the call may need cancelling.
            this.GetBankByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetBankByKeyAsync(BankKey key, Context context, object userState) {
            // Lazy, one-time creation of the bank lookup callback.
            if ((this.GetBankByKeyOperationCompleted == null)) {
                this.GetBankByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankByKeyOperationCompleted);
            }
            // Returns immediately; the bank arrives through GetBankByKeyCompleted.
            this.InvokeAsync("GetBankByKey", new object[] {
                        key,
                        context}, this.GetBankByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed bank event arguments only when a handler is attached.
        /// </summary>
        private void OnGetBankByKeyOperationCompleted(object arg) {
            if ((this.GetBankByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBankByKeyCompleted(this, new GetBankByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBankList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank[] GetBankList(BankCriteria criteria, Context context) {
            // Criteria first, context second, matching the attributed method's parameters.
            object[] results = this.Invoke("GetBankList", new object[] {
                        criteria,
                        context});
            // The whole matching bank list arrives in one reply and is returned as received.
            return ((Bank[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBankListAsync(BankCriteria criteria, Context context) {
            // Short form; its completion event has a null UserState.
            this.GetBankListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetBankListAsync(BankCriteria criteria, Context context, object userState) {
            // One callback per operation per instance, created on demand.
            if ((this.GetBankListOperationCompleted == null)) {
                this.GetBankListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankListOperationCompleted);
            }
            // Starts the bank list request without waiting for the server.
            this.InvokeAsync("GetBankList", new object[] {
                        criteria,
                        context}, this.GetBankListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the bank list; error and cancellation flags reach handlers unchanged.
        /// </summary>
        private void OnGetBankListOperationCompleted(object arg) {
            if ((this.GetBankListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBankListCompleted(this, new GetBankListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCountryRegionCodeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryRegionCode GetCountryRegionCodeByKey(CountryRegionCodeKey key, Context context) {
            // Positional arguments again: the key at 0, context at 1.
            object[] results = this.Invoke("GetCountryRegionCodeByKey", new object[] {
                        key,
                        context});
            // A single country or region code, or null when the reply carries no value.
            return ((CountryRegionCode)(results[0]));
        }
        
        /// <remarks/>
        public void GetCountryRegionCodeByKeyAsync(CountryRegionCodeKey key, Context context) {
            // Delegates with null state to the full overload.
            this.GetCountryRegionCodeByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetCountryRegionCodeByKeyAsync(CountryRegionCodeKey key, Context context, object userState) {
            // Ensures the lookup's callback exists before InvokeAsync needs it.
            if ((this.GetCountryRegionCodeByKeyOperationCompleted == null)) {
                this.GetCountryRegionCodeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryRegionCodeByKeyOperationCompleted);
            }
            // Non-blocking lookup; the result is delivered in
            // GetCountryRegionCodeByKeyCompletedEventArgs.
            this.InvokeAsync("GetCountryRegionCodeByKey", new object[] {
                        key,
                        context}, this.GetCountryRegionCodeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for the finished code lookup when handlers exist.
        /// </summary>
        private void OnGetCountryRegionCodeByKeyOperationCompleted(object arg) {
            if ((this.GetCountryRegionCodeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountryRegionCodeByKeyCompleted(this, new GetCountryRegionCodeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCurrencyKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCurrencyKey[] GetChangedCurrencyKeyList(CurrencyChangedKeyCriteria criteria, Context context) {
            // Sends the change criteria and context; the server decides which currency keys
            // qualify and returns them in one reply.
            object[] results = this.Invoke("GetChangedCurrencyKeyList", new object[] {
                        criteria,
                        context});
            // The result is an array of ChangedCurrencyKey, or null when the reply carries no
            // value.
            return ((ChangedCurrencyKey[])(results[0]));
        }
        
        /// <remarks/>
        public void GetChangedCurrencyKeyListAsync(CurrencyChangedKeyCriteria criteria, Context context) {
            // Null state, so overlapping requests share no way to tell their results apart.
            this.GetChangedCurrencyKeyListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetChangedCurrencyKeyListAsync(CurrencyChangedKeyCriteria criteria, Context context, object userState) {
            // Created on first use and reused for every later request of this operation.
            if ((this.GetChangedCurrencyKeyListOperationCompleted == null)) {
                this.GetChangedCurrencyKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCurrencyKeyListOperationCompleted);
            }
            // Argument order again follows the synchronous overload exactly.
            this.InvokeAsync("GetChangedCurrencyKeyList", new object[] {
                        criteria,
                        context}, this.GetChangedCurrencyKeyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion callback in the class: it converts InvokeCompletedEventArgs into
        /// GetChangedCurrencyKeyListCompletedEventArgs.
        /// </summary>
        private void OnGetChangedCurrencyKeyListOperationCompleted(object arg) {
            if ((this.GetChangedCurrencyKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every other operation, a failed call still raises this event, with Error
                // set, so handlers should inspect Error and Cancelled before using the keys.
                this.GetChangedCurrencyKeyListCompleted(this, new GetChangedCurrencyKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
