/*
 * Fills an analytical account key template from an expense record's transaction and HR values and
 * normalises the dashes. Tokens are replaced in a fixed order, longer ones first, and each value
 * is parked through GPAccountSegmentFormatter.Hold and restored by Release at the end. A value
 * equal to "NA" or blank removes its token. The logic follows the transaction branch of
 * GPAccountSegmentFormatter.FormatAccount, but it has no CC or GL token and matches TBA anywhere
 * in the text rather than as a whole word.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalraBex.IntegrationApp.Classes
{
    public class GPAnalyticalAccountFormatter
    {
        /// <summary>
        /// Key "TCC-HDEPT-PROJ" with TRNCompany "10", HRDCostCenterCode "NA" and TRNProject "P7"
        /// gives placeholder 0, an empty middle and placeholder 1. That becomes "10--P7" after
        /// Release and "10-P7" after the dash loop.
        /// </summary>
        public static string GetAccountValue(string accountKey, ExpenseInfo expense)
        {
            List<string> held = new List<string>();
            // Every property is read with Equals and Trim, so a null property throws.
            if (!(expense.TRNCompany.Equals("NA")) && expense.TRNCompany.Trim().Length > 0) accountKey = accountKey.Replace("TCC", GPAccountSegmentFormatter.Hold(held, expense.TRNCompany)); else accountKey = accountKey.Replace("TCC", "");
            if (!(expense.HRDUserCompanyId.Equals("NA")) && expense.HRDUserCompanyId.Trim().Length > 0) accountKey = accountKey.Replace("HCC", GPAccountSegmentFormatter.Hold(held, expense.HRDUserCompanyId)); else accountKey = accountKey.Replace("HCC", "");
            if (!(expense.TRNBusinessUnit.Equals("NA")) && expense.TRNBusinessUnit.Trim().Length > 0) accountKey = accountKey.Replace("TBU", GPAccountSegmentFormatter.Hold(held, expense.TRNBusinessUnit)); else accountKey = accountKey.Replace("TBU", "");
            if (!(expense.HRDUserBusinessUnitId.Equals("NA")) && expense.HRDUserBusinessUnitId.Trim().Length > 0) accountKey = accountKey.Replace("HBU", GPAccountSegmentFormatter.Hold(held, expense.HRDUserBusinessUnitId)); else accountKey = accountKey.Replace("HBU", "");
            // This runs after TBU and HBU have already been replaced. Substituted values are
            // guarded, so only "BU" in the key itself is replaced here.
            if (!(expense.TRNStateErp.Equals("NA")) && expense.TRNStateErp.Trim().Length > 0) accountKey = accountKey.Replace("BU", GPAccountSegmentFormatter.Hold(held, expense.TRNStateErp)); else accountKey = accountKey.Replace("BU", "");
            if (!(expense.TRNCostCenter.Equals("NA")) && expense.TRNCostCenter.Trim().Length > 0) accountKey = accountKey.Replace("TDEPT", GPAccountSegmentFormatter.Hold(held, expense.TRNCostCenter)); else accountKey = accountKey.Replace("TDEPT", "");
            if (!(expense.HRDCostCenterCode.Equals("NA")) && expense.HRDCostCenterCode.Trim().Length > 0) accountKey = accountKey.Replace("HDEPT", GPAccountSegmentFormatter.Hold(held, expense.HRDCostCenterCode)); else accountKey = accountKey.Replace("HDEPT", "");
            if (!(expense.HRDUserGroup.Equals("NA")) && expense.HRDUserGroup.Trim().Length > 0) accountKey = accountKey.Replace("HUG", GPAccountSegmentFormatter.Hold(held, expense.HRDUserGroup)); else accountKey = accountKey.Replace("HUG", "");
            if (!(expense.HRDUserTeam.Equals("NA")) && expense.HRDUserTeam.Trim().Length > 0) accountKey = accountKey.Replace("HTEAM", GPAccountSegmentFormatter.Hold(held, expense.HRDUserTeam)); else accountKey = accountKey.Replace("HTEAM", "");
            if (!(expense.TRNCustomer.Equals("NA")) && expense.TRNCustomer.Trim().Length > 0) accountKey = accountKey.Replace("CUST", GPAccountSegmentFormatter.Hold(held, expense.TRNCustomer)); else accountKey = accountKey.Replace("CUST", "");
            if (!(expense.TRNProject.Equals("NA")) && expense.TRNProject.Trim().Length > 0) accountKey = accountKey.Replace("PROJ", GPAccountSegmentFormatter.Hold(held, expense.TRNProject)); else accountKey = accountKey.Replace("PROJ", "");
            if (!(expense.TRNProjectTask.Equals("NA")) && expense.TRNProjectTask.Trim().Length > 0) accountKey = accountKey.Replace("TASK", GPAccountSegmentFormatter.Hold(held, expense.TRNProjectTask)); else accountKey = accountKey.Replace("TASK", "");
            if (!(expense.TRNBillableCode.Equals("NA")) && expense.TRNBillableCode.Trim().Length > 0) accountKey = accountKey.Replace("BILL", GPAccountSegmentFormatter.Hold(held, expense.TRNBillableCode)); else accountKey = accountKey.Replace("BILL", "");
            // TBA is replaced last; values substituted earlier are guarded and are not
            // rewritten.
            if (!(expense.TRNBusinessActivityCode.Equals("NA")) && expense.TRNBusinessActivityCode.Trim().Length > 0) accountKey = accountKey.Replace("TBA", expense.TRNBusinessActivityCode); else accountKey = accountKey.Replace("TBA", "");
            // Values are restored only after every token, including TBA, has been handled.
            accountKey = GPAccountSegmentFormatter.Release(held, accountKey);

            // The loop repeats because one pass over "---" leaves "--".
            while (accountKey.Contains("--") == true)
            {
                accountKey = accountKey.Replace("--", "-");
            }
            // Unlike FormatAccount, a trailing dash is always trimmed, then a leading one.
            accountKey = accountKey.EndsWith("-") ? accountKey.Remove(accountKey.Length - 1) : accountKey;
            accountKey = accountKey.StartsWith("-") ? accountKey.Remove(0, 1) : accountKey;


            return accountKey;
        }
    }
}
