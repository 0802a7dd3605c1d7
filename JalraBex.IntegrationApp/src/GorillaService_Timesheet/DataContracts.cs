// Data contracts that the service proxies and their callers name and that no file of the first
// commit declares, written from their use in the generated DataContract style of the files beside them.
namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BudgetIsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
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
        public decimal BudgetAmount {
            get {
                return this.BudgetAmountField;
            }
            set {
                if ((this.BudgetAmountField.Equals(value) != true)) {
                    this.BudgetAmountField = value;
                    this.RaisePropertyChanged("BudgetAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetConvertedAmount {
            get {
                return this.BudgetConvertedAmountField;
            }
            set {
                if ((this.BudgetConvertedAmountField.Equals(value) != true)) {
                    this.BudgetConvertedAmountField = value;
                    this.RaisePropertyChanged("BudgetConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetCurrencyCode {
            get {
                return this.BudgetCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetCurrencyCodeField, value) != true)) {
                    this.BudgetCurrencyCodeField = value;
                    this.RaisePropertyChanged("BudgetCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetCurrencyRate {
            get {
                return this.BudgetCurrencyRateField;
            }
            set {
                if ((this.BudgetCurrencyRateField.Equals(value) != true)) {
                    this.BudgetCurrencyRateField = value;
                    this.RaisePropertyChanged("BudgetCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BudgetIsEnabled {
            get {
                return this.BudgetIsEnabledField;
            }
            set {
                if ((this.BudgetIsEnabledField.Equals(value) != true)) {
                    this.BudgetIsEnabledField = value;
                    this.RaisePropertyChanged("BudgetIsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodEndDate {
            get {
                return this.BudgetPeriodEndDateField;
            }
            set {
                if ((this.BudgetPeriodEndDateField.Equals(value) != true)) {
                    this.BudgetPeriodEndDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodStartDate {
            get {
                return this.BudgetPeriodStartDateField;
            }
            set {
                if ((this.BudgetPeriodStartDateField.Equals(value) != true)) {
                    this.BudgetPeriodStartDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetType {
            get {
                return this.BudgetTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetTypeField, value) != true)) {
                    this.BudgetTypeField = value;
                    this.RaisePropertyChanged("BudgetType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerERPId {
            get {
                return this.CustomerERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerERPIdField, value) != true)) {
                    this.CustomerERPIdField = value;
                    this.RaisePropertyChanged("CustomerERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNameField, value) != true)) {
                    this.CustomerNameField = value;
                    this.RaisePropertyChanged("CustomerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsClosed {
            get {
                return this.IsClosedField;
            }
            set {
                if ((object.ReferenceEquals(this.IsClosedField, value) != true)) {
                    this.IsClosedField = value;
                    this.RaisePropertyChanged("IsClosed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectERPId {
            get {
                return this.ProjectERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectERPIdField, value) != true)) {
                    this.ProjectERPIdField = value;
                    this.RaisePropertyChanged("ProjectERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTaskInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectTaskInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillingCodeERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetConvertedAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetCurrencyCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BudgetCurrencyRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BudgetIsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BudgetPeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BudgetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EstimatedCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EstimatedHrsQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EstimatedRatePerHrsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectTaskERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TimeSheetTaskTypeERPIdField;
        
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
        public string BillingCodeERPId {
            get {
                return this.BillingCodeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BillingCodeERPIdField, value) != true)) {
                    this.BillingCodeERPIdField = value;
                    this.RaisePropertyChanged("BillingCodeERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetAmount {
            get {
                return this.BudgetAmountField;
            }
            set {
                if ((this.BudgetAmountField.Equals(value) != true)) {
                    this.BudgetAmountField = value;
                    this.RaisePropertyChanged("BudgetAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetConvertedAmount {
            get {
                return this.BudgetConvertedAmountField;
            }
            set {
                if ((this.BudgetConvertedAmountField.Equals(value) != true)) {
                    this.BudgetConvertedAmountField = value;
                    this.RaisePropertyChanged("BudgetConvertedAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetCurrencyCode {
            get {
                return this.BudgetCurrencyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetCurrencyCodeField, value) != true)) {
                    this.BudgetCurrencyCodeField = value;
                    this.RaisePropertyChanged("BudgetCurrencyCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetCurrencyRate {
            get {
                return this.BudgetCurrencyRateField;
            }
            set {
                if ((this.BudgetCurrencyRateField.Equals(value) != true)) {
                    this.BudgetCurrencyRateField = value;
                    this.RaisePropertyChanged("BudgetCurrencyRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BudgetIsEnabled {
            get {
                return this.BudgetIsEnabledField;
            }
            set {
                if ((this.BudgetIsEnabledField.Equals(value) != true)) {
                    this.BudgetIsEnabledField = value;
                    this.RaisePropertyChanged("BudgetIsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodEndDate {
            get {
                return this.BudgetPeriodEndDateField;
            }
            set {
                if ((this.BudgetPeriodEndDateField.Equals(value) != true)) {
                    this.BudgetPeriodEndDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodEndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BudgetPeriodStartDate {
            get {
                return this.BudgetPeriodStartDateField;
            }
            set {
                if ((this.BudgetPeriodStartDateField.Equals(value) != true)) {
                    this.BudgetPeriodStartDateField = value;
                    this.RaisePropertyChanged("BudgetPeriodStartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BudgetType {
            get {
                return this.BudgetTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BudgetTypeField, value) != true)) {
                    this.BudgetTypeField = value;
                    this.RaisePropertyChanged("BudgetType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EstimatedCost {
            get {
                return this.EstimatedCostField;
            }
            set {
                if ((this.EstimatedCostField.Equals(value) != true)) {
                    this.EstimatedCostField = value;
                    this.RaisePropertyChanged("EstimatedCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EstimatedHrsQty {
            get {
                return this.EstimatedHrsQtyField;
            }
            set {
                if ((this.EstimatedHrsQtyField.Equals(value) != true)) {
                    this.EstimatedHrsQtyField = value;
                    this.RaisePropertyChanged("EstimatedHrsQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EstimatedRatePerHrs {
            get {
                return this.EstimatedRatePerHrsField;
            }
            set {
                if ((this.EstimatedRatePerHrsField.Equals(value) != true)) {
                    this.EstimatedRatePerHrsField = value;
                    this.RaisePropertyChanged("EstimatedRatePerHrs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectERPId {
            get {
                return this.ProjectERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectERPIdField, value) != true)) {
                    this.ProjectERPIdField = value;
                    this.RaisePropertyChanged("ProjectERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectTask {
            get {
                return this.ProjectTaskField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskField, value) != true)) {
                    this.ProjectTaskField = value;
                    this.RaisePropertyChanged("ProjectTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectTaskERPId {
            get {
                return this.ProjectTaskERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectTaskERPIdField, value) != true)) {
                    this.ProjectTaskERPIdField = value;
                    this.RaisePropertyChanged("ProjectTaskERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeSheetTaskTypeERPId {
            get {
                return this.TimeSheetTaskTypeERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.TimeSheetTaskTypeERPIdField, value) != true)) {
                    this.TimeSheetTaskTypeERPIdField = value;
                    this.RaisePropertyChanged("TimeSheetTaskTypeERPId");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectUserInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectUserInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserCodeField;
        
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
        public string IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((object.ReferenceEquals(this.IsEnabledField, value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectERPId {
            get {
                return this.ProjectERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectERPIdField, value) != true)) {
                    this.ProjectERPIdField = value;
                    this.RaisePropertyChanged("ProjectERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserCode {
            get {
                return this.UserCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserCodeField, value) != true)) {
                    this.UserCodeField = value;
                    this.RaisePropertyChanged("UserCode");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectManagerInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectManagerInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerERPIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDefaultManagerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsReportOnlyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectERPIdField;
        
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
        public string CustomerERPId {
            get {
                return this.CustomerERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerERPIdField, value) != true)) {
                    this.CustomerERPIdField = value;
                    this.RaisePropertyChanged("CustomerERPId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDefaultManager {
            get {
                return this.IsDefaultManagerField;
            }
            set {
                if ((object.ReferenceEquals(this.IsDefaultManagerField, value) != true)) {
                    this.IsDefaultManagerField = value;
                    this.RaisePropertyChanged("IsDefaultManager");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((object.ReferenceEquals(this.IsEnabledField, value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsReportOnly {
            get {
                return this.IsReportOnlyField;
            }
            set {
                if ((object.ReferenceEquals(this.IsReportOnlyField, value) != true)) {
                    this.IsReportOnlyField = value;
                    this.RaisePropertyChanged("IsReportOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerCode {
            get {
                return this.ManagerCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerCodeField, value) != true)) {
                    this.ManagerCodeField = value;
                    this.RaisePropertyChanged("ManagerCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectERPId {
            get {
                return this.ProjectERPIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectERPIdField, value) != true)) {
                    this.ProjectERPIdField = value;
                    this.RaisePropertyChanged("ProjectERPId");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_ts_Status", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.TimesheetModel")]
    [System.SerializableAttribute()]
    public partial class vw_ts_Status : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusIdField;
        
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
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusId {
            get {
                return this.StatusIdField;
            }
            set {
                if ((this.StatusIdField.Equals(value) != true)) {
                    this.StatusIdField = value;
                    this.RaisePropertyChanged("StatusId");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_ts_TimesheetConfigLabels", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.TimesheetModel")]
    [System.SerializableAttribute()]
    public partial class vw_ts_TimesheetConfigLabels : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ConfigLblIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfigurationLabelKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConfigurationLabelValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsEnabledField;
        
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
        public int ConfigLblId {
            get {
                return this.ConfigLblIdField;
            }
            set {
                if ((this.ConfigLblIdField.Equals(value) != true)) {
                    this.ConfigLblIdField = value;
                    this.RaisePropertyChanged("ConfigLblId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfigurationLabelKey {
            get {
                return this.ConfigurationLabelKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigurationLabelKeyField, value) != true)) {
                    this.ConfigurationLabelKeyField = value;
                    this.RaisePropertyChanged("ConfigurationLabelKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfigurationLabelValue {
            get {
                return this.ConfigurationLabelValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigurationLabelValueField, value) != true)) {
                    this.ConfigurationLabelValueField = value;
                    this.RaisePropertyChanged("ConfigurationLabelValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsEnabled {
            get {
                return this.IsEnabledField;
            }
            set {
                if ((this.IsEnabledField.Equals(value) != true)) {
                    this.IsEnabledField = value;
                    this.RaisePropertyChanged("IsEnabled");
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
