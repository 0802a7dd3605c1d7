// Stand-in for the expense service, which can't be had: starts the four WCF services on the
// address and data file of App.config (or the command line) and serves until Ctrl+C.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace ValdeBexService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["BaseAddress"];
            string dataFile = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["DataFile"];
            if (!Path.IsPathRooted(dataFile))
                dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile);

            ValdeBexServiceHost host = new ValdeBexServiceHost();
            host.Start(baseAddress, dataFile);
            Console.WriteLine("Expense service stand-in listening on " + baseAddress + " (data: " + dataFile + ")");

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            host.Stop();
            return 0;
        }
    }
}
