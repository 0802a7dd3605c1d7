/*
 * Holds one expense row as plain settable properties with no logic or checks between them; other
 * code fills and reads them.
 */
using System;
using System.Runtime.Remoting.Lifetime;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using JalraBex.IntegrationApp.GorillaService_Expense;

namespace JalraBex.IntegrationApp.GorillaService_Expense
{
    public class DisplayExpenseInfo
    {
        /// <summary>
        /// Starts false on a new instance; nothing in this class sets it.
        /// </summary>
        public Boolean IsSelected { get; set; }

        public String DisplayProjectNumber { get; set; }

        /// <summary>
        /// Typed Int64, while DisplayUserId is Int32.
        /// </summary>
        public Int64 DisplayExpenseId { get; set; }
        public String DisplayExpenseConfirmationNo { get; set; }


        /// <summary>
        /// Decimal, zero until set; it is not derived from DisplayReimbursableAmount here.
        /// </summary>
        public Decimal Displaytotal { get; set; }

        public Int32 DisplayUserId { get; set; }

        public String DisplayEmployeeName { get; set; }
        public String DisplayExpenseStatus { get; set; }
        public String DisplayNetworkNumber { get; set; }
        public String DisplayNewExpenseStatus { get; set; }
        public String DisplayReportType { get; set; }
        public String DisplayBusinessUnit { get; set; }
        public String DisplayVendorName { get; set; }
        public String DisplayCompanyName { get; set; }
        public String DisplayRole { get; set; }

        /// <summary>
        /// Free text with no fixed set of values, stored apart from PDFDownloadPath.
        /// </summary>
        public String DownloadPDFStatus { get; set; }

        public Decimal DisplayReimbursableAmount { get; set; }

        public string PDFDownloadPath { get; set; }
    }
}
