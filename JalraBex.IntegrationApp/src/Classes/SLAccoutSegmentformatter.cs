using System;
using System.Collections.Generic;
using System.Linq;
using JalraBex.IntegrationApp.GorillaService_Expense;


namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// This class includes a function made to replace the parameters that appears in the flat file with the information of an
    /// expense.
    /// </summary>
    public class SLAccoutSegmentformatter
    {
       
        /// <summary>
        /// This function format an account with te parameters that appears in the flat file with the expense information
        /// </summary>
        /// <param name="account">The same account that has the parameters included </param>
        /// <param name="GPGetGLInfoFromUser">flag that indicated if the data must be taken from the user or from the form</param>
        /// <param name="GPGetGLInfoFromTranx">flag that indicated if the data must be taken from the form or from the user</param>
        /// <param name="expense">Data that we are going to put in the account</param>
        public static string FormatAccount(String account, bool GPGetGLInfoFromUser, bool GPGetGLInfoFromTranx, ExpenseInfo expense)
        {
            //Once the expense is going to be processed the next thing is create a flat file. This flat file can have several parameters that the integration app will replace with the data of the expense.
            if (GPGetGLInfoFromUser == true)  //If we have to take the information from the user:
            {
                // The user flag is checked first, so it wins when both flags are set. If neither
                // is set, no token is replaced and only the dash cleanup below runs.
                account = account.Replace("CC", expense.HRDUserCompanyId);
                account = account.Replace("BU", expense.HRDUserBusinessUnitId);
                account = account.Replace("GL", expense.TRNSAPExpenseTypeID);
                // "DEPT" is replaced here without first handling "TDEPT" or "HDEPT", so those
                // longer tokens lose their "DEPT" part in this branch.
                account = account.Replace("DEPT", expense.HRDCostCenterCode);
                account = account.Replace("HUG", expense.HRDUserGroup);
                account = account.Replace("HTEAM", expense.HRDUserTeam);
                account = account.Replace("HPROJ", expense.HRDUserProject);
            }
            else if (GPGetGLInfoFromTranx == true)  //If we have to take the information from the expense form
            {
                // Longer tokens must be replaced before shorter tokens they contain. "TCC" and
                // "HCC" go before "CC", "TBU" and "HBU" before "BU", and "HPROJ" before "PROJ".
                // Otherwise "TCC" would become "T" plus the country.
                if (!expense.TRNCompany.Equals("NA") && expense.TRNCompany.Trim().Length > 0)
                    account = account.Replace("TCC", expense.TRNCompany);
                else
                    account = account.Replace("TCC", "");


                if (!expense.HRDUserCompanyId.Equals("NA") && expense.HRDUserCompanyId.Trim().Length > 0)
                    account = account.Replace("HCC", expense.HRDUserCompanyId);
                else
                    account = account.Replace("HCC", "");

                // Safe only after "TCC" and "HCC" are gone; any "CC" left now is the country
                // token.
                if (!expense.TRNCountryID.Equals("NA") && expense.TRNCountryID.Trim().Length > 0)
                    account = account.Replace("CC", expense.TRNCountryID);
                else
                    account = account.Replace("CC", "");

                if (!expense.TRNBusinessUnit.Equals("NA") && expense.TRNBusinessUnit.Trim().Length > 0)
                    account = account.Replace("TBU", expense.TRNBusinessUnit);
                else
                    account = account.Replace("TBU", "");

                if (!expense.HRDUserBusinessUnitId.Equals("NA") && expense.HRDUserBusinessUnitId.Trim().Length > 0)
                    account = account.Replace("HBU", expense.HRDUserBusinessUnitId);
                else
                    account = account.Replace("HBU", "");

                // "BU" takes the ERP state here, not a business unit, and must run after "TBU" and
                // "HBU".
                if (!expense.TRNStateErp.Equals("NA") && expense.TRNStateErp.Trim().Length > 0)
                    account = account.Replace("BU", expense.TRNStateErp);
                else
                    account = account.Replace("BU", "");

                if (!expense.TRNSAPExpenseTypeID.Equals("NA") && expense.TRNSAPExpenseTypeID.Trim().Length > 0)
                    account = account.Replace("GL", expense.TRNSAPExpenseTypeID);
                else
                    account = account.Replace("GL", "");

                if (!expense.TRNCostCenter.Equals("NA") && expense.TRNCostCenter.Trim().Length > 0)
                    account = account.Replace("TDEPT", expense.TRNCostCenter);
                else
                    account = account.Replace("TDEPT", "");

                if (!expense.HRDCostCenterCode.Equals("NA") && expense.HRDCostCenterCode.Trim().Length > 0)
                    account = account.Replace("HDEPT", expense.HRDCostCenterCode);
                else
                    account = account.Replace("HDEPT", "");

                if (!expense.HRDUserGroup.Equals("NA") && expense.HRDUserGroup.Trim().Length > 0)
                    account = account.Replace("HUG", expense.HRDUserGroup);
                else
                    account = account.Replace("HUG", "");


                if (!expense.HRDUserTeam.Equals("NA") && expense.HRDUserTeam.Trim().Length > 0)
                    account = account.Replace("HTEAM", expense.HRDUserTeam);
                else
                    account = account.Replace("HTEAM", "");

                if (!expense.TRNCustomer.Equals("NA") && expense.TRNCustomer.Trim().Length > 0)
                    account = account.Replace("CUST", expense.TRNCustomer);
                else
                    account = account.Replace("CUST", "");

                if (!expense.HRDUserProject.Equals("NA") && expense.HRDUserProject.Trim().Length > 0)
                    account = account.Replace("HPROJ", expense.HRDUserProject);
                else
                    account = account.Replace("HPROJ", "");

                // Must follow "HPROJ", or "HPROJ" would become "H" plus the transaction project.
                if (!expense.TRNProject.Equals("NA") && expense.TRNProject.Trim().Length > 0)
                    account = account.Replace("PROJ", expense.TRNProject);
                else
                    account = account.Replace("PROJ", "");

                if (!expense.TRNProjectTask.Equals("NA") && expense.TRNProjectTask.Trim().Length > 0)
                    account = account.Replace("TASK", expense.TRNProjectTask);
                else
                    account = account.Replace("TASK", "");

                if (!expense.TRNBillableCode.Equals("NA") && expense.TRNBillableCode.Trim().Length > 0)
                    account = account.Replace("BILL", expense.TRNBillableCode);
                else
                    account = account.Replace("BILL", "");

                if (!expense.TRNBusinessActivityCode.Equals("NA") && expense.TRNBusinessActivityCode.Trim().Length > 0)
                    account = account.Replace("TBA", expense.TRNBusinessActivityCode);
                else
                    account = account.Replace("TBA", "");
            }
            // Replace does not handle overlapping matches, so one pass over "A---B" gives "A--B";
            // the loop repeats until it becomes "A-B".
            while (account.Contains("--"))
            {
                account = account.Replace("--", "-");
            }

            // After the collapse, at most one dash can remain at each end, so removing a single
            // character is enough. For example, "-100-" becomes "100". An empty account passes
            // through unchanged.
            account = account.EndsWith("-") ? account.Remove(account.Length - 1) : account;
            account = account.StartsWith("-") ? account.Remove(0, 1) : account;

            return account;
        }




    }
}
