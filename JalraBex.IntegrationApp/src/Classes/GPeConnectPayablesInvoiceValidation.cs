/*
 * Validates eConnect payables transactions and purchase receipts against Dynamics GP by sending
 * GetEntity requests and checking the returned XML for vendor and account codes.
 * ValidateExpenseTransaction and ValidateReceivingPurchaseVendor set the shared
 * eConnectConnectionString, which GetList reads. They then call per-code checks that add
 * '#'-separated VENDOR_ERROR and GLCODE_ERROR entries to ValidationErrors. When the intercompany
 * flag is on and a distribution names a database in USRDEFND2, its USRDEFND3 value is looked up in
 * that database instead of ACTNUMST in the default one. Only GetList wraps exceptions; parsing
 * errors reach callers unchanged.
 */
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JalraBex.IntegrationApp.Classes
{
    public class GPeConnectPayablesInvoiceValidation
    {
        /// <summary>
        /// Both public validators share this list and nothing here clears it. Calling both on one
        /// instance collects invoice and receipt errors together.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();
        /// <summary>
        /// The public methods set this before any lookup. GetList sends each request to the
        /// database it names at the moment of the call.
        /// </summary>
        string eConnectConnectionString { get; set; }

        public void ValidateExpenseTransaction(PMTransactionType invoice, string ExistingGPConnection, bool IsGPInterCompanyCheckboxChecked, string APGLAccount)
        {
            this.eConnectConnectionString = ExistingGPConnection;
            // Only the first distribution is examined, because the break ends the loop after one
            // pass. With no distributions, the vendor goes unchecked.
            foreach (taPMDistribution_ItemsTaPMDistribution pmDistribution_FirstItem in invoice.taPMDistribution_Items)
            {
                // In the intercompany case with USRDEFND2 set, only the connection string changes
                // and the vendor check is skipped. The second loop sets the property again before
                // every lookup, so this value is not used.
                if (IsGPInterCompanyCheckboxChecked && !string.IsNullOrEmpty(pmDistribution_FirstItem.USRDEFND2))
                {
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();

                    // start with the existing connection string
                    csb.ConnectionString = ExistingGPConnection;

                    // set the InitialCatalog value
                    csb.InitialCatalog = pmDistribution_FirstItem.USRDEFND2;
                    this.eConnectConnectionString = csb.ConnectionString;
                }
                else
                {
                    this.eConnectConnectionString = ExistingGPConnection;
                    // A null or empty VENDORID is not skipped here; it is queried as an empty id.
                    this.eConnectValidateVendor(pmDistribution_FirstItem.VENDORID, pmDistribution_FirstItem.VCHRNMBR, pmDistribution_FirstItem.CRDTAMNT, pmDistribution_FirstItem.DEBITAMT,APGLAccount);

                }
                break;
            }
            foreach (taPMDistribution_ItemsTaPMDistribution pmDistributionItem in invoice.taPMDistribution_Items)
            {
                // The intercompany path needs both conditions. With the flag off, USRDEFND2 is
                // ignored.
                if (IsGPInterCompanyCheckboxChecked && !string.IsNullOrEmpty(pmDistributionItem.USRDEFND2))
                {
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();

                    // start with the existing connection string
                    csb.ConnectionString = ExistingGPConnection;

                    // set the InitialCatalog value
                    csb.InitialCatalog = pmDistributionItem.USRDEFND2;
                    this.eConnectConnectionString = csb.ConnectionString;
                    // Intercompany lines are validated by USRDEFND3 in the target database rather
                    // than by ACTNUMST.
                    this.eConnectValidateAccountOrExpenseType(pmDistributionItem.USRDEFND3, pmDistributionItem.VCHRNMBR, pmDistributionItem.CRDTAMNT, pmDistributionItem.DEBITAMT, APGLAccount);
                }
                else
                {
                    // The property is reset each time because an earlier intercompany line may
                    // have left it on another database.
                    this.eConnectConnectionString = ExistingGPConnection;
                    this.eConnectValidateAccountOrExpenseType(pmDistributionItem.ACTNUMST, pmDistributionItem.VCHRNMBR, pmDistributionItem.CRDTAMNT, pmDistributionItem.DEBITAMT, APGLAccount);
                }
            }
        }

        /// <summary>
        /// Check vendor exist or not in GP, if not exist then add a vendor error to ValidationErrors
        /// </summary>
        /// <param name="VendorCode"></param>
        /// <param name="documentNumber"></param>
        /// <param name="creditAmt"></param>
        /// <param name="debitAmt"></param>
        /// <param name="APGLAccount"></param>
        /// <returns></returns>
        private bool eConnectValidateVendor(string VendorCode, string documentNumber, decimal creditAmt, decimal debitAmt, string APGLAccount)
        {
            bool isExists = false;
            string documentType = "Vendor";
            string whereElement = "VENDORID";
            // APGLAccount has no effect for the Vendor document type.
            isExists = CheckVendorAndGLCodeExistInGP(documentType, whereElement, VendorCode, APGLAccount);
            if (!isExists)
                ValidationErrors.Add("VENDOR_ERROR#" + documentNumber + "#" + VendorCode);
            return isExists;
        }

        /// <summary>
        /// Check account GL code or Expense Type number exist or not in GP 
        /// </summary>
        /// <param name="ExpenseTypeERPId"></param>
        /// <param name="documentNumber"></param>
        /// <param name="creditAmt"></param>
        /// <param name="debitAmt"></param>
        /// <param name="APGLAccount"></param>
        /// <returns></returns>
        private bool eConnectValidateAccountOrExpenseType(string ExpenseTypeERPId, string documentNumber, decimal creditAmt, decimal debitAmt, string APGLAccount)
        {
            bool isExists = false;
            string documentType = "GL_Accounts";
            string whereElement = "ACTNUMST";
            isExists = CheckVendorAndGLCodeExistInGP(documentType, whereElement, ExpenseTypeERPId, APGLAccount);
            // Amounts are rounded to two places with decimal's default banker's rounding: 12.345
            // becomes 12.34 and 12.355 becomes 12.36. A line with both amounts positive gives two
            // entries.
            if (!isExists && creditAmt > 0)
                ValidationErrors.Add("GLCODE_ERROR#" + documentNumber + "#" + Math.Round(creditAmt, 2).ToString() + "#" + ExpenseTypeERPId);
            if (!isExists && debitAmt > 0)
                ValidationErrors.Add("GLCODE_ERROR#" + documentNumber + "#" + Math.Round(debitAmt, 2).ToString() + "#" + ExpenseTypeERPId);
            return isExists;
        }
        /// <summary>
        /// Check Vendor and GLCode exist in gp system or not
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="whereElement"></param>
        /// <param name="GLCode"></param>
        /// <param name="APGLAccount"></param>
        /// <returns></returns>
        private bool CheckVendorAndGLCodeExistInGP(string documentType, string whereElement, string GLCode, string APGLAccount)
        {
            bool isExists = false;
            // There is no try block here. XML parse errors and null references from missing child
            // elements reach the caller unwrapped, while GetList failures arrive already wrapped.
            string result = GetList(documentType, GLCode);
            StringBuilder builder = new StringBuilder();
            builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            builder.Append("<root>");
            // The root wrapper makes the response loadable as one document. An empty response
            // yields no matching nodes and a false result.
            builder.Append(result);
            builder.Append("</root>");
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(builder.ToString());
            XmlNodeList nodes = xDoc.SelectNodes("//root//" + documentType + "");
            if (nodes == null || nodes.Count == 0)
            {
                isExists = false;
            }

            foreach (XmlElement node in nodes)
            {
                // A missing whereElement child makes SelectSingleNode return null, and reading
                // InnerText then throws.
                string nodeText = !string.IsNullOrEmpty(node.SelectSingleNode(whereElement).InnerText) ? Convert.ToString(node.SelectSingleNode(whereElement).InnerText) : "";

                if (documentType == "GL_Accounts")
                {
                    if (GLCode == nodeText)
                    {
                        // This selects Details from every GL_Accounts element in the document, not
                        // just the matched one.
                        XmlNodeList Expensenodes = xDoc.SelectNodes("//GL_Accounts//Details");
                        if (Expensenodes == null || Expensenodes.Count == 0)
                        {
                            isExists = false;
                        }

                        foreach (XmlElement node1 in Expensenodes)
                        {
                            string PSTNGTYP = !string.IsNullOrEmpty(node1.SelectSingleNode("PSTNGTYP").InnerText) ? Convert.ToString(node1.SelectSingleNode("PSTNGTYP").InnerText) : "";
                            string Active = !string.IsNullOrEmpty(node1.SelectSingleNode("ACTIVE").InnerText) ? Convert.ToString(node1.SelectSingleNode("ACTIVE").InnerText) : "";
                            // Inactive accounts fail even when they are the AP account. An active
                            // AP account passes whatever its PSTNGTYP; other active accounts pass
                            // only with PSTNGTYP "0" or "1".
                            if (Active == "1")
                            {
                                if (nodeText == APGLAccount)
                                {
                                    isExists = true;
                                    break;
                                }
                                if (PSTNGTYP == "1" || PSTNGTYP == "0")
                                {
                                    isExists = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Vendors pass on an exact, case-sensitive id match alone.
                    if (GLCode == nodeText)
                    {
                        isExists = true;
                        break;
                    }
                }
            }
            return isExists;
        }

        /// <summary>
        /// Method to call MS Dynamics GP API method GetEntity to get the vendor or GL account list
        /// </summary>
        /// <returns>list of vendor or GL account</returns>
        private string GetList(string ListType, string ERPID = null)
        {
            string result = string.Empty;
            using (eConnectMethods eConnect = new eConnectMethods())
            {
                try
                {
                    // Quotes are doubled so the id stays inside the quoted literal; for example,
                    // AB'C is sent as ACTNUMST='AB''C'.
                    string safeERPID = (ERPID ?? string.Empty).Replace("'", "''");
                    eConnectOut eConnectOutDocument = new eConnectOut();
                    // ListType values other than the two cases leave the request without DOCTYPE
                    // or WhereClause.
                    switch (ListType)
                    {
                        case "Vendor":
                            eConnectOutDocument.DOCTYPE = "Vendor";
                            eConnectOutDocument.WhereClause = "VENDORID='" + safeERPID + "'";
                            eConnectOutDocument.OUTPUTTYPE = 1;
                            break;
                        case "GL_Accounts":
                            eConnectOutDocument.DOCTYPE = "GL_Accounts";
                            eConnectOutDocument.WhereClause = "ACTNUMST='" + safeERPID + "'";
                            eConnectOutDocument.OUTPUTTYPE = 2;
                            break;
                    }

                    eConnectOutDocument.FORLIST = 1;
                    RQeConnectOutType[] eConnectOutType = new RQeConnectOutType[1];
                    eConnectOutType[0] = new RQeConnectOutType();
                    eConnectOutType[0].eConnectOut = eConnectOutDocument;
                    eConnectType eConnect_Request = new eConnectType();
                    eConnect_Request.RQeConnectOutType = eConnectOutType;
                    MemoryStream memoryStreamEntity = new MemoryStream();
                    XmlSerializer serializerEntity = new XmlSerializer(typeof(eConnectType));
                    serializerEntity.Serialize((Stream)memoryStreamEntity, eConnect_Request);
                    // The stream is rewound after Serialize so Load reads the XML from the start.
                    memoryStreamEntity.Position = 0L;
                    XmlDocument docEntity = new XmlDocument();
                    docEntity.Load((Stream)memoryStreamEntity);
                    // The request goes to whichever database eConnectConnectionString names at
                    // this moment.
                    result = eConnect.GetEntity(eConnectConnectionString, docEntity.OuterXml);
                }
                catch (Exception ex)
                {
                    // Rethrowing as new Exception(ex.ToString()) keeps the text, including the
                    // stack trace, but drops the original type and InnerException.
                    throw new Exception(ex.ToString());
                }
                finally
                {
                    eConnect.Dispose();
                }
            }
            return result;
        }

        /// <summary>
        /// Check Purchase Vendor exist or not in GP, if not exist then add a vendor error to ValidationErrors
        /// </summary>
        /// <param name="invoice"></param>
        /// <param name="_eConnectConnectionString"></param>
        public void ValidateReceivingPurchaseVendor(POPReceivingsType invoice, string _eConnectConnectionString)
        {
            // This sets the connection for the receipt check. No per-line database switching
            // happens on this path.
            this.eConnectConnectionString = _eConnectConnectionString;

            // Only the first receipt line supplies the vendor and receipt number. An empty line
            // list adds no error.
            foreach (taPopRcptLineInsert_ItemsTaPopRcptLineInsert pmDistribution_FirstItem in invoice.taPopRcptLineInsert_Items)
            {
                this.eConnectValidatePurchseVendor(pmDistribution_FirstItem.VENDORID, pmDistribution_FirstItem.POPRCTNM);
                break;
            }
        }

        private bool eConnectValidatePurchseVendor(string VendorCode, string documentNumber)
        {
            bool isExists = false;
            string documentType = "Vendor";
            string whereElement = "VENDORID";
            isExists = CheckVendorExistInGP(documentType, whereElement, VendorCode);
            if (!isExists)
                ValidationErrors.Add("VENDOR_ERROR#" + documentNumber + "#" + VendorCode);
            return isExists;
        }
        /// <summary>
        /// A vendor-only form of CheckVendorAndGLCodeExistInGP. It makes no active or posting-type
        /// checks and needs only an exact id match on a returned element.
        /// </summary>
        private bool CheckVendorExistInGP(string documentType, string whereElement, string VendorCode)
        {
            bool isExists = false;
            string result = GetList(documentType, VendorCode);
            StringBuilder builder = new StringBuilder();
            builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            builder.Append("<root>");
            builder.Append(result);
            builder.Append("</root>");
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(builder.ToString());
            XmlNodeList nodes = xDoc.SelectNodes("//root//" + documentType + "");
            if (nodes == null || nodes.Count == 0)
            {
                isExists = false;
            }

            foreach (XmlElement node in nodes)
            {
                // A vendor element without the whereElement child makes SelectSingleNode return
                // null. Reading InnerText then throws, and the exception propagates unwrapped.
                string nodeText = !string.IsNullOrEmpty(node.SelectSingleNode(whereElement).InnerText) ? Convert.ToString(node.SelectSingleNode(whereElement).InnerText) : "";
                if (VendorCode == nodeText)
                {
                    isExists = true;
                    break;
                }
            }
            return isExists;
        }
    }
}
