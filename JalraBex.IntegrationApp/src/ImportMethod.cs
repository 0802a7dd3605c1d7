namespace JalraBex.IntegrationApp
{
    /// <summary>
    /// Where an import window takes its rows from: a file the user picks (Excel, CSV, OFX...) or
    /// the web service.
    /// </summary>
    public enum ImportMethod
    {
        Excel,
        WebService
    }
}
