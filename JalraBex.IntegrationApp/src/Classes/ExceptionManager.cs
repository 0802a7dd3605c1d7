/*
 * Builds one logging entry from typed arguments, stamped with local time, and writes it through
 * Logger.
 */
using System;
using System.Web;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using JalraBex.IntegrationApp;
namespace JalraBex.IntegrationApp.Classes
{
    public class ExceptionManager
    {
        /// <summary>
        /// Event ID and priority enums are cast to int. The category and the logging source are
        /// both added as category names, category first.
        /// </summary>
        public static void LogException(LoggingSource loggingSource, Category category, TraceEventType severity, Priority priority, EventId eventid, String title, String message)
        {
            LogEntry entry = new LogEntry();
            entry.TimeStamp = DateTime.Now;
            entry.Severity = severity;
            entry.Message = message;
            entry.EventId = (int)eventid;
            entry.Title = title;
            entry.Priority = (int)priority;
            entry.Categories.Add(category.ToString());
            entry.Categories.Add(loggingSource.ToString());

            Logger.Write(entry);
        }





    }
}
