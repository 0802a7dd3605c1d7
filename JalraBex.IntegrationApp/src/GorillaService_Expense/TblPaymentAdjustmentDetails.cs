namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblPaymentAdjustmentDetails", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblPaymentAdjustmentDetails : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AdjustedBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastAdjustedExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OriginalBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PayMethodIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentAdjustmentDetailsIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaymentAdjustmentIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RemaningBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblPayMethod TblPayMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblUser TblUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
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
        public System.Nullable<decimal> AdjustedBalance {
            get {
                return this.AdjustedBalanceField;
            }
            set {
                if ((this.AdjustedBalanceField.Equals(value) != true)) {
                    this.AdjustedBalanceField = value;
                    this.RaisePropertyChanged("AdjustedBalance");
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
        public System.Nullable<int> LastAdjustedExpenseId {
            get {
                return this.LastAdjustedExpenseIdField;
            }
            set {
                if ((this.LastAdjustedExpenseIdField.Equals(value) != true)) {
                    this.LastAdjustedExpenseIdField = value;
                    this.RaisePropertyChanged("LastAdjustedExpenseId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdatedTimestamp {
            get {
                return this.LastUpdatedTimestampField;
            }
            set {
                if ((this.LastUpdatedTimestampField.Equals(value) != true)) {
                    this.LastUpdatedTimestampField = value;
                    this.RaisePropertyChanged("LastUpdatedTimestamp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OriginalBalance {
            get {
                return this.OriginalBalanceField;
            }
            set {
                if ((this.OriginalBalanceField.Equals(value) != true)) {
                    this.OriginalBalanceField = value;
                    this.RaisePropertyChanged("OriginalBalance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayMethodId {
            get {
                return this.PayMethodIdField;
            }
            set {
                if ((this.PayMethodIdField.Equals(value) != true)) {
                    this.PayMethodIdField = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentAdjustmentDetailsId {
            get {
                return this.PaymentAdjustmentDetailsIdField;
            }
            set {
                if ((this.PaymentAdjustmentDetailsIdField.Equals(value) != true)) {
                    this.PaymentAdjustmentDetailsIdField = value;
                    this.RaisePropertyChanged("PaymentAdjustmentDetailsId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentAdjustmentId {
            get {
                return this.PaymentAdjustmentIdField;
            }
            set {
                if ((this.PaymentAdjustmentIdField.Equals(value) != true)) {
                    this.PaymentAdjustmentIdField = value;
                    this.RaisePropertyChanged("PaymentAdjustmentId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RemaningBalance {
            get {
                return this.RemaningBalanceField;
            }
            set {
                if ((this.RemaningBalanceField.Equals(value) != true)) {
                    this.RemaningBalanceField = value;
                    this.RaisePropertyChanged("RemaningBalance");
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
        public TblPayMethod TblPayMethod {
            get {
                return this.TblPayMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.TblPayMethodField, value) != true)) {
                    this.TblPayMethodField = value;
                    this.RaisePropertyChanged("TblPayMethod");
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
        public System.Nullable<int> UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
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
