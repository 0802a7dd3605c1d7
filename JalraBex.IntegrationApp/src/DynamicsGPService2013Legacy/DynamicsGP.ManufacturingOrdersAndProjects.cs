/*
 * Exposes Dynamics GP web service operations that read manufacturing orders, vendor manufacturing
 * orders and project records. Each operation returns either an array of summaries filtered by a
 * criteria object or one full record fetched by a key. A synchronous method passes its two
 * arguments, in order, to the base class Invoke under the operation's name and casts the first
 * element of the returned array to the result type. The asynchronous methods give the same
 * arguments to InvokeAsync with a SendOrPostCallback that is stored in a field on first use. When
 * the call ends, that callback wraps the outcome in an operation-specific event args object and
 * raises the matching Completed event.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetManufacturingOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ManufacturingOrderSummary[] GetManufacturingOrderList(ManufacturingOrderCriteria criteria, Context context) {
            // Invoke finds this method's SoapDocumentMethod attribute through the name string, so
            // the string must match the method name exactly. With the Wrapped style, criteria and
            // then context become child elements, in that order, of one wrapper element in the
            // request namespace. A SOAP fault from the server surfaces here as an exception, and
            // nothing is returned.
            object[] results = this.Invoke("GetManufacturingOrderList", new object[] {
                        criteria,
                        context});
            // Index 0 holds the deserialized return value; this operation has no out parameters,
            // so nothing follows it. If that value is null, the cast passes it through rather than
            // throwing, so callers should test for null as well as for an empty array.
            return ((ManufacturingOrderSummary[])(results[0]));
        }

        /// <remarks/>
        public void GetManufacturingOrderListAsync(ManufacturingOrderCriteria criteria, Context context) {
            // Passing null as userState leaves the completion event with nothing to tell this call
            // apart from another pending GetManufacturingOrderList call started the same way.
            this.GetManufacturingOrderListAsync(criteria, context, null);
        }

        /// <remarks/>
        public void GetManufacturingOrderListAsync(ManufacturingOrderCriteria criteria, Context context, object userState) {
            // The callback delegate is built only on the first asynchronous call of this operation
            // and then kept in the field, so later calls reuse that one delegate instead of
            // allocating a new one each time.
            if ((this.GetManufacturingOrderListOperationCompleted == null)) {
                this.GetManufacturingOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManufacturingOrderListOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The stored
            // callback runs when it ends, and userState is carried unchanged into the event args
            // so a caller can match each response to its request.
            this.InvokeAsync("GetManufacturingOrderList", new object[] {
                        criteria,
                        context}, this.GetManufacturingOrderListOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the outcome of InvokeAsync as a plain object and turns it into the typed
        /// GetManufacturingOrderListCompleted event. The base class posts this callback through the
        /// synchronization context captured when the call started, so a handler attached from a UI
        /// thread runs on that thread.
        /// </summary>
        private void OnGetManufacturingOrderListOperationCompleted(object arg) {
            // With no subscriber, the result, including any error, is discarded without notice, so
            // handlers must be attached before the call is started.
            if ((this.GetManufacturingOrderListCompleted != null)) {
                // The cast relies on the base class passing an InvokeCompletedEventArgs. Its
                // Results array has the same layout as the synchronous return, with the summary
                // array at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded here, not thrown, so a failed or cancelled
                // request still raises the event, and the handler must check them before using the
                // result.
                this.GetManufacturingOrderListCompleted(this, new GetManufacturingOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorManufacturingOrderBy" +
            "Key", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorManufacturingOrder GetVendorManufacturingOrderByKey(ManufacturingOrderDocumentKey key, Context context) {
            // Same wrapped literal call as the list operations, but the first argument is a key
            // naming one vendor manufacturing order, so the response carries a single object
            // rather than an array.
            object[] results = this.Invoke("GetVendorManufacturingOrderByKey", new object[] {
                        key,
                        context});
            // A null return value passes through the cast unchanged, so a lookup that yields no
            // record reaches the caller as null rather than as an exception from this line.
            return ((VendorManufacturingOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetVendorManufacturingOrderByKeyAsync(ManufacturingOrderDocumentKey key, Context context) {
            // Forwards with a null userState. Use the three-argument form when several lookups run
            // at once and each reply must be matched to its key.
            this.GetVendorManufacturingOrderByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetVendorManufacturingOrderByKeyAsync(ManufacturingOrderDocumentKey key, Context context, object userState) {
            // The field is tested for null so that the delegate pointing at
            // OnGetVendorManufacturingOrderByKeyOperationCompleted is created once per client
            // instance and then reused.
            if ((this.GetVendorManufacturingOrderByKeyOperationCompleted == null)) {
                this.GetVendorManufacturingOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorManufacturingOrderByKeyOperationCompleted);
            }
            // The operation name string ties this background call to the SOAP action declared on
            // GetVendorManufacturingOrderByKey. Renaming one without the other would stop the base
            // class from finding the method metadata.
            this.InvokeAsync("GetVendorManufacturingOrderByKey", new object[] {
                        key,
                        context}, this.GetVendorManufacturingOrderByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs only after the by-key request finishes, and does nothing when
        /// GetVendorManufacturingOrderByKeyCompleted has no subscribers.
        /// </summary>
        private void OnGetVendorManufacturingOrderByKeyOperationCompleted(object arg) {
            if ((this.GetVendorManufacturingOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the raw Results array, where the single
                // VendorManufacturingOrder sits at index 0.
                this.GetVendorManufacturingOrderByKeyCompleted(this, new GetVendorManufacturingOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorManufacturingOrderLi" +
            "st", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorManufacturingOrderSummary[] GetVendorManufacturingOrderList(VendorManufacturingOrderCriteria criteria, Context context) {
            // Vendor orders are filtered with their own criteria type and come back as summaries.
            // In this class the full VendorManufacturingOrder is returned only by
            // GetVendorManufacturingOrderByKey, so reading one in full takes a second call.
            object[] results = this.Invoke("GetVendorManufacturingOrderList", new object[] {
                        criteria,
                        context});
            // The cast to the summary array type passes a null value through, so an absent list
            // reaches the caller as null.
            return ((VendorManufacturingOrderSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVendorManufacturingOrderListAsync(VendorManufacturingOrderCriteria criteria, Context context) {
            // Two-argument form that forwards a null userState to the overload below.
            this.GetVendorManufacturingOrderListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetVendorManufacturingOrderListAsync(VendorManufacturingOrderCriteria criteria, Context context, object userState) {
            // Creates the completion delegate lazily, exactly as the other operations do, so the
            // cost falls on the first asynchronous vendor order list request only.
            if ((this.GetVendorManufacturingOrderListOperationCompleted == null)) {
                this.GetVendorManufacturingOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorManufacturingOrderListOperationCompleted);
            }
            // The criteria and context are serialized in the same order as in the synchronous
            // method; swapping them in this array would put the wrong element in each slot of the
            // request.
            this.InvokeAsync("GetVendorManufacturingOrderList", new object[] {
                        criteria,
                        context}, this.GetVendorManufacturingOrderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion data into
        /// GetVendorManufacturingOrderListCompletedEventArgs, so handlers receive a typed result
        /// instead of an object array.
        /// </summary>
        private void OnGetVendorManufacturingOrderListOperationCompleted(object arg) {
            if ((this.GetVendorManufacturingOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across in that order to match
                // the event args constructor.
                this.GetVendorManufacturingOrderListCompleted(this, new GetVendorManufacturingOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectMiscellaneousLogLis" +
            "t", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectMiscellaneousLogSummary[] GetProjectMiscellaneousLogList(ProjectMiscellaneousLogCriteria criteria, Context context) {
            // Miscellaneous log summaries are requested with ProjectMiscellaneousLogCriteria. A
            // matching full record is fetched one at a time through
            // GetProjectMiscellaneousLogByKey, further down in this class.
            object[] results = this.Invoke("GetProjectMiscellaneousLogList", new object[] {
                        criteria,
                        context});
            // As with the other list calls, index 0 is the only element read from the results
            // array.
            return ((ProjectMiscellaneousLogSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectMiscellaneousLogListAsync(ProjectMiscellaneousLogCriteria criteria, Context context) {
            // Forwards with a null userState, so overlapping calls started through this overload
            // cannot be told apart in the completed event.
            this.GetProjectMiscellaneousLogListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectMiscellaneousLogListAsync(ProjectMiscellaneousLogCriteria criteria, Context context, object userState) {
            // Lazy creation keeps one SendOrPostCallback per operation per client instance.
            if ((this.GetProjectMiscellaneousLogListOperationCompleted == null)) {
                this.GetProjectMiscellaneousLogListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMiscellaneousLogListOperationCompleted);
            }
            // Starts the background request and returns at once; completion is reported only
            // through GetProjectMiscellaneousLogListCompleted.
            this.InvokeAsync("GetProjectMiscellaneousLogList", new object[] {
                        criteria,
                        context}, this.GetProjectMiscellaneousLogListOperationCompleted, userState);
        }
        
        private void OnGetProjectMiscellaneousLogListOperationCompleted(object arg) {
            if ((this.GetProjectMiscellaneousLogListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the server reach the handler through the Error value passed here,
                // not as an exception thrown by the call that started the request.
                this.GetProjectMiscellaneousLogListCompleted(this, new GetProjectMiscellaneousLogListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectBudgetList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectBudgetSummary[] GetProjectBudgetList(ProjectBudgetCriteria criteria, Context context) {
            // Budget summaries for projects, filtered by ProjectBudgetCriteria. The Context
            // argument is serialized as a sibling element of the criteria inside the wrapper
            // element.
            object[] results = this.Invoke("GetProjectBudgetList", new object[] {
                        criteria,
                        context});
            // A null return value stays null after the cast, so an absent budget list reaches the
            // caller as null.
            return ((ProjectBudgetSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectBudgetListAsync(ProjectBudgetCriteria criteria, Context context) {
            // Null userState is passed on, which suits a caller that starts one budget list
            // request at a time.
            this.GetProjectBudgetListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectBudgetListAsync(ProjectBudgetCriteria criteria, Context context, object userState) {
            // The null test keeps the first created delegate for every later
            // GetProjectBudgetListAsync call on this instance.
            if ((this.GetProjectBudgetListOperationCompleted == null)) {
                this.GetProjectBudgetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectBudgetListOperationCompleted);
            }
            this.InvokeAsync("GetProjectBudgetList", new object[] {
                        criteria,
                        context}, this.GetProjectBudgetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished GetProjectBudgetList request and skips all work if no handler is
        /// attached.
        /// </summary>
        private void OnGetProjectBudgetListOperationCompleted(object arg) {
            if ((this.GetProjectBudgetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectBudgetListCompleted(this, new GetProjectBudgetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectChangeOrderList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectChangeOrderSummary[] GetProjectChangeOrderList(ProjectChangeOrderCriteria criteria, Context context) {
            // Change order summaries are read with ProjectChangeOrderCriteria; the result is cast
            // from the first element of the results array.
            object[] results = this.Invoke("GetProjectChangeOrderList", new object[] {
                        criteria,
                        context});
            return ((ProjectChangeOrderSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectChangeOrderListAsync(ProjectChangeOrderCriteria criteria, Context context) {
            // Shorthand overload; the state object becomes null in the completed event args.
            this.GetProjectChangeOrderListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectChangeOrderListAsync(ProjectChangeOrderCriteria criteria, Context context, object userState) {
            // Same one-time delegate creation as the other asynchronous methods.
            if ((this.GetProjectChangeOrderListOperationCompleted == null)) {
                this.GetProjectChangeOrderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectChangeOrderListOperationCompleted);
            }
            // The request is queued with the stored callback, so completion flows through
            // OnGetProjectChangeOrderListOperationCompleted below.
            this.InvokeAsync("GetProjectChangeOrderList", new object[] {
                        criteria,
                        context}, this.GetProjectChangeOrderListOperationCompleted, userState);
        }
        
        private void OnGetProjectChangeOrderListOperationCompleted(object arg) {
            if ((this.GetProjectChangeOrderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is forwarded so that a handler can tell an aborted request from one
                // that returned an empty or null list.
                this.GetProjectChangeOrderListCompleted(this, new GetProjectChangeOrderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectContractList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectContractSummary[] GetProjectContractList(ProjectContractCriteria criteria, Context context) {
            // Project contract summaries, filtered by ProjectContractCriteria. A fault from the
            // service is thrown from this call.
            object[] results = this.Invoke("GetProjectContractList", new object[] {
                        criteria,
                        context});
            // The contract summary array is read from index 0 of the results array.
            return ((ProjectContractSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectContractListAsync(ProjectContractCriteria criteria, Context context) {
            // Forwards with a null userState.
            this.GetProjectContractListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectContractListAsync(ProjectContractCriteria criteria, Context context, object userState) {
            // The delegate is stored on first use, so its cost is paid once per client instance.
            if ((this.GetProjectContractListOperationCompleted == null)) {
                this.GetProjectContractListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectContractListOperationCompleted);
            }
            this.InvokeAsync("GetProjectContractList", new object[] {
                        criteria,
                        context}, this.GetProjectContractListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetProjectContractListCompleted with the typed results when a subscriber exists.
        /// </summary>
        private void OnGetProjectContractListOperationCompleted(object arg) {
            if ((this.GetProjectContractListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectContractListCompleted(this, new GetProjectContractListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectSummary[] GetProjectList(ProjectCriteria criteria, Context context) {
            // Top-level project summaries selected by ProjectCriteria. The SOAP action and
            // namespaces come from the attribute above this method.
            object[] results = this.Invoke("GetProjectList", new object[] {
                        criteria,
                        context});
            // The result array is cast from the first element; a null value passes through as
            // null.
            return ((ProjectSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectListAsync(ProjectCriteria criteria, Context context) {
            // Two-argument convenience form with no caller state.
            this.GetProjectListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectListAsync(ProjectCriteria criteria, Context context, object userState) {
            // The callback field is set on first use and then reused by every later
            // GetProjectListAsync call.
            if ((this.GetProjectListOperationCompleted == null)) {
                this.GetProjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectListOperationCompleted);
            }
            this.InvokeAsync("GetProjectList", new object[] {
                        criteria,
                        context}, this.GetProjectListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetProjectListAsync; with no subscriber, the outcome is dropped.
        /// </summary>
        private void OnGetProjectListOperationCompleted(object arg) {
            if ((this.GetProjectListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectListCompleted(this, new GetProjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectTimesheetList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTimesheetSummary[] GetProjectTimesheetList(ProjectTimesheetCriteria criteria, Context context) {
            // Timesheet summaries selected by ProjectTimesheetCriteria and sent as the first
            // wrapped parameter.
            object[] results = this.Invoke("GetProjectTimesheetList", new object[] {
                        criteria,
                        context});
            // Index 0 of the results array holds the timesheet summary array.
            return ((ProjectTimesheetSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectTimesheetListAsync(ProjectTimesheetCriteria criteria, Context context) {
            // Passes null as userState to the three-argument overload.
            this.GetProjectTimesheetListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectTimesheetListAsync(ProjectTimesheetCriteria criteria, Context context, object userState) {
            // The completion delegate is created lazily and kept in its field.
            if ((this.GetProjectTimesheetListOperationCompleted == null)) {
                this.GetProjectTimesheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTimesheetListOperationCompleted);
            }
            this.InvokeAsync("GetProjectTimesheetList", new object[] {
                        criteria,
                        context}, this.GetProjectTimesheetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw outcome in GetProjectTimesheetListCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnGetProjectTimesheetListOperationCompleted(object arg) {
            if ((this.GetProjectTimesheetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectTimesheetListCompleted(this, new GetProjectTimesheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectEmployeeExpenseList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectEmployeeExpenseSummary[] GetProjectEmployeeExpenseList(ProjectEmployeeExpenseCriteria criteria, Context context) {
            // Employee expense summaries selected by ProjectEmployeeExpenseCriteria, following the
            // same request layout as the other list calls.
            object[] results = this.Invoke("GetProjectEmployeeExpenseList", new object[] {
                        criteria,
                        context});
            // The cast to the expense summary array type leaves a null value as null.
            return ((ProjectEmployeeExpenseSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectEmployeeExpenseListAsync(ProjectEmployeeExpenseCriteria criteria, Context context) {
            // Forwards with a null userState.
            this.GetProjectEmployeeExpenseListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetProjectEmployeeExpenseListAsync(ProjectEmployeeExpenseCriteria criteria, Context context, object userState) {
            // One delegate per client instance, created on the first asynchronous expense list
            // request.
            if ((this.GetProjectEmployeeExpenseListOperationCompleted == null)) {
                this.GetProjectEmployeeExpenseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectEmployeeExpenseListOperationCompleted);
            }
            this.InvokeAsync("GetProjectEmployeeExpenseList", new object[] {
                        criteria,
                        context}, this.GetProjectEmployeeExpenseListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetProjectEmployeeExpenseListCompleted only when a handler is attached; otherwise
        /// the result is lost.
        /// </summary>
        private void OnGetProjectEmployeeExpenseListOperationCompleted(object arg) {
            if ((this.GetProjectEmployeeExpenseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectEmployeeExpenseListCompleted(this, new GetProjectEmployeeExpenseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectMiscellaneousLogByK" +
            "ey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectMiscellaneousLog GetProjectMiscellaneousLogByKey(ProjectMiscellaneousLogKey key, Context context) {
            // Fetches one full miscellaneous log by its ProjectMiscellaneousLogKey, the
            // counterpart of the summary list returned by GetProjectMiscellaneousLogList.
            object[] results = this.Invoke("GetProjectMiscellaneousLogByKey", new object[] {
                        key,
                        context});
            // A null value at index 0 passes through the cast, so a missing log reaches the caller
            // as null.
            return ((ProjectMiscellaneousLog)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectMiscellaneousLogByKeyAsync(ProjectMiscellaneousLogKey key, Context context) {
            // Forwards with a null userState, so concurrent lookups for different keys cannot be
            // matched to their replies through this overload.
            this.GetProjectMiscellaneousLogByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetProjectMiscellaneousLogByKeyAsync(ProjectMiscellaneousLogKey key, Context context, object userState) {
            // Same lazy delegate setup as the list operations.
            if ((this.GetProjectMiscellaneousLogByKeyOperationCompleted == null)) {
                this.GetProjectMiscellaneousLogByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMiscellaneousLogByKeyOperationCompleted);
            }
            this.InvokeAsync("GetProjectMiscellaneousLogByKey", new object[] {
                        key,
                        context}, this.GetProjectMiscellaneousLogByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the single log record, or the error, through
        /// GetProjectMiscellaneousLogByKeyCompleted.
        /// </summary>
        private void OnGetProjectMiscellaneousLogByKeyOperationCompleted(object arg) {
            if ((this.GetProjectMiscellaneousLogByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectMiscellaneousLogByKeyCompleted(this, new GetProjectMiscellaneousLogByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectBudgetByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectBudget GetProjectBudgetByKey(ProjectBudgetKey key, Context context) {
            // Fetches one full project budget by ProjectBudgetKey; the key replaces the criteria
            // object as the first wrapped parameter.
            object[] results = this.Invoke("GetProjectBudgetByKey", new object[] {
                        key,
                        context});
            // The single ProjectBudget is read from index 0; a null value stays null.
            return ((ProjectBudget)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectBudgetByKeyAsync(ProjectBudgetKey key, Context context) {
            // Forwards with a null userState.
            this.GetProjectBudgetByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetProjectBudgetByKeyAsync(ProjectBudgetKey key, Context context, object userState) {
            // The callback is created on the first asynchronous budget lookup and then reused.
            if ((this.GetProjectBudgetByKeyOperationCompleted == null)) {
                this.GetProjectBudgetByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectBudgetByKeyOperationCompleted);
            }
            this.InvokeAsync("GetProjectBudgetByKey", new object[] {
                        key,
                        context}, this.GetProjectBudgetByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the budget lookup outcome to subscribers of GetProjectBudgetByKeyCompleted.
        /// </summary>
        private void OnGetProjectBudgetByKeyOperationCompleted(object arg) {
            if ((this.GetProjectBudgetByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectBudgetByKeyCompleted(this, new GetProjectBudgetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectChangeOrderByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectChangeOrder GetProjectChangeOrderByKey(ProjectChangeOrderKey key, Context context) {
            // Fetches one full change order by ProjectChangeOrderKey together with the request
            // context.
            object[] results = this.Invoke("GetProjectChangeOrderByKey", new object[] {
                        key,
                        context});
            // The result is cast from index 0 of the results array, and a null value passes
            // through unchanged.
            return ((ProjectChangeOrder)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectChangeOrderByKeyAsync(ProjectChangeOrderKey key, Context context) {
            // Forwards with a null userState.
            this.GetProjectChangeOrderByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetProjectChangeOrderByKeyAsync(ProjectChangeOrderKey key, Context context, object userState) {
            // The delegate is built once and kept for later change order lookups.
            if ((this.GetProjectChangeOrderByKeyOperationCompleted == null)) {
                this.GetProjectChangeOrderByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectChangeOrderByKeyOperationCompleted);
            }
            this.InvokeAsync("GetProjectChangeOrderByKey", new object[] {
                        key,
                        context}, this.GetProjectChangeOrderByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the change order lookup; nothing happens without a subscriber.
        /// </summary>
        private void OnGetProjectChangeOrderByKeyOperationCompleted(object arg) {
            if ((this.GetProjectChangeOrderByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectChangeOrderByKeyCompleted(this, new GetProjectChangeOrderByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectContractByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectContract GetProjectContractByKey(ProjectContractKey key, Context context) {
            // Fetches one full project contract by ProjectContractKey. A SOAP fault is thrown from
            // this call instead of being returned.
            object[] results = this.Invoke("GetProjectContractByKey", new object[] {
                        key,
                        context});
            // Index 0 holds the single ProjectContract; a null value stays null after the cast.
            return ((ProjectContract)(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectContractByKeyAsync(ProjectContractKey key, Context context) {
            // Forwards to the three-argument overload with a null userState, as the other by-key
            // lookups do.
            this.GetProjectContractByKeyAsync(key, context, null);
        }
    }
}
