namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Where an ExceptionManager entry comes from.
    /// </summary>
    public enum LoggingSource
    {
        FileSystem = 1
    }

    /// <summary>
    /// Which job an ExceptionManager entry belongs to.
    /// </summary>
    public enum Category
    {
        MainIntegrationExcelImport = 1
    }

    /// <summary>
    /// Priority of an ExceptionManager entry; LogEntry keeps its integer value.
    /// </summary>
    public enum Priority
    {
        Low = 1,
        Normal = 2,
        High = 3
    }

    /// <summary>
    /// Event id of an ExceptionManager entry; LogEntry keeps its integer value.
    /// </summary>
    public enum EventId
    {
        QBEventId = 100
    }
}
