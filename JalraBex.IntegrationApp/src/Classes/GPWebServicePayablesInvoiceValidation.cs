/*
 * Validates a payables invoice through the Dynamics GP web service and collects every problem as a
 * '#'-separated string in ValidationErrors instead of stopping at the first one.
 * ValidateExpenseTransaction stores the service, context and invoice in properties that the
 * private checks read, so it must run before them. It checks the vendor once and then the GL
 * account of each distribution. A lookup that throws, including the marker exceptions this code
 * raises for inactive or balance-sheet accounts, is caught and becomes a VENDOR_ERROR or
 * GLCODE_ERROR entry.
 */
using JalraBex.IntegrationApp.DynamicsGPService;
using System;
using System.Collections.Generic;

namespace JalraBex.IntegrationApp.Classes
{
    public class GPWebServicePayablesInvoiceValidation
    {
        /// <summary>
        /// Entries build up across calls on the same instance, because nothing here clears the
        /// list. Reusing an instance therefore keeps entries from earlier invoices.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();
        DynamicsGP GpService { get; set; }
        Context GpContext { get; set; }
        PayablesInvoice PaybleInvoiceData { get; set; }


        public bool ValidateExpenseTransaction(PayablesInvoice _paybleInvoice, DynamicsGP gpService, Context context, string APGLAccount)
        {
            bool result = false;
            // ValidateVendor and ValidateAccountOrExpenseType read these three properties, so they
            // must be set before either check runs.
            GpService = gpService;
            GpContext = context;
            PaybleInvoiceData = _paybleInvoice;
            // The vendor is checked once per invoice. Its boolean result is ignored; only the
            // error entry it may add matters.
            ValidateVendor(_paybleInvoice.VendorKey);
            foreach (var invoiceItem in _paybleInvoice.Distributions)
            {
                // Every distribution is checked even after an earlier one fails, so one invoice
                // can produce several GLCODE_ERROR entries.
                ValidateAccountOrExpenseType(invoiceItem, invoiceItem.GLAccountKey, APGLAccount);
            }
            if (ValidationErrors.Count > 0)
            {
                result = false;
            }
            return result;
        }

        private bool ValidateVendor(VendorKey key)
        {
            bool isExists = false;

            try
            {
                DynamicsGPService.Vendor _vendor = GpService.GetVendorByKey(key, GpContext);
                // If the call returns null without throwing, isExists stays false and no entry is
                // added. Only a thrown exception records a VENDOR_ERROR.
                if (_vendor != null)
                {
                    isExists = true;
                }
            }
            catch (Exception ex)
            {
                // GP's "Business object not found." message and any other failure, such as
                // connection or permission errors, are recorded as a vendor error. The batch id
                // from the invoice is recorded here, not the vendor document number used in the
                // GL errors.
                ValidationErrors.Add("VENDOR_ERROR#" + PaybleInvoiceData.BatchKey.Id + "#" + key.Id);
            }
            return isExists;
        }

        /// <summary>
        /// Inactive and balance-sheet accounts are signalled by throwing a marker exception. The
        /// catch turns them into GLCODE_ERROR entries together with not-found accounts and any
        /// other exception.
        /// </summary>
        private bool ValidateAccountOrExpenseType(PayablesDistribution pd, GLAccountNumberKey key, string APGLAccount)
        {
            bool isExists = false;
            try
            {
                DynamicsGPService.GLAccount _accountType = GpService.GetGLAccountByKey(key, GpContext);
                // As with the vendor, a null account adds no error. Only an exception reaching the
                // catch records one.
                if (_accountType != null)
                {
                    if (_accountType.IsActive == true)
                    {
                        GLPostingAccountCriteria glCriteria = new GLPostingAccountCriteria();
                        LikeRestrictionOfString str = new LikeRestrictionOfString();
                        str.EqualValue = pd.GLAccountKey.Id;
                        glCriteria.GLAccountId = str;
                        // The posting-account query filters on the exact account id. It runs
                        // before the AP account test, so it is made for the AP account too.
                        GLPostingAccountSummary[] gLPostingAccounts = GpService.GetGLPostingAccountList(glCriteria, GpContext);
                        //To not validate the AP GL Account
                        if (key.Id.ToString() == APGLAccount)
                        {
                            isExists = true;
                        }
                        else
                        {
                            // An empty result would throw IndexOutOfRangeException, which is
                            // recorded as a GL code error below.
                            if (gLPostingAccounts[0].PostingType == PostingType.BalanceSheet)
                            {
                                isExists = false;
                                // Throwing sends the balance-sheet case into the same catch as
                                // not-found accounts. The message text must match the test in the
                                // catch exactly, or the case falls to the generic branch.
                                throw new Exception("Balance Sheet Account");
                            }
                            isExists = true;
                        }
                    }
                    else
                    {
                        isExists = false;
                        throw new Exception("InActive Account");
                    }
                }
            }
            catch (Exception ex)
            {
                // For the recognised messages, the amount used is the debit if positive, otherwise
                // the credit if positive. When both are zero, no entry is added. For example,
                // debit 0 and credit 25.5 gives GLCODE_ERROR#<vendor document>#25.5#<account id>.
                if ((ex.Message != null && ex.Message == "Business object not found.") || (ex.Message == "Balance Sheet Account") || ex.Message == "InActive Account")
                {
                    MoneyAmount DebitAmount = pd.DebitAmount;
                    MoneyAmount CreditAmount = pd.CreditAmount;
                    if (DebitAmount.Value > 0)
                        ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + DebitAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                    else if (CreditAmount.Value > 0)
                        ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + CreditAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                }
                else
                {
                    // Any other exception always adds an entry. It uses the debit when positive
                    // and otherwise the credit, even when that is zero.
                    MoneyAmount otherAmount = pd.DebitAmount.Value > 0 ? pd.DebitAmount : pd.CreditAmount;
                    ValidationErrors.Add("GLCODE_ERROR#" + PaybleInvoiceData.VendorDocumentNumber + "#" + otherAmount.Value.ToString() + "#" + pd.GLAccountKey.Id);
                }
            }
            return isExists;
        }
    }
}
