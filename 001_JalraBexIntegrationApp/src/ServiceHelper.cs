using System;
using System.Configuration;
namespace JalraBex.IntegrationApp
{
	/// <summary>
	/// Builds WCF clients whose endpoint is Global.Urlpath plus a fixed service file name and whose
	/// binding name comes from app settings.
	/// </summary>
	public class ServiceHelper
	{
		/// <summary>
		/// Convert.ToString returns an empty string for a missing key, so the failure only appears
		/// when the client is constructed with that binding name.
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
				// Urlpath must be set without a trailing slash before any proxy is requested; a
				// null Urlpath gives just "/Service_Login.svc".
				string strEndpoint = Global.Urlpath+"/Service_Login.svc";

				// Each call returns a new client, so the caller owns it and must close or abort
				// it.
				GorillaService_Login.Service_LoginClient ne = new GorillaService_Login.Service_LoginClient
					(LoginServiceBinding,strEndpoint);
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
                return bankproxy;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
