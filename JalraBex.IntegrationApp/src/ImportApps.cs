namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// The accounting systems whose master data the mapping window reads through a web service or
    /// a database, by their Global.Selection values (the sign-in window's list).
    /// </summary>
    public enum ImportApps
    {
        Dynamics_NAV2009 = 3,
        Dynamics_GP_WebService = 4,
        Dynamics_GP2013_AsyncWS = 5,
        Dynamics_NAV2017_WebServices = 9,
        Dynamics_GP = 10,
        Dynamics_GP_AsyncWS = 11,
        Dynamics_SL = 13
    }
}
