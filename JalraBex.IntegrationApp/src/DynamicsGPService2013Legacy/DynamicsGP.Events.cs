// Members of DynamicsGP that no shipped file declares (events, callback fields, async
// plumbing, the constructor and lost operations the program calls), with the event
// delegates and argument classes, written in the style of the generated files beside it.
namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Holds no logic in the code shown here; it is only declared alongside the other
        /// per-instance state of the client.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        /// <summary>
        /// Decides whether a service URL points at a local listener: it answers true only for a URL
        /// whose host is localhost, in any letter case, and whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null or empty input returns false before any parsing, because the Uri constructor
            // throws on both a null reference and an empty string.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Any string that is not a well-formed absolute URI still throws UriFormatException
            // here, so the caller gets an exception rather than false. For example, "services/gp"
            // throws, while "" has already returned false above.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Vendor GetVendorByKey(VendorKey key, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            // Sends a blocking SOAP call whose operation name must match the SoapDocumentMethod
            // action above. Invoke serializes the array in order, key then Context, as children of
            // a wrapper element in the request namespace. A null Context is written as a nil
            // element because its XmlElement attribute sets IsNullable. Transport errors surface
            // as exceptions from Invoke, and SOAP faults as SoapException.
            object[] results = this.Invoke("GetVendorByKey", new object[] {
                        key,
                        Context});
            // The first entry of the deserialized response is the return value; a null slot yields
            // null, and a slot of any other type throws InvalidCastException.
            return ((Vendor)(results[0]));
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreatePayablesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePayablesInvoice(PayablesInvoice payablesInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            // Blocking call with three arguments serialized in this order: invoice, Context,
            // policy. The returned array is discarded because the operation has no result. Success
            // is signalled only by the absence of an exception, so callers must catch the
            // exceptions Invoke throws to detect a failed create.
            this.Invoke("CreatePayablesInvoice", new object[] {
                        payablesInvoice,
                        Context,
                        policy});
        }
        /// <summary>
        /// Starts GetProjectContractByKey without blocking. The caller learns the outcome only
        /// through the GetProjectContractByKeyCompleted event, whose args carry back the same
        /// userState so that overlapping requests can be told apart.
        /// </summary>
        public void GetProjectContractByKeyAsync(ProjectContractKey key, Context context, object userState) {
            // The callback delegate is built lazily on the first asynchronous call and kept in a
            // field. Every later call on this instance reuses that one delegate rather than
            // allocating a new one.
            if ((this.GetProjectContractByKeyOperationCompleted == null)) {
                this.GetProjectContractByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectContractByKeyOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, it calls the
            // stored callback with an InvokeCompletedEventArgs, which
            // OnGetProjectContractByKeyOperationCompleted turns into the typed event args.
            this.InvokeAsync("GetProjectContractByKey", new object[] {
                        key,
                        context}, this.GetProjectContractByKeyOperationCompleted, userState);
        }
        /// <summary>
        /// Asynchronous counterpart for fetching the service-repair summary list by criteria. Its
        /// results reach subscribers through GetReceivablesServiceRepairListCompleted, never
        /// through a return value.
        /// </summary>
        public void GetReceivablesServiceRepairListAsync(ReceivablesServiceRepairCriteria criteria, Context context, object userState) {
            // Same lazy, once-per-instance creation as the contract lookup above. The field stays
            // null until the first call to this method.
            if ((this.GetReceivablesServiceRepairListOperationCompleted == null)) {
                this.GetReceivablesServiceRepairListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesServiceRepairListOperationCompleted);
            }
            // Arguments go out as criteria, then context. userState is carried unchanged to the
            // completion args so a handler can match the reply to its request.
            this.InvokeAsync("GetReceivablesServiceRepairList", new object[] {
                        criteria,
                        context}, this.GetReceivablesServiceRepairListOperationCompleted, userState);
        }
        /// <summary>
        /// One SendOrPostCallback slot per asynchronous operation, named after the operation it
        /// serves. Each stays null until the matching Async method first runs, as the two Async
        /// methods above show for their own slots.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateApplicantOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantEducationOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantInterviewOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantReferenceOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantSkillOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantTestOperationCompleted;
        private System.Threading.SendOrPostCallback CreateApplicantWorkHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback CreateBackOfficeRoleAssignmentOperationCompleted;
        private System.Threading.SendOrPostCallback CreateBusinessObjectUserAssignmentOperationCompleted;
        /// <summary>
        /// Slots for the remaining create operations; each is filled lazily by its own Async
        /// method, in the same way as the slots above.
        /// </summary>
        private System.Threading.SendOrPostCallback CreateCashReceiptOperationCompleted;
        private System.Threading.SendOrPostCallback CreateEmployeeAddressOperationCompleted;
        private System.Threading.SendOrPostCallback CreateEmployeePayCodeOperationCompleted;
        private System.Threading.SendOrPostCallback CreateFeeOperationCompleted;
        private System.Threading.SendOrPostCallback CreateGLFixedAllocationAccountOperationCompleted;
        private System.Threading.SendOrPostCallback CreateGLPostingAccountOperationCompleted;
        private System.Threading.SendOrPostCallback CreateGLTransactionOperationCompleted;
        private System.Threading.SendOrPostCallback CreateGLUnitAccountOperationCompleted;
        private System.Threading.SendOrPostCallback CreateGLVariableAllocationAccountOperationCompleted;
        private System.Threading.SendOrPostCallback CreateHRRequisitionOperationCompleted;
        private System.Threading.SendOrPostCallback CreateInventoryAdjustmentOperationCompleted;
        private System.Threading.SendOrPostCallback CreateInventoryTransferOperationCompleted;
        private System.Threading.SendOrPostCallback CreateInventoryVarianceOperationCompleted;
        private System.Threading.SendOrPostCallback CreateItemCurrencyOperationCompleted;
        private System.Threading.SendOrPostCallback CreateItemVendorOperationCompleted;
        private System.Threading.SendOrPostCallback CreateItemWarehouseOperationCompleted;
        private System.Threading.SendOrPostCallback CreateKitOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePayablesCreditMemoOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePayablesMiscellaneousChargeOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePayablesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePolicyOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePricingOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePurchaseInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePurchaseOrderOperationCompleted;
        private System.Threading.SendOrPostCallback CreatePurchaseReceiptOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesCreditMemoOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesDebitMemoOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesFinanceChargeOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesServiceRepairOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReceivablesWarrantyOperationCompleted;
        private System.Threading.SendOrPostCallback CreateReturnMaterialAuthorizationOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesBackorderOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesFulfillmentOrderOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesItemOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesOrderOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesProcessHoldSetupOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesQuoteOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSalesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback CreateServiceOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSkillOperationCompleted;
        private System.Threading.SendOrPostCallback CreateSkillSetOperationCompleted;
        private System.Threading.SendOrPostCallback CreateWarehouseOperationCompleted;
        /// <summary>
        /// Callback slots for the delete operations begin here. They are kept separate from the
        /// create slots so that each operation's completion is routed to its own handler.
        /// </summary>
        private System.Threading.SendOrPostCallback DeleteAllLoggedExceptionDataOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantApplicationOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantEducationOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantInterviewOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantReferenceOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantTestOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteApplicantWorkHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteBusinessObjectUserAssignmentOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteEmployeeAddressOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteLoggedExceptionDataByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback DeletePolicyOperationCompleted;
        private System.Threading.SendOrPostCallback DeletePurchaseOrderOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesBackorderOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesFulfillmentOrderOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesOrderOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesQuoteOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSalesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSkillOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteSkillSetOperationCompleted;
        /// <summary>
        /// Slot for the discontinue operation; it sits between the delete and get groups in
        /// alphabetical order.
        /// </summary>
        private System.Threading.SendOrPostCallback DiscontinueSalesItemOperationCompleted;
        /// <summary>
        /// Callback slots for the read operations begin here, covering both by-key lookups and list
        /// queries.
        /// </summary>
        private System.Threading.SendOrPostCallback GetApplicantApplicationByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantApplicationListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantEducationByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantEducationListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantInterviewByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantInterviewListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantReferenceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantReferenceListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantSkillByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantSkillListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantTestByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantTestListOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantWorkHistoryByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetApplicantWorkHistoryListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackOfficeRoleAssignmentListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackOfficeRoleByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetBackOfficeRoleListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBankByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetBankListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBatchByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetBatchListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBusinessObjectSummaryListOperationCompleted;
        private System.Threading.SendOrPostCallback GetBusinessObjectUserAssignmentListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCashReceiptByKeyOperationCompleted;
        /// <summary>
        /// Slots for the changed-key list queries; their completion args return Changed…Key objects
        /// rather than full entities.
        /// </summary>
        private System.Threading.SendOrPostCallback GetChangedCurrencyKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedCustomerAddressKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedCustomerKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedItemKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedPriceLevelKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedPricingKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedSalespersonKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetChangedUofMScheduleKeyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyAddressByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyAddressListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompletePolicyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCorporateAccountByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCountryRegionCodeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCountryRegionCodeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyAccessByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyAccessListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyPostingAccountByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrencyPostingAccountListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerAddressByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerAddressListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerListOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerReceivablesSummaryByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetDynamicsOnlineConfigurationByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetDynamicsOnlineConfigurationListOperationCompleted;
        private System.Threading.SendOrPostCallback GetEmployeeAddressListOperationCompleted;
        private System.Threading.SendOrPostCallback GetEmployeePayCodeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetEmployeePayCodeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetFeeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetGLAccountCategoryListOperationCompleted;
        private System.Threading.SendOrPostCallback GetGLAccountFormatListOperationCompleted;
        private System.Threading.SendOrPostCallback GetGLTransactionListOperationCompleted;
        private System.Threading.SendOrPostCallback GetHRRequisitionByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetHRRequisitionListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoriedItemByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryAdjustmentByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryAdjustmentListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryTransferByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryTransferListOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryVarianceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetInventoryVarianceListOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemClassListOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemCurrencyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemCurrencyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemVendorByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemWarehouseByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetItemWarehouseListOperationCompleted;
        private System.Threading.SendOrPostCallback GetLoggedExceptionDataByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetLoggedExceptionDataListOperationCompleted;
        private System.Threading.SendOrPostCallback GetLoggedValidationResultByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetManufacturingOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetManufacturingOrderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetMulticurrencySetupByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetMulticurrencySetupListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesCreditMemoByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesCreditMemoListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesDocumentListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesFinanceChargeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesFinanceChargeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesInvoiceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesInvoiceListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesMiscellaneousChargeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesMiscellaneousChargeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesReturnByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPayablesReturnListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentCardTypeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentCardTypeListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentTermsByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentTermsListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPlannedOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPlannedOrderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPolicyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPolicyByOperationOperationCompleted;
        private System.Threading.SendOrPostCallback GetPolicyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPolicyListByRoleKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPolicyRolesOperationCompleted;
        private System.Threading.SendOrPostCallback GetPostedPayablesVendorPaymentsByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPriceLevelByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPriceLevelListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPricingByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectBudgetByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectBudgetListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectChangeOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectChangeOrderListOperationCompleted;
        /// <summary>
        /// Filled on the first call to GetProjectContractByKeyAsync and handed to InvokeAsync on
        /// every call after that.
        /// </summary>
        private System.Threading.SendOrPostCallback GetProjectContractByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectContractListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectEmployeeExpenseListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectMiscellaneousLogByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectMiscellaneousLogListOperationCompleted;
        private System.Threading.SendOrPostCallback GetProjectTimesheetListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseInvoiceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseInvoiceListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseOrderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseReceiptByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetPurchaseReceiptListOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesCreditMemoByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesDebitMemoByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesDebitMemoListOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesDocumentListOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesFinanceChargeByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesInvoiceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesInvoiceListOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesReturnByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesServiceRepairByKeyOperationCompleted;
        /// <summary>
        /// Filled on the first call to GetReceivablesServiceRepairListAsync, and then reused for
        /// each later request.
        /// </summary>
        private System.Threading.SendOrPostCallback GetReceivablesServiceRepairListOperationCompleted;
        private System.Threading.SendOrPostCallback GetReceivablesWarrantyByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReturnMaterialAuthorizationByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetReturnMaterialAuthorizationListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesBackorderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesFulfillmentOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesInvoiceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesProcessHoldSetupByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesProcessHoldSetupListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesQuoteByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesQuoteListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesReturnByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesTerritoryByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalesTerritoryListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalespersonByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalespersonCommissionsByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalespersonCommissionsListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSalespersonListOperationCompleted;
        private System.Threading.SendOrPostCallback GetServiceByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetServiceCallByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetServiceCallListOperationCompleted;
        private System.Threading.SendOrPostCallback GetShippingMethodByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetShippingMethodListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSkillByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSkillListOperationCompleted;
        private System.Threading.SendOrPostCallback GetSkillSetByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetSkillSetListOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxDetailByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxDetailListOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxScheduleByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxScheduleDetailByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxScheduleDetailListOperationCompleted;
        private System.Threading.SendOrPostCallback GetTaxScheduleListOperationCompleted;
        private System.Threading.SendOrPostCallback GetUofMScheduleByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetUserAssignableBusinessObjectListOperationCompleted;
        private System.Threading.SendOrPostCallback GetVendorManufacturingOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetVendorManufacturingOrderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetVendorPlannedOrderByKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetVendorPlannedOrderListOperationCompleted;
        private System.Threading.SendOrPostCallback GetWSEnabledCompanyForUserListOperationCompleted;
        private System.Threading.SendOrPostCallback GetWSEnabledCompanyListOperationCompleted;
        private System.Threading.SendOrPostCallback GetWarehouseByKeyOperationCompleted;
        /// <summary>
        /// Callback slots for the update operations begin here.
        /// </summary>
        private System.Threading.SendOrPostCallback UpdateApplicantOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateApplicantEducationOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateApplicantInterviewOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateApplicantReferenceOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateApplicantTestOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateApplicantWorkHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateEmployeeAddressOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateEmployeePayCodeOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateHRRequisitionOperationCompleted;
        private System.Threading.SendOrPostCallback UpdatePolicyOperationCompleted;
        private System.Threading.SendOrPostCallback UpdatePurchaseOrderOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateReturnMaterialAuthorizationOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesBackorderOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesFulfillmentOrderOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesOrderOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesProcessHoldSetupOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesQuoteOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSalesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateServiceCallOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSkillOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateSkillSetOperationCompleted;
        /// <summary>
        /// Callback slots for the void operations begin here; they are the last group.
        /// </summary>
        private System.Threading.SendOrPostCallback VoidCashReceiptOperationCompleted;
        private System.Threading.SendOrPostCallback VoidPurchaseOrderOperationCompleted;
        private System.Threading.SendOrPostCallback VoidReceivablesCreditMemoOperationCompleted;
        private System.Threading.SendOrPostCallback VoidReceivablesReturnOperationCompleted;
        private System.Threading.SendOrPostCallback VoidSalesBackorderOperationCompleted;
        private System.Threading.SendOrPostCallback VoidSalesInvoiceOperationCompleted;
        private System.Threading.SendOrPostCallback VoidSalesOrderOperationCompleted;
        private System.Threading.SendOrPostCallback VoidSalesQuoteOperationCompleted;
        private System.Threading.SendOrPostCallback VoidSalesReturnOperationCompleted;
        /// <summary>
        /// Bridge for an operation that returns nothing. It builds a plain AsyncCompletedEventArgs
        /// from the error, cancel flag and user state, so subscribers get no Result property to
        /// read.
        /// </summary>
        private void OnCreateApplicantSkillOperationCompleted(object arg) {
            // When nobody has subscribed, the completion is dropped silently and no args object is
            // created.
            if ((this.CreateApplicantSkillCompleted != null)) {
                // The posted state is expected to be the InvokeCompletedEventArgs that the SOAP
                // base class produces; any other type throws InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers run on the thread to which the base class posted the completion,
                // with this client instance as the sender.
                this.CreateApplicantSkillCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Turns the raw completion of GetProjectContractByKey into typed args. The results array
        /// is passed through, so Result can later cast element 0 to ProjectContract.
        /// </summary>
        private void OnGetProjectContractByKeyOperationCompleted(object arg) {
            // Skips building the typed args when the event has no handlers.
            if ((this.GetProjectContractByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState come over unchanged. Reading Result on the new
                // args rethrows a stored Error instead of returning data.
                this.GetProjectContractByKeyCompleted(this, new GetProjectContractByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Completion bridge for the service-repair list query. It wraps the raw results in
        /// GetReceivablesServiceRepairListCompletedEventArgs so that Result yields a
        /// ReceivablesServiceRepairSummary.
        /// </summary>
        private void OnGetReceivablesServiceRepairListOperationCompleted(object arg) {
            // No subscriber means no allocation and no callback.
            if ((this.GetReceivablesServiceRepairListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed over by reference; the args class stores it without
                // copying.
                this.GetReceivablesServiceRepairListCompleted(this, new GetReceivablesServiceRepairListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Completion bridge for the commissions lookup. It produces args whose Result casts the
        /// first response element to SalespersonCommissions.
        /// </summary>
        private void OnGetSalespersonCommissionsByKeyOperationCompleted(object arg) {
            // Returns without doing anything when the event has no handlers attached.
            if ((this.GetSalespersonCommissionsByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces of state are forwarded, so a handler can check e.Error and
                // e.Cancelled before it touches e.Result.
                this.GetSalespersonCommissionsByKeyCompleted(this, new GetSalespersonCommissionsByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    /// <summary>
    /// Handler signatures for create operations that return no data. They take the base
    /// AsyncCompletedEventArgs, so success is shown only by Error being null and Cancelled being
    /// false.
    /// </summary>
    public delegate void CreateApplicantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantEducationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantReferenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantSkillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateApplicantWorkHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateBackOfficeRoleAssignmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateBusinessObjectUserAssignmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateCashReceiptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Create handlers for corporate accounts, customers and customer addresses share the same
    /// data-free shape; there is no result to read.
    /// </summary>
    public delegate void CreateCorporateAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateCustomerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateCustomerAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Employee creation reports completion the same way. A handler should read e.Error, because no
    /// Result property exists.
    /// </summary>
    public delegate void CreateEmployeeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateEmployeeAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateEmployeePayCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateFeeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateGLFixedAllocationAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateGLPostingAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateGLTransactionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateGLUnitAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateGLVariableAllocationAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateHRRequisitionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateInventoryAdjustmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateInventoryTransferCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateInventoryVarianceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateItemCurrencyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateItemVendorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateItemWarehouseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateKitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Payables document creation handlers begin here; each reports only error, cancel and user
    /// state.
    /// </summary>
    public delegate void CreatePayablesCreditMemoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePayablesFinanceChargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePayablesInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePayablesMiscellaneousChargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePayablesReturnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePricingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Purchase document creation handlers. The sender is the client instance that issued the call.
    /// </summary>
    public delegate void CreatePurchaseInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePurchaseOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreatePurchaseReceiptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Receivables document creation handlers; each signals completion only.
    /// </summary>
    public delegate void CreateReceivablesCreditMemoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesDebitMemoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesFinanceChargeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesReturnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesServiceRepairCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReceivablesWarrantyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateReturnMaterialAuthorizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Sales document creation handlers, which carry no returned entity.
    /// </summary>
    public delegate void CreateSalesBackorderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesFulfillmentOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesProcessHoldSetupCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesQuoteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSalesReturnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Service-related creation handlers, using the same base args.
    /// </summary>
    public delegate void CreateServiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateServiceCallCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateServiceEquipmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateServiceQuoteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSkillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSkillSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Vendor and vendor-address creation handlers; completion only.
    /// </summary>
    public delegate void CreateVendorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateVendorAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateWarehouseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Delete operation handlers begin here. A delete returns nothing, so the base args are enough.
    /// </summary>
    public delegate void DeleteAllLoggedExceptionDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantApplicationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantEducationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantReferenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantSkillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteApplicantWorkHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteBusinessObjectUserAssignmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Customer and customer-address delete handlers; check e.Error to see whether the delete
    /// failed.
    /// </summary>
    public delegate void DeleteCustomerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCustomerAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteEmployeeAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteLoggedExceptionDataByKeyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeletePolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeletePurchaseOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesBackorderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesFulfillmentOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesQuoteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSalesReturnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSkillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSkillSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteVendorAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for discontinuing a sales item. It has the same data-free signature as the deletes
    /// before it.
    /// </summary>
    public delegate void DiscontinueSalesItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for the applicant-application lookup. Its args type, declared next, adds a typed
    /// Result on top of the base completion state.
    /// </summary>
    public delegate void GetApplicantApplicationByKeyCompletedEventHandler(object sender, GetApplicantApplicationByKeyCompletedEventArgs e);
    public partial class GetApplicantApplicationByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw deserialized response, stored exactly as received. Element 0 holds the return value.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args; subscribers receive them
        /// already populated. The base class stores the exception, the cancel flag and the user
        /// state.
        /// </summary>
        internal GetApplicantApplicationByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the reference as-is; later changes to the same array would be visible through
            // Result.
            this.results = results;
        }
        /// <summary>
        /// Typed view of the reply. It is valid only when the call succeeded and was not cancelled.
        /// </summary>
        public ApplicantApplication Result {
            get {
                // Throws TargetInvocationException wrapping Error when the call failed, or
                // InvalidOperationException when it was cancelled. For example, a timeout stored
                // as a WebException surfaces here as TargetInvocationException with that
                // WebException as InnerException.
                this.RaiseExceptionIfNecessary();
                // Reached only on success. A null slot returns null, and a mismatched type throws
                // InvalidCastException.
                return ((ApplicantApplication)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion of the applicant-application list query. Result casts element 0 to one
    /// ApplicantApplicationSummary rather than to an array.
    /// </summary>
    public delegate void GetApplicantApplicationListCompletedEventHandler(object sender, GetApplicantApplicationListCompletedEventArgs e);
    public partial class GetApplicantApplicationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantApplicationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantApplicationSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantApplicationSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion of an applicant lookup by key. Result yields the Applicant from slot 0 after the
    /// error and cancel checks pass.
    /// </summary>
    public delegate void GetApplicantByKeyCompletedEventHandler(object sender, GetApplicantByKeyCompletedEventArgs e);
    public partial class GetApplicantByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Applicant Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Applicant)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Applicant-education lookup completion. Reading Result when e.Error is set throws, so test
    /// Error first.
    /// </summary>
    public delegate void GetApplicantEducationByKeyCompletedEventHandler(object sender, GetApplicantEducationByKeyCompletedEventArgs e);
    public partial class GetApplicantEducationByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantEducationByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantEducation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantEducation)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Education list completion. Result casts slot 0 to a single ApplicantEducation, the same type
    /// the by-key lookup returns.
    /// </summary>
    public delegate void GetApplicantEducationListCompletedEventHandler(object sender, GetApplicantEducationListCompletedEventArgs e);
    public partial class GetApplicantEducationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantEducationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantEducation Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantEducation)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Interview lookup completion. Result returns ApplicantInterview, or rethrows the stored
    /// failure wrapped in TargetInvocationException.
    /// </summary>
    public delegate void GetApplicantInterviewByKeyCompletedEventHandler(object sender, GetApplicantInterviewByKeyCompletedEventArgs e);
    public partial class GetApplicantInterviewByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantInterviewByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantInterview Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantInterview)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Interview list completion. Result gives one ApplicantInterviewSummary taken from the
    /// response array.
    /// </summary>
    public delegate void GetApplicantInterviewListCompletedEventHandler(object sender, GetApplicantInterviewListCompletedEventArgs e);
    public partial class GetApplicantInterviewListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantInterviewListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantInterviewSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantInterviewSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Applicant list completion. Result is an ApplicantSummary; a cancelled call makes Result
    /// throw InvalidOperationException.
    /// </summary>
    public delegate void GetApplicantListCompletedEventHandler(object sender, GetApplicantListCompletedEventArgs e);
    public partial class GetApplicantListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Reference lookup completion. Result casts element 0 to ApplicantReference after the
    /// base-class checks.
    /// </summary>
    public delegate void GetApplicantReferenceByKeyCompletedEventHandler(object sender, GetApplicantReferenceByKeyCompletedEventArgs e);
    public partial class GetApplicantReferenceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantReferenceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantReference Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantReference)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Reference list completion. Result yields an ApplicantReferenceSummary from the stored
    /// results.
    /// </summary>
    public delegate void GetApplicantReferenceListCompletedEventHandler(object sender, GetApplicantReferenceListCompletedEventArgs e);
    public partial class GetApplicantReferenceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantReferenceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantReferenceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantReferenceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Applicant-skill lookup completion. Result is ApplicantSkill, read from index 0 of the
    /// response.
    /// </summary>
    public delegate void GetApplicantSkillByKeyCompletedEventHandler(object sender, GetApplicantSkillByKeyCompletedEventArgs e);
    public partial class GetApplicantSkillByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantSkillByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantSkill Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantSkill)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Skill list completion. Result casts to a single ApplicantSkill, the same type as the by-key
    /// variant.
    /// </summary>
    public delegate void GetApplicantSkillListCompletedEventHandler(object sender, GetApplicantSkillListCompletedEventArgs e);
    public partial class GetApplicantSkillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantSkillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantSkill Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantSkill)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Applicant-test lookup completion. Result rethrows the call's error before attempting the
    /// cast to ApplicantTest.
    /// </summary>
    public delegate void GetApplicantTestByKeyCompletedEventHandler(object sender, GetApplicantTestByKeyCompletedEventArgs e);
    public partial class GetApplicantTestByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantTestByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantTest Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantTest)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Test list completion. Result returns one ApplicantTest from slot 0.
    /// </summary>
    public delegate void GetApplicantTestListCompletedEventHandler(object sender, GetApplicantTestListCompletedEventArgs e);
    public partial class GetApplicantTestListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantTestListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantTest Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantTest)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Work-history lookup completion. Result casts to ApplicantWorkHistory once the call is known
    /// to have succeeded.
    /// </summary>
    public delegate void GetApplicantWorkHistoryByKeyCompletedEventHandler(object sender, GetApplicantWorkHistoryByKeyCompletedEventArgs e);
    public partial class GetApplicantWorkHistoryByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantWorkHistoryByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantWorkHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantWorkHistory)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Work-history list completion. Result gives a single ApplicantWorkHistory, not a collection.
    /// </summary>
    public delegate void GetApplicantWorkHistoryListCompletedEventHandler(object sender, GetApplicantWorkHistoryListCompletedEventArgs e);
    public partial class GetApplicantWorkHistoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetApplicantWorkHistoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ApplicantWorkHistory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ApplicantWorkHistory)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Role-assignment list completion. Result casts element 0 to BackOfficeRoleAssignment.
    /// </summary>
    public delegate void GetBackOfficeRoleAssignmentListCompletedEventHandler(object sender, GetBackOfficeRoleAssignmentListCompletedEventArgs e);
    public partial class GetBackOfficeRoleAssignmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBackOfficeRoleAssignmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BackOfficeRoleAssignment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackOfficeRoleAssignment)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Back-office role lookup completion. Result is a BackOfficeRole, or an exception if the call
    /// failed or was cancelled.
    /// </summary>
    public delegate void GetBackOfficeRoleByKeyCompletedEventHandler(object sender, GetBackOfficeRoleByKeyCompletedEventArgs e);
    public partial class GetBackOfficeRoleByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBackOfficeRoleByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BackOfficeRole Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackOfficeRole)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Role list completion. Result yields one BackOfficeRole, the same type as the by-key args
    /// above.
    /// </summary>
    public delegate void GetBackOfficeRoleListCompletedEventHandler(object sender, GetBackOfficeRoleListCompletedEventArgs e);
    public partial class GetBackOfficeRoleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBackOfficeRoleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BackOfficeRole Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BackOfficeRole)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Bank lookup completion. Result casts slot 0 to Bank; a null slot on success comes back as
    /// null.
    /// </summary>
    public delegate void GetBankByKeyCompletedEventHandler(object sender, GetBankByKeyCompletedEventArgs e);
    public partial class GetBankByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBankByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Bank Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Bank)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Bank list completion. Result returns a single Bank object from the response.
    /// </summary>
    public delegate void GetBankListCompletedEventHandler(object sender, GetBankListCompletedEventArgs e);
    public partial class GetBankListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBankListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Bank Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Bank)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Batch lookup completion. Result is the Batch at index 0, guarded by
    /// RaiseExceptionIfNecessary.
    /// </summary>
    public delegate void GetBatchByKeyCompletedEventHandler(object sender, GetBatchByKeyCompletedEventArgs e);
    public partial class GetBatchByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBatchByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Batch Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Batch)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Batch list completion. Result casts to one Batch, the same as the lookup.
    /// </summary>
    public delegate void GetBatchListCompletedEventHandler(object sender, GetBatchListCompletedEventArgs e);
    public partial class GetBatchListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBatchListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Batch Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Batch)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Business-object summary list completion. Result returns a BusinessObjectSummary from element
    /// 0.
    /// </summary>
    public delegate void GetBusinessObjectSummaryListCompletedEventHandler(object sender, GetBusinessObjectSummaryListCompletedEventArgs e);
    public partial class GetBusinessObjectSummaryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBusinessObjectSummaryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BusinessObjectSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BusinessObjectSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// User-assignment list completion. Result casts to BusinessObjectUserAssignment after the
    /// failure checks.
    /// </summary>
    public delegate void GetBusinessObjectUserAssignmentListCompletedEventHandler(object sender, GetBusinessObjectUserAssignmentListCompletedEventArgs e);
    public partial class GetBusinessObjectUserAssignmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBusinessObjectUserAssignmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public BusinessObjectUserAssignment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BusinessObjectUserAssignment)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Cash-receipt lookup completion. Result yields CashReceipt; reading it after a fault throws
    /// TargetInvocationException.
    /// </summary>
    public delegate void GetCashReceiptByKeyCompletedEventHandler(object sender, GetCashReceiptByKeyCompletedEventArgs e);
    public partial class GetCashReceiptByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCashReceiptByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CashReceipt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CashReceipt)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Cash-receipt list completion. Result gives one CashReceiptSummary.
    /// </summary>
    public delegate void GetCashReceiptListCompletedEventHandler(object sender, GetCashReceiptListCompletedEventArgs e);
    public partial class GetCashReceiptListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCashReceiptListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CashReceiptSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CashReceiptSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed-currency key list completion. Result returns a ChangedCurrencyKey, a key object
    /// rather than the full currency.
    /// </summary>
    public delegate void GetChangedCurrencyKeyListCompletedEventHandler(object sender, GetChangedCurrencyKeyListCompletedEventArgs e);
    public partial class GetChangedCurrencyKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedCurrencyKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedCurrencyKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedCurrencyKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed customer-address key list completion. Result casts slot 0 to
    /// ChangedCustomerAddressKey.
    /// </summary>
    public delegate void GetChangedCustomerAddressKeyListCompletedEventHandler(object sender, GetChangedCustomerAddressKeyListCompletedEventArgs e);
    public partial class GetChangedCustomerAddressKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedCustomerAddressKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedCustomerAddressKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedCustomerAddressKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed customer key list completion. Result is a ChangedCustomerKey read from the response
    /// array.
    /// </summary>
    public delegate void GetChangedCustomerKeyListCompletedEventHandler(object sender, GetChangedCustomerKeyListCompletedEventArgs e);
    public partial class GetChangedCustomerKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedCustomerKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedCustomerKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedCustomerKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed internet-address key list completion. Result casts to ChangedInternetAddressKey once
    /// success is confirmed.
    /// </summary>
    public delegate void GetChangedInternetAddressKeyListCompletedEventHandler(object sender, GetChangedInternetAddressKeyListCompletedEventArgs e);
    public partial class GetChangedInternetAddressKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedInternetAddressKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedInternetAddressKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedInternetAddressKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed item key list completion. Result returns one ChangedItemKey.
    /// </summary>
    public delegate void GetChangedItemKeyListCompletedEventHandler(object sender, GetChangedItemKeyListCompletedEventArgs e);
    public partial class GetChangedItemKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedItemKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedItemKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedItemKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed price-level key list completion. Result yields ChangedPriceLevelKey, or throws for a
    /// failed or cancelled call.
    /// </summary>
    public delegate void GetChangedPriceLevelKeyListCompletedEventHandler(object sender, GetChangedPriceLevelKeyListCompletedEventArgs e);
    public partial class GetChangedPriceLevelKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedPriceLevelKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedPriceLevelKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedPriceLevelKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed pricing key list completion. Result casts element 0 to ChangedPricingKey.
    /// </summary>
    public delegate void GetChangedPricingKeyListCompletedEventHandler(object sender, GetChangedPricingKeyListCompletedEventArgs e);
    public partial class GetChangedPricingKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedPricingKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedPricingKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedPricingKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed sales-invoice key list completion. Result is a ChangedSalesInvoiceKey.
    /// </summary>
    public delegate void GetChangedSalesInvoiceKeyListCompletedEventHandler(object sender, GetChangedSalesInvoiceKeyListCompletedEventArgs e);
    public partial class GetChangedSalesInvoiceKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedSalesInvoiceKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedSalesInvoiceKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedSalesInvoiceKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed sales-order key list completion. Result returns ChangedSalesOrderKey after
    /// RaiseExceptionIfNecessary passes.
    /// </summary>
    public delegate void GetChangedSalesOrderKeyListCompletedEventHandler(object sender, GetChangedSalesOrderKeyListCompletedEventArgs e);
    public partial class GetChangedSalesOrderKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedSalesOrderKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedSalesOrderKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedSalesOrderKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed salesperson key list completion. Result casts to ChangedSalespersonKey.
    /// </summary>
    public delegate void GetChangedSalespersonKeyListCompletedEventHandler(object sender, GetChangedSalespersonKeyListCompletedEventArgs e);
    public partial class GetChangedSalespersonKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedSalespersonKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedSalespersonKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedSalespersonKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed shipping-method key list completion. Result yields a ChangedShippingMethodKey from
    /// slot 0.
    /// </summary>
    public delegate void GetChangedShippingMethodKeyListCompletedEventHandler(object sender, GetChangedShippingMethodKeyListCompletedEventArgs e);
    public partial class GetChangedShippingMethodKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedShippingMethodKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedShippingMethodKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedShippingMethodKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed tax-detail key list completion. Result returns ChangedTaxDetailKey.
    /// </summary>
    public delegate void GetChangedTaxDetailKeyListCompletedEventHandler(object sender, GetChangedTaxDetailKeyListCompletedEventArgs e);
    public partial class GetChangedTaxDetailKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedTaxDetailKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedTaxDetailKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedTaxDetailKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed tax-schedule-detail key list completion. Result casts to
    /// ChangedTaxScheduleDetailKey.
    /// </summary>
    public delegate void GetChangedTaxScheduleDetailKeyListCompletedEventHandler(object sender, GetChangedTaxScheduleDetailKeyListCompletedEventArgs e);
    public partial class GetChangedTaxScheduleDetailKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedTaxScheduleDetailKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedTaxScheduleDetailKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedTaxScheduleDetailKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Changed unit-of-measure schedule key list completion. Result is a ChangedUofMScheduleKey.
    /// </summary>
    public delegate void GetChangedUofMScheduleKeyListCompletedEventHandler(object sender, GetChangedUofMScheduleKeyListCompletedEventArgs e);
    public partial class GetChangedUofMScheduleKeyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetChangedUofMScheduleKeyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ChangedUofMScheduleKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ChangedUofMScheduleKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Company-address lookup completion. Result casts element 0 to CompanyAddress.
    /// </summary>
    public delegate void GetCompanyAddressByKeyCompletedEventHandler(object sender, GetCompanyAddressByKeyCompletedEventArgs e);
    public partial class GetCompanyAddressByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompanyAddressByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CompanyAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CompanyAddress)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Company-address list completion. Result returns a single CompanyAddress, the same type as
    /// the lookup.
    /// </summary>
    public delegate void GetCompanyAddressListCompletedEventHandler(object sender, GetCompanyAddressListCompletedEventArgs e);
    public partial class GetCompanyAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompanyAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CompanyAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CompanyAddress)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Company lookup completion. Result yields Company after the base error and cancel checks.
    /// </summary>
    public delegate void GetCompanyByKeyCompletedEventHandler(object sender, GetCompanyByKeyCompletedEventArgs e);
    public partial class GetCompanyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompanyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Company Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Company)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Company list completion. Result casts to one Company object.
    /// </summary>
    public delegate void GetCompanyListCompletedEventHandler(object sender, GetCompanyListCompletedEventArgs e);
    public partial class GetCompanyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompanyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Company Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Company)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Complete-policy lookup completion. Result returns Policy, the same type that the plain
    /// policy lookup uses.
    /// </summary>
    public delegate void GetCompletePolicyByKeyCompletedEventHandler(object sender, GetCompletePolicyByKeyCompletedEventArgs e);
    public partial class GetCompletePolicyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCompletePolicyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Policy Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Policy)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Corporate-account lookup completion. Result casts slot 0 to CorporateAccount.
    /// </summary>
    public delegate void GetCorporateAccountByKeyCompletedEventHandler(object sender, GetCorporateAccountByKeyCompletedEventArgs e);
    public partial class GetCorporateAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorporateAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CorporateAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CorporateAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Country or region code lookup completion. Result is a CountryRegionCode.
    /// </summary>
    public delegate void GetCountryRegionCodeByKeyCompletedEventHandler(object sender, GetCountryRegionCodeByKeyCompletedEventArgs e);
    public partial class GetCountryRegionCodeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCountryRegionCodeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CountryRegionCode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CountryRegionCode)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Country or region code list completion. Result yields one CountryRegionCode.
    /// </summary>
    public delegate void GetCountryRegionCodeListCompletedEventHandler(object sender, GetCountryRegionCodeListCompletedEventArgs e);
    public partial class GetCountryRegionCodeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCountryRegionCodeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CountryRegionCode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CountryRegionCode)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Currency-access lookup completion. Result casts to CurrencyAccess once the call has
    /// succeeded.
    /// </summary>
    public delegate void GetCurrencyAccessByKeyCompletedEventHandler(object sender, GetCurrencyAccessByKeyCompletedEventArgs e);
    public partial class GetCurrencyAccessByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyAccessByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CurrencyAccess Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrencyAccess)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Currency-access list completion. Result returns a single CurrencyAccess.
    /// </summary>
    public delegate void GetCurrencyAccessListCompletedEventHandler(object sender, GetCurrencyAccessListCompletedEventArgs e);
    public partial class GetCurrencyAccessListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyAccessListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CurrencyAccess Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrencyAccess)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Currency lookup completion. Result is the Currency at index 0.
    /// </summary>
    public delegate void GetCurrencyByKeyCompletedEventHandler(object sender, GetCurrencyByKeyCompletedEventArgs e);
    public partial class GetCurrencyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Currency Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Currency)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Currency list completion. Result casts to one Currency, the same type as the lookup.
    /// </summary>
    public delegate void GetCurrencyListCompletedEventHandler(object sender, GetCurrencyListCompletedEventArgs e);
    public partial class GetCurrencyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Currency Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Currency)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Currency posting-account lookup completion. Result yields CurrencyPostingAccount.
    /// </summary>
    public delegate void GetCurrencyPostingAccountByKeyCompletedEventHandler(object sender, GetCurrencyPostingAccountByKeyCompletedEventArgs e);
    public partial class GetCurrencyPostingAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyPostingAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CurrencyPostingAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrencyPostingAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posting-account list completion. Result returns a single CurrencyPostingAccount.
    /// </summary>
    public delegate void GetCurrencyPostingAccountListCompletedEventHandler(object sender, GetCurrencyPostingAccountListCompletedEventArgs e);
    public partial class GetCurrencyPostingAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrencyPostingAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CurrencyPostingAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CurrencyPostingAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Customer-address lookup completion. Result casts element 0 to CustomerAddress.
    /// </summary>
    public delegate void GetCustomerAddressByKeyCompletedEventHandler(object sender, GetCustomerAddressByKeyCompletedEventArgs e);
    public partial class GetCustomerAddressByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerAddressByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CustomerAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomerAddress)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Customer-address list completion. Result returns a CustomerAddressSummary.
    /// </summary>
    public delegate void GetCustomerAddressListCompletedEventHandler(object sender, GetCustomerAddressListCompletedEventArgs e);
    public partial class GetCustomerAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CustomerAddressSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomerAddressSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Customer lookup completion. Result is a Customer; if e.Error is set, reading it throws
    /// instead.
    /// </summary>
    public delegate void GetCustomerByKeyCompletedEventHandler(object sender, GetCustomerByKeyCompletedEventArgs e);
    public partial class GetCustomerByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Customer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Customer)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Customer list completion. Result casts to CustomerSummary.
    /// </summary>
    public delegate void GetCustomerListCompletedEventHandler(object sender, GetCustomerListCompletedEventArgs e);
    public partial class GetCustomerListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CustomerSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomerSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables-summary lookup completion. Result returns CustomerReceivablesSummary from slot
    /// 0.
    /// </summary>
    public delegate void GetCustomerReceivablesSummaryByKeyCompletedEventHandler(object sender, GetCustomerReceivablesSummaryByKeyCompletedEventArgs e);
    public partial class GetCustomerReceivablesSummaryByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerReceivablesSummaryByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CustomerReceivablesSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomerReceivablesSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables-summary list completion. Result yields one CustomerReceivablesSummary, the same
    /// type as the lookup.
    /// </summary>
    public delegate void GetCustomerReceivablesSummaryListCompletedEventHandler(object sender, GetCustomerReceivablesSummaryListCompletedEventArgs e);
    public partial class GetCustomerReceivablesSummaryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCustomerReceivablesSummaryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public CustomerReceivablesSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CustomerReceivablesSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Online-configuration lookup completion. Result casts to DynamicsOnlineConfiguration.
    /// </summary>
    public delegate void GetDynamicsOnlineConfigurationByKeyCompletedEventHandler(object sender, GetDynamicsOnlineConfigurationByKeyCompletedEventArgs e);
    public partial class GetDynamicsOnlineConfigurationByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDynamicsOnlineConfigurationByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public DynamicsOnlineConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DynamicsOnlineConfiguration)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Online-configuration list completion. Result returns a single DynamicsOnlineConfiguration.
    /// </summary>
    public delegate void GetDynamicsOnlineConfigurationListCompletedEventHandler(object sender, GetDynamicsOnlineConfigurationListCompletedEventArgs e);
    public partial class GetDynamicsOnlineConfigurationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDynamicsOnlineConfigurationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public DynamicsOnlineConfiguration Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DynamicsOnlineConfiguration)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Employee-address lookup completion. Result is EmployeeAddress after the failure checks.
    /// </summary>
    public delegate void GetEmployeeAddressByKeyCompletedEventHandler(object sender, GetEmployeeAddressByKeyCompletedEventArgs e);
    public partial class GetEmployeeAddressByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeeAddressByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public EmployeeAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EmployeeAddress)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Employee-address list completion. Result casts to EmployeeAddressSummary.
    /// </summary>
    public delegate void GetEmployeeAddressListCompletedEventHandler(object sender, GetEmployeeAddressListCompletedEventArgs e);
    public partial class GetEmployeeAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeeAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public EmployeeAddressSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EmployeeAddressSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Employee lookup completion. Result yields Employee from the response array.
    /// </summary>
    public delegate void GetEmployeeByKeyCompletedEventHandler(object sender, GetEmployeeByKeyCompletedEventArgs e);
    public partial class GetEmployeeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Employee Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Employee)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Employee list completion. Result returns an EmployeeSummary.
    /// </summary>
    public delegate void GetEmployeeListCompletedEventHandler(object sender, GetEmployeeListCompletedEventArgs e);
    public partial class GetEmployeeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public EmployeeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EmployeeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Pay-code lookup completion. Result casts slot 0 to EmployeePayCode.
    /// </summary>
    public delegate void GetEmployeePayCodeByKeyCompletedEventHandler(object sender, GetEmployeePayCodeByKeyCompletedEventArgs e);
    public partial class GetEmployeePayCodeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeePayCodeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public EmployeePayCode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EmployeePayCode)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Pay-code list completion. Result is an EmployeePayCodeSummary.
    /// </summary>
    public delegate void GetEmployeePayCodeListCompletedEventHandler(object sender, GetEmployeePayCodeListCompletedEventArgs e);
    public partial class GetEmployeePayCodeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmployeePayCodeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public EmployeePayCodeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EmployeePayCodeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fee lookup completion. Result returns Fee, or throws for a failed call.
    /// </summary>
    public delegate void GetFeeByKeyCompletedEventHandler(object sender, GetFeeByKeyCompletedEventArgs e);
    public partial class GetFeeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFeeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Fee Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Fee)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fee list completion. Result casts to FeeSummary.
    /// </summary>
    public delegate void GetFeeListCompletedEventHandler(object sender, GetFeeListCompletedEventArgs e);
    public partial class GetFeeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFeeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public FeeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FeeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// General-ledger account lookup completion. Result yields GLAccount.
    /// </summary>
    public delegate void GetGLAccountByKeyCompletedEventHandler(object sender, GetGLAccountByKeyCompletedEventArgs e);
    public partial class GetGLAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Account-category list completion. Result casts element 0 to GLAccountCategory.
    /// </summary>
    public delegate void GetGLAccountCategoryListCompletedEventHandler(object sender, GetGLAccountCategoryListCompletedEventArgs e);
    public partial class GetGLAccountCategoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLAccountCategoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLAccountCategory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLAccountCategory)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Account-format list completion. Result returns one GLAccountFormat.
    /// </summary>
    public delegate void GetGLAccountFormatListCompletedEventHandler(object sender, GetGLAccountFormatListCompletedEventArgs e);
    public partial class GetGLAccountFormatListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLAccountFormatListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLAccountFormat Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLAccountFormat)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Account list completion. Result is a GLAccountSummary.
    /// </summary>
    public delegate void GetGLAccountListCompletedEventHandler(object sender, GetGLAccountListCompletedEventArgs e);
    public partial class GetGLAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLAccountSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLAccountSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fixed-allocation account lookup completion. Result casts to GLFixedAllocationAccount.
    /// </summary>
    public delegate void GetGLFixedAllocationAccountByKeyCompletedEventHandler(object sender, GetGLFixedAllocationAccountByKeyCompletedEventArgs e);
    public partial class GetGLFixedAllocationAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLFixedAllocationAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLFixedAllocationAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLFixedAllocationAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fixed-allocation account list completion. Result returns a GLFixedAllocationAccountSummary.
    /// </summary>
    public delegate void GetGLFixedAllocationAccountListCompletedEventHandler(object sender, GetGLFixedAllocationAccountListCompletedEventArgs e);
    public partial class GetGLFixedAllocationAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLFixedAllocationAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLFixedAllocationAccountSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLFixedAllocationAccountSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posted-transaction lookup completion. Result casts to GLTransaction, the same type as the
    /// unposted lookup.
    /// </summary>
    public delegate void GetGLPostedTransactionByKeyCompletedEventHandler(object sender, GetGLPostedTransactionByKeyCompletedEventArgs e);
    public partial class GetGLPostedTransactionByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLPostedTransactionByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLTransaction Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLTransaction)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posting-account lookup completion. Result yields GLPostingAccount.
    /// </summary>
    public delegate void GetGLPostingAccountByKeyCompletedEventHandler(object sender, GetGLPostingAccountByKeyCompletedEventArgs e);
    public partial class GetGLPostingAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLPostingAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLPostingAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLPostingAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posting-account list completion. Result casts to GLPostingAccountSummary.
    /// </summary>
    public delegate void GetGLPostingAccountListCompletedEventHandler(object sender, GetGLPostingAccountListCompletedEventArgs e);
    public partial class GetGLPostingAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLPostingAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLPostingAccountSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLPostingAccountSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Transaction lookup completion. Result returns GLTransaction after RaiseExceptionIfNecessary.
    /// </summary>
    public delegate void GetGLTransactionByKeyCompletedEventHandler(object sender, GetGLTransactionByKeyCompletedEventArgs e);
    public partial class GetGLTransactionByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLTransactionByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLTransaction Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLTransaction)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Transaction list completion. Result is a GLTransactionSummary.
    /// </summary>
    public delegate void GetGLTransactionListCompletedEventHandler(object sender, GetGLTransactionListCompletedEventArgs e);
    public partial class GetGLTransactionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLTransactionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLTransactionSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLTransactionSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Unit-account lookup completion. Result casts to GLUnitAccount.
    /// </summary>
    public delegate void GetGLUnitAccountByKeyCompletedEventHandler(object sender, GetGLUnitAccountByKeyCompletedEventArgs e);
    public partial class GetGLUnitAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLUnitAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLUnitAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLUnitAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Unit-account list completion. Result returns a GLUnitAccountSummary.
    /// </summary>
    public delegate void GetGLUnitAccountListCompletedEventHandler(object sender, GetGLUnitAccountListCompletedEventArgs e);
    public partial class GetGLUnitAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLUnitAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLUnitAccountSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLUnitAccountSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Variable-allocation account lookup completion. Result yields GLVariableAllocationAccount.
    /// </summary>
    public delegate void GetGLVariableAllocationAccountByKeyCompletedEventHandler(object sender, GetGLVariableAllocationAccountByKeyCompletedEventArgs e);
    public partial class GetGLVariableAllocationAccountByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLVariableAllocationAccountByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLVariableAllocationAccount Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLVariableAllocationAccount)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Variable-allocation account list completion. Result casts to
    /// GLVariableAllocationAccountSummary.
    /// </summary>
    public delegate void GetGLVariableAllocationAccountListCompletedEventHandler(object sender, GetGLVariableAllocationAccountListCompletedEventArgs e);
    public partial class GetGLVariableAllocationAccountListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGLVariableAllocationAccountListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public GLVariableAllocationAccountSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GLVariableAllocationAccountSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Requisition lookup completion. Result returns HRRequisition from slot 0.
    /// </summary>
    public delegate void GetHRRequisitionByKeyCompletedEventHandler(object sender, GetHRRequisitionByKeyCompletedEventArgs e);
    public partial class GetHRRequisitionByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHRRequisitionByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public HRRequisition Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HRRequisition)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Requisition list completion. Result is an HRRequisitionSummary.
    /// </summary>
    public delegate void GetHRRequisitionListCompletedEventHandler(object sender, GetHRRequisitionListCompletedEventArgs e);
    public partial class GetHRRequisitionListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetHRRequisitionListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public HRRequisitionSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HRRequisitionSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Inventoried-item lookup completion. Result casts to InventoriedItem.
    /// </summary>
    public delegate void GetInventoriedItemByKeyCompletedEventHandler(object sender, GetInventoriedItemByKeyCompletedEventArgs e);
    public partial class GetInventoriedItemByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoriedItemByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoriedItem Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoriedItem)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Inventoried-item list completion. Result returns an InventoriedItemSummary.
    /// </summary>
    public delegate void GetInventoriedItemListCompletedEventHandler(object sender, GetInventoriedItemListCompletedEventArgs e);
    public partial class GetInventoriedItemListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoriedItemListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoriedItemSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoriedItemSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Inventory-adjustment lookup completion. Result yields InventoryAdjustment.
    /// </summary>
    public delegate void GetInventoryAdjustmentByKeyCompletedEventHandler(object sender, GetInventoryAdjustmentByKeyCompletedEventArgs e);
    public partial class GetInventoryAdjustmentByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryAdjustmentByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryAdjustment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryAdjustment)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Adjustment list completion. Result casts to InventoryAdjustmentSummary.
    /// </summary>
    public delegate void GetInventoryAdjustmentListCompletedEventHandler(object sender, GetInventoryAdjustmentListCompletedEventArgs e);
    public partial class GetInventoryAdjustmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryAdjustmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryAdjustmentSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryAdjustmentSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Inventory-transfer lookup completion. Result returns InventoryTransfer, or rethrows a stored
    /// error.
    /// </summary>
    public delegate void GetInventoryTransferByKeyCompletedEventHandler(object sender, GetInventoryTransferByKeyCompletedEventArgs e);
    public partial class GetInventoryTransferByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryTransferByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryTransfer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryTransfer)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Transfer list completion. Result is an InventoryTransferSummary.
    /// </summary>
    public delegate void GetInventoryTransferListCompletedEventHandler(object sender, GetInventoryTransferListCompletedEventArgs e);
    public partial class GetInventoryTransferListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryTransferListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryTransferSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryTransferSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Inventory-variance lookup completion. Result casts to InventoryVariance.
    /// </summary>
    public delegate void GetInventoryVarianceByKeyCompletedEventHandler(object sender, GetInventoryVarianceByKeyCompletedEventArgs e);
    public partial class GetInventoryVarianceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryVarianceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryVariance Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryVariance)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Variance list completion. Result returns an InventoryVarianceSummary.
    /// </summary>
    public delegate void GetInventoryVarianceListCompletedEventHandler(object sender, GetInventoryVarianceListCompletedEventArgs e);
    public partial class GetInventoryVarianceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInventoryVarianceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public InventoryVarianceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InventoryVarianceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item lookup completion. Result yields the Item at index 0.
    /// </summary>
    public delegate void GetItemByKeyCompletedEventHandler(object sender, GetItemByKeyCompletedEventArgs e);
    public partial class GetItemByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Item Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Item)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-class list completion. Result casts to one ItemClass.
    /// </summary>
    public delegate void GetItemClassListCompletedEventHandler(object sender, GetItemClassListCompletedEventArgs e);
    public partial class GetItemClassListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemClassListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemClass Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemClass)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-currency lookup completion. Result returns ItemCurrency.
    /// </summary>
    public delegate void GetItemCurrencyByKeyCompletedEventHandler(object sender, GetItemCurrencyByKeyCompletedEventArgs e);
    public partial class GetItemCurrencyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemCurrencyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemCurrency Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemCurrency)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-currency list completion. Result is a single ItemCurrency, the same type as the lookup.
    /// </summary>
    public delegate void GetItemCurrencyListCompletedEventHandler(object sender, GetItemCurrencyListCompletedEventArgs e);
    public partial class GetItemCurrencyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemCurrencyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemCurrency Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemCurrency)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item list completion. Result casts to ItemSummary.
    /// </summary>
    public delegate void GetItemListCompletedEventHandler(object sender, GetItemListCompletedEventArgs e);
    public partial class GetItemListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-vendor lookup completion. Result returns ItemVendor.
    /// </summary>
    public delegate void GetItemVendorByKeyCompletedEventHandler(object sender, GetItemVendorByKeyCompletedEventArgs e);
    public partial class GetItemVendorByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemVendorByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemVendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemVendor)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-vendor list completion. Result yields an ItemVendorSummary.
    /// </summary>
    public delegate void GetItemVendorListCompletedEventHandler(object sender, GetItemVendorListCompletedEventArgs e);
    public partial class GetItemVendorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemVendorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemVendorSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemVendorSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-warehouse lookup completion. Result casts to ItemWarehouse.
    /// </summary>
    public delegate void GetItemWarehouseByKeyCompletedEventHandler(object sender, GetItemWarehouseByKeyCompletedEventArgs e);
    public partial class GetItemWarehouseByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemWarehouseByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemWarehouse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemWarehouse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Item-warehouse list completion. Result returns an ItemWarehouseSummary.
    /// </summary>
    public delegate void GetItemWarehouseListCompletedEventHandler(object sender, GetItemWarehouseListCompletedEventArgs e);
    public partial class GetItemWarehouseListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetItemWarehouseListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ItemWarehouseSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ItemWarehouseSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Logged-exception lookup completion. Result is LoggedExceptionData read from slot 0.
    /// </summary>
    public delegate void GetLoggedExceptionDataByKeyCompletedEventHandler(object sender, GetLoggedExceptionDataByKeyCompletedEventArgs e);
    public partial class GetLoggedExceptionDataByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLoggedExceptionDataByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public LoggedExceptionData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoggedExceptionData)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Logged-exception list completion. Result casts to LoggedExceptionDataSummary.
    /// </summary>
    public delegate void GetLoggedExceptionDataListCompletedEventHandler(object sender, GetLoggedExceptionDataListCompletedEventArgs e);
    public partial class GetLoggedExceptionDataListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLoggedExceptionDataListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public LoggedExceptionDataSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LoggedExceptionDataSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Logged validation-result lookup completion. Result returns a ValidationResult, a type whose
    /// name differs from the operation's.
    /// </summary>
    public delegate void GetLoggedValidationResultByKeyCompletedEventHandler(object sender, GetLoggedValidationResultByKeyCompletedEventArgs e);
    public partial class GetLoggedValidationResultByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLoggedValidationResultByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ValidationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ValidationResult)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Manufacturing-order lookup completion. Result yields ManufacturingOrder.
    /// </summary>
    public delegate void GetManufacturingOrderByKeyCompletedEventHandler(object sender, GetManufacturingOrderByKeyCompletedEventArgs e);
    public partial class GetManufacturingOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManufacturingOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ManufacturingOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManufacturingOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Manufacturing-order list completion. Result casts to ManufacturingOrderSummary.
    /// </summary>
    public delegate void GetManufacturingOrderListCompletedEventHandler(object sender, GetManufacturingOrderListCompletedEventArgs e);
    public partial class GetManufacturingOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManufacturingOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ManufacturingOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ManufacturingOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Multicurrency setup lookup completion. Result returns MulticurrencySetup.
    /// </summary>
    public delegate void GetMulticurrencySetupByKeyCompletedEventHandler(object sender, GetMulticurrencySetupByKeyCompletedEventArgs e);
    public partial class GetMulticurrencySetupByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMulticurrencySetupByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public MulticurrencySetup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MulticurrencySetup)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Multicurrency setup list completion. Result is one MulticurrencySetup, the same type as the
    /// lookup.
    /// </summary>
    public delegate void GetMulticurrencySetupListCompletedEventHandler(object sender, GetMulticurrencySetupListCompletedEventArgs e);
    public partial class GetMulticurrencySetupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMulticurrencySetupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public MulticurrencySetup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MulticurrencySetup)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables credit-memo lookup completion. Result casts to PayablesCreditMemo.
    /// </summary>
    public delegate void GetPayablesCreditMemoByKeyCompletedEventHandler(object sender, GetPayablesCreditMemoByKeyCompletedEventArgs e);
    public partial class GetPayablesCreditMemoByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesCreditMemoByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesCreditMemo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesCreditMemo)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables credit-memo list completion. Result returns a PayablesCreditMemoSummary.
    /// </summary>
    public delegate void GetPayablesCreditMemoListCompletedEventHandler(object sender, GetPayablesCreditMemoListCompletedEventArgs e);
    public partial class GetPayablesCreditMemoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesCreditMemoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesCreditMemoSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesCreditMemoSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables document list completion. Result yields a PayablesDocumentSummary that spans
    /// document kinds.
    /// </summary>
    public delegate void GetPayablesDocumentListCompletedEventHandler(object sender, GetPayablesDocumentListCompletedEventArgs e);
    public partial class GetPayablesDocumentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesDocumentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesDocumentSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesDocumentSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables finance-charge lookup completion. Result casts to PayablesFinanceCharge.
    /// </summary>
    public delegate void GetPayablesFinanceChargeByKeyCompletedEventHandler(object sender, GetPayablesFinanceChargeByKeyCompletedEventArgs e);
    public partial class GetPayablesFinanceChargeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesFinanceChargeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesFinanceCharge Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesFinanceCharge)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Finance-charge list completion. Result returns a PayablesFinanceChargeSummary.
    /// </summary>
    public delegate void GetPayablesFinanceChargeListCompletedEventHandler(object sender, GetPayablesFinanceChargeListCompletedEventArgs e);
    public partial class GetPayablesFinanceChargeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesFinanceChargeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesFinanceChargeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesFinanceChargeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables invoice lookup completion. Result yields PayablesInvoice, the type that the
    /// blocking CreatePayablesInvoice sends.
    /// </summary>
    public delegate void GetPayablesInvoiceByKeyCompletedEventHandler(object sender, GetPayablesInvoiceByKeyCompletedEventArgs e);
    public partial class GetPayablesInvoiceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesInvoiceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesInvoice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesInvoice)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables invoice list completion. Result casts to PayablesInvoiceSummary.
    /// </summary>
    public delegate void GetPayablesInvoiceListCompletedEventHandler(object sender, GetPayablesInvoiceListCompletedEventArgs e);
    public partial class GetPayablesInvoiceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesInvoiceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesInvoiceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesInvoiceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Miscellaneous-charge lookup completion. Result returns PayablesMiscellaneousCharge.
    /// </summary>
    public delegate void GetPayablesMiscellaneousChargeByKeyCompletedEventHandler(object sender, GetPayablesMiscellaneousChargeByKeyCompletedEventArgs e);
    public partial class GetPayablesMiscellaneousChargeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesMiscellaneousChargeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesMiscellaneousCharge Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesMiscellaneousCharge)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Miscellaneous-charge list completion. Result is a PayablesMiscellaneousChargeSummary.
    /// </summary>
    public delegate void GetPayablesMiscellaneousChargeListCompletedEventHandler(object sender, GetPayablesMiscellaneousChargeListCompletedEventArgs e);
    public partial class GetPayablesMiscellaneousChargeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesMiscellaneousChargeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesMiscellaneousChargeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesMiscellaneousChargeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables return lookup completion. Result casts to PayablesReturn.
    /// </summary>
    public delegate void GetPayablesReturnByKeyCompletedEventHandler(object sender, GetPayablesReturnByKeyCompletedEventArgs e);
    public partial class GetPayablesReturnByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesReturnByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesReturn)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payables return list completion. Result returns a PayablesReturnSummary.
    /// </summary>
    public delegate void GetPayablesReturnListCompletedEventHandler(object sender, GetPayablesReturnListCompletedEventArgs e);
    public partial class GetPayablesReturnListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPayablesReturnListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PayablesReturnSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PayablesReturnSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payment card-type lookup completion. Result yields PaymentCardType.
    /// </summary>
    public delegate void GetPaymentCardTypeByKeyCompletedEventHandler(object sender, GetPaymentCardTypeByKeyCompletedEventArgs e);
    public partial class GetPaymentCardTypeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPaymentCardTypeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PaymentCardType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentCardType)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Card-type list completion. Result casts to one PaymentCardType.
    /// </summary>
    public delegate void GetPaymentCardTypeListCompletedEventHandler(object sender, GetPaymentCardTypeListCompletedEventArgs e);
    public partial class GetPaymentCardTypeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPaymentCardTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PaymentCardType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentCardType)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payment-terms lookup completion. Result returns PaymentTerms.
    /// </summary>
    public delegate void GetPaymentTermsByKeyCompletedEventHandler(object sender, GetPaymentTermsByKeyCompletedEventArgs e);
    public partial class GetPaymentTermsByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPaymentTermsByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PaymentTerms Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentTerms)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Payment-terms list completion. Result is a single PaymentTerms object.
    /// </summary>
    public delegate void GetPaymentTermsListCompletedEventHandler(object sender, GetPaymentTermsListCompletedEventArgs e);
    public partial class GetPaymentTermsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPaymentTermsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PaymentTerms Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentTerms)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Planned-order lookup completion. Result casts to PlannedOrder.
    /// </summary>
    public delegate void GetPlannedOrderByKeyCompletedEventHandler(object sender, GetPlannedOrderByKeyCompletedEventArgs e);
    public partial class GetPlannedOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlannedOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PlannedOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PlannedOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Planned-order list completion. Result returns a PlannedOrderSummary.
    /// </summary>
    public delegate void GetPlannedOrderListCompletedEventHandler(object sender, GetPlannedOrderListCompletedEventArgs e);
    public partial class GetPlannedOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlannedOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PlannedOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PlannedOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Policy lookup completion. Result yields Policy after the error and cancel checks.
    /// </summary>
    public delegate void GetPolicyByKeyCompletedEventHandler(object sender, GetPolicyByKeyCompletedEventArgs e);
    public partial class GetPolicyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPolicyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Policy Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Policy)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Policy-by-operation completion. Result casts slot 0 to Policy, the same type as the by-key
    /// lookup.
    /// </summary>
    public delegate void GetPolicyByOperationCompletedEventHandler(object sender, GetPolicyByOperationCompletedEventArgs e);
    public partial class GetPolicyByOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPolicyByOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Policy Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Policy)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Policy list completion. Result returns a PolicySummary.
    /// </summary>
    public delegate void GetPolicyListCompletedEventHandler(object sender, GetPolicyListCompletedEventArgs e);
    public partial class GetPolicyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPolicyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PolicySummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PolicySummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Policy list by role completion. Result is a PolicySummary, like the plain list.
    /// </summary>
    public delegate void GetPolicyListByRoleKeyCompletedEventHandler(object sender, GetPolicyListByRoleKeyCompletedEventArgs e);
    public partial class GetPolicyListByRoleKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPolicyListByRoleKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PolicySummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PolicySummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Policy roles completion. Result casts to RoleKey, a key rather than a full role.
    /// </summary>
    public delegate void GetPolicyRolesCompletedEventHandler(object sender, GetPolicyRolesCompletedEventArgs e);
    public partial class GetPolicyRolesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPolicyRolesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public RoleKey Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RoleKey)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posted vendor-payment lookup completion. Result returns one PostedPayablesVendorPayment.
    /// </summary>
    public delegate void GetPostedPayablesVendorPaymentsByKeyCompletedEventHandler(object sender, GetPostedPayablesVendorPaymentsByKeyCompletedEventArgs e);
    public partial class GetPostedPayablesVendorPaymentsByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPostedPayablesVendorPaymentsByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PostedPayablesVendorPayment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostedPayablesVendorPayment)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Posted vendor-payment list completion. Unlike most list args here, Result casts to a
    /// PostedPayablesVendorPayment array, so a handler iterates it and must allow for a null slot.
    /// </summary>
    public delegate void GetPostedPayablesVendorPaymentsListCompletedEventHandler(object sender, GetPostedPayablesVendorPaymentsListCompletedEventArgs e);
    public partial class GetPostedPayablesVendorPaymentsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPostedPayablesVendorPaymentsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The array type matters: a response element holding a single object instead of an array
        /// throws InvalidCastException here.
        /// </summary>
        public PostedPayablesVendorPayment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PostedPayablesVendorPayment[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Price-level lookup completion. Result yields PriceLevel.
    /// </summary>
    public delegate void GetPriceLevelByKeyCompletedEventHandler(object sender, GetPriceLevelByKeyCompletedEventArgs e);
    public partial class GetPriceLevelByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPriceLevelByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PriceLevel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PriceLevel)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Price-level list completion. Result casts to one PriceLevel.
    /// </summary>
    public delegate void GetPriceLevelListCompletedEventHandler(object sender, GetPriceLevelListCompletedEventArgs e);
    public partial class GetPriceLevelListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPriceLevelListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PriceLevel Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PriceLevel)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Pricing lookup completion. Result returns Pricing.
    /// </summary>
    public delegate void GetPricingByKeyCompletedEventHandler(object sender, GetPricingByKeyCompletedEventArgs e);
    public partial class GetPricingByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPricingByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Pricing Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Pricing)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Pricing list completion. Result is a PricingSummary.
    /// </summary>
    public delegate void GetPricingListCompletedEventHandler(object sender, GetPricingListCompletedEventArgs e);
    public partial class GetPricingListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPricingListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PricingSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PricingSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Project-budget lookup completion. Result casts to ProjectBudget.
    /// </summary>
    public delegate void GetProjectBudgetByKeyCompletedEventHandler(object sender, GetProjectBudgetByKeyCompletedEventArgs e);
    public partial class GetProjectBudgetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectBudgetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectBudget Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectBudget)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Budget list completion. Result returns a ProjectBudgetSummary.
    /// </summary>
    public delegate void GetProjectBudgetListCompletedEventHandler(object sender, GetProjectBudgetListCompletedEventArgs e);
    public partial class GetProjectBudgetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectBudgetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectBudgetSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectBudgetSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Project lookup completion. Result yields Project from index 0.
    /// </summary>
    public delegate void GetProjectByKeyCompletedEventHandler(object sender, GetProjectByKeyCompletedEventArgs e);
    public partial class GetProjectByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Project Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Project)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Change-order lookup completion. Result casts to ProjectChangeOrder.
    /// </summary>
    public delegate void GetProjectChangeOrderByKeyCompletedEventHandler(object sender, GetProjectChangeOrderByKeyCompletedEventArgs e);
    public partial class GetProjectChangeOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectChangeOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectChangeOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectChangeOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Change-order list completion. Result returns a ProjectChangeOrderSummary.
    /// </summary>
    public delegate void GetProjectChangeOrderListCompletedEventHandler(object sender, GetProjectChangeOrderListCompletedEventArgs e);
    public partial class GetProjectChangeOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectChangeOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectChangeOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectChangeOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion signature used by the OnGetProjectContractByKeyOperationCompleted bridge shown
    /// above. Result casts to ProjectContract.
    /// </summary>
    public delegate void GetProjectContractByKeyCompletedEventHandler(object sender, GetProjectContractByKeyCompletedEventArgs e);
    public partial class GetProjectContractByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectContractByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A handler for GetProjectContractByKeyAsync reads this only after confirming e.Error is
        /// null and e.Cancelled is false; otherwise the getter throws.
        /// </summary>
        public ProjectContract Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectContract)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Contract list completion. Result returns a ProjectContractSummary.
    /// </summary>
    public delegate void GetProjectContractListCompletedEventHandler(object sender, GetProjectContractListCompletedEventArgs e);
    public partial class GetProjectContractListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectContractListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectContractSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectContractSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Employee-expense lookup completion. Result casts to ProjectEmployeeExpense.
    /// </summary>
    public delegate void GetProjectEmployeeExpenseByKeyCompletedEventHandler(object sender, GetProjectEmployeeExpenseByKeyCompletedEventArgs e);
    public partial class GetProjectEmployeeExpenseByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectEmployeeExpenseByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectEmployeeExpense Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectEmployeeExpense)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Expense list completion. Result is a ProjectEmployeeExpenseSummary.
    /// </summary>
    public delegate void GetProjectEmployeeExpenseListCompletedEventHandler(object sender, GetProjectEmployeeExpenseListCompletedEventArgs e);
    public partial class GetProjectEmployeeExpenseListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectEmployeeExpenseListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectEmployeeExpenseSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectEmployeeExpenseSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Project list completion. Result returns a ProjectSummary.
    /// </summary>
    public delegate void GetProjectListCompletedEventHandler(object sender, GetProjectListCompletedEventArgs e);
    public partial class GetProjectListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Miscellaneous-log lookup completion. Result casts to ProjectMiscellaneousLog.
    /// </summary>
    public delegate void GetProjectMiscellaneousLogByKeyCompletedEventHandler(object sender, GetProjectMiscellaneousLogByKeyCompletedEventArgs e);
    public partial class GetProjectMiscellaneousLogByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectMiscellaneousLogByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectMiscellaneousLog Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectMiscellaneousLog)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Miscellaneous-log list completion. Result yields a ProjectMiscellaneousLogSummary.
    /// </summary>
    public delegate void GetProjectMiscellaneousLogListCompletedEventHandler(object sender, GetProjectMiscellaneousLogListCompletedEventArgs e);
    public partial class GetProjectMiscellaneousLogListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectMiscellaneousLogListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectMiscellaneousLogSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectMiscellaneousLogSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Timesheet lookup completion. Result returns ProjectTimesheet.
    /// </summary>
    public delegate void GetProjectTimesheetByKeyCompletedEventHandler(object sender, GetProjectTimesheetByKeyCompletedEventArgs e);
    public partial class GetProjectTimesheetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTimesheetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectTimesheet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectTimesheet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Timesheet list completion. Result casts to ProjectTimesheetSummary.
    /// </summary>
    public delegate void GetProjectTimesheetListCompletedEventHandler(object sender, GetProjectTimesheetListCompletedEventArgs e);
    public partial class GetProjectTimesheetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectTimesheetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ProjectTimesheetSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProjectTimesheetSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Purchase-invoice lookup completion. Result is PurchaseInvoice.
    /// </summary>
    public delegate void GetPurchaseInvoiceByKeyCompletedEventHandler(object sender, GetPurchaseInvoiceByKeyCompletedEventArgs e);
    public partial class GetPurchaseInvoiceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseInvoiceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseInvoice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseInvoice)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Purchase-invoice list completion. Result returns a PurchaseInvoiceSummary.
    /// </summary>
    public delegate void GetPurchaseInvoiceListCompletedEventHandler(object sender, GetPurchaseInvoiceListCompletedEventArgs e);
    public partial class GetPurchaseInvoiceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseInvoiceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseInvoiceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseInvoiceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Purchase-order lookup completion. Result casts to PurchaseOrder.
    /// </summary>
    public delegate void GetPurchaseOrderByKeyCompletedEventHandler(object sender, GetPurchaseOrderByKeyCompletedEventArgs e);
    public partial class GetPurchaseOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Purchase-order list completion. Result yields a PurchaseOrderSummary.
    /// </summary>
    public delegate void GetPurchaseOrderListCompletedEventHandler(object sender, GetPurchaseOrderListCompletedEventArgs e);
    public partial class GetPurchaseOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Purchase-receipt lookup completion. Result returns PurchaseReceipt.
    /// </summary>
    public delegate void GetPurchaseReceiptByKeyCompletedEventHandler(object sender, GetPurchaseReceiptByKeyCompletedEventArgs e);
    public partial class GetPurchaseReceiptByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseReceiptByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseReceipt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseReceipt)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receipt list completion. Result casts to PurchaseReceiptSummary.
    /// </summary>
    public delegate void GetPurchaseReceiptListCompletedEventHandler(object sender, GetPurchaseReceiptListCompletedEventArgs e);
    public partial class GetPurchaseReceiptListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPurchaseReceiptListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public PurchaseReceiptSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PurchaseReceiptSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables credit-memo lookup completion. Result is ReceivablesCreditMemo.
    /// </summary>
    public delegate void GetReceivablesCreditMemoByKeyCompletedEventHandler(object sender, GetReceivablesCreditMemoByKeyCompletedEventArgs e);
    public partial class GetReceivablesCreditMemoByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesCreditMemoByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesCreditMemo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesCreditMemo)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Credit-memo list completion. Result returns a ReceivablesCreditMemoSummary.
    /// </summary>
    public delegate void GetReceivablesCreditMemoListCompletedEventHandler(object sender, GetReceivablesCreditMemoListCompletedEventArgs e);
    public partial class GetReceivablesCreditMemoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesCreditMemoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesCreditMemoSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesCreditMemoSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Debit-memo lookup completion. Result casts to ReceivablesDebitMemo.
    /// </summary>
    public delegate void GetReceivablesDebitMemoByKeyCompletedEventHandler(object sender, GetReceivablesDebitMemoByKeyCompletedEventArgs e);
    public partial class GetReceivablesDebitMemoByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesDebitMemoByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesDebitMemo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesDebitMemo)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Debit-memo list completion. Result yields a ReceivablesDebitMemoSummary.
    /// </summary>
    public delegate void GetReceivablesDebitMemoListCompletedEventHandler(object sender, GetReceivablesDebitMemoListCompletedEventArgs e);
    public partial class GetReceivablesDebitMemoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesDebitMemoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesDebitMemoSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesDebitMemoSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables document list completion. Result returns a ReceivablesDocumentSummary that spans
    /// document kinds.
    /// </summary>
    public delegate void GetReceivablesDocumentListCompletedEventHandler(object sender, GetReceivablesDocumentListCompletedEventArgs e);
    public partial class GetReceivablesDocumentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesDocumentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesDocumentSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesDocumentSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables finance-charge lookup completion. Result casts to ReceivablesFinanceCharge.
    /// </summary>
    public delegate void GetReceivablesFinanceChargeByKeyCompletedEventHandler(object sender, GetReceivablesFinanceChargeByKeyCompletedEventArgs e);
    public partial class GetReceivablesFinanceChargeByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesFinanceChargeByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesFinanceCharge Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesFinanceCharge)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Finance-charge list completion. Result returns a ReceivablesFinanceChargeSummary.
    /// </summary>
    public delegate void GetReceivablesFinanceChargeListCompletedEventHandler(object sender, GetReceivablesFinanceChargeListCompletedEventArgs e);
    public partial class GetReceivablesFinanceChargeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesFinanceChargeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesFinanceChargeSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesFinanceChargeSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables invoice lookup completion. Result yields ReceivablesInvoice.
    /// </summary>
    public delegate void GetReceivablesInvoiceByKeyCompletedEventHandler(object sender, GetReceivablesInvoiceByKeyCompletedEventArgs e);
    public partial class GetReceivablesInvoiceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesInvoiceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesInvoice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesInvoice)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables invoice list completion. Result casts to ReceivablesInvoiceSummary.
    /// </summary>
    public delegate void GetReceivablesInvoiceListCompletedEventHandler(object sender, GetReceivablesInvoiceListCompletedEventArgs e);
    public partial class GetReceivablesInvoiceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesInvoiceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesInvoiceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesInvoiceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables return lookup completion. Result returns ReceivablesReturn.
    /// </summary>
    public delegate void GetReceivablesReturnByKeyCompletedEventHandler(object sender, GetReceivablesReturnByKeyCompletedEventArgs e);
    public partial class GetReceivablesReturnByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesReturnByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesReturn)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Receivables return list completion. Result is a ReceivablesReturnSummary.
    /// </summary>
    public delegate void GetReceivablesReturnListCompletedEventHandler(object sender, GetReceivablesReturnListCompletedEventArgs e);
    public partial class GetReceivablesReturnListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesReturnListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesReturnSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesReturnSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-repair lookup completion. Result casts to ReceivablesServiceRepair.
    /// </summary>
    public delegate void GetReceivablesServiceRepairByKeyCompletedEventHandler(object sender, GetReceivablesServiceRepairByKeyCompletedEventArgs e);
    public partial class GetReceivablesServiceRepairByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesServiceRepairByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesServiceRepair Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesServiceRepair)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Built by OnGetReceivablesServiceRepairListOperationCompleted after each
    /// GetReceivablesServiceRepairListAsync call finishes. Result yields a
    /// ReceivablesServiceRepairSummary.
    /// </summary>
    public delegate void GetReceivablesServiceRepairListCompletedEventHandler(object sender, GetReceivablesServiceRepairListCompletedEventArgs e);
    public partial class GetReceivablesServiceRepairListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesServiceRepairListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Getter order matters: the failure check runs before the array is indexed, so a failed
        /// call with null results throws the wrapped error rather than a NullReferenceException.
        /// </summary>
        public ReceivablesServiceRepairSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesServiceRepairSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Warranty lookup completion. Result returns ReceivablesWarranty.
    /// </summary>
    public delegate void GetReceivablesWarrantyByKeyCompletedEventHandler(object sender, GetReceivablesWarrantyByKeyCompletedEventArgs e);
    public partial class GetReceivablesWarrantyByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesWarrantyByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesWarranty Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesWarranty)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Warranty list completion. Result casts to ReceivablesWarrantySummary.
    /// </summary>
    public delegate void GetReceivablesWarrantyListCompletedEventHandler(object sender, GetReceivablesWarrantyListCompletedEventArgs e);
    public partial class GetReceivablesWarrantyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReceivablesWarrantyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReceivablesWarrantySummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReceivablesWarrantySummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Return-authorization lookup completion. Result is ReturnMaterialAuthorization.
    /// </summary>
    public delegate void GetReturnMaterialAuthorizationByKeyCompletedEventHandler(object sender, GetReturnMaterialAuthorizationByKeyCompletedEventArgs e);
    public partial class GetReturnMaterialAuthorizationByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReturnMaterialAuthorizationByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReturnMaterialAuthorization Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnMaterialAuthorization)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Return-authorization list completion. Result returns a ReturnMaterialAuthorizationSummary.
    /// </summary>
    public delegate void GetReturnMaterialAuthorizationListCompletedEventHandler(object sender, GetReturnMaterialAuthorizationListCompletedEventArgs e);
    public partial class GetReturnMaterialAuthorizationListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReturnMaterialAuthorizationListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ReturnMaterialAuthorizationSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnMaterialAuthorizationSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-backorder lookup completion. Result casts to SalesBackorder.
    /// </summary>
    public delegate void GetSalesBackorderByKeyCompletedEventHandler(object sender, GetSalesBackorderByKeyCompletedEventArgs e);
    public partial class GetSalesBackorderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesBackorderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesBackorder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesBackorder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Backorder list completion. Result yields a SalesBackorderSummary.
    /// </summary>
    public delegate void GetSalesBackorderListCompletedEventHandler(object sender, GetSalesBackorderListCompletedEventArgs e);
    public partial class GetSalesBackorderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesBackorderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesBackorderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesBackorderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales document list completion. Result returns a SalesDocumentSummary that spans document
    /// kinds.
    /// </summary>
    public delegate void GetSalesDocumentListCompletedEventHandler(object sender, GetSalesDocumentListCompletedEventArgs e);
    public partial class GetSalesDocumentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesDocumentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesDocumentSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesDocumentSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fulfillment-order lookup completion. Result casts to SalesFulfillmentOrder.
    /// </summary>
    public delegate void GetSalesFulfillmentOrderByKeyCompletedEventHandler(object sender, GetSalesFulfillmentOrderByKeyCompletedEventArgs e);
    public partial class GetSalesFulfillmentOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesFulfillmentOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesFulfillmentOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesFulfillmentOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Fulfillment-order list completion. Result returns a SalesFulfillmentOrderSummary.
    /// </summary>
    public delegate void GetSalesFulfillmentOrderListCompletedEventHandler(object sender, GetSalesFulfillmentOrderListCompletedEventArgs e);
    public partial class GetSalesFulfillmentOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesFulfillmentOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesFulfillmentOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesFulfillmentOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-invoice lookup completion. Result yields SalesInvoice.
    /// </summary>
    public delegate void GetSalesInvoiceByKeyCompletedEventHandler(object sender, GetSalesInvoiceByKeyCompletedEventArgs e);
    public partial class GetSalesInvoiceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesInvoiceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesInvoice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesInvoice)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-invoice list completion. Result casts to SalesInvoiceSummary.
    /// </summary>
    public delegate void GetSalesInvoiceListCompletedEventHandler(object sender, GetSalesInvoiceListCompletedEventArgs e);
    public partial class GetSalesInvoiceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesInvoiceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesInvoiceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesInvoiceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-order lookup completion. Result returns SalesOrder.
    /// </summary>
    public delegate void GetSalesOrderByKeyCompletedEventHandler(object sender, GetSalesOrderByKeyCompletedEventArgs e);
    public partial class GetSalesOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-order list completion. Result is a SalesOrderSummary.
    /// </summary>
    public delegate void GetSalesOrderListCompletedEventHandler(object sender, GetSalesOrderListCompletedEventArgs e);
    public partial class GetSalesOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Process-hold setup lookup completion. Result casts to SalesProcessHoldSetup.
    /// </summary>
    public delegate void GetSalesProcessHoldSetupByKeyCompletedEventHandler(object sender, GetSalesProcessHoldSetupByKeyCompletedEventArgs e);
    public partial class GetSalesProcessHoldSetupByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesProcessHoldSetupByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesProcessHoldSetup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesProcessHoldSetup)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Process-hold setup list completion. Result returns one SalesProcessHoldSetup, the same type
    /// as the lookup.
    /// </summary>
    public delegate void GetSalesProcessHoldSetupListCompletedEventHandler(object sender, GetSalesProcessHoldSetupListCompletedEventArgs e);
    public partial class GetSalesProcessHoldSetupListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesProcessHoldSetupListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesProcessHoldSetup Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesProcessHoldSetup)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-quote lookup completion. Result yields SalesQuote.
    /// </summary>
    public delegate void GetSalesQuoteByKeyCompletedEventHandler(object sender, GetSalesQuoteByKeyCompletedEventArgs e);
    public partial class GetSalesQuoteByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesQuoteByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesQuote)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Quote list completion. Result casts to SalesQuoteSummary.
    /// </summary>
    public delegate void GetSalesQuoteListCompletedEventHandler(object sender, GetSalesQuoteListCompletedEventArgs e);
    public partial class GetSalesQuoteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesQuoteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesQuoteSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesQuoteSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-return lookup completion. Result returns SalesReturn.
    /// </summary>
    public delegate void GetSalesReturnByKeyCompletedEventHandler(object sender, GetSalesReturnByKeyCompletedEventArgs e);
    public partial class GetSalesReturnByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesReturnByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesReturn)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-return list completion. Result is a SalesReturnSummary.
    /// </summary>
    public delegate void GetSalesReturnListCompletedEventHandler(object sender, GetSalesReturnListCompletedEventArgs e);
    public partial class GetSalesReturnListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesReturnListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesReturnSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesReturnSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Sales-territory lookup completion. Result casts to SalesTerritory.
    /// </summary>
    public delegate void GetSalesTerritoryByKeyCompletedEventHandler(object sender, GetSalesTerritoryByKeyCompletedEventArgs e);
    public partial class GetSalesTerritoryByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesTerritoryByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesTerritory Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesTerritory)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Territory list completion. Result returns a SalesTerritorySummary.
    /// </summary>
    public delegate void GetSalesTerritoryListCompletedEventHandler(object sender, GetSalesTerritoryListCompletedEventArgs e);
    public partial class GetSalesTerritoryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalesTerritoryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalesTerritorySummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalesTerritorySummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Salesperson lookup completion. Result yields Salesperson.
    /// </summary>
    public delegate void GetSalespersonByKeyCompletedEventHandler(object sender, GetSalespersonByKeyCompletedEventArgs e);
    public partial class GetSalespersonByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalespersonByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Salesperson Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Salesperson)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Created by OnGetSalespersonCommissionsByKeyOperationCompleted from the raw completion state.
    /// Result casts to SalespersonCommissions.
    /// </summary>
    public delegate void GetSalespersonCommissionsByKeyCompletedEventHandler(object sender, GetSalespersonCommissionsByKeyCompletedEventArgs e);
    public partial class GetSalespersonCommissionsByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalespersonCommissionsByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws InvalidOperationException for a cancelled call, even when the results array holds
        /// data.
        /// </summary>
        public SalespersonCommissions Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalespersonCommissions)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Commissions list completion. Result returns a SalespersonCommissionsSummary.
    /// </summary>
    public delegate void GetSalespersonCommissionsListCompletedEventHandler(object sender, GetSalespersonCommissionsListCompletedEventArgs e);
    public partial class GetSalespersonCommissionsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalespersonCommissionsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalespersonCommissionsSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalespersonCommissionsSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Salesperson list completion. Result casts to SalespersonSummary.
    /// </summary>
    public delegate void GetSalespersonListCompletedEventHandler(object sender, GetSalespersonListCompletedEventArgs e);
    public partial class GetSalespersonListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSalespersonListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SalespersonSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SalespersonSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service lookup completion. Result is a Service object.
    /// </summary>
    public delegate void GetServiceByKeyCompletedEventHandler(object sender, GetServiceByKeyCompletedEventArgs e);
    public partial class GetServiceByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Service Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Service)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-call lookup completion. Result returns ServiceCall.
    /// </summary>
    public delegate void GetServiceCallByKeyCompletedEventHandler(object sender, GetServiceCallByKeyCompletedEventArgs e);
    public partial class GetServiceCallByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceCallByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceCall Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceCall)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-call list completion. Result casts to ServiceCallSummary.
    /// </summary>
    public delegate void GetServiceCallListCompletedEventHandler(object sender, GetServiceCallListCompletedEventArgs e);
    public partial class GetServiceCallListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceCallListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceCallSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceCallSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-equipment lookup completion. Result yields ServiceEquipment.
    /// </summary>
    public delegate void GetServiceEquipmentByKeyCompletedEventHandler(object sender, GetServiceEquipmentByKeyCompletedEventArgs e);
    public partial class GetServiceEquipmentByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceEquipmentByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceEquipment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceEquipment)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Equipment list completion. Result returns a ServiceEquipmentSummary.
    /// </summary>
    public delegate void GetServiceEquipmentListCompletedEventHandler(object sender, GetServiceEquipmentListCompletedEventArgs e);
    public partial class GetServiceEquipmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceEquipmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceEquipmentSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceEquipmentSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service list completion. Result casts to ServiceSummary.
    /// </summary>
    public delegate void GetServiceListCompletedEventHandler(object sender, GetServiceListCompletedEventArgs e);
    public partial class GetServiceListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-quote lookup completion. Result returns ServiceQuote.
    /// </summary>
    public delegate void GetServiceQuoteByKeyCompletedEventHandler(object sender, GetServiceQuoteByKeyCompletedEventArgs e);
    public partial class GetServiceQuoteByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceQuoteByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceQuote Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceQuote)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Service-quote list completion. Result is a ServiceQuoteSummary.
    /// </summary>
    public delegate void GetServiceQuoteListCompletedEventHandler(object sender, GetServiceQuoteListCompletedEventArgs e);
    public partial class GetServiceQuoteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServiceQuoteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ServiceQuoteSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceQuoteSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Shipping-method lookup completion. Result casts to ShippingMethod.
    /// </summary>
    public delegate void GetShippingMethodByKeyCompletedEventHandler(object sender, GetShippingMethodByKeyCompletedEventArgs e);
    public partial class GetShippingMethodByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShippingMethodByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ShippingMethod Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShippingMethod)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Shipping-method list completion. Result returns one ShippingMethod, the same type as the
    /// lookup.
    /// </summary>
    public delegate void GetShippingMethodListCompletedEventHandler(object sender, GetShippingMethodListCompletedEventArgs e);
    public partial class GetShippingMethodListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetShippingMethodListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public ShippingMethod Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ShippingMethod)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Skill lookup completion. Result yields Skill.
    /// </summary>
    public delegate void GetSkillByKeyCompletedEventHandler(object sender, GetSkillByKeyCompletedEventArgs e);
    public partial class GetSkillByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSkillByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Skill Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Skill)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Skill list completion. Result casts to a single Skill.
    /// </summary>
    public delegate void GetSkillListCompletedEventHandler(object sender, GetSkillListCompletedEventArgs e);
    public partial class GetSkillListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSkillListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Skill Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Skill)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Skill-set lookup completion. Result returns SkillSet.
    /// </summary>
    public delegate void GetSkillSetByKeyCompletedEventHandler(object sender, GetSkillSetByKeyCompletedEventArgs e);
    public partial class GetSkillSetByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSkillSetByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SkillSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SkillSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Skill-set list completion. Result is a SkillSetSummary.
    /// </summary>
    public delegate void GetSkillSetListCompletedEventHandler(object sender, GetSkillSetListCompletedEventArgs e);
    public partial class GetSkillSetListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSkillSetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public SkillSetSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SkillSetSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tax-detail lookup completion. Result casts to TaxDetail.
    /// </summary>
    public delegate void GetTaxDetailByKeyCompletedEventHandler(object sender, GetTaxDetailByKeyCompletedEventArgs e);
    public partial class GetTaxDetailByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxDetailByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxDetail)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tax-detail list completion. Result returns one TaxDetail.
    /// </summary>
    public delegate void GetTaxDetailListCompletedEventHandler(object sender, GetTaxDetailListCompletedEventArgs e);
    public partial class GetTaxDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxDetail)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tax-schedule lookup completion. Result yields TaxSchedule.
    /// </summary>
    public delegate void GetTaxScheduleByKeyCompletedEventHandler(object sender, GetTaxScheduleByKeyCompletedEventArgs e);
    public partial class GetTaxScheduleByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxScheduleByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxSchedule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxSchedule)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tax-schedule detail lookup completion. Result casts to TaxScheduleDetail.
    /// </summary>
    public delegate void GetTaxScheduleDetailByKeyCompletedEventHandler(object sender, GetTaxScheduleDetailByKeyCompletedEventArgs e);
    public partial class GetTaxScheduleDetailByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxScheduleDetailByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxScheduleDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxScheduleDetail)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Schedule-detail list completion. Result returns one TaxScheduleDetail.
    /// </summary>
    public delegate void GetTaxScheduleDetailListCompletedEventHandler(object sender, GetTaxScheduleDetailListCompletedEventArgs e);
    public partial class GetTaxScheduleDetailListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxScheduleDetailListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxScheduleDetail Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxScheduleDetail)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tax-schedule list completion. Result is a single TaxSchedule.
    /// </summary>
    public delegate void GetTaxScheduleListCompletedEventHandler(object sender, GetTaxScheduleListCompletedEventArgs e);
    public partial class GetTaxScheduleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTaxScheduleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TaxSchedule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TaxSchedule)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Tenant list completion. Result casts slot 0 to a Tenant array, so a handler receives the
    /// whole set at once.
    /// </summary>
    public delegate void GetTenantListCompletedEventHandler(object sender, GetTenantListCompletedEventArgs e);
    public partial class GetTenantListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTenantListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null slot on success returns null rather than an empty array, so guard before
        /// iterating.
        /// </summary>
        public Tenant[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Tenant[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Unit-of-measure schedule lookup completion. Result returns UofMSchedule.
    /// </summary>
    public delegate void GetUofMScheduleByKeyCompletedEventHandler(object sender, GetUofMScheduleByKeyCompletedEventArgs e);
    public partial class GetUofMScheduleByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUofMScheduleByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UofMSchedule Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UofMSchedule)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Schedule list completion. Result casts to UofMScheduleSummary.
    /// </summary>
    public delegate void GetUofMScheduleListCompletedEventHandler(object sender, GetUofMScheduleListCompletedEventArgs e);
    public partial class GetUofMScheduleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUofMScheduleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UofMScheduleSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UofMScheduleSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Assignable business-object list completion. Result yields one UserAssignableBusinessObject.
    /// </summary>
    public delegate void GetUserAssignableBusinessObjectListCompletedEventHandler(object sender, GetUserAssignableBusinessObjectListCompletedEventArgs e);
    public partial class GetUserAssignableBusinessObjectListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserAssignableBusinessObjectListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public UserAssignableBusinessObject Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserAssignableBusinessObject)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor-address lookup completion. Result casts to VendorAddress.
    /// </summary>
    public delegate void GetVendorAddressByKeyCompletedEventHandler(object sender, GetVendorAddressByKeyCompletedEventArgs e);
    public partial class GetVendorAddressByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorAddressByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorAddress)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor-address list completion. Result casts to a VendorAddress array rather than to a
    /// summary type.
    /// </summary>
    public delegate void GetVendorAddressListCompletedEventHandler(object sender, GetVendorAddressListCompletedEventArgs e);
    public partial class GetVendorAddressListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorAddressListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Indexing or iterating the returned array needs a null check, because a null response
        /// slot passes through the cast unchanged.
        /// </summary>
        public VendorAddress[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorAddress[])(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor lookup completion. Result returns Vendor, the same type that the blocking
    /// GetVendorByKey method returns.
    /// </summary>
    public delegate void GetVendorByKeyCompletedEventHandler(object sender, GetVendorByKeyCompletedEventArgs e);
    public partial class GetVendorByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Vendor Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Vendor)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor list completion. Result casts to VendorSummary.
    /// </summary>
    public delegate void GetVendorListCompletedEventHandler(object sender, GetVendorListCompletedEventArgs e);
    public partial class GetVendorListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor manufacturing-order lookup completion. Result returns VendorManufacturingOrder.
    /// </summary>
    public delegate void GetVendorManufacturingOrderByKeyCompletedEventHandler(object sender, GetVendorManufacturingOrderByKeyCompletedEventArgs e);
    public partial class GetVendorManufacturingOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorManufacturingOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorManufacturingOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorManufacturingOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor manufacturing-order list completion. Result yields a VendorManufacturingOrderSummary.
    /// </summary>
    public delegate void GetVendorManufacturingOrderListCompletedEventHandler(object sender, GetVendorManufacturingOrderListCompletedEventArgs e);
    public partial class GetVendorManufacturingOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorManufacturingOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorManufacturingOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorManufacturingOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor planned-order lookup completion. Result casts to VendorPlannedOrder.
    /// </summary>
    public delegate void GetVendorPlannedOrderByKeyCompletedEventHandler(object sender, GetVendorPlannedOrderByKeyCompletedEventArgs e);
    public partial class GetVendorPlannedOrderByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorPlannedOrderByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorPlannedOrder Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorPlannedOrder)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Vendor planned-order list completion. Result returns a VendorPlannedOrderSummary.
    /// </summary>
    public delegate void GetVendorPlannedOrderListCompletedEventHandler(object sender, GetVendorPlannedOrderListCompletedEventArgs e);
    public partial class GetVendorPlannedOrderListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetVendorPlannedOrderListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public VendorPlannedOrderSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((VendorPlannedOrderSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Per-user company list completion. Result casts to a single Company.
    /// </summary>
    public delegate void GetWSEnabledCompanyForUserListCompletedEventHandler(object sender, GetWSEnabledCompanyForUserListCompletedEventArgs e);
    public partial class GetWSEnabledCompanyForUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWSEnabledCompanyForUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Company Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Company)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Company list completion. Result returns one Company, the same type as the per-user variant.
    /// </summary>
    public delegate void GetWSEnabledCompanyListCompletedEventHandler(object sender, GetWSEnabledCompanyListCompletedEventArgs e);
    public partial class GetWSEnabledCompanyListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWSEnabledCompanyListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Company Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Company)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Warehouse lookup completion. Result yields Warehouse.
    /// </summary>
    public delegate void GetWarehouseByKeyCompletedEventHandler(object sender, GetWarehouseByKeyCompletedEventArgs e);
    public partial class GetWarehouseByKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWarehouseByKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Warehouse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Warehouse)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Warehouse list completion. Result casts to WarehouseSummary.
    /// </summary>
    public delegate void GetWarehouseListCompletedEventHandler(object sender, GetWarehouseListCompletedEventArgs e);
    public partial class GetWarehouseListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetWarehouseListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public WarehouseSummary Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WarehouseSummary)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion args for a query that returns a boolean flag, the only value-type Result in this
    /// group.
    /// </summary>
    public delegate void MultitenantEnabledCompletedEventHandler(object sender, MultitenantEnabledCompletedEventArgs e);
    public partial class MultitenantEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal MultitenantEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxing here differs from the reference-type casts above: a null slot after a
        /// successful call throws NullReferenceException instead of returning false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // For a response carrying true, this unboxes to true. A slot holding any type
                // other than a boxed bool throws InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Update operation handlers begin here. Updates return nothing, so they take the base
    /// AsyncCompletedEventArgs and report only error, cancel and user state.
    /// </summary>
    public delegate void UpdateApplicantCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantEducationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantInterviewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantReferenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantSkillCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantTestCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateApplicantWorkHistoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Update handlers for corporate accounts, customers and customer addresses have the same
    /// data-free shape.
    /// </summary>
    public delegate void UpdateCorporateAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCustomerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCustomerAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Employee-related update handlers; a null e.Error indicates that the update succeeded.
    /// </summary>
    public delegate void UpdateEmployeeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateEmployeeAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateEmployeePayCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateHRRequisitionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateItemVendorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdatePolicyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Purchase-order and return-authorization update handlers; there is no result payload.
    /// </summary>
    public delegate void UpdatePurchaseOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateReturnMaterialAuthorizationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Sales document update handlers; the sender is the client that started the call.
    /// </summary>
    public delegate void UpdateSalesBackorderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSalesFulfillmentOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSalesInvoiceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Sales-order update handler, also limited to the base completion state.
    /// </summary>
    public delegate void UpdateSalesOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
