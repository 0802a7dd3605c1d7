/*
 * Carries expense, travel and itinerary records between this application and a data-contract
 * service, using the ValdeBex.Model contract namespace on the wire. The seven classes share one
 * pattern. Private backing fields sit behind public DataMember properties, and each setter stores
 * a value and raises PropertyChanged only when it differs from the stored one. An ExtensionData
 * slot keeps XML elements the contract does not declare, so they survive a receive-modify-send
 * round trip. Records refer to one another through single references and arrays, so the serializer
 * sends and receives a whole object graph at once. No property validates, trims or normalizes its
 * value.
 */
namespace JalraBex.IntegrationApp.GorillaService_Expense {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblSubTravelType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblSubTravelType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblSubTravelType holds an int identifier, a string, a three-state Active flag and arrays
        /// of TblCustomFooter and TblTravelType records. NonSerialized keeps binary serialization
        /// under [Serializable] from writing this field. The data contract serializer reaches it
        /// only through the ExtensionData property of IExtensibleDataObject.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field and
        /// leave it at its default. For a bool? that default is null, which stays distinct from
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        /// <summary>
        /// Starts as null and stays null until a caller or an incoming message sets it, so readers
        /// must handle a missing label.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubTravelTypeField;
        
        /// <summary>
        /// When a message omits this member, the int keeps its default of 0, so a value of 0 cannot
        /// be told apart from an absent identifier.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SubTravelTypeIDField;
        
        /// <summary>
        /// Held by reference and never copied or replaced with an empty array here, so callers
        /// iterating it must check for null first.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCustomFooter[] TblCustomFooterField;
        
        /// <summary>
        /// The field name carries a plural "s" that TblCustomFooterField lacks. The wire name
        /// follows the property, so both spellings must stay as they are.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType[] TblTravelTypesField;
        
        /// <summary>
        /// The serializer fills this with any elements an incoming message carries beyond the five
        /// declared members, and writes them back on the next send. Reusing the received instance
        /// therefore preserves data this contract does not know. Browsable(false) hides it from
        /// property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // Unlike the data properties, this setter always stores the value and raises no change
            // event.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// DataMember takes the property name as the XML element name. Renaming this property
        /// renames the element and breaks exchange with a service still using "Active". The
        /// serializer orders members by name, not by declaration, so moving a property in the file
        /// does not change the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Active {
            get {
                return this.ActiveField;
            }
            set {
                // Nullable<bool>.Equals compares by value. Null to null and true to true count as
                // unchanged and raise nothing. Null to false counts as a change, stores false and
                // raises "Active".
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        /// <summary>
        /// The setter compares string references, not text. Assigning a separate string instance
        /// with identical characters, such as one read from another message, still stores it and
        /// raises "SubTravelType".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubTravelType {
            get {
                return this.SubTravelTypeField;
            }
            set {
                // Assigning null while the field already holds null passes this check as equal, so
                // nothing is raised.
                if ((object.ReferenceEquals(this.SubTravelTypeField, value) != true)) {
                    this.SubTravelTypeField = value;
                    this.RaisePropertyChanged("SubTravelType");
                }
            }
        }
        
        /// <summary>
        /// Setting 0 on a freshly created record raises nothing, because the field already holds
        /// its default of 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubTravelTypeID {
            get {
                return this.SubTravelTypeIDField;
            }
            set {
                if ((this.SubTravelTypeIDField.Equals(value) != true)) {
                    this.SubTravelTypeIDField = value;
                    this.RaisePropertyChanged("SubTravelTypeID");
                }
            }
        }
        
        /// <summary>
        /// Only a different array reference raises "TblCustomFooter". Changing elements inside the
        /// current array bypasses this setter entirely, so no notification is sent for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCustomFooter[] TblCustomFooter {
            get {
                return this.TblCustomFooterField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCustomFooterField, value) != true)) {
                    this.TblCustomFooterField = value;
                    this.RaisePropertyChanged("TblCustomFooter");
                }
            }
        }
        
        /// <summary>
        /// Assigning the same array instance back, even after editing its contents, is treated as
        /// no change. A new array is needed for listeners to hear about it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType[] TblTravelTypes {
            get {
                return this.TblTravelTypesField;
            }
            set {
                if ((object.ReferenceEquals(this.TblTravelTypesField, value) != true)) {
                    this.TblTravelTypesField = value;
                    this.RaisePropertyChanged("TblTravelTypes");
                }
            }
        }
        
        /// <summary>
        /// Handlers receive this object and the string literal passed by the setter. Each literal
        /// must match its property name exactly, or data bindings listening for that name will not
        /// refresh.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each setter calls this only after storing the new value, so a handler that reads the
        /// property back sees the updated state.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between check and call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers, the call is skipped. This is the case for an object while the
            // serializer is still populating it.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseDetailMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblExpenseDetailMapping : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblExpenseDetailMapping holds a DetailMappingId, one TblTravelType reference and five
        /// groups of three plain bool flags: a base flag plus _Mandatory and _Optional variants.
        /// Nothing here links the flags of a group. Each setter touches only its own field, so a
        /// record may carry Mandatory and Optional both true or both false, and callers must decide
        /// what that means.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// A plain bool defaults to false, so a flag missing from the message reads the same as an
        /// explicit false. Unlike the Nullable&lt;bool&gt; Active fields elsewhere, it has no
        /// "unknown" state.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActivityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Activity_MandatoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Activity_OptionalField;
        
        /// <summary>
        /// The BP-prefixed groups repeat the Activity shape. Each flag serializes as its own
        /// element named after its property.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPBusinessPartnerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPBusinessPartner_MandatoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPBusinessPartner_OptionalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPCommentsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPComments_MandatoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPComments_OptionalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPDaysHoursPeopleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPDaysHoursPeople_MandatoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPDaysHoursPeople_OptionalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPPurposeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPPurpose_MandatoryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BPPurpose_OptionalField;
        
        /// <summary>
        /// Keeps 0 when the message omits the member.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DetailMappingIdField;
        
        /// <summary>
        /// A single reference rather than an array, unlike the travel-type arrays in
        /// TblSubTravelType. It is null when the message carries no travel type.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblTravelType TblTravelTypeField;
        
        /// <summary>
        /// Holds unknown elements received with this mapping. Keep the same instance when resending
        /// so they are written back.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Going from false to true stores the value and raises "Activity". Setting true again
        /// finds the values equal and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Activity {
            get {
                return this.ActivityField;
            }
            set {
                if ((this.ActivityField.Equals(value) != true)) {
                    this.ActivityField = value;
                    this.RaisePropertyChanged("Activity");
                }
            }
        }
        
        /// <summary>
        /// Changing this flag raises only "Activity_Mandatory". Activity and Activity_Optional keep
        /// their values and send no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Activity_Mandatory {
            get {
                return this.Activity_MandatoryField;
            }
            set {
                if ((this.Activity_MandatoryField.Equals(value) != true)) {
                    this.Activity_MandatoryField = value;
                    this.RaisePropertyChanged("Activity_Mandatory");
                }
            }
        }
        
        /// <summary>
        /// Can be set true alongside Activity_Mandatory, since no setter clears or checks a sibling
        /// flag.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Activity_Optional {
            get {
                return this.Activity_OptionalField;
            }
            set {
                if ((this.Activity_OptionalField.Equals(value) != true)) {
                    this.Activity_OptionalField = value;
                    this.RaisePropertyChanged("Activity_Optional");
                }
            }
        }
        
        /// <summary>
        /// Like every flag in this class, it is a plain bool, so setting false on a new record
        /// raises nothing, because false is already stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPBusinessPartner {
            get {
                return this.BPBusinessPartnerField;
            }
            set {
                if ((this.BPBusinessPartnerField.Equals(value) != true)) {
                    this.BPBusinessPartnerField = value;
                    this.RaisePropertyChanged("BPBusinessPartner");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPBusinessPartner_Mandatory {
            get {
                return this.BPBusinessPartner_MandatoryField;
            }
            set {
                if ((this.BPBusinessPartner_MandatoryField.Equals(value) != true)) {
                    this.BPBusinessPartner_MandatoryField = value;
                    this.RaisePropertyChanged("BPBusinessPartner_Mandatory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPBusinessPartner_Optional {
            get {
                return this.BPBusinessPartner_OptionalField;
            }
            set {
                if ((this.BPBusinessPartner_OptionalField.Equals(value) != true)) {
                    this.BPBusinessPartner_OptionalField = value;
                    this.RaisePropertyChanged("BPBusinessPartner_Optional");
                }
            }
        }
        
        /// <summary>
        /// Stores only whether BPComments is on. The class holds no comment text for this group.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPComments {
            get {
                return this.BPCommentsField;
            }
            set {
                if ((this.BPCommentsField.Equals(value) != true)) {
                    this.BPCommentsField = value;
                    this.RaisePropertyChanged("BPComments");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPComments_Mandatory {
            get {
                return this.BPComments_MandatoryField;
            }
            set {
                if ((this.BPComments_MandatoryField.Equals(value) != true)) {
                    this.BPComments_MandatoryField = value;
                    this.RaisePropertyChanged("BPComments_Mandatory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPComments_Optional {
            get {
                return this.BPComments_OptionalField;
            }
            set {
                if ((this.BPComments_OptionalField.Equals(value) != true)) {
                    this.BPComments_OptionalField = value;
                    this.RaisePropertyChanged("BPComments_Optional");
                }
            }
        }
        
        /// <summary>
        /// A single bool for the whole group. No day, hour or people counts are held by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPDaysHoursPeople {
            get {
                return this.BPDaysHoursPeopleField;
            }
            set {
                if ((this.BPDaysHoursPeopleField.Equals(value) != true)) {
                    this.BPDaysHoursPeopleField = value;
                    this.RaisePropertyChanged("BPDaysHoursPeople");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPDaysHoursPeople_Mandatory {
            get {
                return this.BPDaysHoursPeople_MandatoryField;
            }
            set {
                if ((this.BPDaysHoursPeople_MandatoryField.Equals(value) != true)) {
                    this.BPDaysHoursPeople_MandatoryField = value;
                    this.RaisePropertyChanged("BPDaysHoursPeople_Mandatory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPDaysHoursPeople_Optional {
            get {
                return this.BPDaysHoursPeople_OptionalField;
            }
            set {
                if ((this.BPDaysHoursPeople_OptionalField.Equals(value) != true)) {
                    this.BPDaysHoursPeople_OptionalField = value;
                    this.RaisePropertyChanged("BPDaysHoursPeople_Optional");
                }
            }
        }
        
        /// <summary>
        /// Each setter raises an event named after its own property, so a listener interested in
        /// the whole BPPurpose group must handle three names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPPurpose {
            get {
                return this.BPPurposeField;
            }
            set {
                if ((this.BPPurposeField.Equals(value) != true)) {
                    this.BPPurposeField = value;
                    this.RaisePropertyChanged("BPPurpose");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPPurpose_Mandatory {
            get {
                return this.BPPurpose_MandatoryField;
            }
            set {
                if ((this.BPPurpose_MandatoryField.Equals(value) != true)) {
                    this.BPPurpose_MandatoryField = value;
                    this.RaisePropertyChanged("BPPurpose_Mandatory");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BPPurpose_Optional {
            get {
                return this.BPPurpose_OptionalField;
            }
            set {
                if ((this.BPPurpose_OptionalField.Equals(value) != true)) {
                    this.BPPurpose_OptionalField = value;
                    this.RaisePropertyChanged("BPPurpose_Optional");
                }
            }
        }
        
        /// <summary>
        /// Value comparison on int: on a new record, 0 counts as unchanged and raises nothing.
        /// Going from 0 to 5 raises "DetailMappingId".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Replacing the referenced object raises "TblTravelType". Edits made through the
        /// referenced object never pass through this setter, so this record raises nothing for
        /// them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Raised once per changed property, so setting all sixteen flags and the id on a new
        /// record can raise up to seventeen events. The count is seventeen because DetailMappingId
        /// also counts.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke pattern as in the other classes. It is protected, so only this
        /// class or a derived one can raise it.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against the handler list becoming null between the check and
            // the invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblCostAccounting", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblCostAccounting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblCostAccounting holds an int id, a text value, a three-state Active flag and an array
        /// of TblCostAllocation records. It follows the same storage and notification rules as
        /// TblSubTravelType.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        /// <summary>
        /// Null until assigned; no default text is supplied.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostAccountingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CostAccountingIdField;
        
        /// <summary>
        /// Only the array reference is tracked, not the number or content of its elements.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocation[] TblCostAllocationField;
        
        /// <summary>
        /// Preserves any elements outside the four declared members for the next send.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// On a record whose Active is null, assigning false stores it and raises "Active", because
        /// a null Nullable&lt;bool&gt; equals only null. Assigning null back raises "Active" again.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Reference comparison: a new string with the same text still counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CostAccounting {
            get {
                return this.CostAccountingField;
            }
            set {
                if ((object.ReferenceEquals(this.CostAccountingField, value) != true)) {
                    this.CostAccountingField = value;
                    this.RaisePropertyChanged("CostAccounting");
                }
            }
        }
        
        /// <summary>
        /// The suffix is "Id" here but "ID" in TblItineraryAirfareClassType and TblSubTravelType.
        /// XML element names are case-sensitive, so each spelling must be kept as it is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CostAccountingId {
            get {
                return this.CostAccountingIdField;
            }
            set {
                if ((this.CostAccountingIdField.Equals(value) != true)) {
                    this.CostAccountingIdField = value;
                    this.RaisePropertyChanged("CostAccountingId");
                }
            }
        }
        
        /// <summary>
        /// Passing the array already stored raises nothing, even if the caller edited its elements
        /// first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblCostAllocation[] TblCostAllocation {
            get {
                return this.TblCostAllocationField;
            }
            set {
                if ((object.ReferenceEquals(this.TblCostAllocationField, value) != true)) {
                    this.TblCostAllocationField = value;
                    this.RaisePropertyChanged("TblCostAllocation");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called only from the setters above, after the backing field has changed.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event into a local keeps the invocation from seeing a list cleared in
            // between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryAirfareClassType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblItineraryAirfareClassType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblItineraryAirfareClassType holds an int id, a class label, a three-state Active flag
        /// and an array of TblItineraryAirfare records. TblItineraryType also holds a
        /// TblItineraryAirfare array, so the same element type is reachable from two kinds of
        /// parent.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        /// <summary>
        /// Text field; null until set, with no length or format checks here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItineraryAirfareClassField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItineraryAirfareClassIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfareField;
        
        /// <summary>
        /// Returns whatever the serializer last stored, or null on an object built in code.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Three states: true, false and null. Null is what a message without Active yields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Replacing this text with another instance raises "ItineraryAirfareClass", even when the
        /// characters are identical.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItineraryAirfareClass {
            get {
                return this.ItineraryAirfareClassField;
            }
            set {
                if ((object.ReferenceEquals(this.ItineraryAirfareClassField, value) != true)) {
                    this.ItineraryAirfareClassField = value;
                    this.RaisePropertyChanged("ItineraryAirfareClass");
                }
            }
        }
        
        /// <summary>
        /// An element named "ItineraryAirfareClassID" must appear in that exact case on the wire to
        /// land here. A differently cased element would be kept only in ExtensionData.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItineraryAirfareClassID {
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
        
        /// <summary>
        /// Setting null on a record that holds an array stores null and raises
        /// "TblItineraryAirfare". Setting null again raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfare {
            get {
                return this.TblItineraryAirfareField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryAirfareField, value) != true)) {
                    this.TblItineraryAirfareField = value;
                    this.RaisePropertyChanged("TblItineraryAirfare");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Uses the same copy-then-invoke pattern as the other classes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblItineraryType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblItineraryType differs from the other classes in one respect: its Active is a plain
        /// bool. A message without Active therefore deserializes as false rather than null. It
        /// holds separate airfare, car rental and hotel arrays, each tracked by reference on its
        /// own.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Plain bool, so it has two states only, unlike the Nullable&lt;bool&gt; Active in the
        /// other classes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItineraryNameField;
        
        /// <summary>
        /// The lowercase "id" ending is the wire name and must not be recased.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItineraryidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfareField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRentalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotelField;
        
        /// <summary>
        /// Keeps elements the three array members and three scalars do not cover.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Going from false to true raises "Active". Because the field cannot be null, there is no
        /// "unset" case to handle.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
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
        /// Null until assigned; a string instance with the same text as the stored one still raises
        /// "ItineraryName".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItineraryName {
            get {
                return this.ItineraryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItineraryNameField, value) != true)) {
                    this.ItineraryNameField = value;
                    this.RaisePropertyChanged("ItineraryName");
                }
            }
        }
        
        /// <summary>
        /// The property name, including its lowercase "id", is used as the XML element name and as
        /// the event's property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Itineraryid {
            get {
                return this.ItineraryidField;
            }
            set {
                if ((this.ItineraryidField.Equals(value) != true)) {
                    this.ItineraryidField = value;
                    this.RaisePropertyChanged("Itineraryid");
                }
            }
        }
        
        /// <summary>
        /// Independent of the car rental and hotel arrays; changing one raises only that property's
        /// name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryAirfare[] TblItineraryAirfare {
            get {
                return this.TblItineraryAirfareField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryAirfareField, value) != true)) {
                    this.TblItineraryAirfareField = value;
                    this.RaisePropertyChanged("TblItineraryAirfare");
                }
            }
        }
        
        /// <summary>
        /// Null means no car rental array arrived, which is different from an empty array.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRental {
            get {
                return this.TblItineraryCarRentalField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryCarRentalField, value) != true)) {
                    this.TblItineraryCarRentalField = value;
                    this.RaisePropertyChanged("TblItineraryCarRental");
                }
            }
        }
        
        /// <summary>
        /// Replacing the hotel array raises "TblItineraryHotel". Editing hotels inside the current
        /// array raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotel {
            get {
                return this.TblItineraryHotelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryHotelField, value) != true)) {
                    this.TblItineraryHotelField = value;
                    this.RaisePropertyChanged("TblItineraryHotel");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by all six setters of this class.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The snapshot keeps the null check and the call working on the same handler list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryCarType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblItineraryCarType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblItineraryCarType holds an id, a car type text, a three-state Active flag and an array
        /// of TblItineraryCarRental records. It adds four nullable audit members for who created or
        /// updated it and when. The class never fills the audit members itself: they carry only
        /// what a caller or message supplies.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CarTypeIdField;
        
        /// <summary>
        /// Null when the message carries no creator id, which is distinct from an id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        /// <summary>
        /// A nullable DateTime; null means no creation time was received.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedOnField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRentalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedOnField;
        
        /// <summary>
        /// Carries elements beyond the eight declared members across a round trip.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Null, true and false are three distinct stored values, and each transition between them
        /// raises "Active".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Compared by reference; reassigning an equal but separate string raises "CarType".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CarType {
            get {
                return this.CarTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.CarTypeField, value) != true)) {
                    this.CarTypeField = value;
                    this.RaisePropertyChanged("CarType");
                }
            }
        }
        
        /// <summary>
        /// Keeps 0 when the message omits the member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CarTypeId {
            get {
                return this.CarTypeIdField;
            }
            set {
                if ((this.CarTypeIdField.Equals(value) != true)) {
                    this.CarTypeIdField = value;
                    this.RaisePropertyChanged("CarTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt;.Equals compares values. Going from null to 7 raises
        /// "CreatedByUserId"; setting 7 again raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning a UTC value with the same
        /// ticks as a stored Local value is therefore treated as unchanged. The old value, with its
        /// Kind, stays in place and no event is raised.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                if ((this.CreatedOnField.Equals(value) != true)) {
                    this.CreatedOnField = value;
                    this.RaisePropertyChanged("CreatedOn");
                }
            }
        }
        
        /// <summary>
        /// Only a new array reference triggers storage and the "TblItineraryCarRental" event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryCarRental[] TblItineraryCarRental {
            get {
                return this.TblItineraryCarRentalField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryCarRentalField, value) != true)) {
                    this.TblItineraryCarRentalField = value;
                    this.RaisePropertyChanged("TblItineraryCarRental");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class sets or updates this id when other properties change; it is just
        /// carried along.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Subject to the same tick-only comparison as CreatedOn. A change of Kind alone is neither
        /// stored nor reported.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedOn {
            get {
                return this.UpdatedOnField;
            }
            set {
                if ((this.UpdatedOnField.Equals(value) != true)) {
                    this.UpdatedOnField = value;
                    this.RaisePropertyChanged("UpdatedOn");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised after the field is updated; callers on other threads receive events on the thread
        /// that ran the setter.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Passes this object as the sender, so a handler shared across records can tell which
            // one changed.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryHotelRating", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    public partial class TblItineraryHotelRating : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// TblItineraryHotelRating holds an id, a rating text, a three-state Active flag, the same
        /// four nullable audit members as TblItineraryCarType and an array of TblItineraryHotel
        /// records. TblItineraryType also holds a TblItineraryHotel array, so a hotel can be
        /// reached through either parent.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreatedByUserIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedOnField;
        
        /// <summary>
        /// The rating is held as text, not a number, so no range or ordering is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HotelRatingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HotelRatingIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UpdatedByUserIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedOnField;
        
        /// <summary>
        /// Retains unknown elements from the service for the next send.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// A message without Active leaves null here, not false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Null to null raises nothing; null to a value or a value to null raises
        /// "CreatedByUserId".
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Ticks-only comparison: values differing only in Kind count as equal and are not stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreatedOn {
            get {
                return this.CreatedOnField;
            }
            set {
                if ((this.CreatedOnField.Equals(value) != true)) {
                    this.CreatedOnField = value;
                    this.RaisePropertyChanged("CreatedOn");
                }
            }
        }
        
        /// <summary>
        /// Reference check on the string; the same text in a new instance still counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HotelRating {
            get {
                return this.HotelRatingField;
            }
            set {
                if ((object.ReferenceEquals(this.HotelRatingField, value) != true)) {
                    this.HotelRatingField = value;
                    this.RaisePropertyChanged("HotelRating");
                }
            }
        }
        
        /// <summary>
        /// 0 is both the default and the value left when the message omits the id.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HotelRatingId {
            get {
                return this.HotelRatingIdField;
            }
            set {
                if ((this.HotelRatingIdField.Equals(value) != true)) {
                    this.HotelRatingIdField = value;
                    this.RaisePropertyChanged("HotelRatingId");
                }
            }
        }
        
        /// <summary>
        /// Assigning the stored array back after editing its elements raises nothing; assign a new
        /// array to notify.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public JalraBex.IntegrationApp.GorillaService_Expense.TblItineraryHotel[] TblItineraryHotel {
            get {
                return this.TblItineraryHotelField;
            }
            set {
                if ((object.ReferenceEquals(this.TblItineraryHotelField, value) != true)) {
                    this.TblItineraryHotelField = value;
                    this.RaisePropertyChanged("TblItineraryHotel");
                }
            }
        }
        
        /// <summary>
        /// Carried as received; no setter in this class updates it automatically.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Setting this does not touch UpdatedByUserId; each audit member changes only through its
        /// own setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdatedOn {
            get {
                return this.UpdatedOnField;
            }
            set {
                if ((this.UpdatedOnField.Equals(value) != true)) {
                    this.UpdatedOnField = value;
                    this.RaisePropertyChanged("UpdatedOn");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke pattern as in every other class here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // Skips the call when no handler is attached, which is also the case while the
            // serializer populates a new record.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
