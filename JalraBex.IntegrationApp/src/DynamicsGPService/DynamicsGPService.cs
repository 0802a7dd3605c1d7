/*
 * Exposes a remote SOAP service's operations as typed C# calls on one client class built on
 * SoapHttpClientProtocol, covering salespersons, sales territories, logged exception data, logged
 * validation results and business object user assignments. Each operation comes in three forms. A
 * blocking method packs its arguments into an object array, hands them to Invoke under the
 * operation's own method name, and casts the first result element to the declared return type. An
 * Async pair starts the same request with InvokeAsync, and a private completion handler turns the
 * framework's InvokeCompletedEventArgs into that operation's own Completed event. The Async forms
 * share state through one SendOrPostCallback field per operation, created on first use and reused
 * by every later call, while the userState object is what tells overlapping calls apart.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading;

namespace JalraBex.IntegrationApp.DynamicsGPService {
public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// The attribute fixes the SOAP action and the request and response namespaces. With Literal
    /// use and Wrapped style, XmlSerializer writes the key and Context as child elements of one
    /// wrapper element named after the operation, and reads the response back the same way.
    /// IsNullable=true on Context makes a null context go out as an element marked nil instead of
    /// being left out of the request.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public Salesperson GetSalespersonByKey(SalespersonKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // Invoke looks up the serialization metadata for this call by the name string, so the
        // string must match this method's name exactly. The array must list the arguments in the
        // same order as the method's parameters. A SOAP fault returned by the service surfaces
        // here as a SoapException, not as a return value.
        object[] results = this.Invoke("GetSalespersonByKey", new object[] {
                    key,
                    Context});
        // Invoke puts the return value first, followed by any out parameters. This operation has
        // no out parameters, so element zero is the whole answer.
        return ((Salesperson)(results[0]));
    }
    
    /// <summary>
    /// Passes a null userState, so a completion handler cannot tell calls started through this
    /// overload apart by their state.
    /// </summary>
    public void GetSalespersonByKeyAsync(SalespersonKey key, Context Context) {
        this.GetSalespersonByKeyAsync(key, Context, null);
    }
    
    /// <summary>
    /// Returns as soon as the request is started, and the outcome arrives only through the
    /// GetSalespersonByKeyCompleted event. The completion is posted through the synchronization
    /// context captured when the call began, so in a UI application the handlers run on the thread
    /// that made the call.
    /// </summary>
    public void GetSalespersonByKeyAsync(SalespersonKey key, Context Context, object userState) {
        // The callback delegate is built once and kept in the field, and later calls reuse it.
        // Sharing it between overlapping calls needs no per-call copy, because everything specific
        // to a call travels in the argument the framework passes back to the handler.
        if ((this.GetSalespersonByKeyOperationCompleted == null)) {
            this.GetSalespersonByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonByKeyOperationCompleted);
        }
        // The name and argument order here must match the blocking GetSalespersonByKey, because
        // InvokeAsync serializes the request from the same method metadata.
        this.InvokeAsync("GetSalespersonByKey", new object[] {
                    key,
                    Context}, this.GetSalespersonByKeyOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when an asynchronous request ends, whether it succeeded, failed or was cancelled. arg
    /// is the object the framework hands to the SendOrPostCallback.
    /// </summary>
    private void OnGetSalespersonByKeyOperationCompleted(object arg) {
        // With no subscriber, the result and any error are dropped without notice. Callers of the
        // Async methods must attach a handler before starting a call if they need its outcome.
        if ((this.GetSalespersonByKeyCompleted != null)) {
            // The cast relies on the framework passing InvokeCompletedEventArgs, which carries the
            // raw result array, the exception if the call failed, the cancellation flag and the
            // caller's userState.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState pass unchanged into the typed event
            // arguments. This handler does not inspect Error itself, so it is up to subscribers to
            // check it.
            this.GetSalespersonByKeyCompleted(this, new GetSalespersonByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Uses the same wrapped literal binding as the key lookup, but here a criteria object goes in
    /// and an array of summaries comes back.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public SalespersonSummary[] GetSalespersonList(SalespersonCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetSalespersonList", new object[] {
                    criteria,
                    Context});
        // Element zero holds the whole summary array as read from the response. Nothing here
        // filters or pages it, so the size of the answer is set by the criteria and the service.
        return ((SalespersonSummary[])(results[0]));
    }
    
    public void GetSalespersonListAsync(SalespersonCriteria criteria, Context Context) {
        // Forwards with a null userState, as the other short Async overloads do.
        this.GetSalespersonListAsync(criteria, Context, null);
    }
    
    public void GetSalespersonListAsync(SalespersonCriteria criteria, Context Context, object userState) {
        // Each operation has its own callback field, so the list call and the key lookup never
        // share a completion path, even when both run at once.
        if ((this.GetSalespersonListOperationCompleted == null)) {
            this.GetSalespersonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonListOperationCompleted);
        }
        this.InvokeAsync("GetSalespersonList", new object[] {
                    criteria,
                    Context}, this.GetSalespersonListOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetSalespersonListCompleted, which is separate from the key lookup's event, so a
    /// subscriber to one does not hear about the other.
    /// </summary>
    private void OnGetSalespersonListOperationCompleted(object arg) {
        if ((this.GetSalespersonListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Wraps the outcome in the list-specific event arguments type, so handlers of this
            // event receive a different type from the key lookup's handlers.
            this.GetSalespersonListCompleted(this, new GetSalespersonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Territory lookups follow the salesperson pattern: a key plus Context go in, and one
    /// SalesTerritory comes out.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesTerritoryByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public SalesTerritory GetSalesTerritoryByKey(SalesTerritoryKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // The key and Context go in this order to match the parameter list.
        object[] results = this.Invoke("GetSalesTerritoryByKey", new object[] {
                    key,
                    Context});
        // Element zero is the SalesTerritory; there are no out parameters behind it.
        return ((SalesTerritory)(results[0]));
    }
    
    public void GetSalesTerritoryByKeyAsync(SalesTerritoryKey key, Context Context) {
        this.GetSalesTerritoryByKeyAsync(key, Context, null);
    }
    
    public void GetSalesTerritoryByKeyAsync(SalesTerritoryKey key, Context Context, object userState) {
        // Lazily creates the territory key callback once, then reuses it for each later territory
        // key call.
        if ((this.GetSalesTerritoryByKeyOperationCompleted == null)) {
            this.GetSalesTerritoryByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesTerritoryByKeyOperationCompleted);
        }
        // The string must stay identical to the blocking method's name, as in every InvokeAsync
        // call here.
        this.InvokeAsync("GetSalesTerritoryByKey", new object[] {
                    key,
                    Context}, this.GetSalesTerritoryByKeyOperationCompleted, userState);
    }
    
    private void OnGetSalesTerritoryByKeyOperationCompleted(object arg) {
        if ((this.GetSalesTerritoryByKeyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the framework's outcome unchanged into
            // GetSalesTerritoryByKeyCompletedEventArgs.
            this.GetSalesTerritoryByKeyCompleted(this, new GetSalesTerritoryByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Works like the salesperson list: a criteria object goes in and an array of territory
    /// summaries comes back.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalesTerritoryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public SalesTerritorySummary[] GetSalesTerritoryList(SalesTerritoryCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetSalesTerritoryList", new object[] {
                    criteria,
                    Context});
        // The cast is to the whole array type, matching the declared return of this method.
        return ((SalesTerritorySummary[])(results[0]));
    }
    
    public void GetSalesTerritoryListAsync(SalesTerritoryCriteria criteria, Context Context) {
        this.GetSalesTerritoryListAsync(criteria, Context, null);
    }
    
    public void GetSalesTerritoryListAsync(SalesTerritoryCriteria criteria, Context Context, object userState) {
        // Creates this operation's own callback on first use, independent of the territory key
        // callback.
        if ((this.GetSalesTerritoryListOperationCompleted == null)) {
            this.GetSalesTerritoryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalesTerritoryListOperationCompleted);
        }
        this.InvokeAsync("GetSalesTerritoryList", new object[] {
                    criteria,
                    Context}, this.GetSalesTerritoryListOperationCompleted, userState);
    }
    
    private void OnGetSalesTerritoryListOperationCompleted(object arg) {
        if ((this.GetSalesTerritoryListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // As elsewhere, the event fires only when at least one handler is attached.
            this.GetSalesTerritoryListCompleted(this, new GetSalesTerritoryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// beginDate and endDate travel as two separate dateTime elements ahead of Context, in that
    /// order. Nothing here checks that beginDate comes before endDate, so an inverted range reaches
    /// the service as given.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedExceptionDataList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public LoggedExceptionDataSummary[] GetLoggedExceptionDataList(System.DateTime beginDate, System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // This operation sends three arguments, so the array has three entries. Adding or
        // reordering a parameter means changing this array and the one in the Async form below
        // together.
        object[] results = this.Invoke("GetLoggedExceptionDataList", new object[] {
                    beginDate,
                    endDate,
                    Context});
        // The logged exception entries come back as summaries in element zero.
        return ((LoggedExceptionDataSummary[])(results[0]));
    }
    
    public void GetLoggedExceptionDataListAsync(System.DateTime beginDate, System.DateTime endDate, Context Context) {
        // Forwards with a null userState.
        this.GetLoggedExceptionDataListAsync(beginDate, endDate, Context, null);
    }
    
    public void GetLoggedExceptionDataListAsync(System.DateTime beginDate, System.DateTime endDate, Context Context, object userState) {
        if ((this.GetLoggedExceptionDataListOperationCompleted == null)) {
            this.GetLoggedExceptionDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedExceptionDataListOperationCompleted);
        }
        // The same three arguments appear in the same order as in the blocking call.
        this.InvokeAsync("GetLoggedExceptionDataList", new object[] {
                    beginDate,
                    endDate,
                    Context}, this.GetLoggedExceptionDataListOperationCompleted, userState);
    }
    
    private void OnGetLoggedExceptionDataListOperationCompleted(object arg) {
        if ((this.GetLoggedExceptionDataListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome into the logged exception list's typed event arguments.
            this.GetLoggedExceptionDataListCompleted(this, new GetLoggedExceptionDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// logId is a value-type Guid, so unlike the key objects of the salesperson and territory
    /// lookups it cannot be passed as null.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedExceptionDataByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public LoggedExceptionData GetLoggedExceptionDataByKey(System.Guid logId, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetLoggedExceptionDataByKey", new object[] {
                    logId,
                    Context});
        // Returns one LoggedExceptionData rather than the summary type that the list call returns.
        return ((LoggedExceptionData)(results[0]));
    }
    
    public void GetLoggedExceptionDataByKeyAsync(System.Guid logId, Context Context) {
        this.GetLoggedExceptionDataByKeyAsync(logId, Context, null);
    }
    
    public void GetLoggedExceptionDataByKeyAsync(System.Guid logId, Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.GetLoggedExceptionDataByKeyOperationCompleted == null)) {
            this.GetLoggedExceptionDataByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedExceptionDataByKeyOperationCompleted);
        }
        this.InvokeAsync("GetLoggedExceptionDataByKey", new object[] {
                    logId,
                    Context}, this.GetLoggedExceptionDataByKeyOperationCompleted, userState);
    }
    
    private void OnGetLoggedExceptionDataByKeyOperationCompleted(object arg) {
        if ((this.GetLoggedExceptionDataByKeyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raises GetLoggedExceptionDataByKeyCompleted with the framework's outcome.
            this.GetLoggedExceptionDataByKeyCompleted(this, new GetLoggedExceptionDataByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Reads a logged entry by the same kind of Guid log id the exception data calls use, but the
    /// response is read as a ValidationResult.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetLoggedValidationResultByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public ValidationResult GetLoggedValidationResultByKey(System.Guid logId, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetLoggedValidationResultByKey", new object[] {
                    logId,
                    Context});
        // Element zero is cast to ValidationResult.
        return ((ValidationResult)(results[0]));
    }
    
    public void GetLoggedValidationResultByKeyAsync(System.Guid logId, Context Context) {
        this.GetLoggedValidationResultByKeyAsync(logId, Context, null);
    }
    
    public void GetLoggedValidationResultByKeyAsync(System.Guid logId, Context Context, object userState) {
        // Lazily creates this operation's completion callback, separate from the exception data
        // lookups.
        if ((this.GetLoggedValidationResultByKeyOperationCompleted == null)) {
            this.GetLoggedValidationResultByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoggedValidationResultByKeyOperationCompleted);
        }
        this.InvokeAsync("GetLoggedValidationResultByKey", new object[] {
                    logId,
                    Context}, this.GetLoggedValidationResultByKeyOperationCompleted, userState);
    }
    
    private void OnGetLoggedValidationResultByKeyOperationCompleted(object arg) {
        if ((this.GetLoggedValidationResultByKeyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome into the validation result's typed event arguments.
            this.GetLoggedValidationResultByKeyCompleted(this, new GetLoggedValidationResultByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// A void operation: no return element is read from the response.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteLoggedExceptionDataByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteLoggedExceptionDataByKey(System.Guid logId, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // The value Invoke returns is discarded, so success is known only from this call returning
        // without an exception.
        this.Invoke("DeleteLoggedExceptionDataByKey", new object[] {
                    logId,
                    Context});
    }
    
    public void DeleteLoggedExceptionDataByKeyAsync(System.Guid logId, Context Context) {
        this.DeleteLoggedExceptionDataByKeyAsync(logId, Context, null);
    }
    
    public void DeleteLoggedExceptionDataByKeyAsync(System.Guid logId, Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.DeleteLoggedExceptionDataByKeyOperationCompleted == null)) {
            this.DeleteLoggedExceptionDataByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLoggedExceptionDataByKeyOperationCompleted);
        }
        this.InvokeAsync("DeleteLoggedExceptionDataByKey", new object[] {
                    logId,
                    Context}, this.DeleteLoggedExceptionDataByKeyOperationCompleted, userState);
    }
    
    private void OnDeleteLoggedExceptionDataByKeyOperationCompleted(object arg) {
        if ((this.DeleteLoggedExceptionDataByKeyCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // With no return value there is no typed event arguments class. The plain
            // AsyncCompletedEventArgs carries only the error, the cancellation flag and the
            // userState, and the Results array is not passed on.
            this.DeleteLoggedExceptionDataByKeyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes no identifying argument at all. The request body holds Context alone, so the service
    /// receives no key or range to narrow what it acts on.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteAllLoggedExceptionData", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteAllLoggedExceptionData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // The array has a single entry because Context is the only parameter.
        this.Invoke("DeleteAllLoggedExceptionData", new object[] {
                    Context});
    }
    
    public void DeleteAllLoggedExceptionDataAsync(Context Context) {
        this.DeleteAllLoggedExceptionDataAsync(Context, null);
    }
    
    public void DeleteAllLoggedExceptionDataAsync(Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.DeleteAllLoggedExceptionDataOperationCompleted == null)) {
            this.DeleteAllLoggedExceptionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllLoggedExceptionDataOperationCompleted);
        }
        this.InvokeAsync("DeleteAllLoggedExceptionData", new object[] {
                    Context}, this.DeleteAllLoggedExceptionDataOperationCompleted, userState);
    }
    
    private void OnDeleteAllLoggedExceptionDataOperationCompleted(object arg) {
        if ((this.DeleteAllLoggedExceptionDataCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Like the other void operations, handlers get only Error, Cancelled and UserState, so
            // they must check Error to learn whether the call succeeded.
            this.DeleteAllLoggedExceptionDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Context is the only input, and an array of assignments is returned.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBusinessObjectUserAssignmentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public BusinessObjectUserAssignment[] GetBusinessObjectUserAssignmentList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetBusinessObjectUserAssignmentList", new object[] {
                    Context});
        // Element zero holds the assignment array.
        return ((BusinessObjectUserAssignment[])(results[0]));
    }
    
    public void GetBusinessObjectUserAssignmentListAsync(Context Context) {
        this.GetBusinessObjectUserAssignmentListAsync(Context, null);
    }
    
    public void GetBusinessObjectUserAssignmentListAsync(Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.GetBusinessObjectUserAssignmentListOperationCompleted == null)) {
            this.GetBusinessObjectUserAssignmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinessObjectUserAssignmentListOperationCompleted);
        }
        this.InvokeAsync("GetBusinessObjectUserAssignmentList", new object[] {
                    Context}, this.GetBusinessObjectUserAssignmentListOperationCompleted, userState);
    }
    
    private void OnGetBusinessObjectUserAssignmentListOperationCompleted(object arg) {
        if ((this.GetBusinessObjectUserAssignmentListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome into the assignment list's typed event arguments.
            this.GetBusinessObjectUserAssignmentListCompleted(this, new GetBusinessObjectUserAssignmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Has the same shape as the assignment list: only Context goes in, and an array comes back,
    /// here of assignable business object entries.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetUserAssignableBusinessObjectList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public UserAssignableBusinessObject[] GetUserAssignableBusinessObjectList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        object[] results = this.Invoke("GetUserAssignableBusinessObjectList", new object[] {
                    Context});
        // The cast is to the UserAssignableBusinessObject array type.
        return ((UserAssignableBusinessObject[])(results[0]));
    }
    
    public void GetUserAssignableBusinessObjectListAsync(Context Context) {
        this.GetUserAssignableBusinessObjectListAsync(Context, null);
    }
    
    public void GetUserAssignableBusinessObjectListAsync(Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.GetUserAssignableBusinessObjectListOperationCompleted == null)) {
            this.GetUserAssignableBusinessObjectListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAssignableBusinessObjectListOperationCompleted);
        }
        this.InvokeAsync("GetUserAssignableBusinessObjectList", new object[] {
                    Context}, this.GetUserAssignableBusinessObjectListOperationCompleted, userState);
    }
    
    private void OnGetUserAssignableBusinessObjectListOperationCompleted(object arg) {
        if ((this.GetUserAssignableBusinessObjectListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Raises GetUserAssignableBusinessObjectListCompleted with the framework's outcome.
            this.GetUserAssignableBusinessObjectListCompleted(this, new GetUserAssignableBusinessObjectListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes four arguments: a type id Guid, an organization key, a criteria object and Context.
    /// They are serialized in that order inside the wrapper element.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetBusinessObjectSummaryList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public BusinessObjectSummary[] GetBusinessObjectSummaryList(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // The array order must stay businessObjectTypeId, organizationKey, criteria, Context to
        // line up with the parameters.
        object[] results = this.Invoke("GetBusinessObjectSummaryList", new object[] {
                    businessObjectTypeId,
                    organizationKey,
                    criteria,
                    Context});
        // Element zero holds the summary array.
        return ((BusinessObjectSummary[])(results[0]));
    }
    
    public void GetBusinessObjectSummaryListAsync(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, Context Context) {
        // Forwards all four arguments with a null userState.
        this.GetBusinessObjectSummaryListAsync(businessObjectTypeId, organizationKey, criteria, Context, null);
    }
    
    public void GetBusinessObjectSummaryListAsync(System.Guid businessObjectTypeId, OrganizationKey organizationKey, BusinessObjectSummaryCriteria criteria, Context Context, object userState) {
        if ((this.GetBusinessObjectSummaryListOperationCompleted == null)) {
            this.GetBusinessObjectSummaryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBusinessObjectSummaryListOperationCompleted);
        }
        // Repeats the same four arguments in the same order as the blocking form.
        this.InvokeAsync("GetBusinessObjectSummaryList", new object[] {
                    businessObjectTypeId,
                    organizationKey,
                    criteria,
                    Context}, this.GetBusinessObjectSummaryListOperationCompleted, userState);
    }
    
    private void OnGetBusinessObjectSummaryListOperationCompleted(object arg) {
        if ((this.GetBusinessObjectSummaryListCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Forwards the outcome into the business object summary list's typed event arguments.
            this.GetBusinessObjectSummaryListCompleted(this, new GetBusinessObjectSummaryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Create and Delete for assignments take the same BusinessObjectUserAssignment type that
    /// GetBusinessObjectUserAssignmentList returns, so an element read from that list has the type
    /// these calls accept.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateBusinessObjectUserAssignment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void CreateBusinessObjectUserAssignment(BusinessObjectUserAssignment businessObjectUserAssignment, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // A void call: success shows only as the absence of an exception.
        this.Invoke("CreateBusinessObjectUserAssignment", new object[] {
                    businessObjectUserAssignment,
                    Context});
    }
    
    public void CreateBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context Context) {
        this.CreateBusinessObjectUserAssignmentAsync(businessObjectUserAssignment, Context, null);
    }
    
    public void CreateBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context Context, object userState) {
        // Lazily creates this operation's completion callback.
        if ((this.CreateBusinessObjectUserAssignmentOperationCompleted == null)) {
            this.CreateBusinessObjectUserAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateBusinessObjectUserAssignmentOperationCompleted);
        }
        this.InvokeAsync("CreateBusinessObjectUserAssignment", new object[] {
                    businessObjectUserAssignment,
                    Context}, this.CreateBusinessObjectUserAssignmentOperationCompleted, userState);
    }
    
    private void OnCreateBusinessObjectUserAssignmentOperationCompleted(object arg) {
        if ((this.CreateBusinessObjectUserAssignmentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Handlers receive plain AsyncCompletedEventArgs with no result, because the operation
            // returns nothing.
            this.CreateBusinessObjectUserAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Mirrors the create call, with the same argument type and the same void result, and differs
    /// only in the operation name and SOAP action.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/DeleteBusinessObjectUserAssignment", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteBusinessObjectUserAssignment(BusinessObjectUserAssignment businessObjectUserAssignment, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
        // Nothing is read back from Invoke, as in the create call.
        this.Invoke("DeleteBusinessObjectUserAssignment", new object[] {
                    businessObjectUserAssignment,
                    Context});
    }
    
    public void DeleteBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context Context) {
        this.DeleteBusinessObjectUserAssignmentAsync(businessObjectUserAssignment, Context, null);
    }
    
    public void DeleteBusinessObjectUserAssignmentAsync(BusinessObjectUserAssignment businessObjectUserAssignment, Context Context, object userState) {
        // Lazily creates this operation's completion callback, separate from the create callback.
        if ((this.DeleteBusinessObjectUserAssignmentOperationCompleted == null)) {
            this.DeleteBusinessObjectUserAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBusinessObjectUserAssignmentOperationCompleted);
        }
        this.InvokeAsync("DeleteBusinessObjectUserAssignment", new object[] {
                    businessObjectUserAssignment,
                    Context}, this.DeleteBusinessObjectUserAssignmentOperationCompleted, userState);
    }
    
    private void OnDeleteBusinessObjectUserAssignmentOperationCompleted(object arg) {
        if ((this.DeleteBusinessObjectUserAssignmentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Handlers must check Error to know whether the delete succeeded, because no result
            // value is passed on.
            this.DeleteBusinessObjectUserAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
