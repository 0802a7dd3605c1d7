/*
 * Client proxy for a Dynamics GP SOAP service. Each operation has a blocking method that sends its
 * arguments through Invoke and casts the first reply element to the result type, plus an
 * event-based asynchronous pair built on InvokeAsync. The asynchronous path always runs in the
 * same order: the public Async method lazily creates a per-operation SendOrPostCallback,
 * InvokeAsync sends the request, and on completion a private On...OperationCompleted handler wraps
 * the raw InvokeCompletedEventArgs in an operation-specific args object and raises the matching
 * Completed event. The only state an operation keeps on the instance is its callback field and its
 * event. Arguments pass straight through as an object array whose order follows the method's
 * parameter list. The methods below cover country/region codes, GL account formats, payment card
 * types, payment terms and salespeople.
 */
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribers must attach before the asynchronous call finishes. As the completion
        /// handlers below show, when an event has no handler at completion time, nothing is raised
        /// and the outcome is lost, including any error.
        /// </summary>
        public event GetPayablesMiscellaneousChargeByKeyCompletedEventHandler GetPayablesMiscellaneousChargeByKeyCompleted;
        
        public event GetPayablesReturnByKeyCompletedEventHandler GetPayablesReturnByKeyCompleted;
        
        public event GetPayablesCreditMemoByKeyCompletedEventHandler GetPayablesCreditMemoByKeyCompleted;
        
        public event GetPayablesDocumentListCompletedEventHandler GetPayablesDocumentListCompleted;
        
        public event GetPayablesInvoiceListCompletedEventHandler GetPayablesInvoiceListCompleted;
        
        public event GetPayablesFinanceChargeListCompletedEventHandler GetPayablesFinanceChargeListCompleted;
        
        public event GetPayablesMiscellaneousChargeListCompletedEventHandler GetPayablesMiscellaneousChargeListCompleted;
        
        public event GetPayablesReturnListCompletedEventHandler GetPayablesReturnListCompleted;
        
        public event GetPayablesCreditMemoListCompletedEventHandler GetPayablesCreditMemoListCompleted;
        
        /// <summary>
        /// Failures of asynchronous calls are not thrown to the caller of an Async method. They
        /// arrive in the completed args, so a handler should check Error and Cancelled before
        /// reading a result.
        /// </summary>
        public event CreatePurchaseOrderCompletedEventHandler CreatePurchaseOrderCompleted;
        
        public event CreatePurchaseReceiptCompletedEventHandler CreatePurchaseReceiptCompleted;
        
        public event CreatePurchaseInvoiceCompletedEventHandler CreatePurchaseInvoiceCompleted;
        
        public event UpdatePurchaseOrderCompletedEventHandler UpdatePurchaseOrderCompleted;
        
        public event DeletePurchaseOrderCompletedEventHandler DeletePurchaseOrderCompleted;
        
        public event VoidPurchaseOrderCompletedEventHandler VoidPurchaseOrderCompleted;
        
        public event GetPurchaseOrderByKeyCompletedEventHandler GetPurchaseOrderByKeyCompleted;
        
        public event GetPurchaseReceiptByKeyCompletedEventHandler GetPurchaseReceiptByKeyCompleted;
        
        public event GetPurchaseInvoiceByKeyCompletedEventHandler GetPurchaseInvoiceByKeyCompleted;
        
        public event GetPurchaseOrderListCompletedEventHandler GetPurchaseOrderListCompleted;
        
        public event GetPurchaseReceiptListCompletedEventHandler GetPurchaseReceiptListCompleted;
        
        public event GetPurchaseInvoiceListCompletedEventHandler GetPurchaseInvoiceListCompleted;
        
        public event GetChangedSalespersonKeyListCompletedEventHandler GetChangedSalespersonKeyListCompleted;
        
        public event GetChangedCustomerAddressKeyListCompletedEventHandler GetChangedCustomerAddressKeyListCompleted;
        
        public event GetChangedCustomerKeyListCompletedEventHandler GetChangedCustomerKeyListCompleted;
        
        public event GetSalesQuoteListCompletedEventHandler GetSalesQuoteListCompleted;
        
        public event GetSalesProcessHoldSetupListCompletedEventHandler GetSalesProcessHoldSetupListCompleted;
        
        public event GetSalespersonCommissionsListCompletedEventHandler GetSalespersonCommissionsListCompleted;
        
        /// <summary>
        /// A proxy instance has one event per operation, shared by all of that operation's pending
        /// calls. Handlers therefore tell overlapping calls apart by the userState value carried in
        /// the args.
        /// </summary>
        public event VoidReceivablesCreditMemoCompletedEventHandler VoidReceivablesCreditMemoCompleted;
        
        public event VoidReceivablesReturnCompletedEventHandler VoidReceivablesReturnCompleted;
        
        public event VoidCashReceiptCompletedEventHandler VoidCashReceiptCompleted;
        
        public event CreateSalesOrderCompletedEventHandler CreateSalesOrderCompleted;
        
        public event CreateSalesInvoiceCompletedEventHandler CreateSalesInvoiceCompleted;
        
        public event CreateSalesReturnCompletedEventHandler CreateSalesReturnCompleted;
        
        public event CreateSalesBackorderCompletedEventHandler CreateSalesBackorderCompleted;
        
        public event CreateSalesFulfillmentOrderCompletedEventHandler CreateSalesFulfillmentOrderCompleted;
        
        public event CreateSalesQuoteCompletedEventHandler CreateSalesQuoteCompleted;
        
        public event CreateSalesProcessHoldSetupCompletedEventHandler CreateSalesProcessHoldSetupCompleted;
        
        public event UpdateSalesOrderCompletedEventHandler UpdateSalesOrderCompleted;
        
        public event UpdateSalesInvoiceCompletedEventHandler UpdateSalesInvoiceCompleted;
        
        public event UpdateSalesReturnCompletedEventHandler UpdateSalesReturnCompleted;
        
        public event UpdateSalesBackorderCompletedEventHandler UpdateSalesBackorderCompleted;
        
        public event UpdateSalesFulfillmentOrderCompletedEventHandler UpdateSalesFulfillmentOrderCompleted;
        
        public event UpdateSalesQuoteCompletedEventHandler UpdateSalesQuoteCompleted;
        
        public event UpdateSalesProcessHoldSetupCompletedEventHandler UpdateSalesProcessHoldSetupCompleted;
        
        public event DeleteSalesOrderCompletedEventHandler DeleteSalesOrderCompleted;
        
        public event DeleteSalesInvoiceCompletedEventHandler DeleteSalesInvoiceCompleted;
        
        public event DeleteSalesReturnCompletedEventHandler DeleteSalesReturnCompleted;
        
        public event DeleteSalesBackorderCompletedEventHandler DeleteSalesBackorderCompleted;
        
        public event DeleteSalesFulfillmentOrderCompletedEventHandler DeleteSalesFulfillmentOrderCompleted;
        
        public event DeleteSalesQuoteCompletedEventHandler DeleteSalesQuoteCompleted;
        
        public event VoidSalesOrderCompletedEventHandler VoidSalesOrderCompleted;
        
        public event VoidSalesInvoiceCompletedEventHandler VoidSalesInvoiceCompleted;
        
        public event VoidSalesReturnCompletedEventHandler VoidSalesReturnCompleted;
        
        public event VoidSalesBackorderCompletedEventHandler VoidSalesBackorderCompleted;
        
        public event VoidSalesQuoteCompletedEventHandler VoidSalesQuoteCompleted;
        
        public event GetSalesOrderByKeyCompletedEventHandler GetSalesOrderByKeyCompleted;
        
        public event GetSalesInvoiceByKeyCompletedEventHandler GetSalesInvoiceByKeyCompleted;
        
        public event GetSalesReturnByKeyCompletedEventHandler GetSalesReturnByKeyCompleted;
        
        public event GetSalesBackorderByKeyCompletedEventHandler GetSalesBackorderByKeyCompleted;
        
        public event GetSalesFulfillmentOrderByKeyCompletedEventHandler GetSalesFulfillmentOrderByKeyCompleted;
        
        public event GetSalesQuoteByKeyCompletedEventHandler GetSalesQuoteByKeyCompleted;
        
        public event GetSalesProcessHoldSetupByKeyCompletedEventHandler GetSalesProcessHoldSetupByKeyCompleted;
        
        public event GetSalespersonCommissionsByKeyCompletedEventHandler GetSalespersonCommissionsByKeyCompleted;
        
        public event GetSalesDocumentListCompletedEventHandler GetSalesDocumentListCompleted;
        
        public event GetSalesOrderListCompletedEventHandler GetSalesOrderListCompleted;
        
        public event GetSalesInvoiceListCompletedEventHandler GetSalesInvoiceListCompleted;
        
        public event GetSalesReturnListCompletedEventHandler GetSalesReturnListCompleted;
        
        public event GetSalesBackorderListCompletedEventHandler GetSalesBackorderListCompleted;
        
        public event GetSalesFulfillmentOrderListCompletedEventHandler GetSalesFulfillmentOrderListCompleted;
        
        /// <summary>
        /// Events are instance members, so handlers attached to one DynamicsGP proxy see only the
        /// calls started on that same proxy object.
        /// </summary>
        public event CreateCorporateAccountCompletedEventHandler CreateCorporateAccountCompleted;
        
        public event CreateCustomerCompletedEventHandler CreateCustomerCompleted;
        
        public event CreateCustomerAddressCompletedEventHandler CreateCustomerAddressCompleted;
        
        public event UpdateCorporateAccountCompletedEventHandler UpdateCorporateAccountCompleted;
        
        public event UpdateCustomerCompletedEventHandler UpdateCustomerCompleted;
        
        public event UpdateCustomerAddressCompletedEventHandler UpdateCustomerAddressCompleted;
        
        public event DeleteCustomerCompletedEventHandler DeleteCustomerCompleted;

        public event DeleteCustomerAddressCompletedEventHandler DeleteCustomerAddressCompleted;

        public event GetCorporateAccountByKeyCompletedEventHandler GetCorporateAccountByKeyCompleted;
        
        public event GetCustomerByKeyCompletedEventHandler GetCustomerByKeyCompleted;
        
        public event GetCustomerAddressByKeyCompletedEventHandler GetCustomerAddressByKeyCompleted;
        
        public event GetCustomerListCompletedEventHandler GetCustomerListCompleted;
        
        public event GetCustomerAddressListCompletedEventHandler GetCustomerAddressListCompleted;
        
        public event CreateReceivablesInvoiceCompletedEventHandler CreateReceivablesInvoiceCompleted;
        
        public event CreateReceivablesDebitMemoCompletedEventHandler CreateReceivablesDebitMemoCompleted;
        
        public event CreateReceivablesServiceRepairCompletedEventHandler CreateReceivablesServiceRepairCompleted;
        
        public event CreateReceivablesFinanceChargeCompletedEventHandler CreateReceivablesFinanceChargeCompleted;
        
        public event CreateReceivablesWarrantyCompletedEventHandler CreateReceivablesWarrantyCompleted;
        
        public event CreateReceivablesCreditMemoCompletedEventHandler CreateReceivablesCreditMemoCompleted;
        
        public event CreateReceivablesReturnCompletedEventHandler CreateReceivablesReturnCompleted;
        
        public event CreateCashReceiptCompletedEventHandler CreateCashReceiptCompleted;

        public event GetReceivablesInvoiceByKeyCompletedEventHandler GetReceivablesInvoiceByKeyCompleted;

        public event GetReceivablesDebitMemoByKeyCompletedEventHandler GetReceivablesDebitMemoByKeyCompleted;
        
        public event GetReceivablesServiceRepairByKeyCompletedEventHandler GetReceivablesServiceRepairByKeyCompleted;
        
        public event GetReceivablesFinanceChargeByKeyCompletedEventHandler GetReceivablesFinanceChargeByKeyCompleted;
        
        public event GetReceivablesWarrantyByKeyCompletedEventHandler GetReceivablesWarrantyByKeyCompleted;
        
        public event GetReceivablesCreditMemoByKeyCompletedEventHandler GetReceivablesCreditMemoByKeyCompleted;
        
        public event GetReceivablesReturnByKeyCompletedEventHandler GetReceivablesReturnByKeyCompleted;
        
        public event GetCashReceiptByKeyCompletedEventHandler GetCashReceiptByKeyCompleted;
        
        public event GetCustomerReceivablesSummaryByKeyCompletedEventHandler GetCustomerReceivablesSummaryByKeyCompleted;
        
        public event GetPostedPayablesVendorPaymentsByKeyCompletedEventHandler GetPostedPayablesVendorPaymentsByKeyCompleted;
        
        public event GetReceivablesDocumentListCompletedEventHandler GetReceivablesDocumentListCompleted;
        
        public event GetReceivablesInvoiceListCompletedEventHandler GetReceivablesInvoiceListCompleted;
        
        public event GetReceivablesDebitMemoListCompletedEventHandler GetReceivablesDebitMemoListCompleted;
        
        public event GetReceivablesServiceRepairListCompletedEventHandler GetReceivablesServiceRepairListCompleted;
        
        public event GetReceivablesFinanceChargeListCompletedEventHandler GetReceivablesFinanceChargeListCompleted;
        
        public event GetReceivablesWarrantyListCompletedEventHandler GetReceivablesWarrantyListCompleted;
        
        public event GetReceivablesCreditMemoListCompletedEventHandler GetReceivablesCreditMemoListCompleted;
        
        public event GetReceivablesReturnListCompletedEventHandler GetReceivablesReturnListCompleted;
        
        public event GetCashReceiptListCompletedEventHandler GetCashReceiptListCompleted;
        
        public event GetCustomerReceivablesSummaryListCompletedEventHandler GetCustomerReceivablesSummaryListCompleted;
        
        public event GetPostedPayablesVendorPaymentsListCompletedEventHandler GetPostedPayablesVendorPaymentsListCompleted;
        
        public event GetChangedSalesOrderKeyListCompletedEventHandler GetChangedSalesOrderKeyListCompleted;
        
        public event GetChangedSalesInvoiceKeyListCompletedEventHandler GetChangedSalesInvoiceKeyListCompleted;
        
        public event GetTenantListCompletedEventHandler GetTenantListCompleted;
        
        public event MultitenantEnabledCompletedEventHandler MultitenantEnabledCompleted;
        
        /// <summary>
        /// The attribute maps the method to a document/literal SOAP operation. The first string is
        /// the SOAPAction value, both namespaces qualify the request and response wrapper elements,
        /// and Wrapped style puts the parameters inside one element named after the operation.
        /// Changing any of these changes what goes on the wire, so they must stay in step with the
        /// service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCountryRegionCodeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CountryRegionCode[] GetCountryRegionCodeList(CountryRegionCodeCriteria criteria, Context context) {
            // Invoke blocks until the reply arrives. It finds this operation's serialization
            // metadata by the name string, which must therefore match the method name. It
            // serializes the array by position, so criteria must stay first and context second. A
            // SOAP fault or transport failure surfaces here as an exception.
            object[] results = this.Invoke("GetCountryRegionCodeList", new object[] {
                        criteria,
                        context});
            // The return value is element zero of the reply array. The reference cast lets a null
            // result through unchanged, so callers should handle null as well as an empty array.
            return ((CountryRegionCode[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState. The result reaches the caller only through
        /// GetCountryRegionCodeListCompleted, never as a return value.
        /// </summary>
        public void GetCountryRegionCodeListAsync(CountryRegionCodeCriteria criteria, Context context) {
            this.GetCountryRegionCodeListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the reply. userState is carried untouched into the
        /// completion args, so the caller can match completions to calls, and the same value can be
        /// passed to CancelAsync to abandon a pending call.
        /// </summary>
        public void GetCountryRegionCodeListAsync(CountryRegionCodeCriteria criteria, Context context, object userState) {
            // The delegate is built on the first asynchronous call and kept in a field. Later
            // calls reuse that instance instead of allocating a new one each time.
            if ((this.GetCountryRegionCodeListOperationCompleted == null)) {
                this.GetCountryRegionCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryRegionCodeListOperationCompleted);
            }
            // Uses the same name string and positional array as the blocking version. When the
            // call ends, whether it succeeded, failed or was cancelled, the stored callback is
            // posted through the synchronization context captured at the start, so on a UI thread
            // the handler runs back on that thread.
            this.InvokeAsync("GetCountryRegionCodeList", new object[] {
                        criteria,
                        context}, this.GetCountryRegionCodeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the callback is posted. It does not examine Error or Cancelled; every outcome
        /// is forwarded unchanged to the public event.
        /// </summary>
        private void OnGetCountryRegionCodeListOperationCompleted(object arg) {
            // With no subscriber, the results and any error are dropped here, because nothing else
            // holds on to them.
            if ((this.GetCountryRegionCodeListCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs, so the argument is cast straight
                // to that type to read Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied into the operation-specific args type, and the proxy
                // itself is passed as sender.
                this.GetCountryRegionCodeListCompleted(this, new GetCountryRegionCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal mapping as above, with this operation's own SOAPAction. Only the
        /// operation name, the argument types and the result type differ from
        /// GetCountryRegionCodeList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountFormatList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountFormat[] GetGLAccountFormatList(GLAccountFormatCriteria criteria, Context context) {
            // For example, calling GetGLAccountFormatList(criteria, ctx) sends a
            // GetGLAccountFormatList wrapper holding criteria and then context, and the single
            // return value comes back in results[0].
            object[] results = this.Invoke("GetGLAccountFormatList", new object[] {
                        criteria,
                        context});
            // Only element zero is read because the operation has no out or ref parameters, so the
            // reply array holds just the return value.
            return ((GLAccountFormat[])(results[0]));
        }
        
        /// <summary>
        /// Passing a null userState leaves handlers nothing to tell overlapping
        /// GetGLAccountFormatList calls apart.
        /// </summary>
        public void GetGLAccountFormatListAsync(GLAccountFormatCriteria criteria, Context context) {
            this.GetGLAccountFormatListAsync(criteria, context, null);
        }
        
        public void GetGLAccountFormatListAsync(GLAccountFormatCriteria criteria, Context context, object userState) {
            // The null check is the only guard, and the field is never reset here, so the delegate
            // lives as long as the proxy.
            if ((this.GetGLAccountFormatListOperationCompleted == null)) {
                this.GetGLAccountFormatListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountFormatListOperationCompleted);
            }
            // Returns before any network work completes. Problems such as an unreachable endpoint
            // show up later in the completed args' Error rather than as an exception at this
            // point.
            this.InvokeAsync("GetGLAccountFormatList", new object[] {
                        criteria,
                        context}, this.GetGLAccountFormatListOperationCompleted, userState);
        }
        
        private void OnGetGLAccountFormatListOperationCompleted(object arg) {
            // Checking for subscribers first avoids creating an args object that no one would
            // receive.
            if ((this.GetGLAccountFormatListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object is built from the raw completion values and handed to
                // every attached handler in one delegate call.
                this.GetGLAccountFormatListCompleted(this, new GetGLAccountFormatListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Key-based lookup. It takes a key object instead of criteria and returns a single record
        /// rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentCardTypeByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentCardType GetPaymentCardTypeByKey(PaymentCardTypeKey key, Context context) {
            // The key is serialized first and the context second, matching the parameter order the
            // service expects for this operation.
            object[] results = this.Invoke("GetPaymentCardTypeByKey", new object[] {
                        key,
                        context});
            // Element zero holds one PaymentCardType. If the reply carries no record, the cast
            // yields null rather than throwing.
            return ((PaymentCardType)(results[0]));
        }
        
        public void GetPaymentCardTypeByKeyAsync(PaymentCardTypeKey key, Context context) {
            // Starts the lookup with a null userState. The outcome arrives only through
            // GetPaymentCardTypeByKeyCompleted.
            this.GetPaymentCardTypeByKeyAsync(key, context, null);
        }
        
        public void GetPaymentCardTypeByKeyAsync(PaymentCardTypeKey key, Context context, object userState) {
            // The callback is created once per proxy and then shared by every later
            // GetPaymentCardTypeByKey call.
            if ((this.GetPaymentCardTypeByKeyOperationCompleted == null)) {
                this.GetPaymentCardTypeByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentCardTypeByKeyOperationCompleted);
            }
            // The key and context are sent exactly as in the blocking version. This method returns
            // before the reply is read.
            this.InvokeAsync("GetPaymentCardTypeByKey", new object[] {
                        key,
                        context}, this.GetPaymentCardTypeByKeyOperationCompleted, userState);
        }
        
        private void OnGetPaymentCardTypeByKeyOperationCompleted(object arg) {
            // Without a handler attached, the looked-up record or the error from this call is
            // discarded.
            if ((this.GetPaymentCardTypeByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is the sender, and the typed args wrap the raw results, error,
                // cancellation flag and userState.
                this.GetPaymentCardTypeByKeyCompleted(this, new GetPaymentCardTypeByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Criteria-based list query for payment card types, mapped the same way as the other list
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentCardTypeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentCardType[] GetPaymentCardTypeList(PaymentCardTypeCriteria criteria, Context context) {
            // The criteria object travels first and the context second. The whole array is
            // serialized into the GetPaymentCardTypeList wrapper element.
            object[] results = this.Invoke("GetPaymentCardTypeList", new object[] {
                        criteria,
                        context});
            // The reference cast passes a null result through unchanged, so callers should allow
            // for null as well as an empty array.
            return ((PaymentCardType[])(results[0]));
        }
        
        public void GetPaymentCardTypeListAsync(PaymentCardTypeCriteria criteria, Context context) {
            this.GetPaymentCardTypeListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// The userState given here comes back unchanged in GetPaymentCardTypeListCompleted, which
        /// lets several concurrent list queries on one proxy be told apart.
        /// </summary>
        public void GetPaymentCardTypeListAsync(PaymentCardTypeCriteria criteria, Context context, object userState) {
            if ((this.GetPaymentCardTypeListOperationCompleted == null)) {
                this.GetPaymentCardTypeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentCardTypeListOperationCompleted);
            }
            // Non-blocking send; the completion is delivered later through the cached callback.
            this.InvokeAsync("GetPaymentCardTypeList", new object[] {
                        criteria,
                        context}, this.GetPaymentCardTypeListOperationCompleted, userState);
        }
        
        private void OnGetPaymentCardTypeListOperationCompleted(object arg) {
            // Results are forwarded only when someone is listening; otherwise the completed query
            // has no effect.
            if ((this.GetPaymentCardTypeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaymentCardTypeListCompleted(this, new GetPaymentCardTypeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Key-based lookup of payment terms, returning one record rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentTermsByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentTerms GetPaymentTermsByKey(PaymentTermsKey key, Context context) {
            // Blocks until the service replies. A fault for this key is raised here as an
            // exception instead of coming back as a null record.
            object[] results = this.Invoke("GetPaymentTermsByKey", new object[] {
                        key,
                        context});
            // The first reply element is cast to PaymentTerms; a null element stays null.
            return ((PaymentTerms)(results[0]));
        }
        
        public void GetPaymentTermsByKeyAsync(PaymentTermsKey key, Context context) {
            this.GetPaymentTermsByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Asynchronous form of the lookup. The method returns immediately, and the record or error
        /// arrives in GetPaymentTermsByKeyCompleted.
        /// </summary>
        public void GetPaymentTermsByKeyAsync(PaymentTermsKey key, Context context, object userState) {
            // The delegate is created lazily on first use and reused for every later call on this
            // proxy.
            if ((this.GetPaymentTermsByKeyOperationCompleted == null)) {
                this.GetPaymentTermsByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentTermsByKeyOperationCompleted);
            }
            // InvokeAsync receives the cached callback and the caller's userState. Both are handed
            // back at completion.
            this.InvokeAsync("GetPaymentTermsByKey", new object[] {
                        key,
                        context}, this.GetPaymentTermsByKeyOperationCompleted, userState);
        }
        
        private void OnGetPaymentTermsByKeyOperationCompleted(object arg) {
            // Skips raising the event, and with it the result, when no handler is attached.
            if ((this.GetPaymentTermsByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed completion args from the raw invoke values and raises the event
                // with the proxy as sender.
                this.GetPaymentTermsByKeyCompleted(this, new GetPaymentTermsByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List query for payment terms, using the same wrapped document/literal mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPaymentTermsList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentTerms[] GetPaymentTermsList(PaymentTermsCriteria criteria, Context context) {
            // Criteria first and context second. The positions must match this method's parameters
            // because the arguments are mapped by position.
            object[] results = this.Invoke("GetPaymentTermsList", new object[] {
                        criteria,
                        context});
            // The returned array comes from element zero; a null element stays null.
            return ((PaymentTerms[])(results[0]));
        }
        
        public void GetPaymentTermsListAsync(PaymentTermsCriteria criteria, Context context) {
            this.GetPaymentTermsListAsync(criteria, context, null);
        }
        
        /// <summary>
        /// Starts the query and returns at once. userState is echoed back so the caller can match
        /// the result to this call.
        /// </summary>
        public void GetPaymentTermsListAsync(PaymentTermsCriteria criteria, Context context, object userState) {
            // The callback field is filled on the first call only, so this branch runs once per
            // proxy.
            if ((this.GetPaymentTermsListOperationCompleted == null)) {
                this.GetPaymentTermsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentTermsListOperationCompleted);
            }
            // The request is queued through InvokeAsync, and the cached callback reports
            // completion.
            this.InvokeAsync("GetPaymentTermsList", new object[] {
                        criteria,
                        context}, this.GetPaymentTermsListOperationCompleted, userState);
        }
        
        private void OnGetPaymentTermsListOperationCompleted(object arg) {
            // No subscriber means the finished list and any error are silently dropped.
            if ((this.GetPaymentTermsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetPaymentTermsListCompleted with typed args carrying results, error,
                // cancellation flag and userState.
                this.GetPaymentTermsListCompleted(this, new GetPaymentTermsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Key-based lookup of one salesperson, with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Salesperson GetSalespersonByKey(SalespersonKey key, Context context) {
            // Blocks while the salesperson key and context are sent. A service fault is thrown
            // from here.
            object[] results = this.Invoke("GetSalespersonByKey", new object[] {
                        key,
                        context});
            // Element zero is cast to Salesperson; a null reply element yields null.
            return ((Salesperson)(results[0]));
        }
        
        public void GetSalespersonByKeyAsync(SalespersonKey key, Context context) {
            this.GetSalespersonByKeyAsync(key, context, null);
        }
        
        /// <summary>
        /// Non-blocking lookup. The outcome is delivered only through GetSalespersonByKeyCompleted,
        /// carrying the given userState.
        /// </summary>
        public void GetSalespersonByKeyAsync(SalespersonKey key, Context context, object userState) {
            // Creates the callback on first use so repeated lookups share one delegate.
            if ((this.GetSalespersonByKeyOperationCompleted == null)) {
                this.GetSalespersonByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSalespersonByKeyOperationCompleted);
            }
            // Same positional arguments as the blocking lookup, sent asynchronously with the
            // cached callback.
            this.InvokeAsync("GetSalespersonByKey", new object[] {
                        key,
                        context}, this.GetSalespersonByKeyOperationCompleted, userState);
        }
        
        private void OnGetSalespersonByKeyOperationCompleted(object arg) {
            // Results are forwarded only when at least one handler is attached.
            if ((this.GetSalespersonByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion values in the typed args and raises the event with the
                // proxy as sender.
                this.GetSalespersonByKeyCompleted(this, new GetSalespersonByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// List query for salespeople. It returns summary records rather than full Salesperson
        /// objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetSalespersonList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SalespersonSummary[] GetSalespersonList(SalespersonCriteria criteria, Context context) {
            // The criteria and context are serialized in parameter order, and Invoke blocks until
            // the array of summaries is returned.
            object[] results = this.Invoke("GetSalespersonList", new object[] {
                        criteria,
                        context});
            // The reply's first element is cast to SalespersonSummary[]; a null element passes
            // through as null.
            return ((SalespersonSummary[])(results[0]));
        }
        
        public void GetSalespersonListAsync(SalespersonCriteria criteria, Context context) {
            // Forwards to the three-argument overload with a null userState. As with every
            // operation here, the result reaches the caller only through the operation's Completed
            // event.
            this.GetSalespersonListAsync(criteria, context, null);
        }
    }
}
