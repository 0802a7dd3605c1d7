#pragma warning disable 1591

namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblHCPAllocationHCPAffiliateDetail", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblHCPAllocationHCPAffiliateDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AffiliateFirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AffiliateLastNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HCPAllocationHCPAffiliateDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HCPAllocationHCPDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> HCPAllocationHeaderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectAffiliateTitleIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPDetail TblHCPAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHeader TblHCPAllocationHeaderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectAffiliateTitle TblProjectAffiliateTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUser1Field;
        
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
        public System.Nullable<int> ExpenseId {
            get {
                return this.ExpenseIdField;
            }
            set {
                if ((this.ExpenseIdField.Equals(value) != true)) {
                    this.ExpenseIdField = value;
                    this.RaisePropertyChanged("ExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HCPAllocationHCPAffiliateDetailId {
            get {
                return this.HCPAllocationHCPAffiliateDetailIdField;
            }
            set {
                if ((this.HCPAllocationHCPAffiliateDetailIdField.Equals(value) != true)) {
                    this.HCPAllocationHCPAffiliateDetailIdField = value;
                    this.RaisePropertyChanged("HCPAllocationHCPAffiliateDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HCPAllocationHCPDetailId {
            get {
                return this.HCPAllocationHCPDetailIdField;
            }
            set {
                if ((this.HCPAllocationHCPDetailIdField.Equals(value) != true)) {
                    this.HCPAllocationHCPDetailIdField = value;
                    this.RaisePropertyChanged("HCPAllocationHCPDetailId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HCPAllocationHeaderId {
            get {
                return this.HCPAllocationHeaderIdField;
            }
            set {
                if ((this.HCPAllocationHeaderIdField.Equals(value) != true)) {
                    this.HCPAllocationHeaderIdField = value;
                    this.RaisePropertyChanged("HCPAllocationHeaderId");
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
        public TblExpense TblExpense {
            get {
                return this.TblExpenseField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseField, value) != true)) {
                    this.TblExpenseField = value;
                    this.RaisePropertyChanged("TblExpense");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPDetail TblHCPAllocationHCPDetail {
            get {
                return this.TblHCPAllocationHCPDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPDetailField, value) != true)) {
                    this.TblHCPAllocationHCPDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHeader TblHCPAllocationHeader {
            get {
                return this.TblHCPAllocationHeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHeaderField, value) != true)) {
                    this.TblHCPAllocationHeaderField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHeader");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectAffiliateTitle TblProjectAffiliateTitle {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

#pragma warning restore 1591
