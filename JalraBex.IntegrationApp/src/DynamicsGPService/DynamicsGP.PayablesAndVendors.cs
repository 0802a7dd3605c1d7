/*
 * Serves as a SOAP client proxy for vendor records and payables documents (invoices, finance
 * charges, miscellaneous charges, returns, credit memos) through the base class's Invoke and
 * InvokeAsync. Each operation comes as a blocking method, an asynchronous pair whose shorter
 * overload passes a null userState, and a private handler that converts the base class's
 * InvokeCompletedEventArgs into that operation's Completed event. Create and update calls send the
 * entity, a Context and a Policy and return nothing. Read calls send only a key and a Context and
 * return the deserialized entity. Asynchronous callers must subscribe to the Completed event
 * before starting a call, because the handler raises nothing when no subscriber is present.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService {

    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void CreateVendorAddressAsync(VendorAddress address, Context Context, Policy policy, object userState) {
            // The callback delegate is created on the first asynchronous CreateVendorAddress call
            // on this instance and then reused, so later calls route their completion to the same
            // handler.
            if ((this.CreateVendorAddressOperationCompleted == null)) {
                // The delegate wraps an instance method, so the base class reports completion back
                // to this proxy first, and the handler then decides whether anyone is told.
                this.CreateVendorAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateVendorAddressOperationCompleted);
            }
            // The string selects the SOAP method metadata that the base class looks up by name,
            // and the array order (address, Context, policy) must match that method's parameters.
            // A mismatch fails at run time, not at compile time. The call returns at once, and the
            // handler below runs when the response or an error arrives.
            this.InvokeAsync("CreateVendorAddress", new object[] {
                        address,
                        Context,
                        policy}, this.CreateVendorAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this callback through the synchronization context that was current
        /// when InvokeAsync was called, so in a UI context it runs on that context's thread rather
        /// than on a pool thread.
        /// </summary>
        private void OnCreateVendorAddressOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded and nothing is raised or thrown,
            // including any server fault or cancellation.
            if ((this.CreateVendorAddressCompleted != null)) {
                // The base class supplies the outcome as a plain object, and the cast recovers
                // Error, Cancelled and UserState from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because this operation returns no
                // value, so Results is not passed on. A server fault arrives in Error rather than
                // being thrown.
                this.CreateVendorAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesInvoice(PayablesInvoice payablesInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Invoke blocks until the response arrives. It wraps the three values in one request
            // element named after the method in the gp namespace, as set by the Wrapped and
            // Literal options above. Context goes in the namespace named by its XmlElement
            // attribute, and because IsNullable is true, a null Context is written as an explicit
            // nil element rather than omitted. A SOAP fault surfaces here as a thrown
            // SoapException, and the returned array is ignored.
            this.Invoke("CreatePayablesInvoice", new object[] {
                        payablesInvoice,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePayablesInvoiceAsync(PayablesInvoice payablesInvoice, Context Context, Policy policy) {
            // With a null userState, the completion event's UserState is null, so callers running
            // several invoice creations at once need the four-argument overload to tell the
            // completions apart.
            this.CreatePayablesInvoiceAsync(payablesInvoice, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePayablesInvoiceAsync(PayablesInvoice payablesInvoice, Context Context, Policy policy, object userState) {
            // As with every operation here, the delegate field is shared by all asynchronous
            // invoice creations on this proxy and is filled only when still null.
            if ((this.CreatePayablesInvoiceOperationCompleted == null)) {
                this.CreatePayablesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesInvoiceOperationCompleted);
            }
            // For example, CreatePayablesInvoiceAsync(inv, ctx, pol, "batch-1") returns
            // immediately, and CreatePayablesInvoiceCompleted later fires with UserState equal to
            // "batch-1" and Error set if the service rejected the invoice.
            this.InvokeAsync("CreatePayablesInvoice", new object[] {
                        payablesInvoice,
                        Context,
                        policy}, this.CreatePayablesInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed asynchronous invoice creation, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnCreatePayablesInvoiceOperationCompleted(object arg) {
            if ((this.CreatePayablesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy, so one handler attached to
                // several proxies can tell which proxy finished.
                this.CreatePayablesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesFinanceCharge", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesFinanceCharge(PayablesFinanceCharge payablesFinanceCharge, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The finance charge request has the same shape as the invoice request (document,
            // Context, policy), and each element is matched by position to the parameters of the
            // method named in the first argument.
            this.Invoke("CreatePayablesFinanceCharge", new object[] {
                        payablesFinanceCharge,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePayablesFinanceChargeAsync(PayablesFinanceCharge payablesFinanceCharge, Context Context, Policy policy) {
            // Delegates to the four-argument overload with a null userState, so both overloads
            // share one completion path.
            this.CreatePayablesFinanceChargeAsync(payablesFinanceCharge, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePayablesFinanceChargeAsync(PayablesFinanceCharge payablesFinanceCharge, Context Context, Policy policy, object userState) {
            // The field is checked for null before assignment, so one delegate serves every later
            // asynchronous finance charge call.
            if ((this.CreatePayablesFinanceChargeOperationCompleted == null)) {
                this.CreatePayablesFinanceChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesFinanceChargeOperationCompleted);
            }
            // The userState given here comes back unchanged in the event's UserState. It is also
            // the token the base class's CancelAsync uses to cancel this specific pending call.
            this.InvokeAsync("CreatePayablesFinanceCharge", new object[] {
                        payablesFinanceCharge,
                        Context,
                        policy}, this.CreatePayablesFinanceChargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion record into the finance charge event.
        /// </summary>
        private void OnCreatePayablesFinanceChargeOperationCompleted(object arg) {
            if ((this.CreatePayablesFinanceChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with its
                // userState. The event still fires in that case, so subscribers should check
                // Cancelled and Error before treating the charge as created.
                this.CreatePayablesFinanceChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesMiscellaneousCha" +
            "rge", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesMiscellaneousCharge(PayablesMiscellaneousCharge payablesMiscellaneousCharge, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // The SOAPAction in the attribute above is split into two literals only for line
            // length; they join into one action ending in CreatePayablesMiscellaneousCharge, and
            // the service matches that full value.
            this.Invoke("CreatePayablesMiscellaneousCharge", new object[] {
                        payablesMiscellaneousCharge,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePayablesMiscellaneousChargeAsync(PayablesMiscellaneousCharge payablesMiscellaneousCharge, Context Context, Policy policy) {
            // Passes null as userState, leaving subscribers unable to tell concurrent
            // miscellaneous charge calls apart.
            this.CreatePayablesMiscellaneousChargeAsync(payablesMiscellaneousCharge, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePayablesMiscellaneousChargeAsync(PayablesMiscellaneousCharge payablesMiscellaneousCharge, Context Context, Policy policy, object userState) {
            // Built on first use and kept for the life of the proxy.
            if ((this.CreatePayablesMiscellaneousChargeOperationCompleted == null)) {
                this.CreatePayablesMiscellaneousChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesMiscellaneousChargeOperationCompleted);
            }
            // Array order must match the named method's parameters: charge, then Context, then
            // policy.
            this.InvokeAsync("CreatePayablesMiscellaneousCharge", new object[] {
                        payablesMiscellaneousCharge,
                        Context,
                        policy}, this.CreatePayablesMiscellaneousChargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class, not by callers. Its outcome is visible only through the
        /// Completed event.
        /// </summary>
        private void OnCreatePayablesMiscellaneousChargeOperationCompleted(object arg) {
            if ((this.CreatePayablesMiscellaneousChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are forwarded because the create operation has no return value, so
                // success is signalled only by Error being null and Cancelled being false.
                this.CreatePayablesMiscellaneousChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesReturn", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesReturn(PayablesReturn payablesReturn, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Returns are sent like the other payables documents: the document, then Context, then
            // policy, in a wrapped literal body. Failure is reported only by an exception.
            this.Invoke("CreatePayablesReturn", new object[] {
                        payablesReturn,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePayablesReturnAsync(PayablesReturn payablesReturn, Context Context, Policy policy) {
            // Short overload and long overload end in the same InvokeAsync call; only the
            // userState differs.
            this.CreatePayablesReturnAsync(payablesReturn, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePayablesReturnAsync(PayablesReturn payablesReturn, Context Context, Policy policy, object userState) {
            // The delegate is shared across asynchronous return creations on this instance.
            if ((this.CreatePayablesReturnOperationCompleted == null)) {
                this.CreatePayablesReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesReturnOperationCompleted);
            }
            // Returns immediately; the outcome arrives later through the handler below.
            this.InvokeAsync("CreatePayablesReturn", new object[] {
                        payablesReturn,
                        Context,
                        policy}, this.CreatePayablesReturnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no subscriber is attached, so any error from an unobserved
        /// asynchronous return creation goes unseen.
        /// </summary>
        private void OnCreatePayablesReturnOperationCompleted(object arg) {
            if ((this.CreatePayablesReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Maps the three completion fields into a plain AsyncCompletedEventArgs, because
                // there is no result to carry.
                this.CreatePayablesReturnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesCreditMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesCreditMemo(PayablesCreditMemo payablesCreditMemo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Credit memo creation follows the same request shape and error behaviour as the other
            // create calls: blocking, no return value, and a SoapException on a service fault.
            this.Invoke("CreatePayablesCreditMemo", new object[] {
                        payablesCreditMemo,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreatePayablesCreditMemoAsync(PayablesCreditMemo payablesCreditMemo, Context Context, Policy policy) {
            // Null userState, so UserState in the completion event is null.
            this.CreatePayablesCreditMemoAsync(payablesCreditMemo, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreatePayablesCreditMemoAsync(PayablesCreditMemo payablesCreditMemo, Context Context, Policy policy, object userState) {
            // Filled on first asynchronous credit memo call and reused after that.
            if ((this.CreatePayablesCreditMemoOperationCompleted == null)) {
                this.CreatePayablesCreditMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePayablesCreditMemoOperationCompleted);
            }
            // The name string must stay in step with the sync method's name. Renaming one without
            // the other breaks the asynchronous call at run time.
            this.InvokeAsync("CreatePayablesCreditMemo", new object[] {
                        payablesCreditMemo,
                        Context,
                        policy}, this.CreatePayablesCreditMemoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs for each asynchronous credit memo completion, successful or not.
        /// </summary>
        private void OnCreatePayablesCreditMemoOperationCompleted(object arg) {
            if ((this.CreatePayablesCreditMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries any SoapException or transport failure from the call, where the
                // blocking version would have thrown it.
                this.CreatePayablesCreditMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateVendor", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVendor(Vendor vendor, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Updates use the same three-part body as creates (the entity, Context, policy) and
            // differ only in the action and the wrapper element name. Nothing is returned, so
            // success is only the absence of an exception.
            this.Invoke("UpdateVendor", new object[] {
                        vendor,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateVendorAsync(Vendor vendor, Context Context, Policy policy) {
            // Forwards with a null userState.
            this.UpdateVendorAsync(vendor, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateVendorAsync(Vendor vendor, Context Context, Policy policy, object userState) {
            // One delegate per proxy serves all asynchronous vendor updates.
            if ((this.UpdateVendorOperationCompleted == null)) {
                this.UpdateVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVendorOperationCompleted);
            }
            // The vendor object is serialized when the request is sent, not at this call, so
            // changing it before completion may change what is sent.
            this.InvokeAsync("UpdateVendor", new object[] {
                        vendor,
                        Context,
                        policy}, this.UpdateVendorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for asynchronous vendor updates.
        /// </summary>
        private void OnUpdateVendorOperationCompleted(object arg) {
            if ((this.UpdateVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the creates, only Error, Cancelled and UserState reach the subscriber.
                this.UpdateVendorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/UpdateVendorAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateVendorAddress(VendorAddress address, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Address updates send a VendorAddress with Context and policy, in that order.
            this.Invoke("UpdateVendorAddress", new object[] {
                        address,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void UpdateVendorAddressAsync(VendorAddress address, Context Context, Policy policy) {
            // Null userState variant.
            this.UpdateVendorAddressAsync(address, Context, policy, null);
        }
        
        /// <remarks/>
        public void UpdateVendorAddressAsync(VendorAddress address, Context Context, Policy policy, object userState) {
            // Created once, then reused for every asynchronous address update.
            if ((this.UpdateVendorAddressOperationCompleted == null)) {
                this.UpdateVendorAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVendorAddressOperationCompleted);
            }
            // Returns at once, and the handler reports the outcome later.
            this.InvokeAsync("UpdateVendorAddress", new object[] {
                        address,
                        Context,
                        policy}, this.UpdateVendorAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silent when no subscriber is attached.
        /// </summary>
        private void OnUpdateVendorAddressOperationCompleted(object arg) {
            if ((this.UpdateVendorAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded, because the update operation returns nothing.
                this.UpdateVendorAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vendor GetVendorByKey(VendorKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Read calls carry no policy, only the key and Context, so the request array has two
            // elements in that order.
            object[] results = this.Invoke("GetVendorByKey", new object[] {
                        key,
                        Context});
            // Invoke returns the response's values as an array whose index 0 holds the method's
            // return value. Here that is the deserialized Vendor, cast back from object.
            return ((Vendor)(results[0]));
        }
        
        /// <remarks/>
        public void GetVendorByKeyAsync(VendorKey key, Context Context) {
            // Null userState variant of the vendor lookup.
            this.GetVendorByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetVendorByKeyAsync(VendorKey key, Context Context, object userState) {
            // The lookup delegate is separate from the update and create delegates, so each
            // operation keeps its own completion route.
            if ((this.GetVendorByKeyOperationCompleted == null)) {
                this.GetVendorByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorByKeyOperationCompleted);
            }
            // Two-element argument array, matching the lookup's key and Context parameters.
            this.InvokeAsync("GetVendorByKey", new object[] {
                        key,
                        Context}, this.GetVendorByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for asynchronous vendor lookups.
        /// </summary>
        private void OnGetVendorByKeyOperationCompleted(object arg) {
            if ((this.GetVendorByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the create and update handlers, this one passes Results into a typed
                // event args object, so subscribers can read the fetched vendor from the event
                // instead of from a return value.
                this.GetVendorByKeyCompleted(this, new GetVendorByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorAddress GetVendorAddressByKey(VendorAddressKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Fetches one vendor address by its key, blocking until the response is deserialized.
            object[] results = this.Invoke("GetVendorAddressByKey", new object[] {
                        key,
                        Context});
            // Index 0 is the return value. The cast restores the VendorAddress type that Invoke
            // returns as object.
            return ((VendorAddress)(results[0]));
        }
        
        /// <remarks/>
        public void GetVendorAddressByKeyAsync(VendorAddressKey key, Context Context) {
            // Null userState variant.
            this.GetVendorAddressByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetVendorAddressByKeyAsync(VendorAddressKey key, Context Context, object userState) {
            // Lazily created delegate for address lookups.
            if ((this.GetVendorAddressByKeyOperationCompleted == null)) {
                this.GetVendorAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorAddressByKeyOperationCompleted);
            }
            // Key then Context, matching the blocking method's parameter order.
            this.InvokeAsync("GetVendorAddressByKey", new object[] {
                        key,
                        Context}, this.GetVendorAddressByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the lookup outcome only when a subscriber is attached.
        /// </summary>
        private void OnGetVendorAddressByKeyOperationCompleted(object arg) {
            if ((this.GetVendorAddressByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args, so subscribers receive the address there.
                this.GetVendorAddressByKeyCompleted(this, new GetVendorAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesInvoiceByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesInvoice GetPayablesInvoiceByKey(PayablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Payables documents are read with a PayablesDocumentKey. The same key type is used
            // for invoices, finance charges, miscellaneous charges, returns and credit memos, and
            // the method called decides which document type comes back.
            object[] results = this.Invoke("GetPayablesInvoiceByKey", new object[] {
                        key,
                        Context});
            // The first array element is cast to PayablesInvoice.
            return ((PayablesInvoice)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesInvoiceByKeyAsync(PayablesDocumentKey key, Context Context) {
            // Null userState variant of the invoice lookup.
            this.GetPayablesInvoiceByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesInvoiceByKeyAsync(PayablesDocumentKey key, Context Context, object userState) {
            // Created on the first asynchronous invoice lookup only.
            if ((this.GetPayablesInvoiceByKeyOperationCompleted == null)) {
                this.GetPayablesInvoiceByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesInvoiceByKeyOperationCompleted);
            }
            // Two-element request with the same key and Context order as the blocking call.
            this.InvokeAsync("GetPayablesInvoiceByKey", new object[] {
                        key,
                        Context}, this.GetPayablesInvoiceByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion record for invoice lookups.
        /// </summary>
        private void OnGetPayablesInvoiceByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesInvoiceByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, which holds the invoice on success.
                this.GetPayablesInvoiceByKeyCompleted(this, new GetPayablesInvoiceByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesFinanceChargeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesFinanceCharge GetPayablesFinanceChargeByKey(PayablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Same key type as the invoice lookup, but the action and wrapper element select the
            // finance charge operation.
            object[] results = this.Invoke("GetPayablesFinanceChargeByKey", new object[] {
                        key,
                        Context});
            // Index 0 holds the finance charge returned by the service.
            return ((PayablesFinanceCharge)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesFinanceChargeByKeyAsync(PayablesDocumentKey key, Context Context) {
            // Null userState variant.
            this.GetPayablesFinanceChargeByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesFinanceChargeByKeyAsync(PayablesDocumentKey key, Context Context, object userState) {
            // Delegate reused across asynchronous finance charge lookups.
            if ((this.GetPayablesFinanceChargeByKeyOperationCompleted == null)) {
                this.GetPayablesFinanceChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesFinanceChargeByKeyOperationCompleted);
            }
            // The userState is returned unchanged in the completion event.
            this.InvokeAsync("GetPayablesFinanceChargeByKey", new object[] {
                        key,
                        Context}, this.GetPayablesFinanceChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the finance charge lookup event only when subscribed.
        /// </summary>
        private void OnGetPayablesFinanceChargeByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesFinanceChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through so the subscriber can read the charge.
                this.GetPayablesFinanceChargeByKeyCompleted(this, new GetPayablesFinanceChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesMiscellaneousChargeB" +
            "yKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesMiscellaneousCharge GetPayablesMiscellaneousChargeByKey(PayablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // As with the create call, the long SOAPAction above is one value split over two
            // literals.
            object[] results = this.Invoke("GetPayablesMiscellaneousChargeByKey", new object[] {
                        key,
                        Context});
            // The first result element is cast to PayablesMiscellaneousCharge.
            return ((PayablesMiscellaneousCharge)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesMiscellaneousChargeByKeyAsync(PayablesDocumentKey key, Context Context) {
            // Null userState variant.
            this.GetPayablesMiscellaneousChargeByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesMiscellaneousChargeByKeyAsync(PayablesDocumentKey key, Context Context, object userState) {
            // Created on first use and then shared.
            if ((this.GetPayablesMiscellaneousChargeByKeyOperationCompleted == null)) {
                this.GetPayablesMiscellaneousChargeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesMiscellaneousChargeByKeyOperationCompleted);
            }
            // Key and Context in parameter order.
            this.InvokeAsync("GetPayablesMiscellaneousChargeByKey", new object[] {
                        key,
                        Context}, this.GetPayablesMiscellaneousChargeByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for miscellaneous charge lookups.
        /// </summary>
        private void OnGetPayablesMiscellaneousChargeByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesMiscellaneousChargeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry Results together with the three standard fields.
                this.GetPayablesMiscellaneousChargeByKeyCompleted(this, new GetPayablesMiscellaneousChargeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesReturnByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesReturn GetPayablesReturnByKey(PayablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Reads a payables return by document key, blocking until the response is
            // deserialized.
            object[] results = this.Invoke("GetPayablesReturnByKey", new object[] {
                        key,
                        Context});
            // Index 0 is the returned PayablesReturn.
            return ((PayablesReturn)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesReturnByKeyAsync(PayablesDocumentKey key, Context Context) {
            // Null userState variant.
            this.GetPayablesReturnByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesReturnByKeyAsync(PayablesDocumentKey key, Context Context, object userState) {
            // Delegate built once for asynchronous return lookups.
            if ((this.GetPayablesReturnByKeyOperationCompleted == null)) {
                this.GetPayablesReturnByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesReturnByKeyOperationCompleted);
            }
            // Returns immediately, and the result arrives via the handler.
            this.InvokeAsync("GetPayablesReturnByKey", new object[] {
                        key,
                        Context}, this.GetPayablesReturnByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Silent when nothing is subscribed.
        /// </summary>
        private void OnGetPayablesReturnByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesReturnByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers receive the return document.
                this.GetPayablesReturnByKeyCompleted(this, new GetPayablesReturnByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesCreditMemoByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesCreditMemo GetPayablesCreditMemoByKey(PayablesDocumentKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Reads a credit memo by document key. A fault from the service is thrown as a
            // SoapException.
            object[] results = this.Invoke("GetPayablesCreditMemoByKey", new object[] {
                        key,
                        Context});
            // The first array element is the credit memo, cast from object.
            return ((PayablesCreditMemo)(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoByKeyAsync(PayablesDocumentKey key, Context Context) {
            // Null userState variant.
            this.GetPayablesCreditMemoByKeyAsync(key, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoByKeyAsync(PayablesDocumentKey key, Context Context, object userState) {
            // Created on the first asynchronous credit memo lookup and reused after that.
            if ((this.GetPayablesCreditMemoByKeyOperationCompleted == null)) {
                this.GetPayablesCreditMemoByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesCreditMemoByKeyOperationCompleted);
            }
            // Key then Context. The operation name must match the blocking method above.
            this.InvokeAsync("GetPayablesCreditMemoByKey", new object[] {
                        key,
                        Context}, this.GetPayablesCreditMemoByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. It follows the same pattern as the other read handlers.
        /// </summary>
        private void OnGetPayablesCreditMemoByKeyOperationCompleted(object arg) {
            if ((this.GetPayablesCreditMemoByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args, so the subscriber gets the credit memo along
                // with Error, Cancelled and UserState.
                this.GetPayablesCreditMemoByKeyCompleted(this, new GetPayablesCreditMemoByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
