// Stand-in for the GorillaComponents library, which did not come with the first commit and no
// package registry serves: only what the main window reads, the enum iS of the accounting systems
// by their Global.Selection values. It is compiled into the program.
namespace GorillaComponents
{
    /// <summary>
    /// Accounting systems by their Global.Selection value. Oracle is the sign-in window's Oracle
    /// EBS (6); the sign-in window offers none of the other three, so they lie outside its list.
    /// </summary>
    public enum iS
    {
        Oracle = 6,
        Concur = 15,
        SAGEIntacct = 16,
        Sap = 17
    }
}
