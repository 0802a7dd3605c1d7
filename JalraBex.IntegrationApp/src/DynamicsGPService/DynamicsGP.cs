/*
 * Client-side SOAP proxy calls to a Dynamics GP web service covering back-office roles and role
 * assignments, batches, employees, tax details, tax schedule details and tax schedules. Each
 * operation has a blocking method, which hands its arguments to Invoke and casts element zero of
 * the result, and an Async pair. The short Async overload forwards a null userState to the long
 * one. The long one lazily stores a SendOrPostCallback in a per-operation field and passes it to
 * InvokeAsync, and a private handler turns the completion into the matching Completed event. Those
 * callback fields and events belong to the proxy instance, so every async call of one operation on
 * a proxy reports through the same event.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal, wrapped: the three arguments become child elements of one
        /// CreateBackOfficeRoleAssignment element in the gp/2006/01 namespace, and the first string
        /// is sent as the SOAPAction header. The element names come from the parameter names, so
        /// renaming backOfficeRoleAssignment, Context or policy changes the request on the wire.
        /// Context alone is written in the dynamics/2006/01 namespace, and IsNullable=true means a
        /// null context is still written, as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateBackOfficeRoleAssignment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateBackOfficeRoleAssignment(BackOfficeRoleAssignment backOfficeRoleAssignment, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Invoke matches this array to the method's parameters by position, so the order must
            // stay the same as the signature. It blocks until the reply arrives and throws on a
            // SOAP fault or transport error. The returned array is discarded because the operation
            // has no return value.
            this.Invoke("CreateBackOfficeRoleAssignment", new object[] {
                        backOfficeRoleAssignment,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Convenience overload: calls started here reach CreateBackOfficeRoleAssignmentCompleted
        /// with a null UserState, so a handler cannot tell them apart by state.
        /// </summary>
        public void CreateBackOfficeRoleAssignmentAsync(BackOfficeRoleAssignment backOfficeRoleAssignment, Context Context, Policy policy) {
            this.CreateBackOfficeRoleAssignmentAsync(backOfficeRoleAssignment, Context, policy, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the server. Success or failure is reported only
        /// through CreateBackOfficeRoleAssignmentCompleted, and userState comes back unchanged in
        /// that event so the caller can match it to this request.
        /// </summary>
        public void CreateBackOfficeRoleAssignmentAsync(BackOfficeRoleAssignment backOfficeRoleAssignment, Context Context, Policy policy, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse one delegate instead of allocating a new one.
            if ((this.CreateBackOfficeRoleAssignmentOperationCompleted == null)) {
                this.CreateBackOfficeRoleAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBackOfficeRoleAssignmentOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking method. InvokeAsync
            // captures the synchronization context current at this point and later posts the
            // stored callback to it with an InvokeCompletedEventArgs.
            this.InvokeAsync("CreateBackOfficeRoleAssignment", new object[] {
                        backOfficeRoleAssignment,
                        Context,
                        policy}, this.CreateBackOfficeRoleAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion as object, as SendOrPostCallback requires, and raises the public
        /// event.
        /// </summary>
        private void OnCreateBackOfficeRoleAssignmentOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error, so a failed
            // create would go unnoticed.
            if ((this.CreateBackOfficeRoleAssignmentCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is what makes
                // the downcast valid.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is raised because a void operation has no
                // results to forward. Handlers must check Error and Cancelled before treating the
                // assignment as created.
                this.CreateBackOfficeRoleAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split over two literals, but it is one constant ending in
        /// GetBackOfficeRoleAssignmentList. The request carries only the context element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleAssignmentLis" +
            "t", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRoleAssignment[] GetBackOfficeRoleAssignmentList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke returns the deserialized reply parts in order, and only one of them is
            // expected here.
            object[] results = this.Invoke("GetBackOfficeRoleAssignmentList", new object[] {
                        Context});
            // Element zero is the operation's return value. If the reply deserializes to null, the
            // cast lets the null pass, so callers can get null rather than an empty array.
            return ((BackOfficeRoleAssignment[])(results[0]));
        }
        
        /// <summary>
        /// Starts the list request with a null userState.
        /// </summary>
        public void GetBackOfficeRoleAssignmentListAsync(Context Context) {
            this.GetBackOfficeRoleAssignmentListAsync(Context, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetBackOfficeRoleAssignmentList. The list arrives only through
        /// GetBackOfficeRoleAssignmentListCompleted.
        /// </summary>
        public void GetBackOfficeRoleAssignmentListAsync(Context Context, object userState) {
            // The callback is created once per proxy and reused by every later call of this
            // operation.
            if ((this.GetBackOfficeRoleAssignmentListOperationCompleted == null)) {
                this.GetBackOfficeRoleAssignmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleAssignmentListOperationCompleted);
            }
            // Sends the same single context argument as the blocking call, and passes userState
            // through for the completion.
            this.InvokeAsync("GetBackOfficeRoleAssignmentList", new object[] {
                        Context}, this.GetBackOfficeRoleAssignmentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion object into the typed list event.
        /// </summary>
        private void OnGetBackOfficeRoleAssignmentListOperationCompleted(object arg) {
            // If nobody has subscribed, both the results and any error are discarded.
            if ((this.GetBackOfficeRoleAssignmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the raw Results array is passed to
                // GetBackOfficeRoleAssignmentListCompletedEventArgs, which receives the reply
                // parts alongside Error, Cancelled and UserState.
                this.GetBackOfficeRoleAssignmentListCompleted(this, new GetBackOfficeRoleAssignmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped request with only a context element, so no filter goes to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRole[] GetBackOfficeRoleList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the role list comes back or a fault is thrown.
            object[] results = this.Invoke("GetBackOfficeRoleList", new object[] {
                        Context});
            // Element zero of the reply parts is the role array. A null reply stays null after the
            // cast.
            return ((BackOfficeRole[])(results[0]));
        }
        
        /// <summary>
        /// Starts the role list request with a null userState.
        /// </summary>
        public void GetBackOfficeRoleListAsync(Context Context) {
            this.GetBackOfficeRoleListAsync(Context, null);
        }
        
        /// <summary>
        /// Non-blocking role list request. The outcome is reported through
        /// GetBackOfficeRoleListCompleted.
        /// </summary>
        public void GetBackOfficeRoleListAsync(Context Context, object userState) {
            // Lazily creates the shared callback, so repeated calls reuse one delegate.
            if ((this.GetBackOfficeRoleListOperationCompleted == null)) {
                this.GetBackOfficeRoleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleListOperationCompleted);
            }
            // The operation name must match the one used by the blocking call, since both map to
            // the same SOAP method.
            this.InvokeAsync("GetBackOfficeRoleList", new object[] {
                        Context}, this.GetBackOfficeRoleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion into the typed event.
        /// </summary>
        private void OnGetBackOfficeRoleListOperationCompleted(object arg) {
            // No subscriber means the result and any error are lost.
            if ((this.GetBackOfficeRoleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so GetBackOfficeRoleListCompletedEventArgs can hand the role
                // array to the handler.
                this.GetBackOfficeRoleListCompleted(this, new GetBackOfficeRoleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request wraps the key element first, then context. Both element names come from the
        /// parameter names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBackOfficeRoleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BackOfficeRole GetBackOfficeRoleByKey(BackOfficeRoleKey backOfficeRoleKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Argument order follows the signature: key, then context. Swapping them would
            // misalign the serialized parameters.
            object[] results = this.Invoke("GetBackOfficeRoleByKey", new object[] {
                        backOfficeRoleKey,
                        Context});
            // A single role object is element zero of the reply. A null reply is passed back as
            // null.
            return ((BackOfficeRole)(results[0]));
        }
        
        /// <summary>
        /// Starts the keyed role lookup with a null userState.
        /// </summary>
        public void GetBackOfficeRoleByKeyAsync(BackOfficeRoleKey backOfficeRoleKey, Context Context) {
            this.GetBackOfficeRoleByKeyAsync(backOfficeRoleKey, Context, null);
        }
        
        /// <summary>
        /// Non-blocking keyed lookup. The role comes back through GetBackOfficeRoleByKeyCompleted.
        /// </summary>
        public void GetBackOfficeRoleByKeyAsync(BackOfficeRoleKey backOfficeRoleKey, Context Context, object userState) {
            // Builds the callback only on the first async lookup and keeps it for later ones.
            if ((this.GetBackOfficeRoleByKeyOperationCompleted == null)) {
                this.GetBackOfficeRoleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackOfficeRoleByKeyOperationCompleted);
            }
            // Sends key and context in the same order as the blocking GetBackOfficeRoleByKey.
            this.InvokeAsync("GetBackOfficeRoleByKey", new object[] {
                        backOfficeRoleKey,
                        Context}, this.GetBackOfficeRoleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when the lookup completes.
        /// </summary>
        private void OnGetBackOfficeRoleByKeyOperationCompleted(object arg) {
            // Without a subscriber the looked-up role and any fault are ignored.
            if ((this.GetBackOfficeRoleByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to GetBackOfficeRoleByKeyCompletedEventArgs together with the
                // error, cancel flag and caller state.
                this.GetBackOfficeRoleByKeyCompleted(this, new GetBackOfficeRoleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed batch read. The key argument is written as an element named key, and Context keeps
        /// its own namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBatchByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Batch GetBatchByKey(BatchKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the batch arrives. A SOAP fault from the server is raised here as an
            // exception.
            object[] results = this.Invoke("GetBatchByKey", new object[] {
                        key,
                        Context});
            // Element zero is cast to Batch. A null reply passes through as null.
            return ((Batch)(results[0]));
        }
        
        /// <summary>
        /// Starts the batch lookup with a null userState.
        /// </summary>
        public void GetBatchByKeyAsync(BatchKey key, Context Context) {
            this.GetBatchByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking batch lookup, completed through GetBatchByKeyCompleted.
        /// </summary>
        public void GetBatchByKeyAsync(BatchKey key, Context Context, object userState) {
            // Lazily creates the per-operation callback, shared by every later GetBatchByKeyAsync
            // call on this proxy.
            if ((this.GetBatchByKeyOperationCompleted == null)) {
                this.GetBatchByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBatchByKeyOperationCompleted);
            }
            // Same name and argument order as GetBatchByKey, with userState carried through to the
            // event.
            this.InvokeAsync("GetBatchByKey", new object[] {
                        key,
                        Context}, this.GetBatchByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion for GetBatchByKeyCompleted.
        /// </summary>
        private void OnGetBatchByKeyOperationCompleted(object arg) {
            // An unsubscribed event drops the batch and any error.
            if ((this.GetBatchByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply parts are forwarded in Results for GetBatchByKeyCompletedEventArgs.
                this.GetBatchByKeyCompleted(this, new GetBatchByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List query: the criteria element goes first and filters the batches the server returns,
        /// then the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBatchList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Batch[] GetBatchList(BatchCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Criteria and context are serialized in signature order. The call blocks until the
            // reply or a fault.
            object[] results = this.Invoke("GetBatchList", new object[] {
                        criteria,
                        Context});
            // Element zero is the batch array. A null reply stays null after the cast.
            return ((Batch[])(results[0]));
        }
        
        /// <summary>
        /// Starts the filtered batch query with a null userState.
        /// </summary>
        public void GetBatchListAsync(BatchCriteria criteria, Context Context) {
            this.GetBatchListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking batch query. The array comes back through GetBatchListCompleted.
        /// </summary>
        public void GetBatchListAsync(BatchCriteria criteria, Context Context, object userState) {
            // The callback is created on first use and kept in its field.
            if ((this.GetBatchListOperationCompleted == null)) {
                this.GetBatchListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBatchListOperationCompleted);
            }
            // Passes criteria then context, matching GetBatchList.
            this.InvokeAsync("GetBatchList", new object[] {
                        criteria,
                        Context}, this.GetBatchListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetBatchListCompleted from the library's completion object.
        /// </summary>
        private void OnGetBatchListOperationCompleted(object arg) {
            // If there is no subscriber, the list and any fault vanish.
            if ((this.GetBatchListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed to GetBatchListCompletedEventArgs along with Error, Cancelled
                // and UserState.
                this.GetBatchListCompleted(this, new GetBatchListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed employee read, wrapped and literal like the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Employee GetEmployeeByKey(EmployeeKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the employee record is returned or an exception is thrown.
            object[] results = this.Invoke("GetEmployeeByKey", new object[] {
                        key,
                        Context});
            // Element zero is the single Employee. A null reply passes through as null.
            return ((Employee)(results[0]));
        }
        
        /// <summary>
        /// Starts the employee lookup with a null userState.
        /// </summary>
        public void GetEmployeeByKeyAsync(EmployeeKey key, Context Context) {
            this.GetEmployeeByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking employee lookup, reported via GetEmployeeByKeyCompleted.
        /// </summary>
        public void GetEmployeeByKeyAsync(EmployeeKey key, Context Context, object userState) {
            // The delegate is created once per proxy and then reused.
            if ((this.GetEmployeeByKeyOperationCompleted == null)) {
                this.GetEmployeeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeByKeyOperationCompleted);
            }
            // Key first, context second, exactly as in GetEmployeeByKey.
            this.InvokeAsync("GetEmployeeByKey", new object[] {
                        key,
                        Context}, this.GetEmployeeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed employee event.
        /// </summary>
        private void OnGetEmployeeByKeyOperationCompleted(object arg) {
            // An unsubscribed event discards the employee and any error.
            if ((this.GetEmployeeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so GetEmployeeByKeyCompletedEventArgs can expose the record.
                this.GetEmployeeByKeyCompleted(this, new GetEmployeeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The list query returns EmployeeSummary items, not full Employee records. The criteria
        /// element precedes the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmployeeSummary[] GetEmployeeList(EmployeeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the summaries arrive.
            object[] results = this.Invoke("GetEmployeeList", new object[] {
                        criteria,
                        Context});
            // Element zero is the summary array. A null reply stays null.
            return ((EmployeeSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the employee list query with a null userState.
        /// </summary>
        public void GetEmployeeListAsync(EmployeeCriteria criteria, Context Context) {
            this.GetEmployeeListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking employee list query, completed through GetEmployeeListCompleted.
        /// </summary>
        public void GetEmployeeListAsync(EmployeeCriteria criteria, Context Context, object userState) {
            // Lazily creates the shared callback for this operation.
            if ((this.GetEmployeeListOperationCompleted == null)) {
                this.GetEmployeeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeListOperationCompleted);
            }
            // Same argument order as GetEmployeeList: criteria, then context.
            this.InvokeAsync("GetEmployeeList", new object[] {
                        criteria,
                        Context}, this.GetEmployeeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed list event on completion.
        /// </summary>
        private void OnGetEmployeeListOperationCompleted(object arg) {
            // No subscriber means the summaries and any fault are dropped.
            if ((this.GetEmployeeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to GetEmployeeListCompletedEventArgs with the usual error, cancel
                // and state values.
                this.GetEmployeeListCompleted(this, new GetEmployeeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates an employee. Like CreateBackOfficeRoleAssignment it sends a policy element after
        /// the context, and its element name comes from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateEmployee", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateEmployee(Employee employee, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocks until the server accepts the employee or faults. The reply parts are not read
            // because nothing is returned.
            this.Invoke("CreateEmployee", new object[] {
                        employee,
                        Context,
                        policy});
        }
        
        /// <summary>
        /// Starts the create with a null userState.
        /// </summary>
        public void CreateEmployeeAsync(Employee employee, Context Context, Policy policy) {
            this.CreateEmployeeAsync(employee, Context, policy, null);
        }
        
        /// <summary>
        /// Non-blocking create. The only signal of success or failure is CreateEmployeeCompleted.
        /// </summary>
        public void CreateEmployeeAsync(Employee employee, Context Context, Policy policy, object userState) {
            // The callback is built on first use and reused by later creates.
            if ((this.CreateEmployeeOperationCompleted == null)) {
                this.CreateEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateEmployeeOperationCompleted);
            }
            // Employee, context, policy: the same three arguments in the same order as
            // CreateEmployee.
            this.InvokeAsync("CreateEmployee", new object[] {
                        employee,
                        Context,
                        policy}, this.CreateEmployeeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the create's completion into its event.
        /// </summary>
        private void OnCreateEmployeeOperationCompleted(object arg) {
            // Without a subscriber a failed create raises nothing and its Error is lost.
            if ((this.CreateEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only Error, Cancelled and UserState are reported. Check Error
                // before assuming the employee exists.
                this.CreateEmployeeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed tax detail read. The key element comes before the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxDetailByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxDetail GetTaxDetailByKey(TaxDetailKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the tax detail is returned or a fault is thrown.
            object[] results = this.Invoke("GetTaxDetailByKey", new object[] {
                        key,
                        Context});
            // Element zero is cast to TaxDetail. A null reply is returned as null.
            return ((TaxDetail)(results[0]));
        }
        
        /// <summary>
        /// Starts the tax detail lookup with a null userState.
        /// </summary>
        public void GetTaxDetailByKeyAsync(TaxDetailKey key, Context Context) {
            this.GetTaxDetailByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking tax detail lookup, completed through GetTaxDetailByKeyCompleted.
        /// </summary>
        public void GetTaxDetailByKeyAsync(TaxDetailKey key, Context Context, object userState) {
            // Creates the callback once and keeps it for later calls.
            if ((this.GetTaxDetailByKeyOperationCompleted == null)) {
                this.GetTaxDetailByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxDetailByKeyOperationCompleted);
            }
            // Key then context, the same order as the blocking method.
            this.InvokeAsync("GetTaxDetailByKey", new object[] {
                        key,
                        Context}, this.GetTaxDetailByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed tax detail event.
        /// </summary>
        private void OnGetTaxDetailByKeyOperationCompleted(object arg) {
            // An unsubscribed event loses the result and any error.
            if ((this.GetTaxDetailByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded to GetTaxDetailByKeyCompletedEventArgs.
                this.GetTaxDetailByKeyCompleted(this, new GetTaxDetailByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered tax detail query: criteria first, then context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxDetailList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxDetail[] GetTaxDetailList(TaxDetailCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the filtered list arrives.
            object[] results = this.Invoke("GetTaxDetailList", new object[] {
                        criteria,
                        Context});
            // Element zero is the TaxDetail array. A null reply stays null.
            return ((TaxDetail[])(results[0]));
        }
        
        /// <summary>
        /// Starts the tax detail query with a null userState.
        /// </summary>
        public void GetTaxDetailListAsync(TaxDetailCriteria criteria, Context Context) {
            this.GetTaxDetailListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking tax detail query, completed via GetTaxDetailListCompleted.
        /// </summary>
        public void GetTaxDetailListAsync(TaxDetailCriteria criteria, Context Context, object userState) {
            // Lazily creates the shared callback.
            if ((this.GetTaxDetailListOperationCompleted == null)) {
                this.GetTaxDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxDetailListOperationCompleted);
            }
            // Criteria then context, matching GetTaxDetailList.
            this.InvokeAsync("GetTaxDetailList", new object[] {
                        criteria,
                        Context}, this.GetTaxDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed list event.
        /// </summary>
        private void OnGetTaxDetailListOperationCompleted(object arg) {
            // No subscriber means the list and any fault are discarded.
            if ((this.GetTaxDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to GetTaxDetailListCompletedEventArgs.
                this.GetTaxDetailListCompleted(this, new GetTaxDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed read of one tax schedule detail. It takes a TaxScheduleDetailKey, which differs
        /// from the TaxScheduleKey used by GetTaxScheduleByKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleDetailByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxScheduleDetail GetTaxScheduleDetailByKey(TaxScheduleDetailKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the schedule detail arrives or a fault is raised.
            object[] results = this.Invoke("GetTaxScheduleDetailByKey", new object[] {
                        key,
                        Context});
            // Element zero is the single TaxScheduleDetail. A null reply passes through.
            return ((TaxScheduleDetail)(results[0]));
        }
        
        /// <summary>
        /// Starts the schedule detail lookup with a null userState.
        /// </summary>
        public void GetTaxScheduleDetailByKeyAsync(TaxScheduleDetailKey key, Context Context) {
            this.GetTaxScheduleDetailByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking schedule detail lookup, reported via GetTaxScheduleDetailByKeyCompleted.
        /// </summary>
        public void GetTaxScheduleDetailByKeyAsync(TaxScheduleDetailKey key, Context Context, object userState) {
            // The delegate is created on the first call and reused afterwards.
            if ((this.GetTaxScheduleDetailByKeyOperationCompleted == null)) {
                this.GetTaxScheduleDetailByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleDetailByKeyOperationCompleted);
            }
            // Key and context in signature order.
            this.InvokeAsync("GetTaxScheduleDetailByKey", new object[] {
                        key,
                        Context}, this.GetTaxScheduleDetailByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for the schedule detail lookup.
        /// </summary>
        private void OnGetTaxScheduleDetailByKeyOperationCompleted(object arg) {
            // An unsubscribed event drops the detail and any error.
            if ((this.GetTaxScheduleDetailByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to GetTaxScheduleDetailByKeyCompletedEventArgs.
                this.GetTaxScheduleDetailByKeyCompleted(this, new GetTaxScheduleDetailByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered query over tax schedule details: criteria, then context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleDetailList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxScheduleDetail[] GetTaxScheduleDetailList(TaxScheduleDetailCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the array of schedule details is returned.
            object[] results = this.Invoke("GetTaxScheduleDetailList", new object[] {
                        criteria,
                        Context});
            // Element zero is the detail array. A null reply stays null.
            return ((TaxScheduleDetail[])(results[0]));
        }
        
        /// <summary>
        /// Starts the schedule detail query with a null userState.
        /// </summary>
        public void GetTaxScheduleDetailListAsync(TaxScheduleDetailCriteria criteria, Context Context) {
            this.GetTaxScheduleDetailListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking schedule detail query, completed via GetTaxScheduleDetailListCompleted.
        /// </summary>
        public void GetTaxScheduleDetailListAsync(TaxScheduleDetailCriteria criteria, Context Context, object userState) {
            // Lazily builds and stores the callback.
            if ((this.GetTaxScheduleDetailListOperationCompleted == null)) {
                this.GetTaxScheduleDetailListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleDetailListOperationCompleted);
            }
            // Same argument order as GetTaxScheduleDetailList.
            this.InvokeAsync("GetTaxScheduleDetailList", new object[] {
                        criteria,
                        Context}, this.GetTaxScheduleDetailListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the completion for GetTaxScheduleDetailListCompleted.
        /// </summary>
        private void OnGetTaxScheduleDetailListOperationCompleted(object arg) {
            // With no subscriber the list and any fault are lost.
            if ((this.GetTaxScheduleDetailListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to GetTaxScheduleDetailListCompletedEventArgs.
                this.GetTaxScheduleDetailListCompleted(this, new GetTaxScheduleDetailListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed read of a whole tax schedule, identified by TaxScheduleKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxSchedule GetTaxScheduleByKey(TaxScheduleKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the schedule is returned or an exception is thrown.
            object[] results = this.Invoke("GetTaxScheduleByKey", new object[] {
                        key,
                        Context});
            // Element zero is the TaxSchedule. A null reply is returned as null.
            return ((TaxSchedule)(results[0]));
        }
        
        /// <summary>
        /// Starts the schedule lookup with a null userState.
        /// </summary>
        public void GetTaxScheduleByKeyAsync(TaxScheduleKey key, Context Context) {
            this.GetTaxScheduleByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking schedule lookup, reported through GetTaxScheduleByKeyCompleted.
        /// </summary>
        public void GetTaxScheduleByKeyAsync(TaxScheduleKey key, Context Context, object userState) {
            // The callback is made once per proxy and reused.
            if ((this.GetTaxScheduleByKeyOperationCompleted == null)) {
                this.GetTaxScheduleByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleByKeyOperationCompleted);
            }
            // Key then context, as in GetTaxScheduleByKey.
            this.InvokeAsync("GetTaxScheduleByKey", new object[] {
                        key,
                        Context}, this.GetTaxScheduleByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed schedule event.
        /// </summary>
        private void OnGetTaxScheduleByKeyOperationCompleted(object arg) {
            // Without a subscriber the schedule and any error are discarded.
            if ((this.GetTaxScheduleByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to GetTaxScheduleByKeyCompletedEventArgs.
                this.GetTaxScheduleByKeyCompleted(this, new GetTaxScheduleByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered tax schedule query, with the criteria element before the context.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetTaxScheduleList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaxSchedule[] GetTaxScheduleList(TaxScheduleCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the schedule array comes back.
            object[] results = this.Invoke("GetTaxScheduleList", new object[] {
                        criteria,
                        Context});
            // Element zero is the TaxSchedule array. A null reply stays null.
            return ((TaxSchedule[])(results[0]));
        }
        
        /// <summary>
        /// Starts the schedule query with a null userState.
        /// </summary>
        public void GetTaxScheduleListAsync(TaxScheduleCriteria criteria, Context Context) {
            this.GetTaxScheduleListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking schedule query, completed via GetTaxScheduleListCompleted.
        /// </summary>
        public void GetTaxScheduleListAsync(TaxScheduleCriteria criteria, Context Context, object userState) {
            // Lazily creates the shared callback for this last operation.
            if ((this.GetTaxScheduleListOperationCompleted == null)) {
                this.GetTaxScheduleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxScheduleListOperationCompleted);
            }
            // Criteria then context, matching GetTaxScheduleList.
            this.InvokeAsync("GetTaxScheduleList", new object[] {
                        criteria,
                        Context}, this.GetTaxScheduleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed schedule list event.
        /// </summary>
        private void OnGetTaxScheduleListOperationCompleted(object arg) {
            // If no handler is attached, the schedules and any fault are dropped.
            if ((this.GetTaxScheduleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded to GetTaxScheduleListCompletedEventArgs with Error,
                // Cancelled and UserState.
                this.GetTaxScheduleListCompleted(this, new GetTaxScheduleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
