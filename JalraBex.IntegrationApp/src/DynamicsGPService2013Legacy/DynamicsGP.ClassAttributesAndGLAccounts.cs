namespace JalraBex.IntegrationApp.DynamicsGPService2013Legacy {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LegacyDynamicsGP", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReceivablesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SalesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PayablesDocumentSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InventorySummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItemSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GLAccountSummaryBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDocumentSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValidationItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProfitCalculation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Profit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditLimit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectAmount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBilledBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProjectBudgetBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TimeAwayFromWork))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurityKey))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Key))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReceivablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReceivablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalespersonCommissionsDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesCommissionTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPurchaseOrderStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPurchaseTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPayablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPayablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfProjectTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfManufacturingOrderOutSourced))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfManufacturingOrderPriority))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfManufacturingOrderStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPlannedOrderReplenishment))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInventoryTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfFeeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInventoriedItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfApplicationStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfHRRequisitionStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfEmployeePayTypes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfDecimal))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfCompensationPeriod))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfGLAccountSummaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfGLLedgerType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfGLTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReturnMaterialAuthorizationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfServiceTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfTaxDetailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfTaxDetailBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Restriction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Criteria))]
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetGLPostingAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLUnitAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLFixedAllocationAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLVariableAllocationAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLTransactionByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLPostedTransactionByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLPostingAccountByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLUnitAccountByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLAccountByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLFixedAllocationAccountByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGLVariableAllocationAccountByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmployeeAddressByKeyOperationCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostingAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLPostingAccountSummary[] GetGLPostingAccountList(GLPostingAccountCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLPostingAccountList", new object[] {
                        criteria,
                        context});
            return ((GLPostingAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostingAccountListAsync(GLPostingAccountCriteria criteria, Context context) {
            this.GetGLPostingAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetGLPostingAccountListAsync(GLPostingAccountCriteria criteria, Context context, object userState) {
            if ((this.GetGLPostingAccountListOperationCompleted == null)) {
                this.GetGLPostingAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostingAccountListOperationCompleted);
            }
            this.InvokeAsync("GetGLPostingAccountList", new object[] {
                        criteria,
                        context}, this.GetGLPostingAccountListOperationCompleted, userState);
        }
        
        private void OnGetGLPostingAccountListOperationCompleted(object arg) {
            if ((this.GetGLPostingAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLPostingAccountListCompleted(this, new GetGLPostingAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLUnitAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLUnitAccountSummary[] GetGLUnitAccountList(GLUnitAccountCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLUnitAccountList", new object[] {
                        criteria,
                        context});
            return ((GLUnitAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLUnitAccountListAsync(GLUnitAccountCriteria criteria, Context context) {
            this.GetGLUnitAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetGLUnitAccountListAsync(GLUnitAccountCriteria criteria, Context context, object userState) {
            if ((this.GetGLUnitAccountListOperationCompleted == null)) {
                this.GetGLUnitAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLUnitAccountListOperationCompleted);
            }
            this.InvokeAsync("GetGLUnitAccountList", new object[] {
                        criteria,
                        context}, this.GetGLUnitAccountListOperationCompleted, userState);
        }
        
        private void OnGetGLUnitAccountListOperationCompleted(object arg) {
            if ((this.GetGLUnitAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLUnitAccountListCompleted(this, new GetGLUnitAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccountSummary[] GetGLAccountList(GLAccountCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLAccountList", new object[] {
                        criteria,
                        context});
            return ((GLAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLAccountListAsync(GLAccountCriteria criteria, Context context) {
            this.GetGLAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetGLAccountListAsync(GLAccountCriteria criteria, Context context, object userState) {
            if ((this.GetGLAccountListOperationCompleted == null)) {
                this.GetGLAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountListOperationCompleted);
            }
            this.InvokeAsync("GetGLAccountList", new object[] {
                        criteria,
                        context}, this.GetGLAccountListOperationCompleted, userState);
        }
        
        private void OnGetGLAccountListOperationCompleted(object arg) {
            if ((this.GetGLAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLAccountListCompleted(this, new GetGLAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLFixedAllocationAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLFixedAllocationAccountSummary[] GetGLFixedAllocationAccountList(GLFixedAllocationAccountCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLFixedAllocationAccountList", new object[] {
                        criteria,
                        context});
            return ((GLFixedAllocationAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountListAsync(GLFixedAllocationAccountCriteria criteria, Context context) {
            this.GetGLFixedAllocationAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountListAsync(GLFixedAllocationAccountCriteria criteria, Context context, object userState) {
            if ((this.GetGLFixedAllocationAccountListOperationCompleted == null)) {
                this.GetGLFixedAllocationAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLFixedAllocationAccountListOperationCompleted);
            }
            this.InvokeAsync("GetGLFixedAllocationAccountList", new object[] {
                        criteria,
                        context}, this.GetGLFixedAllocationAccountListOperationCompleted, userState);
        }
        
        private void OnGetGLFixedAllocationAccountListOperationCompleted(object arg) {
            if ((this.GetGLFixedAllocationAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLFixedAllocationAccountListCompleted(this, new GetGLFixedAllocationAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLVariableAllocationAccountList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLVariableAllocationAccountSummary[] GetGLVariableAllocationAccountList(GLVariableAllocationAccountCriteria criteria, Context context) {
            object[] results = this.Invoke("GetGLVariableAllocationAccountList", new object[] {
                        criteria,
                        context});
            return ((GLVariableAllocationAccountSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountListAsync(GLVariableAllocationAccountCriteria criteria, Context context) {
            this.GetGLVariableAllocationAccountListAsync(criteria, context, null);
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountListAsync(GLVariableAllocationAccountCriteria criteria, Context context, object userState) {
            if ((this.GetGLVariableAllocationAccountListOperationCompleted == null)) {
                this.GetGLVariableAllocationAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLVariableAllocationAccountListOperationCompleted);
            }
            this.InvokeAsync("GetGLVariableAllocationAccountList", new object[] {
                        criteria,
                        context}, this.GetGLVariableAllocationAccountListOperationCompleted, userState);
        }
        
        private void OnGetGLVariableAllocationAccountListOperationCompleted(object arg) {
            if ((this.GetGLVariableAllocationAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLVariableAllocationAccountListCompleted(this, new GetGLVariableAllocationAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLTransactionByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransaction GetGLTransactionByKey(GLTransactionKey key, Context context) {
            object[] results = this.Invoke("GetGLTransactionByKey", new object[] {
                        key,
                        context});
            return ((GLTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLTransactionByKeyAsync(GLTransactionKey key, Context context) {
            this.GetGLTransactionByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLTransactionByKeyAsync(GLTransactionKey key, Context context, object userState) {
            if ((this.GetGLTransactionByKeyOperationCompleted == null)) {
                this.GetGLTransactionByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLTransactionByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLTransactionByKey", new object[] {
                        key,
                        context}, this.GetGLTransactionByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLTransactionByKeyOperationCompleted(object arg) {
            if ((this.GetGLTransactionByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLTransactionByKeyCompleted(this, new GetGLTransactionByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostedTransactionByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLTransaction GetGLPostedTransactionByKey(GLTransactionPostedKey key, Context context) {
            object[] results = this.Invoke("GetGLPostedTransactionByKey", new object[] {
                        key,
                        context});
            return ((GLTransaction)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostedTransactionByKeyAsync(GLTransactionPostedKey key, Context context) {
            this.GetGLPostedTransactionByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLPostedTransactionByKeyAsync(GLTransactionPostedKey key, Context context, object userState) {
            if ((this.GetGLPostedTransactionByKeyOperationCompleted == null)) {
                this.GetGLPostedTransactionByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostedTransactionByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLPostedTransactionByKey", new object[] {
                        key,
                        context}, this.GetGLPostedTransactionByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLPostedTransactionByKeyOperationCompleted(object arg) {
            if ((this.GetGLPostedTransactionByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLPostedTransactionByKeyCompleted(this, new GetGLPostedTransactionByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLPostingAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLPostingAccount GetGLPostingAccountByKey(GLAccountNumberKey key, Context context) {
            object[] results = this.Invoke("GetGLPostingAccountByKey", new object[] {
                        key,
                        context});
            return ((GLPostingAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLPostingAccountByKeyAsync(GLAccountNumberKey key, Context context) {
            this.GetGLPostingAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLPostingAccountByKeyAsync(GLAccountNumberKey key, Context context, object userState) {
            if ((this.GetGLPostingAccountByKeyOperationCompleted == null)) {
                this.GetGLPostingAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLPostingAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLPostingAccountByKey", new object[] {
                        key,
                        context}, this.GetGLPostingAccountByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLPostingAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLPostingAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLPostingAccountByKeyCompleted(this, new GetGLPostingAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLUnitAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLUnitAccount GetGLUnitAccountByKey(GLAccountNumberKey key, Context context) {
            object[] results = this.Invoke("GetGLUnitAccountByKey", new object[] {
                        key,
                        context});
            return ((GLUnitAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLUnitAccountByKeyAsync(GLAccountNumberKey key, Context context) {
            this.GetGLUnitAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLUnitAccountByKeyAsync(GLAccountNumberKey key, Context context, object userState) {
            if ((this.GetGLUnitAccountByKeyOperationCompleted == null)) {
                this.GetGLUnitAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLUnitAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLUnitAccountByKey", new object[] {
                        key,
                        context}, this.GetGLUnitAccountByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLUnitAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLUnitAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLUnitAccountByKeyCompleted(this, new GetGLUnitAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLAccount GetGLAccountByKey(GLAccountNumberKey key, Context context) {
            object[] results = this.Invoke("GetGLAccountByKey", new object[] {
                        key,
                        context});
            return ((GLAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLAccountByKeyAsync(GLAccountNumberKey key, Context context) {
            this.GetGLAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLAccountByKeyAsync(GLAccountNumberKey key, Context context, object userState) {
            if ((this.GetGLAccountByKeyOperationCompleted == null)) {
                this.GetGLAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLAccountByKey", new object[] {
                        key,
                        context}, this.GetGLAccountByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLAccountByKeyCompleted(this, new GetGLAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLFixedAllocationAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLFixedAllocationAccount GetGLFixedAllocationAccountByKey(GLAccountNumberKey key, Context context) {
            object[] results = this.Invoke("GetGLFixedAllocationAccountByKey", new object[] {
                        key,
                        context});
            return ((GLFixedAllocationAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountByKeyAsync(GLAccountNumberKey key, Context context) {
            this.GetGLFixedAllocationAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLFixedAllocationAccountByKeyAsync(GLAccountNumberKey key, Context context, object userState) {
            if ((this.GetGLFixedAllocationAccountByKeyOperationCompleted == null)) {
                this.GetGLFixedAllocationAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLFixedAllocationAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLFixedAllocationAccountByKey", new object[] {
                        key,
                        context}, this.GetGLFixedAllocationAccountByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLFixedAllocationAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLFixedAllocationAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLFixedAllocationAccountByKeyCompleted(this, new GetGLFixedAllocationAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetGLVariableAllocationAccountByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GLVariableAllocationAccount GetGLVariableAllocationAccountByKey(GLAccountNumberKey key, Context context) {
            object[] results = this.Invoke("GetGLVariableAllocationAccountByKey", new object[] {
                        key,
                        context});
            return ((GLVariableAllocationAccount)(results[0]));
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountByKeyAsync(GLAccountNumberKey key, Context context) {
            this.GetGLVariableAllocationAccountByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetGLVariableAllocationAccountByKeyAsync(GLAccountNumberKey key, Context context, object userState) {
            if ((this.GetGLVariableAllocationAccountByKeyOperationCompleted == null)) {
                this.GetGLVariableAllocationAccountByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGLVariableAllocationAccountByKeyOperationCompleted);
            }
            this.InvokeAsync("GetGLVariableAllocationAccountByKey", new object[] {
                        key,
                        context}, this.GetGLVariableAllocationAccountByKeyOperationCompleted, userState);
        }
        
        private void OnGetGLVariableAllocationAccountByKeyOperationCompleted(object arg) {
            if ((this.GetGLVariableAllocationAccountByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGLVariableAllocationAccountByKeyCompleted(this, new GetGLVariableAllocationAccountByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeeAddressByKey", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmployeeAddress GetEmployeeAddressByKey(EmployeeAddressKey key, Context context) {
            object[] results = this.Invoke("GetEmployeeAddressByKey", new object[] {
                        key,
                        context});
            return ((EmployeeAddress)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmployeeAddressByKeyAsync(EmployeeAddressKey key, Context context) {
            this.GetEmployeeAddressByKeyAsync(key, context, null);
        }
        
        /// <remarks/>
        public void GetEmployeeAddressByKeyAsync(EmployeeAddressKey key, Context context, object userState) {
            if ((this.GetEmployeeAddressByKeyOperationCompleted == null)) {
                this.GetEmployeeAddressByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeAddressByKeyOperationCompleted);
            }
            this.InvokeAsync("GetEmployeeAddressByKey", new object[] {
                        key,
                        context}, this.GetEmployeeAddressByKeyOperationCompleted, userState);
        }
        
        private void OnGetEmployeeAddressByKeyOperationCompleted(object arg) {
            if ((this.GetEmployeeAddressByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmployeeAddressByKeyCompleted(this, new GetEmployeeAddressByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetEmployeeAddressList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EmployeeAddressSummary[] GetEmployeeAddressList(EmployeeAddressCriteria criteria, Context context) {
            object[] results = this.Invoke("GetEmployeeAddressList", new object[] {
                        criteria,
                        context});
            return ((EmployeeAddressSummary[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEmployeeAddressListAsync(EmployeeAddressCriteria criteria, Context context) {
            this.GetEmployeeAddressListAsync(criteria, context, null);
        }
    }
}
