/*
 * Builds WCF client proxies for the login, expense, timesheet and bank services. Each factory
 * joins Global.Urlpath with the service's .svc name to form the endpoint address. It then looks up
 * the binding configuration by the name stored in appSettings. Last, it attaches an endpoint
 * behaviour that clears the caller's synchronization context while a request is in flight.
 * Global.Urlpath must therefore be set before any proxy is created, and each call returns a new
 * proxy.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
namespace JalraBex.IntegrationApp
{
	public class ServiceHelper
	{
		/// <summary>
		/// Each binding property reads its appSettings entry on every access. The value is the name
		/// of a binding configuration, which the proxy constructors look up.
		/// </summary>
		public static string LoginServiceBinding
		{
			get { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["LoginServiceBinding"]); }
		}
		public static string ExpenseServiceBinding
		{
			get { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["ExpenseServiceBinding"]); }
		}
        public static string TimesheetServiceBinding
        {
            get { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TimesheetServiceBinding"]); }
        }
        public static string BankServiceBinding
        {
            get { return System.Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["BankServiceBinding"]); }
        }

        public static GorillaService_Login.Service_LoginClient GetLoginProxy()
		{
			try
			{
				// The endpoint is the base address in Urlpath followed by /Service_Login.svc; the
				// other factories differ only in the service file name and binding.
				string strEndpoint = Global.Urlpath+"/Service_Login.svc";

				GorillaService_Login.Service_LoginClient ne = new GorillaService_Login.Service_LoginClient
					(LoginServiceBinding,strEndpoint);
				// The behaviour is added before the proxy first opens its channel, so
				// ApplyClientBehavior can still register the inspector.
				ne.Endpoint.EndpointBehaviors.Add(new CallsWithoutSynchronizationContext());
				return ne;
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		// Service Class Proxy

		public static GorillaService_Expense.Service_ExpenseClient GetExpenseProxy()
		{
			try
			{
				string strEndpoint = Global.Urlpath + "/Service_Expense.svc";

				GorillaService_Expense.Service_ExpenseClient client = new GorillaService_Expense.Service_ExpenseClient
					(ExpenseServiceBinding, strEndpoint);
				// Each proxy gets its own behaviour instance.
				client.Endpoint.EndpointBehaviors.Add(new CallsWithoutSynchronizationContext());
				return client;
			}
			catch (System.Exception)
			{
				throw;
			}
		}
        //Service Class Proxy
        public static GorillaService_Timesheet.Service_TimesheetClient GetTimesheetProxy()
        {
            try
            {
                string strEndpoint = Global.Urlpath+"/Service_Timesheet.svc";

                GorillaService_Timesheet.Service_TimesheetClient nex = new GorillaService_Timesheet.Service_TimesheetClient
                    (TimesheetServiceBinding, strEndpoint);
                nex.Endpoint.EndpointBehaviors.Add(new CallsWithoutSynchronizationContext());
                return nex;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        //Service Class Proxy
        public static GorillaService_Bank.Service_BankClient GetBankProxy()
        {
            try
            {
                string strEndpoint = Global.Urlpath+"/Service_Bank.svc";

                GorillaService_Bank.Service_BankClient bankproxy = new GorillaService_Bank.Service_BankClient
                    (BankServiceBinding, strEndpoint);
                bankproxy.Endpoint.EndpointBehaviors.Add(new CallsWithoutSynchronizationContext());
                return bankproxy;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The program calls the service synchronously, often on a window's thread. Mono's HTTP
        /// transport resumes its internal work through the caller's synchronization context, which
        /// a window's blocked thread never runs, so such a call could wait until its timeout. Each
        /// request is sent without that context, and the context is put back with the reply.
        /// </summary>
        private class CallsWithoutSynchronizationContext : IEndpointBehavior, IClientMessageInspector
        {
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            /// <summary>
            /// Registers this same instance as the message inspector. The instance keeps no fields,
            /// so the saved context travels through the correlation state instead.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // WCF passes the returned object to AfterReceiveReply for the same request as
                // correlationState, which is how the saved context, possibly null, comes back.
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                return context;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                // Puts back the context saved for this request, so code after the call runs with
                // the context it had before.
                SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);
            }
        }
    }
}
