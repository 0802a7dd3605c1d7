/*
 * Builds the memo text for an expense, holds the running state of QBCCUploadWBill, and makes sure
 * the vendor and the customer or job named by an expense exist through InQB before anything is
 * posted against them. getMemoField reads each configured expense property by reflection and joins
 * the values with " | ", with special handling for the expense date and for user initials.
 * checkMasterData looks each record up by name and adds it when the lookup fails with code 702. A
 * failure it does not absorb is logged, clears the shared success flag and is rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using GorillaService_Expense = JalraBex.IntegrationApp.GorillaService_Expense;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Globalization;
using System.Reflection;
using nsoftware.InQB;
namespace JalraBex.IntegrationApp.Classes
{ 
   partial class QBCCUploadWBill
    {
        Cccharge CCCredit1 = new Cccharge();
        Cccredit objCccredit = new Cccredit();
        Bill Bill1 = new Bill();
        /// <summary>
        /// Settings are read in list order, and the "get_" prefix plus PropertyField names the
        /// getter method of that property, so each setting reads one expense property. The first
        /// setting that yields text starts the memo, and each later one that yields text is
        /// appended after " | ". The result is upper-cased, and "" is returned when no setting
        /// produced text, including for an empty list. For example, date, initials and type
        /// settings give "&lt;date&gt; | AC | MEALS".
        /// </summary>
        private string getMemoField(List<Settings> memoFlds, GorillaService_Expense.ExpenseInfo expense)
        {
            string memo = null;
            foreach (Settings setting in memoFlds)
            {
                string field = "get_" + setting.PropertyField;
                Type tp = expense.GetType();
                // DeclaredOnly limits the search to members declared on the expense's own runtime
                // type, so an inherited property is not found. A name that matches nothing leaves
                // method null, and the Invoke below then throws.
                MethodInfo method = tp.GetMethod(field, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                // While memo is still null, the value becomes the memo with no separator. A
                // setting that produces nothing leaves memo null, so the next setting is again
                // treated as the first.
                if (memo == null)
                {
                    //we have a date format issue
                    if (setting.PropertyField.CompareTo("TRNExpenseDate") == 0)
                    {
                        // The date is written with the invariant short pattern,
                        // month/day/four-digit year, so the memo does not depend on the machine's
                        // culture. A null date fails the DateTime cast.
                        memo = ((DateTime)method.Invoke(expense, null)).ToString("d", DateTimeFormatInfo.InvariantInfo);
                    }
                    else if (setting.DisplayField == "User Initials" && setting.PropertyField.Equals("HRDUserERPName"))
                    {
                        string initial = "";
                        initial = (string)method.Invoke(expense, null);
                        // Initials are the first letter of each of the first two words, so "ab cd"
                        // gives "ac" and "ab cd ef" also gives "ac". A one-word name adds nothing
                        // to the memo, and a null name throws on Split.
                        string[] username = initial.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (username.Length > 1)
                        {
                            // Empty words, as from a double space, are skipped by the split.
                            initial = username[0].Substring(0, 1) + username[1].Substring(0, 1);
                            memo = initial;
                        }

                    }
                    else
                        memo = method.Invoke(expense, null)?.ToString();
                }
                else
                {
                    // Later settings are appended after " | ", following the same date and
                    // initials rules as the first.
                    if (setting.PropertyField.CompareTo("TRNExpenseDate") == 0)
                    {
                        DateTime testDate = ((DateTime)method.Invoke(expense, null));
                        memo += " | " + testDate.ToString("d", DateTimeFormatInfo.InvariantInfo); ;
                    }
                    else if (setting.DisplayField == "User Initials" && setting.PropertyField.Equals("HRDUserERPName"))
                    {
                        string initial = "";
                        initial = (string)method.Invoke(expense, null);
                        string[] username = initial.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (username.Length > 1)
                        {
                            initial = username[0].Substring(0, 1) + username[1].Substring(0, 1);
                            memo += " | " + initial;
                        }

                    }
                    else if (method.Invoke(expense, null) != null && method.Invoke(expense, null).ToString().Length > 0)
                        memo += " | " + method.Invoke(expense, null)?.ToString();
                }
               
            }
            // A memo of "ab | meals" comes back as "AB | MEALS". When no setting produced text,
            // the result is "" rather than null.
            if (memo == null)
                return "";
            else
                return memo.ToUpper();
        }

        private int batchNumber = 0;
        private string date = null;
        private string newDate = null;
        private string dateCC = null;
        private string dueDateCC = null;
        private string payMethod = null;
        private string newPayMethod = null;
        private string vendor = null;
        private string newVendor = null;
        private string projectTask = null;
        private string newProjectTask = null;
        private int lastRecord = 0;
        private int countTransactions = 0;
        private int countTransactionsCC = 0;
        private int countTransactionsBill = 0;
        /// <summary>
        /// Cleared by checkMasterData when a master-record operation fails. Nothing in this part
        /// sets it back to true.
        /// </summary>
        private bool success = true;
        private ProjectSettings setting = new ProjectSettings();
        private string postingAccountReim = "";
        private string postingAccountNReim = "";
        private string nameEntityReim = "";
        private string dueDate = null;
        private string[] billPayMethods = new string[0];
        private bool containsBills = false;
        private List<GorillaService_Expense.ExpenseInfo> ExpensesWithSplit = new List<GorillaService_Expense.ExpenseInfo>();
        private List<GorillaService_Expense.ExpenseInfo> SplitWiseTransactions = new List<GorillaService_Expense.ExpenseInfo>();

        private string QBCustomer = "";
        private string QBClass = "";
        private string QBBillable = "";

        /// <summary>
        /// Ensures the records named by the expense exist, in order: the vendor, then the parent
        /// customer, then the job. Each record is looked up by name. Only error code 702 from a
        /// lookup leads to adding the record and writing a debug log entry. Any other lookup error
        /// is caught and ignored, so the checks go on. An error thrown by an Add escapes the inner
        /// catch and reaches the outer handler.
        /// </summary>
        private void checkMasterData(GorillaService_Expense.ExpenseInfo expense, string vendor)
        {
            try
            {
                Vendor MyVendor = new Vendor();
                try
                {
                    MyVendor.GetByName(vendor);
                }
                catch (InQBException ex)
                {
                    if (ex.Code == 702)
                    {
                        MyVendor.VendorName = vendor;
                        MyVendor.Add();

                        LogEntry newlogEntrydbg = new LogEntry();
                        newlogEntrydbg.Categories.Add("Debug");
                        newlogEntrydbg.Severity = System.Diagnostics.TraceEventType.Information;
                        newlogEntrydbg.Message = "Debug Add Vendor Success. Project Number" + expense.HRDProjectNumber
                            + " Vendor - " + vendor
                            + "Expense Conf No " + expense.HRDExpenseId.ToString()
                            + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                        newlogEntrydbg.EventId = 104;
                        newlogEntrydbg.Title = "Debug Add Vendor Success. Vendor -" + vendor;
                        newlogEntrydbg.Priority = 1;
                        Logger.Write(newlogEntrydbg);
                    }
                }
                // A null, empty or blank project number skips the customer and job checks, so only
                // the vendor is checked.
                if (expense.HRDProjectNumber != null
                    && expense.HRDProjectNumber.Trim().Length > 0)
                {
                    // A project number such as "P1 : J100" splits into parent "P1" and job "J100"
                    // after trimming. With more than one colon, only the first two segments are
                    // used, so "A:B:C" checks parent "A" and job "B".
                    string[] projectName = expense.HRDProjectNumber.Split(':');
                    if (projectName.Length > 1)
                    {
                        string parentCustomerName = projectName[0].Trim();
                        string customerName = projectName[1].Trim();
                        // The parent customer is ensured before the job, so the job can be added
                        // under it.
                        Customer parentCustomer = new Customer();
                        try
                        {
                            parentCustomer.GetByName(parentCustomerName);                            
                        }
                        catch (InQBException ex)
                        {
                            if (ex.Code == 702)
                            {
                                parentCustomer.CustomerName = parentCustomerName;
                                parentCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Debug Add parent cust success. Project Number" + expense.HRDProjectNumber
                                    + " Customer - " + parentCustomerName
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add parent cust success. Customer - " + parentCustomerName;
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                        Customer MyCustomer = new Customer();
                        try
                        {
                            // The lookup uses the two segments joined as "Parent:Job", which is how
                            // a job's full name is looked up. The add uses only the job segment plus
                            // ParentName.
                            MyCustomer.GetByName(parentCustomerName + ":" + customerName);                            
                        }
                        catch (InQBException ex)
                        {                            
                            if (ex.Code == 702)
                            {
                                MyCustomer.ParentName = parentCustomerName;
                                MyCustomer.CustomerName = customerName;
                                MyCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Job is a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber
                                    + " Job Number - " + customerName
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add Job success. Job Number" + customerName;
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                    }
                    else
                    {
                        // Without a colon, the whole trimmed project number is ensured as a single
                        // customer.
                        Customer MyCustomer = new Customer();
                        try
                        {
                            MyCustomer.GetByName(expense.HRDProjectNumber.Trim());
                           
                        }
                        catch (InQBException ex)
                        {
                           
                            if (ex.Code == 702)
                            {
                                MyCustomer.CustomerName = expense.HRDProjectNumber.Trim();
                                MyCustomer.Add();
                                LogEntry newlogEntrydbg1 = new LogEntry();
                                newlogEntrydbg1.Categories.Add("Debug");
                                newlogEntrydbg1.Severity = System.Diagnostics.TraceEventType.Information;
                                newlogEntrydbg1.Message = "Job is not a combination of customer and job. Debug Add Job success. Job Number" + expense.HRDProjectNumber
                                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString();
                                newlogEntrydbg1.EventId = 104;
                                newlogEntrydbg1.Title = "Debug Add Job success. Job Number" + expense.HRDProjectNumber.Trim();
                                newlogEntrydbg1.Priority = 1;
                                Logger.Write(newlogEntrydbg1);
                            }
                        }
                    }
                }
            }
            catch (InQBException ex)
            {
                // Reached by a failed Add or by any InQB error outside the guarded lookups. It
                // logs the failure as critical, clears success and rethrows, so the caller sees
                // the original exception.
                LogEntry newlogEntrydbg = new LogEntry();
                newlogEntrydbg.Categories.Add("QB Create Master Exception");
                newlogEntrydbg.Severity = System.Diagnostics.TraceEventType.Critical;
                newlogEntrydbg.Message = "Exception while creating Master Record. Project Number" + expense.HRDProjectNumber
                    + " Vendor - " + vendor
                    + "Expense Conf No " + expense.HRDExpenseId.ToString()
                    + "Expense Detail Id " + expense.TRNExpenseDetailId.ToString()
                    + "Exception Code - " + ex.Code.ToString() + ": " + ex.Message.ToString();
                newlogEntrydbg.EventId = 103;
                newlogEntrydbg.Title = "Exception while creating Master Record. " + expense.HRDExpenseId.ToString();
                newlogEntrydbg.Priority = 1;
                Logger.Write(newlogEntrydbg);
                success = false;
                throw;
            }
        }

    }
}
