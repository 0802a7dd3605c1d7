namespace JalraBex.IntegrationApp.GorillaService_Expense {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblHCPAllocationHeader", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblHCPAllocationHeader : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> EventAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EventCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EventDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EventIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EventStateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCPAllocationGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HCPAllocationHeaderIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfAffliatesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfEmployeesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfHCPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfShowsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PerParticipentCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProjectPurposeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblHCPAllocationProduct[] TblHCPAllocationProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblProjectPurpose TblProjectPurposeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblState TblStateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblTSProject1 TblTSProjectField;
        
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
        public System.Nullable<decimal> EventAmount {
            get {
                return this.EventAmountField;
            }
            set {
                if ((this.EventAmountField.Equals(value) != true)) {
                    this.EventAmountField = value;
                    this.RaisePropertyChanged("EventAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventCity {
            get {
                return this.EventCityField;
            }
            set {
                if ((object.ReferenceEquals(this.EventCityField, value) != true)) {
                    this.EventCityField = value;
                    this.RaisePropertyChanged("EventCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EventDate {
            get {
                return this.EventDateField;
            }
            set {
                if ((this.EventDateField.Equals(value) != true)) {
                    this.EventDateField = value;
                    this.RaisePropertyChanged("EventDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventId {
            get {
                return this.EventIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EventIdField, value) != true)) {
                    this.EventIdField = value;
                    this.RaisePropertyChanged("EventId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EventStateId {
            get {
                return this.EventStateIdField;
            }
            set {
                if ((this.EventStateIdField.Equals(value) != true)) {
                    this.EventStateIdField = value;
                    this.RaisePropertyChanged("EventStateId");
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
        public string HCPAllocationGroup {
            get {
                return this.HCPAllocationGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.HCPAllocationGroupField, value) != true)) {
                    this.HCPAllocationGroupField = value;
                    this.RaisePropertyChanged("HCPAllocationGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HCPAllocationHeaderId {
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
        public System.Nullable<int> NumberOfAffliates {
            get {
                return this.NumberOfAffliatesField;
            }
            set {
                if ((this.NumberOfAffliatesField.Equals(value) != true)) {
                    this.NumberOfAffliatesField = value;
                    this.RaisePropertyChanged("NumberOfAffliates");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfEmployees {
            get {
                return this.NumberOfEmployeesField;
            }
            set {
                if ((this.NumberOfEmployeesField.Equals(value) != true)) {
                    this.NumberOfEmployeesField = value;
                    this.RaisePropertyChanged("NumberOfEmployees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfHCP {
            get {
                return this.NumberOfHCPField;
            }
            set {
                if ((this.NumberOfHCPField.Equals(value) != true)) {
                    this.NumberOfHCPField = value;
                    this.RaisePropertyChanged("NumberOfHCP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfShows {
            get {
                return this.NumberOfShowsField;
            }
            set {
                if ((this.NumberOfShowsField.Equals(value) != true)) {
                    this.NumberOfShowsField = value;
                    this.RaisePropertyChanged("NumberOfShows");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PerParticipentCost {
            get {
                return this.PerParticipentCostField;
            }
            set {
                if ((this.PerParticipentCostField.Equals(value) != true)) {
                    this.PerParticipentCostField = value;
                    this.RaisePropertyChanged("PerParticipentCost");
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
        public System.Nullable<int> ProjectPurposeId {
            get {
                return this.ProjectPurposeIdField;
            }
            set {
                if ((this.ProjectPurposeIdField.Equals(value) != true)) {
                    this.ProjectPurposeIdField = value;
                    this.RaisePropertyChanged("ProjectPurposeId");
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
        public TblHCPAllocationExpenseDetail[] TblHCPAllocationExpenseDetail {
            get {
                return this.TblHCPAllocationExpenseDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationExpenseDetailField, value) != true)) {
                    this.TblHCPAllocationExpenseDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPAffiliateDetail[] TblHCPAllocationHCPAffiliateDetail {
            get {
                return this.TblHCPAllocationHCPAffiliateDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationHCPAffiliateDetailField, value) != true)) {
                    this.TblHCPAllocationHCPAffiliateDetailField = value;
                    this.RaisePropertyChanged("TblHCPAllocationHCPAffiliateDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblHCPAllocationHCPDetail[] TblHCPAllocationHCPDetail {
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
        public TblHCPAllocationProduct[] TblHCPAllocationProduct {
            get {
                return this.TblHCPAllocationProductField;
            }
            set {
                if ((object.ReferenceEquals(this.TblHCPAllocationProductField, value) != true)) {
                    this.TblHCPAllocationProductField = value;
                    this.RaisePropertyChanged("TblHCPAllocationProduct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblProjectPurpose TblProjectPurpose {
            get {
                return this.TblProjectPurposeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblProjectPurposeField, value) != true)) {
                    this.TblProjectPurposeField = value;
                    this.RaisePropertyChanged("TblProjectPurpose");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblState TblState {
            get {
                return this.TblStateField;
            }
            set {
                if ((object.ReferenceEquals(this.TblStateField, value) != true)) {
                    this.TblStateField = value;
                    this.RaisePropertyChanged("TblState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblTSProject1 TblTSProject {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryAirfare", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblItineraryAirfare : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AirfaretIneraryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AirlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedTimestampField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseDetailIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ExpenseIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ItineraryAirfareClassIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ItineraryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LeaveDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NumberOfStopsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferenceAirfareItineraryIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReturnDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpense TblExpenseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblExpenseDetail TblExpenseDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryAirfareClassType TblItineraryAirfareClassTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TblItineraryType TblItineraryTypeField;
        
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
        public int AirfaretIneraryId {
            get {
                return this.AirfaretIneraryIdField;
            }
            set {
                if ((this.AirfaretIneraryIdField.Equals(value) != true)) {
                    this.AirfaretIneraryIdField = value;
                    this.RaisePropertyChanged("AirfaretIneraryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Airline {
            get {
                return this.AirlineField;
            }
            set {
                if ((object.ReferenceEquals(this.AirlineField, value) != true)) {
                    this.AirlineField = value;
                    this.RaisePropertyChanged("Airline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentsField, value) != true)) {
                    this.CommentsField = value;
                    this.RaisePropertyChanged("Comments");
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
        public System.Nullable<int> ExpenseDetailId {
            get {
                return this.ExpenseDetailIdField;
            }
            set {
                if ((this.ExpenseDetailIdField.Equals(value) != true)) {
                    this.ExpenseDetailIdField = value;
                    this.RaisePropertyChanged("ExpenseDetailId");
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
        public System.Nullable<int> ItineraryAirfareClassID {
            get {
                return this.ItineraryAirfareClassIDField;
            }
            set {
                if ((this.ItineraryAirfareClassIDField.Equals(value) != true)) {
                    this.ItineraryAirfareClassIDField = value;
                    this.RaisePropertyChanged("ItineraryAirfareClassID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ItineraryId {
            get {
                return this.ItineraryIdField;
            }
            set {
                if ((this.ItineraryIdField.Equals(value) != true)) {
                    this.ItineraryIdField = value;
                    this.RaisePropertyChanged("ItineraryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LeaveDate {
            get {
                return this.LeaveDateField;
            }
            set {
                if ((this.LeaveDateField.Equals(value) != true)) {
                    this.LeaveDateField = value;
                    this.RaisePropertyChanged("LeaveDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationFrom {
            get {
                return this.LocationFromField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationFromField, value) != true)) {
                    this.LocationFromField = value;
                    this.RaisePropertyChanged("LocationFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationTo {
            get {
                return this.LocationToField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationToField, value) != true)) {
                    this.LocationToField = value;
                    this.RaisePropertyChanged("LocationTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NumberOfStops {
            get {
                return this.NumberOfStopsField;
            }
            set {
                if ((this.NumberOfStopsField.Equals(value) != true)) {
                    this.NumberOfStopsField = value;
                    this.RaisePropertyChanged("NumberOfStops");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferenceAirfareItineraryId {
            get {
                return this.ReferenceAirfareItineraryIdField;
            }
            set {
                if ((this.ReferenceAirfareItineraryIdField.Equals(value) != true)) {
                    this.ReferenceAirfareItineraryIdField = value;
                    this.RaisePropertyChanged("ReferenceAirfareItineraryId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReturnDate {
            get {
                return this.ReturnDateField;
            }
            set {
                if ((this.ReturnDateField.Equals(value) != true)) {
                    this.ReturnDateField = value;
                    this.RaisePropertyChanged("ReturnDate");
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
        public TblExpenseDetail TblExpenseDetail {
            get {
                return this.TblExpenseDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.TblExpenseDetailField, value) != true)) {
                    this.TblExpenseDetailField = value;
                    this.RaisePropertyChanged("TblExpenseDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryAirfareClassType TblItineraryAirfareClassType {
            get {
                return this.TblItineraryAirfareClassTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryAirfareClassTypeField, value) != true)) {
                    this.TblItineraryAirfareClassTypeField = value;
                    this.RaisePropertyChanged("TblItineraryAirfareClassType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TblItineraryType TblItineraryType {
            get {
                return this.TblItineraryTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryTypeField, value) != true)) {
                    this.TblItineraryTypeField = value;
                    this.RaisePropertyChanged("TblItineraryType");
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
