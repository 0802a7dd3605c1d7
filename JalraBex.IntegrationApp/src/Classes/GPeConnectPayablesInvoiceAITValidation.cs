/*
 * Validates an eConnect payables transaction against Dynamics GP by sending eConnect GetEntity
 * requests and checking the returned XML. ValidateExpenseTransaction checks the vendor of the
 * first distribution, then the ACTNUMST account of every distribution. When a distribution's
 * USRDEFND2 is set, that value becomes the database in the shared eConnectConnectionString.
 * GetList reads that property, so it has to be assigned before each lookup. Missing vendors and
 * unusable accounts become '#'-separated entries in ValidationErrors. Exceptions are rethrown as
 * plain Exception objects that carry the original's full text.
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
    class GPeConnectPayablesInvoiceAITValidation
    {
        /// <summary>
        /// Entries build up across calls on the same instance, because nothing here clears the
        /// list.
        /// </summary>
        public List<string> ValidationErrors = new List<string>();
        /// <summary>
        /// GetList passes this connection string to GetEntity. It is reassigned per distribution,
        /// so a lookup goes to whichever database was set last.
        /// </summary>
        string eConnectConnectionString { get; set; }


        public void ValidateExpenseTransaction(PMTransactionType invoice, string ExistingGPConnection, string APGLAccount)
        {
            try
            {
                this.eConnectConnectionString = ExistingGPConnection;
                // Only the first distribution is examined, because the loop breaks after one pass.
                // With no distributions, no vendor check is made.
                foreach (taPMDistribution_ItemsTaPMDistribution pmDistribution_FirstItem in invoice.taPMDistribution_Items)
                {
                    // An empty VENDORID skips the vendor check entirely and records no
                    // VENDOR_ERROR.
                    if (!string.IsNullOrEmpty(pmDistribution_FirstItem.VENDORID))
                    {
                        this.eConnectConnectionString = ExistingGPConnection;
                        this.eConnectValidateVendor(pmDistribution_FirstItem.VENDORID, pmDistribution_FirstItem.VCHRNMBR, pmDistribution_FirstItem.CRDTAMNT, pmDistribution_FirstItem.DEBITAMT, APGLAccount);

                    }
                    break;
                }
                // Each distribution's ACTNUMST is checked. USRDEFND2 only chooses which company
                // database answers the lookup.
                foreach (taPMDistribution_ItemsTaPMDistribution pmDistributionItem in invoice.taPMDistribution_Items)
                {
                    if (!string.IsNullOrEmpty(pmDistributionItem.USRDEFND2))
                    {
                        SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();

                        // start with the existing connection string
                        csb.ConnectionString = ExistingGPConnection;

                        // set the InitialCatalog value
                        csb.InitialCatalog = pmDistributionItem.USRDEFND2;
                        // The builder keeps the server and credentials of the existing connection
                        // and replaces only the catalog with the USRDEFND2 value.
                        this.eConnectConnectionString = csb.ConnectionString;
                        this.eConnectValidateAccountOrExpenseType(pmDistributionItem.ACTNUMST, pmDistributionItem.VCHRNMBR, pmDistributionItem.CRDTAMNT, pmDistributionItem.DEBITAMT, APGLAccount);
                    }
                    else
                    {
                        // The property is reset here because a previous iteration may have left it
                        // pointing at another company's database.
                        this.eConnectConnectionString = ExistingGPConnection;
                        this.eConnectValidateAccountOrExpenseType(pmDistributionItem.ACTNUMST, pmDistributionItem.VCHRNMBR, pmDistributionItem.CRDTAMNT, pmDistributionItem.DEBITAMT, APGLAccount);
                    }
                }
            }
            catch (Exception ex)
            {
                // Wrapping with ToString keeps the inner message and stack trace as text. It loses
                // the original exception type and InnerException, and this pattern repeats in
                // every method below.
                throw new Exception(ex.ToString());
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
            try
            {
                string documentType = "Vendor";
                string whereElement = "VENDORID";
                // The vendor lookup reuses the general existence check. APGLAccount only affects
                // the GL_Accounts path.
                isExists = CheckGLCodeExistInGP(documentType, whereElement, VendorCode, APGLAccount);
                if (!isExists)
                    ValidationErrors.Add("VENDOR_ERROR#" + documentNumber + "#" + VendorCode);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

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
            try
            {
                string documentType = "GL_Accounts";
                string whereElement = "ACTNUMST";
                isExists = CheckGLCodeExistInGP(documentType, whereElement, ExpenseTypeERPId, APGLAccount);
                // Credit and debit are tested separately, so a line with both amounts positive
                // yields two entries. Decimal ToString keeps the stored scale, so 150.00 is
                // written as 150.00.
                if (!isExists && creditAmt > 0)
                    ValidationErrors.Add("GLCODE_ERROR#" + documentNumber+ "#" +creditAmt.ToString()+ "#"+ ExpenseTypeERPId);
                if (!isExists && debitAmt > 0)
                    ValidationErrors.Add("GLCODE_ERROR#" + documentNumber + "#" + debitAmt.ToString() + "#" + ExpenseTypeERPId);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return isExists;
        }

        /// <summary>
        /// Validate GL code exists in GP system
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="whereElement"></param>
        /// <param name="GLCode"></param>
        /// <param name="APGLAccount"></param>
        /// <returns></returns>
        private bool CheckGLCodeExistInGP(string documentType, string whereElement, string GLCode, string APGLAccount)
        {
            bool isExists = false;
            try
            {
                // The GetEntity output is wrapped in a root element so it loads as one document.
                // An empty result gives <root></root>, which has no matching nodes, so isExists
                // stays false.
                string result = GetList(documentType, GLCode);
                StringBuilder builder = new StringBuilder();
                builder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                builder.Append("<root>");
                builder.Append(result);
                builder.Append("</root>");
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(builder.ToString());
                // Matches every element named documentType at any depth under root.
                XmlNodeList nodes = xDoc.SelectNodes("//root//" + documentType + "");
                if (nodes == null || nodes.Count == 0)
                {
                    isExists = false;
                }

                foreach (XmlElement node in nodes)
                {
                    // If the whereElement child is missing, SelectSingleNode returns null and
                    // reading InnerText throws a NullReferenceException. The catch then rethrows
                    // it wrapped.
                    string nodeText = !string.IsNullOrEmpty(node.SelectSingleNode(whereElement).InnerText) ? Convert.ToString(node.SelectSingleNode(whereElement).InnerText) : "";

                    if (documentType == "GL_Accounts")
                    {
                        // The comparison is exact and case-sensitive. A code that differs only in
                        // case or spacing counts as not found.
                        if (GLCode == nodeText)
                        {
                            // This selects Details under every GL_Accounts element in the
                            // document, not only under the matched node. Any active, qualifying
                            // Details entry in the response therefore accepts the code.
                            XmlNodeList Expensenodes = xDoc.SelectNodes("//GL_Accounts//Details");
                            if (Expensenodes == null || Expensenodes.Count == 0)
                            {
                                isExists = false;
                            }

                            foreach (XmlElement node1 in Expensenodes)
                            {
                                string PSTNGTYP = !string.IsNullOrEmpty(node1.SelectSingleNode("PSTNGTYP").InnerText) ? Convert.ToString(node1.SelectSingleNode("PSTNGTYP").InnerText) : "";
                                string Active = !string.IsNullOrEmpty(node1.SelectSingleNode("ACTIVE").InnerText) ? Convert.ToString(node1.SelectSingleNode("ACTIVE").InnerText) : "";
                                // Inactive accounts are never accepted, not even the AP account.
                                if (Active == "1")
                                {
                                    // The AP account is accepted whatever its posting type.
                                    if (nodeText == APGLAccount)
                                    {
                                        isExists = true;
                                        break;
                                    }
                                    // Other accounts pass only with PSTNGTYP "0" or "1". Any other
                                    // value, including an empty one, leaves isExists false.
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
                        // Vendors need only an exact id match; no active flag is read.
                        if (GLCode == nodeText)
                        {
                            isExists = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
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
            try
            {
                using (eConnectMethods eConnect = new eConnectMethods())
                {
                    // Doubling single quotes keeps the value inside the quoted WhereClause
                    // literal; for example, AB'C becomes VENDORID='AB''C'. A null id is sent as an
                    // empty string.
                    string safeERPID = (ERPID ?? string.Empty).Replace("'", "''");
                    eConnectOut eConnectOutDocument = new eConnectOut();
                    // Any other ListType leaves DOCTYPE, WhereClause and OUTPUTTYPE unset. Only
                    // the two values used in this class are handled.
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
                    // Serialize leaves the stream position at the end, so it must be rewound.
                    // Otherwise Load would find no content to read.
                    memoryStreamEntity.Position = 0L;
                    XmlDocument docEntity = new XmlDocument();
                    docEntity.Load((Stream)memoryStreamEntity);
                    // The request goes to whatever connection string the caller last assigned.
                    // This is how the per-distribution database switch takes effect.
                    result = eConnect.GetEntity(eConnectConnectionString, docEntity.OuterXml);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return result;
        }
    }
}
