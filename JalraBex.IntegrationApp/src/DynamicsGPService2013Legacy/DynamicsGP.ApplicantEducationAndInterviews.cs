/*
 * Adds applicant education, reference and interview operations to the SOAP client proxy, each as a
 * blocking call plus an event-based asynchronous pair. A blocking method packs its arguments into
 * an object array in signature order, passes it to the base class Invoke under the operation name
 * and, for reads, casts the first returned element to the expected type. An async starter creates
 * a per-operation SendOrPostCallback field on first use and calls InvokeAsync with it. A private
 * handler later unwraps InvokeCompletedEventArgs and raises the matching public Completed event.
 * Reads send a key or criteria plus a Context, while create, update and delete also send a Policy.
 */
#pragma warning disable 1591

namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantEducationByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantEducation GetApplicantEducationByKey(ApplicantSequenceKey key, Context context) {
            // Invoke serializes the array elements by position against this method's parameter
            // list, so the order must stay key, then context. It blocks until the response arrives
            // and throws on a SOAP fault or transport failure rather than returning a status.
            object[] results = this.Invoke("GetApplicantEducationByKey", new object[] {
                        key,
                        context});
            // For this wrapped operation the single return value sits at index zero. A null entry
            // casts to null without throwing, so callers should be ready for a null record.
            return ((ApplicantEducation)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantEducationByKeyAsync(ApplicantSequenceKey key, Context context) {
            // Passes a null userState, so several concurrent calls started through this overload
            // can't be told apart by UserState when their completion events fire.
            this.GetApplicantEducationByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantEducationByKeyAsync(ApplicantSequenceKey key, Context context, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field,
            // so later calls reuse it instead of allocating a new delegate each time.
            if ((this.GetApplicantEducationByKeyOperationCompleted == null)) {
                // The delegate points at this instance's private handler, which turns the raw
                // completion into the public, typed event.
                this.GetApplicantEducationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantEducationByKeyOperationCompleted);
            }
            // InvokeAsync returns at once and any failure arrives later through the callback
            // instead of being thrown here. Completion is posted to the synchronization context
            // that was current when this method ran, so on a UI thread the handler runs on that
            // thread.
            this.InvokeAsync("GetApplicantEducationByKey", new object[] {
                        key,
                        context}, this.GetApplicantEducationByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion object that InvokeAsync hands to its callback and casts it to
        /// InvokeCompletedEventArgs to reach the results, error, cancel flag and user state.
        /// </summary>
        private void OnGetApplicantEducationByKeyOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error. Attach a handler
            // before starting the call, or a failed async request goes unnoticed.
            if ((this.GetApplicantEducationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // args. A handler should check Error and Cancelled before reading the education
                // record from them.
                this.GetApplicantEducationByKeyCompleted(this, new GetApplicantEducationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantEducationList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantEducation[] GetApplicantEducationList(ApplicantEducationCriteria criteria, Context context) {
            // Uses the same positional packing as the by-key read, with the criteria object first.
            // All matches come back in the one response.
            object[] results = this.Invoke("GetApplicantEducationList", new object[] {
                        criteria,
                        context});
            // The cast is to an array of full education records, not summaries, unlike the
            // reference and interview list calls below. A null element casts through unchanged, so
            // guard against a null array before iterating.
            return ((ApplicantEducation[])(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantEducationListAsync(ApplicantEducationCriteria criteria, Context context) {
            // A convenience overload with a null user state, which carries the same limit on
            // telling parallel requests apart as the other two-argument starters.
            this.GetApplicantEducationListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantEducationListAsync(ApplicantEducationCriteria criteria, Context context, object userState) {
            // The same lazy setup as the by-key read, but with this operation's own field, so each
            // operation keeps its own delegate and completion path.
            if ((this.GetApplicantEducationListOperationCompleted == null)) {
                this.GetApplicantEducationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantEducationListOperationCompleted);
            }
            // The userState given here comes back as UserState on the completion args. Pass a
            // distinct object per request to match responses to requests when several lists are in
            // flight. The same object can be passed to CancelAsync to abort that request.
            this.InvokeAsync("GetApplicantEducationList", new object[] {
                        criteria,
                        context}, this.GetApplicantEducationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished list request, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetApplicantEducationListOperationCompleted(object arg) {
            if ((this.GetApplicantEducationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The list-specific args type wraps the raw Results so handlers get the typed
                // array. An exception thrown by a handler surfaces on the context the completion
                // was posted to, not to the code that started the call.
                this.GetApplicantEducationListCompleted(this, new GetApplicantEducationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantEducation", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantEducation(ApplicantEducation businessObject, Context context, Policy policy) {
            // Create sends business object, context and policy in that order. The three-element
            // array must match the signature because Invoke maps elements by position. Nothing is
            // read back, so success is known only by the call returning without an exception.
            this.Invoke("CreateApplicantEducation", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateApplicantEducationAsync(ApplicantEducation businessObject, Context context, Policy policy) {
            // Forwards with a null user state to the four-argument overload.
            this.CreateApplicantEducationAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateApplicantEducationAsync(ApplicantEducation businessObject, Context context, Policy policy, object userState) {
            // Each write operation has its own callback field, so a create completion never
            // reaches the update or delete handlers.
            if ((this.CreateApplicantEducationOperationCompleted == null)) {
                this.CreateApplicantEducationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantEducationOperationCompleted);
            }
            // The business object, context and policy are handed over in the same order as the
            // blocking call. Only the callback and userState are added.
            this.InvokeAsync("CreateApplicantEducation", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantEducationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async create, which yields no data.
        /// </summary>
        private void OnCreateApplicantEducationOperationCompleted(object arg) {
            if ((this.CreateApplicantEducationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because create returns nothing. Handlers
                // learn only whether Error is set or the call was cancelled.
                this.CreateApplicantEducationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicantEducation", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicantEducation(ApplicantEducation businessObject, Context context, Policy policy) {
            // Update has the same shape as create and sends the whole business object. A rejected
            // update surfaces as an exception from Invoke, since no result is read.
            this.Invoke("UpdateApplicantEducation", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateApplicantEducationAsync(ApplicantEducation businessObject, Context context, Policy policy) {
            // Convenience overload with no user state.
            this.UpdateApplicantEducationAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateApplicantEducationAsync(ApplicantEducation businessObject, Context context, Policy policy, object userState) {
            // The field is checked and set without locking, so two first calls racing on different
            // threads may each build a delegate. Both point at the same handler.
            if ((this.UpdateApplicantEducationOperationCompleted == null)) {
                this.UpdateApplicantEducationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantEducationOperationCompleted);
            }
            // Starts the request and returns before the server has processed the update.
            this.InvokeAsync("UpdateApplicantEducation", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantEducationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for an async update, reached only through the callback field set in the
        /// starter above.
        /// </summary>
        private void OnUpdateApplicantEducationOperationCompleted(object arg) {
            if ((this.UpdateApplicantEducationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with create, no result is forwarded, only error, cancellation and user state.
                this.UpdateApplicantEducationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantEducation", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantEducation(ApplicantSequenceKey businessObjectKey, Context context, Policy policy) {
            // Delete sends only the key, of the same type the education by-key read uses, not a
            // full record, along with context and policy.
            this.Invoke("DeleteApplicantEducation", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteApplicantEducationAsync(ApplicantSequenceKey businessObjectKey, Context context, Policy policy) {
            // Forwards to the overload below with a null user state.
            this.DeleteApplicantEducationAsync(businessObjectKey, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteApplicantEducationAsync(ApplicantSequenceKey businessObjectKey, Context context, Policy policy, object userState) {
            // Lazily builds the delete callback the first time an async delete is started on this
            // instance.
            if ((this.DeleteApplicantEducationOperationCompleted == null)) {
                this.DeleteApplicantEducationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantEducationOperationCompleted);
            }
            // The key goes first in the array, matching the signature. Invoke and InvokeAsync both
            // map by position.
            this.InvokeAsync("DeleteApplicantEducation", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantEducationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion of a delete into the public event.
        /// </summary>
        private void OnDeleteApplicantEducationOperationCompleted(object arg) {
            if ((this.DeleteApplicantEducationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A delete returns no data, so the plain completion args carry only the outcome.
                this.DeleteApplicantEducationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantReferenceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantReference GetApplicantReferenceByKey(ApplicantReferenceKey key, Context context) {
            // Reference lookups use their own key type, separate from education records. The
            // single returned element is cast to ApplicantReference.
            object[] results = this.Invoke("GetApplicantReferenceByKey", new object[] {
                        key,
                        context});
            return ((ApplicantReference)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantReferenceByKeyAsync(ApplicantReferenceKey key, Context context) {
            // Null user state, so replies from parallel calls started this way look the same.
            this.GetApplicantReferenceByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantReferenceByKeyAsync(ApplicantReferenceKey key, Context context, object userState) {
            // Starts this operation's own callback chain, independent of the education fields.
            if ((this.GetApplicantReferenceByKeyOperationCompleted == null)) {
                this.GetApplicantReferenceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantReferenceByKeyOperationCompleted);
            }
            // The key and context go out in signature order. The reply is delivered later through
            // the callback.
            this.InvokeAsync("GetApplicantReferenceByKey", new object[] {
                        key,
                        context}, this.GetApplicantReferenceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async reference lookup finishes, successfully or not.
        /// </summary>
        private void OnGetApplicantReferenceByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantReferenceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the reference-specific args type. Handlers should check
                // Error before reading the record.
                this.GetApplicantReferenceByKeyCompleted(this, new GetApplicantReferenceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantReferenceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantReferenceSummary[] GetApplicantReferenceList(ApplicantReferenceCriteria criteria, Context context) {
            // Sends the filter criteria and context. Every match comes back in the one response.
            object[] results = this.Invoke("GetApplicantReferenceList", new object[] {
                        criteria,
                        context});
            // Unlike the education list, this returns summary objects, so full reference records
            // need a separate by-key read.
            return ((ApplicantReferenceSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantReferenceListAsync(ApplicantReferenceCriteria criteria, Context context) {
            // Convenience overload with no user state.
            this.GetApplicantReferenceListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantReferenceListAsync(ApplicantReferenceCriteria criteria, Context context, object userState) {
            // Creates the list callback on first use and reuses it for every later reference list
            // request.
            if ((this.GetApplicantReferenceListOperationCompleted == null)) {
                this.GetApplicantReferenceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantReferenceListOperationCompleted);
            }
            // Returns immediately. The summary array is delivered later through the completion
            // event.
            this.InvokeAsync("GetApplicantReferenceList", new object[] {
                        criteria,
                        context}, this.GetApplicantReferenceListOperationCompleted, userState);
        }
        
        private void OnGetApplicantReferenceListOperationCompleted(object arg) {
            if ((this.GetApplicantReferenceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the summary array taken from the raw Results.
                this.GetApplicantReferenceListCompleted(this, new GetApplicantReferenceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantReference", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantReference(ApplicantReference businessObject, Context context, Policy policy) {
            // Sends the full reference record, context and policy in signature order and reads
            // nothing back.
            this.Invoke("CreateApplicantReference", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateApplicantReferenceAsync(ApplicantReference businessObject, Context context, Policy policy) {
            // Forwards with a null user state.
            this.CreateApplicantReferenceAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateApplicantReferenceAsync(ApplicantReference businessObject, Context context, Policy policy, object userState) {
            if ((this.CreateApplicantReferenceOperationCompleted == null)) {
                this.CreateApplicantReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantReferenceOperationCompleted);
            }
            // The write starts without blocking. Errors appear only in the completion args, not as
            // exceptions here.
            this.InvokeAsync("CreateApplicantReference", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantReferenceOperationCompleted, userState);
        }
        
        private void OnCreateApplicantReferenceOperationCompleted(object arg) {
            if ((this.CreateApplicantReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only outcome information is forwarded because create returns no data.
                this.CreateApplicantReferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicantReference", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicantReference(ApplicantReference businessObject, Context context, Policy policy) {
            // Sends the whole reference record for update. A fault from the service is thrown by
            // Invoke.
            this.Invoke("UpdateApplicantReference", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateApplicantReferenceAsync(ApplicantReference businessObject, Context context, Policy policy) {
            this.UpdateApplicantReferenceAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateApplicantReferenceAsync(ApplicantReference businessObject, Context context, Policy policy, object userState) {
            // Lazily creates the update callback on first use.
            if ((this.UpdateApplicantReferenceOperationCompleted == null)) {
                this.UpdateApplicantReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantReferenceOperationCompleted);
            }
            // Arguments travel in the same order as the blocking update.
            this.InvokeAsync("UpdateApplicantReference", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantReferenceOperationCompleted, userState);
        }
        
        private void OnUpdateApplicantReferenceOperationCompleted(object arg) {
            if ((this.UpdateApplicantReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is returned, so handlers inspect only Error and Cancelled.
                this.UpdateApplicantReferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantReference", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantReference(ApplicantReferenceKey businessObjectKey, Context context, Policy policy) {
            // Deletes by reference key alone, with context and policy, using the same key type as
            // the reference lookup.
            this.Invoke("DeleteApplicantReference", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteApplicantReferenceAsync(ApplicantReferenceKey businessObjectKey, Context context, Policy policy) {
            // Convenience overload passing a null user state.
            this.DeleteApplicantReferenceAsync(businessObjectKey, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteApplicantReferenceAsync(ApplicantReferenceKey businessObjectKey, Context context, Policy policy, object userState) {
            if ((this.DeleteApplicantReferenceOperationCompleted == null)) {
                this.DeleteApplicantReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantReferenceOperationCompleted);
            }
            // Key first, then context and policy, matching the signature for positional mapping.
            this.InvokeAsync("DeleteApplicantReference", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantReferenceOperationCompleted, userState);
        }
        
        private void OnDeleteApplicantReferenceOperationCompleted(object arg) {
            if ((this.DeleteApplicantReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the delete event with outcome-only args.
                this.DeleteApplicantReferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantInterviewByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantInterview GetApplicantInterviewByKey(ApplicantInterviewTypeKey key, Context context) {
            // Interview lookups are keyed by ApplicantInterviewTypeKey. The single returned
            // element is cast to ApplicantInterview and may be null.
            object[] results = this.Invoke("GetApplicantInterviewByKey", new object[] {
                        key,
                        context});
            return ((ApplicantInterview)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantInterviewByKeyAsync(ApplicantInterviewTypeKey key, Context context) {
            // Forwards with no user state.
            this.GetApplicantInterviewByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantInterviewByKeyAsync(ApplicantInterviewTypeKey key, Context context, object userState) {
            if ((this.GetApplicantInterviewByKeyOperationCompleted == null)) {
                this.GetApplicantInterviewByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantInterviewByKeyOperationCompleted);
            }
            // Starts the lookup asynchronously. The record arrives in the typed completion args.
            this.InvokeAsync("GetApplicantInterviewByKey", new object[] {
                        key,
                        context}, this.GetApplicantInterviewByKeyOperationCompleted, userState);
        }
        
        private void OnGetApplicantInterviewByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantInterviewByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results into the interview-specific args type along with error,
                // cancellation and user state.
                this.GetApplicantInterviewByKeyCompleted(this, new GetApplicantInterviewByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantInterviewList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantInterviewSummary[] GetApplicantInterviewList(ApplicantInterviewCriteria criteria, Context context) {
            // Sends interview criteria and context. All matches come back in one response.
            object[] results = this.Invoke("GetApplicantInterviewList", new object[] {
                        criteria,
                        context});
            // Returns summaries, like the reference list, rather than full interview records.
            return ((ApplicantInterviewSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetApplicantInterviewListAsync(ApplicantInterviewCriteria criteria, Context context) {
            this.GetApplicantInterviewListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetApplicantInterviewListAsync(ApplicantInterviewCriteria criteria, Context context, object userState) {
            if ((this.GetApplicantInterviewListOperationCompleted == null)) {
                this.GetApplicantInterviewListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantInterviewListOperationCompleted);
            }
            // Returns at once. The summary array arrives through the list completion event.
            this.InvokeAsync("GetApplicantInterviewList", new object[] {
                        criteria,
                        context}, this.GetApplicantInterviewListOperationCompleted, userState);
        }
        
        private void OnGetApplicantInterviewListOperationCompleted(object arg) {
            if ((this.GetApplicantInterviewListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the summary array. Check Error and Cancelled first.
                this.GetApplicantInterviewListCompleted(this, new GetApplicantInterviewListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantInterview", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantInterview(ApplicantInterview businessObject, Context context, Policy policy) {
            // Sends the interview record, context and policy in signature order. Success is only
            // shown by the call not throwing.
            this.Invoke("CreateApplicantInterview", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateApplicantInterviewAsync(ApplicantInterview businessObject, Context context, Policy policy) {
            // Forwards with a null user state.
            this.CreateApplicantInterviewAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateApplicantInterviewAsync(ApplicantInterview businessObject, Context context, Policy policy, object userState) {
            if ((this.CreateApplicantInterviewOperationCompleted == null)) {
                this.CreateApplicantInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantInterviewOperationCompleted);
            }
            // Starts the create without blocking. Failures surface only as Error on the completion
            // args.
            this.InvokeAsync("CreateApplicantInterview", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantInterviewOperationCompleted, userState);
        }
        
        private void OnCreateApplicantInterviewOperationCompleted(object arg) {
            if ((this.CreateApplicantInterviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No data comes back from create, so plain completion args are used.
                this.CreateApplicantInterviewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicantInterview", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicantInterview(ApplicantInterview businessObject, Context context, Policy policy) {
            // Sends the full interview record for update. Invoke throws on a service fault since
            // no result is read.
            this.Invoke("UpdateApplicantInterview", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateApplicantInterviewAsync(ApplicantInterview businessObject, Context context, Policy policy) {
            // Convenience overload with no user state.
            this.UpdateApplicantInterviewAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateApplicantInterviewAsync(ApplicantInterview businessObject, Context context, Policy policy, object userState) {
            // Lazily creates the update callback, shared by every async interview update on this
            // instance.
            if ((this.UpdateApplicantInterviewOperationCompleted == null)) {
                this.UpdateApplicantInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantInterviewOperationCompleted);
            }
            // Arguments are passed in the same order as the blocking update, plus the callback and
            // user state.
            this.InvokeAsync("UpdateApplicantInterview", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantInterviewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler in this part, turning an async interview update's completion
        /// into the public event.
        /// </summary>
        private void OnUpdateApplicantInterviewOperationCompleted(object arg) {
            if ((this.UpdateApplicantInterviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only error, cancellation and user state, because update returns
                // nothing.
                this.UpdateApplicantInterviewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
