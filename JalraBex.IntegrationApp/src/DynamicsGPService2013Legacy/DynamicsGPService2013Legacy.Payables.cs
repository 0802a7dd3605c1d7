/*
 * Adds the payables operations to the DynamicsGP SOAP client: three that create a document, five
 * that fetch one document by a PayablesDocumentKey, and five that fetch summary arrays that match
 * a criteria object. Every operation has the same four parts. A blocking method passes its
 * arguments to Invoke, which serializes them, sends the request and returns the deserialized
 * outputs. Two Async overloads start the call without waiting. The four-argument overload lazily
 * creates a per-operation SendOrPostCallback field and passes it to InvokeAsync. When the call
 * ends, a private On…Completed handler raises the matching public Completed event, but only if
 * something has subscribed to it.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action string is split with + only for line width; the two literals join at compile
        /// time into one constant, as attribute arguments must be. Literal use with Wrapped style
        /// means the arguments go out as child elements of one element named after the operation,
        /// in the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesMiscellaneousCharg" +
            "e", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesMiscellaneousCharge(PayablesMiscellaneousCharge payablesMiscellaneousCharge, Context context, Policy policy) {
            // Array order must match the parameter order, because Invoke maps values to the
            // described parameters by position. Swapping context and policy would put each under
            // the wrong element. The returned array is ignored because the operation has no
            // result, so a server fault shows up only as a thrown SoapException.
            this.Invoke("CreatePayablesMiscellaneousCharge", new object[] {
                        payablesMiscellaneousCharge,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Passes null as userState, so the completion args carry no state to tell several pending
        /// calls of this operation apart.
        /// </summary>
        public void CreatePayablesMiscellaneousChargeAsync(PayablesMiscellaneousCharge payablesMiscellaneousCharge, Context context, Policy policy) {
            this.CreatePayablesMiscellaneousChargeAsync(payablesMiscellaneousCharge, context, policy, null);
        }
        
        /// <summary>
        /// Needs a subscriber on CreatePayablesMiscellaneousChargeCompleted before the call, or its
        /// outcome is never seen.
        /// </summary>
        public void CreatePayablesMiscellaneousChargeAsync(PayablesMiscellaneousCharge payablesMiscellaneousCharge, Context context, Policy policy, object userState) {
            if ((this.CreatePayablesMiscellaneousChargeOperationCompleted == null)) {
                // The delegate is built on the first async call and kept in the field, so later
                // calls reuse it instead of creating a new one each time.
                this.CreatePayablesMiscellaneousChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesMiscellaneousChargeOperationCompleted);
            }
            // Returns at once, and errors are not thrown here. The outcome is passed later to the
            // callback, posted through the synchronization context that was current at this call,
            // and userState is carried through unchanged.
            this.InvokeAsync("CreatePayablesMiscellaneousCharge", new object[] {
                        payablesMiscellaneousCharge,
                        context,
                        policy}, this.CreatePayablesMiscellaneousChargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class always passes an InvokeCompletedEventArgs as arg, so the cast below
        /// holds.
        /// </summary>
        private void OnCreatePayablesMiscellaneousChargeOperationCompleted(object arg) {
            // With no subscriber the result is dropped, including any Error, with nothing logged
            // or thrown.
            if ((this.CreatePayablesMiscellaneousChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because a create call has no result. Handlers
                // must check Error and Cancelled themselves, since nothing is rethrown.
                this.CreatePayablesMiscellaneousChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as the miscellaneous charge create, but the first wrapped element
        /// carries a PayablesReturn.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesReturn(PayablesReturn payablesReturn, Context context, Policy policy) {
            // The result array is not read; success means only that no exception came back from
            // Invoke.
            this.Invoke("CreatePayablesReturn", new object[] {
                        payablesReturn,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument overload.
        /// </summary>
        public void CreatePayablesReturnAsync(PayablesReturn payablesReturn, Context context, Policy policy) {
            this.CreatePayablesReturnAsync(payablesReturn, context, policy, null);
        }
        
        public void CreatePayablesReturnAsync(PayablesReturn payablesReturn, Context context, Policy policy, object userState) {
            // This check-then-assign sets up the completion delegate once for each client
            // instance.
            if ((this.CreatePayablesReturnOperationCompleted == null)) {
                this.CreatePayablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesReturnOperationCompleted);
            }
            // The userState object reaches CreatePayablesReturnCompleted handlers as UserState, so
            // one handler can match overlapping calls to their callers.
            this.InvokeAsync("CreatePayablesReturn", new object[] {
                        payablesReturn,
                        context,
                        policy}, this.CreatePayablesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class callback into the public event for this operation.
        /// </summary>
        private void OnCreatePayablesReturnOperationCompleted(object arg) {
            if ((this.CreatePayablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any SOAP fault or transport failure from the call, and Cancelled
                // reports whether it was cancelled.
                this.CreatePayablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Create operation for a credit memo, sent under its own action name with the same
        /// namespaces and wrapped literal layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesCreditMemo(PayablesCreditMemo payablesCreditMemo, Context context, Policy policy) {
            // Void like the other creates: the server returns no data, so only an exception
            // signals failure.
            this.Invoke("CreatePayablesCreditMemo", new object[] {
                        payablesCreditMemo,
                        context,
                        policy});
        }
        
        /// <summary>
        /// Null userState variant; the completion event still fires, just without caller state.
        /// </summary>
        public void CreatePayablesCreditMemoAsync(PayablesCreditMemo payablesCreditMemo, Context context, Policy policy) {
            this.CreatePayablesCreditMemoAsync(payablesCreditMemo, context, policy, null);
        }
        
        public void CreatePayablesCreditMemoAsync(PayablesCreditMemo payablesCreditMemo, Context context, Policy policy, object userState) {
            // The field stays null until the first async credit memo call, then holds the handler
            // delegate for all later calls.
            if ((this.CreatePayablesCreditMemoOperationCompleted == null)) {
                this.CreatePayablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesCreditMemoOperationCompleted);
            }
            // The operation name string must match the method name carrying the SOAP attribute,
            // because the base class finds the call description by that name.
            this.InvokeAsync("CreatePayablesCreditMemo", new object[] {
                        payablesCreditMemo,
                        context,
                        policy}, this.CreatePayablesCreditMemoOperationCompleted, userState);
        }
        
        private void OnCreatePayablesCreditMemoOperationCompleted(object arg) {
            // Skips the work entirely when no handler is attached.
            if ((this.CreatePayablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on whatever thread the posted callback runs on, which is the
                // caller's context if one was captured.
                this.CreatePayablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First single-document read: it takes a key and a context, with no policy argument, and
        /// expects one wrapped result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesInvoice GetPayablesInvoiceByKey(PayablesDocumentKey key, Context context) {
            // Invoke returns the output values in order, and the operation's return value is
            // element zero.
            object[] results = this.Invoke("GetPayablesInvoiceByKey", new object[] {
                        key,
                        context});
            // A cast of a null reference yields null, so a response with no invoice element gives
            // back null instead of throwing here.
            return ((PayablesInvoice)(results[0]));
        }
        
        /// <summary>
        /// Same call as below with userState set to null.
        /// </summary>
        public void GetPayablesInvoiceByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPayablesInvoiceByKeyAsync(key, context, null);
        }
        
        public void GetPayablesInvoiceByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            // Lazily wires OnGetPayablesInvoiceByKeyOperationCompleted as the completion target.
            if ((this.GetPayablesInvoiceByKeyOperationCompleted == null)) {
                this.GetPayablesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesInvoiceByKeyOperationCompleted);
            }
            // Only key and context are sent, matching the two-parameter blocking method.
            this.InvokeAsync("GetPayablesInvoiceByKey", new object[] {
                        key,
                        context}, this.GetPayablesInvoiceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the create handlers, this one passes the Results array along so subscribers can
        /// read the fetched invoice.
        /// </summary>
        private void OnGetPayablesInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed even when Error is set, so handlers should check Error before
                // using the result.
                this.GetPayablesInvoiceByKeyCompleted(this, new GetPayablesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a finance charge by the same PayablesDocumentKey type that the other by-key
        /// reads use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesFinanceChargeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesFinanceCharge GetPayablesFinanceChargeByKey(PayablesDocumentKey key, Context context) {
            // Unlike the async path, this call waits for the HTTP response.
            object[] results = this.Invoke("GetPayablesFinanceChargeByKey", new object[] {
                        key,
                        context});
            // Element zero is cast to PayablesFinanceCharge; a response of a different type would
            // fail this cast with InvalidCastException.
            return ((PayablesFinanceCharge)(results[0]));
        }
        
        /// <summary>
        /// Starts the finance charge lookup with no user state.
        /// </summary>
        public void GetPayablesFinanceChargeByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPayablesFinanceChargeByKeyAsync(key, context, null);
        }
        
        public void GetPayablesFinanceChargeByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            // First use sets the callback for this operation and later uses reuse it.
            if ((this.GetPayablesFinanceChargeByKeyOperationCompleted == null)) {
                this.GetPayablesFinanceChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesFinanceChargeByKeyOperationCompleted);
            }
            // Completion goes through GetPayablesFinanceChargeByKeyOperationCompleted, not through
            // a return value.
            this.InvokeAsync("GetPayablesFinanceChargeByKey", new object[] {
                        key,
                        context}, this.GetPayablesFinanceChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the completed call to GetPayablesFinanceChargeByKeyCompleted.
        /// </summary>
        private void OnGetPayablesFinanceChargeByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesFinanceChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results array together with the error, cancellation
                // flag and state.
                this.GetPayablesFinanceChargeByKeyCompleted(this, new GetPayablesFinanceChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action name is split across two literals and joined at compile time, as with the
        /// other long names in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesMiscellaneousChargeBy" +
            "Key", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesMiscellaneousCharge GetPayablesMiscellaneousChargeByKey(PayablesDocumentKey key, Context context) {
            // The operation name string here must stay in step with the method name above for
            // Invoke to resolve the call.
            object[] results = this.Invoke("GetPayablesMiscellaneousChargeByKey", new object[] {
                        key,
                        context});
            // A single miscellaneous charge comes back as the first output, or null if the
            // response carries none.
            return ((PayablesMiscellaneousCharge)(results[0]));
        }
        
        /// <summary>
        /// Overload that leaves userState null.
        /// </summary>
        public void GetPayablesMiscellaneousChargeByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPayablesMiscellaneousChargeByKeyAsync(key, context, null);
        }
        
        public void GetPayablesMiscellaneousChargeByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            // Creates the miscellaneous charge completion delegate only once per client.
            if ((this.GetPayablesMiscellaneousChargeByKeyOperationCompleted == null)) {
                this.GetPayablesMiscellaneousChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesMiscellaneousChargeByKeyOperationCompleted);
            }
            // Queues the request and returns, leaving the outcome to the callback.
            this.InvokeAsync("GetPayablesMiscellaneousChargeByKey", new object[] {
                        key,
                        context}, this.GetPayablesMiscellaneousChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the miscellaneous charge lookup.
        /// </summary>
        private void OnGetPayablesMiscellaneousChargeByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesMiscellaneousChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the charge through the args built from Results, after checking
                // Error.
                this.GetPayablesMiscellaneousChargeByKeyCompleted(this, new GetPayablesMiscellaneousChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// By-key read for returns, with the same key type and context as the other single-document
        /// reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesReturn GetPayablesReturnByKey(PayablesDocumentKey key, Context context) {
            // Sends key then context in the order the wrapped request declares them.
            object[] results = this.Invoke("GetPayablesReturnByKey", new object[] {
                        key,
                        context});
            // The cast yields the PayablesReturn, or null when none came back.
            return ((PayablesReturn)(results[0]));
        }
        
        /// <summary>
        /// Null userState path for the return lookup.
        /// </summary>
        public void GetPayablesReturnByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPayablesReturnByKeyAsync(key, context, null);
        }
        
        public void GetPayablesReturnByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            // The delegate field is set up on the first asynchronous return lookup.
            if ((this.GetPayablesReturnByKeyOperationCompleted == null)) {
                this.GetPayablesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesReturnByKeyOperationCompleted);
            }
            // The callback and userState are handed to the base class, which invokes the callback
            // once the call ends.
            this.InvokeAsync("GetPayablesReturnByKey", new object[] {
                        key,
                        context}, this.GetPayablesReturnByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each asynchronous return lookup that reaches completion.
        /// </summary>
        private void OnGetPayablesReturnByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPayablesReturnByKeyCompleted with the results and status of the
                // finished call.
                this.GetPayablesReturnByKeyCompleted(this, new GetPayablesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Credit memo read by key, the last of the single-document fetches in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesCreditMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesCreditMemo GetPayablesCreditMemoByKey(PayablesDocumentKey key, Context context) {
            // Blocks the calling thread until the server answers or the call fails.
            object[] results = this.Invoke("GetPayablesCreditMemoByKey", new object[] {
                        key,
                        context});
            // The first output is cast to PayablesCreditMemo.
            return ((PayablesCreditMemo)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null state object.
        /// </summary>
        public void GetPayablesCreditMemoByKeyAsync(PayablesDocumentKey key, Context context) {
            this.GetPayablesCreditMemoByKeyAsync(key, context, null);
        }
        
        public void GetPayablesCreditMemoByKeyAsync(PayablesDocumentKey key, Context context, object userState) {
            // Lazily binds the credit memo completion handler to its field.
            if ((this.GetPayablesCreditMemoByKeyOperationCompleted == null)) {
                this.GetPayablesCreditMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesCreditMemoByKeyOperationCompleted);
            }
            // The userState given here is the one later exposed on the event args.
            this.InvokeAsync("GetPayablesCreditMemoByKey", new object[] {
                        key,
                        context}, this.GetPayablesCreditMemoByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion into GetPayablesCreditMemoByKeyCompleted.
        /// </summary>
        private void OnGetPayablesCreditMemoByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesCreditMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the untyped callback data.
                this.GetPayablesCreditMemoByKeyCompleted(this, new GetPayablesCreditMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first list query: it takes a PayablesDocumentCriteria instead of a key and returns
        /// an array of summaries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesDocumentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesDocumentSummary[] GetPayablesDocumentList(PayablesDocumentCriteria criteria, Context context) {
            // The criteria object is serialized as-is, so which documents match is decided by the
            // server from its populated fields.
            object[] results = this.Invoke("GetPayablesDocumentList", new object[] {
                        criteria,
                        context});
            // The summaries arrive as a single output value, cast to an array; a null element
            // casts to a null array.
            return ((PayablesDocumentSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the document list query with no caller state.
        /// </summary>
        public void GetPayablesDocumentListAsync(PayablesDocumentCriteria criteria, Context context) {
            this.GetPayablesDocumentListAsync(criteria, context, null);
        }
        
        public void GetPayablesDocumentListAsync(PayablesDocumentCriteria criteria, Context context, object userState) {
            // Sets up the list completion delegate on first use.
            if ((this.GetPayablesDocumentListOperationCompleted == null)) {
                this.GetPayablesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesDocumentListOperationCompleted);
            }
            // The whole array result is delivered later through the callback, not returned here.
            this.InvokeAsync("GetPayablesDocumentList", new object[] {
                        criteria,
                        context}, this.GetPayablesDocumentListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the general document list query.
        /// </summary>
        private void OnGetPayablesDocumentListOperationCompleted(object arg) {
            if ((this.GetPayablesDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the summary array into
                // GetPayablesDocumentListCompletedEventArgs.
                this.GetPayablesDocumentListCompleted(this, new GetPayablesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoice-specific list query that takes its own criteria type and returns invoice
        /// summaries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesInvoiceSummary[] GetPayablesInvoiceList(PayablesInvoiceCriteria criteria, Context context) {
            // The two-element argument array mirrors the criteria-and-context signature.
            object[] results = this.Invoke("GetPayablesInvoiceList", new object[] {
                        criteria,
                        context});
            // Casts the first output to a PayablesInvoiceSummary array.
            return ((PayablesInvoiceSummary[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void GetPayablesInvoiceListAsync(PayablesInvoiceCriteria criteria, Context context) {
            this.GetPayablesInvoiceListAsync(criteria, context, null);
        }
        
        public void GetPayablesInvoiceListAsync(PayablesInvoiceCriteria criteria, Context context, object userState) {
            // First asynchronous invoice list call creates the delegate, and later calls reuse it.
            if ((this.GetPayablesInvoiceListOperationCompleted == null)) {
                this.GetPayablesInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesInvoiceListOperationCompleted);
            }
            // Hands off the request with the invoice list completion delegate.
            this.InvokeAsync("GetPayablesInvoiceList", new object[] {
                        criteria,
                        context}, this.GetPayablesInvoiceListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completes asynchronous invoice list calls.
        /// </summary>
        private void OnGetPayablesInvoiceListOperationCompleted(object arg) {
            if ((this.GetPayablesInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results and status to subscribers of GetPayablesInvoiceListCompleted.
                this.GetPayablesInvoiceListCompleted(this, new GetPayablesInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finance charge list query that takes PayablesFinanceChargeCriteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesFinanceChargeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesFinanceChargeSummary[] GetPayablesFinanceChargeList(PayablesFinanceChargeCriteria criteria, Context context) {
            // Waits for the finance charge summaries from the server.
            object[] results = this.Invoke("GetPayablesFinanceChargeList", new object[] {
                        criteria,
                        context});
            // Element zero becomes the PayablesFinanceChargeSummary array.
            return ((PayablesFinanceChargeSummary[])(results[0]));
        }
        
        /// <summary>
        /// Starts the finance charge list query without state.
        /// </summary>
        public void GetPayablesFinanceChargeListAsync(PayablesFinanceChargeCriteria criteria, Context context) {
            this.GetPayablesFinanceChargeListAsync(criteria, context, null);
        }
        
        public void GetPayablesFinanceChargeListAsync(PayablesFinanceChargeCriteria criteria, Context context, object userState) {
            // Lazily fills the finance charge list callback field.
            if ((this.GetPayablesFinanceChargeListOperationCompleted == null)) {
                this.GetPayablesFinanceChargeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesFinanceChargeListOperationCompleted);
            }
            // The result comes back through the callback together with any error.
            this.InvokeAsync("GetPayablesFinanceChargeList", new object[] {
                        criteria,
                        context}, this.GetPayablesFinanceChargeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the finance charge list completion event, if subscribed.
        /// </summary>
        private void OnGetPayablesFinanceChargeListOperationCompleted(object arg) {
            if ((this.GetPayablesFinanceChargeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data for GetPayablesFinanceChargeListCompleted handlers.
                this.GetPayablesFinanceChargeListCompleted(this, new GetPayablesFinanceChargeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Miscellaneous charge list query, with the action name again built from two joined
        /// literals.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesMiscellaneousChargeLi" +
            "st", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesMiscellaneousChargeSummary[] GetPayablesMiscellaneousChargeList(PayablesMiscellaneousChargeCriteria criteria, Context context) {
            // Criteria and context are sent in declared order.
            object[] results = this.Invoke("GetPayablesMiscellaneousChargeList", new object[] {
                        criteria,
                        context});
            // Casts the output to a PayablesMiscellaneousChargeSummary array.
            return ((PayablesMiscellaneousChargeSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the miscellaneous charge list.
        /// </summary>
        public void GetPayablesMiscellaneousChargeListAsync(PayablesMiscellaneousChargeCriteria criteria, Context context) {
            this.GetPayablesMiscellaneousChargeListAsync(criteria, context, null);
        }
        
        public void GetPayablesMiscellaneousChargeListAsync(PayablesMiscellaneousChargeCriteria criteria, Context context, object userState) {
            // Creates the miscellaneous charge list delegate once per instance.
            if ((this.GetPayablesMiscellaneousChargeListOperationCompleted == null)) {
                this.GetPayablesMiscellaneousChargeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesMiscellaneousChargeListOperationCompleted);
            }
            // The call continues in the background after this method returns.
            this.InvokeAsync("GetPayablesMiscellaneousChargeList", new object[] {
                        criteria,
                        context}, this.GetPayablesMiscellaneousChargeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the miscellaneous charge list query.
        /// </summary>
        private void OnGetPayablesMiscellaneousChargeListOperationCompleted(object arg) {
            if ((this.GetPayablesMiscellaneousChargeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the summary array through Results, together with error and
                // cancellation status.
                this.GetPayablesMiscellaneousChargeListCompleted(this, new GetPayablesMiscellaneousChargeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Return list query, the last operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesReturnList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesReturnSummary[] GetPayablesReturnList(PayablesReturnCriteria criteria, Context context) {
            // Returns are queried with PayablesReturnCriteria rather than the general document
            // criteria.
            object[] results = this.Invoke("GetPayablesReturnList", new object[] {
                        criteria,
                        context});
            // The first output is cast to the PayablesReturnSummary array.
            return ((PayablesReturnSummary[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no state.
        /// </summary>
        public void GetPayablesReturnListAsync(PayablesReturnCriteria criteria, Context context) {
            this.GetPayablesReturnListAsync(criteria, context, null);
        }
        
        public void GetPayablesReturnListAsync(PayablesReturnCriteria criteria, Context context, object userState) {
            // The return list callback is created only when first needed.
            if ((this.GetPayablesReturnListOperationCompleted == null)) {
                this.GetPayablesReturnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesReturnListOperationCompleted);
            }
            // The return list request is queued with the shared delegate and the caller's state.
            this.InvokeAsync("GetPayablesReturnList", new object[] {
                        criteria,
                        context}, this.GetPayablesReturnListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the return list query.
        /// </summary>
        private void OnGetPayablesReturnListOperationCompleted(object arg) {
            if ((this.GetPayablesReturnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPayablesReturnListCompleted with the wrapped results, or does nothing
                // when no one is listening.
                this.GetPayablesReturnListCompleted(this, new GetPayablesReturnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
