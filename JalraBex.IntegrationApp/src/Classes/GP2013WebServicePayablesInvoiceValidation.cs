/*
 * Checks a GP payables invoice against Dynamics GP Web Services before it is posted. The vendor
 * must exist, and each distribution's GL account must exist, be active and not be a balance sheet
 * account unless it is the AP account. ValidateExpenseTransaction stores the service, context and
 * invoice in private properties that the two helpers read, so it must run before them. Problems
 * are not thrown but appended to ValidationErrors as '#'-separated strings naming the error type,
 * the vendor document number and either the vendor id or the amount and account.
 */
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System;
using System.Collections.Generic;
using JalraBex.IntegrationApp.DynamicsGPService2013Legacy;

namespace JalraBex.IntegrationApp.Classes
{
    public class GP2013WebServicePayablesInvoiceValidation
    {
        #region Private Properties

        private DynamicsGPService2013Legacy.DynamicsGP GpService { get; set; }
        private DynamicsGPService2013Legacy.Context GpContext { get; set; }
        private DynamicsGPService2013Legacy.PayablesInvoice PaybleInvoiceData { get; set; }

        #endregion

        #region Public Variables

        /// <summary>
        /// Filled by the helpers and never cleared here, so entries from earlier calls on the same
        /// instance remain.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();

        #endregion

        #region Public Methods

        public bool ValidateExpenseTransaction(PayablesInvoice _paybleInvoice, DynamicsGP gpService, Context context, string APGLAccount)
        {
            bool success = false;
            GpService = gpService;
            GpContext = context;
            PaybleInvoiceData = _paybleInvoice;

            // The vendor is checked once, then every distribution; a bad vendor does not stop the
            // account checks.
            ValidateVendor(_paybleInvoice.VendorKey);
            foreach (var distribution in _paybleInvoice.Distributions)
            {
                ValidateAccountOrExpenseType(distribution, distribution.GLAccountKey, APGLAccount);
            }

            if (ValidationErrors.Count > 0)
            {
                success = false;
            }

            return success;
        }

        #endregion

        #region Private Method

        private bool ValidateVendor(VendorKey key)
        {
            bool success = false;
            try
            {
                // A null result records no error and leaves the return value false.
                Vendor tempVendor = GpService.GetVendorByKey(key, GpContext);

                if (tempVendor != null)
                {
                    success = true;
                }
            }
            catch (Exception ex)
            {
                // GP's "Business object not found." message and any other exception are both
                // recorded as a vendor error.
                if (ex.Message != null && ex.Message == "Business object not found.")
                {
                    ValidationErrors.Add("VENDOR_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + key.Id);
                }
                else
                    ValidationErrors.Add("VENDOR_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + key.Id);
            }

            return success;
        }

        private bool ValidateAccountOrExpenseType(PayablesDistribution pd, GLAccountNumberKey key, String APGLAccount)
        {
            bool success = false;
            try
            {
                // A null account adds no error here; only exceptions become entries.
                GLAccount glAccount = GpService.GetGLAccountByKey(key, GpContext);
                if (glAccount != null)
                {
                    if (glAccount.IsActive == true)
                    {
                        GLPostingAccountCriteria glPostingAccCriteria = new GLPostingAccountCriteria();
                        LikeRestrictionOfString glAccNo = new LikeRestrictionOfString();
                        // The posting list is filtered by the distribution's own account id.
                        glAccNo.EqualValue = pd.GLAccountKey.Id;
                        glPostingAccCriteria.GLAccountId = glAccNo;

                        // This assumes the lookup returns at least one summary. An empty result
                        // throws an index exception, and that exception falls into the "other
                        // error" branch and is recorded as a GL code error.
                        GLPostingAccountSummary[] glPostingSummaries = GpService.GetGLPostingAccountList(glPostingAccCriteria, GpContext);

                        // The AP account, matched as an exact string, passes even when its posting
                        // type is balance sheet.
                        if (key.Id.ToString() == APGLAccount)
                        {
                            success = true;
                        }
                        else if (glPostingSummaries[0].PostingType == DynamicsGPService2013Legacy.PostingType.BalanceSheet)
                        {
                            success = false;
                            throw new Exception("Balance Sheet Account");
                        }
                        else
                        {
                            success = true;
                        }
                    }
                    else
                    {
                        success = false;
                        throw new Exception("InActive Account");
                    }
                }
            }
            catch (Exception ex)
            {
                // The two messages thrown above and GP's not-found message take this branch.
                if ((ex.Message != null && ex.Message == "Business object not found.") ||
                    (ex.Message == "Balance Sheet Account") ||
                    (ex.Message == "InActive Account"))
                {
                    MoneyAmount debitAmount = pd.DebitAmount;
                    MoneyAmount creditAmount = pd.CreditAmount;

                    // The error carries the debit amount if it is positive, otherwise the credit
                    // amount. A distribution with neither above zero adds no entry in this branch.
                    if (debitAmount.Value > 0)
                        ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + debitAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                    else if (creditAmount.Value > 0)
                        ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + creditAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                }
                else
                {
                    // Other failures always record an entry, using the credit amount whenever the
                    // debit is not above zero.
                    MoneyAmount otherAmount = pd.DebitAmount.Value > 0 ? pd.DebitAmount : pd.CreditAmount;
                    ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + otherAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                }
            }
            return success;

        }

        #endregion


    }
}
