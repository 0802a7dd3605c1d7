// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging, which no package registry serves:
// only the members that the program calls. It is compiled into the program and appends each
// entry to IntegrationAppLogs.log in the folder that Global.GetDefaultLogDirectoryPath() names.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using JalraBex.IntegrationApp;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public DateTime TimeStamp { get; set; } = DateTime.Now;
        public TraceEventType Severity { get; set; } = TraceEventType.Information;
        public string Message { get; set; }
        public string Title { get; set; }
        public int EventId { get; set; }
        public int Priority { get; set; } = -1;
        public ICollection<string> Categories { get; set; } = new List<string>();

        public override string ToString()
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}] ({5}) {3}: {4}", TimeStamp, Severity, EventId, Title, Message, string.Join(", ", Categories));
        }
    }

    public static class Logger
    {
        private static readonly object sync = new object();

        public static void Write(LogEntry log)
        {
            string path = Path.Combine(Global.GetDefaultLogDirectoryPath(), "IntegrationAppLogs.log");
            lock (sync)
            {
                File.AppendAllText(path, log + Environment.NewLine);
            }
        }
    }
}
