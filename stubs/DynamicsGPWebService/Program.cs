// Starts the Dynamics GP web-service stand-in (see GPStandIn.cs) on 127.0.0.1.
// Usage: DynamicsGPWebService.exe [port] [store file]; without them, App.config's Port and StoreFile.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace DynamicsGPWebService
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = int.Parse(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"]);
            string store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["StoreFile"]);
            new GPStandIn(port, store).Start();
            Console.WriteLine("Dynamics GP web-service stand-in on http://127.0.0.1:" + port + "/, store " + store);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
