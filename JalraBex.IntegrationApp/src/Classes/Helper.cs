/*
 * Turns configured field lists into pipe-separated memo text for expense and timesheet postings,
 * and parses pipe-delimited posting-account strings into per-pay-method codes. The two static memo
 * builders read each configured PropertyField through reflection on the record's declared getter,
 * format dates and initials specially, and join values with " | ". The account parsers split the
 * string on '|' and each segment on ':' into a pay-method-to-code dictionary, then validate or
 * look up codes, with '#' separating an account from a trailing batch checkbook ID or company
 * code. CheckAPAccountNReimDefinedOnUserProfile builds on GetUserNRemAPGLCodes; the other methods
 * stand alone, and no state is shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using JalraBex.IntegrationApp.GorillaService_Expense;
using JalraBex.IntegrationApp.Classes;
using System.Net.Mail;
using System.Reflection;
using JalraBex.IntegrationApp.GorillaService_Timesheet;
using System.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Logging;



namespace JalraBex.IntegrationApp.Classes
{
    /// <summary>
    /// Has no fields: the static memo and role-code helpers need no instance, and the instance
    /// parsers also use only their arguments.
    /// </summary>
    class Helper
    {
        /// <summary>
        /// Builds the expense memo by reading each memoFlds entry in list order, joining the values
        /// with " | " and upper-casing by default. Each PropertyField must name a property declared
        /// directly on the runtime type of expense. DeclaredOnly leaves inherited getters unfound,
        /// and a null MethodInfo then fails at Invoke.
        /// </summary>
        public static string getMemoField(List<Settings> memoFlds, ExpenseInfo expense, bool returnMemoFieldinCapsLock = true)
        {
            // Stays null until some field yields a value. A leading null value, or a one-word name
            // for initials, therefore adds no separator, and the next field starts the string.
            string MemoFieldString = null;
            foreach (var prop in memoFlds)
            {
                // TRNExpenseDateGB and HDRUserInitials read another property's getter but are
                // still formatted below by the configured field name.
                string propName = "";
                if (prop.PropertyField.Equals("TRNExpenseDateGB"))
                {
                    propName = "get_" + "TRNExpenseDate";
                }
                else if (prop.PropertyField.Equals("HDRUserInitials"))
                {
                    propName = "get_" + "HRDUserERPName";
                }
                else
                {
                    propName = "get_" + prop.PropertyField;
                }


                Type myType = expense.GetType();
                // Property getters are methods named get_<Property>, which is why the name is
                // prefixed above. Static and NonPublic let non-public getters be found as well.
                MethodInfo myMethod = myType.GetMethod(propName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

                if (MemoFieldString == null)
                {

                    if (prop.PropertyField.Equals("TRNExpenseDateGB"))
                    {
                        // The unboxing cast requires the getter to return a non-null DateTime.
                        DateTime propValue = (DateTime)myMethod.Invoke(expense, null);
                        MemoFieldString = propValue.ToString("dd/MM/yy");   //Expense Date with format dd/MM/yy
                    }
                    else if (prop.PropertyField.Equals("TRNExpenseDate"))
                    {
                        DateTime propValue = (DateTime)myMethod.Invoke(expense, null);
                        MemoFieldString = propValue.ToString("MM/dd/yy");   //Expense Date with format MM/dd/yy
                    }

                    else if (prop.PropertyField.Equals("HDRUserInitials"))
                    {
                        string propValue1 = "";
                        propValue1 = (string)myMethod.Invoke(expense, null);
                        // Initials are the first letters of the first two space-separated words;
                        // "John Smith" gives "JS". A single-word name adds nothing, and empty words
                        // from extra spaces are ignored.
                        string[] arrtemp = propValue1.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (arrtemp.Length > 1)
                        {
                            propValue1 = arrtemp[0].Substring(0, 1) + arrtemp[1].Substring(0, 1);
                            MemoFieldString = propValue1;  // Concatenate Initials
                        }
                    }
                    else
                        MemoFieldString = myMethod.Invoke(expense, null) == null ? null : myMethod.Invoke(expense, null).ToString();
                }
                else
                {
                    // Later fields append " | " even when their value is null or empty. This
                    // leaves an empty slot that the clean-up after the loop collapses.
                    string otherProp = "";
                    if (prop.PropertyField.Equals("TRNExpenseDateGB"))
                    {
                        otherProp = ((DateTime)myMethod.Invoke(expense, null)).ToString("dd/MM/yy");  //Expense Date with format dd/MM/yy
                        MemoFieldString += " | " + otherProp;
                    }
                    else if (prop.PropertyField.Equals("TRNExpenseDate"))
                    {
                        otherProp = ((DateTime)myMethod.Invoke(expense, null)).ToString("MM/dd/yy");  //Expense Date with format MM/dd/yy
                        MemoFieldString += " | " + otherProp;
                    }
                    else if (prop.PropertyField.Equals("HDRUserInitials"))
                    {
                        string propValue1 = "";
                        propValue1 = (string)myMethod.Invoke(expense, null);
                        // Same initials rule as in the first-field branch: a one-word name appends
                        // nothing here either.
                        string[] arrtemp = propValue1.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (arrtemp.Length > 1)
                        {
                            propValue1 = arrtemp[0].Substring(0, 1) + arrtemp[1].Substring(0, 1);
                            MemoFieldString += " | " + propValue1; // Concatenate Initials
                        }

                    }
                    else
                        MemoFieldString += " | " + myMethod.Invoke(expense, null);
                }
            }
            // No field produced any text, so callers get an empty string rather than null.
            if (MemoFieldString == null)
            {
                return "";
            }
            else
            {
                // Strips the midnight time text that DateTime.ToString adds under cultures such as
                // en-US, for date properties that reach the generic branch.
                MemoFieldString = MemoFieldString.Replace("12:00:00 AM", "");
                // Collapses an empty slot, so "A |  | B" becomes "A | B". Replace does not rescan
                // its own output, so two empty values in a row still leave one empty slot.
                MemoFieldString = MemoFieldString.Replace("|  |", "|");

                // A leading separator appears when the first value was an empty string rather than
                // null. Trimming and removing the first character turn " | B" into " B".
                if (MemoFieldString.Trim().StartsWith("|"))
                    MemoFieldString = MemoFieldString.Trim().Remove(0, 1);

                // A trailing separator comes from a null or empty last value: "A | " trims to "A
                // |" and loses the pipe, leaving "A ".
                if (MemoFieldString.Trim().EndsWith("|"))
                    MemoFieldString = MemoFieldString.Trim().Remove(MemoFieldString.Trim().Length - 1, 1);



                if (returnMemoFieldinCapsLock)
                    return MemoFieldString.ToUpper();
                else
                    return MemoFieldString;
            }
        }

        /// <summary>
        /// Timesheet counterpart of getMemoField, using the same reflection lookup and " | "
        /// joining. Null values are skipped without adding a separator, the result is always
        /// upper-cased, and no separator trimming is done. TimeEntryDateGB reads TimeEntryDate, and
        /// TimesheetInitials reads HRDUserERPName.
        /// </summary>
        public static string getMemoFieldForTimesheet(List<Settings> memoFlds, vw_ts_TimesheetDataGenericReport timesheet, string EnableDatewiseNoteForTimesheet = "NO")
        {
            string MemoFieldString = null;
            foreach (var prop in memoFlds)
            {
                string propName = "";
                if (prop.PropertyField.Equals("TimeEntryDateGB"))
                {
                    propName = "get_" + "TimeEntryDate";
                }
                else if (prop.PropertyField.Equals("TimesheetInitials"))
                {
                    propName = "get_" + "HRDUserERPName";
                }
                /*Option to show the individual line item's note in the posting*/
                else if (!string.IsNullOrEmpty(EnableDatewiseNoteForTimesheet) && EnableDatewiseNoteForTimesheet == "YES" && prop.PropertyField.Equals("Comments"))
                {
                    propName = "get_" + "DetailComment";
                }
                else
                {
                    propName = "get_" + prop.PropertyField;
                }

                Type myType = timesheet.GetType();
                MethodInfo myMethod = myType.GetMethod(propName, BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

                if (MemoFieldString == null)
                {
                    if (prop.PropertyField.Equals("TimeEntryDateGB"))
                    {
                        DateTime propValue = (DateTime)myMethod.Invoke(timesheet, null);
                        MemoFieldString = propValue.ToString("dd/MM/yy");   //Date format UK dd/MM/yy          
                    }

                    else if (prop.PropertyField.Equals("TimeEntryDate"))
                    {
                        DateTime propValue = (DateTime)myMethod.Invoke(timesheet, null);
                        MemoFieldString = propValue.ToString("MM/dd/yy");    // Date format MM/dd/yy
                    }

                    else if (prop.PropertyField.Equals("TimesheetInitials"))   //Posting Memo required initials
                    {
                        string propValue1 = "";
                        propValue1 = (string)myMethod.Invoke(timesheet, null);
                        // Initials come from the first two space-separated parts, so "John Smith"
                        // gives "JS". A one-part name adds nothing.
                        string[] arrtemp = propValue1.Split(' ');
                        if (arrtemp.Length > 1)
                        {
                            propValue1 = arrtemp[0].Substring(0, 1) + arrtemp[1].Substring(0, 1);
                            MemoFieldString = propValue1;  //Concatenate Initials
                        }
                    }
                    else
                    {

                        // A null value leaves the memo null, so the next field starts it.
                        if (myMethod.Invoke(timesheet, null) != null)
                            MemoFieldString = myMethod.Invoke(timesheet, null).ToString();

                    }

                }
                else
                {

                    if (prop.PropertyField.Equals("TimeEntryDateGB"))
                    {
                        DateTime propValue = (DateTime)myMethod.Invoke(timesheet, null);
                        MemoFieldString += " | " + propValue.ToString("dd/MM/yy"); // Date format UK dd/MM/yy
                    }
                    else if (prop.PropertyField.Equals("TimeEntryDate"))
                    {
                        DateTime propValue = (DateTime)myMethod.Invoke(timesheet, null);
                        MemoFieldString += " | " + propValue.ToString("MM/dd/yy"); // Date format MM/dd/yy
                    }                    
                    else if (prop.PropertyField.Equals("TimesheetInitials"))   //Posting Memo required initials
                    {
                        string propValue1 = "";
                        propValue1 = (string)myMethod.Invoke(timesheet, null);
                        string[] arrtemp = propValue1.Split(' ');
                        if (arrtemp.Length > 1)
                        {
                            propValue1 = arrtemp[0].Substring(0, 1) + arrtemp[1].Substring(0, 1);
                            MemoFieldString += " | " + propValue1;  //Concatenate Initials
                        }

                    }
                    else
                    {
                        // A null value is skipped whole, separator included, so no empty slots
                        // arise here.
                        if (myMethod.Invoke(timesheet, null) != null)
                            MemoFieldString += " | " + myMethod.Invoke(timesheet, null).ToString();

                    }

                }
            }
            if (MemoFieldString == null)
            {
                return "";
            }
            else
            {
                // Only the midnight time text is removed; unlike getMemoField, nothing collapses
                // or trims separators.
                MemoFieldString = MemoFieldString.Replace("12:00:00 AM", "");
                return MemoFieldString.ToUpper();
            }
        }

        /// <summary>
        /// Returns true only when every pay method in payMethodCodes has a non-empty code in
        /// postingAccountNReim. Those without one go into MissingAccountNumbers in input order,
        /// repeated if listed twice. An empty payMethodCodes list returns true.
        /// </summary>
        public bool CheckAPAccountNReimDefinedOnUserProfile(List<string> payMethodCodes, string postingAccountNReim, out List<string> MissingAccountNumbers)
        {
            try
            {
                bool HasAPAndReimCodeDefined = true;
                MissingAccountNumbers = new List<string>();
                Dictionary<string, string> APGLNReimCodes = GetUserNRemAPGLCodes(postingAccountNReim);
                foreach (var payMethod in payMethodCodes)
                {
                    // Keys match exactly and case-sensitively. A missing key and a key with an
                    // empty code both count as missing.
                    string apGLNRemCode = APGLNReimCodes.Where(t => t.Key == payMethod).Select(t => t.Value).FirstOrDefault();
                    if (string.IsNullOrEmpty(apGLNRemCode))
                    {
                        HasAPAndReimCodeDefined = false;
                        MissingAccountNumbers.Add(payMethod);
                    }
                }

                return HasAPAndReimCodeDefined;
            }
            catch (Exception ex)
            {
                // Any failure, such as a repeated pay method in the string, is rethrown as a plain
                // Exception whose message is the caught exception's full text, including its type
                // and stack trace.
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Parses strings shaped like "head|KEY:account#batch|KEY:account" into a
        /// pay-method-to-account map. The first segment is skipped, and parsing happens only when
        /// the second segment contains ':'; otherwise the map is empty. For example,
        /// "X|CASH:2000-10#CHK1|CC:2100" gives CASH→2000-10 and CC→2100.
        /// </summary>
        public Dictionary<string, string> GetUserNRemAPGLCodes(string postingAccountNReim)
        {
            try
            {
                Dictionary<string, string> APGLNReimCodes = new Dictionary<string, string>();

                var accountNReimString = postingAccountNReim.Split('|');
                if (accountNReimString.Count() > 1)
                {
                    if (accountNReimString[1].Contains(":"))
                    {
                        var nReimArray = accountNReimString.Skip(1).ToArray();
                        foreach (var NReim in nReimArray)
                        {
                            // Only the text between the first and second ':' becomes the value.
                            // Segments without ':' are ignored.
                            var codes = NReim.Split(':');
                            if (codes.Length > 1)
                            {
                                // Keeps the account before '#' and drops the rest. Dictionary.Add
                                // throws on a repeated pay method, and that error surfaces as the
                                // wrapped exception.
                                if (codes[1].Contains('#'))
                                    APGLNReimCodes.Add(codes[0], codes[1].Substring(0, codes[1].IndexOf('#')));
                                else
                                    APGLNReimCodes.Add(codes[0], codes[1]);
                            }
                        }
                    }
                }
                return APGLNReimCodes;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Parses like GetUserNRemAPGLCodes but keeps each value whole, then splits the chosen one
        /// at the first '#'. "X|CASH:2000-10#CHK1" with "CASH" returns "2000-10" and sets
        /// BatchCheckbookId to "CHK1". With no parsed entries, both results stay empty.
        /// </summary>
        public string SplitPostingAccountByPayMethod(string AllPostingAccounts, string payMethodCode, out string BatchCheckbookId)
        {
            string postingAccount = string.Empty;
            BatchCheckbookId = string.Empty;

            try
            {
                Dictionary<string, string> APGLNReimCodes = new Dictionary<string, string>();

                var accountNReimString = AllPostingAccounts.Split('|');
                if (accountNReimString.Count() > 1)
                {
                    if (accountNReimString[1].Contains(":"))
                    {
                        var nReimArray = accountNReimString.Skip(1).ToArray();
                        foreach (var NReim in nReimArray)
                        {
                            var codes = NReim.Split(':');
                            if (codes.Length > 1)
                            {
                                APGLNReimCodes.Add(codes[0], codes[1]);
                            }
                        }

                    }
                }

                if (APGLNReimCodes.Count > 0)
                {
                    string apGLNRemCode = APGLNReimCodes.Where(t => t.Key == payMethodCode).Select(t => t.Value).FirstOrDefault();
                    // Looking up a pay method that is absent from a non-empty map yields null, and
                    // calling Contains on it ends in the wrapped exception.
                    // CheckAPAccountNReimDefinedOnUserProfile can confirm the entry exists
                    // beforehand.
                    if (apGLNRemCode.Contains("#"))
                    {
                        postingAccount = apGLNRemCode.Substring(0, apGLNRemCode.IndexOf('#'));
                        BatchCheckbookId = apGLNRemCode.Substring(apGLNRemCode.IndexOf('#') + 1);
                    }
                    else
                        postingAccount = apGLNRemCode;
                }

                return postingAccount;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the text after '#' as CompanyCode instead of a batch checkbook ID. Unlike
        /// SplitPostingAccountByPayMethod, it parses every segment including the first, so
        /// "CASH:2000-10#C01|CC:2100" yields both entries. The ':' check still looks only at the
        /// second segment.
        /// </summary>
        public string SplitPostingAccountByPayMethodAndCompanyCode(string AllPostingAccounts, string payMethodCode, out string CompanyCode)
        {
            string postingAccount = string.Empty;
            CompanyCode = string.Empty;
            try
            {
                Dictionary<string, string> APGLNReimCodes = new Dictionary<string, string>();

                var accountNReimString = AllPostingAccounts.Split('|');
                if (accountNReimString.Count() > 1)
                {
                    if (accountNReimString[1].Contains(":"))
                    {
                        foreach (var NReim in accountNReimString)
                        {
                            var codes = NReim.Split(':');
                            if (codes.Length > 1)
                            {
                                APGLNReimCodes.Add(codes[0], codes[1]);
                            }
                        }
                    }
                }

                if (APGLNReimCodes.Count > 0)
                {
                    // Same rule as SplitPostingAccountByPayMethod: once any entry exists, the pay
                    // method must have one, or the null lookup ends in the wrapped exception.
                    string apGLNRemCode = APGLNReimCodes.Where(t => t.Key == payMethodCode).Select(t => t.Value).FirstOrDefault();
                    if (apGLNRemCode.Contains("#"))
                    {

                        postingAccount = apGLNRemCode.Substring(0, apGLNRemCode.IndexOf('#'));
                        CompanyCode = apGLNRemCode.Substring(apGLNRemCode.IndexOf('#') + 1);
                    }
                    else
                        postingAccount = apGLNRemCode;
                }

                return postingAccount;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>
        /// A role code that holds a format per expense type, "TYPE:format|TYPE:format", gives the
        /// format of ExpenseTypeId: "6010:HCC-GL|6020:TCC-GL" and "6020" give "TCC-GL". Null when
        /// no entry names the expense type.
        /// </summary>
        public static string GetAccountFormatFromRoleCodeByExpenseType(string RoleCode, string ExpenseTypeId)
        {
            // A null RoleCode throws. An empty one gives a single empty entry and so returns null.
            foreach (var entry in RoleCode.Split('|'))
            {
                // Limiting the split to two parts lets a format contain ':', so "6010:A:B" gives
                // "A:B". An entry without ':' is skipped.
                var codes = entry.Split(new[] { ':' }, 2);
                // Only the key is trimmed, and the format is returned as written. The first
                // matching entry wins over later duplicates.
                if (codes.Length > 1 && codes[0].Trim() == ExpenseTypeId)
                    return codes[1];
            }
            return null;
        }
    }
}
