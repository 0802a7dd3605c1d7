namespace JalraBex.IntegrationApp.GorillaService_Login {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportUserManager", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public class ImportUserManager : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpensePolicyLimitLevel5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDefaultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDefaultLevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsDefaultLevel3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManagerEmailLevel5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrActionStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrActionStatusLevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrActionStatusLevel3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrActionStatusLevel4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrActionStatusLevel5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrAssignStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrAssignStatusLevel2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrAssignStatusLevel3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrAssignStatusLevel4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MgrAssignStatusLevel5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEmailField;
        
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
        public string Action {
            get {
                return this.ActionField;
            }
            set {
                if ((object.ReferenceEquals(this.ActionField, value) != true)) {
                    this.ActionField = value;
                    this.RaisePropertyChanged("Action");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimit {
            get {
                return this.ExpensePolicyLimitField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitField, value) != true)) {
                    this.ExpensePolicyLimitField = value;
                    this.RaisePropertyChanged("ExpensePolicyLimit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel2 {
            get {
                return this.ExpensePolicyLimitLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel2Field, value) != true)) {
                    this.ExpensePolicyLimitLevel2Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel3 {
            get {
                return this.ExpensePolicyLimitLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel3Field, value) != true)) {
                    this.ExpensePolicyLimitLevel3Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel4 {
            get {
                return this.ExpensePolicyLimitLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel4Field, value) != true)) {
                    this.ExpensePolicyLimitLevel4Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpensePolicyLimitLevel5 {
            get {
                return this.ExpensePolicyLimitLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExpensePolicyLimitLevel5Field, value) != true)) {
                    this.ExpensePolicyLimitLevel5Field = value;
                    this.RaisePropertyChanged("ExpensePolicyLimitLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDefault {
            get {
                return this.IsDefaultField;
            }
            set {
                if ((object.ReferenceEquals(this.IsDefaultField, value) != true)) {
                    this.IsDefaultField = value;
                    this.RaisePropertyChanged("IsDefault");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDefaultLevel2 {
            get {
                return this.IsDefaultLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.IsDefaultLevel2Field, value) != true)) {
                    this.IsDefaultLevel2Field = value;
                    this.RaisePropertyChanged("IsDefaultLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsDefaultLevel3 {
            get {
                return this.IsDefaultLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.IsDefaultLevel3Field, value) != true)) {
                    this.IsDefaultLevel3Field = value;
                    this.RaisePropertyChanged("IsDefaultLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmail {
            get {
                return this.ManagerEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailField, value) != true)) {
                    this.ManagerEmailField = value;
                    this.RaisePropertyChanged("ManagerEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel2 {
            get {
                return this.ManagerEmailLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel2Field, value) != true)) {
                    this.ManagerEmailLevel2Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel3 {
            get {
                return this.ManagerEmailLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel3Field, value) != true)) {
                    this.ManagerEmailLevel3Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel4 {
            get {
                return this.ManagerEmailLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel4Field, value) != true)) {
                    this.ManagerEmailLevel4Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagerEmailLevel5 {
            get {
                return this.ManagerEmailLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ManagerEmailLevel5Field, value) != true)) {
                    this.ManagerEmailLevel5Field = value;
                    this.RaisePropertyChanged("ManagerEmailLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrActionStatus {
            get {
                return this.MgrActionStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.MgrActionStatusField, value) != true)) {
                    this.MgrActionStatusField = value;
                    this.RaisePropertyChanged("MgrActionStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrActionStatusLevel2 {
            get {
                return this.MgrActionStatusLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrActionStatusLevel2Field, value) != true)) {
                    this.MgrActionStatusLevel2Field = value;
                    this.RaisePropertyChanged("MgrActionStatusLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrActionStatusLevel3 {
            get {
                return this.MgrActionStatusLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrActionStatusLevel3Field, value) != true)) {
                    this.MgrActionStatusLevel3Field = value;
                    this.RaisePropertyChanged("MgrActionStatusLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrActionStatusLevel4 {
            get {
                return this.MgrActionStatusLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrActionStatusLevel4Field, value) != true)) {
                    this.MgrActionStatusLevel4Field = value;
                    this.RaisePropertyChanged("MgrActionStatusLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrActionStatusLevel5 {
            get {
                return this.MgrActionStatusLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrActionStatusLevel5Field, value) != true)) {
                    this.MgrActionStatusLevel5Field = value;
                    this.RaisePropertyChanged("MgrActionStatusLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrAssignStatus {
            get {
                return this.MgrAssignStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.MgrAssignStatusField, value) != true)) {
                    this.MgrAssignStatusField = value;
                    this.RaisePropertyChanged("MgrAssignStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrAssignStatusLevel2 {
            get {
                return this.MgrAssignStatusLevel2Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrAssignStatusLevel2Field, value) != true)) {
                    this.MgrAssignStatusLevel2Field = value;
                    this.RaisePropertyChanged("MgrAssignStatusLevel2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrAssignStatusLevel3 {
            get {
                return this.MgrAssignStatusLevel3Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrAssignStatusLevel3Field, value) != true)) {
                    this.MgrAssignStatusLevel3Field = value;
                    this.RaisePropertyChanged("MgrAssignStatusLevel3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrAssignStatusLevel4 {
            get {
                return this.MgrAssignStatusLevel4Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrAssignStatusLevel4Field, value) != true)) {
                    this.MgrAssignStatusLevel4Field = value;
                    this.RaisePropertyChanged("MgrAssignStatusLevel4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MgrAssignStatusLevel5 {
            get {
                return this.MgrAssignStatusLevel5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MgrAssignStatusLevel5Field, value) != true)) {
                    this.MgrAssignStatusLevel5Field = value;
                    this.RaisePropertyChanged("MgrAssignStatusLevel5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserEmail {
            get {
                return this.UserEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEmailField, value) != true)) {
                    this.UserEmailField = value;
                    this.RaisePropertyChanged("UserEmail");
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
