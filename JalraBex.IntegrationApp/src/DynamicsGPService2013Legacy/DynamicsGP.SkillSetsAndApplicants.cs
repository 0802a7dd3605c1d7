/*
 * Provides typed SOAP operations on skills, skill sets, applicants and applicant applications, all
 * sent through the Invoke and InvokeAsync machinery inherited from SoapHttpClientProtocol. Each
 * operation has three entry points. A blocking method packs its arguments into an object array in
 * parameter order and, for reads, casts the first result. A short async overload forwards with a
 * null user state. A full async overload creates a SendOrPostCallback on first use, caches it, and
 * passes it to InvokeAsync. When the reply arrives, the matching private handler unpacks
 * InvokeCompletedEventArgs and raises the operation's completed event, but only if a handler is
 * attached.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSkill", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSkill(Skill businessObject, Context context, Policy policy) {
            // Invoke finds the operation's SOAP metadata by this method-name string, so the string
            // must match the name of the method carrying the SoapDocumentMethodAttribute. The
            // array order must follow the parameter order, because the request body is serialized
            // from it. The call blocks until the server replies, and a SOAP fault comes back as an
            // exception rather than a return value. Invoke still returns an array, which is
            // ignored because the operation returns nothing.
            this.Invoke("UpdateSkill", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateSkillAsync(Skill businessObject, Context context, Policy policy) {
            // Uses null as the user state, so the caller cannot tell overlapping UpdateSkill calls
            // apart in the completion event or target one of them with a cancel.
            this.UpdateSkillAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSkillAsync(Skill businessObject, Context context, Policy policy, object userState) {
            // The callback field starts null and is filled on the first async call. Later calls
            // reuse the same delegate instead of allocating a new one each time.
            if ((this.UpdateSkillOperationCompleted == null)) {
                // The delegate points at the private handler below. That handler is what turns the
                // raw completion object into the public UpdateSkillCompleted event.
                this.UpdateSkillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSkillOperationCompleted);
            }
            // InvokeAsync returns at once; the request runs in the background. The cached callback
            // is posted back through the synchronization context captured at this call, so in a UI
            // application the event fires on the calling thread. The userState travels with the
            // request and comes back unchanged in the event args.
            this.InvokeAsync("UpdateSkill", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateSkillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object as a plain object because SendOrPostCallback has that
        /// signature. The cast below relies on InvokeAsync always passing InvokeCompletedEventArgs.
        /// </summary>
        private void OnUpdateSkillOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, because an
            // async failure is reported only through the event and never thrown.
            if ((this.UpdateSkillCompleted != null)) {
                // The cast is needed to reach Error, Cancelled and UserState, which the base
                // SendOrPostCallback argument does not expose.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateSkill has no return value, so Results is not forwarded. The plain
                // AsyncCompletedEventArgs carries only the error, the cancellation flag and the
                // caller's state.
                this.UpdateSkillCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSkill", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSkill(SkillKey key, Context context, Policy policy) {
            // Deletion is addressed by a SkillKey, not a whole Skill. The key is serialized first,
            // then the context and the policy, matching the wrapped request element for
            // DeleteSkill.
            this.Invoke("DeleteSkill", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteSkillAsync(SkillKey key, Context context, Policy policy) {
            // Forwards with a null user state, which is the same as calling the four-argument
            // overload with null.
            this.DeleteSkillAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSkillAsync(SkillKey key, Context context, Policy policy, object userState) {
            // Lazy creation of the cached completion delegate, the same rule as for every other
            // operation here. Each operation has its own field, so the callbacks never cross
            // between operations.
            if ((this.DeleteSkillOperationCompleted == null)) {
                this.DeleteSkillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSkillOperationCompleted);
            }
            // Starts the DeleteSkill request without blocking. Its result arrives only through
            // DeleteSkillCompleted, after the cached callback runs.
            this.InvokeAsync("DeleteSkill", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSkillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the raw InvokeAsync completion to the public event.
        /// </summary>
        private void OnDeleteSkillOperationCompleted(object arg) {
            if ((this.DeleteSkillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args hold no result because deleting returns nothing. A caller should
                // check Error to learn whether the delete succeeded.
                this.DeleteSkillCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSkillSetByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SkillSet GetSkillSetByKey(SkillSetKey key, Context context) {
            // A read takes no Policy, so only the key and context are sent. The returned array
            // holds the response's return value at index zero.
            object[] results = this.Invoke("GetSkillSetByKey", new object[] {
                        key,
                        context});
            // The cast assumes the deserializer produced a SkillSet for the return element.
            // Whatever the server sent is passed straight to the caller without further checks.
            return ((SkillSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSkillSetByKeyAsync(SkillSetKey key, Context context) {
            // Short form of the async read. The user state defaults to null.
            this.GetSkillSetByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetSkillSetByKeyAsync(SkillSetKey key, Context context, object userState) {
            // Creates the completion delegate once per client instance and reuses it for every
            // later GetSkillSetByKeyAsync call.
            if ((this.GetSkillSetByKeyOperationCompleted == null)) {
                this.GetSkillSetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkillSetByKeyOperationCompleted);
            }
            // Only two arguments are packed, matching the two-parameter GetSkillSetByKey method.
            // Adding a parameter to the blocking method means changing this array too.
            this.InvokeAsync("GetSkillSetByKey", new object[] {
                        key,
                        context}, this.GetSkillSetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async skill-set read.
        /// </summary>
        private void OnGetSkillSetByKeyOperationCompleted(object arg) {
            if ((this.GetSkillSetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results into a typed args
                // class. The subscriber reads the SkillSet from there instead of casting the raw
                // array.
                this.GetSkillSetByKeyCompleted(this, new GetSkillSetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSkillSetList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SkillSetSummary[] GetSkillSetList(SkillSetCriteria criteria, Context context) {
            // Sends the search criteria and context. The server's array of summaries comes back as
            // the first element of results.
            object[] results = this.Invoke("GetSkillSetList", new object[] {
                        criteria,
                        context});
            // Cast to SkillSetSummary[], as the deserializer builds it. The caller gets the array
            // as deserialized, whether it is empty or holds many entries.
            return ((SkillSetSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSkillSetListAsync(SkillSetCriteria criteria, Context context) {
            // Defaults the user state to null for the list query.
            this.GetSkillSetListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetSkillSetListAsync(SkillSetCriteria criteria, Context context, object userState) {
            // Creates the GetSkillSetList completion delegate on first use and keeps it for later
            // calls.
            if ((this.GetSkillSetListOperationCompleted == null)) {
                this.GetSkillSetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkillSetListOperationCompleted);
            }
            // Queues the list request. The criteria and context array follows the same order as
            // the blocking GetSkillSetList.
            this.InvokeAsync("GetSkillSetList", new object[] {
                        criteria,
                        context}, this.GetSkillSetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async skill-set list query.
        /// </summary>
        private void OnGetSkillSetListOperationCompleted(object arg) {
            if ((this.GetSkillSetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array in GetSkillSetListCompletedEventArgs so subscribers
                // get the summaries along with the error, cancellation and state details.
                this.GetSkillSetListCompleted(this, new GetSkillSetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSkillSet", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSkillSet(SkillSet businessObject, Context context, Policy policy) {
            // Sends the full SkillSet together with the context and policy. Creation returns
            // nothing, so success means only that no exception was thrown.
            this.Invoke("CreateSkillSet", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSkillSetAsync(SkillSet businessObject, Context context, Policy policy) {
            // Forwards to the four-argument overload with no user state.
            this.CreateSkillSetAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSkillSetAsync(SkillSet businessObject, Context context, Policy policy, object userState) {
            // Sets up the cached completion callback for CreateSkillSet the first time it is
            // needed.
            if ((this.CreateSkillSetOperationCompleted == null)) {
                this.CreateSkillSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSkillSetOperationCompleted);
            }
            // Starts creation in the background. The outcome is reported only through
            // CreateSkillSetCompleted.
            this.InvokeAsync("CreateSkillSet", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateSkillSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async skill-set creation.
        /// </summary>
        private void OnCreateSkillSetOperationCompleted(object arg) {
            if ((this.CreateSkillSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Gives no result beyond the error, cancellation and state details, since creation
                // returns nothing.
                this.CreateSkillSetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateSkillSet", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSkillSet(SkillSet businessObject, Context context, Policy policy) {
            // Same packing as creation: the object, then the context, then the policy. Only the
            // operation name, and so the SOAP action, differs.
            this.Invoke("UpdateSkillSet", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateSkillSetAsync(SkillSet businessObject, Context context, Policy policy) {
            // Null user state, so overlapping updates cannot be told apart in the completion
            // event.
            this.UpdateSkillSetAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateSkillSetAsync(SkillSet businessObject, Context context, Policy policy, object userState) {
            // Caches the UpdateSkillSet completion delegate the first time it is needed.
            if ((this.UpdateSkillSetOperationCompleted == null)) {
                this.UpdateSkillSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSkillSetOperationCompleted);
            }
            // Starts the update asynchronously and passes the caller's state through to the
            // completion event.
            this.InvokeAsync("UpdateSkillSet", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateSkillSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async skill-set update.
        /// </summary>
        private void OnUpdateSkillSetOperationCompleted(object arg) {
            if ((this.UpdateSkillSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateSkillSetCompleted with the error, cancellation and state details
                // only.
                this.UpdateSkillSetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteSkillSet", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSkillSet(SkillSetKey key, Context context, Policy policy) {
            // Removes a skill set by its SkillSetKey, the same key type that GetSkillSetByKey
            // takes, under the given context and policy.
            this.Invoke("DeleteSkillSet", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteSkillSetAsync(SkillSetKey key, Context context, Policy policy) {
            // Forwards with a null user state.
            this.DeleteSkillSetAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteSkillSetAsync(SkillSetKey key, Context context, Policy policy, object userState) {
            // First async delete creates the callback. Later deletes reuse it.
            if ((this.DeleteSkillSetOperationCompleted == null)) {
                this.DeleteSkillSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSkillSetOperationCompleted);
            }
            // Queues the delete. Any fault surfaces as Error in DeleteSkillSetCompleted rather
            // than as a thrown exception.
            this.InvokeAsync("DeleteSkillSet", new object[] {
                        key,
                        context,
                        policy}, this.DeleteSkillSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async skill-set delete.
        /// </summary>
        private void OnDeleteSkillSetOperationCompleted(object arg) {
            if ((this.DeleteSkillSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns nothing, so only the error, cancellation and state details are
                // forwarded.
                this.DeleteSkillSetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Applicant GetApplicantByKey(ApplicantKey key, Context context) {
            // Reads a single applicant by ApplicantKey. No policy is sent for reads.
            object[] results = this.Invoke("GetApplicantByKey", new object[] {
                        key,
                        context});
            // Casts the first result to Applicant. This mirrors the skill-set read: the return
            // element sits at index zero of the Invoke array.
            return ((Applicant)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantByKeyAsync(ApplicantKey key, Context context) {
            // Defaults the user state to null for the applicant read.
            this.GetApplicantByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantByKeyAsync(ApplicantKey key, Context context, object userState) {
            // Creates the GetApplicantByKey completion delegate once and reuses it for later
            // calls.
            if ((this.GetApplicantByKeyOperationCompleted == null)) {
                this.GetApplicantByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantByKeyOperationCompleted);
            }
            // Packs the key and then the context, the order GetApplicantByKey declares. For
            // example, GetApplicantByKeyAsync(k, c) sends [k, c] with a null state, and the result
            // later reaches GetApplicantByKeyCompleted.
            this.InvokeAsync("GetApplicantByKey", new object[] {
                        key,
                        context}, this.GetApplicantByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async applicant read.
        /// </summary>
        private void OnGetApplicantByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results array into GetApplicantByKeyCompletedEventArgs, which is
                // where subscribers get the Applicant.
                this.GetApplicantByKeyCompleted(this, new GetApplicantByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantSummary[] GetApplicantList(ApplicantCriteria criteria, Context context) {
            // Sends the applicant search criteria and context, and receives the summary array as
            // the first result.
            object[] results = this.Invoke("GetApplicantList", new object[] {
                        criteria,
                        context});
            // The summary array is returned as deserialized, with no paging or filtering done on
            // the client side.
            return ((ApplicantSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantListAsync(ApplicantCriteria criteria, Context context) {
            // Short async form for the applicant list, with no user state.
            this.GetApplicantListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantListAsync(ApplicantCriteria criteria, Context context, object userState) {
            // Creates the GetApplicantList callback on first use.
            if ((this.GetApplicantListOperationCompleted == null)) {
                this.GetApplicantListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantListOperationCompleted);
            }
            // Queues the applicant list query in the background.
            this.InvokeAsync("GetApplicantList", new object[] {
                        criteria,
                        context}, this.GetApplicantListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async applicant list.
        /// </summary>
        private void OnGetApplicantListOperationCompleted(object arg) {
            if ((this.GetApplicantListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in GetApplicantListCompletedEventArgs so the summaries reach
                // the subscriber along with the error and state details.
                this.GetApplicantListCompleted(this, new GetApplicantListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicant", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicant(Applicant businessObject, Context context, Policy policy) {
            // Creates an applicant from the full object, under the given context and policy. The
            // server sends back no data.
            this.Invoke("CreateApplicant", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateApplicantAsync(Applicant businessObject, Context context, Policy policy) {
            // Forwards with a null user state.
            this.CreateApplicantAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateApplicantAsync(Applicant businessObject, Context context, Policy policy, object userState) {
            // Caches the CreateApplicant completion delegate the first time it is needed.
            if ((this.CreateApplicantOperationCompleted == null)) {
                this.CreateApplicantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantOperationCompleted);
            }
            // Starts the create asynchronously. The outcome is reported through
            // CreateApplicantCompleted.
            this.InvokeAsync("CreateApplicant", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async applicant creation.
        /// </summary>
        private void OnCreateApplicantOperationCompleted(object arg) {
            if ((this.CreateApplicantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only the error, cancellation and state details, since creation returns
                // nothing.
                this.CreateApplicantCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicant", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicant(Applicant businessObject, Context context, Policy policy) {
            // Update takes the same three arguments as create. Only the action string tells the
            // server which operation to run.
            this.Invoke("UpdateApplicant", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateApplicantAsync(Applicant businessObject, Context context, Policy policy) {
            // Defaults the user state to null.
            this.UpdateApplicantAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateApplicantAsync(Applicant businessObject, Context context, Policy policy, object userState) {
            // First async update creates the cached callback.
            if ((this.UpdateApplicantOperationCompleted == null)) {
                this.UpdateApplicantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantOperationCompleted);
            }
            // Queues the update with the caller's state.
            this.InvokeAsync("UpdateApplicant", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async applicant update.
        /// </summary>
        private void OnUpdateApplicantOperationCompleted(object arg) {
            if ((this.UpdateApplicantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateApplicantCompleted without a result payload.
                this.UpdateApplicantCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicant", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicant(ApplicantKey businessObjectKey, Context context, Policy policy) {
            // The parameter here is named businessObjectKey rather than key. It is still the first
            // array element, followed by the context and the policy.
            this.Invoke("DeleteApplicant", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteApplicantAsync(ApplicantKey businessObjectKey, Context context, Policy policy) {
            // Forwards to the full overload with no user state.
            this.DeleteApplicantAsync(businessObjectKey, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteApplicantAsync(ApplicantKey businessObjectKey, Context context, Policy policy, object userState) {
            // Creates the DeleteApplicant callback once per client.
            if ((this.DeleteApplicantOperationCompleted == null)) {
                this.DeleteApplicantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantOperationCompleted);
            }
            // Queues the applicant delete. Any failure is reported only through
            // DeleteApplicantCompleted.
            this.InvokeAsync("DeleteApplicant", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async applicant delete.
        /// </summary>
        private void OnDeleteApplicantOperationCompleted(object arg) {
            if ((this.DeleteApplicantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only the error, cancellation and state details, since delete returns
                // nothing.
                this.DeleteApplicantCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantApplicationByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantApplication GetApplicantApplicationByKey(ApplicantSequenceKey key, Context context) {
            // Applications are addressed by ApplicantSequenceKey, not ApplicantKey. The reply's
            // first element is the application.
            object[] results = this.Invoke("GetApplicantApplicationByKey", new object[] {
                        key,
                        context});
            // Casts the first result to ApplicantApplication for the caller.
            return ((ApplicantApplication)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantApplicationByKeyAsync(ApplicantSequenceKey key, Context context) {
            // Short async form, with a null user state.
            this.GetApplicantApplicationByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantApplicationByKeyAsync(ApplicantSequenceKey key, Context context, object userState) {
            // Caches the completion delegate for the application read.
            if ((this.GetApplicantApplicationByKeyOperationCompleted == null)) {
                this.GetApplicantApplicationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantApplicationByKeyOperationCompleted);
            }
            // Sends the sequence key and the context in the background.
            this.InvokeAsync("GetApplicantApplicationByKey", new object[] {
                        key,
                        context}, this.GetApplicantApplicationByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async application read.
        /// </summary>
        private void OnGetApplicantApplicationByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantApplicationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to GetApplicantApplicationByKeyCompletedEventArgs, which exposes
                // the returned application.
                this.GetApplicantApplicationByKeyCompleted(this, new GetApplicantApplicationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantApplicationList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantApplicationSummary[] GetApplicantApplicationList(ApplicantApplicationCriteria criteria, Context context) {
            // Queries applications by criteria. The summary array arrives at index zero.
            object[] results = this.Invoke("GetApplicantApplicationList", new object[] {
                        criteria,
                        context});
            // Returns the deserialized ApplicantApplicationSummary array without changing it.
            return ((ApplicantApplicationSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantApplicationListAsync(ApplicantApplicationCriteria criteria, Context context) {
            // Forwards with a null user state.
            this.GetApplicantApplicationListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantApplicationListAsync(ApplicantApplicationCriteria criteria, Context context, object userState) {
            // Creates the application-list callback on first use.
            if ((this.GetApplicantApplicationListOperationCompleted == null)) {
                this.GetApplicantApplicationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantApplicationListOperationCompleted);
            }
            // Queues the application list query.
            this.InvokeAsync("GetApplicantApplicationList", new object[] {
                        criteria,
                        context}, this.GetApplicantApplicationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async application list.
        /// </summary>
        private void OnGetApplicantApplicationListOperationCompleted(object arg) {
            if ((this.GetApplicantApplicationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so subscribers receive the application summaries.
                this.GetApplicantApplicationListCompleted(this, new GetApplicantApplicationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantApplication", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantApplication(ApplicantSequenceKey businessObjectKey, Context context, Policy policy) {
            // Deletes one application by its sequence key, under the given context and policy. No
            // create or update for applications appears alongside it.
            this.Invoke("DeleteApplicantApplication", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteApplicantApplicationAsync(ApplicantSequenceKey businessObjectKey, Context context, Policy policy) {
            // Defaults the user state to null.
            this.DeleteApplicantApplicationAsync(businessObjectKey, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteApplicantApplicationAsync(ApplicantSequenceKey businessObjectKey, Context context, Policy policy, object userState) {
            // Creates the callback for the application delete once and reuses it afterwards.
            if ((this.DeleteApplicantApplicationOperationCompleted == null)) {
                this.DeleteApplicantApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantApplicationOperationCompleted);
            }
            // Starts the application delete. Its result is reported through
            // DeleteApplicantApplicationCompleted.
            this.InvokeAsync("DeleteApplicantApplication", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantApplicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async application delete.
        /// </summary>
        private void OnDeleteApplicantApplicationOperationCompleted(object arg) {
            if ((this.DeleteApplicantApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancellation flag and caller state. There is no result to
                // pass on.
                this.DeleteApplicantApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
