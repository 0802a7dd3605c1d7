/*
 * Builds a GP account string from a template by replacing segment tokens with values from an
 * expense record and then tidying the dashes. Either the user's HR values fill the template, or,
 * when the transaction flag is set, the transaction and HR values do, and an "NA" or blank value
 * removes its token. Each substituted value is parked behind a numbered placeholder by Hold and
 * put back by Release only after all tokens are handled. This keeps a value that contains a token
 * such as "GL" from being rewritten by a later Replace. GPAnalyticalAccountFormatter reuses Hold
 * and Release.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace JalraBex.IntegrationApp.Classes
{
    public class GPAccountSegmentFormatter
    {
        public static string FormatAccount(string account, bool GPGetGLInfoFromUser, bool GPGetGLInfoFromTranx, ExpenseInfo expense)
        {
            Boolean isRH = false;
            // For a template ending in "RH", the last three characters are cut, so "100-GL-RH"
            // becomes "100-GL"; a trailing dash is trimmed at the end.
            if (account.EndsWith("RH"))
            {
                isRH = true;
                account = account.Remove((account.Length - 3));
            }
            List<string> held = new List<string>();
            // The user flag wins over the transaction flag; with neither set, only the RH and dash
            // handling apply. Values in this branch are substituted without the "NA" or blank
            // check.
            if (GPGetGLInfoFromUser)
            {
                account = account.Replace("CC", Hold(held, expense.HRDUserCompanyId));
                account = account.Replace("BU", Hold(held, expense.HRDUserBusinessUnitId));
                account = account.Replace("GL", Hold(held, expense.TRNSAPExpenseTypeID));
                account = account.Replace("DEPT", Hold(held, expense.HRDCostCenterCode));
                account = account.Replace("HUG", Hold(held, expense.HRDUserGroup));
                account = account.Replace("HTEAM", Hold(held, expense.HRDUserTeam));

            }
            else if (GPGetGLInfoFromTranx)
            {
                // Split before any replacement, so the CC check below looks at the template's
                // original segments.
                String[] arr = account.Split('-');

                // Longer tokens run before the shorter ones they contain (TCC and HCC before CC,
                // TBU and HBU before BU), so that CC or BU does not consume part of them. Calling
                // Equals on a null property throws.
                if (!(expense.TRNCompany.Equals("NA")) && expense.TRNCompany.Trim().Length > 0) account = account.Replace("TCC", Hold(held, expense.TRNCompany)); else account = account.Replace("TCC", "");
                if (!(expense.HRDUserCompanyId.Equals("NA")) && expense.HRDUserCompanyId.Trim().Length > 0) account = account.Replace("HCC", Hold(held, expense.HRDUserCompanyId)); else account = account.Replace("HCC", "");
                // With no country, CC is removed only when it stands as a whole dash-separated
                // segment of the template.
                if (!(expense.TRNCountryID.Equals("NA")) && expense.TRNCountryID.Trim().Length > 0) account = account.Replace("CC", Hold(held, expense.TRNCountryID)); else if (Array.IndexOf(arr, "CC") > -1) account = account.Replace("CC", "");
                if (!(expense.TRNBusinessUnit.Equals("NA")) && expense.TRNBusinessUnit.Trim().Length > 0) account = account.Replace("TBU", Hold(held, expense.TRNBusinessUnit)); else account = account.Replace("TBU", "");
                if (!(expense.HRDUserBusinessUnitId.Equals("NA")) && expense.HRDUserBusinessUnitId.Trim().Length > 0) account = account.Replace("HBU", Hold(held, expense.HRDUserBusinessUnitId)); else account = account.Replace("HBU", "");
                if (!(expense.TRNStateErp.Equals("NA")) && expense.TRNStateErp.Trim().Length > 0) account = account.Replace("BU", Hold(held, expense.TRNStateErp)); else account = account.Replace("BU", "");
                if (!(expense.TRNSAPExpenseTypeID.Equals("NA")) && expense.TRNSAPExpenseTypeID.Trim().Length > 0) account = account.Replace("GL", Hold(held, expense.TRNSAPExpenseTypeID)); else account = account.Replace("GL", "");
                if (!(expense.TRNCostCenter.Equals("NA")) && expense.TRNCostCenter.Trim().Length > 0) account = account.Replace("TDEPT", Hold(held, expense.TRNCostCenter)); else account = account.Replace("TDEPT", "");
                if (!(expense.HRDCostCenterCode.Equals("NA")) && expense.HRDCostCenterCode.Trim().Length > 0) account = account.Replace("HDEPT", Hold(held, expense.HRDCostCenterCode)); else account = account.Replace("HDEPT", "");
                if (!(expense.HRDUserGroup.Equals("NA")) && expense.HRDUserGroup.Trim().Length > 0) account = account.Replace("HUG", Hold(held, expense.HRDUserGroup)); else account = account.Replace("HUG", "");
                if (!(expense.HRDUserTeam.Equals("NA")) && expense.HRDUserTeam.Trim().Length > 0) account = account.Replace("HTEAM", Hold(held, expense.HRDUserTeam)); else account = account.Replace("HTEAM", "");
                if (!(expense.TRNCustomer.Equals("NA")) && expense.TRNCustomer.Trim().Length > 0) account = account.Replace("CUST", Hold(held, expense.TRNCustomer)); else account = account.Replace("CUST", "");
                if (!(expense.TRNProject.Equals("NA")) && expense.TRNProject.Trim().Length > 0) account = account.Replace("PROJ", Hold(held, expense.TRNProject)); else account = account.Replace("PROJ", "");
                if (!(expense.TRNProjectTask.Equals("NA")) && expense.TRNProjectTask.Trim().Length > 0) account = account.Replace("TASK", Hold(held, expense.TRNProjectTask)); else account = account.Replace("TASK", "");
                if (!(expense.TRNBillableCode.Equals("NA")) && expense.TRNBillableCode.Trim().Length > 0) account = account.Replace("BILL", Hold(held, expense.TRNBillableCode)); else account = account.Replace("BILL", "");
                // TBA is matched as a whole word and written in directly, without a placeholder.
                String regex = "\\bTBA\\b";
                if (!(expense.TRNBusinessActivityCode.Equals("NA")) && expense.TRNBusinessActivityCode.Trim().Length > 0) account = Regex.Replace(account, regex, expense.TRNBusinessActivityCode); else account = Regex.Replace(account, regex, "");
            }
            account = Release(held, account);

            // Empty segments leave runs of dashes, so "10--6000" becomes "10-6000".
            while (account.Contains("--") == true)
            {
                account = account.Replace("--", "-");
            }
            // A trailing dash is removed only for RH templates; a leading dash is always removed.
            if (isRH)
                account = account.EndsWith("-") ? account.Remove(account.Length - 1) : account;
            account = account.StartsWith("-") ? account.Remove(0, 1) : account;


            return account;
        }

        internal static string Hold(List<string> held, string value)
        {
            held.Add(value);
            return "\u0001" + (held.Count - 1) + "\u0002";
        }

        internal static string Release(List<string> held, string account)
        {
            for (int i = 0; i < held.Count; i++) account = account.Replace("\u0001" + i + "\u0002", held[i]);
            return account;
        }
    }
}
