/*
 * Checks a payables transaction against Dynamics GP through eConnect and collects error codes
 * instead of throwing when a lookup fails. ValidateExpenseTransaction stores the connection
 * string, then checks one vendor and every distribution account. Each check builds an eConnect
 * request in GetList, wraps the returned XML in a root element and searches it in
 * CheckGLCodeExistInGP. Each failure appends a '#'-separated entry to ValidationErrors, and
 * entries pile up across calls on the same instance.
 */
using Microsoft.Dynamics.GP.eConnect;
using Microsoft.Dynamics.GP.eConnect.Serialization;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Xml;

namespace JalraBex.IntegrationApp.Classes
{
    // Token: 0x020000D0 RID: 208
    internal class GPeConnectPayablesInvoiceAAValidation
    {
        // Token: 0x06000AC1 RID: 2753 RVA: 0x0042325C File Offset: 0x0042145C
        public void ValidateExpenseTransaction(PMTransactionType invoice, string _eConnectConnectionString, string APGLAccount)
        {
            // This must be set before any lookup, because GetList reads it for every eConnect
            // call.
            this.eConnectConnectionString = _eConnectConnectionString;
            foreach (taPMDistribution_ItemsTaPMDistribution item in invoice.taPMDistribution_Items)
            {
                this.eConnectValidateVendor(item.VENDORID, item.VCHRNMBR, item.CRDTAMNT, item.DEBITAMT, APGLAccount);
                // The break means only the first distribution line's vendor is looked up, and an
                // empty list skips the vendor check.
                break;
            }
            foreach (taPMDistribution_ItemsTaPMDistribution item in invoice.taPMDistribution_Items)
            {
                // Every line is checked, so a bad account used on several lines adds one entry per
                // line.
                this.eConnectValidateAccountOrExpenseType(item.ACTNUMST, item.VCHRNMBR, item.CRDTAMNT, item.DEBITAMT, APGLAccount);
            }
        }
        // Token: 0x06000AC2 RID: 2754 RVA: 0x00423318 File Offset: 0x00421518
        private bool eConnectValidateVendor(string VendorCode, string documentNumber, decimal creditAmt, decimal debitAmt, string APGLAccount)
        {
            bool result = false;
            string documentType = "Vendor";
            string whereElement = "VENDORID";
            // Vendor lookups take the plain branch of CheckGLCodeExistInGP: a VENDORID match alone
            // succeeds, and APGLAccount is not used.
            result = this.CheckGLCodeExistInGP(documentType, whereElement, VendorCode, APGLAccount);
            if (!result)
            {
                // The entry reads VENDOR_ERROR#document#vendor and carries no amount.
                this.ValidationErrors.Add("VENDOR_ERROR#" + documentNumber + "#" + VendorCode);
            }
            return result;
        }

        // Token: 0x06000AC3 RID: 2755 RVA: 0x00423360 File Offset: 0x00421560
        private bool eConnectValidateAccountOrExpenseType(string ExpenseTypeERPId, string documentNumber, decimal creditAmt, decimal debitAmt, string APGLAccount)
        {
            bool result = false;
            string documentType = "GL_Accounts";
            string whereElement = "ACTNUMST";
            result = this.CheckGLCodeExistInGP(documentType, whereElement, ExpenseTypeERPId, APGLAccount);
            if (!result)
            {
                // One entry is added per positive side: credit 25.00 with debit 0 gives only
                // GLCODE_ERROR#document#25.00#account, and a line with both at zero adds nothing
                // even when the account is missing.
                if (creditAmt > 0.0m)
                {
                    this.ValidationErrors.Add("GLCODE_ERROR#" + documentNumber + "#" + creditAmt.ToString() + "#" + ExpenseTypeERPId);
                }
                if (debitAmt > 0.0m)
                {
                    this.ValidationErrors.Add("GLCODE_ERROR#" + documentNumber + "#" + debitAmt.ToString() + "#" + ExpenseTypeERPId);
                }
            }
            return result;
        }
        // Token: 0x06000AC4 RID: 2756 RVA: 0x0042341C File Offset: 0x0042161C
        private bool CheckGLCodeExistInGP(string documentType, string whereElement, string GLCode, string APGLAccount)
        {
            bool result = false;
            // GetList returns XML without a single enclosing root, so it is wrapped in root before
            // parsing.
            string list = this.GetList(documentType, GLCode);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            stringBuilder.Append("<root>");
            stringBuilder.Append(list);
            stringBuilder.Append("</root>");
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(stringBuilder.ToString());
            // Matches every element named after the document type, at any depth under root.
            XmlNodeList xmlNodeList = xmlDocument.SelectNodes("//root//" + documentType);
            if (xmlNodeList == null || xmlNodeList.Count == 0)
            {
                result = false;
            }
            foreach (XmlElement xmlElement in xmlNodeList)
            {
                // Empty text becomes an empty string, which can only match an empty code.
                string str = !string.IsNullOrEmpty(xmlElement.SelectSingleNode(whereElement).InnerText) ? System.Convert.ToString(xmlElement.SelectSingleNode(whereElement).InnerText) : "";
                if (documentType == "GL_Accounts")
                {
                    if (GLCode == str)
                    {
                        // Details nodes are taken from the whole response document, not just from
                        // under the matched account element.
                        XmlNodeList xmlNodeList2 = xmlDocument.SelectNodes("//GL_Accounts//Details");
                        if (xmlNodeList2 == null || xmlNodeList2.Count == 0)
                        {
                            result = false;
                        }
                        foreach (XmlElement xmlElement2 in xmlNodeList2)
                        {
                            string text = !string.IsNullOrEmpty(xmlElement2.SelectSingleNode("PSTNGTYP").InnerText) ? System.Convert.ToString(xmlElement2.SelectSingleNode("PSTNGTYP").InnerText) : "";
                            string text2 = !string.IsNullOrEmpty(xmlElement2.SelectSingleNode("ACTIVE").InnerText) ? System.Convert.ToString(xmlElement2.SelectSingleNode("ACTIVE").InnerText) : "";
                            // Only an active detail (ACTIVE "1") can pass, and then either the
                            // account equals APGLAccount or PSTNGTYP is "1" or "0". For example,
                            // ACTIVE "1" with PSTNGTYP "0" gives true, while ACTIVE "0" never
                            // does.
                            if (text2 == "1")
                            {
                                if (str == APGLAccount)
                                {
                                    result = true;
                                    // This break leaves only the Details loop. The outer loop
                                    // keeps going, but nothing later sets result back to false.
                                    break;
                                }
                                if (text == "1" || text == "0")
                                {
                                    result = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (GLCode == str)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        // Token: 0x06000AC5 RID: 2757 RVA: 0x0042373C File Offset: 0x0042193C
        private string GetList(string ListType, string ERPID = null)
        {
            string result = string.Empty;
            using (eConnectMethods eConnectMethods = new eConnectMethods())
            {
                try
                {
                    System.DateTime now = System.DateTime.Now;
                    eConnectOut eConnectOut = new eConnectOut();
                    // Doubling single quotes lets the code sit inside the quoted where clause, so
                    // AB'C becomes AB''C.
                    string safeERPID = ERPID == null ? null : ERPID.Replace("'", "''");
                    // Any other ListType leaves DOCTYPE and WhereClause unset.
                    if (ListType != null)
                    {
                        if (ListType == "Vendor")
                        {
                            eConnectOut.DOCTYPE = "Vendor";
                            eConnectOut.WhereClause = "VENDORID='" + safeERPID + "'";
                            eConnectOut.OUTPUTTYPE = 1;
                        }
                        else if (ListType == "GL_Accounts")
                        {
                            eConnectOut.DOCTYPE = "GL_Accounts";
                            eConnectOut.WhereClause = "ACTNUMST='" + safeERPID + "'";
                            eConnectOut.OUTPUTTYPE = 2;
                        }
                    }
                    eConnectOut.FORLIST = 1;
                    // The request carries exactly one RQeConnectOutType, wrapped in an
                    // eConnectType.
                    RQeConnectOutType[] array = new RQeConnectOutType[]
                    {
                        new RQeConnectOutType()
                    };
                    array[0].eConnectOut = eConnectOut;
                    eConnectType eConnectType = new eConnectType
                    {
                        RQeConnectOutType = array
                    };
                    // Serializing to memory and reloading turns the request object into the XML
                    // text that GetEntity takes.
                    MemoryStream memoryStream = new MemoryStream();
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(eConnectType));
                    xmlSerializer.Serialize(memoryStream, eConnectType);
                    memoryStream.Position = 0L;
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(memoryStream);
                    // The raw response string is returned unchanged for the caller to wrap and
                    // parse.
                    result = eConnectMethods.GetEntity(this.eConnectConnectionString, xmlDocument.OuterXml);
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    eConnectMethods.Dispose();
                }
            }
            return result;
        }
        // Token: 0x04000CB6 RID: 3254
        public List<string> ValidationErrors = new List<string>();

        // Token: 0x04000CB0 RID: 3248
        private string eConnectConnectionString { get; set; }
    }
}
