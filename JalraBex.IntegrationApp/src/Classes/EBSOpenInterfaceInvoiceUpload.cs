/*
 * Uploads expense records as invoices into the AP_INVOICES_INTERFACE and
 * AP_INVOICE_LINES_INTERFACE tables, one header per group and one line per expense.
 * EBSProcessSingleExpense opens a connection and one transaction. It splits the expenses by the
 * not-reimbursable flag and then by TRNMethodID, and passes each group with a positive rounded
 * total to EBSProcessSingleBatch along with a command pair. The two methods share the connection,
 * transaction, adapter, running transaction counter and success flag through instance fields, so
 * the batch method needs conn and trans opened first. A batch failure logs, sets success false and
 * rethrows. The outer handler then logs again and returns false without committing.
 */
using System;
using System.Linq;
using System.Data;
using System.Security.Cryptography;
using Oracle.ManagedDataAccess.Client;
using System.Collections;
using System.Globalization;
using JalraBex.IntegrationApp.GorillaService_Expense;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Logging;


namespace JalraBex.IntegrationApp.Classes
{
    class EBSOpenInterfaceInvoiceUpload
    {
        /// <summary>
        /// Incremented once per processed expense and never reset by this class, so it numbers
        /// across all groups and calls on one instance. For example, if the first group had three
        /// expenses, the second group's first expense gets 4.
        /// </summary>
        private int countTransactions = 0;
        /// <summary>
        /// Set false only in the two catch blocks and never set back to true here, so once false no
        /// later call on the instance commits.
        /// </summary>
        private bool success = true;
        /// <summary>
        /// Supplies the server name, user name, password and invoice source used below.
        /// </summary>
        private ProjectSettings setting = new ProjectSettings();
        private string connectionStr = "";
        /// <summary>
        /// Each pair is reused for every group of its kind, so parameters are cleared before each
        /// insert.
        /// </summary>
        OracleCommand commandInvHeaderReim = new OracleCommand();
        OracleCommand commandInvLinesReim = new OracleCommand();

        OracleCommand commandInvHeaderNotReim = new OracleCommand();
        OracleCommand commandInvLinesNotReim = new OracleCommand();
        /// <summary>
        /// Only holds the current insert command before ExecuteNonQuery runs it; nothing is filled
        /// from it.
        /// </summary>
        OracleDataAdapter da = new OracleDataAdapter();

        /// <summary>
        /// Assigned in EBSProcessSingleExpense and read by EBSProcessSingleBatch, so the batch
        /// method depends on them being set first.
        /// </summary>
        private OracleConnection conn;
        private OracleTransaction trans;

        public bool EBSProcessSingleExpense(List<ExpenseInfo> ListExpenseInfo, List<Settings> Listsettings)
        {
            try
            {
                connectionStr = "Data Source=" + setting.serverName + ";Persist Security Info=True;User ID=" + setting.userName + ";Password=" + setting.password + ";";

                // These rows name the ExpenseInfo properties that the batch method reads by
                // reflection for each expense, in list order.
                List<Settings> memoFlds = Listsettings.FindAll(p => p.QuickBookField == "Memo Fields");

                conn = new OracleConnection(connectionStr);
                conn.Open();
                trans = conn.BeginTransaction();

                // Not-reimbursable groups are written before reimbursable ones, and each distinct
                // TRNMethodID becomes its own invoice.
                IEnumerable<string> distinctMethod = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true).Select(s => s.TRNMethodID).Distinct();
                foreach (var method in distinctMethod)
                {
                    // Each amount is rounded to two places before summing, matching the per-line
                    // rounding, and a null amount counts as 0. For example, 10.005 and 2.004 round
                    // to 10.00 and 2.00 (Decimal.Round rounds halves to even), giving 12.00.
                    decimal total_amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).Select(s => Decimal.Round(s.TRNUSDAMount ?? 0, 2)).Sum());
                    List<ExpenseInfo> Exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == true && s.TRNMethodID == method).ToList();
                    // A group whose rounded total is zero or negative is skipped entirely: no
                    // header, no lines, and countTransactions does not advance for it.
                    if (Exp != null && Exp.Count > 0 && total_amount > 0)
                    {
                        // Enlisting both commands in the shared transaction makes their inserts
                        // commit or roll back together with every other group.
                        commandInvHeaderNotReim.Transaction = trans;
                        commandInvLinesNotReim.Transaction = trans;
                        EBSProcessSingleBatch(Exp, memoFlds, total_amount, commandInvHeaderNotReim, commandInvLinesNotReim);
                    }
                    if (success)
                        success = true;

                }
                IEnumerable<string> distinctMethod_Reim = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false).Select(s => s.TRNMethodID).Distinct();
                foreach (var method in distinctMethod_Reim)
                {
                    decimal total_amount = Convert.ToDecimal(ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).Select(s => Decimal.Round(s.TRNUSDAMount ?? 0, 2)).Sum());
                    List<ExpenseInfo> Exp = ListExpenseInfo.Where(s => s.TRNNotReimbursable == false && s.TRNMethodID == method).ToList();
                    if (Exp != null && Exp.Count > 0 && total_amount > 0)
                    {
                        commandInvHeaderReim.Transaction = trans;
                        commandInvLinesReim.Transaction = trans;
                        EBSProcessSingleBatch(Exp, memoFlds, total_amount, commandInvHeaderReim, commandInvLinesReim);
                    }
                    if (success)
                        success = true;

                }

                // The only commit happens here, after every group; an exception jumps to the catch
                // before reaching it.
                if (success)
                    trans.Commit();
                commandInvHeaderNotReim.Dispose();
                commandInvLinesNotReim.Dispose();
                commandInvHeaderReim.Dispose();
                commandInvLinesReim.Dispose();
                trans.Dispose();
                conn.Dispose();
                return success;

            }
            catch (Exception Ex)
            {
                // Logs the full exception text with event ID 100. A batch failure arrives here
                // after it was already logged under event ID 102.
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Categories.Add("Main EBS Exception");
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "EBSOpenInterfaceInvoiceUpload.cs " + Ex.ToString();
                myLogEntry.EventId = 100;
                myLogEntry.Title = "Exception while processing EBS Upload ";
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
                success = false;
                return success;
            }
        }

        /// <summary>
        /// Writes one invoice from a group of expenses that share the reimbursable flag and
        /// TRNMethodID. The first expense supplies the header, and every expense becomes a line.
        /// The header's invoice ID comes from the AP_INVOICES_INTERFACE_S sequence and is reused on
        /// every line.
        /// </summary>
        private void EBSProcessSingleBatch(List<ExpenseInfo> exp, List<Settings> memoFlds, decimal total_amount, OracleCommand commandInvHeader, OracleCommand commandInvLines)
        {
            OracleCommand odr = new OracleCommand();
            string invoice_id = "";
            bool firstTime = true;

            string invoice_date = null;
            string accounting_date = null;
            string ValdeBexRefNo = "";
            string megaSETooltip = "";
            decimal itemAmount = 0;
            string debitEntity = "";
            string expenseType = "";


            try
            {
                // Newest expense first, so the header's invoice number, vendor, currency,
                // description and org ID come from the latest-dated expense.
                foreach (var ap in exp.OrderByDescending(l => l.TRNExpenseDate).ToList())
                {

                    countTransactions++;

                    // Invariant mm-dd-yyyy text matches the to_date mask in the SQL, so a culture
                    // change on the machine does not alter the parsed date.
                    invoice_date = DateTime.Now.ToString("MM-dd-yyyy", DateTimeFormatInfo.InvariantInfo);
                    ValdeBexRefNo = ap.TRNValdeBexRefNo;
                    DateTime dt = (DateTime)ap.TRNExpenseDate;
                    accounting_date = dt.ToString("MM-dd-yyyy", DateTimeFormatInfo.InvariantInfo);
                    // TRNUSDAMount is nullable (the total uses ?? 0), so a null amount throws on
                    // this cast and ends the batch through the catch.
                    itemAmount = (decimal)ap.TRNUSDAMount;



                    megaSETooltip = "";
                    itemAmount = Decimal.Round(itemAmount, 2);
                    debitEntity = ap.HRDUserERPId;

                    string memo_string = null;
                    // Each value is read through the property getter named get_ plus PropertyField
                    // and joined with " | ". For example, values "a" and "b" give "A | B" after
                    // upper-casing. An unknown name leaves method null, and Invoke then throws.
                    foreach (var format in memoFlds)
                    {
                        String MEMO_FIELD = "get_" + format.PropertyField;
                        Type type = ap.GetType();
                        System.Reflection.MethodInfo method = type.GetMethod(MEMO_FIELD, System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                        if (memo_string == null)
                        {
                            memo_string = (String)method.Invoke(ap, null);
                        }
                        else
                        {
                            memo_string = memo_string + " | " + method.Invoke(ap, null);
                        }
                    }
                    if (memo_string == null)
                    {
                        memo_string = "";
                    }
                    else
                    {
                        memo_string = memo_string.ToUpper();
                    }

                    int ValdeBexRefNo_length = ValdeBexRefNo.Length;

                    // The count suffix makes the number distinct per transaction. For example,
                    // reference R1 with countTransactions 5 becomes R1--5.
                    ValdeBexRefNo = ValdeBexRefNo.Substring(0, ValdeBexRefNo_length) + "--" + countTransactions.ToString();//add the transaction count to the ValdeBexRefNo

                    // Only the first expense of the group inserts the header; later expenses only
                    // add lines under the same invoice_id.
                    if (firstTime == true)
                    { 
                        // Reads the next sequence value to key both the header and its lines.
                        string first_sql = "select AP_INVOICES_INTERFACE_S.NEXTVAL from dual";

                        odr.Connection = conn;
                        odr.CommandText = first_sql;
                        odr.CommandType = CommandType.Text;
                        OracleDataReader orr = odr.ExecuteReader();
                        string myinvoiceID = "";
                        orr.Read();
                        myinvoiceID += orr["NEXTVAL"].ToString();
                        invoice_id = myinvoiceID;

                        //Insert to AP_INVOICES_INTERFACE table
                        Object invoice_num = ValdeBexRefNo;
                        Object invoice_type_lookup_code = "EXPENSE REPORT";
                        string vendor_id;
                        string vendor_site_id;
                        // A value such as 100-20 splits into vendor_id 100 and vendor_site_id 20,
                        // and any further hyphenated parts are ignored. Reimbursable expenses take
                        // it from HRDVendorNumber, not-reimbursable ones from TRNMethodID. Without
                        // a hyphen, the whole value is the vendor ID and the site ID is empty.
                        if (ap.TRNNotReimbursable == false)
                        {
                            if (ap.HRDVendorNumber.Contains('-'))
                            {
                                string[] arrvendor = ap.HRDVendorNumber.Split('-');
                                vendor_id = arrvendor[0];
                                vendor_site_id = arrvendor[1];
                            }
                            else
                            {
                                vendor_id = ap.HRDVendorNumber;
                                vendor_site_id = "";//unknown scenario
                            }
                        }
                        else
                        {
                            if (ap.TRNMethodID.Contains('-'))
                            {
                                string[] arrvendor = ap.TRNMethodID.Split('-');
                                vendor_id = arrvendor[0];
                                vendor_site_id = arrvendor[1];
                            }
                            else
                            {
                                vendor_id = ap.TRNMethodID;
                                vendor_site_id = "";//unknown scenario
                            }
                        }

                        // The header total is the sum of the group's USD amounts each rounded to
                        // two places, as the line amounts are, so the header matches its lines.
                        Object invoice_amount = Convert.ToString(total_amount);
                        Object invoice_currency_code = ap.TRNCurrencyID;
                        Object description = ap.HRDComment;
                        Object pay_group_lookup_code = "Standard";
                        Object source = setting.source;
                        Object org_id = ap.HRDUserBusinessUnitId;


                        // Dates travel as strings and are converted by to_date with the same mask
                        // used to format them.
                        string second_sql = "insert into AP_INVOICES_INTERFACE (invoice_id,invoice_num,invoice_type_lookup_code,vendor_id,vendor_site_id,invoice_amount,INVOICE_CURRENCY_CODE,invoice_date,DESCRIPTION,PAY_GROUP_LOOKUP_CODE,source,org_id)values (:invoice_id,:invoice_num,:invoice_type_lookup_code,:vendor_id,:vendor_site_id,:invoice_amount,:invoice_currency_code,to_date(:invoice_date,'mm-dd-yyyy'),:description,:pay_group_lookup_code,:source,:org_id)";
                        commandInvHeader.Connection = conn;
                        commandInvHeader.CommandText = second_sql;
                        commandInvHeader.CommandType = CommandType.Text;
                        // BindByName matches parameters by name rather than by order of addition.
                        commandInvHeader.BindByName = true;
                        // Clearing is needed because the command is reused for each group's
                        // header.
                        commandInvHeader.Parameters.Clear();
                        commandInvHeader.Parameters.Add(":invoice_id", invoice_id);
                        commandInvHeader.Parameters.Add(":invoice_num", invoice_num);
                        commandInvHeader.Parameters.Add(":invoice_type_lookup_code", invoice_type_lookup_code);
                        commandInvHeader.Parameters.Add(":vendor_id", vendor_id);
                        commandInvHeader.Parameters.Add(":vendor_site_id", vendor_site_id);
                        commandInvHeader.Parameters.Add(":invoice_amount", invoice_amount);
                        commandInvHeader.Parameters.Add(":invoice_currency_code", invoice_currency_code);
                        commandInvHeader.Parameters.Add(":invoice_date", invoice_date);
                        commandInvHeader.Parameters.Add(":description", description);
                        commandInvHeader.Parameters.Add(":pay_group_lookup_code", pay_group_lookup_code);
                        commandInvHeader.Parameters.Add(":source", source);
                        commandInvHeader.Parameters.Add(":org_id", org_id);

                        da.InsertCommand = commandInvHeader;
                        int retval = 0;
                        // Runs within the shared transaction, so the row stays uncommitted until
                        // EBSProcessSingleExpense commits.
                        retval += da.InsertCommand.ExecuteNonQuery();

                        firstTime = false;
                    }
                   
                    Object amount = Convert.ToString(itemAmount); 
                    // The expense type's ID is sent as the distribution code combination for the
                    // line.
                    Object dist_code_combination_id = Convert.ToString(ap.TRNSAPExpenseTypeID); //INTERNAL ID: "GL ACCOUNT"
                    expenseType = ap.TRNExpenseType;

                    Object line_type_lookup_code = "ITEM";

                    //Lines
                    string sql = "insert into AP_INVOICE_LINES_INTERFACE (invoice_id,invoice_line_id,line_number,line_type_lookup_code,amount,accounting_date,dist_code_combination_id)values     (:invoice_id,ap_invoice_lines_interface_s.nextval,:countTransactions,:line_type_lookup_code,:amount,to_date(:accounting_date,'mm-dd-yyyy'),:dist_code_combination_id)";

                    commandInvLines.Connection = conn;
                    commandInvLines.CommandText = sql;
                    commandInvLines.CommandType = CommandType.Text;
                    commandInvLines.BindByName = true;
                    commandInvLines.Parameters.Clear();

                    commandInvLines.Parameters.Add(":invoice_id", invoice_id);
                    // line_number is the running countTransactions, so the second invoice's lines
                    // continue from the first rather than restarting at 1. invoice_line_id comes
                    // from a sequence inside the SQL.
                    commandInvLines.Parameters.Add(":countTransactions", countTransactions);
                    commandInvLines.Parameters.Add(":line_type_lookup_code", line_type_lookup_code);
                    commandInvLines.Parameters.Add(":amount", amount);
                    commandInvLines.Parameters.Add(":accounting_date", accounting_date);
                    commandInvLines.Parameters.Add(":dist_code_combination_id", dist_code_combination_id);


                    da.InsertCommand = commandInvLines;
                    int rval = 0;
                    rval += da.InsertCommand.ExecuteNonQuery();



                }

            }



            catch (Exception Ex)
            {
                // Records which expense was being processed, with its amount, debit entity and
                // expense type.
                LogEntry myLogEntry = new LogEntry();
                myLogEntry.Categories.Add("EBS Exception");
                myLogEntry.Severity = System.Diagnostics.TraceEventType.Critical;
                myLogEntry.Message = "Exception while processing Expense Record " + ValdeBexRefNo + " Transaction Count - " + countTransactions.ToString() + "Amount - " + itemAmount.ToString() + "Debit Entity - " + debitEntity + "ExpenseType" + expenseType + " Exception Message - " + Ex.Message.ToString();
                myLogEntry.EventId = 102;
                myLogEntry.Title = "Exception while processing Expense Record " + ValdeBexRefNo;
                myLogEntry.Priority = 1;
                Logger.Write(myLogEntry);
                // Rethrowing stops the remaining groups, and the outer method returns false
                // without committing.
                success = false;
                throw;

            }
        }
    }
}
