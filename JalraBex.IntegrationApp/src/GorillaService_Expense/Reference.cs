namespace JalraBex.IntegrationApp.GorillaService_Expense {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="TblAttestation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
  [System.SerializableAttribute()]
  public class TblAttestation : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
      
      [System.NonSerializedAttribute()]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<bool> ActiveField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private string AttestationField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private string AttestationCategoryField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private int AttestationIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<System.DateTime> AttestationTimestampField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> AttestationUserIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> CreatedByUserIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<System.DateTime> CreatedTimestampField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> ExpenseDetailIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> ExpenseIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> StatusIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblExpense TblExpenseField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblExpenseDetail TblExpenseDetailField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblStatus TblStatusField;
      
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
      public string Attestation {
          get {
              return this.AttestationField;
          }
          set {
              if ((object.ReferenceEquals(this.AttestationField, value) != true)) {
                  this.AttestationField = value;
                  this.RaisePropertyChanged("Attestation");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string AttestationCategory {
          get {
              return this.AttestationCategoryField;
          }
          set {
              if ((object.ReferenceEquals(this.AttestationCategoryField, value) != true)) {
                  this.AttestationCategoryField = value;
                  this.RaisePropertyChanged("AttestationCategory");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public int AttestationId {
          get {
              return this.AttestationIdField;
          }
          set {
              if ((this.AttestationIdField.Equals(value) != true)) {
                  this.AttestationIdField = value;
                  this.RaisePropertyChanged("AttestationId");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public System.Nullable<System.DateTime> AttestationTimestamp {
          get {
              return this.AttestationTimestampField;
          }
          set {
              if ((this.AttestationTimestampField.Equals(value) != true)) {
                  this.AttestationTimestampField = value;
                  this.RaisePropertyChanged("AttestationTimestamp");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public System.Nullable<int> AttestationUserId {
          get {
              return this.AttestationUserIdField;
          }
          set {
              if ((this.AttestationUserIdField.Equals(value) != true)) {
                  this.AttestationUserIdField = value;
                  this.RaisePropertyChanged("AttestationUserId");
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
      public System.Nullable<int> StatusId {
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
      public TblStatus TblStatus {
          get {
              return this.TblStatusField;
          }
          set {
              if ((object.ReferenceEquals(this.TblStatusField, value) != true)) {
                  this.TblStatusField = value;
                  this.RaisePropertyChanged("TblStatus");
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
  
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseReviewerComment", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
  [System.SerializableAttribute()]
  public class TblExpenseReviewerComment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
      
      [System.NonSerializedAttribute()]
      private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<bool> ActiveField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> CreatedByUserIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<System.DateTime> CreatedTimestampField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> ExpenseIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private int ExpenseReviewerCommentsIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private string ReviewerCommentField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> ReviewerIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private System.Nullable<int> StatusIdField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblExpense TblExpenseField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblStatus TblStatusField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblUser TblUserField;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblUser TblUser1Field;
      
      [System.Runtime.Serialization.OptionalFieldAttribute()]
      private TblUser TblUser2Field;
      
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
      public int ExpenseReviewerCommentsId {
          get {
              return this.ExpenseReviewerCommentsIdField;
          }
          set {
              if ((this.ExpenseReviewerCommentsIdField.Equals(value) != true)) {
                  this.ExpenseReviewerCommentsIdField = value;
                  this.RaisePropertyChanged("ExpenseReviewerCommentsId");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public string ReviewerComment {
          get {
              return this.ReviewerCommentField;
          }
          set {
              if ((object.ReferenceEquals(this.ReviewerCommentField, value) != true)) {
                  this.ReviewerCommentField = value;
                  this.RaisePropertyChanged("ReviewerComment");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public System.Nullable<int> ReviewerId {
          get {
              return this.ReviewerIdField;
          }
          set {
              if ((this.ReviewerIdField.Equals(value) != true)) {
                  this.ReviewerIdField = value;
                  this.RaisePropertyChanged("ReviewerId");
              }
          }
      }
      
      [System.Runtime.Serialization.DataMemberAttribute()]
      public System.Nullable<int> StatusId {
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
      public TblStatus TblStatus {
          get {
              return this.TblStatusField;
          }
          set {
              if ((object.ReferenceEquals(this.TblStatusField, value) != true)) {
                  this.TblStatusField = value;
                  this.RaisePropertyChanged("TblStatus");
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
      public TblUser TblUser2 {
          get {
              return this.TblUser2Field;
          }
          set {
              if ((object.ReferenceEquals(this.TblUser2Field, value) != true)) {
                  this.TblUser2Field = value;
                  this.RaisePropertyChanged("TblUser2");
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
