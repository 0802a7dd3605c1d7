namespace JalraBex.IntegrationApp.GorillaService_Expense {
    /// <summary>
    /// TblCurrencyRateData.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCurrencyRateData", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblCurrencyRateData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>Active.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;

        /// <summary>CreatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;

        /// <summary>CreatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;

        /// <summary>CurrencyRate.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CurrencyRateField;

        /// <summary>CurrencyRateId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CurrencyRateIdField;

        /// <summary>FromCurrencyERPID.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FromCurrencyERPIDField;

        /// <summary>FromCurrencyId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FromCurrencyIdField;

        /// <summary>FromDate.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FromDateField;

        /// <summary>Multiplier.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MultiplierField;

        /// <summary>_TblCurrency.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrencyField;

        /// <summary>_TblCurrency1.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency1Field;

        /// <summary>TblUser.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;

        /// <summary>TblUser1.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;

        /// <summary>ToCurrencyERPID.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ToCurrencyERPIDField;

        /// <summary>ToCurrencyId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ToCurrencyIdField;

        /// <summary>ToDate.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ToDateField;

        /// <summary>UpdatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;

        /// <summary>UpdatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;

        /// <summary>Property for ExtensionData.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>Active wrapper property.</summary>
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

        /// <summary>CreatedByUserId for property.</summary>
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

        /// <summary>CreatedTimestamp for wrapping.</summary>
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

        /// <summary>CurrencyRate for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CurrencyRate {
            get {
                return this.CurrencyRateField;
            }
            set {
                if ((this.CurrencyRateField.Equals(value) != true)) {
                    this.CurrencyRateField = value;
                    this.RaisePropertyChanged("CurrencyRate");
                }
            }
        }

        /// <summary>CurrencyRateId for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrencyRateId {
            get {
                return this.CurrencyRateIdField;
            }
            set {
                if ((this.CurrencyRateIdField.Equals(value) != true)) {
                    this.CurrencyRateIdField = value;
                    this.RaisePropertyChanged("CurrencyRateId");
                }
            }
        }

        /// <summary>FromCurrencyERPID for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FromCurrencyERPID {
            get {
                return this.FromCurrencyERPIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FromCurrencyERPIDField, value) != true)) {
                    this.FromCurrencyERPIDField = value;
                    this.RaisePropertyChanged("FromCurrencyERPID");
                }
            }
        }

        /// <summary>FromCurrencyId for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FromCurrencyId {
            get {
                return this.FromCurrencyIdField;
            }
            set {
                if ((this.FromCurrencyIdField.Equals(value) != true)) {
                    this.FromCurrencyIdField = value;
                    this.RaisePropertyChanged("FromCurrencyId");
                }
            }
        }

        /// <summary>FromDate.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FromDate {
            get {
                return this.FromDateField;
            }
            set {
                if ((this.FromDateField.Equals(value) != true)) {
                    this.FromDateField = value;
                    this.RaisePropertyChanged("FromDate");
                }
            }
        }

        /// <summary>Multiplier for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Multiplier {
            get {
                return this.MultiplierField;
            }
            set {
                if ((this.MultiplierField.Equals(value) != true)) {
                    this.MultiplierField = value;
                    this.RaisePropertyChanged("Multiplier");
                }
            }
        }

        /// <summary>_TblCurrency for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency {
            get {
                return this.TblCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrencyField, value) != true)) {
                    this.TblCurrencyField = value;
                    this.RaisePropertyChanged("TblCurrency");
                }
            }
        }

        /// <summary>_TblCurrency1 for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCurrency TblCurrency1 {
            get {
                return this.TblCurrency1Field;
            }
            set {
                if ((object.ReferenceEquals(this.TblCurrency1Field, value) != true)) {
                    this.TblCurrency1Field = value;
                    this.RaisePropertyChanged("TblCurrency1");
                }
            }
        }

        /// <summary>TblUser for property.</summary>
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

        /// <summary>TblUser1 for property.</summary>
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

        /// <summary>ToCurrencyERPID for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ToCurrencyERPID {
            get {
                return this.ToCurrencyERPIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ToCurrencyERPIDField, value) != true)) {
                    this.ToCurrencyERPIDField = value;
                    this.RaisePropertyChanged("ToCurrencyERPID");
                }
            }
        }

        /// <summary>ToCurrencyId for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ToCurrencyId {
            get {
                return this.ToCurrencyIdField;
            }
            set {
                if ((this.ToCurrencyIdField.Equals(value) != true)) {
                    this.ToCurrencyIdField = value;
                    this.RaisePropertyChanged("ToCurrencyId");
                }
            }
        }

        /// <summary>ToDate for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ToDate {
            get {
                return this.ToDateField;
            }
            set {
                if ((this.ToDateField.Equals(value) != true)) {
                    this.ToDateField = value;
                    this.RaisePropertyChanged("ToDate");
                }
            }
        }

        /// <summary>UpdatedByUserId for property.</summary>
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

        /// <summary>UpdatedTimestamp for wrapping.</summary>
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

        /// <summary>PropertyChanged.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>RaisePropertyChanged.</summary>
        /// <param name="propertyName">Changed Property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// TblCustomFooter.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCustomFooter", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblCustomFooter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>Active.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;

        /// <summary>CreatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;

        /// <summary>CreatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;

        /// <summary>CustomFooterId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CustomFooterIdField;

        /// <summary>Field.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FieldField;

        /// <summary>FooterLabel.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FooterLabelField;

        /// <summary>FormulaValue.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FormulaValueField;

        /// <summary>Operator.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperatorField;

        /// <summary>RuleType.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuleTypeField;

        /// <summary>SubTravelTypeId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SubTravelTypeIdField;

        /// <summary>TblSubTravelType.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblSubTravelType TblSubTravelTypeField;

        /// <summary>TblUser.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;

        /// <summary>TblUser1.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;

        /// <summary>UpdatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;

        /// <summary>UpdatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;

        /// <summary>Property for ExtensionData.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>Active wrapper property.</summary>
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

        /// <summary>CreatedByUserId for property.</summary>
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

        /// <summary>CreatedTimestamp for wrapping.</summary>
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

        /// <summary>CustomFooterId for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomFooterId {
            get {
                return this.CustomFooterIdField;
            }
            set {
                if ((this.CustomFooterIdField.Equals(value) != true)) {
                    this.CustomFooterIdField = value;
                    this.RaisePropertyChanged("CustomFooterId");
                }
            }
        }

        /// <summary>Field for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Field {
            get {
                return this.FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldField, value) != true)) {
                    this.FieldField = value;
                    this.RaisePropertyChanged("Field");
                }
            }
        }

        /// <summary>FooterLabel for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FooterLabel {
            get {
                return this.FooterLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.FooterLabelField, value) != true)) {
                    this.FooterLabelField = value;
                    this.RaisePropertyChanged("FooterLabel");
                }
            }
        }

        /// <summary>FormulaValue for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormulaValue {
            get {
                return this.FormulaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.FormulaValueField, value) != true)) {
                    this.FormulaValueField = value;
                    this.RaisePropertyChanged("FormulaValue");
                }
            }
        }

        /// <summary>Operator for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Operator {
            get {
                return this.OperatorField;
            }
            set {
                if ((object.ReferenceEquals(this.OperatorField, value) != true)) {
                    this.OperatorField = value;
                    this.RaisePropertyChanged("Operator");
                }
            }
        }

        /// <summary>RuleType for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RuleType {
            get {
                return this.RuleTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RuleTypeField, value) != true)) {
                    this.RuleTypeField = value;
                    this.RaisePropertyChanged("RuleType");
                }
            }
        }

        /// <summary>SubTravelTypeId for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubTravelTypeId {
            get {
                return this.SubTravelTypeIdField;
            }
            set {
                if ((this.SubTravelTypeIdField.Equals(value) != true)) {
                    this.SubTravelTypeIdField = value;
                    this.RaisePropertyChanged("SubTravelTypeId");
                }
            }
        }

        /// <summary>TblSubTravelType for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblSubTravelType TblSubTravelType {
            get {
                return this.TblSubTravelTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblSubTravelTypeField, value) != true)) {
                    this.TblSubTravelTypeField = value;
                    this.RaisePropertyChanged("TblSubTravelType");
                }
            }
        }

        /// <summary>TblUser for wrapping.</summary>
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

        /// <summary>TblUser1 for property.</summary>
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

        /// <summary>UpdatedByUserId for wrapping.</summary>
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

        /// <summary>UpdatedTimestamp for property.</summary>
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

        /// <summary>PropertyChanged.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>RaisePropertyChanged.</summary>
        /// <param name="propertyName">Changed Property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// TblExpenseDetailsMappingConfigLabel.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseDetailsMappingConfigLabel", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public class TblExpenseDetailsMappingConfigLabel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        /// <summary>Active.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;

        /// <summary>CreatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;

        /// <summary>CreatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;

        /// <summary>DataType.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DataTypeField;

        /// <summary>DetailMappingId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailMappingIdField;

        /// <summary>DisplaySequence.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DisplaySequenceField;

        /// <summary>FieldOperation.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FieldOperationField;

        /// <summary>IsEnabled.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsEnabledField;

        /// <summary>IsMandatory.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsMandatoryField;

        /// <summary>TblConfigurationLabel.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblConfigurationLabel TblConfigurationLabelField;

        /// <summary>TblRole.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblRole TblRoleField;

        /// <summary>TblUser.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUserField;

        /// <summary>TblUser1.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblUser TblUser1Field;

        /// <summary>UpdatedByUserId.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;

        /// <summary>UpdatedTimestamp.</summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimestampField;

        /// <summary>Property for ExtensionData.</summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        /// <summary>Active wrapper property.</summary>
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

        /// <summary>CreatedByUserId for property.</summary>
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

        /// <summary>CreatedTimestamp for wrapping.</summary>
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

        /// <summary>DataType for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>DetailMappingId for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetailMappingId {
            get {
                return this.DetailMappingIdField;
            }
            set {
                if ((this.DetailMappingIdField.Equals(value) != true)) {
                    this.DetailMappingIdField = value;
                    this.RaisePropertyChanged("DetailMappingId");
                }
            }
        }

        /// <summary>DisplaySequence for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DisplaySequence {
            get {
                return this.DisplaySequenceField;
            }
            set {
                if ((this.DisplaySequenceField.Equals(value) != true)) {
                    this.DisplaySequenceField = value;
                    this.RaisePropertyChanged("DisplaySequence");
                }
            }
        }

        /// <summary>FieldOperation for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FieldOperation {
            get {
                return this.FieldOperationField;
            }
            set {
                if ((object.ReferenceEquals(this.FieldOperationField, value) != true)) {
                    this.FieldOperationField = value;
                    this.RaisePropertyChanged("FieldOperation");
                }
            }
        }

        /// <summary>IsEnabled for property.</summary>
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

        /// <summary>IsMandatory for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsMandatory {
            get {
                return this.IsMandatoryField;
            }
            set {
                if ((this.IsMandatoryField.Equals(value) != true)) {
                    this.IsMandatoryField = value;
                    this.RaisePropertyChanged("IsMandatory");
                }
            }
        }

        /// <summary>TblConfigurationLabel for property.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblConfigurationLabel TblConfigurationLabel {
            get {
                return this.TblConfigurationLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblConfigurationLabelField, value) != true)) {
                    this.TblConfigurationLabelField = value;
                    this.RaisePropertyChanged("TblConfigurationLabel");
                }
            }
        }

        /// <summary>TblRole for wrapping.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblRole TblRole {
            get {
                return this.TblRoleField;
            }
            set {
                if ((object.ReferenceEquals(this.TblRoleField, value) != true)) {
                    this.TblRoleField = value;
                    this.RaisePropertyChanged("TblRole");
                }
            }
        }

        /// <summary>TblUser for property.</summary>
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

        /// <summary>TblUser1 for wrapping.</summary>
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

        /// <summary>UpdatedByUserId for property.</summary>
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

        /// <summary>UpdatedTimestamp for wrapping.</summary>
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

        /// <summary>PropertyChanged.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>RaisePropertyChanged.</summary>
        /// <param name="propertyName">Changed Property.</param>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
