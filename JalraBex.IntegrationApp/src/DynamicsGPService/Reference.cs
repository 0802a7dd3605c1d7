namespace JalraBex.IntegrationApp.DynamicsGPService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class DynamicsGP : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCustomerAddressKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCustomerAddressKey[] GetChangedCustomerAddressKeyList(CustomerAddressChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetChangedCustomerAddressKeyList", new object[] {
                        criteria,
                        Context});
            return ((ChangedCustomerAddressKey[])(results[0]));
        }
        
        public void GetChangedCustomerAddressKeyListAsync(CustomerAddressChangedKeyCriteria criteria, Context Context) {
            this.GetChangedCustomerAddressKeyListAsync(criteria, Context, null);
        }
        
        public void GetChangedCustomerAddressKeyListAsync(CustomerAddressChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedCustomerAddressKeyListOperationCompleted == null)) {
                this.GetChangedCustomerAddressKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCustomerAddressKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedCustomerAddressKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedCustomerAddressKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedCustomerAddressKeyListOperationCompleted(object arg) {
            if ((this.GetChangedCustomerAddressKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedCustomerAddressKeyListCompleted(this, new GetChangedCustomerAddressKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedCustomerKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedCustomerKey[] GetChangedCustomerKeyList(CustomerChangedKeyCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetChangedCustomerKeyList", new object[] {
                        criteria,
                        Context});
            return ((ChangedCustomerKey[])(results[0]));
        }
        
        public void GetChangedCustomerKeyListAsync(CustomerChangedKeyCriteria criteria, Context Context) {
            this.GetChangedCustomerKeyListAsync(criteria, Context, null);
        }
        
        public void GetChangedCustomerKeyListAsync(CustomerChangedKeyCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedCustomerKeyListOperationCompleted == null)) {
                this.GetChangedCustomerKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedCustomerKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedCustomerKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedCustomerKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedCustomerKeyListOperationCompleted(object arg) {
            if ((this.GetChangedCustomerKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedCustomerKeyListCompleted(this, new GetChangedCustomerKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetChangedInternetAddressKeyList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangedInternetAddressKey[] GetChangedInternetAddressKeyList(InternetAddressKeyChangedCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetChangedInternetAddressKeyList", new object[] {
                        criteria,
                        Context});
            return ((ChangedInternetAddressKey[])(results[0]));
        }
        
        public void GetChangedInternetAddressKeyListAsync(InternetAddressKeyChangedCriteria criteria, Context Context) {
            this.GetChangedInternetAddressKeyListAsync(criteria, Context, null);
        }
        
        public void GetChangedInternetAddressKeyListAsync(InternetAddressKeyChangedCriteria criteria, Context Context, object userState) {
            if ((this.GetChangedInternetAddressKeyListOperationCompleted == null)) {
                this.GetChangedInternetAddressKeyListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChangedInternetAddressKeyListOperationCompleted);
            }
            this.InvokeAsync("GetChangedInternetAddressKeyList", new object[] {
                        criteria,
                        Context}, this.GetChangedInternetAddressKeyListOperationCompleted, userState);
        }
        
        private void OnGetChangedInternetAddressKeyListOperationCompleted(object arg) {
            if ((this.GetChangedInternetAddressKeyListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChangedInternetAddressKeyListCompleted(this, new GetChangedInternetAddressKeyListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetCustomerList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerSummary[] GetCustomerList(CustomerCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetCustomerList", new object[] {
                        criteria,
                        Context});
            return ((CustomerSummary[])(results[0]));
        }
        
        public void GetCustomerListAsync(CustomerCriteria criteria, Context Context) {
            this.GetCustomerListAsync(criteria, Context, null);
        }
        
        public void GetCustomerListAsync(CustomerCriteria criteria, Context Context, object userState) {
            if ((this.GetCustomerListOperationCompleted == null)) {
                this.GetCustomerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomerListOperationCompleted);
            }
            this.InvokeAsync("GetCustomerList", new object[] {
                        criteria,
                        Context}, this.GetCustomerListOperationCompleted, userState);
        }
        
        private void OnGetCustomerListOperationCompleted(object arg) {
            if ((this.GetCustomerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomerListCompleted(this, new GetCustomerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDocumentList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDocumentSummary[] GetReceivablesDocumentList(ReceivablesDocumentCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetReceivablesDocumentList", new object[] {
                        criteria,
                        Context});
            return ((ReceivablesDocumentSummary[])(results[0]));
        }
        
        public void GetReceivablesDocumentListAsync(ReceivablesDocumentCriteria criteria, Context Context) {
            this.GetReceivablesDocumentListAsync(criteria, Context, null);
        }
        
        public void GetReceivablesDocumentListAsync(ReceivablesDocumentCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesDocumentListOperationCompleted == null)) {
                this.GetReceivablesDocumentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDocumentListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesDocumentList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesDocumentListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesDocumentListOperationCompleted(object arg) {
            if ((this.GetReceivablesDocumentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesDocumentListCompleted(this, new GetReceivablesDocumentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesInvoiceList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesInvoiceSummary[] GetReceivablesInvoiceList(ReceivablesInvoiceCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetReceivablesInvoiceList", new object[] {
                        criteria,
                        Context});
            return ((ReceivablesInvoiceSummary[])(results[0]));
        }
        
        public void GetReceivablesInvoiceListAsync(ReceivablesInvoiceCriteria criteria, Context Context) {
            this.GetReceivablesInvoiceListAsync(criteria, Context, null);
        }
        
        public void GetReceivablesInvoiceListAsync(ReceivablesInvoiceCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesInvoiceListOperationCompleted == null)) {
                this.GetReceivablesInvoiceListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesInvoiceListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesInvoiceList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesInvoiceListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesInvoiceListOperationCompleted(object arg) {
            if ((this.GetReceivablesInvoiceListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesInvoiceListCompleted(this, new GetReceivablesInvoiceListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://schemas.microsoft.com/dynamics/gp/2006/01/GetReceivablesDebitMemoList", RequestNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", ResponseNamespace="http://schemas.microsoft.com/dynamics/gp/2006/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReceivablesDebitMemoSummary[] GetReceivablesDebitMemoList(ReceivablesDebitMemoCriteria criteria, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://schemas.microsoft.com/dynamics/2006/01", IsNullable=true)] Context Context) {
            object[] results = this.Invoke("GetReceivablesDebitMemoList", new object[] {
                        criteria,
                        Context});
            return ((ReceivablesDebitMemoSummary[])(results[0]));
        }
        
        public void GetReceivablesDebitMemoListAsync(ReceivablesDebitMemoCriteria criteria, Context Context) {
            this.GetReceivablesDebitMemoListAsync(criteria, Context, null);
        }
        
        public void GetReceivablesDebitMemoListAsync(ReceivablesDebitMemoCriteria criteria, Context Context, object userState) {
            if ((this.GetReceivablesDebitMemoListOperationCompleted == null)) {
                this.GetReceivablesDebitMemoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceivablesDebitMemoListOperationCompleted);
            }
            this.InvokeAsync("GetReceivablesDebitMemoList", new object[] {
                        criteria,
                        Context}, this.GetReceivablesDebitMemoListOperationCompleted, userState);
        }
        
        private void OnGetReceivablesDebitMemoListOperationCompleted(object arg) {
            if ((this.GetReceivablesDebitMemoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceivablesDebitMemoListCompleted(this, new GetReceivablesDebitMemoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class ShippingMethodChangedKeyCriteria : BaseChangedKeyCriteria {
        
        private BetweenRestrictionOfString idField;
        
        public BetweenRestrictionOfString Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfString))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class BetweenRestrictionOfString : ListRestrictionOfString {
        
        private string fromField;
        
        private string toField;
        
        private string greaterThanField;
        
        private string lessThanField;
        
        public string From {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }
        
        public string To {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }
        
        public string GreaterThan {
            get {
                return this.greaterThanField;
            }
            set {
                this.greaterThanField = value;
            }
        }
        
        public string LessThan {
            get {
                return this.lessThanField;
            }
            set {
                this.lessThanField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfString))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class ListRestrictionOfString : RestrictionOfString {
        
        private string[] itemsField;

        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfString))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class RestrictionOfString : Restriction {
        
        private string equalValueField;
        
        private string notEqualValueField;
        
        public string EqualValue {
            get {
                return this.equalValueField;
            }
            set {
                this.equalValueField = value;
            }
        }
        
        public string NotEqualValue {
            get {
                return this.notEqualValueField;
            }
            set {
                this.notEqualValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class CustomerSummary {
        
        private CustomerKey keyField;
        
        private string nameField;
        
        private bool isActiveField;
        
        private bool isOnHoldField;
        
        private CustomerClassKey customerClassKeyField;
        
        private CustomerKey corporateAccountKeyField;
        
        private SalespersonKey salespersonKeyField;
        
        private string stateField;
        
        private PhoneNumber[] phoneNumbersField;
        
        private System.DateTime createdDateField;
        
        private System.DateTime modifiedDateField;
        
        private System.DateTime lastModifiedDateField;
        
        public CustomerKey Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        public bool IsOnHold {
            get {
                return this.isOnHoldField;
            }
            set {
                this.isOnHoldField = value;
            }
        }
        
        public CustomerClassKey CustomerClassKey {
            get {
                return this.customerClassKeyField;
            }
            set {
                this.customerClassKeyField = value;
            }
        }
        
        public CustomerKey CorporateAccountKey {
            get {
                return this.corporateAccountKeyField;
            }
            set {
                this.corporateAccountKeyField = value;
            }
        }
        
        public SalespersonKey SalespersonKey {
            get {
                return this.salespersonKeyField;
            }
            set {
                this.salespersonKeyField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public PhoneNumber[] PhoneNumbers {
            get {
                return this.phoneNumbersField;
            }
            set {
                this.phoneNumbersField = value;
            }
        }
        
        public System.DateTime CreatedDate {
            get {
                return this.createdDateField;
            }
            set {
                this.createdDateField = value;
            }
        }
        
        public System.DateTime ModifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        public System.DateTime LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPayablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPayablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPayablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPayablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInventoryTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInventoryTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfFeeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfFeeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInventoriedItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInventoriedItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfItemType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfGLAccountSummaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfGLAccountSummaryType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfGLTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfGLTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfProjectTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfProjectTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfNullableOfServiceCallType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReturnMaterialAuthorizationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReturnMaterialAuthorizationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfServiceTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfServiceTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalespersonCommissionsDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalespersonCommissionsDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesCommissionTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesCommissionTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfInt32))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfSalesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfSalesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPurchaseOrderStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPurchaseOrderStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfPurchaseTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfPurchaseTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReceivablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReceivablesDocumentType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfReceivablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfReceivablesTransactionState))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfTaxDetailBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfTaxDetailBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfTaxDetailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfTaxDetailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfDataModificationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfDataModificationAction))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LikeRestrictionOfString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RestrictionOfNullableOfDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ListRestrictionOfNullableOfDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BetweenRestrictionOfNullableOfDateTime))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public abstract class Restriction {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.microsoft.com/dynamics/gp/2006/01")]
    public class CustomerKey : ReferenceKey {
        
        private string idField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
