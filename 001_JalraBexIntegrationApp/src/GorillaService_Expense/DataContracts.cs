// Data contracts that the service proxies and their callers name and that no file of the first
// commit declares, written from their use in the generated DataContract style of the files beside them.
namespace JalraBex.IntegrationApp.GorillaService_Expense {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="XmlExpenseDetaill", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class XmlExpenseDetaill : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BankCommentMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class BankCommentMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IntegrationSettings", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class IntegrationSettings : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CashAdvance", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class CashAdvance : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PelvevexUserDetails", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class PelvevexUserDetails : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserBasedReceiptDataModel", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class UserBasedReceiptDataModel : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportFileStream", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ImportFileStream : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExportFileStreams", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ExportFileStreams : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_Company", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class vw_Company : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_Receiptbox", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class vw_Receiptbox : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="aspnet_Users", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class aspnet_Users : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAddressCountry", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAddressCountry : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAddressState", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAddressState : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblApplicationHelp", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblApplicationHelp : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblAuthorization", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblAuthorization : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblBankCommentMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblBankCommentMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblCompanyExpenseTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblCompanyExpenseTypeMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblEngineCapacity", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblEngineCapacity : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpeneTypeViolationMappings", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblExpeneTypeViolationMappings : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblExpenseTypeCategory", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblExpenseTypeCategory : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryCarRental", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblItineraryCarRental : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblItineraryHotel", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblItineraryHotel : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblPaymentAdjustment", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblPaymentAdjustment : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblPaymentReturnReasonCode", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblPaymentReturnReasonCode : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectExpenseTypeMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectExpenseTypeMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectPurpose", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectPurpose : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblProjectRoleMapping", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblProjectRoleMapping : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblRoleExpenseType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblRoleExpenseType : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblRoleTravelType", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblRoleTravelType : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblSignUpAccountingInformation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblSignUpAccountingInformation : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserLoginHistory", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserLoginHistory : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserMileageRateData", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserMileageRateData : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblUserReimbursableProfile", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblUserReimbursableProfile : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblVendor", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblVendor : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TblViolation", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model")]
    [System.SerializableAttribute()]
    public partial class TblViolation : object {
    }
}
