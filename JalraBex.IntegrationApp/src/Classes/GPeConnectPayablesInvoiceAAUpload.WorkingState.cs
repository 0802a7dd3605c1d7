/*
 * Holds the working state shared by the members of this partial upload class: posting accounts,
 * company and connection values, mode flags, four optional extra-amount slots with their labels,
 * tax settings, dates and validation results. Each field starts at the default given here, so a
 * value one member sets stays visible to every other member of the same instance.
 */
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Collections.Generic;

namespace JalraBex.IntegrationApp.Classes
{
    // Token: 0x020000C0 RID: 192
    internal partial class GPeConnectPayablesInvoiceAAUpload
    {
        private string date = null;
        int lastRecord = 0;
        int countTransactions = 0;
        bool success = false;
        ProjectSettings setting = new ProjectSettings();
        string postingAccountReim = "";
        string postingAccountNReim = "";
        /// <summary>
        /// Starts at "-1" rather than empty, unlike the other string fields.
        /// </summary>
        string companyID = "-1";
        string companyConnection = "";
        string cashAdvanceAccount = "";
        string warehouse = "WAREHOUSE";
        string VendorItem = "EXPENSE";
        bool purchReceipt = false;
        bool salesInvoice = false;
        bool payablesEntry = false;
        bool payablesMultiEntry = false;
        bool projectExpense = false;
        /// <summary>
        /// Each numbered flag pairs with the label and amount of the same number below, giving four
        /// parallel slots.
        /// </summary>
        bool EnableOtherAmt1 = false;
        bool EnableOtherAmt2 = false;
        bool EnableOtherAmt3 = false;
        bool EnableOtherAmt4 = false;
        ConfigurationLabelInfo configLabel1 = null;
        ConfigurationLabelInfo configLabel2 = null;
        ConfigurationLabelInfo configLabel3 = null;
        ConfigurationLabelInfo configLabel4 = null;
        decimal OtherAmount1 = 0;
        decimal OtherAmount2 = 0;
        decimal OtherAmount3 = 0;
        decimal OtherAmount4 = 0;
        bool GPTaxIDEnabled = false;
        string GPTaxID = "";
        string GPTaxPer = "";
        string docDate = "";
        string PostingDate = "";
        bool ValidateOnly = false;
        /// <summary>
        /// Public, unlike the other fields, so callers can read whether the expense was rejected
        /// and which errors were found.
        /// </summary>
        public bool IsInvalidExpense = false;
        public List<string> ValidationErrors = new List<string>();
        bool MapReportNametoInvoiceDescription = false;
        bool GetGLAccountForTaxFromTaxRateMaster = false;
        Service_ExpenseClient SvrExp = null;
        string GPInterCompanyMiscField1 = "";
    }
}
