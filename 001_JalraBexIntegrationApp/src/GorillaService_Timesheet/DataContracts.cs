// Data contracts that the service proxies and their callers name and that no file of the first
// commit declares, written from their use in the generated DataContract style of the files beside them.
namespace JalraBex.IntegrationApp.GorillaService_Timesheet {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectInfo : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTaskInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectTaskInfo : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectUserInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectUserInfo : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectManagerInfo", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Service")]
    [System.SerializableAttribute()]
    public partial class ProjectManagerInfo : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_ts_Status", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.TimesheetModel")]
    [System.SerializableAttribute()]
    public partial class vw_ts_Status : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vw_ts_TimesheetConfigLabels", Namespace="http://schemas.datacontract.org/2004/07/ValdeBex.Model.TimesheetModel")]
    [System.SerializableAttribute()]
    public partial class vw_ts_TimesheetConfigLabels : object {
    }
}
