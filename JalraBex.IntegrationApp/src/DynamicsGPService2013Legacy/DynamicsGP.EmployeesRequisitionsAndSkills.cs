/*
 * Client-side calls for a SOAP web service covering employee addresses, employee pay codes, HR
 * requisitions and skills, all through the base class's Invoke and InvokeAsync. Each blocking
 * method packs its arguments into an object array, sends them under the operation name and, for
 * reads, casts the first element of the returned array to the expected type. Each async overload
 * starts the same request without blocking and routes the finished call to a private handler,
 * which raises the operation's Completed event. The per-operation callback delegate fields are
 * shared, per-instance state; handlers must be attached to a Completed event before the async call
 * finishes, or the outcome is not seen.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetEmployeeAddressListAsync(EmployeeAddressCriteria criteria, Context context, object userState) {
            // The callback delegate is built on the first async call for this operation and kept
            // in the field, so later calls on the same instance pass the same delegate instead of
            // allocating one each time.
            if ((this.GetEmployeeAddressListOperationCompleted == null)) {
                this.GetEmployeeAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeAddressListOperationCompleted);
            }
            // InvokeAsync returns at once; the base class later posts the callback through the
            // synchronization context captured here, so a call started on a UI thread gets its
            // completion back on that thread. The argument order must match the method's SOAP
            // parameters: criteria first, then context.
            this.InvokeAsync("GetEmployeeAddressList", new object[] {
                        criteria,
                        context}, this.GetEmployeeAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the posted callback fires; the base class always hands it an
        /// InvokeCompletedEventArgs, which is why the unchecked cast below holds.
        /// </summary>
        private void OnGetEmployeeAddressListOperationCompleted(object arg) {
            // With no subscriber the handler does nothing, so the results, any error and the
            // cancellation flag of this call are dropped without being raised anywhere.
            if ((this.GetEmployeeAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the whole Results array along with Error, Cancelled
                // and UserState, so a handler can read the returned address list and still tell a
                // failed or cancelled call apart.
                this.GetEmployeeAddressListCompleted(this, new GetEmployeeAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateEmployeeAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateEmployeeAddress(EmployeeAddress employee, Context context, Policy policy) {
            // Blocks until the response arrives. Invoke finds the SOAP settings by looking up the
            // method whose name matches the string, so renaming this method without the string (or
            // the reverse) breaks the call. The three arguments are serialized in this order
            // inside a wrapper element named after the operation, and a SOAP fault comes back as a
            // thrown exception. The returned array is ignored because the operation has no result.
            this.Invoke("CreateEmployeeAddress", new object[] {
                        employee,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateEmployeeAddressAsync(EmployeeAddress employee, Context context, Policy policy) {
            // Passing null as userState means the Completed handler sees null in UserState, so
            // concurrent creates started this way can't be told apart by their event args.
            this.CreateEmployeeAddressAsync(employee, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateEmployeeAddressAsync(EmployeeAddress employee, Context context, Policy policy, object userState) {
            // Same lazy setup as the other async methods: the field stays null until the first
            // async create, then holds one delegate for the lifetime of the instance.
            if ((this.CreateEmployeeAddressOperationCompleted == null)) {
                this.CreateEmployeeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEmployeeAddressOperationCompleted);
            }
            // Sends the same three values as the blocking create, with userState carried through
            // to the completion event unchanged.
            this.InvokeAsync("CreateEmployeeAddress", new object[] {
                        employee,
                        context,
                        policy}, this.CreateEmployeeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for async creates of an employee address; it only forwards status, since
        /// the operation returns nothing.
        /// </summary>
        private void OnCreateEmployeeAddressOperationCompleted(object arg) {
            if ((this.CreateEmployeeAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are used because a write has no result; Results
                // from the base class are discarded, leaving only Error, Cancelled and UserState
                // for the handler.
                this.CreateEmployeeAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateEmployeeAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeeAddress(EmployeeAddress employee, Context context, Policy policy) {
            // The blocking update takes the same argument types as the create; only the operation
            // name differs, so passing the wrong name string would send an update as a create or
            // the reverse.
            this.Invoke("UpdateEmployeeAddress", new object[] {
                        employee,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateEmployeeAddressAsync(EmployeeAddress employee, Context context, Policy policy) {
            // Forwards to the four-argument overload with no user token.
            this.UpdateEmployeeAddressAsync(employee, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateEmployeeAddressAsync(EmployeeAddress employee, Context context, Policy policy, object userState) {
            // The update has its own callback field, separate from the create's, so each
            // operation's completion is routed only to its own event.
            if ((this.UpdateEmployeeAddressOperationCompleted == null)) {
                this.UpdateEmployeeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeeAddressOperationCompleted);
            }
            this.InvokeAsync("UpdateEmployeeAddress", new object[] {
                        employee,
                        context,
                        policy}, this.UpdateEmployeeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async address updates; it raises UpdateEmployeeAddressCompleted only when
        /// something is subscribed.
        /// </summary>
        private void OnUpdateEmployeeAddressOperationCompleted(object arg) {
            if ((this.UpdateEmployeeAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed update shows up only as a non-null Error here; nothing is thrown on the
                // calling thread for the async form.
                this.UpdateEmployeeAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteEmployeeAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteEmployeeAddress(EmployeeAddressKey key, Context context, Policy policy) {
            // Delete sends only the key object, not a full address, together with context and
            // policy; the call throws on a SOAP fault and returns nothing on success.
            this.Invoke("DeleteEmployeeAddress", new object[] {
                        key,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void DeleteEmployeeAddressAsync(EmployeeAddressKey key, Context context, Policy policy) {
            // Null userState again; use the four-argument overload to tag each delete with a key
            // of your own.
            this.DeleteEmployeeAddressAsync(key, context, policy, null);
        }
        
        /// <remarks/>
        public void DeleteEmployeeAddressAsync(EmployeeAddressKey key, Context context, Policy policy, object userState) {
            // Created once on the first async delete and reused afterward.
            if ((this.DeleteEmployeeAddressOperationCompleted == null)) {
                this.DeleteEmployeeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteEmployeeAddressOperationCompleted);
            }
            this.InvokeAsync("DeleteEmployeeAddress", new object[] {
                        key,
                        context,
                        policy}, this.DeleteEmployeeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async deletes; like the other writes it drops the base class's Results.
        /// </summary>
        private void OnDeleteEmployeeAddressOperationCompleted(object arg) {
            if ((this.DeleteEmployeeAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see Cancelled set when the call was cancelled before finishing, and
                // Error set when the service or transport failed.
                this.DeleteEmployeeAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeePayCodeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmployeePayCode GetEmployeePayCodeByKey(EmployeePayCodeKey key, Context context) {
            // Invoke returns the deserialized return values as an array; for this wrapped response
            // the pay code sits in the first slot.
            object[] results = this.Invoke("GetEmployeePayCodeByKey", new object[] {
                        key,
                        context});
            // The cast is a plain reference cast, so a null first element becomes a null return
            // instead of an exception, while an element of another type throws
            // InvalidCastException.
            return ((EmployeePayCode)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmployeePayCodeByKeyAsync(EmployeePayCodeKey key, Context context) {
            // Starts the lookup by key without a user token; the result arrives only through
            // GetEmployeePayCodeByKeyCompleted.
            this.GetEmployeePayCodeByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetEmployeePayCodeByKeyAsync(EmployeePayCodeKey key, Context context, object userState) {
            // Lazily assigns the pay-code lookup's callback field the first time an async lookup
            // is made.
            if ((this.GetEmployeePayCodeByKeyOperationCompleted == null)) {
                this.GetEmployeePayCodeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeePayCodeByKeyOperationCompleted);
            }
            // Only key and context are sent; read operations here take no policy argument, unlike
            // the create, update and delete calls.
            this.InvokeAsync("GetEmployeePayCodeByKey", new object[] {
                        key,
                        context}, this.GetEmployeePayCodeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async pay-code lookups; the arg comes from the base class as
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetEmployeePayCodeByKeyOperationCompleted(object arg) {
            if ((this.GetEmployeePayCodeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed to the typed event args so the handler can get the
                // pay code once Error is null.
                this.GetEmployeePayCodeByKeyCompleted(this, new GetEmployeePayCodeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeePayCodeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmployeePayCodeSummary[] GetEmployeePayCodeList(EmployeePayCodeCriteria criteria, Context context) {
            // Sends the criteria and context and blocks for the summary list.
            object[] results = this.Invoke("GetEmployeePayCodeList", new object[] {
                        criteria,
                        context});
            // The first element is cast to an array of summaries; as with the single lookups, a
            // null element yields a null array rather than an empty one.
            return ((EmployeePayCodeSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEmployeePayCodeListAsync(EmployeePayCodeCriteria criteria, Context context) {
            // Convenience overload with a null user token.
            this.GetEmployeePayCodeListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetEmployeePayCodeListAsync(EmployeePayCodeCriteria criteria, Context context, object userState) {
            // One callback per instance for pay-code list requests, set up on first use.
            if ((this.GetEmployeePayCodeListOperationCompleted == null)) {
                this.GetEmployeePayCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeePayCodeListOperationCompleted);
            }
            // Criteria then context, the same order as the blocking list call.
            this.InvokeAsync("GetEmployeePayCodeList", new object[] {
                        criteria,
                        context}, this.GetEmployeePayCodeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async pay-code list requests.
        /// </summary>
        private void OnGetEmployeePayCodeListOperationCompleted(object arg) {
            if ((this.GetEmployeePayCodeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw Results through so the typed args can expose the summary array to
                // the handler.
                this.GetEmployeePayCodeListCompleted(this, new GetEmployeePayCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateEmployeePayCode", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateEmployeePayCode(EmployeePayCode employeePayCode, Context context, Policy policy) {
            // Blocking create of a pay code; the object, context and policy are sent in that order
            // and nothing is read back.
            this.Invoke("CreateEmployeePayCode", new object[] {
                        employeePayCode,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateEmployeePayCodeAsync(EmployeePayCode employeePayCode, Context context, Policy policy) {
            // Starts the async create with no user token.
            this.CreateEmployeePayCodeAsync(employeePayCode, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateEmployeePayCodeAsync(EmployeePayCode employeePayCode, Context context, Policy policy, object userState) {
            // Separate lazily built callback for pay-code creates.
            if ((this.CreateEmployeePayCodeOperationCompleted == null)) {
                this.CreateEmployeePayCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEmployeePayCodeOperationCompleted);
            }
            // The userState given here reappears as UserState in CreateEmployeePayCodeCompleted.
            this.InvokeAsync("CreateEmployeePayCode", new object[] {
                        employeePayCode,
                        context,
                        policy}, this.CreateEmployeePayCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async pay-code creates.
        /// </summary>
        private void OnCreateEmployeePayCodeOperationCompleted(object arg) {
            if ((this.CreateEmployeePayCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are dropped because the create returns nothing; only status reaches the
                // handler.
                this.CreateEmployeePayCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateEmployeePayCode", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEmployeePayCode(EmployeePayCode employeePayCode, Context context, Policy policy) {
            // Same argument shape as the pay-code create but sent under the update operation name.
            this.Invoke("UpdateEmployeePayCode", new object[] {
                        employeePayCode,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateEmployeePayCodeAsync(EmployeePayCode employeePayCode, Context context, Policy policy) {
            // Forwards with a null token.
            this.UpdateEmployeePayCodeAsync(employeePayCode, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateEmployeePayCodeAsync(EmployeePayCode employeePayCode, Context context, Policy policy, object userState) {
            // Update's callback field, independent of the create's.
            if ((this.UpdateEmployeePayCodeOperationCompleted == null)) {
                this.UpdateEmployeePayCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeePayCodeOperationCompleted);
            }
            this.InvokeAsync("UpdateEmployeePayCode", new object[] {
                        employeePayCode,
                        context,
                        policy}, this.UpdateEmployeePayCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async pay-code updates.
        /// </summary>
        private void OnUpdateEmployeePayCodeOperationCompleted(object arg) {
            if ((this.UpdateEmployeePayCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are the only outcome a caller of the async update gets.
                this.UpdateEmployeePayCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetHRRequisitionByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HRRequisition GetHRRequisitionByKey(HRRequisitionNumberKey key, Context context) {
            // Looks up one requisition by its number key and blocks for the reply.
            object[] results = this.Invoke("GetHRRequisitionByKey", new object[] {
                        key,
                        context});
            // Returns the first element as a requisition; a null element passes through as null.
            return ((HRRequisition)(results[0]));
        }
        
        /// <remarks/>
        public void GetHRRequisitionByKeyAsync(HRRequisitionNumberKey key, Context context) {
            // Async lookup with no user token.
            this.GetHRRequisitionByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetHRRequisitionByKeyAsync(HRRequisitionNumberKey key, Context context, object userState) {
            // Callback for requisition lookups, created on the first async request.
            if ((this.GetHRRequisitionByKeyOperationCompleted == null)) {
                this.GetHRRequisitionByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHRRequisitionByKeyOperationCompleted);
            }
            // Key and context only; no policy is sent on reads.
            this.InvokeAsync("GetHRRequisitionByKey", new object[] {
                        key,
                        context}, this.GetHRRequisitionByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async requisition lookups.
        /// </summary>
        private void OnGetHRRequisitionByKeyOperationCompleted(object arg) {
            if ((this.GetHRRequisitionByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the Results array so the handler can reach the requisition.
                this.GetHRRequisitionByKeyCompleted(this, new GetHRRequisitionByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetHRRequisitionList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HRRequisitionSummary[] GetHRRequisitionList(HRRequisitionCriteria criteria, Context context) {
            // Blocking list query for requisitions using the given criteria.
            object[] results = this.Invoke("GetHRRequisitionList", new object[] {
                        criteria,
                        context});
            // The summary array comes from the first element of the returned values.
            return ((HRRequisitionSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetHRRequisitionListAsync(HRRequisitionCriteria criteria, Context context) {
            // Starts the list query without a user token.
            this.GetHRRequisitionListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetHRRequisitionListAsync(HRRequisitionCriteria criteria, Context context, object userState) {
            // Lazily created callback for requisition list queries.
            if ((this.GetHRRequisitionListOperationCompleted == null)) {
                this.GetHRRequisitionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHRRequisitionListOperationCompleted);
            }
            this.InvokeAsync("GetHRRequisitionList", new object[] {
                        criteria,
                        context}, this.GetHRRequisitionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async requisition list queries.
        /// </summary>
        private void OnGetHRRequisitionListOperationCompleted(object arg) {
            if ((this.GetHRRequisitionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are forwarded unchanged for the typed args to expose.
                this.GetHRRequisitionListCompleted(this, new GetHRRequisitionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateHRRequisition", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateHRRequisition(HRRequisition businessObject, Context context, Policy policy) {
            // Blocking create of a requisition; the business object, context and policy are
            // serialized in that order.
            this.Invoke("CreateHRRequisition", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateHRRequisitionAsync(HRRequisition businessObject, Context context, Policy policy) {
            // Null user token overload.
            this.CreateHRRequisitionAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateHRRequisitionAsync(HRRequisition businessObject, Context context, Policy policy, object userState) {
            // Create's own callback field, built on first async use.
            if ((this.CreateHRRequisitionOperationCompleted == null)) {
                this.CreateHRRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateHRRequisitionOperationCompleted);
            }
            this.InvokeAsync("CreateHRRequisition", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateHRRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async requisition creates.
        /// </summary>
        private void OnCreateHRRequisitionOperationCompleted(object arg) {
            if ((this.CreateHRRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is carried, only Error, Cancelled and UserState.
                this.CreateHRRequisitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateHRRequisition", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateHRRequisition(HRRequisition businessObject, Context context, Policy policy) {
            // Blocking update of a requisition; same argument shape as the create, different
            // operation name.
            this.Invoke("UpdateHRRequisition", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateHRRequisitionAsync(HRRequisition businessObject, Context context, Policy policy) {
            // Forwards with a null token.
            this.UpdateHRRequisitionAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateHRRequisitionAsync(HRRequisition businessObject, Context context, Policy policy, object userState) {
            // Separate callback field for requisition updates.
            if ((this.UpdateHRRequisitionOperationCompleted == null)) {
                this.UpdateHRRequisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHRRequisitionOperationCompleted);
            }
            this.InvokeAsync("UpdateHRRequisition", new object[] {
                        businessObject,
                        context,
                        policy}, this.UpdateHRRequisitionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async requisition updates.
        /// </summary>
        private void OnUpdateHRRequisitionOperationCompleted(object arg) {
            if ((this.UpdateHRRequisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached to UpdateHRRequisitionCompleted.
                this.UpdateHRRequisitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSkillByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Skill GetSkillByKey(SkillKey key, Context context) {
            // Blocking lookup of a single skill by key.
            object[] results = this.Invoke("GetSkillByKey", new object[] {
                        key,
                        context});
            // First returned element cast to a skill; null stays null.
            return ((Skill)(results[0]));
        }
        
        /// <remarks/>
        public void GetSkillByKeyAsync(SkillKey key, Context context) {
            // Async skill lookup without a user token.
            this.GetSkillByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetSkillByKeyAsync(SkillKey key, Context context, object userState) {
            // Callback for skill lookups, created once per instance.
            if ((this.GetSkillByKeyOperationCompleted == null)) {
                this.GetSkillByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkillByKeyOperationCompleted);
            }
            this.InvokeAsync("GetSkillByKey", new object[] {
                        key,
                        context}, this.GetSkillByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async skill lookups.
        /// </summary>
        private void OnGetSkillByKeyOperationCompleted(object arg) {
            if ((this.GetSkillByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive the Results array holding the skill.
                this.GetSkillByKeyCompleted(this, new GetSkillByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSkillList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Skill[] GetSkillList(SkillCriteria criteria, Context context) {
            // Blocking skill list query; unlike the pay-code and requisition lists it returns full
            // skill objects, not summaries.
            object[] results = this.Invoke("GetSkillList", new object[] {
                        criteria,
                        context});
            // The first element is cast to an array of skills.
            return ((Skill[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSkillListAsync(SkillCriteria criteria, Context context) {
            // Null token overload for the list query.
            this.GetSkillListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetSkillListAsync(SkillCriteria criteria, Context context, object userState) {
            // Lazily built callback for skill list queries.
            if ((this.GetSkillListOperationCompleted == null)) {
                this.GetSkillListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSkillListOperationCompleted);
            }
            this.InvokeAsync("GetSkillList", new object[] {
                        criteria,
                        context}, this.GetSkillListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async skill list queries.
        /// </summary>
        private void OnGetSkillListOperationCompleted(object arg) {
            if ((this.GetSkillListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the skill array once Error is null.
                this.GetSkillListCompleted(this, new GetSkillListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateSkill", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateSkill(Skill businessObject, Context context, Policy policy) {
            // Blocking create of a skill; throws on a SOAP fault and returns nothing.
            this.Invoke("CreateSkill", new object[] {
                        businessObject,
                        context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateSkillAsync(Skill businessObject, Context context, Policy policy) {
            // Starts the async create with no user token.
            this.CreateSkillAsync(businessObject, context, policy, null);
        }
        
        /// <remarks/>
        public void CreateSkillAsync(Skill businessObject, Context context, Policy policy, object userState) {
            // Create-skill callback, assigned on the first async call.
            if ((this.CreateSkillOperationCompleted == null)) {
                this.CreateSkillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSkillOperationCompleted);
            }
            this.InvokeAsync("CreateSkill", new object[] {
                        businessObject,
                        context,
                        policy}, this.CreateSkillOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for async skill creates.
        /// </summary>
        private void OnCreateSkillOperationCompleted(object arg) {
            if ((this.CreateSkillCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status-only args, since the create returns no value.
                this.CreateSkillCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
