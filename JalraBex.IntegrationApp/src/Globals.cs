/*
 * Holds program-wide static state: one batch number and amount, plus per-company maps of batch
 * numbers and amounts keyed by string. Each property passes straight through to its private field
 * with no locking or validation, so any caller can read or replace a value at any time.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalraBex.IntegrationApp
{
    public static class Globals
    {
        private static string slBatchNumber;
        private static decimal slBatchAmount;
        /// <summary>
        /// Null until a caller assigns a dictionary through the property, so readers must check for
        /// null before indexing or adding.
        /// </summary>
        private static Dictionary<string, string> companyWiseBatchNumber;
        private static Dictionary<string, decimal> companyWiseBatchAmount;
        public static string SLBatchNumber
        {
            get
            {
                return slBatchNumber;
            }
            set
            {
                slBatchNumber = value;
            }
        }

        public static decimal SLBatchAmount
        {
            get
            {
                return slBatchAmount;
            }
            set
            {
                slBatchAmount = value;
            }
        }

        public static Dictionary<string, string> CompanyWiseBatchNumber
        {
            get
            {
                return companyWiseBatchNumber;
            }
            set
            {
                companyWiseBatchNumber = value;
            }
        }

        public static Dictionary<string, decimal> CompanyWiseBatchAmount
        {
            get
            {
                return companyWiseBatchAmount;
            }
            set
            {
                companyWiseBatchAmount = value;
            }
        }
    }
}
