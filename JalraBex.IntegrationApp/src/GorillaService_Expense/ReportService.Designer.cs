namespace JalraBex.IntegrationApp.GorillaService_Expense
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// The setting for the application.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TblSettings", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public class TblSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private System.Nullable<bool> ActiveField;

        [OptionalField()]
        private string SettingKeyField;

        [OptionalField()]
        private string SettingValueField;

        [OptionalField()]
        private int SettingsIdField;
        
        [BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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

        /// <summary>
        /// It is use to get key for specific setting
        /// </summary>
        [DataMemberAttribute()]
        public string SettingKey {
            get {
                return this.SettingKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingKeyField, value) != true)) {
                    this.SettingKeyField = value;
                    this.RaisePropertyChanged("SettingKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SettingValue {
            get {
                return this.SettingValueField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingValueField, value) != true)) {
                    this.SettingValueField = value;
                    this.RaisePropertyChanged("SettingValue");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int SettingsId {
            get {
                return this.SettingsIdField;
            }
            set {
                if ((this.SettingsIdField.Equals(value) != true)) {
                    this.SettingsIdField = value;
                    this.RaisePropertyChanged("SettingsId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the change notification for a property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Used to provide info about Label and values.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ConfigLabelInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public class ConfigLabelInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string ConfigLabelField;

        [OptionalField()]
        private int ConfigLabelIdField;

        [OptionalField()]
        private string ConfigLabelKeyField;
        
        [OptionalField()]
        private string DataTypeField;
        
        [OptionalField()]
        private bool IsAddToAmountField;
        
        [OptionalField()]
        private bool IsMadatoryField;
        
        [OptionalField()]
        private bool IsMultipledByAmountField;
        
        [BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ConfigLabel {
            get {
                return this.ConfigLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigLabelField, value) != true)) {
                    this.ConfigLabelField = value;
                    this.RaisePropertyChanged("ConfigLabel");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int ConfigLabelId {
            get {
                return this.ConfigLabelIdField;
            }
            set {
                if ((this.ConfigLabelIdField.Equals(value) != true)) {
                    this.ConfigLabelIdField = value;
                    this.RaisePropertyChanged("ConfigLabelId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ConfigLabelKey {
            get {
                return this.ConfigLabelKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfigLabelKeyField, value) != true)) {
                    this.ConfigLabelKeyField = value;
                    this.RaisePropertyChanged("ConfigLabelKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DataType {
            get {
                return this.DataTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DataTypeField, value) != true)) {
                    this.DataTypeField = value;
                    this.RaisePropertyChanged("DataType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IsAddToAmount {
            get {
                return this.IsAddToAmountField;
            }
            set {
                if ((this.IsAddToAmountField.Equals(value) != true)) {
                    this.IsAddToAmountField = value;
                    this.RaisePropertyChanged("IsAddToAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IsMadatory {
            get {
                return this.IsMadatoryField;
            }
            set {
                if ((this.IsMadatoryField.Equals(value) != true)) {
                    this.IsMadatoryField = value;
                    this.RaisePropertyChanged("IsMadatory");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool IsMultipledByAmount {
            get {
                return this.IsMultipledByAmountField;
            }
            set {
                if ((this.IsMultipledByAmountField.Equals(value) != true)) {
                    this.IsMultipledByAmountField = value;
                    this.RaisePropertyChanged("IsMultipledByAmount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the change notification for a property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// It is to set different status for expense.
    /// </summary>
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="TblStatus", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public class TblStatus : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private System.Nullable<bool> ActiveField;
        
        [OptionalField()]
        private string CategoryField;
        
        [OptionalField()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [OptionalField()]
        private string EmailBody_SaveField;
        
        [OptionalField()]
        private string EmailSubject_SaveField;
        
        [OptionalField()]
        private string Email_BodyField;
        
        [OptionalField()]
        private string Email_SubjectField;
        
        [OptionalField()]
        private System.Nullable<bool> IsFinalPreApprovalStatusField;
        
        [OptionalField()]
        private System.Nullable<bool> IsFinalStatusField;
        
        [OptionalField()]
        private System.Nullable<bool> IsInitialPreApprovalStatusField;
        
        [OptionalField()]
        private System.Nullable<bool> IsInitialStatusField;
        
        [OptionalField()]
        private System.Nullable<int> NextApprovalStatusIdField;
        
        [OptionalField()]
        private System.Nullable<int> NextRejectionStatusIdField;
        
        [OptionalField()]
        private bool OnCreateField;
        
        [OptionalField()]
        private string StatusField;
        
        [OptionalField()]
        private int StatusIdField;
        
        [OptionalField()]
        private string Status_SaveField;
        
        [OptionalField()]
        private TblAttestation[] TblAttestationField;
        
        [OptionalField()]
        private TblExpenseReviewerComment[] TblExpenseReviewerCommentField;
        
        [OptionalField()]
        private TblExpense[] TblExpensesField;
        
        [OptionalField()]
        private TblTemoraryURLs[] TblTemoraryURLsField;
        
        [OptionalField()]
        private TblUser TblUserField;
        
        [OptionalField()]
        private TblUser TblUser1Field;
        
        [OptionalField()]
        private TblUserManager[] TblUserManagersField;
        
        [OptionalField()]
        private TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetailsField;
        
        [OptionalField()]
        private TblWorkflowAssignment[] TblWorkflowAssignmentsField;
        
        [OptionalField()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;
        
        [OptionalField()]
        private string displaystatusField;
        
        [BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string EmailBody_Save {
            get {
                return this.EmailBody_SaveField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailBody_SaveField, value) != true)) {
                    this.EmailBody_SaveField = value;
                    this.RaisePropertyChanged("EmailBody_Save");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string EmailSubject_Save {
            get {
                return this.EmailSubject_SaveField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSubject_SaveField, value) != true)) {
                    this.EmailSubject_SaveField = value;
                    this.RaisePropertyChanged("EmailSubject_Save");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Email_Body {
            get {
                return this.Email_BodyField;
            }
            set {
                if ((object.ReferenceEquals(this.Email_BodyField, value) != true)) {
                    this.Email_BodyField = value;
                    this.RaisePropertyChanged("Email_Body");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Email_Subject {
            get {
                return this.Email_SubjectField;
            }
            set {
                if ((object.ReferenceEquals(this.Email_SubjectField, value) != true)) {
                    this.Email_SubjectField = value;
                    this.RaisePropertyChanged("Email_Subject");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsFinalPreApprovalStatus {
            get {
                return this.IsFinalPreApprovalStatusField;
            }
            set {
                if ((this.IsFinalPreApprovalStatusField.Equals(value) != true)) {
                    this.IsFinalPreApprovalStatusField = value;
                    this.RaisePropertyChanged("IsFinalPreApprovalStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsFinalStatus {
            get {
                return this.IsFinalStatusField;
            }
            set {
                if ((this.IsFinalStatusField.Equals(value) != true)) {
                    this.IsFinalStatusField = value;
                    this.RaisePropertyChanged("IsFinalStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsInitialPreApprovalStatus {
            get {
                return this.IsInitialPreApprovalStatusField;
            }
            set {
                if ((this.IsInitialPreApprovalStatusField.Equals(value) != true)) {
                    this.IsInitialPreApprovalStatusField = value;
                    this.RaisePropertyChanged("IsInitialPreApprovalStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsInitialStatus {
            get {
                return this.IsInitialStatusField;
            }
            set {
                if ((this.IsInitialStatusField.Equals(value) != true)) {
                    this.IsInitialStatusField = value;
                    this.RaisePropertyChanged("IsInitialStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> NextApprovalStatusId {
            get {
                return this.NextApprovalStatusIdField;
            }
            set {
                if ((this.NextApprovalStatusIdField.Equals(value) != true)) {
                    this.NextApprovalStatusIdField = value;
                    this.RaisePropertyChanged("NextApprovalStatusId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> NextRejectionStatusId {
            get {
                return this.NextRejectionStatusIdField;
            }
            set {
                if ((this.NextRejectionStatusIdField.Equals(value) != true)) {
                    this.NextRejectionStatusIdField = value;
                    this.RaisePropertyChanged("NextRejectionStatusId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool OnCreate {
            get {
                return this.OnCreateField;
            }
            set {
                if ((this.OnCreateField.Equals(value) != true)) {
                    this.OnCreateField = value;
                    this.RaisePropertyChanged("OnCreate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string Status_Save {
            get {
                return this.Status_SaveField;
            }
            set {
                if ((object.ReferenceEquals(this.Status_SaveField, value) != true)) {
                    this.Status_SaveField = value;
                    this.RaisePropertyChanged("Status_Save");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblAttestation[] TblAttestation {
            get {
                return this.TblAttestationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblAttestationField, value) != true)) {
                    this.TblAttestationField = value;
                    this.RaisePropertyChanged("TblAttestation");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblExpenseReviewerComment[] TblExpenseReviewerComment {
            get {
                return this.TblExpenseReviewerCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseReviewerCommentField, value) != true)) {
                    this.TblExpenseReviewerCommentField = value;
                    this.RaisePropertyChanged("TblExpenseReviewerComment");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblExpense[] TblExpenses {
            get {
                return this.TblExpensesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpensesField, value) != true)) {
                    this.TblExpensesField = value;
                    this.RaisePropertyChanged("TblExpenses");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblTemoraryURLs[] TblTemoraryURLs {
            get {
                return this.TblTemoraryURLsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTemoraryURLsField, value) != true)) {
                    this.TblTemoraryURLsField = value;
                    this.RaisePropertyChanged("TblTemoraryURLs");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblUser TblUser {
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
        
        [DataMemberAttribute()]
        public TblUser TblUser1 {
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
        
        [DataMemberAttribute()]
        public TblUserManager[] TblUserManagers {
            get {
                return this.TblUserManagersField;
            }
            set {
                if ((object.ReferenceEquals(this.TblUserManagersField, value) != true)) {
                    this.TblUserManagersField = value;
                    this.RaisePropertyChanged("TblUserManagers");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblWorkflowAssignmentDetails[] TblWorkflowAssignmentDetails {
            get {
                return this.TblWorkflowAssignmentDetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentDetailsField, value) != true)) {
                    this.TblWorkflowAssignmentDetailsField = value;
                    this.RaisePropertyChanged("TblWorkflowAssignmentDetails");
                }
            }
        }
        
        [DataMemberAttribute()]
        public TblWorkflowAssignment[] TblWorkflowAssignments {
            get {
                return this.TblWorkflowAssignmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.TblWorkflowAssignmentsField, value) != true)) {
                    this.TblWorkflowAssignmentsField = value;
                    this.RaisePropertyChanged("TblWorkflowAssignments");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public string displaystatus {
            get {
                return this.displaystatusField;
            }
            set {
                if ((object.ReferenceEquals(this.displaystatusField, value) != true)) {
                    this.displaystatusField = value;
                    this.RaisePropertyChanged("displaystatus");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the change notification for a property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
