// Stand-in for the expense service, which can't be had: hosts Service_Login, Service_Expense,
// Service_Timesheet and Service_Bank with WCF ServiceHost and basicHttpBinding under one base
// address (the endpoints are <base>/Service_*.svc, as ServiceHelper builds them from
// Global.Urlpath), all four sharing one Store.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Transactions;

namespace ValdeBexService
{
    public class ValdeBexServiceHost
    {
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>The data the services work on; tests read it to check what the program sent.</summary>
        public Store Store { get; private set; }

        public void Start(string baseAddress, string dataFile)
        {
            Store = Store.Load(dataFile);
            string root = baseAddress.TrimEnd('/');
            Open(new LoginService(Store), typeof(JalraBex.IntegrationApp.GorillaService_Login.Service_Login), root + "/Service_Login.svc");
            Open(new ExpenseService(Store), typeof(JalraBex.IntegrationApp.GorillaService_Expense.Service_Expense), root + "/Service_Expense.svc");
            Open(new TimesheetService(Store), typeof(JalraBex.IntegrationApp.GorillaService_Timesheet.Service_Timesheet), root + "/Service_Timesheet.svc");
            Open(new BankService(Store), typeof(JalraBex.IntegrationApp.GorillaService_Bank.Service_Bank), root + "/Service_Bank.svc");
        }

        public void Stop()
        {
            foreach (ServiceHost host in hosts)
            {
                try { host.Close(); }
                catch (CommunicationException) { host.Abort(); }
            }
            hosts.Clear();
        }

        private void Open(object service, Type contract, string address)
        {
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10)
            };
            binding.ReaderQuotas.MaxDepth = 128;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

            ServiceHost host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(contract, binding, "");
            // Mono sends the reason of a FaultException (the messages that the callers show and
            // split) only with exception details on.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            // Mono's Open leaves an ambient transaction on the calling thread: the caller's is put
            // back, so that a host started in-process does not enlist (and roll back) its writes.
            Transaction ambient = Transaction.Current;
            host.Open();
            Transaction.Current = ambient;
            hosts.Add(host);
        }
    }
}
