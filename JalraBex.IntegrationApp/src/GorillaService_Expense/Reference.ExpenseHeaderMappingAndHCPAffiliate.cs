namespace JalraBex.IntegrationApp.GorillaService_Expense {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseHeaderMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblExpenseHeaderMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HeaderMappingIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HeaderReceiptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HeaderReceipt_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HeaderReceipt_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NetworkNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NetworkNumberEnValidationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NetworkNumber_MandatoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NetworkNumber_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNetworkElementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNetworkElement_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNetworkElement_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNumberEnValidationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNumber_MandatoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectNumber_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectType_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ProjectType_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PurchaseOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PurchaseOrder_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PurchaseOrder_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReferenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReferenceNumber_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReferenceNumber_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType TblTravelTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TravelQuoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TravelQuote_MandatoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TravelQuote_OptionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WBSElementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WBSElement_MandetoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WBSElement_OptionalField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedByUserId {
            get {
                return this.CreatedByUserIdField;
            }
            set {
                if ((this.CreatedByUserIdField.Equals(value) != true)) {
                    this.CreatedByUserIdField = value;
                    this.RaisePropertyChanged("CreatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.RaisePropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HeaderMappingId {
            get {
                return this.HeaderMappingIdField;
            }
            set {
                if ((this.HeaderMappingIdField.Equals(value) != true)) {
                    this.HeaderMappingIdField = value;
                    this.RaisePropertyChanged("HeaderMappingId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HeaderReceipt {
            get {
                return this.HeaderReceiptField;
            }
            set {
                if ((this.HeaderReceiptField.Equals(value) != true)) {
                    this.HeaderReceiptField = value;
                    this.RaisePropertyChanged("HeaderReceipt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HeaderReceipt_Mandetory {
            get {
                return this.HeaderReceipt_MandetoryField;
            }
            set {
                if ((this.HeaderReceipt_MandetoryField.Equals(value) != true)) {
                    this.HeaderReceipt_MandetoryField = value;
                    this.RaisePropertyChanged("HeaderReceipt_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HeaderReceipt_Optional {
            get {
                return this.HeaderReceipt_OptionalField;
            }
            set {
                if ((this.HeaderReceipt_OptionalField.Equals(value) != true)) {
                    this.HeaderReceipt_OptionalField = value;
                    this.RaisePropertyChanged("HeaderReceipt_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NetworkNumber {
            get {
                return this.NetworkNumberField;
            }
            set {
                if ((this.NetworkNumberField.Equals(value) != true)) {
                    this.NetworkNumberField = value;
                    this.RaisePropertyChanged("NetworkNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NetworkNumberEnValidation {
            get {
                return this.NetworkNumberEnValidationField;
            }
            set {
                if ((this.NetworkNumberEnValidationField.Equals(value) != true)) {
                    this.NetworkNumberEnValidationField = value;
                    this.RaisePropertyChanged("NetworkNumberEnValidation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NetworkNumber_Mandatory {
            get {
                return this.NetworkNumber_MandatoryField;
            }
            set {
                if ((this.NetworkNumber_MandatoryField.Equals(value) != true)) {
                    this.NetworkNumber_MandatoryField = value;
                    this.RaisePropertyChanged("NetworkNumber_Mandatory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NetworkNumber_Optional {
            get {
                return this.NetworkNumber_OptionalField;
            }
            set {
                if ((this.NetworkNumber_OptionalField.Equals(value) != true)) {
                    this.NetworkNumber_OptionalField = value;
                    this.RaisePropertyChanged("NetworkNumber_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNetworkElement {
            get {
                return this.ProjectNetworkElementField;
            }
            set {
                if ((this.ProjectNetworkElementField.Equals(value) != true)) {
                    this.ProjectNetworkElementField = value;
                    this.RaisePropertyChanged("ProjectNetworkElement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNetworkElement_Mandetory {
            get {
                return this.ProjectNetworkElement_MandetoryField;
            }
            set {
                if ((this.ProjectNetworkElement_MandetoryField.Equals(value) != true)) {
                    this.ProjectNetworkElement_MandetoryField = value;
                    this.RaisePropertyChanged("ProjectNetworkElement_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNetworkElement_Optional {
            get {
                return this.ProjectNetworkElement_OptionalField;
            }
            set {
                if ((this.ProjectNetworkElement_OptionalField.Equals(value) != true)) {
                    this.ProjectNetworkElement_OptionalField = value;
                    this.RaisePropertyChanged("ProjectNetworkElement_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNumber {
            get {
                return this.ProjectNumberField;
            }
            set {
                if ((this.ProjectNumberField.Equals(value) != true)) {
                    this.ProjectNumberField = value;
                    this.RaisePropertyChanged("ProjectNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNumberEnValidation {
            get {
                return this.ProjectNumberEnValidationField;
            }
            set {
                if ((this.ProjectNumberEnValidationField.Equals(value) != true)) {
                    this.ProjectNumberEnValidationField = value;
                    this.RaisePropertyChanged("ProjectNumberEnValidation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNumber_Mandatory {
            get {
                return this.ProjectNumber_MandatoryField;
            }
            set {
                if ((this.ProjectNumber_MandatoryField.Equals(value) != true)) {
                    this.ProjectNumber_MandatoryField = value;
                    this.RaisePropertyChanged("ProjectNumber_Mandatory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectNumber_Optional {
            get {
                return this.ProjectNumber_OptionalField;
            }
            set {
                if ((this.ProjectNumber_OptionalField.Equals(value) != true)) {
                    this.ProjectNumber_OptionalField = value;
                    this.RaisePropertyChanged("ProjectNumber_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectType {
            get {
                return this.ProjectTypeField;
            }
            set {
                if ((this.ProjectTypeField.Equals(value) != true)) {
                    this.ProjectTypeField = value;
                    this.RaisePropertyChanged("ProjectType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectType_Mandetory {
            get {
                return this.ProjectType_MandetoryField;
            }
            set {
                if ((this.ProjectType_MandetoryField.Equals(value) != true)) {
                    this.ProjectType_MandetoryField = value;
                    this.RaisePropertyChanged("ProjectType_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ProjectType_Optional {
            get {
                return this.ProjectType_OptionalField;
            }
            set {
                if ((this.ProjectType_OptionalField.Equals(value) != true)) {
                    this.ProjectType_OptionalField = value;
                    this.RaisePropertyChanged("ProjectType_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PurchaseOrder {
            get {
                return this.PurchaseOrderField;
            }
            set {
                if ((this.PurchaseOrderField.Equals(value) != true)) {
                    this.PurchaseOrderField = value;
                    this.RaisePropertyChanged("PurchaseOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PurchaseOrder_Mandetory {
            get {
                return this.PurchaseOrder_MandetoryField;
            }
            set {
                if ((this.PurchaseOrder_MandetoryField.Equals(value) != true)) {
                    this.PurchaseOrder_MandetoryField = value;
                    this.RaisePropertyChanged("PurchaseOrder_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PurchaseOrder_Optional {
            get {
                return this.PurchaseOrder_OptionalField;
            }
            set {
                if ((this.PurchaseOrder_OptionalField.Equals(value) != true)) {
                    this.PurchaseOrder_OptionalField = value;
                    this.RaisePropertyChanged("PurchaseOrder_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReferenceNumber {
            get {
                return this.ReferenceNumberField;
            }
            set {
                if ((this.ReferenceNumberField.Equals(value) != true)) {
                    this.ReferenceNumberField = value;
                    this.RaisePropertyChanged("ReferenceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReferenceNumber_Mandetory {
            get {
                return this.ReferenceNumber_MandetoryField;
            }
            set {
                if ((this.ReferenceNumber_MandetoryField.Equals(value) != true)) {
                    this.ReferenceNumber_MandetoryField = value;
                    this.RaisePropertyChanged("ReferenceNumber_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReferenceNumber_Optional {
            get {
                return this.ReferenceNumber_OptionalField;
            }
            set {
                if ((this.ReferenceNumber_OptionalField.Equals(value) != true)) {
                    this.ReferenceNumber_OptionalField = value;
                    this.RaisePropertyChanged("ReferenceNumber_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType TblTravelType {
            get {
                return this.TblTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelTypeField, value) != true)) {
                    this.TblTravelTypeField = value;
                    this.RaisePropertyChanged("TblTravelType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser {
            get {
                return this.TblUserField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserField, value) != true)) {
                    this.TblUserField = value;
                    this.RaisePropertyChanged("TblUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1 {
            get {
                return this.TblUser1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser1Field, value) != true)) {
                    this.TblUser1Field = value;
                    this.RaisePropertyChanged("TblUser1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TravelQuote {
            get {
                return this.TravelQuoteField;
            }
            set {
                if ((this.TravelQuoteField.Equals(value) != true)) {
                    this.TravelQuoteField = value;
                    this.RaisePropertyChanged("TravelQuote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TravelQuote_Mandatory {
            get {
                return this.TravelQuote_MandatoryField;
            }
            set {
                if ((this.TravelQuote_MandatoryField.Equals(value) != true)) {
                    this.TravelQuote_MandatoryField = value;
                    this.RaisePropertyChanged("TravelQuote_Mandatory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TravelQuote_Optional {
            get {
                return this.TravelQuote_OptionalField;
            }
            set {
                if ((this.TravelQuote_OptionalField.Equals(value) != true)) {
                    this.TravelQuote_OptionalField = value;
                    this.RaisePropertyChanged("TravelQuote_Optional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedByUserId {
            get {
                return this.UpdatedByUserIdField;
            }
            set {
                if ((this.UpdatedByUserIdField.Equals(value) != true)) {
                    this.UpdatedByUserIdField = value;
                    this.RaisePropertyChanged("UpdatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedTimestamp {
            get {
                return this.UpdatedTimestampField;
            }
            set {
                if ((this.UpdatedTimestampField.Equals(value) != true)) {
                    this.UpdatedTimestampField = value;
                    this.RaisePropertyChanged("UpdatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WBSElement {
            get {
                return this.WBSElementField;
            }
            set {
                if ((this.WBSElementField.Equals(value) != true)) {
                    this.WBSElementField = value;
                    this.RaisePropertyChanged("WBSElement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WBSElement_Mandetory {
            get {
                return this.WBSElement_MandetoryField;
            }
            set {
                if ((this.WBSElement_MandetoryField.Equals(value) != true)) {
                    this.WBSElement_MandetoryField = value;
                    this.RaisePropertyChanged("WBSElement_Mandetory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WBSElement_Optional {
            get {
                return this.WBSElement_OptionalField;
            }
            set {
                if ((this.WBSElement_OptionalField.Equals(value) != true)) {
                    this.WBSElement_OptionalField = value;
                    this.RaisePropertyChanged("WBSElement_Optional");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace JalraBex.IntegrationApp.GorillaService_Expense {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblHCPAffiliate", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblHCPAffiliate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AffiliateFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AffiliateIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AffiliateLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssociatedUniqueHCPNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectAffiliateTitleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SourceStringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblProjectAffiliateTitle TblProjectAffiliateTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTSProject1 TblTSProjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueCustomerIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AffiliateFirstName {
            get {
                return this.AffiliateFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AffiliateFirstNameField, value) != true)) {
                    this.AffiliateFirstNameField = value;
                    this.RaisePropertyChanged("AffiliateFirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AffiliateID {
            get {
                return this.AffiliateIDField;
            }
            set {
                if ((this.AffiliateIDField.Equals(value) != true)) {
                    this.AffiliateIDField = value;
                    this.RaisePropertyChanged("AffiliateID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AffiliateLastName {
            get {
                return this.AffiliateLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AffiliateLastNameField, value) != true)) {
                    this.AffiliateLastNameField = value;
                    this.RaisePropertyChanged("AffiliateLastName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssociatedUniqueHCPNumber {
            get {
                return this.AssociatedUniqueHCPNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AssociatedUniqueHCPNumberField, value) != true)) {
                    this.AssociatedUniqueHCPNumberField = value;
                    this.RaisePropertyChanged("AssociatedUniqueHCPNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreatedByUserId {
            get {
                return this.CreatedByUserIdField;
            }
            set {
                if ((this.CreatedByUserIdField.Equals(value) != true)) {
                    this.CreatedByUserIdField = value;
                    this.RaisePropertyChanged("CreatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedTimestamp {
            get {
                return this.CreatedTimestampField;
            }
            set {
                if ((this.CreatedTimestampField.Equals(value) != true)) {
                    this.CreatedTimestampField = value;
                    this.RaisePropertyChanged("CreatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProjectAffiliateTitleId {
            get {
                return this.ProjectAffiliateTitleIdField;
            }
            set {
                if ((this.ProjectAffiliateTitleIdField.Equals(value) != true)) {
                    this.ProjectAffiliateTitleIdField = value;
                    this.RaisePropertyChanged("ProjectAffiliateTitleId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProjectId {
            get {
                return this.ProjectIdField;
            }
            set {
                if ((this.ProjectIdField.Equals(value) != true)) {
                    this.ProjectIdField = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceString {
            get {
                return this.SourceStringField;
            }
            set {
                if ((object.ReferenceEquals(this.SourceStringField, value) != true)) {
                    this.SourceStringField = value;
                    this.RaisePropertyChanged("SourceString");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblProjectAffiliateTitle TblProjectAffiliateTitle {
            get {
                return this.TblProjectAffiliateTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectAffiliateTitleField, value) != true)) {
                    this.TblProjectAffiliateTitleField = value;
                    this.RaisePropertyChanged("TblProjectAffiliateTitle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTSProject1 TblTSProject {
            get {
                return this.TblTSProjectField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTSProjectField, value) != true)) {
                    this.TblTSProjectField = value;
                    this.RaisePropertyChanged("TblTSProject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser {
            get {
                return this.TblUserField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserField, value) != true)) {
                    this.TblUserField = value;
                    this.RaisePropertyChanged("TblUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1 {
            get {
                return this.TblUser1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblUser1Field, value) != true)) {
                    this.TblUser1Field = value;
                    this.RaisePropertyChanged("TblUser1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueCustomerId {
            get {
                return this.UniqueCustomerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueCustomerIdField, value) != true)) {
                    this.UniqueCustomerIdField = value;
                    this.RaisePropertyChanged("UniqueCustomerId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UpdatedByUserId {
            get {
                return this.UpdatedByUserIdField;
            }
            set {
                if ((this.UpdatedByUserIdField.Equals(value) != true)) {
                    this.UpdatedByUserIdField = value;
                    this.RaisePropertyChanged("UpdatedByUserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedTimestamp {
            get {
                return this.UpdatedTimestampField;
            }
            set {
                if ((this.UpdatedTimestampField.Equals(value) != true)) {
                    this.UpdatedTimestampField = value;
                    this.RaisePropertyChanged("UpdatedTimestamp");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
