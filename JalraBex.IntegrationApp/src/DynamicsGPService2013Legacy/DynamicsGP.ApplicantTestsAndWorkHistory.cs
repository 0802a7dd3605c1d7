/*
 * Provides SOAP calls for applicant interviews, tests, work history and skills, each as a blocking
 * method and an event-based asynchronous method. Each blocking method passes the operation name
 * and an ordered argument array to the inherited Invoke, which sends the request and returns the
 * decoded reply; lookups cast the first element of that reply to the entity or entity array. The
 * asynchronous methods create one SendOrPostCallback per operation on first use, keep it in a
 * per-operation field, and pass it to InvokeAsync together with the caller's userState. When the
 * reply arrives, that callback turns the InvokeCompletedEventArgs into the operation's Completed
 * event, and only lookups carry results. Create, update and delete calls send a Policy after the
 * Context, while lookups send only a Context.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument becomes the SOAPAction header. Literal use with wrapped parameters
        /// places the arguments inside one request element named after the operation in the given
        /// namespace, and the reply is read the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantInterview", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantInterview(ApplicantInterviewTypeKey businessObjectKey, Context context, Policy policy) {
            // Invoke finds this method's attribute by the name string, so the string must equal
            // the method name. The array is serialized in order, so it has to match the parameter
            // order. The call blocks until the reply arrives, and a SOAP fault or transport
            // failure is thrown as an exception, which is the only way a failed delete is
            // reported.
            this.Invoke("DeleteApplicantInterview", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState. The Completed event then reports
        /// a null UserState, so concurrent calls started this way cannot be told apart by their
        /// state.
        /// </summary>
        public void DeleteApplicantInterviewAsync(ApplicantInterviewTypeKey businessObjectKey, Context context, Policy policy) {
            this.DeleteApplicantInterviewAsync(businessObjectKey, context, policy, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking. The outcome arrives only through
        /// DeleteApplicantInterviewCompleted and is never returned from this method.
        /// </summary>
        public void DeleteApplicantInterviewAsync(ApplicantInterviewTypeKey businessObjectKey, Context context, Policy policy, object userState) {
            // The callback delegate is built on the first asynchronous call and stored in the
            // field, so each later call of this operation reuses the same instance.
            if ((this.DeleteApplicantInterviewOperationCompleted == null)) {
                this.DeleteApplicantInterviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantInterviewOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or a failure arrives, the stored
            // callback runs with the InvokeCompletedEventArgs, and userState comes back inside it
            // unchanged.
            this.InvokeAsync("DeleteApplicantInterview", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantInterviewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Connects the library's completion callback to the public event. The arg parameter is the
        /// InvokeCompletedEventArgs that InvokeAsync produces.
        /// </summary>
        private void OnDeleteApplicantInterviewOperationCompleted(object arg) {
            // If no handler is attached, the completion is dropped, and that includes any Error it
            // holds.
            if ((this.DeleteApplicantInterviewCompleted != null)) {
                // This cast relies on InvokeAsync passing InvokeCompletedEventArgs to the
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A delete returns nothing, so only Error, Cancelled and UserState are copied into
                // a plain AsyncCompletedEventArgs, and Results are not forwarded.
                this.DeleteApplicantInterviewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same SOAP settings as the other operations; only the SOAPAction and the wrapper
        /// element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantTestByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantTest GetApplicantTestByKey(ApplicantTestKey key, Context context) {
            // A lookup sends only the key and the context. No Policy is passed because nothing is
            // written.
            object[] results = this.Invoke("GetApplicantTestByKey", new object[] {
                        key,
                        context});
            // Invoke puts the reply's return value at index zero, so that element holds the
            // decoded test. If that element is null, the cast gives null instead of throwing, so
            // callers should check for null.
            return ((ApplicantTest)(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantTestByKeyAsync(ApplicantTestKey key, Context context) {
            this.GetApplicantTestByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// The fetched test is not returned here; it reaches the caller through
        /// GetApplicantTestByKeyCompleted.
        /// </summary>
        public void GetApplicantTestByKeyAsync(ApplicantTestKey key, Context context, object userState) {
            if ((this.GetApplicantTestByKeyOperationCompleted == null)) {
                this.GetApplicantTestByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantTestByKeyOperationCompleted);
            }
            // The userState given here comes back in the event arguments, so a handler can match
            // the reply to its request.
            this.InvokeAsync("GetApplicantTestByKey", new object[] {
                        key,
                        context}, this.GetApplicantTestByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the handlers for void operations, this one forwards invokeArgs.Results so the
        /// typed event arguments can expose the fetched test.
        /// </summary>
        private void OnGetApplicantTestByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantTestByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed event arguments together with the
                // error, the cancel flag and the state.
                this.GetApplicantTestByKeyCompleted(this, new GetApplicantTestByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The criteria object decides which tests the server returns, and the wrapped reply is
        /// decoded into an ApplicantTest array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantTestList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantTest[] GetApplicantTestList(ApplicantTestCriteria criteria, Context context) {
            object[] results = this.Invoke("GetApplicantTestList", new object[] {
                        criteria,
                        context});
            // Index zero holds the whole array. A null element casts to a null array, so callers
            // should check for null as well as for length zero.
            return ((ApplicantTest[])(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantTestListAsync(ApplicantTestCriteria criteria, Context context) {
            this.GetApplicantTestListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// The matching tests arrive later through GetApplicantTestListCompleted.
        /// </summary>
        public void GetApplicantTestListAsync(ApplicantTestCriteria criteria, Context context, object userState) {
            if ((this.GetApplicantTestListOperationCompleted == null)) {
                this.GetApplicantTestListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantTestListOperationCompleted);
            }
            this.InvokeAsync("GetApplicantTestList", new object[] {
                        criteria,
                        context}, this.GetApplicantTestListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the list request finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetApplicantTestListOperationCompleted(object arg) {
            if ((this.GetApplicantTestListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on so the list event can return the array, or the Error if
                // the call failed.
                this.GetApplicantTestListCompleted(this, new GetApplicantTestListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This writes data, so it sends a Policy after the Context, as do the update and delete
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantTest", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantTest(ApplicantTest businessObject, Context context, Policy policy) {
            // The Invoke result is discarded. A caller that needs the stored record must read it
            // back with a lookup such as GetApplicantTestByKey.
            this.Invoke("CreateApplicantTest", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void CreateApplicantTestAsync(ApplicantTest businessObject, Context context, Policy policy) {
            this.CreateApplicantTestAsync(businessObject, context, policy, null);
        }
        
        /// <summary>
        /// Starts the create without blocking; success or failure is reported only through
        /// CreateApplicantTestCompleted.
        /// </summary>
        public void CreateApplicantTestAsync(ApplicantTest businessObject, Context context, Policy policy, object userState) {
            if ((this.CreateApplicantTestOperationCompleted == null)) {
                this.CreateApplicantTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantTestOperationCompleted);
            }
            // The argument order (business object, context, policy) matches the synchronous call,
            // so both forms produce the same request.
            this.InvokeAsync("CreateApplicantTest", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion of the asynchronous create.
        /// </summary>
        private void OnCreateApplicantTestOperationCompleted(object arg) {
            if ((this.CreateApplicantTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Create has no result, so only the status fields are forwarded in a plain
                // AsyncCompletedEventArgs.
                this.CreateApplicantTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole ApplicantTest object is sent as the request body, together with the context
        /// and the policy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicantTest", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicantTest(ApplicantTest businessObject, Context context, Policy policy) {
            // Like create, this returns nothing, and a failure surfaces as an exception thrown
            // from Invoke.
            this.Invoke("UpdateApplicantTest", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void UpdateApplicantTestAsync(ApplicantTest businessObject, Context context, Policy policy) {
            this.UpdateApplicantTestAsync(businessObject, context, policy, null);
        }
        
        /// <summary>
        /// Starts the update in the background; the result is available only through
        /// UpdateApplicantTestCompleted.
        /// </summary>
        public void UpdateApplicantTestAsync(ApplicantTest businessObject, Context context, Policy policy, object userState) {
            if ((this.UpdateApplicantTestOperationCompleted == null)) {
                this.UpdateApplicantTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantTestOperationCompleted);
            }
            // The delegate passed here is the one created on the first call of this operation.
            this.InvokeAsync("UpdateApplicantTest", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion of the update to subscribers, if there are any.
        /// </summary>
        private void OnUpdateApplicantTestOperationCompleted(object arg) {
            if ((this.UpdateApplicantTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed on because the update returns no value.
                this.UpdateApplicantTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A delete takes an ApplicantTestKey instead of the full entity, so only the identifying
        /// values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantTest", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantTest(ApplicantTestKey businessObjectKey, Context context, Policy policy) {
            // This blocks until the server replies, and a failure is thrown as an exception.
            this.Invoke("DeleteApplicantTest", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void DeleteApplicantTestAsync(ApplicantTestKey businessObjectKey, Context context, Policy policy) {
            this.DeleteApplicantTestAsync(businessObjectKey, context, policy, null);
        }
        
        /// <summary>
        /// The completion is reported through DeleteApplicantTestCompleted, which is separate from
        /// the event for the interview delete.
        /// </summary>
        public void DeleteApplicantTestAsync(ApplicantTestKey businessObjectKey, Context context, Policy policy, object userState) {
            if ((this.DeleteApplicantTestOperationCompleted == null)) {
                this.DeleteApplicantTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantTestOperationCompleted);
            }
            // Each operation has its own callback field, so completions from different operations
            // never share a handler.
            this.InvokeAsync("DeleteApplicantTest", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached, any Error from the delete is dropped.
        /// </summary>
        private void OnDeleteApplicantTestOperationCompleted(object arg) {
            if ((this.DeleteApplicantTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the status fields are copied because a delete returns no data.
                this.DeleteApplicantTestCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Work-history lookups follow the same pattern as the test lookups but use
        /// ApplicantWorkHistory types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantWorkHistoryByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantWorkHistory GetApplicantWorkHistoryByKey(ApplicantWorkHistoryKey key, Context context) {
            // The method name string must match this method's name for Invoke to find its SOAP
            // settings.
            object[] results = this.Invoke("GetApplicantWorkHistoryByKey", new object[] {
                        key,
                        context});
            // Casts the first reply value to ApplicantWorkHistory; a null value casts to null.
            return ((ApplicantWorkHistory)(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantWorkHistoryByKeyAsync(ApplicantWorkHistoryKey key, Context context) {
            this.GetApplicantWorkHistoryByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Sends the lookup without blocking; the record arrives through
        /// GetApplicantWorkHistoryByKeyCompleted.
        /// </summary>
        public void GetApplicantWorkHistoryByKeyAsync(ApplicantWorkHistoryKey key, Context context, object userState) {
            if ((this.GetApplicantWorkHistoryByKeyOperationCompleted == null)) {
                this.GetApplicantWorkHistoryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantWorkHistoryByKeyOperationCompleted);
            }
            // InvokeAsync carries userState through to the callback unchanged.
            this.InvokeAsync("GetApplicantWorkHistoryByKey", new object[] {
                        key,
                        context}, this.GetApplicantWorkHistoryByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion into the typed work-history event.
        /// </summary>
        private void OnGetApplicantWorkHistoryByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantWorkHistoryByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is forwarded so the event arguments can expose the fetched
                // record.
                this.GetApplicantWorkHistoryByKeyCompleted(this, new GetApplicantWorkHistoryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every work-history record that the criteria select, decoded into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantWorkHistoryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantWorkHistory[] GetApplicantWorkHistoryList(ApplicantWorkHistoryCriteria criteria, Context context) {
            object[] results = this.Invoke("GetApplicantWorkHistoryList", new object[] {
                        criteria,
                        context});
            // A null first element gives a null array, so callers should handle that case as well
            // as an empty array.
            return ((ApplicantWorkHistory[])(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantWorkHistoryListAsync(ApplicantWorkHistoryCriteria criteria, Context context) {
            this.GetApplicantWorkHistoryListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// The list is delivered later through GetApplicantWorkHistoryListCompleted.
        /// </summary>
        public void GetApplicantWorkHistoryListAsync(ApplicantWorkHistoryCriteria criteria, Context context, object userState) {
            if ((this.GetApplicantWorkHistoryListOperationCompleted == null)) {
                this.GetApplicantWorkHistoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantWorkHistoryListOperationCompleted);
            }
            // The criteria and the context are sent in signature order.
            this.InvokeAsync("GetApplicantWorkHistoryList", new object[] {
                        criteria,
                        context}, this.GetApplicantWorkHistoryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the work-history list request ends.
        /// </summary>
        private void OnGetApplicantWorkHistoryListOperationCompleted(object arg) {
            if ((this.GetApplicantWorkHistoryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results pass through so subscribers can read the array, or the Error if the call
                // failed.
                this.GetApplicantWorkHistoryListCompleted(this, new GetApplicantWorkHistoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A write operation, so the Policy is sent along with the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantWorkHistory", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantWorkHistory(ApplicantWorkHistory businessObject, Context context, Policy policy) {
            // No value is read from the reply, and a failure is thrown from Invoke.
            this.Invoke("CreateApplicantWorkHistory", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void CreateApplicantWorkHistoryAsync(ApplicantWorkHistory businessObject, Context context, Policy policy) {
            this.CreateApplicantWorkHistoryAsync(businessObject, context, policy, null);
        }
        
        /// <summary>
        /// Starts the create asynchronously; the only result is the completion event.
        /// </summary>
        public void CreateApplicantWorkHistoryAsync(ApplicantWorkHistory businessObject, Context context, Policy policy, object userState) {
            if ((this.CreateApplicantWorkHistoryOperationCompleted == null)) {
                this.CreateApplicantWorkHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantWorkHistoryOperationCompleted);
            }
            // The business object, context and policy are serialized in this order.
            this.InvokeAsync("CreateApplicantWorkHistory", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantWorkHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion of the work-history create.
        /// </summary>
        private void OnCreateApplicantWorkHistoryOperationCompleted(object arg) {
            if ((this.CreateApplicantWorkHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded because create returns
                // nothing.
                this.CreateApplicantWorkHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole ApplicantWorkHistory object to be updated.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateApplicantWorkHistory", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicantWorkHistory(ApplicantWorkHistory businessObject, Context context, Policy policy) {
            // Blocks until the reply arrives and returns no value.
            this.Invoke("UpdateApplicantWorkHistory", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void UpdateApplicantWorkHistoryAsync(ApplicantWorkHistory businessObject, Context context, Policy policy) {
            this.UpdateApplicantWorkHistoryAsync(businessObject, context, policy, null);
        }
        
        /// <summary>
        /// The outcome arrives through UpdateApplicantWorkHistoryCompleted.
        /// </summary>
        public void UpdateApplicantWorkHistoryAsync(ApplicantWorkHistory businessObject, Context context, Policy policy, object userState) {
            if ((this.UpdateApplicantWorkHistoryOperationCompleted == null)) {
                this.UpdateApplicantWorkHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicantWorkHistoryOperationCompleted);
            }
            // Reuses this operation's cached callback delegate.
            this.InvokeAsync("UpdateApplicantWorkHistory", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateApplicantWorkHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of the update if a handler is attached.
        /// </summary>
        private void OnUpdateApplicantWorkHistoryOperationCompleted(object arg) {
            if ((this.UpdateApplicantWorkHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed on for this void operation.
                this.UpdateApplicantWorkHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by ApplicantWorkHistoryKey, so only the key values are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteApplicantWorkHistory", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicantWorkHistory(ApplicantWorkHistoryKey businessObjectKey, Context context, Policy policy) {
            // A failure here surfaces as a thrown exception.
            this.Invoke("DeleteApplicantWorkHistory", new object[] {
                        businessObjectKey,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void DeleteApplicantWorkHistoryAsync(ApplicantWorkHistoryKey businessObjectKey, Context context, Policy policy) {
            this.DeleteApplicantWorkHistoryAsync(businessObjectKey, context, policy, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking; the result comes through
        /// DeleteApplicantWorkHistoryCompleted.
        /// </summary>
        public void DeleteApplicantWorkHistoryAsync(ApplicantWorkHistoryKey businessObjectKey, Context context, Policy policy, object userState) {
            if ((this.DeleteApplicantWorkHistoryOperationCompleted == null)) {
                this.DeleteApplicantWorkHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicantWorkHistoryOperationCompleted);
            }
            // The key, context and policy are passed in signature order.
            this.InvokeAsync("DeleteApplicantWorkHistory", new object[] {
                        businessObjectKey,
                        context,
                        policy}, this.DeleteApplicantWorkHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion of the work-history delete.
        /// </summary>
        private void OnDeleteApplicantWorkHistoryOperationCompleted(object arg) {
            if ((this.DeleteApplicantWorkHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status fields are copied because a delete returns no data.
                this.DeleteApplicantWorkHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Skill lookups use the same SOAP settings, with ApplicantSkill types.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantSkillByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantSkill GetApplicantSkillByKey(ApplicantSkillKey key, Context context) {
            // Sends only the key and the context, with no Policy.
            object[] results = this.Invoke("GetApplicantSkillByKey", new object[] {
                        key,
                        context});
            // Casts index zero to ApplicantSkill; a null value casts to null.
            return ((ApplicantSkill)(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantSkillByKeyAsync(ApplicantSkillKey key, Context context) {
            this.GetApplicantSkillByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// The fetched skill arrives through GetApplicantSkillByKeyCompleted.
        /// </summary>
        public void GetApplicantSkillByKeyAsync(ApplicantSkillKey key, Context context, object userState) {
            if ((this.GetApplicantSkillByKeyOperationCompleted == null)) {
                this.GetApplicantSkillByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantSkillByKeyOperationCompleted);
            }
            // userState is handed back in the event arguments so the reply can be matched to the
            // request.
            this.InvokeAsync("GetApplicantSkillByKey", new object[] {
                        key,
                        context}, this.GetApplicantSkillByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed skill event.
        /// </summary>
        private void OnGetApplicantSkillByKeyOperationCompleted(object arg) {
            if ((this.GetApplicantSkillByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded so the typed arguments can expose the skill.
                this.GetApplicantSkillByKeyCompleted(this, new GetApplicantSkillByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the skills that the criteria select, decoded into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetApplicantSkillList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicantSkill[] GetApplicantSkillList(ApplicantSkillCriteria criteria, Context context) {
            object[] results = this.Invoke("GetApplicantSkillList", new object[] {
                        criteria,
                        context});
            // Index zero holds the array, which can be null if the reply carries none.
            return ((ApplicantSkill[])(results[0]));
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void GetApplicantSkillListAsync(ApplicantSkillCriteria criteria, Context context) {
            this.GetApplicantSkillListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// The list arrives through GetApplicantSkillListCompleted.
        /// </summary>
        public void GetApplicantSkillListAsync(ApplicantSkillCriteria criteria, Context context, object userState) {
            if ((this.GetApplicantSkillListOperationCompleted == null)) {
                this.GetApplicantSkillListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicantSkillListOperationCompleted);
            }
            // InvokeAsync returns immediately, and the callback handles the reply later.
            this.InvokeAsync("GetApplicantSkillList", new object[] {
                        criteria,
                        context}, this.GetApplicantSkillListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the skill list request ends.
        /// </summary>
        private void OnGetApplicantSkillListOperationCompleted(object arg) {
            if ((this.GetApplicantSkillListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on so subscribers can read the returned array.
                this.GetApplicantSkillListCompleted(this, new GetApplicantSkillListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creating a skill writes data, so a Policy is sent after the Context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateApplicantSkill", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateApplicantSkill(ApplicantSkill businessObject, Context context, Policy policy) {
            // Nothing is returned, and a failure is thrown from Invoke.
            this.Invoke("CreateApplicantSkill", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Calls the four-argument overload with a null userState.
        /// </summary>
        public void CreateApplicantSkillAsync(ApplicantSkill businessObject, Context context, Policy policy) {
            this.CreateApplicantSkillAsync(businessObject, context, policy, null);
        }
        
        /// <summary>
        /// Starts the create asynchronously; the stored callback reports the outcome.
        /// </summary>
        public void CreateApplicantSkillAsync(ApplicantSkill businessObject, Context context, Policy policy, object userState) {
            // The delegate is created only if it is not already stored, so every later call reuses
            // it.
            if ((this.CreateApplicantSkillOperationCompleted == null)) {
                this.CreateApplicantSkillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicantSkillOperationCompleted);
            }
            // The arguments are sent in the same order as in the synchronous CreateApplicantSkill.
            this.InvokeAsync("CreateApplicantSkill", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateApplicantSkillOperationCompleted, userState);
        }
    }
}
