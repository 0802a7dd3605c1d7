/*
 * Client-side proxy methods that call a SOAP web service over HTTP for project timesheets,
 * employee expenses, banks, companies, company addresses, country/region codes and currencies. An
 * operation is offered as a blocking method and as a pair of Async overloads. The blocking method
 * sends the request through the base class Invoke and casts the first returned value. The Async
 * overloads start the same request through InvokeAsync and return at once. When the request ends,
 * InvokeAsync runs a private On...Completed handler that was cached in a per-operation
 * SendOrPostCallback field; that handler wraps the base-class result in operation-specific event
 * args and raises the matching Completed event. Requests send a Context object, either alone or
 * after a key or criteria object.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the asynchronous timesheet-by-key call. InvokeAsync posts it
        /// through the synchronization context captured when the call began, so in a UI app it runs
        /// on the thread that started the call.
        /// </summary>
        private void OnGetProjectTimesheetByKeyOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped here: a returned value, a cancellation
            // flag or an Error from the call all disappear, and no exception reaches the caller.
            if ((this.GetProjectTimesheetByKeyCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the base class supplies; any other argument type would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass unchanged into the typed args, and
                // the proxy itself is the sender, so a handler shared by several proxies can tell
                // them apart.
                this.GetProjectTimesheetByKeyCompleted(this, new GetProjectTimesheetByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction header sent with the request. The request and
        /// response wrapper elements use the gp namespace. Literal use means the body follows the
        /// schema with no SOAP encoding, and Wrapped puts all parameters inside one element named
        /// after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectTimesheetList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTimesheetSummary[] GetProjectTimesheetList(ProjectTimesheetCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Invoke serializes criteria and Context in array order, blocks until the HTTP
            // response arrives, and throws a SoapException if the service replies with a fault.
            // The string must equal this C# method name because Invoke looks up the SOAP mapping
            // by that name.
            object[] results = this.Invoke("GetProjectTimesheetList", new object[] {
                        criteria,
                        Context});
            // The return value sits at index 0 of the results array. If the response element is
            // nil or absent, the cast yields null instead of throwing, so callers may see null as
            // well as an empty array.
            return ((ProjectTimesheetSummary[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so completed events from overlapping
        /// calls of this kind cannot be told apart by their state.
        /// </summary>
        public void GetProjectTimesheetListAsync(ProjectTimesheetCriteria criteria, Context Context) {
            this.GetProjectTimesheetListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the list request and returns without waiting; the outcome arrives later through
        /// GetProjectTimesheetListCompleted, with userState handed back unchanged.
        /// </summary>
        public void GetProjectTimesheetListAsync(ProjectTimesheetCriteria criteria, Context Context, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse one instance instead of allocating a new one each time.
            if ((this.GetProjectTimesheetListOperationCompleted == null)) {
                this.GetProjectTimesheetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTimesheetListOperationCompleted);
            }
            // InvokeAsync resolves the same SOAP mapping from this name as Invoke does, so it must
            // match the blocking method's name exactly.
            this.InvokeAsync("GetProjectTimesheetList", new object[] {
                        criteria,
                        Context}, this.GetProjectTimesheetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into the typed list event. The wrapped Results array
        /// carries the summary array at index 0, mirroring the blocking call.
        /// </summary>
        private void OnGetProjectTimesheetListOperationCompleted(object arg) {
            // The subscriber list is checked when the call completes, not when it starts, so a
            // handler attached while the request is in flight still receives the result.
            if ((this.GetProjectTimesheetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectTimesheetListCompleted(this, new GetProjectTimesheetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a single employee expense by its key. Only the Context element is placed in the
        /// separate dynamics namespace; the key is serialized in the operation's own gp namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectEmployeeExpenseByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectEmployeeExpense GetProjectEmployeeExpenseByKey(ProjectEmployeeExpenseKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // The parameters are positional: the serializer maps array entries to the wrapper's
            // child elements in signature order, so key must stay first and Context second.
            object[] results = this.Invoke("GetProjectEmployeeExpenseByKey", new object[] {
                        key,
                        Context});
            // The cast target follows the method's declared return type. A null response element
            // comes back as null without error.
            return ((ProjectEmployeeExpense)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetProjectEmployeeExpenseByKeyAsync(ProjectEmployeeExpenseKey key, Context Context) {
            this.GetProjectEmployeeExpenseByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Non-blocking variant. userState is opaque to the proxy and is only echoed back in the
        /// completed event.
        /// </summary>
        public void GetProjectEmployeeExpenseByKeyAsync(ProjectEmployeeExpenseKey key, Context Context, object userState) {
            // Because creation is lazy, this field stays null until the first asynchronous call of
            // this operation.
            if ((this.GetProjectEmployeeExpenseByKeyOperationCompleted == null)) {
                this.GetProjectEmployeeExpenseByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectEmployeeExpenseByKeyOperationCompleted);
            }
            // Uses the same positional parameter array as the blocking call, so both paths send an
            // identical request body.
            this.InvokeAsync("GetProjectEmployeeExpenseByKey", new object[] {
                        key,
                        Context}, this.GetProjectEmployeeExpenseByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetProjectEmployeeExpenseByKeyCompleted from the posted result. With no
        /// subscriber, the call's only effect is the work done by the service.
        /// </summary>
        private void OnGetProjectEmployeeExpenseByKeyOperationCompleted(object arg) {
            if ((this.GetProjectEmployeeExpenseByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A fresh args object is built for each completion, so handlers of separate calls
                // never share an args instance.
                this.GetProjectEmployeeExpenseByKeyCompleted(this, new GetProjectEmployeeExpenseByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List query for expense summaries; criteria is sent as the first child of the wrapper
        /// element and is the only filter this proxy forwards.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetProjectEmployeeExpenseList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectEmployeeExpenseSummary[] GetProjectEmployeeExpenseList(ProjectEmployeeExpenseCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // On an HTTP, network or SOAP fault, Invoke throws instead of returning, so the cast
            // below runs only after a successful response.
            object[] results = this.Invoke("GetProjectEmployeeExpenseList", new object[] {
                        criteria,
                        Context});
            // ProjectEmployeeExpenseSummary is a different type from the ProjectEmployeeExpense
            // returned by the by-key call; the list does not yield the full record type.
            return ((ProjectEmployeeExpenseSummary[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the list request.
        /// </summary>
        public void GetProjectEmployeeExpenseListAsync(ProjectEmployeeExpenseCriteria criteria, Context Context) {
            this.GetProjectEmployeeExpenseListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; results arrive through
        /// GetProjectEmployeeExpenseListCompleted.
        /// </summary>
        public void GetProjectEmployeeExpenseListAsync(ProjectEmployeeExpenseCriteria criteria, Context Context, object userState) {
            // Cached after the first call; every later list request reuses this delegate.
            if ((this.GetProjectEmployeeExpenseListOperationCompleted == null)) {
                this.GetProjectEmployeeExpenseListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectEmployeeExpenseListOperationCompleted);
            }
            // The request goes out under the GetProjectEmployeeExpenseList mapping, with criteria
            // and Context in the same order as the blocking call.
            this.InvokeAsync("GetProjectEmployeeExpenseList", new object[] {
                        criteria,
                        Context}, this.GetProjectEmployeeExpenseListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the expense list request: it checks for subscribers and then wraps
        /// the base-class args.
        /// </summary>
        private void OnGetProjectEmployeeExpenseListOperationCompleted(object arg) {
            if ((this.GetProjectEmployeeExpenseListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; on success its index 0 holds the
                // summary array.
                this.GetProjectEmployeeExpenseListCompleted(this, new GetProjectEmployeeExpenseListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-bank lookup: the SOAPAction and wrapper namespaces follow the same gp pattern as
        /// the other operations in this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBankByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank GetBankByKey(BankKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking request carrying the BankKey and Context.
            object[] results = this.Invoke("GetBankByKey", new object[] {
                        key,
                        Context});
            // The cast is to Bank, not to an array, because the by-key operation returns one
            // element.
            return ((Bank)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no user state.
        /// </summary>
        public void GetBankByKeyAsync(BankKey key, Context Context) {
            this.GetBankByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Asynchronous bank lookup; GetBankByKeyCompleted fires when it finishes.
        /// </summary>
        public void GetBankByKeyAsync(BankKey key, Context Context, object userState) {
            // If this is the first asynchronous bank lookup, the field is null and the delegate is
            // created here.
            if ((this.GetBankByKeyOperationCompleted == null)) {
                this.GetBankByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankByKeyOperationCompleted);
            }
            // The callback field passed here is what later invokes
            // OnGetBankByKeyOperationCompleted.
            this.InvokeAsync("GetBankByKey", new object[] {
                        key,
                        Context}, this.GetBankByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the bank lookup result to the GetBankByKeyCompleted event; without a subscriber,
        /// the result is dropped.
        /// </summary>
        private void OnGetBankByKeyOperationCompleted(object arg) {
            if ((this.GetBankByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is carried through rather than thrown, so a failed lookup reaches
                // subscribers only through the event args.
                this.GetBankByKeyCompleted(this, new GetBankByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the company, address, country and currency lists, and unlike the two project lists,
        /// this returns full Bank objects rather than a summary type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBankList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bank[] GetBankList(BankCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends BankCriteria and Context and waits for the bank array.
            object[] results = this.Invoke("GetBankList", new object[] {
                        criteria,
                        Context});
            // The first result is cast to Bank[]; a nil response element yields null rather than
            // an empty array.
            return ((Bank[])(results[0]));
        }
        
        /// <summary>
        /// A null userState is passed on.
        /// </summary>
        public void GetBankListAsync(BankCriteria criteria, Context Context) {
            this.GetBankListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Queues the bank list request; userState comes back unchanged in GetBankListCompleted.
        /// </summary>
        public void GetBankListAsync(BankCriteria criteria, Context Context, object userState) {
            // Lazy one-time creation of the completion delegate for bank lists.
            if ((this.GetBankListOperationCompleted == null)) {
                this.GetBankListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBankListOperationCompleted);
            }
            // The operation name string ties this call to the GetBankList SOAP mapping.
            this.InvokeAsync("GetBankList", new object[] {
                        criteria,
                        Context}, this.GetBankListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted completion handler for the bank list request.
        /// </summary>
        private void OnGetBankListOperationCompleted(object arg) {
            if ((this.GetBankListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the Cancelled flag reflects whether the base class
                // cancelled this call.
                this.GetBankListCompleted(this, new GetBankListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This by-key call differs from the others: its key parameter is named CompanyKey and,
        /// like Context, is serialized in the dynamics namespace with IsNullable, so a null key is
        /// sent as an explicit nil element rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company GetCompanyByKey([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] CompanyKey CompanyKey, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // With Wrapped style, element names on the wire come from the parameter names
            // CompanyKey and Context, so renaming these parameters changes the request.
            object[] results = this.Invoke("GetCompanyByKey", new object[] {
                        CompanyKey,
                        Context});
            // One Company is returned at index 0.
            return ((Company)(results[0]));
        }
        
        /// <summary>
        /// Passes the key and context on with a null state.
        /// </summary>
        public void GetCompanyByKeyAsync(CompanyKey CompanyKey, Context Context) {
            this.GetCompanyByKeyAsync(CompanyKey, Context, null);
        }
        
        /// <summary>
        /// Asynchronous company lookup; the CompanyKey keeps the nullable dynamics-namespace
        /// serialization from the attribute on the blocking method.
        /// </summary>
        public void GetCompanyByKeyAsync(CompanyKey CompanyKey, Context Context, object userState) {
            // The delegate is built only once per proxy instance.
            if ((this.GetCompanyByKeyOperationCompleted == null)) {
                this.GetCompanyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyByKeyOperationCompleted);
            }
            // The parameter order matches the blocking GetCompanyByKey, so both paths produce the
            // same body.
            this.InvokeAsync("GetCompanyByKey", new object[] {
                        CompanyKey,
                        Context}, this.GetCompanyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCompanyByKeyCompleted when a subscriber is attached.
        /// </summary>
        private void OnGetCompanyByKeyOperationCompleted(object arg) {
            if ((this.GetCompanyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the four base-class values in the same order as
                // every other handler here.
                this.GetCompanyByKeyCompleted(this, new GetCompanyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered company list; returns full Company objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetCompanyList(CompanyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the company array is returned, or until Invoke throws.
            object[] results = this.Invoke("GetCompanyList", new object[] {
                        criteria,
                        Context});
            // The cast assumes the service's response maps to Company[], which follows from the
            // declared return type.
            return ((Company[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut overload with no user state.
        /// </summary>
        public void GetCompanyListAsync(CompanyCriteria criteria, Context Context) {
            this.GetCompanyListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the company list request and returns immediately.
        /// </summary>
        public void GetCompanyListAsync(CompanyCriteria criteria, Context Context, object userState) {
            // Lazily created, then reused for every later asynchronous company list call.
            if ((this.GetCompanyListOperationCompleted == null)) {
                this.GetCompanyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyListOperationCompleted);
            }
            // The completion delegate and userState travel with the request and come back when it
            // ends.
            this.InvokeAsync("GetCompanyList", new object[] {
                        criteria,
                        Context}, this.GetCompanyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class result into GetCompanyListCompletedEventArgs.
        /// </summary>
        private void OnGetCompanyListOperationCompleted(object arg) {
            if ((this.GetCompanyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyListCompleted(this, new GetCompanyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no criteria: Context is the only parameter, so the request wrapper holds a single
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWSEnabledCompanyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetWSEnabledCompanyList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // One-element parameter array; a parameter added to the signature must also be added
            // here in the same position.
            object[] results = this.Invoke("GetWSEnabledCompanyList", new object[] {
                        Context});
            // Returns the same Company[] shape as GetCompanyList, but the set is chosen by the
            // service with no criteria.
            return ((Company[])(results[0]));
        }
        
        /// <summary>
        /// Context-only overload with a null state.
        /// </summary>
        public void GetWSEnabledCompanyListAsync(Context Context) {
            this.GetWSEnabledCompanyListAsync(Context, null);
        }
        
        /// <summary>
        /// Asynchronous form of the criteria-free company list.
        /// </summary>
        public void GetWSEnabledCompanyListAsync(Context Context, object userState) {
            // Created on first use for this operation only; other operations keep their own
            // delegate fields.
            if ((this.GetWSEnabledCompanyListOperationCompleted == null)) {
                this.GetWSEnabledCompanyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSEnabledCompanyListOperationCompleted);
            }
            // Only Context is sent, as in the blocking call.
            this.InvokeAsync("GetWSEnabledCompanyList", new object[] {
                        Context}, this.GetWSEnabledCompanyListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the criteria-free company list; it raises
        /// GetWSEnabledCompanyListCompleted if anyone listens.
        /// </summary>
        private void OnGetWSEnabledCompanyListOperationCompleted(object arg) {
            if ((this.GetWSEnabledCompanyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWSEnabledCompanyListCompleted(this, new GetWSEnabledCompanyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetWSEnabledCompanyList, with no criteria: the only input sent is Context,
        /// so any user selection rests on it or on the connection's credentials.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetWSEnabledCompanyForUserList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Company[] GetWSEnabledCompanyForUserList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking call with a one-element parameter array.
            object[] results = this.Invoke("GetWSEnabledCompanyForUserList", new object[] {
                        Context});
            // Company[] at index 0, the same as the other company lists.
            return ((Company[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void GetWSEnabledCompanyForUserListAsync(Context Context) {
            this.GetWSEnabledCompanyForUserListAsync(Context, null);
        }
        
        /// <summary>
        /// Asynchronous per-user company list; userState is echoed back in the completed args.
        /// </summary>
        public void GetWSEnabledCompanyForUserListAsync(Context Context, object userState) {
            // The delegate is cached after its first creation.
            if ((this.GetWSEnabledCompanyForUserListOperationCompleted == null)) {
                this.GetWSEnabledCompanyForUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWSEnabledCompanyForUserListOperationCompleted);
            }
            // The name string must match the blocking method so InvokeAsync finds the same
            // mapping.
            this.InvokeAsync("GetWSEnabledCompanyForUserList", new object[] {
                        Context}, this.GetWSEnabledCompanyForUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the per-user company list outcome to GetWSEnabledCompanyListForUserListCompleted
        /// subscribers.
        /// </summary>
        private void OnGetWSEnabledCompanyForUserListOperationCompleted(object arg) {
            if ((this.GetWSEnabledCompanyForUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWSEnabledCompanyForUserListCompleted(this, new GetWSEnabledCompanyForUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single company address lookup; unlike GetCompanyByKey, its key is serialized in the
        /// operation's gp namespace with no nil handling declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyAddress GetCompanyAddressByKey(CompanyAddressKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the CompanyAddressKey and Context and waits.
            object[] results = this.Invoke("GetCompanyAddressByKey", new object[] {
                        key,
                        Context});
            // One CompanyAddress is cast from index 0.
            return ((CompanyAddress)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetCompanyAddressByKeyAsync(CompanyAddressKey key, Context Context) {
            this.GetCompanyAddressByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Asynchronous address lookup, reported through GetCompanyAddressByKeyCompleted.
        /// </summary>
        public void GetCompanyAddressByKeyAsync(CompanyAddressKey key, Context Context, object userState) {
            // Null until the first asynchronous address lookup, then reused.
            if ((this.GetCompanyAddressByKeyOperationCompleted == null)) {
                this.GetCompanyAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAddressByKeyOperationCompleted);
            }
            // Same positional parameters as the blocking address lookup.
            this.InvokeAsync("GetCompanyAddressByKey", new object[] {
                        key,
                        Context}, this.GetCompanyAddressByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for address lookups; if there are no subscribers, the result is
        /// discarded.
        /// </summary>
        private void OnGetCompanyAddressByKeyOperationCompleted(object arg) {
            if ((this.GetCompanyAddressByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyAddressByKeyCompleted(this, new GetCompanyAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns full CompanyAddress objects chosen by criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCompanyAddressList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CompanyAddress[] GetCompanyAddressList(CompanyAddressCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking address list request.
            object[] results = this.Invoke("GetCompanyAddressList", new object[] {
                        criteria,
                        Context});
            // The address array is cast from index 0; null is possible if the response element is
            // nil.
            return ((CompanyAddress[])(results[0]));
        }
        
        /// <summary>
        /// No-state shortcut.
        /// </summary>
        public void GetCompanyAddressListAsync(CompanyAddressCriteria criteria, Context Context) {
            this.GetCompanyAddressListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the address list request without waiting.
        /// </summary>
        public void GetCompanyAddressListAsync(CompanyAddressCriteria criteria, Context Context, object userState) {
            // The delegate is allocated once per proxy for this operation.
            if ((this.GetCompanyAddressListOperationCompleted == null)) {
                this.GetCompanyAddressListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCompanyAddressListOperationCompleted);
            }
            // criteria and Context are sent in signature order, as in the blocking call.
            this.InvokeAsync("GetCompanyAddressList", new object[] {
                        criteria,
                        Context}, this.GetCompanyAddressListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class args for GetCompanyAddressListCompleted.
        /// </summary>
        private void OnGetCompanyAddressListOperationCompleted(object arg) {
            if ((this.GetCompanyAddressListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCompanyAddressListCompleted(this, new GetCompanyAddressListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Country/region code lookup by key, using the same gp action and wrapper namespaces as
        /// the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCountryRegionCodeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryRegionCode GetCountryRegionCodeByKey(CountryRegionCodeKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocks until the single country/region record or a fault comes back.
            object[] results = this.Invoke("GetCountryRegionCodeByKey", new object[] {
                        key,
                        Context});
            // The cast target is a single CountryRegionCode.
            return ((CountryRegionCode)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetCountryRegionCodeByKeyAsync(CountryRegionCodeKey key, Context Context) {
            this.GetCountryRegionCodeByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Asynchronous country/region lookup.
        /// </summary>
        public void GetCountryRegionCodeByKeyAsync(CountryRegionCodeKey key, Context Context, object userState) {
            // Lazily created completion delegate.
            if ((this.GetCountryRegionCodeByKeyOperationCompleted == null)) {
                this.GetCountryRegionCodeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryRegionCodeByKeyOperationCompleted);
            }
            // The callback stored in the field is what later runs
            // OnGetCountryRegionCodeByKeyOperationCompleted.
            this.InvokeAsync("GetCountryRegionCodeByKey", new object[] {
                        key,
                        Context}, this.GetCountryRegionCodeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCountryRegionCodeByKeyCompleted with the relayed base-class values.
        /// </summary>
        private void OnGetCountryRegionCodeByKeyOperationCompleted(object arg) {
            if ((this.GetCountryRegionCodeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountryRegionCodeByKeyCompleted(this, new GetCountryRegionCodeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Country/region code list filtered by criteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCountryRegionCodeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryRegionCode[] GetCountryRegionCodeList(CountryRegionCodeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking request; Invoke throws on a fault before any cast happens.
            object[] results = this.Invoke("GetCountryRegionCodeList", new object[] {
                        criteria,
                        Context});
            // The array is returned exactly as deserialized.
            return ((CountryRegionCode[])(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void GetCountryRegionCodeListAsync(CountryRegionCodeCriteria criteria, Context Context) {
            this.GetCountryRegionCodeListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Non-blocking list request; the result event is GetCountryRegionCodeListCompleted.
        /// </summary>
        public void GetCountryRegionCodeListAsync(CountryRegionCodeCriteria criteria, Context Context, object userState) {
            // One delegate instance is kept for all later calls.
            if ((this.GetCountryRegionCodeListOperationCompleted == null)) {
                this.GetCountryRegionCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryRegionCodeListOperationCompleted);
            }
            // Same name string and parameter order as the blocking method.
            this.InvokeAsync("GetCountryRegionCodeList", new object[] {
                        criteria,
                        Context}, this.GetCountryRegionCodeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the country/region list outcome only when a handler is attached.
        /// </summary>
        private void OnGetCountryRegionCodeListOperationCompleted(object arg) {
            if ((this.GetCountryRegionCodeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCountryRegionCodeListCompleted(this, new GetCountryRegionCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Currency lookup by CurrencyKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Currency GetCurrencyByKey(CurrencyKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends the key and Context and blocks until the response arrives.
            object[] results = this.Invoke("GetCurrencyByKey", new object[] {
                        key,
                        Context});
            // A single Currency is read from index 0.
            return ((Currency)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void GetCurrencyByKeyAsync(CurrencyKey key, Context Context) {
            this.GetCurrencyByKeyAsync(key, Context, null);
        }
        
        /// <summary>
        /// Asynchronous currency lookup reported through GetCurrencyByKeyCompleted.
        /// </summary>
        public void GetCurrencyByKeyAsync(CurrencyKey key, Context Context, object userState) {
            // Built on the first asynchronous currency lookup.
            if ((this.GetCurrencyByKeyOperationCompleted == null)) {
                this.GetCurrencyByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyByKeyOperationCompleted);
            }
            // Same request body as the blocking lookup.
            this.InvokeAsync("GetCurrencyByKey", new object[] {
                        key,
                        Context}, this.GetCurrencyByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for currency lookups; it checks for subscribers before wrapping the
        /// result.
        /// </summary>
        private void OnGetCurrencyByKeyOperationCompleted(object arg) {
            if ((this.GetCurrencyByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrencyByKeyCompleted(this, new GetCurrencyByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Currency list filtered by criteria; returns full Currency objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCurrencyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Currency[] GetCurrencyList(CurrencyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Blocking call that sends criteria then Context.
            object[] results = this.Invoke("GetCurrencyList", new object[] {
                        criteria,
                        Context});
            // The currency array is cast from index 0.
            return ((Currency[])(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState to the full overload.
        /// </summary>
        public void GetCurrencyListAsync(CurrencyCriteria criteria, Context Context) {
            this.GetCurrencyListAsync(criteria, Context, null);
        }
        
        /// <summary>
        /// Starts the currency list request and returns immediately.
        /// </summary>
        public void GetCurrencyListAsync(CurrencyCriteria criteria, Context Context, object userState) {
            // The field holds the delegate built from OnGetCurrencyListOperationCompleted once it
            // has been created.
            if ((this.GetCurrencyListOperationCompleted == null)) {
                this.GetCurrencyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrencyListOperationCompleted);
            }
            // The stored callback runs when the request ends, and userState comes back unchanged
            // with the result.
            this.InvokeAsync("GetCurrencyList", new object[] {
                        criteria,
                        Context}, this.GetCurrencyListOperationCompleted, userState);
        }
    }
}
