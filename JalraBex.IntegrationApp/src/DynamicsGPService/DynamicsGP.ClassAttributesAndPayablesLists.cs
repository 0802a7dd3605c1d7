namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Dynamics GPSoap", Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventorySummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDocumentSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidationItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfitCalculation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditLimit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectAmount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBilledBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBudgetBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAwayFromWork))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Key1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Key))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Restriction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Criteria))]
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetVendorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesInvoiceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesFinanceChargeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesMiscellaneousChargeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesReturnListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayablesCreditMemoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCorporateAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCustomerAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReceivablesInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReceivablesDebitMemoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReceivablesServiceRepairOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateReceivablesFinanceChargeOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetVendorList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VendorSummary[] GetVendorList(VendorCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetVendorList", new object[] {
                        criteria,
                        Context});
            return ((VendorSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVendorListAsync(VendorCriteria criteria, Context Context) {
            this.GetVendorListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetVendorListAsync(VendorCriteria criteria, Context Context, object userState) {
            if ((this.GetVendorListOperationCompleted == null)) {
                this.GetVendorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVendorListOperationCompleted);
            }
            this.InvokeAsync("GetVendorList", new object[] {
                        criteria,
                        Context}, this.GetVendorListOperationCompleted, userState);
        }
        
        private void OnGetVendorListOperationCompleted(object arg) {
            if ((this.GetVendorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVendorListCompleted(this, new GetVendorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesDocumentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesDocumentSummary[] GetPayablesDocumentList(PayablesDocumentCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesDocumentList", new object[] {
                        criteria,
                        Context});
            return ((PayablesDocumentSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesDocumentListAsync(PayablesDocumentCriteria criteria, Context Context) {
            this.GetPayablesDocumentListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesDocumentListAsync(PayablesDocumentCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesDocumentListOperationCompleted == null)) {
                this.GetPayablesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesDocumentListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesDocumentList", new object[] {
                        criteria,
                        Context}, this.GetPayablesDocumentListOperationCompleted, userState);
        }
        
        private void OnGetPayablesDocumentListOperationCompleted(object arg) {
            if ((this.GetPayablesDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesDocumentListCompleted(this, new GetPayablesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesInvoiceSummary[] GetPayablesInvoiceList(PayablesInvoiceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesInvoiceList", new object[] {
                        criteria,
                        Context});
            return ((PayablesInvoiceSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesInvoiceListAsync(PayablesInvoiceCriteria criteria, Context Context) {
            this.GetPayablesInvoiceListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesInvoiceListAsync(PayablesInvoiceCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesInvoiceListOperationCompleted == null)) {
                this.GetPayablesInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesInvoiceListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesInvoiceList", new object[] {
                        criteria,
                        Context}, this.GetPayablesInvoiceListOperationCompleted, userState);
        }
        
        private void OnGetPayablesInvoiceListOperationCompleted(object arg) {
            if ((this.GetPayablesInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesInvoiceListCompleted(this, new GetPayablesInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesFinanceChargeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesFinanceChargeSummary[] GetPayablesFinanceChargeList(PayablesFinanceChargeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesFinanceChargeList", new object[] {
                        criteria,
                        Context});
            return ((PayablesFinanceChargeSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesFinanceChargeListAsync(PayablesFinanceChargeCriteria criteria, Context Context) {
            this.GetPayablesFinanceChargeListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesFinanceChargeListAsync(PayablesFinanceChargeCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesFinanceChargeListOperationCompleted == null)) {
                this.GetPayablesFinanceChargeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesFinanceChargeListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesFinanceChargeList", new object[] {
                        criteria,
                        Context}, this.GetPayablesFinanceChargeListOperationCompleted, userState);
        }
        
        private void OnGetPayablesFinanceChargeListOperationCompleted(object arg) {
            if ((this.GetPayablesFinanceChargeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesFinanceChargeListCompleted(this, new GetPayablesFinanceChargeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesMiscellaneousChargeList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesMiscellaneousChargeSummary[] GetPayablesMiscellaneousChargeList(PayablesMiscellaneousChargeCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesMiscellaneousChargeList", new object[] {
                        criteria,
                        Context});
            return ((PayablesMiscellaneousChargeSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesMiscellaneousChargeListAsync(PayablesMiscellaneousChargeCriteria criteria, Context Context) {
            this.GetPayablesMiscellaneousChargeListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesMiscellaneousChargeListAsync(PayablesMiscellaneousChargeCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesMiscellaneousChargeListOperationCompleted == null)) {
                this.GetPayablesMiscellaneousChargeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesMiscellaneousChargeListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesMiscellaneousChargeList", new object[] {
                        criteria,
                        Context}, this.GetPayablesMiscellaneousChargeListOperationCompleted, userState);
        }
        
        private void OnGetPayablesMiscellaneousChargeListOperationCompleted(object arg) {
            if ((this.GetPayablesMiscellaneousChargeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesMiscellaneousChargeListCompleted(this, new GetPayablesMiscellaneousChargeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesReturnList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesReturnSummary[] GetPayablesReturnList(PayablesReturnCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesReturnList", new object[] {
                        criteria,
                        Context});
            return ((PayablesReturnSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesReturnListAsync(PayablesReturnCriteria criteria, Context Context) {
            this.GetPayablesReturnListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesReturnListAsync(PayablesReturnCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesReturnListOperationCompleted == null)) {
                this.GetPayablesReturnListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesReturnListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesReturnList", new object[] {
                        criteria,
                        Context}, this.GetPayablesReturnListOperationCompleted, userState);
        }
        
        private void OnGetPayablesReturnListOperationCompleted(object arg) {
            if ((this.GetPayablesReturnListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesReturnListCompleted(this, new GetPayablesReturnListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetPayablesCreditMemoList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PayablesCreditMemoSummary[] GetPayablesCreditMemoList(PayablesCreditMemoCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetPayablesCreditMemoList", new object[] {
                        criteria,
                        Context});
            return ((PayablesCreditMemoSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoListAsync(PayablesCreditMemoCriteria criteria, Context Context) {
            this.GetPayablesCreditMemoListAsync(criteria, Context, null);
        }
        
        /// <remarks/>
        public void GetPayablesCreditMemoListAsync(PayablesCreditMemoCriteria criteria, Context Context, object userState) {
            if ((this.GetPayablesCreditMemoListOperationCompleted == null)) {
                this.GetPayablesCreditMemoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPayablesCreditMemoListOperationCompleted);
            }
            this.InvokeAsync("GetPayablesCreditMemoList", new object[] {
                        criteria,
                        Context}, this.GetPayablesCreditMemoListOperationCompleted, userState);
        }
        
        private void OnGetPayablesCreditMemoListOperationCompleted(object arg) {
            if ((this.GetPayablesCreditMemoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPayablesCreditMemoListCompleted(this, new GetPayablesCreditMemoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateCorporateAccount", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCorporateAccount(CorporateAccount corporateAccount, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateCorporateAccount", new object[] {
                        corporateAccount,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateCorporateAccountAsync(CorporateAccount corporateAccount, Context Context, Policy policy) {
            this.CreateCorporateAccountAsync(corporateAccount, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateCorporateAccountAsync(CorporateAccount corporateAccount, Context Context, Policy policy, object userState) {
            if ((this.CreateCorporateAccountOperationCompleted == null)) {
                this.CreateCorporateAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCorporateAccountOperationCompleted);
            }
            this.InvokeAsync("CreateCorporateAccount", new object[] {
                        corporateAccount,
                        Context,
                        policy}, this.CreateCorporateAccountOperationCompleted, userState);
        }
        
        private void OnCreateCorporateAccountOperationCompleted(object arg) {
            if ((this.CreateCorporateAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCorporateAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateCustomer", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCustomer(Customer customer, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateCustomer", new object[] {
                        customer,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateCustomerAsync(Customer customer, Context Context, Policy policy) {
            this.CreateCustomerAsync(customer, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateCustomerAsync(Customer customer, Context Context, Policy policy, object userState) {
            if ((this.CreateCustomerOperationCompleted == null)) {
                this.CreateCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomerOperationCompleted);
            }
            this.InvokeAsync("CreateCustomer", new object[] {
                        customer,
                        Context,
                        policy}, this.CreateCustomerOperationCompleted, userState);
        }
        
        private void OnCreateCustomerOperationCompleted(object arg) {
            if ((this.CreateCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCustomerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateCustomerAddress", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateCustomerAddress(CustomerAddress address, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateCustomerAddress", new object[] {
                        address,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateCustomerAddressAsync(CustomerAddress address, Context Context, Policy policy) {
            this.CreateCustomerAddressAsync(address, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateCustomerAddressAsync(CustomerAddress address, Context Context, Policy policy, object userState) {
            if ((this.CreateCustomerAddressOperationCompleted == null)) {
                this.CreateCustomerAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCustomerAddressOperationCompleted);
            }
            this.InvokeAsync("CreateCustomerAddress", new object[] {
                        address,
                        Context,
                        policy}, this.CreateCustomerAddressOperationCompleted, userState);
        }
        
        private void OnCreateCustomerAddressOperationCompleted(object arg) {
            if ((this.CreateCustomerAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateCustomerAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesInvoice", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesInvoice(ReceivablesInvoice receivablesInvoice, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateReceivablesInvoice", new object[] {
                        receivablesInvoice,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateReceivablesInvoiceAsync(ReceivablesInvoice receivablesInvoice, Context Context, Policy policy) {
            this.CreateReceivablesInvoiceAsync(receivablesInvoice, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateReceivablesInvoiceAsync(ReceivablesInvoice receivablesInvoice, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesInvoiceOperationCompleted == null)) {
                this.CreateReceivablesInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesInvoiceOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesInvoice", new object[] {
                        receivablesInvoice,
                        Context,
                        policy}, this.CreateReceivablesInvoiceOperationCompleted, userState);
        }
        
        private void OnCreateReceivablesInvoiceOperationCompleted(object arg) {
            if ((this.CreateReceivablesInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesInvoiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesDebitMemo", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesDebitMemo(ReceivablesDebitMemo receivablesDebitMemo, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateReceivablesDebitMemo", new object[] {
                        receivablesDebitMemo,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateReceivablesDebitMemoAsync(ReceivablesDebitMemo receivablesDebitMemo, Context Context, Policy policy) {
            this.CreateReceivablesDebitMemoAsync(receivablesDebitMemo, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateReceivablesDebitMemoAsync(ReceivablesDebitMemo receivablesDebitMemo, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesDebitMemoOperationCompleted == null)) {
                this.CreateReceivablesDebitMemoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesDebitMemoOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesDebitMemo", new object[] {
                        receivablesDebitMemo,
                        Context,
                        policy}, this.CreateReceivablesDebitMemoOperationCompleted, userState);
        }
        
        private void OnCreateReceivablesDebitMemoOperationCompleted(object arg) {
            if ((this.CreateReceivablesDebitMemoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesDebitMemoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesServiceRepair", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesServiceRepair(ReceivablesServiceRepair receivablesServiceRepair, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateReceivablesServiceRepair", new object[] {
                        receivablesServiceRepair,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateReceivablesServiceRepairAsync(ReceivablesServiceRepair receivablesServiceRepair, Context Context, Policy policy) {
            this.CreateReceivablesServiceRepairAsync(receivablesServiceRepair, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateReceivablesServiceRepairAsync(ReceivablesServiceRepair receivablesServiceRepair, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesServiceRepairOperationCompleted == null)) {
                this.CreateReceivablesServiceRepairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesServiceRepairOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesServiceRepair", new object[] {
                        receivablesServiceRepair,
                        Context,
                        policy}, this.CreateReceivablesServiceRepairOperationCompleted, userState);
        }
        
        private void OnCreateReceivablesServiceRepairOperationCompleted(object arg) {
            if ((this.CreateReceivablesServiceRepairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesServiceRepairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesFinanceCharge", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesFinanceCharge(ReceivablesFinanceCharge receivablesFinanceCharge, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateReceivablesFinanceCharge", new object[] {
                        receivablesFinanceCharge,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateReceivablesFinanceChargeAsync(ReceivablesFinanceCharge receivablesFinanceCharge, Context Context, Policy policy) {
            this.CreateReceivablesFinanceChargeAsync(receivablesFinanceCharge, Context, policy, null);
        }
        
        /// <remarks/>
        public void CreateReceivablesFinanceChargeAsync(ReceivablesFinanceCharge receivablesFinanceCharge, Context Context, Policy policy, object userState) {
            if ((this.CreateReceivablesFinanceChargeOperationCompleted == null)) {
                this.CreateReceivablesFinanceChargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateReceivablesFinanceChargeOperationCompleted);
            }
            this.InvokeAsync("CreateReceivablesFinanceCharge", new object[] {
                        receivablesFinanceCharge,
                        Context,
                        policy}, this.CreateReceivablesFinanceChargeOperationCompleted, userState);
        }
        
        private void OnCreateReceivablesFinanceChargeOperationCompleted(object arg) {
            if ((this.CreateReceivablesFinanceChargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateReceivablesFinanceChargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/CreateReceivablesWarranty", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateReceivablesWarranty(ReceivablesWarranty receivablesWarranty, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context, Policy policy) {
            this.Invoke("CreateReceivablesWarranty", new object[] {
                        receivablesWarranty,
                        Context,
                        policy});
        }
        
        /// <remarks/>
        public void CreateReceivablesWarrantyAsync(ReceivablesWarranty receivablesWarranty, Context Context, Policy policy) {
            this.CreateReceivablesWarrantyAsync(receivablesWarranty, Context, policy, null);
        }
    }
}
